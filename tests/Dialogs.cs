using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a call opens, as a user would: each dialog, once shown, is
    /// handed to the answer (which fills its controls and presses a button), in the order shown.
    /// </summary>
    static class Dialogs
    {
        public static T Answer<T>(Func<T> call, params Action<Form>[] answers)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failed = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A modal dialog, not a window shown beside one (frmWait), once it is loaded.
                Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (shown == null || pending.Count == 0 || !Loaded(shown))
                    return;
                seen.Add(shown);
                // Answered from the message loop, not inside the tick, so that a dialog that the
                // answer opens does not hold up the timer.
                Action<Form> answer = pending.Dequeue();
                shown.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        answer(shown);
                    }
                    catch (Exception ex)
                    {
                        // A failed answer closes its dialog; the call's caller gets the failure.
                        failed = failed ?? ex;
                        shown.Close();
                    }
                }));
            };
            timer.Start();
            try
            {
                T result = call();
                if (failed != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
                return result;
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        static readonly FieldInfo isLoaded = typeof(Form).GetField("is_loaded", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Whether the form's Load has run (Mono's flag; taken as run elsewhere): a Load handler
        /// that pumps messages, as frmKmlTree's does while it reads its file, is not answered yet.
        /// </summary>
        static bool Loaded(Form form)
        {
            return isLoaded == null || (bool)isLoaded.GetValue(form);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        public static void SetNumber(Form form, string name, double value)
        {
            Control box = Find<Control>(form, name);
            if (box is AcNumericFBox)
                ((AcNumericFBox)box).DoubleValue = value;
            else
                ((NumericTextBox)box).DoubleValue = value;
        }

        /// <summary>
        /// The top-level items of a LISP list: numbers, "strings" and (sublists), as written.
        /// </summary>
        public static List<string> Items(string lisp)
        {
            Assert.StartsWith("(", lisp);
            Assert.EndsWith(")", lisp);
            List<string> items = new List<string>();
            foreach (Match m in Regex.Matches(lisp.Substring(1, lisp.Length - 2), "\"[^\"]*\"|\\([^()]*\\)|[^ ()\"]+"))
                items.Add(m.Value);
            return items;
        }

        /// <summary>
        /// The text of a message box (Mono's MessageBoxForm keeps it in a field of its own).
        /// </summary>
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }
    }
}
