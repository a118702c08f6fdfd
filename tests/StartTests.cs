/*
 * Checks the program's first start in a clean folder, the regular-expression and number helpers in
 * AppUtils, and the trial-period check against the registry record that Ui.FirstStart writes. The
 * start and trial tests share the startup folder and that record, so they rely on the
 * assembly-wide collection set in TestProgram.cs, which runs the tests one after another.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CSSGridIE.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartInCleanFolderMakesDataDemoAndMenuFiles()
        {
            // Disposing the Ui closes every open form and disposes its dialog-answering timer, so
            // later tests start without leftover windows.
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                string root = Application.StartupPath;
                Assert.True(Directory.Exists(Path.Combine(root, "DEMO", "img")));
                // Five demo pairs numbered 1 to 5 are expected, and demo 1 also has an .ori copy.
                for (int i = 1; i <= 5; i++)
                {
                    Assert.True(File.Exists(Path.Combine(root, "DEMO", "styleDemo" + i + ".css")));
                    Assert.True(File.Exists(Path.Combine(root, "DEMO", "htmlDemo" + i + ".htm")));
                }
                Assert.True(File.Exists(Path.Combine(root, "DEMO", "styleDemo1.ori")));
                foreach (string menu in new[] { "cssContextMenuFile.txt", "cssContextMenuFile2.txt", "htmlContextMenuFile.txt" })
                {
                    Assert.True(File.Exists(Path.Combine(root, "DATA", menu)));
                }
                // The title names styleDemo1.ori, so the first start opens that file for editing.
                Assert.Equal("CSSGridIE（ 編集中 styleDemo1.ori）", form.Text);
                // Empty means no modal dialog carrying msgbox_text appeared during the first
                // start.
                Assert.Empty(ui.Messages);
                //製品版の鍵は作らない。製品版の機能は試用期間の間だけ。
                Assert.DoesNotContain(SetConfig.confirmApk, SetConfig.apk);
            }
        }

        [Fact]
        public void RegularExpressionHelpersGiveTheMatchTheGroupOrNothing()
        {
            Assert.Equal("#fff", AppUtils.SeikiNuku("color: #fff;", "#[0-9a-zA-Z]+"));
            // With group index 2 the second capture is returned: "(.+){(.+)" on "a{b" captures "a"
            // and "b", giving "b".
            Assert.Equal("b", AppUtils.SeikiNuku("a{b", "(.+){(.+)", 2));
            // No match gives an empty string, not null.
            Assert.Equal("", AppUtils.SeikiNuku("color: red;", "#[0-9a-zA-Z]+"));
            // Group 1 of each match is collected in order.
            Assert.Equal(new[] { "a.css", "b.css" }, AppUtils.SeikiNukuMultiList("@import \"a.css\";\n@import \"b.css\";", "@import\\s*\"(.+)\"", 1));
            Assert.Empty(AppUtils.SeikiNukuMultiList("p {\n}", "[$].+", 0));
        }

        [Fact]
        public void ToInt32GivesZeroForTextThatIsNoNumber()
        {
            Assert.Equal(12, AppUtils.ToInt32("12"));
            // "12px" is not a whole integer, so the result is 0 rather than the leading digits.
            Assert.Equal(0, AppUtils.ToInt32("12px"));
        }

        [Fact]
        public void TrialRunsFromTheFirstStartAndEndsAfter31Days()
        {
            try
            {
                // With no record, today counts as the first day: the check returns true with 31
                // days left, and a second call the same day is still true.
                Ui.FirstStart(null);
                int left = 0;
                Assert.True(AppUtils.iaShareOver("css", 31, ref left));
                Assert.Equal(31, left);
                Assert.True(AppUtils.iaShareOver("css", 31, ref left));

                // A first day 31 days back leaves 0 of the 31 days, so the check returns false.
                Ui.FirstStart(DateTime.Today.AddDays(-31));
                Assert.False(AppUtils.iaShareOver("css", 31, ref left));
                Assert.Equal(0, left);
            }
            finally
            {
                // Runs even when an assertion fails, so later tests again see a first start.
                Ui.FirstStart(null);
            }
        }
    }
}
