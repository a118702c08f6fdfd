/*
 * xUnit tests that drive FormMain through the Ui helper to check .ori conversion. Saving writes
 * the .ori source unchanged, and it writes a CSS file with imports inlined, variables resolved and
 * snippets expanded. A ConvertToCss instance keeps its variables between calls and leaves unknown
 * $names and ＊names as they are.
 */
using System.IO;
using Xunit;

namespace CSSGridIE.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void SaveWritesCssWithImportsVariablesAndSnippets()
        {
            string data = Ui.Clean();
            // Judging by the expected output, each ＊name line names the CSS line just before it;
            // the second snippet itself uses $main.
            File.WriteAllText(Path.Combine(data, "cssContextMenuFile2.txt"), "text-align: center;\n＊中央\nborder: 1px solid $main;\n＊枠\n");
            string import = Path.Combine(Ui.Dir("convert"), "base.ori");
            File.WriteAllText(import, "$main: #336699;\n$pad: 4px;\n.base {\n    margin: 0;\n}\n");
            string ori = "@import \"" + import + "\";\n.box {\n    color: $main;\n    padding: $pad;\n    ＊中央;\n    ＊枠;\n}";
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start(false);
                form.richTextBoxHtml.Text = "styleDemo1.css";
                form.richTextBoxCss.Text = ori;
                Ui.Click(form, "btnMod");
                // The .ori file keeps the @import line and every reference verbatim; only the CSS
                // file is converted.
                Assert.Equal(ori, File.ReadAllText(form.filenameOri).TrimEnd());
                // The imported rules come first, and the import's variables resolve $main and $pad
                // inside .box.
                Assert.Equal(".base {\r\n    margin: 0;\r\n}\r\n.box {\r\n    color: #336699;\r\n    padding: 4px;\r\n    text-align: center;\r\n    border: 1px solid #336699;\r\n}",
                    File.ReadAllText(form.filenameCss).TrimEnd());
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void VariablesCarryOverToTheNextCallAndUnknownNamesStay()
        {
            using (Ui ui = new Ui())
            {
                ui.Start();
                ConvertToCss one = new ConvertToCss();
                // Input with only a definition gives "", but $c stays in the instance for the
                // second call.
                Assert.Equal("", one.Convert("$c: red;\n"));
                Assert.Equal("a {\r\ncolor: red;\r\nbackground: $none;\r\n＊なし;\r\n}\r\n", one.Convert("a {\ncolor: $c;\nbackground: $none;\n＊なし;\n}"));
            }
        }
    }
}
