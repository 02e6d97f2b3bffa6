using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SeldaNix.Tests
{
    // Runs an action and closes each message box that it shows, as a user would, keeping the boxes' texts.
    // A Windows Forms timer on the test's thread ticks while the modal box runs its message loop (Mono, under Xvfb).
    internal static class Dialogs
    {
        public static List<string> CloseWhile(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The list is copied first because Close changes Application.OpenForms during
                    // the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The text is read through a private field by name. If the form type lacks
                        // that field, GetField gives null and this throws.
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
