using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvaLix.Tests
{
    /// <summary>Answers the modal dialogs (message boxes, TestSubmitForm) that an action opens.</summary>
    static class Dialogs
    {
        /// <summary>Runs the action, answers each modal dialog with `answer`, returns their texts.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    texts.Add(f.Text + "\n" + string.Join("\n", TextsOf(f)));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>The control of that name anywhere on the form.</summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A click on a control that has no PerformClick, as the mouse gives it.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // A message box draws its text itself, so its string fields are read as well.
        static IEnumerable<string> TextsOf(Form f)
        {
            foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string))
                    yield return (string)fi.GetValue(f);
            foreach (Control c in f.Controls)
                yield return c.Text;
        }
    }
}
