/*
 * Drives the dialog for a page title and description from the main window's menu item, and checks
 * the page file it writes. Open and Enter wrap one round trip through the dialog. The test enters
 * values twice, then reopens the main window to see the dialog fill itself from what was saved.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CSSGridIE.Tests
{
    public class FormInpHtmlTests
    {
        /// <summary>
        /// Single throws unless exactly one FormInpHtml is open, so each earlier dialog must
        /// already be closed when this is called.
        /// </summary>
        private static FormInpHtml Open(FormMain form)
        {
            Ui.Click(form, "タイトル挿入ToolStripMenuItem");
            return Application.OpenForms.OfType<FormInpHtml>().Single();
        }

        private static void Enter(FormMain form, string title, string description)
        {
            FormInpHtml input = Open(form);
            Ui.Get<TextBox>(input, "txtTitle").Text = title;
            Ui.Get<TextBox>(input, "txtDescription").Text = description;
            Ui.Click(input, "btnOK");
            // OK must close and dispose the dialog; a dialog still open would make the next Open
            // find two forms and fail.
            Assert.True(input.IsDisposed);
        }

        [Fact]
        public void TitleAndDescriptionGoIntoTheHeadOnceAndAreKept()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                form.richTextBoxHtml.Text = "<html>\n <head>\n    <title>ここにタイトルを記入</title>\n    <link rel=\"stylesheet\" href=\"styleDemo1.css\"/>\n </head>\n <body>\n </body>\n</html>";
                Enter(form, "最初の題", "最初の説明");
                Enter(form, "次の題", "次の説明");
                // The file on disk, not the editor, is checked, so pressing OK must already have
                // written the page to filenameHtml.
                string page = File.ReadAllText(form.filenameHtml);
                Assert.Single(Regex.Matches(page, "<title>"));
                Assert.Contains("<title>次の題</title>", page);
                Assert.Single(Regex.Matches(page, "<meta name=\"description\" content=\"次の説明\">"));
                Assert.DoesNotContain("ここにタイトルを記入", page);
                Assert.True(page.IndexOf("<meta name") < page.IndexOf("</head>"));
                Assert.Empty(ui.Messages);

                form.Close();
                // The second window is started with Start(false), and its dialog must show the
                // last title and description entered before the close.
                form = ui.Start(false);
                FormInpHtml input = Open(form);
                Assert.Equal("次の題", Ui.Get<TextBox>(input, "txtTitle").Text);
                Assert.Equal("次の説明", Ui.Get<TextBox>(input, "txtDescription").Text);
            }
        }
    }
}
