/*
 * A NumericUpDown subclass that adds nothing to the base control.
 */
using System.Windows.Forms;

namespace SolveTix.CustomizedControls
{
    internal class CustomNumericUpDown : NumericUpDown
    {
    }
}
