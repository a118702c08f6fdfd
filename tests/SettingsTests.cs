/*
 * Checks settings and state that must survive a restart of the program. ClickAndWaitForRestart
 * presses a button that restarts the program and waits for the restarted program to leave a mark
 * file. Start(false) then opens a window that should show the saved look, menu files, window
 * bounds, paths and options. The last test loads a demo project from the combo box and exports it
 * to a desktop folder chosen through an environment variable.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CSSGridIE.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// ボタンを押し、プログラムがもう一度起動されるのを待つ
        /// </summary>
        private static void ClickAndWaitForRestart(FormMain form, string button)
        {
            // The environment variable carries the mark path only while the click runs; finally
            // clears it, so later starts do not see it.
            string mark = Path.Combine(Ui.Dir("restart"), "mark");
            Environment.SetEnvironmentVariable(TestProgram.RestartMark, mark);
            try
            {
                Ui.Click(form, button);
            }
            finally
            {
                Environment.SetEnvironmentVariable(TestProgram.RestartMark, null);
            }
            // Polls every 100 ms for up to 300 tries, about 30 seconds, before failing; by then
            // the old form must also be disposed.
            for (int i = 0; i < 300 && !File.Exists(mark); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(mark));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SettingsPanelChangesTheLookAndItsMenuFilesAreUsedAfterTheRestart()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                Ui.Click(form, "btnSet");
                Assert.True(Ui.Get<Panel>(form, "panelSet").Visible);
                Ui.Get<CheckBox>(form, "checkBtun").Checked = true;
                Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
                Ui.Get<CheckBox>(form, "checkBox2").Checked = true;
                Ui.Get<CheckBox>(form, "checkBold").Checked = true;
                // At size 20 the editor font changes at once; it is set back to 12 before closing,
                // so the restarted window is checked for 12.
                Ui.Get<NumericUpDown>(form, "numericUpDown1").Value = 20;
                Assert.Equal(Color.Black.ToArgb(), form.richTextBoxCss.BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(199, 255, 255).ToArgb(), form.btnMod.ForeColor.ToArgb());
                Assert.True(form.richTextBoxHtml.WordWrap);
                Assert.Equal(20f, form.richTextBoxCss.Font.Size);
                Assert.True(form.richTextBoxCss.Font.Bold);
                Ui.Get<NumericUpDown>(form, "numericUpDown1").Value = 12;

                Ui.Get<TextBox>(form, "txtCsslCon").Text = "margin: 0;";
                Ui.Get<TextBox>(form, "txthtmlCon").Text = "<i></i>";
                // A ＊ line in the multi-line snippet box names the lines above it; after the
                // restart, dicConMenyu maps 余白なし to padding: 0; with its CRLF.
                Ui.Get<TextBox>(form, "txtCsslCon2").Text = "padding: 0;\r\n＊余白なし";
                ClickAndWaitForRestart(form, "btnSetClose");
                // btnSetClose has written the single-line snippet box to
                // DATA/cssContextMenuFile.txt exactly as typed.
                Assert.Equal("margin: 0;", File.ReadAllText(Path.Combine(Application.StartupPath, "DATA", "cssContextMenuFile.txt")));

                form = ui.Start(false);
                Assert.Equal(new[] { "margin: 0;" }, Ui.Get<ToolStripMenuItem>(form, "cSSの挿入ToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "<i></i>" }, Ui.Get<ToolStripMenuItem>(form, "登録タグToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("padding: 0;\r\n", form.dicConMenyu["余白なし"]);
                // The black background and bold fonts chosen before the restart are still in
                // effect.
                Assert.Equal(Color.Black.ToArgb(), form.richTextBoxCss.BackColor.ToArgb());
                Assert.Equal(12f, form.richTextBoxCss.Font.Size);
                Assert.True(form.richTextBoxCss.Font.Bold);
                Assert.True(form.richTextBoxHtml.Font.Bold);
            }
        }

        [Fact]
        public void WindowPathsAndOptionsAreKeptAcrossARestart()
        {
            string dir = Ui.Dir("keep");
            File.WriteAllText(Path.Combine(dir, "own.css"), ".own {\n}\n");
            File.WriteAllText(Path.Combine(dir, "own.html"), "<p>own</p>");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                Ui.Get<CheckBox>(form, "checkOutside").Checked = true;
                ui.FileName = Path.Combine(dir, "own.css");
                Ui.Click(form, "btnReadCss");
                ui.FileName = Path.Combine(dir, "own.html");
                Ui.Click(form, "btnOpenHtml");
                Ui.Get<CheckBox>(form, "checkBoxComboSort").Checked = true;
                // Bounds, the opened .css and .html files, and the sort option are set before the
                // restart and compared after it.
                form.Bounds = new Rectangle(120, 80, 900, 600);
                ClickAndWaitForRestart(form, "btnReStart");

                form = ui.Start(false);
                Assert.Equal(new Rectangle(120, 80, 900, 600), form.Bounds);
                Assert.Equal(Path.Combine(dir, "own.css"), form.filenameCss);
                // The expected .ori path is the folder joined to own.ori with a / separator.
                Assert.Equal(dir + "/own.ori", form.filenameOri);
                Assert.Equal("<p>own</p>", form.richTextBoxHtml.Text);
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxComboSort").Checked);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void DemoProjectsLoadAndExport()
        {
            string desktop = Ui.Dir("desktop");
            // XDG_DESKTOP_DIR points the desktop at a test folder, so the export lands in its
            // CSSGRID subfolder.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                string demo = Path.Combine(Application.StartupPath, "DEMO");
                // Demo 2 files and an image are written into the DEMO folder; index 1 of comboBox1
                // loads the demo 2 pair into the editors.
                File.WriteAllText(Path.Combine(demo, "styleDemo2.ori"), ".two {\n}\n");
                File.WriteAllText(Path.Combine(demo, "htmlDemo2.htm"), "<p>two</p>");
                File.WriteAllText(Path.Combine(demo, "img", "logo.png"), "png");
                Ui.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
                Assert.Contains(".two {", form.richTextBoxCss.Text);
                Assert.Equal("<p>two</p>", form.richTextBoxHtml.Text);

                try
                {
                    Ui.Click(form, "btnCopy");
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    //コピーの後、フォルダを開くのはデスクトップの仕事。Mono ではそれができない。
                }
                // The export copies the .ori as it is, a generated .css beside it, the page and
                // the img subfolder.
                Assert.Equal(".two {\n}\n", File.ReadAllText(Path.Combine(desktop, "CSSGRID", "styleDemo2.ori")));
                Assert.True(File.Exists(Path.Combine(desktop, "CSSGRID", "styleDemo2.css")));
                Assert.Equal("<p>two</p>", File.ReadAllText(Path.Combine(desktop, "CSSGRID", "htmlDemo2.htm")));
                Assert.True(File.Exists(Path.Combine(desktop, "CSSGRID", "img", "logo.png")));
            }
        }
    }
}
