using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PstToNsfConvertor;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    /// <summary>Runs test bodies on one UI thread, answers the modal dialogs that the program opens,
    /// and reaches MainForm's private members the way the designer names them.</summary>
    static class Gui
    {
        public static readonly string Sample = Path.Combine(Path.GetDirectoryName(typeof(Gui).Assembly.Location), "TestData", "sample.pst");
        static Control marshal;
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();

        static void Start()
        {
            if (marshal != null) return;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate { AnswerDialogs(); };
                timer.Start();
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
        }

        public static void Run(Action body)
        {
            Start();
            Exception error = null;
            marshal.Invoke((MethodInvoker)delegate
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally { answers.Clear(); }
            });
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Answers the next open form that matches, once (checked while modal loops run; the answer
        /// runs after the check, so a dialog that the answer opens is answered too).</summary>
        public static void When(Func<Form, bool> match, Action<Form> answer)
        {
            answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, answer));
        }

        static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                var answer = answers.FirstOrDefault(a => form.Visible && a.Key(form));
                if (answer.Key == null) continue;
                answers.Remove(answer);
                form.BeginInvoke(answer.Value, form);
            }
        }

        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Pumps messages until the answers queued with When have all been given.</summary>
        public static void WaitForAnswers()
        {
            WaitFor(() => answers.Count == 0);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(MainForm form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
        }

        /// <summary>Enters the row the way a click does, so the grid's CellEnter previews it.</summary>
        public static DataGridViewRow Enter(DataGridView grid, string column, string value)
        {
            DataGridViewRow row = grid.Rows[Column(grid, column).IndexOf(value)];
            grid.CurrentCell = row.Cells[column];
            Application.DoEvents();
            return row;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        /// <summary>The text of Mono's MessageBoxForm.</summary>
        public static string MessageText(Form form)
        {
            return (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Types a path into Mono's managed file dialog and presses its Open/Save button.</summary>
        public static void AnswerFileDialog(Form dialog, string path)
        {
            ComboBox name = AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            AllControls(dialog).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child)) yield return inner;
            }
        }

        /// <summary>Answers the next PST chooser with sample.pst.</summary>
        public static void ChooseSample()
        {
            When(f => f is BrowseForm, f =>
            {
                Find<TextBox>(f, "txtPath").Text = Sample;
                Find<Button>(f, "btnOK").PerformClick();
            });
        }

        /// <summary>MainForm as a user gets it: started, the PST chooser answered with sample.pst, the tree filled.</summary>
        public static MainForm OpenSample()
        {
            ChooseSample();
            MainForm form = new MainForm();
            form.Show();
            WaitFor(() => TreeTexts(form).Contains("Inbox(3)"));
            return form;
        }

        public static List<string> TreeTexts(MainForm form)
        {
            List<string> texts = new List<string>();
            Walk(Find<TreeView>(form, "treeViewLeftMenu").Nodes, n => texts.Add(n.Text));
            return texts;
        }

        public static void Walk(TreeNodeCollection nodes, Action<TreeNode> visit)
        {
            foreach (TreeNode node in nodes)
            {
                visit(node);
                Walk(node.Nodes, visit);
            }
        }

        public static TreeNode Node(MainForm form, string text)
        {
            TreeNode found = null;
            Walk(Find<TreeView>(form, "treeViewLeftMenu").Nodes, n => { if (n.Text == text) found = n; });
            return found;
        }

        /// <summary>Clicks a tree node and waits for the grid to hold its items.</summary>
        public static DataGridView Select(MainForm form, string nodeText, int rows)
        {
            Find<TreeView>(form, "treeViewLeftMenu").SelectedNode = Node(form, nodeText);
            return Rows(form, rows);
        }

        public static DataGridView Rows(MainForm form, int rows)
        {
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");
            WaitFor(() => grid.Rows.Count == rows && grid.Rows.Cast<DataGridViewRow>().All(r => r.Cells["SNo"].Value != null));
            Thread.Sleep(200);
            Application.DoEvents();
            Assert.Equal(rows, grid.Rows.Count);
            return grid;
        }

        public static List<string> Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>Closes MainForm without its Feedback form, whose closing would end the test run.</summary>
        public static void Close(MainForm form)
        {
            typeof(MainForm).GetEvent("FormClosing").RemoveEventHandler(form,
                Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "MainForm_FormClosing"));
            form.Close();
            form.Dispose();
        }

        /// <summary>Closes a Feedback form without ending the test run.</summary>
        public static void Dismiss(Feedback feedback)
        {
            typeof(Feedback).GetEvent("FormClosed").RemoveEventHandler(feedback,
                Delegate.CreateDelegate(typeof(FormClosedEventHandler), feedback, "Feedback_FormClosed"));
            feedback.Close();
        }
    }
}
