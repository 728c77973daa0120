using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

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
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                if (shown == null || pending.Count == 0)
                    return;
                seen.Add(shown);
                pending.Dequeue()(shown);
            };
            timer.Start();
            try
            {
                return call();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }
    }
}
