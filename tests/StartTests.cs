using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CSSGridIE.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartInCleanFolderMakesDataDemoAndMenuFiles()
        {
            using (Ui ui = new Ui())
            {
                FormMain form = ui.Start();
                string root = Application.StartupPath;
                Assert.True(Directory.Exists(Path.Combine(root, "DEMO", "img")));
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
                Assert.Equal("CSSGridIE（ 編集中 styleDemo1.ori）", form.Text);
                Assert.Empty(ui.Messages);
            }
        }
    }
}
