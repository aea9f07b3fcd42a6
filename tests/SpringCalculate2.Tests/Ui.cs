using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SpringCalculate2.Tests
{
    /// <summary>
    /// Runs the program's own handlers on forms created under Xvfb. Message boxes the program
    /// shows are closed as they open and their texts are kept, so that no test waits on a click.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        internal static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var m = type.GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Presses (down) or releases the left mouse button on control through its window
        /// procedure, as a click on it does.
        /// </summary>
        internal static void Mouse(Control control, bool down)
        {
            Call(control, "WndProc", Message.Create(control.Handle, down ? 0x201 : 0x202, (IntPtr)(down ? 1 : 0), (IntPtr)0x50005));
        }

        internal static List<string> Click(object form, string handler, params string[] files)
        {
            return Messages(() => Call(form, handler, form, EventArgs.Empty), files);
        }

        internal static T Get<T>(object target, string field)
        {
            var type = target as Type ?? target.GetType();
            return (T)type.GetField(field, All).GetValue(target is Type ? null : target);
        }

        internal static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property, All).SetValue(target, value);
        }

        /// <summary>
        /// Runs action and gives back the texts of the message boxes it showed. Each file dialog it
        /// opens is answered with the next of files, or cancelled when none is left.
        /// </summary>
        internal static List<string> Messages(Action action, params string[] files)
        {
            return Modal(action, null, files);
        }

        /// <summary>
        /// As Messages; each other modal form the action shows is handed to onModal once, and
        /// closed if it is still open afterwards.
        /// </summary>
        internal static List<string> Modal(Action action, Action<Form> onModal, params string[] files)
        {
            var texts = new List<string>();
            var answers = new Queue<string>(files);
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // A form is handed on only with no message box open: one shown from its Load
                    // keeps it from closing.
                    var forms = Application.OpenForms.Cast<Form>().ToList();
                    bool boxOpen = forms.Any(f => f.GetType().Name == "MessageBoxForm");
                    foreach (Form f in forms)
                    {
                        if (f.GetType().Name == "DialogForm" && f.Visible)
                        {
                            var buttons = f.Controls.OfType<Button>().ToList();
                            if (answers.Count == 0) { buttons.First(b => b.Text == "Cancel").PerformClick(); continue; }
                            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answers.Dequeue();
                            buttons.First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                            continue;
                        }
                        if (f.GetType().Name != "MessageBoxForm")
                        {
                            if (onModal == null || boxOpen || !f.Modal || !f.Visible || !handled.Add(f)) continue;
                            onModal(f);
                            if (f.Visible) f.Close();
                            continue;
                        }
                        if (!handled.Add(f)) continue;
                        var field = f.GetType().GetField("msgbox_text", All);
                        texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
                        // The first button answers: OK or Yes.
                        var accept = f.AcceptButton;
                        if (accept != null) accept.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            return texts;
        }

        /// <summary>
        /// The main window as the program starts it, on the settings' defaults. The runner's own
        /// command line names its test dll, which the start refuses as a .spr2 file. With reset
        /// false it starts on the settings as they stand.
        /// </summary>
        internal static formMain StartMain(bool reset = true)
        {
            // A new process starts with empty material tables; MaterialGro keeps them static.
            if (reset) Properties.Settings.Default.Reset();
            MaterialGro.mDataTableMateGroup.Rows.Clear();
            MaterialGro.mDataTableMateName.Rows.Clear();
            MaterialGro.mDataTableMateDia.Rows.Clear();
            var form = new formMain();
            var messages = Messages(() => { form.Show(); Application.DoEvents(); });
            Xunit.Assert.Equal(new[] { "未知のファイル拡張子です。" }, messages);
            return form;
        }

        internal static DataGridView Grid(formMain form)
        {
            return Get<DataGridView>(form, "dataGridView1");
        }

        internal static void SelectTab(formMain form, string tabPage)
        {
            Get<TabControl>(form, "tabControlSprType").SelectedTab = Get<TabPage>(form, tabPage);
        }
    }
}
