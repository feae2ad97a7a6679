using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GH13StreamParser.Tests {
    /// <summary>
    /// A MainForm shown in its own working folder (where StreamParser.cfg is read and written), with a
    /// timer that answers each modal window the program opens: the file dialog gets NextPath, a message
    /// box is recorded in Messages and answered with MessageAnswer, and any other dialog is handed to
    /// OnDialog, then closed with OK. Private members are reached by reflection.
    /// </summary>
    class Session : IDisposable {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "gh13-" + Guid.NewGuid().ToString("N"));
        public readonly MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public string NextPath;
        public string MessageAnswer = "Yes";
        public Action<Form> OnDialog = delegate { };
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        public Session(string config = null) {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            if(config != null) File.WriteAllText("StreamParser.cfg", config);
            Form = new MainForm();
            // Mono's file dialog starts in its last folder or on the Desktop, which may not exist.
            Form.openFileDialogStream.InitialDirectory = Dir;
            Form.Show();
            answerer.Tick += Answer;
            answerer.Start();
            Pump(100);
        }

        private void Answer(object sender, EventArgs e) {
            Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
            if(modal == null) return;
            answerer.Stop();
            if(modal.GetType().Name == "MessageBoxForm") {
                Messages.Add(Get<string>(modal, "msgbox_text"));
                modal.Controls.OfType<Button>().Where(b => b.Text == MessageAnswer || b.Text == "OK").First().PerformClick();
            }
            else if(modal.GetType().Name == "DialogForm") {
                Get<ComboBox>(Form.openFileDialogStream, "fileNameComboBox").Text = NextPath;
                Get<Button>(Form.openFileDialogStream, "openSaveButton").PerformClick();
            }
            else {
                OnDialog(modal);
                modal.DialogResult = DialogResult.OK;
            }
            answerer.Start();
        }

        public static void Pump(int milliseconds) {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do { Application.DoEvents(); Thread.Sleep(10); } while(DateTime.Now < end);
        }

        /// <summary>Opens a file through File > Open (or another File menu item).</summary>
        public void Open(string path, string menuItem = "openToolStripMenuItem1") {
            NextPath = path;
            Click(menuItem);
        }

        /// <summary>Clicks a menu item, button or check box of the main window by its field name.</summary>
        public void Click(string name) { Click(Get<object>(Form, name)); }

        public static void Click(object item) {
            if(item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else Call(item, "OnClick", EventArgs.Empty);
        }

        public T Get<T>(string name) { return Get<T>(Form, name); }

        public static T Get<T>(object target, string name) {
            for(Type type = target.GetType(); type != null; type = type.BaseType) {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if(field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args) {
            for(Type type = target.GetType(); type != null; type = type.BaseType) {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
                if(method != null) return method.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        public DataGridView Frames { get { return Get<DataGridView>("dataGridViewFrames"); } }
        public DataGridView Packets { get { return Get<DataGridView>("dataGridViewPackets"); } }
        public string Info { get { return Get<TextBox>("textBoxInfo").Text; } }

        public string[] Column(DataGridView grid, string column) {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Selects a row the way a click does, which lists packets or shows a packet.</summary>
        public void Select(DataGridView grid, int row) {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Pump(50);
        }

        public string PathOf(string name) { return Path.Combine(Dir, name); }

        public void Dispose() {
            answerer.Stop();
            if(!Form.IsDisposed) Form.Close();
            Form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Dir, true); } catch(IOException) { }
        }
    }
}
