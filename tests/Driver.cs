/*
 * Drives a Form1 for tests through reflection: the constructor clears saved data and settings,
 * starts a timer and opens a layout, and the helpers then read fields, call private methods and
 * click controls by name. While a call is blocked in a modal dialog, the timer still ticks in that
 * dialog's message loop, so Answer can close message boxes with MessageAnswer, logging their
 * titles, or run the action that When registered for the dialog's type. Dispose stops the timer,
 * disposes the open forms and resets the settings again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraviBex.Properties;

namespace BraviBex.Tests
{
    /// <summary>
    /// Drives a Form1 as a user would: the form is shown, its private handlers and controls are
    /// reached by name, and message boxes and dialogs that open on the way are answered by a timer.
    /// </summary>
    public class Driver : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        private readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, every 50 ms, inside any modal loop as
        /// well.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        public DialogResult MessageAnswer = DialogResult.OK;

        public Driver(string layout = "house.txt", bool clean = true)
        {
            Settings.Default.Reset();
            foreach (string file in Directory.GetFiles("Assets", "*Data*.xml"))
            {
                // Only ItemListData.xml is kept, so a clean run starts without data files left by
                // an earlier one.
                if (clean && !file.EndsWith("ItemListData.xml")) File.Delete(file);
            }
            // Started before Form1 is made, so a dialog shown while it is built or while the
            // layout opens is already answered.
            this.timer.Tick += this.Answer;
            this.timer.Start();
            this.Form = new Form1();
            this.Form.Show();
            Application.DoEvents();
            if (layout != null) this.Open(layout);
        }

        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public void Open(string layout)
        {
            this.Get<OpenFileDialog>("openFileDialog1").FileName = Data(layout);
            // The FileOk handler is called directly with the name already set, so no file dialog
            // is shown.
            this.Call("openFileDialog1_FileOk", null, new CancelEventArgs());
        }

        /// <summary>Runs act on the next open form of type T, such as a dialog shown modally.</summary>
        public void When<T>(Action<T> act) where T : Form
        {
            this.When(typeof(T), f => act((T)f));
        }

        public void When(Type form, Action<Form> act)
        {
            // A second action for the same type replaces the first, and each action runs only
            // once.
            this.answers[form] = act;
        }

        private void Answer(object sender, EventArgs e)
        {
            // Copied first, because closing a form or running an action can change OpenForms while
            // it is walked.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                Action<Form> act;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    this.Messages.Add(f.Text);
                    f.DialogResult = this.MessageAnswer;
                    f.Close();
                }
                else if (f.Modal && this.answers.TryGetValue(f.GetType(), out act))
                {
                    // Removed before it runs, so a dialog still open at the next tick does not get
                    // the action twice.
                    this.answers.Remove(f.GetType());
                    act(f);
                }
            }
        }

        public T Get<T>(string field)
        {
            // The field is looked up by name; an unknown name gives null and the call throws.
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(this.Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this.Form, args);
        }

        public void Click(string control)
        {
            object c = typeof(Form1).GetField(control, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.Form);
            // Anything that is not a ToolStripItem must be a Button, or the cast throws.
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a button of any form by its field name.</summary>
        public static void Press(Form form, string button)
        {
            ((Button)form.GetType().GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Sets a text box's or combo box's text, or a check box, of any form by field name.</summary>
        public static void Set(Form form, string field, object value)
        {
            object c = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
            // A check box needs a bool and any other control a string.
            if (c is CheckBox) ((CheckBox)c).Checked = (bool)value; else ((Control)c).Text = (string)value;
        }

        public DataGridView Grid(int tab)
        {
            this.Get<TabControl>("tabControl1").SelectedIndex = tab;
            // Pumps messages so the tab change is handled before the form is asked for its grid.
            Application.DoEvents();
            return this.Form.GetGrid();
        }

        /// <summary>Selects the rows of the tab's grid whose ItemName is one of names.</summary>
        public DataGridView Select(int tab, params string[] names)
        {
            DataGridView grid = this.Grid(tab);
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // IndexOf compares with Equals, so only a cell value equal to one of the strings
                // selects the row; the new-row placeholder is never selected.
                row.Selected = !row.IsNewRow && Array.IndexOf(names, row.Cells[1].Value) >= 0;
            }
            return grid;
        }

        public void Dispose()
        {
            this.timer.Stop();
            // Copied, because a disposed form leaves OpenForms.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                f.Dispose();
            }
            this.Form.Dispose();
            // Reset so settings changed by this test do not reach the next.
            Settings.Default.Reset();
        }
    }
}
