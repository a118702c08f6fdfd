/*
 * Checks the -ms-grid properties the program adds, both from the layout maker panel and from
 * btnOpenSet run over grid CSS typed into the editor. Rule pulls one rule body out of the saved
 * .ori text, and AssertPlace checks the four placement properties in it. AssertIntact checks that
 * repeated runs leave a single copy of each generated marker. Other tests cover a declined
 * overwrite, spanning areas, several containers, unsupported properties and the free mode in which
 * nothing is added.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CSSGridIE.Tests
{
    public class PrefixTests
    {
        /// <summary>
        /// n 番目（0から）の「selector{ ～ }」の中身
        /// </summary>
        private static string Rule(string css, string selector, int n = 0)
        {
            // The pattern is the escaped selector, optional white space, then everything up to the
            // first closing brace, so nested braces cut a body short. For ".a{x} .a {y}" with n =
            // 1 it returns y; too few matches throws.
            return Regex.Matches(css, Regex.Escape(selector) + @"\s*\{([^}]*)\}")[n].Groups[1].Value;
        }

        private static void AssertPlace(string rule, int column, int columnSpan, int row, int rowSpan)
        {
            // The expected strings have no space after the colon, so the generated text must use
            // exactly that form.
            Assert.Contains("-ms-grid-column:" + column + ";", rule);
            Assert.Contains("-ms-grid-column-span:" + columnSpan + ";", rule);
            Assert.Contains("-ms-grid-row:" + row + ";", rule);
            Assert.Contains("-ms-grid-row-span:" + rowSpan + ";", rule);
        }

        [Fact]
        public void LayoutMakerWritesTheGridAndItsIEProperties()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                Ui.Click(form, "toolStripMenuItem6");
                Assert.True(form.panelContena.Visible);
                // 2 rows by 3 columns of 100px by 200px cells, with the responsive option on,
                // gives six items.
                Ui.Get<ComboBox>(form, "combRows").Text = "2";
                Ui.Get<ComboBox>(form, "combColumns").Text = "3";
                Ui.Get<ComboBox>(form, "comboTakasa").Text = "100";
                Ui.Get<ComboBox>(form, "comboHaba").Text = "200";
                Ui.Get<CheckBox>(form, "checkRes").Checked = true;
                Ui.Click(form, "btnMakeCss");
                Assert.Empty(ui.Messages);

                string ori = File.ReadAllText(form.filenameOri);
                string css = File.ReadAllText(form.filenameCss);
                // With no variables in the generated text, the .ori and .css files agree once line
                // endings and trailing space are set aside.
                Assert.Equal(ori.Replace("\r\n", "\n").TrimEnd(), css.Replace("\r\n", "\n").TrimEnd());
                string container = Rule(ori, ".container");
                Assert.Contains("display:-ms-grid;", container);
                Assert.Contains("-ms-grid-rows:100px 100px;", container);
                Assert.Contains("-ms-grid-columns:200px 200px 200px;", container);
                // The second .container rule is the responsive one: one 1fr row per item, six in
                // all.
                Assert.Contains("-ms-grid-rows:1fr 1fr 1fr 1fr 1fr 1fr;", Rule(ori, ".container", 1));
                // Items run row by row, so item5 of a 3-column grid sits at column 2, row 2; in
                // the one-column responsive layout it is at row 5.
                AssertPlace(Rule(ori, ".grid_item5"), 2, 1, 2, 1);
                AssertPlace(Rule(ori, ".grid_item5", 1), 1, 1, 5, 1);
                Assert.Contains("<div class=\"grid_item5\">item5</div>", File.ReadAllText(form.filenameHtml));

                //行を書き足してアイテム追加、続けてもう一度作成
                string row = "\"item4  item5  item6  \" 100px";
                // The new row gives item7 all three columns; btnAddItem places it at column 1 span
                // 3, row 3 in its second rule and adds its div to the page.
                form.richTextBoxCss.Text = form.richTextBoxCss.Text.Replace(row, row + "\n\"item7  item7  item7  \" 100px");
                Ui.Click(form, "btnAddItem");
                ori = File.ReadAllText(form.filenameOri);
                AssertPlace(Rule(ori, ".grid_item7", 1), 1, 3, 3, 1);
                AssertIntact(ori, File.ReadAllText(form.filenameHtml));
                Assert.Contains("<div class=\"grid_item7\">item7</div>", File.ReadAllText(form.filenameHtml));

                // Remaking the layout 3 by 2 over existing CSS asks once about overwriting; with
                // no queued answer it goes ahead and the columns become two 200px tracks.
                Ui.Get<ComboBox>(form, "combRows").Text = "3";
                Ui.Get<ComboBox>(form, "combColumns").Text = "2";
                Ui.Click(form, "btnMakeCss");
                ori = File.ReadAllText(form.filenameOri);
                AssertIntact(ori, File.ReadAllText(form.filenameHtml));
                Assert.Contains("-ms-grid-columns:200px 200px;", Rule(ori, ".container"));
                Assert.Equal(new[] { "CSSの記述があります。上書きされますが、このまま続けますか？" }, ui.Messages);
            }
        }

        /// <summary>
        /// @media の行と生成ブロックがひとつずつあり、ページが &lt;/body&gt; &lt;/html&gt; で終わる
        /// </summary>
        private static void AssertIntact(string ori, string html)
        {
            // Each marker is counted with Single, so a rerun that added a second @media line or
            // block comment would fail here.
            Assert.Single(Regex.Matches(ori, Regex.Escape("@media screen and (max-width: 400px) {")));
            Assert.Single(Regex.Matches(ori, Regex.Escape("/*ここからは主レイアウト分*/")));
            Assert.Single(Regex.Matches(ori, Regex.Escape("/*ここからはレスポンシブ対応分*/")));
            // TrimEnd drops trailing space, so the closing tags joined by CRLF must be the last
            // text of the page.
            Assert.EndsWith("</body>\r\n</html>", html.TrimEnd());
        }

        [Fact]
        public void LayoutMakerChangesNothingWhenDeclinedAndKeepsTheHead()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                // The page has a head and a body with a class attribute, and btnHtml saves it
                // before the layout is made.
                string page = "<html>\n<head>\n<title>t</title>\n</head>\n<body class=\"top\">\n<p>old</p>\n</body>\n</html>";
                form.richTextBoxHtml.Text = page;
                Ui.Click(form, "btnHtml");
                form.richTextBoxCss.Text = ".box {\ncolor: red;\n}";
                Ui.Click(form, "toolStripMenuItem6");
                Ui.Get<ComboBox>(form, "combRows").Text = "1";
                Ui.Get<ComboBox>(form, "combColumns").Text = "2";
                Ui.Get<ComboBox>(form, "comboTakasa").Text = "100";
                Ui.Get<ComboBox>(form, "comboHaba").Text = "200";
                // Answering No to the overwrite question must leave both editors exactly as they
                // were.
                ui.Answers.Enqueue("No");
                Ui.Click(form, "btnMakeCss");
                Assert.Equal(".box {\ncolor: red;\n}", form.richTextBoxCss.Text);
                Assert.Equal(page, form.richTextBoxHtml.Text);

                //body に属性があっても head は残る
                Ui.Click(form, "btnMakeCss");
                string html = File.ReadAllText(form.filenameHtml);
                Assert.Contains("<html>\n<head>\n<title>t</title>\n</head>\n<body class=\"top\">\n<p>old</p>", html.Replace("\r\n", "\n"));
                // A 1 by 2 layout yields items 1 and 2, so grid_item2 is the last div expected.
                Assert.Contains("<div class=\"grid_item2\">item2</div>", html);
            }
        }

        [Fact]
        public void SpanningAreasGetTheirSpansAndASecondRunChangesNothing()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxHtml.Text = "<link href=\"styleDemo1.css\">";
                // head covers columns 1-2 of rows 1-2 and side covers column 3 of rows 1-2.
                // .cell's 1 / 3 and 2 / span 2 give column 1 span 2, row 2 span 2.
                form.richTextBoxCss.Text = string.Join("\n",
                    ".wrap {",
                    "    display: grid;",
                    "    grid-template-areas: \"head head side\" \"head head side\" \"foot foot foot\";",
                    "    grid-template-rows: 50px 50px 30px;",
                    "    grid-template-columns: 1fr 1fr 100px;",
                    "    }",
                    ".head {",
                    "    grid-area: head;",
                    "    }",
                    ".side {",
                    "    grid-area: side;",
                    "    }",
                    ".cell {",
                    "    grid-column: 1 / 3;",
                    "    grid-row: 2 / span 2;",
                    "    align-self: center;",
                    "    }");
                Ui.Click(form, "btnOpenSet");
                string first = File.ReadAllText(form.filenameOri).Replace("\r\n", "\n").TrimEnd();
                Assert.Contains("-ms-grid-rows:50px 50px 30px;", Rule(first, ".wrap"));
                Assert.Contains("-ms-grid-columns:1fr 1fr 100px;", Rule(first, ".wrap"));
                AssertPlace(Rule(first, ".head"), 1, 2, 1, 2);
                AssertPlace(Rule(first, ".side"), 3, 1, 1, 2);
                AssertPlace(Rule(first, ".cell"), 1, 2, 2, 2);
                Assert.Contains("-ms-grid-column-align:center;", Rule(first, ".cell"));
                Assert.False(Ui.Get<Label>(form, "label2").Visible);

                // A second run over its own output must give identical text, and the first run's
                // four msStart markers stay four.
                Ui.Click(form, "btnOpenSet");
                Assert.Equal(first, File.ReadAllText(form.filenameOri).Replace("\r\n", "\n").TrimEnd());
                Assert.Equal(4, Regex.Matches(first, Regex.Escape(form.msStart)).Count);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void EachContainerGetsItsOwnRowsAndColumns()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxHtml.Text = "styleDemo1.css";
                // The grid-template shorthand gives a row height after each area string and the
                // columns after the /; each container must keep its own values.
                form.richTextBoxCss.Text = string.Join("\n",
                    ".page {", "    display: grid;", "    grid-template: \"a b\" 100px / 1fr 1fr;", "    }",
                    ".footer {", "    display: grid;", "    grid-template: \"c d\" 50px / 1fr 1fr;", "    }");
                Ui.Click(form, "btnOpenSet");
                string ori = File.ReadAllText(form.filenameOri);
                Assert.Contains("-ms-grid-rows:100px;", Rule(ori, ".page"));
                Assert.Contains("-ms-grid-columns:1fr 1fr;", Rule(ori, ".page"));
                Assert.Contains("-ms-grid-rows:50px;", Rule(ori, ".footer"));
                Assert.Contains("-ms-grid-columns:1fr 1fr;", Rule(ori, ".footer"));
            }
        }

        [Fact]
        public void PropertiesThatIEHasNotAreReported()
        {
            string file = Path.Combine(Ui.Dir("incompatible"), "gap.ori");
            // grid-gap and grid-auto-flow are reported as soon as the file is dropped, in one
            // message, one per line in the order they appear in the file.
            File.WriteAllText(file, ".wrap {\n    display: grid;\n    grid-gap: 10px;\n    grid-auto-flow: row;\n}\n");
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                Ui.Drop(form.richTextBoxCss, file);
                Assert.Equal(new[] { "IEでは使えないプロパティがあります。\ngrid-gap\ngrid-auto-flow" }, ui.Messages);
            }
        }

        [Fact]
        public void FreeVersionAddsNothing()
        {
            try
            {
                // A first start dated 31 days back precedes this run; the window then starts with
                // AppState.syeaOK false and shows the first message.
                Ui.FirstStart(DateTime.Today.AddDays(-31));
                using (Ui ui = new Ui())
                {
                    FormMain form = ui.Start();
                    Assert.False(AppState.syeaOK);
                    form.richTextBoxHtml.Text = "styleDemo1.css";
                    form.richTextBoxCss.Text = ".wrap {\n    display: grid;\n}";
                    // The two attempts produce a single refusal message between them, the panel
                    // stays hidden, and no -ms-grid text reaches the .ori file.
                    Ui.Click(form, "btnOpenSet");
                    Ui.Click(form, "toolStripMenuItem6");
                    Assert.False(form.panelContena.Visible);
                    Assert.Equal(new[] {
                        "フリーウェアバージョンで起動します。\n（IEベンダープレフィックス追加、レイアウト作成/変更機能は使用できません。）",
                        "フリーウェアバージョンではこの機能は使えません。" }, ui.Messages);
                    Assert.DoesNotContain("-ms-grid", File.ReadAllText(form.filenameOri));
                }
            }
            finally
            {
                // FirstStart(null) in finally removes the dated first start for later tests, even
                // when an assertion fails.
                Ui.FirstStart(null);
            }
        }
    }
}
