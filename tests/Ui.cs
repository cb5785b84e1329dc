using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Drives the program's forms: modal boxes answered by a timer, private members by reflection.</summary>
    static class Ui
    {
        /// <summary>Runs action; each modal form that opens meanwhile is handed to answer, which closes it.</summary>
        public static void Run(Action action, Action<Form> answer)
        {
            // Forms already answered are skipped, since a form may still be open on the next tick.
            var seen = new HashSet<Form>();
            // This is a WinForms timer, so it ticks on the UI thread while the action sits in a
            // modal loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // This is a snapshot, because answering can close forms and change the open
                    // list.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && seen.Add(f))
                            answer(f);
                };
                timer.Start();
                action();
            }
        }

        /// <summary>Runs action, answering OK to each message box it shows; returns their texts (mono's MessageBoxForm).</summary>
        public static List<string> AnswerOK(Action action)
        {
            var texts = new List<string>();
            Run(action, f => { texts.Add(Get<string>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; });
            return texts;
        }

        public static T Get<T>(object o, string field)
        {
            // Only instance fields declared on the runtime type are found, not private ones of a
            // base class.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            // Overloaded method names would make this lookup ambiguous, and exceptions come
            // wrapped by Invoke.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }
    }
}
