using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace StatToolsCS.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: fills their boxes, presses their buttons, and
    /// closes every window that opens modally meanwhile (message boxes, plot windows), keeping it
    /// for the test to look at.
    /// </summary>
    internal static class UI
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            FieldInfo info = null;
            for (Type type = owner.GetType(); info == null && type != null; type = type.BaseType)
                info = type.GetField(field, Any);
            Assert(info != null, owner.GetType().Name + " has no field " + field);
            return (T)info.GetValue(owner);
        }

        public static void Set(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        public static string Text(object form, string box)
        {
            return Get<Control>(form, box).Text;
        }

        /// <summary>Fires the control's Click event, as a press of the button does.</summary>
        public static void Click(object form, string control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
        }

        /// <summary>Copies the text (tab-separated lines) and presses the dialog's paste button.</summary>
        public static List<Form> Paste(object form, string pasteButton, string text)
        {
            Clipboard.SetText(text);
            return Closing(() => Click(form, pasteButton));
        }

        /// <summary>The title and message of a window, a message box's text included.</summary>
        public static string Describe(Form form)
        {
            FieldInfo msg = form.GetType().GetField("msgbox_text", Any);
            return form.Text + "|" + (msg != null ? (string)msg.GetValue(form) : "");
        }

        /// <summary>
        /// Runs the action; each modal window that opens meanwhile is handed to onOpen (if given)
        /// and then closed, unless onOpen set its DialogResult. Returns the windows in the order
        /// they opened.
        /// </summary>
        public static List<Form> Closing(Action action, Action<Form> onOpen = null)
        {
            var seen = new List<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (!f.Modal || seen.Contains(f)) continue;
                    seen.Add(f);
                    if (onOpen != null) onOpen(f);
                    if (f.DialogResult == DialogResult.None) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>The messages that the windows opened by the action show, one string each.</summary>
        public static List<string> Messages(Action action)
        {
            return Closing(action).ConvertAll(Describe);
        }

        static void Assert(bool ok, string message)
        {
            if (!ok) throw new InvalidOperationException(message);
        }
    }
}
