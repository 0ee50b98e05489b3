using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Enterprise.Tests
{
    /// <summary>
    /// Answers the windows a job opens modally, from a timer that ticks inside their modal loops.
    /// A message box (Mono's MessageBoxForm) has its text kept and its first button pressed (OK, or
    /// Yes). Another window is named, then (after the tick, so that the windows its answer opens
    /// are met too) a folder dialog chooses Folder, any other is handed to OnForm, and it is
    /// closed if still open.
    /// </summary>
    public sealed class Modals : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> _done = new HashSet<Form>(Application.OpenForms.Cast<Form>());

        /// <summary>What opened, in order: a message box as its text, another window as its type name.</summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>The message boxes' texts; a test may hand its own list to gather them over several jobs.</summary>
        public List<string> Messages = new List<string>();
        public string Folder;
        public Action<Form> OnForm;

        public Modals()
        {
            _timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && _done.Add(f)).ToList())
                {
                    string text = (string)f.GetType().GetField("msgbox_text", Private)?.GetValue(f);
                    if (text != null)
                    {
                        Seen.Add(text);
                        Messages.Add(text);
                        ((Button[])f.GetType().GetField("buttons", Private).GetValue(f)).First(b => b != null).PerformClick();
                        continue;
                    }
                    Seen.Add(f.GetType().Name);
                    f.BeginInvoke(new Action(() =>
                    {
                        FolderBrowserDialog folder = Folder == null ? null : FolderDialogOf(f);
                        if (folder != null)
                        {
                            folder.SelectedPath = Folder;
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (OnForm != null) OnForm(f);
                        if (!f.IsDisposed && f.Visible) f.Close();
                    }));
                }
            };
            _timer.Start();
        }

        public void Dispose() { _timer.Dispose(); }

        /// <summary>Runs act and returns what opened modally; each window that is no message box is handed to onForm.</summary>
        public static List<string> Modal(Action act, Action<Form> onForm = null)
        {
            using (Modals modals = new Modals { OnForm = onForm })
            {
                act();
                return modals.Seen;
            }
        }

        // Mono shows a FolderBrowserDialog as a form whose tree knows the dialog.
        private static FolderBrowserDialog FolderDialogOf(Form f)
        {
            TreeView tree = f.Controls.OfType<TreeView>().FirstOrDefault();
            return tree == null ? null : tree.GetType().GetField("parentDialog", Private)?.GetValue(tree) as FolderBrowserDialog;
        }
    }
}
