/*
 * Drives the program like a user during tests. Start optionally wipes DATA and DEMO, shows
 * FormMain and pumps messages; static helpers reach fields by reflection to read them, click
 * buttons and menu items, or simulate file drops. A Windows Forms timer ticking every 50 ms finds
 * modal forms, records their msgbox_text, and answers each once by clicking the button named by
 * the next queued answer, or OK or Yes by default. The timer fires from the message loop, so it
 * also runs inside a dialog's modal loop. Dispose closes every open form and disposes the forms
 * Start made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CSSGridIE.Tests
{
    /// <summary>
    /// テスト用の操作役。プログラムを起動し、出てきたダイアログにユーザーと同じように答える。
    /// </summary>
    sealed class Ui : IDisposable
    {
        /// <summary>
        /// 表示されたメッセージ
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// 次のダイアログで押すボタン。空なら OK か Yes（ファイルを開くダイアログは Open）。
        /// </summary>
        public readonly Queue<string> Answers = new Queue<string>();
        /// <summary>
        /// ファイルを開くダイアログのファイル名欄に入力するパス
        /// </summary>
        public string FileName;

        /// <summary>
        /// Tick is raised on the UI thread, so it may touch the dialog's controls directly.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Keeps a dialog still open on a later tick from taking a second queued answer.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// Forms made by Start; Dispose disposes them after closing all open forms.
        /// </summary>
        private readonly List<Form> opened = new List<Form>();

        /// <summary>
        /// Gives an empty folder under work in the startup folder, deleting any earlier one of that
        /// name, so each test begins without files from a previous run.
        /// </summary>
        public static string Dir(string name)
        {
            string dir = Path.Combine(Application.StartupPath, "work", name);
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            return dir;
        }

        public Ui()
        {
            this.timer.Interval = 50;
            this.timer.Tick += this.Tick;
            this.timer.Start();
        }

        /// <summary>
        /// プログラムを起動する。clean なら DATA、DEMO と設定のない、初めての起動。
        /// </summary>
        public FormMain Start(bool clean = true)
        {
            if (clean)
            {
                // Skipped when clean is false, so a test can reuse the DATA, DEMO and settings
                // written by an earlier start.
                Clean();
            }
            FormMain form = new FormMain();
            this.opened.Add(form);
            form.Show();
            // Lets queued messages be handled before the form is returned.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// DATA と DEMO を消す（設定ファイルも消える）。DATA だけは空で作り直す。
        /// </summary>
        public static string Clean()
        {
            foreach (string dir in new[] { "DATA", "DEMO" })
            {
                if (Directory.Exists(Path.Combine(Application.StartupPath, dir)))
                {
                    Directory.Delete(Path.Combine(Application.StartupPath, dir), true);
                }
            }
            // DATA is recreated empty and its full path returned; DEMO stays absent.
            return Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DATA")).FullName;
        }

        /// <summary>
        /// 試用期間の初回起動日の記録を書き換える。null なら消す（次の起動が初回になる）。
        /// </summary>
        public static void FirstStart(DateTime? day)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\CSSGridIE"))
            {
                if (day == null)
                {
                    // Passing false keeps a missing value from throwing.
                    rk.DeleteValue("css", false);
                }
                else
                {
                    rk.SetValue("css", day.Value.ToString("yyyy-MM-dd"));
                }
            }
        }

        /// <summary>
        /// Reads an instance field, public or not, by name; an unknown name makes GetField return
        /// null and ends in a NullReferenceException.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Click(object form, string name)
        {
            object item = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
            // Menu and toolbar items are ToolStripItems; any other field is cast to Button, which
            // throws for other control types.
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
            // Pumps messages so work queued by the click runs before the test checks results.
            Application.DoEvents();
        }

        /// <summary>
        /// メニューの子項目（実行時に作られるもの）を文字で選んでクリック
        /// </summary>
        public static void ClickSub(object form, string menu, string text)
        {
            // First throws if no child item has exactly that text.
            Get<ToolStripMenuItem>(form, menu).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// エディタにファイルをドロップする
        /// </summary>
        public static void Drop(Control target, string path)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
            DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
            // OnDragEnter and OnDragDrop are protected, so they are invoked by reflection;
            // DragEnter runs first so its handler can set the effect the drop then sees.
            typeof(Control).GetMethod("OnDragEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
            Application.DoEvents();
        }

        private void Tick(object sender, EventArgs e)
        {
            // ToArray copies the list because clicking a button can close a form and change
            // OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.Modal == false || this.answered.Contains(form))
                {
                    continue;
                }
                this.answered.Add(form);
                // Only forms with a msgbox_text field add to Messages; the file dialog and other
                // modal forms are answered without a record.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    this.Messages.Add((string)text.GetValue(form));
                }
                // Each dialog takes one queued answer; null means the default button.
                string answer = this.Answers.Count > 0 ? this.Answers.Dequeue() : null;
                if (form.Text == "Open")
                {
                    //ファイル名欄に入力
                    ComboBox name = All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    name.Text = this.FileName;
                    // A queued answer wins; otherwise a set FileName opens and a null one cancels.
                    answer = answer ?? (this.FileName == null ? "Cancel" : "Open");
                }
                // With no answer, the first button reading OK or Yes is clicked; First throws if
                // the dialog has none.
                All(form).OfType<Button>().First(b => answer == null ? (b.Text == "OK" || b.Text == "Yes") : b.Text == answer).PerformClick();
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each control before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

        public void Dispose()
        {
            // Copied so Close can remove forms from OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Close();
            }
            foreach (Form form in this.opened)
            {
                form.Dispose();
            }
            // Disposing the timer stops its ticks, so it answers no dialogs in later tests.
            this.timer.Dispose();
        }
    }
}
