using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AdminStudio.Tests
{
    /// <summary>What the tests do as a user would: find a control, click it, answer the dialogs a step opens.</summary>
    static class Ui
    {
        public static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control
        {
            // Searches the whole subtree; Single fails the test when the name is missing or
            // appears twice.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control parent)
        {
            // Depth first, each control before its children; the parent itself is not included.
            return parent.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static void Click(Button button)
        {
            // as a mouse click does (PerformClick skips a button of a dialog that is not active yet)
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        public static void Click(System.Windows.Forms.Control parent, string button)
        {
            Click(Find<Button>(parent, button));
        }

        /// <summary>A left mouse click at the point of the control, as the mouse sends it.</summary>
        public static void ClickAt(System.Windows.Forms.Control control, System.Drawing.Point point)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(System.Windows.Forms.Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Puts the grid's cell in edit and types the text into its editor.</summary>
        public static void Edit(DataGridView grid, int row, int column, string text)
        {
            // BeginEdit edits the current cell, and EditingControl exists only while a cell is in
            // edit, so the order matters.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        /// <summary>A left mouse click as Mono receives it: the control takes the focus (validating the one that had it) first.</summary>
        public static void MouseClick(System.Windows.Forms.Control control)
        {
            // Looked up on the runtime type so that the control's most derived WndProc handles the
            // messages.
            MethodInfo wndProc = control.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int message in new[] { 0x201 /* WM_LBUTTONDOWN */, 0x202 /* WM_LBUTTONUP */ })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)1, IntPtr.Zero) });
        }

        /// <summary>Answers Mono's file dialog: types the path into its File name box and clicks Open.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            // The exact ComboBox type with the DropDown style picks the editable file-name box;
            // derived combo boxes are passed over.
            All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Click((Button)dialog.AcceptButton);
        }

        /// <summary>Types the text into the box key by key (so the box's length limit applies).</summary>
        public static void Type(TextBoxBase box, string text)
        {
            MethodInfo wndProc = box.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in text)
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102 /* WM_CHAR */, (IntPtr)c, IntPtr.Zero) });
        }

        /// <summary>The wizard's Back, Next, Finish ... button of that text.</summary>
        public static Button WizardButton(System.Windows.Forms.Control wizard, string text)
        {
            // Compares the full text, mnemonic included, as in "&Next >".
            return wizard.Controls.OfType<Button>().Single(b => b.Text == text);
        }

        public static string MessageText(Form box)
        {
            // Works only on a form type with a private msgbox_text field, as Mono's message box
            // form has.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Shows the form modally and answers the dialogs as <see cref="Answer"/> does.</summary>
        public static DialogResult Drive(Form form, params (string formType, Action<Form> act)[] steps)
        {
            DialogResult result = DialogResult.None;
            Answer(() => result = form.ShowDialog(), steps);
            // A form closed from ShowDialog is hidden, not disposed, so it is disposed here.
            form.Dispose();
            return result;
        }

        /// <summary>
        /// Runs <paramref name="start"/> (which opens modal dialogs) and plays the steps: each waits until the top dialog
        /// has the given type name (MessageBoxForm for a message box) and no dialog is still closing, then acts on it.
        /// </summary>
        public static void Answer(Action start, params (string formType, Action<Form> act)[] steps)
        {
            // next is the step to play; failure keeps the first exception a step threw; opened
            // lists the dialogs seen in the order they showed, so its last one is the top dialog.
            int next = 0;
            Exception failure = null;
            List<Form> opened = new List<Form>();
            // Runs each time the message loop goes idle, so a step only acts between messages.
            EventHandler idle = (s, e) =>
            {
                // after a failure, the dialogs that a step still opens are left as well
                if (failure != null)
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.DialogResult = DialogResult.Abort;
                if (next >= steps.Length || failure != null)
                    return;
                // Only newly visible forms are added, which keeps the order in which dialogs
                // appeared.
                opened.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Visible && !opened.Contains(f)).ToList());
                // a dialog is gone once its ShowDialog has returned (Mono keeps Modal true until then)
                opened.RemoveAll(f => f.IsDisposed || (!f.Visible && !f.Modal));
                // A top dialog of another type makes the handler wait rather than fail; a step
                // that never matches shows up as the step count check at the end.
                if (opened.Count == 0 || opened.Any(f => !f.Visible || f.DialogResult != DialogResult.None)
                    || opened.Last().GetType().Name != steps[next].formType)
                    return;
                try
                {
                    // next moves on before the step acts, so a step that throws is never played
                    // again.
                    steps[next++].act(opened.Last());
                }
                catch (Exception ex)
                {
                    // leave every dialog so that the test ends with the first failure
                    failure = failure ?? ex;
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.DialogResult = DialogResult.Abort;
                }
            };
            Application.Idle += idle;
            IdlePump.Keep();
            try
            {
                start();
            }
            finally
            {
                // Unhooked even when start throws, so this test's steps never answer a later
                // test's dialogs.
                Application.Idle -= idle;
            }
            if (failure != null)
                throw new Xunit.Sdk.XunitException(failure.ToString());
            // Fails when a dialog never showed and left steps unplayed.
            Assert.Equal(steps.Length, next);
        }
    }
}
