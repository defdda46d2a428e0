using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolveTix.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: members by name, messages pumped while waiting,
    /// and the modal windows a handler opens answered by a timer (as a user would click them).
    /// </summary>
    sealed class Ui : IDisposable
    {
        const BindingFlags members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's message
        /// loop. That is how it answers the dialog.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Action<Form> onForm;
        readonly DialogResult messageBoxAnswer;

        /// <summary>Texts of the message boxes shown since this watcher started, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Watches for modal windows: a message box is recorded and answered with <paramref name="messageBoxAnswer"/>,
        /// any other modal form is handed to <paramref name="onForm"/> (which must close it).
        /// </summary>
        public Ui(Action<Form> onForm = null, DialogResult messageBoxAnswer = DialogResult.No)
        {
            this.onForm = onForm;
            this.messageBoxAnswer = messageBoxAnswer;
            // Windows already open are marked seen, so the main window is never answered or handed
            // to onForm.
            foreach (Form form in Application.OpenForms) seen.Add(form);
            timer.Tick += tick;
            timer.Start();
        }

        void tick(object sender, EventArgs e)
        {
            foreach (Form form in openForms())
            {
                // A hidden form is not added. It is checked again on a later tick once it shows.
                if (!form.Visible || !seen.Add(form)) continue;
                // A form with a msgbox_text field is taken as a message box.
                FieldInfo text = form.GetType().GetField("msgbox_text", members);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    // Setting DialogResult closes the modal form.
                    form.DialogResult = messageBoxAnswer;
                }
                else if (form.Modal && onForm != null)
                {
                    // after this tick: under Mono a timer does not tick while its own handler runs,
                    // so a message box opened by onForm would never be answered
                    Form modal = form;
                    form.BeginInvoke((MethodInvoker)(() => onForm(modal)));
                }
            }
        }

        /// <summary>
        /// A copy, because answering or onForm can close forms while the loop runs.
        /// </summary>
        static List<Form> openForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms) forms.Add(form);
            return forms;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        /// <summary>
        /// Opens the main window as the program does (its Shown event detects the device and connects)
        /// and waits until the device stand-in is connected.
        /// </summary>
        public static MainForm ShowConnected()
        {
            MainForm form = new MainForm();
            form.Show();
            Assert.True(WaitUntil(() => Get<ToolStripStatusLabel>(form, "deviceToolStripStatusLabel").Text.StartsWith("QuareDex RS485 |")),
                        "not connected: " + Get<ToolStripStatusLabel>(form, "deviceToolStripStatusLabel").Text);
            return form;
        }

        /// <summary>
        /// Starts the device stand-in (with another register file if given), opens the connected main window,
        /// runs the test and closes the window.
        /// </summary>
        public static void Connected(Action<MainForm, QuareDexDevice> test, string dataFile = null)
        {
            using (QuareDexDevice device = new QuareDexDevice(dataFile: dataFile))
            using (MainForm form = ShowConnected())
            {
                try
                {
                    test(form, device);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        /// <summary>Pumps messages until the condition holds; false when the time is up.</summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                // Lets Shown, timers and modal handling run on this thread while it waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Pumps messages for a while (lets the refresh timer run).</summary>
        public static void Pump(int milliseconds)
        {
            // The condition never holds, so this always pumps for the full time.
            WaitUntil(() => false, milliseconds);
        }

        public static T Get<T>(object owner, string name)
        {
            // An unknown name makes GetField return null, which then throws
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, members).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, members).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] arguments)
        {
            return owner.GetType().GetMethod(name, members).Invoke(owner, arguments);
        }

        /// <summary>Clicks a button or menu item of the form by its field name, through the designer's wiring.</summary>
        public static void Click(object owner, string name)
        {
            object control = owner.GetType().GetField(name, members).GetValue(owner);
            if (control is ToolStripItem item) item.PerformClick();
            else ((Button)control).PerformClick();
        }
    }
}
