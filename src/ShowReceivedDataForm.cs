/*
 * Shows received text in a text box, one line per '\n', at a width the caller gives.
 */
using System.Windows.Forms;

namespace SolveTix
{
    public partial class ShowReceivedDataForm : Form
    {
        public ShowReceivedDataForm(string data, int width)
        {
            InitializeComponent();

            dataTextBox.Lines = data.Split('\n');
            this.Width = width;
        }
    }
}
