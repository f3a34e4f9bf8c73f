using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Acts on the windows an action opens while it waits in their modal loops.
    /// </summary>
    public static class Dialogs
    {
        private const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs the action on the test thread and, while it waits in a modal loop, acts once on
        /// each shown window of type T that is ready.
        /// </summary>
        public static void While<T>(Action action, Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            List<Form> taken = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && !taken.Contains(f) && (ready == null || ready(f))).ToList())
                {
                    taken.Add(form);
                    act(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the action and closes each message box it shows, keeping its text.
        /// </summary>
        public static List<string> Capture(Action action)
        {
            List<string> texts = new List<string>();
            While<Form>(action, form =>
            {
                texts.Add((string)form.GetType().GetField("msgbox_text", Own).GetValue(form));
                form.Close();
            }, form => form.GetType().GetField("msgbox_text", Own) != null);
            return texts;
        }

        /// <summary>
        /// Runs the action and answers the file dialog it shows with the path; true when one was shown.
        /// The dialog's window is disposed after, as its finalizer fails under Mono once its owner is gone.
        /// </summary>
        public static bool FileName(string path, Action action)
        {
            Form shown = null;
            While<Form>(action, form =>
            {
                shown = form;
                object dialog = form.GetType().GetField("owner", Own).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Own).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Own).GetValue(dialog)).PerformClick();
            }, form => form.GetType().GetField("owner", Own)?.GetValue(form) is FileDialog);
            shown?.Dispose();
            return shown != null;
        }
    }
}
