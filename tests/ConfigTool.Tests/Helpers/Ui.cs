using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ConfigTool.Tests
{
    /// <summary>
    /// Drives the real forms: private members by reflection, the message loop by DoEvents, and
    /// message boxes (Forms in Application.OpenForms under Mono) read and closed by a timer.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Every message box shown so far, as "caption|text".</summary>
        public static readonly List<string> Messages = new List<string>();
        private static System.Windows.Forms.Timer closer;

        static Ui()
        {
            StartCloser();
        }

        private static MemberInfo Member(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                MemberInfo m = (MemberInfo)type.GetField(name, All) ?? type.GetProperty(name, All);
                if (m != null)
                    return m;
            }
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object obj, string name)
        {
            MemberInfo m = Member(obj.GetType(), name);
            return (T)(m is FieldInfo ? ((FieldInfo)m).GetValue(obj) : ((PropertyInfo)m).GetValue(obj));
        }

        public static void Set(object obj, string name, object value)
        {
            MemberInfo m = Member(obj.GetType(), name);
            if (m is FieldInfo)
                ((FieldInfo)m).SetValue(obj, value);
            else
                ((PropertyInfo)m).SetValue(obj, value);
        }

        /// <summary>Calls a private method; an event handler gets (null, EventArgs.Empty).</summary>
        public static object Call(object obj, string name, params object[] args)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo m = type.GetMethod(name, All | BindingFlags.DeclaredOnly);
                if (m == null)
                    continue;
                if (args.Length == 0 && m.GetParameters().Length == 2)
                    args = new object[] { null, EventArgs.Empty };
                try
                {
                    return m.Invoke(obj, args);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Control field of a form, e.g. Ctl&lt;TextBox&gt;(frm, "txtAddr").</summary>
        public static T Ctl<T>(object form, string name) where T : Control
        {
            return Get<T>(form, name);
        }

        /// <summary>Text of a form's TextBox field.</summary>
        public static string Text(object form, string box)
        {
            return Ctl<TextBox>(form, box).Text;
        }

        /// <summary>Types into a form's TextBox field.</summary>
        public static void Type(object form, string box, string text)
        {
            Ctl<TextBox>(form, box).Text = text;
        }

        /// <summary>Text of a cell of a form's grid, null when empty.</summary>
        public static string Cell(Control form, string grid, int row, string column)
        {
            return Ctl<DataGridView>(form, grid).Rows[row].Cells[column].Value?.ToString();
        }

        /// <summary>Whether a lamp label is lit (red).</summary>
        public static bool Red(Control form, string label)
        {
            return Ctl<Label>(form, label).ForeColor == Color.Red;
        }

        /// <summary>Whether each of the eight lamps named prefix0..prefix7 is lit.</summary>
        public static bool[] Lamps(Control form, string prefix)
        {
            return Enumerable.Range(0, 8).Select(i => Red(form, prefix + i)).ToArray();
        }

        /// <summary>Selected indexes of the eight combos named prefix0..prefix7.</summary>
        public static int[] Combos(Control form, string prefix)
        {
            return Enumerable.Range(0, 8).Select(i => Ctl<ComboBox>(form, prefix + i).SelectedIndex).ToArray();
        }

        /// <summary>Runs the message loop for ms milliseconds (timers tick, boxes close).</summary>
        public static void Pump(int ms)
        {
            StartCloser();
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds, failing after ms milliseconds.</summary>
        public static void Until(Func<bool> condition, int ms = 5000)
        {
            StartCloser();
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms)
                    throw new TimeoutException("condition not met; messages: " + string.Join(" / ", Messages));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs an action (a click) and returns the message boxes it showed.</summary>
        public static List<string> Boxes(Action action)
        {
            StartCloser();
            int before = Messages.Count;
            action();
            Application.DoEvents();
            return Messages.Skip(before).ToList();
        }

        /// <summary>The one message box an action showed, "caption|text".</summary>
        public static string Box(Action action)
        {
            return Assert1(Boxes(action));
        }

        private static string Assert1(List<string> boxes)
        {
            Xunit.Assert.Single(boxes);
            return boxes[0];
        }

        private static void StartCloser()
        {
            if (closer != null)
                return;
            closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm" || f.Tag as string == "read")
                        continue;
                    f.Tag = "read";
                    Messages.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", All).GetValue(f));
                    f.Close();
                }
            };
            closer.Start();
        }

        /// <summary>Closes every form the test left open.</summary>
        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            Application.DoEvents();
        }
    }
}
