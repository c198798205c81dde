using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's forms as a person would: runs an action inside a message loop on the
    /// test's thread and answers each modal dialog (forms and message boxes) as it comes to the
    /// front, in the order the answers were given.
    /// </summary>
    class Ui
    {
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        public readonly List<string> Messages = new List<string>();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>Dialogs that no answer waits for are closed (their titles kept in Dialogs).</summary>
        public bool CloseOtherDialogs;
        /// <summary>Called with each such dialog before it is closed.</summary>
        public Action<Form> Inspect;
        public readonly List<string> Dialogs = new List<string>();

        /// <summary>Answers the next dialog whose title contains <paramref name="title"/>.</summary>
        public Ui On(string title, Action<Form> act)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.Text.Contains(title), act));
            return this;
        }

        /// <summary>Answers the next dialog of type T.</summary>
        public Ui On<T>(Action<T> act) where T : Form
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
            return this;
        }

        /// <summary>
        /// Answers the next open or save file dialog with <paramref name="path"/>; a file type
        /// (1-based, as FileDialog.FilterIndex) is chosen first where it is given.
        /// </summary>
        public Ui File(string path, int filterIndex = 0)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().FullName.Contains("CommonDialog"), f =>
            {
                List<ComboBox> combos = All<ComboBox>(f).Where(c => c.GetType() == typeof(ComboBox)).ToList();
                if (filterIndex > 0) combos.First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = filterIndex - 1;
                combos.First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                All<Button>(f).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }));
            return this;
        }

        /// <summary>Answers the next print dialog with its print button.</summary>
        public Ui Print()
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().FullName.Contains("CommonDialog") || f.GetType().Name.Contains("Print"),
                f => All<Button>(f).First(b => b.Text == "Print" || b.Text == "OK" || b.Text == "&Print").PerformClick()));
            return this;
        }

        /// <summary>Answers the next message box by the button that gives <paramref name="result"/>.</summary>
        public Ui Message(DialogResult result)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(IsMessageBox, f => Press(f, result)));
            return this;
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().Name.StartsWith("MessageBox");
        }

        public static void Press(Form f, DialogResult result)
        {
            // Mono's message box buttons carry no DialogResult; their text names it.
            All<Button>(f).First(b => b.DialogResult == result || b.Text == result.ToString()).PerformClick();
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        public static string MessageText(Form f)
        {
            return (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
        }

        /// <summary>The control that the form or panel holds in its field of that name.</summary>
        public static T Get<T>(Control parent, string name) where T : class
        {
            for (Type t = parent.GetType(); t != null; t = t.BaseType)
            {
                System.Reflection.FieldInfo field = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(parent);
            }
            return (T)(object)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Button b = Get<Button>(parent, name);
            if (!b.Enabled) throw new InvalidOperationException(name + " is not enabled");
            b.PerformClick();
        }

        /// <summary>A left click on the row's header, as the mouse gives it to the grid.</summary>
        public static void ClickRowHeader(DataGridView dgv, int row)
        {
            ClickCell(dgv, -1, row);
        }

        /// <summary>A left click in the middle of the cell, as the mouse gives it to the grid (down, click, up, as Mono does).</summary>
        public static void ClickCell(DataGridView dgv, int column, int row)
        {
            System.Drawing.Rectangle bounds = dgv.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dgv, new object[] { e });
        }

        /// <summary>A wheel notch over the control (delta 120 up, -120 down), as the mouse gives it.</summary>
        public static void Wheel(Control target, int delta)
        {
            typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(target, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta) });
        }

        /// <summary>The first row the grid draws, once it has painted (Mono marks a row displayed when it paints it).</summary>
        public static int FirstDrawnRow(DataGridView dgv)
        {
            dgv.Refresh();
            return dgv.Rows.Cast<DataGridViewRow>().First(r => r.Displayed).Index;
        }

        /// <summary>A key pressed in the control, handed to it as the message loop does: first to PreProcessMessage, then, if that leaves it, to the control's own handling.</summary>
        public static void PressKey(Control target, Keys key)
        {
            System.Windows.Forms.Message down = System.Windows.Forms.Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!target.PreProcessMessage(ref down))
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(target, new object[] { down });
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in All<T>(c)) yield return inner;
            }
        }

        /// <summary>
        /// Runs <paramref name="start"/>; each message box that no answer is waiting for is
        /// recorded in Messages and closed with OK. Fails when an answer was not used in time.
        /// </summary>
        public void Run(Action start, int timeoutMs = 30000)
        {
            Exception error = null;
            bool busy = false;
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            ApplicationContext context = new ApplicationContext();
            // Mono does not fire a timer again while its Tick handler runs, so one timer starts
            // the action (which may stay in nested modal loops) and another answers the dialogs,
            // each answer posted to the dialog so that the answering timer is free again at once.
            Timer starter = new Timer { Interval = 10 };
            Timer answerer = new Timer { Interval = 30 };
            starter.Tick += (s, e) =>
            {
                starter.Stop();
                try { start(); }
                catch (Exception ex) { error = error ?? ex; }
                answerer.Stop();
                context.ExitThread();
            };
            answerer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                seen.UnionWith(Application.OpenForms.Cast<Form>());
                if (Environment.GetEnvironmentVariable("UI_TRACE") != null)
                    Console.Error.WriteLine("forms: " + string.Join(" | ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text + (f.Visible ? "+v" : "") + (f.Modal ? "+m" : ""))));
                if (top == null || busy || !top.IsHandleCreated) return;
                if (DateTime.Now > end)
                {
                    error = error ?? new TimeoutException("no answer for " + top.Text);
                    top.Close();
                    return;
                }
                Action<Form> act = null;
                if (answers.Count > 0 && answers.Peek().Key(top))
                {
                    act = answers.Dequeue().Value;
                }
                else if (IsMessageBox(top))
                {
                    Messages.Add(MessageText(top));
                    act = f => All<Button>(f).First().PerformClick();
                }
                else if (CloseOtherDialogs)
                {
                    Dialogs.Add(top.Text);
                    act = f =>
                    {
                        if (Inspect != null) Inspect(f);
                        formCustomForm.formCustomForm custom = f as formCustomForm.formCustomForm;
                        if (custom != null) custom.Finished = true;
                        f.Close();
                    };
                }
                if (act == null) return;
                busy = true;
                top.BeginInvoke(new Action(() =>
                {
                    busy = false;
                    try { act(top); }
                    catch (Exception ex) { error = error ?? ex; top.Close(); }
                }));
            };
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => { error = error ?? e.Exception; };
            Application.ThreadException += onError;
            starter.Start();
            answerer.Start();
            Application.Run(context);
            Application.ThreadException -= onError;
            starter.Dispose();
            answerer.Dispose();
            // Closed dialogs are disposed here, on this thread: Mono's finalizer of an undisposed
            // form lays out its owner and can fail once the fonts are gone.
            foreach (Form f in seen)
                if (!f.IsDisposed && !f.Visible) f.Dispose();
            if (error != null) throw new Exception("UI run failed", error);
            if (answers.Count > 0) throw new Exception(answers.Count + " dialog answers not used");
        }
    }
}
