using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>UI tests share one message loop and one signed-in operator: they never run in parallel.</summary>
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection { }

    /// <summary>
    /// Drives the screens as a user would: opens them from the main window's menu, sets controls,
    /// clicks toolbar buttons and answers the message boxes and dialogs they raise.
    /// </summary>
    public static class FormDriver
    {
        /// <summary>Texts of the message boxes shown since the last Reset, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>How the next message boxes are answered.</summary>
        public static DialogResult Answer = DialogResult.Yes;
        static readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static Timer timer;
        static UI.frmMainWindow main;

        /// <summary>Signs in operator archivesInfoID of the seed, then opens the main window.</summary>
        public static void Start(int archivesInfoID = 0)
        {
            Common.Login.SignIn(archivesInfoID, "测试员", "01", "总公司");
            Reset();
            if (main != null) main.Dispose();
            main = new UI.frmMainWindow();
            main.Show();
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += delegate { Watch(); };
                timer.Start();
            }
        }

        public static void Reset()
        {
            Messages.Clear();
            Answer = DialogResult.Yes;
            dialogs.Clear();
        }

        /// <summary>Opens a screen through the main window's menu item mnuName and returns it.</summary>
        public static T Open<T>(string mnuName) where T : Form
        {
            ((ToolStripMenuItem)Field(main, mnuName)).PerformClick();
            Application.DoEvents();
            foreach (Form child in main.MdiChildren)
                if (child is T) return (T)child;
            throw new InvalidOperationException(typeof(T).Name + " did not open");
        }

        /// <summary>When a modal dialog of type T is shown, runs fill on it (which should close it).</summary>
        public static void OnDialog<T>(Action<T> fill) where T : Form
        {
            dialogs[typeof(T)] = f => fill((T)f);
        }

        /// <summary>A private field of a form: its controls, toolbar items and data.</summary>
        public static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Field<T>(object owner, string name) { return (T)Field(owner, name); }

        /// <summary>Clicks a toolbar item or button by its field name, as the user does.</summary>
        public static void Click(Form form, string name)
        {
            object item = Field(form, name);
            ToolStripItem strip = item as ToolStripItem;
            if (strip != null)
            {
                Assert.True(strip.Enabled, name + " is disabled");
                strip.PerformClick();
            }
            else ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Sets the text of a text box or combo box, as typing would.</summary>
        public static void Type(Form form, string name, string text)
        {
            ((System.Windows.Forms.Control)Field(form, name)).Text = text;
        }

        static void Watch()
        {
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (handled.Contains(form) || !form.Visible) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                    form.DialogResult = Answer;
                    continue;
                }
                Action<Form> fill;
                if (form.Modal && dialogs.TryGetValue(form.GetType(), out fill))
                {
                    handled.Add(form);
                    fill(form);
                }
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }
    }
}
