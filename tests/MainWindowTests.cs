/*
 * Exercises the main window's two editors end to end: reading and saving stylesheet and page
 * files, dropped files, search, clipboard commands, snippet and selector menus, colour tools and
 * mouse presses. Each test starts a window through Ui, acts on named controls or menu items, then
 * checks editor text, files on disk and the messages collected in ui.Messages. A stylesheet is
 * kept as a pair: the .ori file holds the text as typed, with $ variables and ＊ markers, and the
 * .css file beside it holds the expanded result that btnMod writes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CSSGridIE.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ReadCssOpensCssAndOriAndRefusesOtherTypes()
        {
            // A .css, an .ori and an upper-case .CSS file are prepared so the one read button is
            // tried on both accepted and refused names.
            string dir = Ui.Dir("readcss");
            File.WriteAllText(Path.Combine(dir, "a.css"), ".box {\ncolor: red;\n}\n");
            File.WriteAllText(Path.Combine(dir, "b.ori"), ".ori {\nmargin: 0;\n}\n");
            File.WriteAllText(Path.Combine(dir, "c.CSS"), ".upper {\n}\n");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                ui.FileName = Path.Combine(dir, "a.css");
                Ui.Click(form, "btnReadCss");
                Assert.Contains("color: red;", form.richTextBoxCss.Text);
                Assert.Equal(Path.Combine(dir, "a.css"), form.filenameCss);
                // Reading a.css also leaves an a.ori file beside it, which a later check shows is
                // empty.
                Assert.True(File.Exists(Path.Combine(dir, "a.ori")));

                ui.FileName = Path.Combine(dir, "b.ori");
                Ui.Click(form, "btnReadCss");
                Assert.Contains("margin: 0;", form.richTextBoxCss.Text);
                // Reading an .ori points filenameCss at the .css of the same name, here b.css,
                // which did not exist before.
                Assert.Equal(Path.Combine(dir, "b.css"), form.filenameCss);
                // Puts the stylesheet's file name into the page editor before saving, as the other
                // save tests here also do.
                form.richTextBoxHtml.Text = "b.css";
                form.richTextBoxCss.Text = "$m: 0;\n.ori {\nmargin: $m;\n}";
                Ui.Click(form, "btnMod");
                // The window title ends with the .ori name; the save keeps $m in b.ori while b.css
                // gets the value 0.
                Assert.EndsWith("b.ori）", form.Text);
                Assert.Contains("margin: $m;", File.ReadAllText(Path.Combine(dir, "b.ori")));
                Assert.Contains("margin: 0;", File.ReadAllText(Path.Combine(dir, "b.css")));
                // a.ori stays empty: saving the b pair does not touch the file made when a.css was
                // read.
                Assert.Equal("", File.ReadAllText(Path.Combine(dir, "a.ori")));

                ui.FileName = Path.Combine(dir, "c.CSS");
                Ui.Click(form, "btnReadCss");
                // The extension check is case-sensitive: c.CSS is refused with one message, and
                // the editor keeps the text it had before.
                Assert.Equal(new[] { "読みだしたファイルが誤っています。" }, ui.Messages);
                Assert.Contains("margin: $m;", form.richTextBoxCss.Text);
            }
        }

        [Fact]
        public void SaveWritesOriAndCssAndStopsOnUnbalancedBraces()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                // A fresh start points the stylesheet at the demo styleDemo1.css.
                Assert.EndsWith("styleDemo1.css", form.filenameCss);
                form.richTextBoxHtml.Text = "<link href=\"styleDemo1.css\">";
                form.richTextBoxCss.Text = ".box {\ncolor: red;\n}";
                // A save with balanced braces writes the same rule to both filenameOri and
                // filenameCss and raises no message.
                Ui.Click(form, "btnMod");
                Assert.Contains("color: red;", File.ReadAllText(form.filenameOri));
                Assert.Contains("color: red;", File.ReadAllText(form.filenameCss));
                Assert.Empty(ui.Messages);

                // One missing closing brace and then one extra closing brace each stop the save
                // with their own message, both giving a count of 1.
                form.richTextBoxCss.Text = ".box {\ncolor: blue;\n";
                Ui.Click(form, "btnMod");
                form.richTextBoxCss.Text = ".box {\ncolor: blue;\n}\n}";
                Ui.Click(form, "btnMod");
                Assert.Equal(new[] {
                    "「}」が1個足りないか「{」が1個多いです。CSSの｛ ｝は正しく記述してください。",
                    "「{」が1個足りないか「}」が1個多いです。CSSの｛ ｝は正しく記述してください。" }, ui.Messages);
                // Neither refused save reached disk, so both files still hold the red version.
                Assert.DoesNotContain("blue", File.ReadAllText(form.filenameOri));
                Assert.DoesNotContain("blue", File.ReadAllText(form.filenameCss));
            }
        }

        [Fact]
        public void HtmlOpensSavesAndRefusesOtherTypes()
        {
            string dir = Ui.Dir("html");
            string page = Path.Combine(dir, "page.html");
            File.WriteAllText(page, "<html><body>old</body></html>");
            File.WriteAllText(Path.Combine(dir, "page.txt"), "text");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                ui.FileName = page;
                // ui.FileName is the path the open dialog hands back; txtNowHtml then shows only
                // the file name, not the folder.
                Ui.Click(form, "btnOpenHtml");
                Assert.Equal("<html><body>old</body></html>", form.richTextBoxHtml.Text);
                Assert.Equal("page.html", Ui.Get<TextBox>(form, "txtNowHtml").Text);

                form.richTextBoxHtml.Text = "<html><body>new styleDemo1.css</body></html>";
                // btnHtml writes the editor text back to the opened page unchanged.
                Ui.Click(form, "btnHtml");
                Assert.Equal("<html><body>new styleDemo1.css</body></html>", File.ReadAllText(page));

                ui.FileName = Path.Combine(dir, "page.txt");
                Ui.Click(form, "btnOpenHtml");
                Assert.Equal(new[] { "読みだしたファイルはhtmlファイルではありません。" }, ui.Messages);
                // The .txt file is refused, and filenameHtml still names page.html.
                Assert.Equal(page, form.filenameHtml);
            }
        }

        [Fact]
        public void DroppedFilesOpenInEitherEditor()
        {
            string dir = Ui.Dir("drop");
            File.WriteAllText(Path.Combine(dir, "drop.ori"), ".drop {\npadding: 1px;\n}\n");
            File.WriteAllText(Path.Combine(dir, "drop.htm"), "<p>dropped</p>");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                // The target decides the editor: the .ori goes into the stylesheet editor and
                // becomes filenameOri, and the .htm goes into the page editor.
                Ui.Drop(form.richTextBoxCss, Path.Combine(dir, "drop.ori"));
                Ui.Drop(form.richTextBoxHtml, Path.Combine(dir, "drop.htm"));
                Assert.Contains("padding: 1px;", form.richTextBoxCss.Text);
                Assert.Equal(Path.Combine(dir, "drop.ori"), form.filenameOri);
                Assert.Equal("<p>dropped</p>", form.richTextBoxHtml.Text);

                // The demo stylesheet is read first, to prove that saving the dropped pair writes
                // drop.css next to drop.ori and leaves the demo file as it was.
                string demoCss = File.ReadAllText(Path.Combine(Application.StartupPath, "DEMO", "styleDemo1.css"));
                form.richTextBoxHtml.Text = "drop.css";
                // $main is replaced by #ff0000 in the .css only; the .ori keeps the variable.
                form.richTextBoxCss.Text = "$main: #ff0000;\n.box {\ncolor: $main;\n}";
                Ui.Click(form, "btnMod");
                Assert.Contains("color: $main;", File.ReadAllText(Path.Combine(dir, "drop.ori")));
                Assert.Contains("color: #ff0000;", File.ReadAllText(Path.Combine(dir, "drop.css")));
                Assert.Equal(demoCss, File.ReadAllText(Path.Combine(Application.StartupPath, "DEMO", "styleDemo1.css")));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void SearchSelectsTheNextMatchAndTellsWhenNoneIsLeft()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                // In this text the two matches of foo start at 2 and 8. From caret 0, the first
                // search selects offset 2, the second selects offset 8 with length 3, and the
                // third finds nothing further and reports it.
                form.richTextBoxCss.Text = "a\nfoo\nb\nfoo";
                form.richTextBoxCss.SelectionStart = 0;
                Ui.Get<TextBox>(form, "txtSearch").Text = "foo";
                Ui.Click(form, "btnSearchCss");
                Assert.Equal(2, form.richTextBoxCss.SelectionStart);
                Ui.Click(form, "btnSearchCss");
                Assert.Equal(8, form.richTextBoxCss.SelectionStart);
                Assert.Equal(3, form.richTextBoxCss.SelectionLength);
                Ui.Click(form, "btnSearchCss");
                Assert.Equal(new[] { "fooは見つかりませんでした" }, ui.Messages);
            }
        }

        [Fact]
        public void CopyPasteAndSelectAllInBothEditors()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxCss.Text = "abc";
                // Copying the first two characters of abc gives ab; pasting at offset 3 gives
                // abcab, and select-all then covers all 5 characters.
                form.richTextBoxCss.Select(0, 2);
                Ui.Click(form, "コピーToolStripMenuItem");
                Assert.Equal("ab", Clipboard.GetText());
                form.richTextBoxCss.Select(3, 0);
                Ui.Click(form, "貼り付けToolStripMenuItem");
                Assert.Equal("abcab", form.richTextBoxCss.Text);
                Ui.Click(form, "全選択ToolStripMenuItem");
                Assert.Equal(5, form.richTextBoxCss.SelectionLength);

                form.richTextBoxHtml.Text = "<p>";
                form.richTextBoxHtml.Select(0, 3);
                // toolStripMenuItem2, 3 and 4 act as copy, paste and select-all for the page
                // editor: copying <p> and pasting it at 0 gives <p><p>, length 6.
                Ui.Click(form, "toolStripMenuItem2");
                form.richTextBoxHtml.Select(0, 0);
                Ui.Click(form, "toolStripMenuItem3");
                Assert.Equal("<p><p>", form.richTextBoxHtml.Text);
                Ui.Click(form, "toolStripMenuItem4");
                Assert.Equal(6, form.richTextBoxHtml.SelectionLength);
            }
        }

        [Fact]
        public void MenusInsertSnippetsMarkersTagsAndSelectors()
        {
            // Ui.Clean returns the folder for the menu files; the three files written here become
            // the submenus that the ClickSub calls below pick from, once the window starts with
            // Start(false).
            string data = Ui.Clean();
            File.WriteAllText(Path.Combine(data, "cssContextMenuFile.txt"), "color: red;\n");
            // In the multi-line file, a line starting with ＊ names the block above it, so the
            // submenu item 中央 inserts the .center rule.
            File.WriteAllText(Path.Combine(data, "cssContextMenuFile2.txt"), ".center {\ntext-align: center;\n}\n＊中央\n");
            File.WriteAllText(Path.Combine(data, "htmlContextMenuFile.txt"), "<b></b>\n<br>\n");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start(false);
                form.richTextBoxCss.Text = "";
                Ui.ClickSub(form, "cSSの挿入ToolStripMenuItem", "color: red;");
                Assert.Equal("color: red;", form.richTextBoxCss.Text.Trim());
                form.richTextBoxCss.Text = "";
                Ui.ClickSub(form, "複数行CSS挿入ToolStripMenuItem", "中央");
                Assert.Contains("text-align: center;", form.richTextBoxCss.Text);
                form.richTextBoxCss.Text = ".menu {\n}\n#top {\n}\n";
                form.richTextBoxCss.Select(form.richTextBoxCss.TextLength, 0);
                // Inserting by name at the end of the stylesheet saves both files: the .ori keeps
                // the ＊中央; marker and the .css gets the expanded text-align rule.
                Ui.ClickSub(form, "toolStripMenuItem24", "中央");
                Assert.Contains("＊中央;", File.ReadAllText(form.filenameOri));
                Assert.Contains("text-align: center;", File.ReadAllText(form.filenameCss));

                form.richTextBoxHtml.Text = "word";
                form.richTextBoxHtml.Select(0, 4);
                // <b></b> wraps the selected word; <br>, which has no closing part, is inserted at
                // the caret.
                Ui.ClickSub(form, "登録タグToolStripMenuItem", "<b></b>");
                Assert.Equal("<b>word</b>", form.richTextBoxHtml.Text);
                form.richTextBoxHtml.Select(0, 0);
                Ui.ClickSub(form, "登録タグToolStripMenuItem", "<br>");
                Assert.Equal("<br><b>word</b>", form.richTextBoxHtml.Text);

                // Switching to tab 1 and raising OnClick through reflection makes the selector
                // menu offer .menu and #top from the stylesheet text.
                form.tabControl1.SelectedIndex = 1;
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form.tabControl1, new object[] { EventArgs.Empty });
                form.richTextBoxHtml.Text = "";
                Ui.ClickSub(form, "セレクタ挿入ToolStripMenuItem", ".menu");
                Ui.ClickSub(form, "セレクタ挿入ToolStripMenuItem", "#top");
                // A class selector becomes a div with class and an id selector becomes a div with
                // id, appended in click order.
                Assert.Equal("<div class=\"menu\"></div><div id=\"top\"></div>", form.richTextBoxHtml.Text);
            }
        }

        [Fact]
        public void ColourOnTheCaretLineIsCheckedAndChanged()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxCss.Text = ".a {\ncolor: #f00;\n}";
                // Offset 8 lies inside the color line of the rule; the check paints labelColor
                // with 255,0,0, the colour that #f00 expands to.
                form.richTextBoxCss.Select(8, 0);
                Ui.Click(form, "toolStripMenuItem8");
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Ui.Get<Label>(form, "labelColor").BackColor.ToArgb());

                form.richTextBoxCss.Select(8, 0);
                // With no queued answer, the change rewrites the short form on that line as
                // #FF0000.
                Ui.Click(form, "toolStripMenuItem7");
                Assert.Contains("color: #FF0000;", form.richTextBoxCss.Text);

                //キャンセルなら行もファイルもそのまま
                form.richTextBoxCss.Select(form.richTextBoxCss.Text.IndexOf("#FF0000"), 0);
                // Answers queues the reply to the next question that the change asks.
                ui.Answers.Enqueue("Cancel");
                Ui.Click(form, "toolStripMenuItem7");
                Assert.Contains("color: #FF0000;", form.richTextBoxCss.Text);
                Assert.Contains("color: #FF0000;", File.ReadAllText(form.filenameOri));

                //id セレクタは色ではない
                form.richTextBoxCss.Text = "#main {\ncolor: #f00;\n}";
                // Caret 1 sits inside #main on the first line. The check and the change both
                // refuse it with the same message, counted twice, and the selector is not
                // rewritten.
                form.richTextBoxCss.Select(1, 0);
                Ui.Click(form, "toolStripMenuItem8");
                form.richTextBoxCss.Select(1, 0);
                Ui.Click(form, "toolStripMenuItem7");
                Assert.Equal(2, ui.Messages.Count(m => m == "その行には色はありません。"));
                Assert.StartsWith("#main {", form.richTextBoxCss.Text);
            }
        }

        [Fact]
        public void PressInTheStylesheetEditorLeavesThePageAsItIs()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                // Reflection reaches the protected OnMouseDown, so the press at x 30, y 40 can be
                // raised without a real mouse.
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 30, 40, 0);
                System.Reflection.MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                form.richTextBoxHtml.Text = "<p>one</p>";
                // Two presses with different page text and selections show that the page editor's
                // text is left as set, while labelColor moves to the press's x of 30.
                form.richTextBoxHtml.Select(6, 4);
                onMouseDown.Invoke(form.richTextBoxCss, new object[] { press });
                form.richTextBoxHtml.Text = "<div>two</div>";
                form.richTextBoxHtml.Select(8, 6);
                onMouseDown.Invoke(form.richTextBoxCss, new object[] { press });
                Assert.Equal("<div>two</div>", form.richTextBoxHtml.Text);
                Assert.Equal(30, Ui.Get<Label>(form, "labelColor").Left);
            }
        }
    }
}
