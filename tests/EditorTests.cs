/*
 * UI tests on FormMain. Picking a selector in ExtCombo moves the caret to that selector's line,
 * with and without sorting. The CSS and HTML temporary-save menu items restore the saved text.
 * After ten save pairs, copies exist in DATA\tempCss.txt and DATA\tempHtml.txt, and none exist
 * before.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CSSGridIE.Tests
{
    public class EditorTests
    {
        private static int CaretLine(FormMain form)
        {
            // Counts the '\n' characters before the caret, so the first line is 1.
            return form.richTextBoxCss.Text.Substring(0, form.richTextBoxCss.SelectionStart).Count(c => c == '\n') + 1;
        }

        private static void Jump(FormMain form, string selector)
        {
            // DoEvents lets queued UI messages be processed before the caret is read.
            form.ExtCombo.SelectedIndex = form.ExtCombo.Items.IndexOf(selector);
            Application.DoEvents();
        }

        [Fact]
        public void JumpPutsTheCaretOnTheSelectorsLineSortedOrNot()
        {
            string[] lines = Enumerable.Repeat("margin: 0;", 200).ToArray();
            lines[4] = ".zeta {";
            lines[5] = "}";
            lines[119] = "#alpha {";
            lines[120] = "}";
            lines[149] = ".mid {";
            lines[150] = "}";
            lines[189] = ".zeta {";
            lines[190] = "}";
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxHtml.Text = "styleDemo1.css";
                form.richTextBoxCss.Text = string.Join("\n", lines);
                Ui.Click(form, "btnMod");
                // Unsorted, the combo lists the selectors in file order, duplicates included.
                Assert.Equal(new[] { ".zeta {", "#alpha {", ".mid {", ".zeta {" }, form.ExtCombo.Items.Cast<string>());
                Jump(form, "#alpha {");
                Assert.Equal(120, CaretLine(form));
                Jump(form, ".mid {");
                Assert.Equal(150, CaretLine(form));
                form.ExtCombo.SelectedIndex = 3;
                Application.DoEvents();
                Assert.Equal(5, CaretLine(form));

                // The sort box is checked, and the form is then reopened with ui.Start(false), so
                // the sorted order comes from the saved state.
                Ui.Get<CheckBox>(form, "checkBoxComboSort").Checked = true;
                form.Close();
                form = ui.Start(false);
                // Sorted by text, "#alpha" comes before the "." selectors, and jumps still reach
                // the original lines.
                Assert.Equal(new[] { "#alpha {", ".mid {", ".zeta {", ".zeta {" }, form.ExtCombo.Items.Cast<string>());
                Jump(form, ".mid {");
                Assert.Equal(150, CaretLine(form));
                Jump(form, "#alpha {");
                Assert.Equal(120, CaretLine(form));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TemporarySaveIsReadBackIntoEachEditor()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxCss.Text = "before";
                // Reading back before anything has been saved leaves the editor text unchanged.
                Ui.Click(form, "一時保存読出ToolStripMenuItem");
                Assert.Equal("before", form.richTextBoxCss.Text);

                form.richTextBoxCss.Text = "saved css";
                Ui.Click(form, "一時保存ToolStripMenuItem");
                form.richTextBoxCss.Text = "edited";
                Ui.Click(form, "一時保存読出ToolStripMenuItem");
                Assert.Equal("saved css", form.richTextBoxCss.Text);

                form.richTextBoxHtml.Text = "<p>saved</p>";
                // The HTML editor uses the menu items whose names end in "1".
                Ui.Click(form, "一時保存ToolStripMenuItem1");
                form.richTextBoxHtml.Text = "<p>edited</p>";
                Ui.Click(form, "一時保存読出ToolStripMenuItem1");
                Assert.Equal("<p>saved</p>", form.richTextBoxHtml.Text);
            }
        }

        [Fact]
        public void EveryTenthSaveKeepsATemporaryCopy()
        {
            string copyCss = Path.Combine(Application.StartupPath, "DATA", "tempCss.txt");
            string copyHtml = Path.Combine(Application.StartupPath, "DATA", "tempHtml.txt");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxCss.Text = ".tenth {\n}";
                form.richTextBoxHtml.Text = "<p>tenth styleDemo1.css</p>";
                // Saves 1 to 9 leave no copy, which is checked at the top of each pass; the copies
                // appear only after the tenth pair.
                for (int i = 1; i <= 10; i++)
                {
                    Assert.False(File.Exists(copyCss) || File.Exists(copyHtml));
                    Ui.Click(form, "btnMod");
                    Ui.Click(form, "btnHtml");
                }
                Assert.Contains(".tenth {", File.ReadAllText(copyCss));
                // The HTML copy must match the editor text exactly, while the CSS copy only needs
                // to contain the rule.
                Assert.Equal("<p>tenth styleDemo1.css</p>", File.ReadAllText(copyHtml));
                Assert.Empty(ui.Messages);
            }
        }
    }
}
