/*
 * Keeps a CSS editor and an HTML editor in step with files on disk and shows the HTML page in an
 * embedded web browser after each save. The form's load handler restores settings, creates the
 * data folders and placeholder files, fills the combo boxes and the grid property tables, loads
 * the last files, and builds context menus from text files in the DATA folder. The three path
 * fields are shared by every handler: the editable source (.ori), the converted output (.css) and
 * the page (.htm). The CSS save writes the editor text to the .ori path and a converted version to
 * the .css path, then reloads the browser. The closing handler writes the settings back in the
 * same order the load handler reads them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CSSGridIE
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// btnMod_Click sets this to the .ori file's content as it was before that method
        /// overwrites the file, and sets tempMemory2 to the editor text being saved.
        /// </summary>
        string tempMemory = "";
        string tempMemory2 = "";

        /// <summary>
        /// Value of the Win32 edit-control message that scrolls a text box by a number of lines.
        /// </summary>
        public readonly uint EM_LINESCROLL = 0xb6;
        /// <summary>
        /// Page shown in the browser and written by btnHtml_Click; the HTML drop, the HTML open
        /// dialog and the saved settings replace it.
        /// </summary>
        public string filenameHtml = "";
        /// <summary>
        /// Output path for the converted CSS. The drop handler and the .ori branch of
        /// btnReadCss_Click derive it from filenameOri by swapping the extension, so the two
        /// normally share a folder and a base name.
        /// </summary>
        public string filenameCss = "";
        /// <summary>
        /// Path of the editable source that btnMod_Click writes verbatim and that ReadDef loads
        /// into the CSS editor.
        /// </summary>
        public string filenameOri = "";
        public Dictionary<string, string> dicItem = new Dictionary<string, string>();//アイテム編集用
        public Dictionary<string, string> dicItemMedia = new Dictionary<string, string>();

        public string msStart="/* For IE beign */";
        public string msEnd="/* For IE end */";

        public string space2 = "    ";
        public string space = "  ";

        /// <summary>
        /// Each entry holds a standard grid property at index 0 and its -ms- counterpart or
        /// counterparts after it. The grid-column and grid-row entries carry a third name for the
        /// span property. Filled once in FormMain_Load.
        /// </summary>
        public List<string[]> mainListTikan = new List<string[]> { };
        /// <summary>
        /// Grid properties that have no entry in mainListTikan. Filled once in FormMain_Load.
        /// </summary>
        public List<string> incompatibleList = new List<string> { };
        /// <summary>
        /// Rebuilt by MakeComboJump. Each entry is a selector line, an apostrophe, then the 1-based
        /// position of that line in the CSS editor, for example ".box {'12".
        /// </summary>
        public List<string> jumpList = new List<string> { };
        public List<string> mainList = new List<string> { };

        public List<string[]> areasList = new List<string[]> { };
        public List<string> areasItemList = new List<string> { };

        public List<string[]> areasListMedia = new List<string[]> { };
        public List<string> areasItemListMedia = new List<string> { };

        public string msGridColumns = "";
        public string msGridRow = "";
        public List<string> msGridColumnsList = new List<string> { };
        public List<string> msGridRowList = new List<string> { };
        public string msGridColumnsMedia = "";
        public string msGridRowMedia = "";

        public bool getOk = true;
        /// <summary>
        /// Built in code rather than by the designer; FormMain_Load styles it, places it in panel2
        /// and wires its selection handler. MakeComboJump fills it.
        /// </summary>
        public ComboBoxEx ExtCombo = new ComboBoxEx();
        public string otherString = "";

        /// <summary>
        /// Maps a snippet name to its block of CSS lines. MnyuCssAdd2 fills it and
        /// contextMenuCss_Click2 reads it.
        /// </summary>
        public Dictionary<string, string> dicConMenyu = new Dictionary<string, string>();

        private bool menyuCanAdd = true;
        System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();

        /// <summary>
        /// Both editors need AllowDrop set to true, or the DragEnter and DragDrop handlers wired
        /// here are never raised.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();

            this.richTextBoxCss.AllowDrop = true;
            this.richTextBoxCss.DragEnter += new DragEventHandler(richTextBoxCss_DragEnter);
            this.richTextBoxCss.DragDrop += new DragEventHandler(richTextBoxCss_DragDrop);

            this.richTextBoxHtml.AllowDrop = true;
            this.richTextBoxHtml.DragEnter += new DragEventHandler(richTextBoxHtml_DragEnter);
            this.richTextBoxHtml.DragDrop += new DragEventHandler(richTextBoxHtml_DragDrop);
        }



        private void richTextBoxHtml_DragDrop(Object sender, DragEventArgs e)
        {
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Only the first dropped file is used; a drop of text holds no file.
            if (paths == null)
            {
                return;
            }
            // The dropped path replaces the current page without saving the HTML editor first, so
            // unsaved edits are overwritten by the file's text.
            filenameHtml = paths[0];
            this.richTextBoxHtml.Text = ReadFile(filenameHtml);
            this.webBrowser1.Navigate(filenameHtml);
            TabFileNameInfo();
        }
        private void richTextBoxHtml_DragEnter(Object sender, DragEventArgs e)
        {
            // Accepting every effect on enter is what lets the drop complete; with the default of
            // None, DragDrop would not fire.
            e.Effect = DragDropEffects.All;
        }
       

        /// <summary>
        /// Needs filenameOri set first. The loaded text also goes to ClassPrefix.ReadCss, and the
        /// title and the name boxes are refreshed.
        /// </summary>
        public void ReadDef()
        {
            this.richTextBoxCss.Text = ReadFile(filenameOri);
            ClassPrefix.ReadCss(this.richTextBoxCss.Text);
            TabFileNameInfo();
        }
        private void richTextBoxCss_DragDrop(Object sender, DragEventArgs e)
        {
            try
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // A text drop returns null here, so indexing it throws and the catch below reports
                // it. For a drop of C:\w\a.ori, filenameCss becomes C:\w\a.css.
                filenameOri = paths[0];
                filenameCss = Path.ChangeExtension(filenameOri, ".css");
                ReadDef();
            }
            catch (Exception ex)
            {
                AppUtils.Message(ex.ToString());
            }
        }

        private void richTextBoxCss_DragEnter(Object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Reads the whole file as UTF-8. Any failure, such as a missing file or an empty path,
        /// returns "" instead of throwing, and callers treat "" as nothing loaded. FormMain_Load
        /// relies on this to fall back from the .ori file to the .css file.
        /// </summary>
        private string ReadFile(string f){
            try
            {
                System.IO.StreamReader sr = new StreamReader(f, Encoding.GetEncoding("UTF-8"));
                string r = sr.ReadToEnd();
                sr.Close();
                return r;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Uses file names without folders. Tab 0 puts the CSS name in the title and tab 1 the HTML
        /// name; any other index leaves the title unchanged. Both name boxes are updated every
        /// time.
        /// </summary>
        private void TabFileNameInfo()
        {
            string cssName = System.IO.Path.GetFileName(filenameOri);
            string htmlName = System.IO.Path.GetFileName(filenameHtml);

            if (tabControl1.SelectedIndex == 0)
            {
                this.Text = AppState.productName + "（ 編集中 " + cssName + "）";
            }
            if (tabControl1.SelectedIndex == 1)
            {
                this.Text = AppState.productName + "（ 編集中 " + htmlName + "）";
            }

            this.txtNowCss.Text = cssName;
            this.txtNowHtml.Text = htmlName;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {

            // Wired before the editor is filled further down, so the text loads later in this
            // method raise the handler.
            this.richTextBoxCss.TextChanged += this.richTextBoxCss_TextChanged;
            ExtCombo.BackColor = Color.Black;
            ExtCombo.FlatStyle = FlatStyle.Flat;
            ExtCombo.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            ExtCombo.BorderStyle = ButtonBorderStyle.Solid;
            ExtCombo.Location = new Point(321, 7);
            ExtCombo.Size = new Size(151, 24);
            ExtCombo.TabIndex = 149;
            ExtCombo.SelectedIndexChanged += new EventHandler(ExtCombo_SelectedIndexChanged);
            panel2.Controls.Add(ExtCombo);
            

            // Other classes reach this form through AppState.frmMain, so it is set before any of
            // the loading below.
            AppState.frmMain = this;
            _tabPageManager = new TabPageManager(this.tabControl1);
            _tabPageManager2 = new TabPageManager(this.tabControl2);

            int jj;
            // Values run from 0 to 99. The width and height combos get multiples of 10 (0 to 990),
            // and the tab combo gets even numbers (0 to 198).
            for (jj = 0; jj < 100; jj++)
            {
                this.combColumns.Items.Add(jj.ToString());
                this.combRows.Items.Add(jj.ToString());

                this.combofileCount.Items.Add(jj.ToString());
                this.comboHaba.Items.Add((jj * 10).ToString());
                this.comboTakasa.Items.Add((jj * 10).ToString());
                this.comboBoxTab.Items.Add((jj * 2).ToString());
            }

            richTextBoxCss.AllowDrop = true;

            richTextBoxHtml.AutoWordSelection = false;
            richTextBoxCss.AutoWordSelection = false;

            try
            {
                // If no value exists for this executable's file name, GetValue returns null and
                // the cast to int throws, which sends control to the catch. A value that is not an
                // int also throws. A stored int value is therefore left as it is.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                {
                    //値を取得
                    int val = (int)rk.GetValue(System.IO.Path.GetFileName(Application.ExecutablePath));
                    rk.Close();
                }
            }
            catch
            {

                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                RegistryKey rk2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_DOCUMENT_COMPATIBLE_MODE");
                // Both values are keyed by the executable's file name alone, so they apply to the
                // WebBrowser control hosted by this process under that name.
                rk.SetValue(System.IO.Path.GetFileName(Application.ExecutablePath), 11000);//11001：IE11、10001：IE10、9999：IE9、8888：IE8（Standards mode）、7777_：IE7、0000：IE7  
                rk2.SetValue(System.IO.Path.GetFileName(Application.ExecutablePath), 110000);
                rk.Close();
                rk2.Close();
            }

            // The grid-column and grid-row entries map to two properties each, while the -start
            // forms map only to the position property.
            mainListTikan.Add(new string[] { "grid-template-columns", "-ms-grid-columns" });
            mainListTikan.Add(new string[] { "grid-template-rows", "-ms-grid-rows" });

            mainListTikan.Add(new string[] { "grid-column", "-ms-grid-column" , "-ms-grid-column-span"});
            mainListTikan.Add(new string[] { "grid-row", "-ms-grid-row", "-ms-grid-row-span" });

            mainListTikan.Add(new string[] { "align-self", "-ms-grid-column-align" });
            mainListTikan.Add(new string[] { "justify-self", "-ms-grid-row-align" });

            mainListTikan.Add(new string[] { "grid-column-start", "-ms-grid-column" });
            mainListTikan.Add(new string[] { "grid-row-start", "-ms-grid-row" });
           

            incompatibleList.Add("grid-auto-columns");
            incompatibleList.Add("grid-auto-rows");
            incompatibleList.Add("grid-auto-flow");

            incompatibleList.Add("grid");
            incompatibleList.Add("grid-row-gap");
            incompatibleList.Add("grid-column-gap");
            incompatibleList.Add("grid-gap");
            // shareLimit is passed by reference to AppUtils.iaShareOver, whose result sets
            // AppState.syeaOK. The stored setting check below can turn the flag on but never off.
            int shareLimit = 30;
            AppState.syeaOK = AppUtils.iaShareOver("css", 31, ref shareLimit);

            SetConfig.Load(SetConfig.productName);
            this.txtserverPas.Text = SetConfig.serverPas;
            this.txtserverAdress.Text = SetConfig.serverAdress;
            this.txtUser.Text = SetConfig.serverUser;
            {
                if (SetConfig.apk.Contains(SetConfig.confirmApk))
                {
                    AppState.syeaOK = true;
                }
            }



            // toolStripMenuItem6 is enabled only in this branch; otherwise a message is shown and
            // loading goes on.
            if (AppState.syeaOK)
            {
                toolStripMenuItem6.Enabled = true;
            }
            else
            {
                AppUtils.Message("フリーウェアバージョンで起動します。\n（IEベンダープレフィックス追加、レイアウト作成/変更機能は使用できません。）");
            }



            this.checkBoxComboSort.Checked = SetConfig.comboSort;
            this.checBody.Checked = SetConfig.body;
            this.comboBoxTab.Text = SetConfig.setTab;
            AppState.title = SetConfig.title;
            AppState.description = SetConfig.description;
            this.checkBpane.Checked = SetConfig.pane;
            this.checisColor.Checked = SetConfig.isColor;
            this.checkBtun.Checked = SetConfig.btn;
            if (this.checkBtun.Checked == true)
            {
                btnOpenSet.ForeColor = btnMod.ForeColor = btnAddItem.ForeColor = btnOpenHtml.ForeColor = btnHtml.ForeColor = btnReadCss.ForeColor = Color.FromArgb(199,255,255);
            }
            else
            {
                btnOpenSet.ForeColor = btnMod.ForeColor = btnAddItem.ForeColor = btnOpenHtml.ForeColor = btnHtml.ForeColor = btnReadCss.ForeColor = Color.White;
            }


            // Restores the saved window bounds. The checks near the end of this method repair a
            // saved rectangle that is off screen or too small.
            this.Bounds = SetConfig.rect;
            this.splitContainer1.SplitterDistance = SetConfig.splitterDistance;

            // The index order 0 = CSS, 1 = HTML, 2 = ORI must match FormMain_Load and
            // FormMain_FormClosing.
            filenameCss = SetConfig.initialAddress[0];
            filenameHtml = SetConfig.initialAddress[1];
            filenameOri = SetConfig.initialAddress[2];
            // An older setting with no .ori path gets one beside the CSS file. For example,
            // C:\w\site.css gives C:\w/site.ori.
            if (filenameOri == "" && filenameCss != "")
            {
                string dir = System.IO.Path.GetDirectoryName(filenameCss);
                string name = System.IO.Path.GetFileNameWithoutExtension(filenameCss);
                string oriName = name + ".ori";
                filenameOri = dir + "/" + oriName;
            }
            this.checkOutside.Checked = SetConfig.outside;
            this.checkBold.Checked = SetConfig.bold;
            // cDir4 and cDir5 are used as file-name prefixes, not folders. cDir4 + "1.css" gives
            // StartupPath\DEMO\styleDemo1.css inside DEMO.
            string cDir1 = System.Windows.Forms.Application.StartupPath + "\\DATA";
            string cDir2 = System.Windows.Forms.Application.StartupPath + "\\DEMO";
            string cDir3 = System.Windows.Forms.Application.StartupPath + "\\DEMO\\img";
            string cDir4 = System.Windows.Forms.Application.StartupPath + "\\DEMO\\styleDemo";
            string cDir5 = System.Windows.Forms.Application.StartupPath + "\\DEMO\\htmlDemo";

            // DATA must exist before the context menu files are created below. Creating cDir3
            // would also create DEMO.
            if (Directory.Exists(cDir1) == false)
            {
                System.IO.Directory.CreateDirectory(cDir1);
            }
            if (Directory.Exists(cDir2) == false)
            {
                System.IO.Directory.CreateDirectory(cDir2);
            }
            if (Directory.Exists(cDir3) == false)
            {
                System.IO.Directory.CreateDirectory(cDir3);
            }

            

            this.combofileCount.Text = SetConfig.fileCount.ToString();
            // With fileCount 3 this ensures styleDemo1 to 3.css and htmlDemo1 to 3.htm exist as
            // empty files if missing, and adds "1", "2" and "3" to comboBox1. With fileCount 0 the
            // loop does not run, but the checks below still ensure the first pair.
            for (int a = 1; a < SetConfig.fileCount + 1; a++)
            {
                string cFile1 = cDir4 + a.ToString() + ".css";
                string cFile2 = cDir5 + a.ToString() + ".htm";
                if (File.Exists(cFile1) == false)
                {
                    System.IO.FileStream fs1 = System.IO.File.Create(cFile1);
                    fs1.Close();
                }
                if (File.Exists(cFile2) == false)
                {
                    System.IO.FileStream fs2 = System.IO.File.Create(cFile2);
                    fs2.Close();
                }
                this.comboBox1.Items.Add(a.ToString());
            }
            string cFileLast1 = cDir4 + "1.css";
            if (File.Exists(cFileLast1) == false)
            {
                System.IO.FileStream fsLast1 = System.IO.File.Create(cFileLast1);
                fsLast1.Close();
            }
            string cFileLast2 = cDir5 + "1.htm";
            if (File.Exists(cFileLast2) == false)
            {
                System.IO.FileStream fsLast2 = System.IO.File.Create(cFileLast2);
                fsLast2.Close();
            }
            string cFileLast1ori = cDir4 + "1.ori";
            if (File.Exists(cFileLast1ori) == false)
            {
                System.IO.FileStream fsLast1 = System.IO.File.Create(cFileLast1ori);
                fsLast1.Close();
            }
            // Both branches read the .ori file and fall back to the .css file when the read yields
            // "" because the file is missing or empty. Only the first branch first points
            // filenameOri at styleDemo1.ori.
            if (filenameOri == string.Empty)
            {
                filenameOri = cFileLast1ori;
                this.richTextBoxCss.Text = ReadFile(filenameOri);
                if (this.richTextBoxCss.Text == "")
                {
                    this.richTextBoxCss.Text = ReadFile(filenameCss);
                }
            }
            else
            {
                this.richTextBoxCss.Text = ReadFile(filenameOri);
                if (this.richTextBoxCss.Text == "")
                {
                    this.richTextBoxCss.Text = ReadFile(filenameCss);
                }
            }
            if (filenameHtml == string.Empty)
            {

                filenameHtml = cFileLast2;

                this.richTextBoxHtml.Text = ReadFile(filenameHtml);

                this.webBrowser1.Navigate(filenameHtml);

            }
            else
            {
                this.richTextBoxHtml.Text = ReadFile(filenameHtml);
                this.webBrowser1.Navigate(filenameHtml);

            }
            // Publishes the CSS output path for code outside this form.
            AppState.cssFileName = filenameCss;
            this.comboBox1.Text = SetConfig.projectNo;
            TabFileNameInfo();
            this.numericUpDown1.Value = SetConfig.fontSize;
            this.checkBox1.Checked = SetConfig.colorCheck;
            this.checkBox2.Checked = SetConfig.wordWrap;
            ColorChec();
            WordWrapChec();

            // These checks test the saved rectangle rather than the bounds set above. A saved Left
            // of 20 moves the window to x = 100, and a saved Width of 150 widens it to 800.
            if (SetConfig.rect.Left < 50)
            {
                this.Left = 100;
            }
            if (SetConfig.rect.Top < -1)
            {
                this.Top = 100;
            }
            if (SetConfig.rect.Width < 200)
            {
                this.Width = 800;
            }
            if (SetConfig.rect.Height < 200)
            {
                this.Height = 580;
            }

            // The three menu files are created empty when missing, so the menu builders below find
            // a file even on the first run.
            string locationCssCon = cDir1 + "\\cssContextMenuFile2.txt";

            if (!File.Exists(locationCssCon))
            {
                FileStream file = File.Create(locationCssCon);
                file.Close();
            }

            string locationCssCon2 = cDir1 + "\\cssContextMenuFile.txt";

            if (!File.Exists(locationCssCon2))
            {
                FileStream file = File.Create(locationCssCon2);
                file.Close();
            }
            string locationHtmlCon = cDir1 + "\\htmlContextMenuFile.txt";
            if (!File.Exists(locationHtmlCon))
            {
                FileStream file = File.Create(locationHtmlCon);
                file.Close();
            }
            
            
            // Each builder only appends menu items, so they run once here; calling them again
            // would duplicate entries. MnyuCssAdd2 also fills dicConMenyu, which the snippet menu
            // needs.
            MnyuCssAdd2();
            MnyuCssAdd();
            MnyuHtmlAdd();
            MakeComboJump();

            // The editor is reformatted and recoloured after the jump list is built. When the text
            // contains the marker string, btnAddItem is disabled.
            this.richTextBoxCss.Text = ClassFunc.Alignment(this.richTextBoxCss.Text);
            ClassColorAdd.Make(richTextBoxCss);
            if (richTextBoxCss.Text.Contains("アイテム変更禁止"))
            {
                btnAddItem.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the raw file text in txthtmlCon. Each trimmed line, including a blank one, becomes
        /// one item in 登録タグToolStripMenuItem, sorted by the default string comparison.
        /// </summary>
        private void MnyuHtmlAdd()
        {
            string locationCssCon = Application.StartupPath + "\\DATA\\htmlContextMenuFile.txt";
            string cssCssCom = this.txthtmlCon.Text = ReadFile(locationCssCon);
            System.Windows.Forms.ToolStripMenuItem menuItem = null;
            List<string> WritelistCon = new List<string>();
            //再読み込み
            StringReader SRCon = new StringReader(cssCssCom);
            while (SRCon.Peek() >= 0)
            {
                string reCon = SRCon.ReadLine().Trim();
                WritelistCon.Add(reCon);
            }
            WritelistCon.Sort();
            

            foreach (string s in WritelistCon)
            {
                menuItem = new System.Windows.Forms.ToolStripMenuItem();
                menuItem.Text = s.Trim();
                menuItem.Click += new EventHandler(contextMenuHtml_Click);
                this.登録タグToolStripMenuItem.DropDownItems.Add(menuItem);
            }
        }

        /// <summary>
        /// For a menu item, ToString returns its text. "&lt;b&gt;&lt;/b&gt;" splits into "&lt;b",
        /// "&lt;/b", "", so "&lt;b&gt;" goes before the selection and "&lt;/b&gt;" after it; the
        /// second assignment inserts at the caret left by the first. "&lt;br&gt;" gives two parts,
        /// so only "&lt;br&gt;" is inserted. The HTML is then saved through btnHtml_Click.
        /// </summary>
        private void contextMenuHtml_Click(object sender, EventArgs e)
        {
            string[] retsu = sender.ToString().Split('>');
            string mojiHtml = richTextBoxHtml.SelectedText;

            this.richTextBoxHtml.SelectedText = retsu[0]+">" +mojiHtml;
            if (retsu.Length > 2)
            {
                this.richTextBoxHtml.SelectedText = retsu[1]+">";
            }

            this.btnHtml_Click(null, null);
        }

        /// <summary>
        /// Lines without the full-width asterisk gather, each ending in CRLF, into a body. A line
        /// containing the asterisk names that body, with the asterisk removed, and starts a new
        /// one. For example, "a{", "}", "＊box" gives "box" mapped to "a{\r\n}\r\n". Lines after the
        /// last name line are dropped. A repeated name keeps its first body but still adds menu
        /// items. Each name gets one item in each of the two submenus.
        /// </summary>
        private void MnyuCssAdd2()
        {
            string locationCssCon = Application.StartupPath + "\\DATA\\cssContextMenuFile2.txt";
            string cssCssCom = this.txtCsslCon2.Text = ReadFile(locationCssCon);
            System.Windows.Forms.ToolStripMenuItem menuItem = null;
            System.Windows.Forms.ToolStripMenuItem menuItem2 = null;
            StringBuilder stb = new StringBuilder();
            //再読み込み
            StringReader SRCon = new StringReader(cssCssCom);
            while (SRCon.Peek() >= 0)
            {
                string reCon = SRCon.ReadLine().Trim();
                if(reCon.Contains("＊")==false){
                    stb.Append(reCon+"\r\n");
                }
                if (reCon.Contains("＊"))
                {
                    if (dicConMenyu.ContainsKey(reCon.Replace("＊", "")) == false)
                    {
                        dicConMenyu.Add(reCon.Replace("＊", ""), stb.ToString());
                    }
                    stb.Clear();

                    menuItem = new System.Windows.Forms.ToolStripMenuItem();
                    menuItem.Text = reCon.Replace("＊", "");

                    menuItem.Click += new EventHandler(contextMenuCss_Click2);
                    menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
                    menuItem2.Text = reCon.Replace("＊", "");
                    menuItem2.Click += new EventHandler(contextMenuCss_Click3);
                    this.複数行CSS挿入ToolStripMenuItem.DropDownItems.Add(menuItem);
                    this.toolStripMenuItem24.DropDownItems.Add(menuItem2);
                }
            }
        }

        /// <summary>
        /// A name missing from dicConMenyu inserts nothing, but the CSS is still saved.
        /// </summary>
        private void contextMenuCss_Click2(object sender, EventArgs e)
        {
            string menuText = sender.ToString();
            if (dicConMenyu.ContainsKey(menuText))
            {
                richTextBoxCss.SelectedText = dicConMenyu[menuText];
            }
            this.btnMod_Click(null, null);
        }

        /// <summary>
        /// Inserts the asterisk, the snippet name and a semicolon in place of the selection, then
        /// saves through btnMod_Click.
        /// </summary>
        private void contextMenuCss_Click3(object sender, EventArgs e)
        {
            string menuText = sender.ToString();
            this.richTextBoxCss.SelectedText = "＊"+menuText + ";";
            this.btnMod_Click(null, null);
        }

        /// <summary>
        /// Same reading and sorting as MnyuHtmlAdd, with the file text shown in txtCsslCon.
        /// Clicking an item inserts its text and saves through btnMod_Click.
        /// </summary>
        private void MnyuCssAdd()
        {
            string locationCssCon = System.Windows.Forms.Application.StartupPath + "\\DATA\\cssContextMenuFile.txt";
            string cssCssCom = this.txtCsslCon.Text = ReadFile(locationCssCon);
            System.Windows.Forms.ToolStripMenuItem menuItem = null;
            List<string> WritelistCon = new List<string>();
            //再読み込み
            StringReader SRCon = new StringReader(cssCssCom);
            while (SRCon.Peek() >= 0)
            {
                string reCon = SRCon.ReadLine().Trim();
                WritelistCon.Add(reCon);
            }
            WritelistCon.Sort();

            foreach (string s in WritelistCon)
            {
                menuItem = new System.Windows.Forms.ToolStripMenuItem();
                menuItem.Text = s.Trim();
                menuItem.Click += new EventHandler(contextMenuCss_Click);
                this.cSSの挿入ToolStripMenuItem.DropDownItems.Add(menuItem);
            }
        }

        private void contextMenuCss_Click(object sender, EventArgs e)
        {
            string mojiCss = sender.ToString();
            this.richTextBoxCss.SelectedText = mojiCss;
            this.btnMod_Click(null, null);
        }

        /// <summary>
        /// Copies the control values and paths into SetConfig, then SetConfig.Save persists them
        /// for the next FormMain_Load.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetConfig.serverUser = this.txtUser.Text;
            SetConfig.isColor = this.checisColor.Checked;
            SetConfig.comboSort = this.checkBoxComboSort.Checked;
            SetConfig.serverPas = this.txtserverPas.Text;
            SetConfig.serverAdress = this.txtserverAdress.Text;
            SetConfig.outside = this.checkOutside.Checked;
            SetConfig.fileCount = AppUtils.ToInt32(this.combofileCount.Text);
            SetConfig.title = AppState.title;
            SetConfig.description = AppState.description;
            SetConfig.body = this.checBody.Checked;
            SetConfig.setTab = comboBoxTab.Text;
            SetConfig.browser = comboBwebBrowser.Text;
            SetConfig.comboFont = comboFont.Text;
            SetConfig.pane = this.checkBpane.Checked;
            SetConfig.colorCheck = this.checkBox1.Checked;
            SetConfig.wordWrap = this.checkBox2.Checked;
            SetConfig.fontSize = (int)(this.numericUpDown1.Value);
            SetConfig.initialAddress[0] = filenameCss;
            SetConfig.initialAddress[1] = filenameHtml;

            SetConfig.initialAddress[2] = filenameOri;

            SetConfig.splitterDistance = splitContainer1.SplitterDistance;
            SetConfig.rect = this.Bounds;            
            SetConfig.btn = this.checkBtun.Checked;
            SetConfig.projectNo = this.comboBox1.Text;
            SetConfig.bold = this.checkBold.Checked;

            SetConfig.Save();
        }

        private void btnOpenSet_Click(object sender, EventArgs e)
        {
            // AddPrefix rewrites the whole editor text. The CSS is then saved, the caret restored
            // from the stored position and scrolled into view, and the HTML saved, before
            // SetCenterLine runs.
            this.richTextBoxCss.Text = ClassPrefix.AddPrefix(this.richTextBoxCss.Text);
            this.btnMod_Click(null, null);
            richTextBoxCss.SelectionStart = iti;
            richTextBoxCss.Focus();
            richTextBoxCss.ScrollToCaret();
            label2.Visible = false;
            this.btnHtml_Click(null, null);
            SetCenterLine();
        }

        /// <summary>
        /// Extension checks are exact and case-sensitive, so only ".css" and ".ori" are accepted;
        /// anything else shows a message and leaves the paths unchanged.
        /// </summary>
        private void btnReadCss_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = AppUtils.OpenFile(ExtendedFileFilterContents.CSSFile);
                if (filename == "")
                {
                    return;
                }

                string dir = System.IO.Path.GetDirectoryName(filename);
                string name = System.IO.Path.GetFileNameWithoutExtension(filename);
                string oriName = name + ".ori";

                // Opening a .css file loads its text, not the .ori text, and creates an empty .ori
                // beside it when missing; the next btnMod_Click writes the editor text into that
                // .ori.
                if (Path.GetExtension(filename) == ".css")
                {
                    filenameCss = filename;

                    if (!File.Exists(dir + "/" + oriName))
                    {
                        System.IO.FileStream fs1 = System.IO.File.Create(dir + "/" + oriName);
                        fs1.Close();
                    }
                    filenameOri = dir + "/" + oriName;

                    richTextBoxCss.Text = ReadFile(filename);
                }
                else if (Path.GetExtension(filename) == ".ori")
                {

                    richTextBoxCss.Text = ReadFile(filename);

                    filenameOri = filename;
                    filenameCss = Path.ChangeExtension(filename, ".css");
                }
                else
                {
                   AppUtils.Message("読みだしたファイルが誤っています。");

                    return;
                }
                TabFileNameInfo();
                richTextBoxCss.Text = ClassFunc.Alignment(richTextBoxCss.Text);
                ClassColorAdd.Make(richTextBoxCss);
                
            }
            catch(Exception ex)
            {
                AppUtils.Message(ex.ToString());
            }
            
        }

        /// <summary>
        /// Returns the longest item whose first comma field equals target exactly; ties keep the
        /// earlier item, and no match returns "". With target "a" and items "a,1fr", "a,1fr 2fr"
        /// and "b,3fr", the result is "a,1fr 2fr".
        /// </summary>
        private string GetLongestValue(string target, List<string> listdata)
        {
            int noteno = 0;
            string rt="";
            string[] mArray = null;


            foreach (string item in listdata)
            {
                mArray = item.Split(new char[] { ',' });
                if (mArray.Length > 0 && mArray[0] == target && item.Length > noteno)
                {
                    noteno = item.Length;
                    rt = item;
                }
            }
            return rt;
        }

        /// <summary>
        /// Keys are the first comma fields, deduplicated without regard to case in first-seen
        /// order. For each key, the longest item loses every occurrence of the key text and every
        /// comma. Items "a,1fr", "a,1fr 2fr" and "b,1fr 2fr 3fr" give "1fr 2fr" and "1fr 2fr 3fr",
        /// which GetListValue turns into "1fr 2fr" and " 3fr".
        /// </summary>
        public List<string> GetGridRowArea(List<string> msLocalGridRowList)
        {
            string localsample = "";
            List<string> keyList = new List<string> { };
            List<string> msLocalGridRowResult = new List<string> { };

            string[] ary = null;
            foreach (string item in msLocalGridRowList)
            {
                ary = item.Split(new char[] { ',' });

                if (ary.Length > 0)
                {
                    keyList.Add(ary[0]);
                }
            }
            IEnumerable<string> keys = keyList.Distinct(StringComparer.InvariantCultureIgnoreCase);
            foreach (string s in keys)
            {

                localsample = GetLongestValue(s, msLocalGridRowList).Replace(s, "").Replace(",","");

                msLocalGridRowResult.Add(localsample);
                
            }
            return GetListValue(msLocalGridRowResult);
        }
        private List<string> GetListValue(List<string> msLocalGridRowList)
        {
            List<string> result = new List<string> { };
            string value = "";
            // Each entry after the first loses the leading text of the entry before it, so cumulative
            // strings become per-step differences. ["1fr", "1fr 2fr"] becomes ["1fr", " 2fr"]. The
            // first entry passes through unchanged, and an empty input gives an empty list.
            for (int jj = 0; jj < msLocalGridRowList.Count; jj++)
            {
                if (jj != 0)
                {
                    value = msLocalGridRowList[jj];

                    // The prefix tested is the previous input entry, not the previous result.
                    // "1fr", "1fr 2fr", "1fr 2fr 3fr" therefore gives "1fr", " 2fr", " 3fr". An
                    // entry that does not start with its predecessor is kept whole.
                    value = value.StartsWith(msLocalGridRowList[jj - 1], StringComparison.Ordinal) ? value.Substring(msLocalGridRowList[jj - 1].Length) : value;

                    result.Add(value);
                }
                else if (jj == 0)
                {
                    result.Add(msLocalGridRowList[jj]);
                }
            }
            return result;
        }

        /// <summary>
        /// Blank lines still advance lineNo, so the stored number matches the editor line. A
        /// trimmed line is kept when it starts with "." or "#" or ends with "{". Sorted is set to
        /// true here but never reset to false, so with sorting on, combo order differs from
        /// jumpList order and lookups must match by text.
        /// </summary>
        private void MakeComboJump()
        {

            jumpList.Clear();
            this.ExtCombo.Items.Clear();

            int lineNo=0;
              StringReader reader = new StringReader(this.richTextBoxCss.Text);
            while (reader.Peek() >= 0)
            {
                lineNo++;
                string line = reader.ReadLine().Trim();

                if(line.StartsWith(".")||line.StartsWith("#")||line.EndsWith("{")){
                    this.ExtCombo.Items.Add(line);
                    jumpList.Add(line+"'" + lineNo);
                }
            }
            if (SetConfig.comboSort == true)
            {
                this.ExtCombo.Sorted = true;
            }
            
        }

        public void btnMod_Click(object sender, EventArgs e)
        {
            tempMemory = ReadFile(filenameOri);
            tempMemory2 = richTextBoxCss.Text;
            try
            {
                // CheckCssBraces returning false stops the save before any file is touched.
                // CheckHtmlLinksCss only warns and does not stop the save.
                if (this.CheckCssBraces() == false)
                {
                    return;
                }
                this.CheckHtmlLinksCss();
                
                // Reached only after the brace check passes. An empty editor needs confirmation
                // before both files are overwritten with it.
                if (this.richTextBoxCss.Text == "")
                {
                    DialogResult res = MessageBox.Show
                        ("btnMod_Click空欄ですが、このまま続けますか？", "質問",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }

                //オリジナルファイルを保存
                using (StreamWriter sw = new StreamWriter(filenameOri, false, Encoding.GetEncoding("UTF-8")))
                {
                    // WriteLine adds a line break after the text, so the .ori file ends with one
                    // more newline than the editor holds.
                    sw.WriteLine(this.richTextBoxCss.Text);

                }
                
                //CSSに変更を保存
                using (StreamWriter sw = new StreamWriter(filenameCss, false, Encoding.GetEncoding("UTF-8")))
                {
                    ConvertToCss converter = new ConvertToCss();

                    string imported = ClassFunc.PreRead(this.richTextBoxCss.Text);
                    // One converter handles the ClassFunc.PreRead output and then the editor text,
                    // and the .css file holds the two results joined in that order.
                    string convertStr = converter.Convert(imported);
                    
                    convertStr += converter.Convert(this.richTextBoxCss.Text);
                   
                    sw.WriteLine(convertStr);
                }
                /////IEブラウザを立ち上げる
                this.webBrowser1.Navigate(filenameHtml);

                // The counter is not reset, so every tenth save, such as the 10th and 20th, also
                // runs the backup handler.
                kouinCountCss++;
                if (kouinCountCss % 10 == 0)
                {
                    一時保存ToolStripMenuItem_Click(null, null);
                }
                // The jump list is rebuilt from the text as saved, before Alignment reformats the
                // editor; the file holds the text from before that reformatting.
                MakeComboJump();
                this.btnMod.Focus();

                
                richTextBoxCss.Text = ClassFunc.Alignment(richTextBoxCss.Text);
                ClassColorAdd.Make(richTextBoxCss);


            }
            catch (Exception ex)
            {
                AppUtils.Message("予期せぬエラーが発生しました。パスは正しいですか？btnMod_Click");
            }
        }


        /// <summary>
        /// Close raises FormClosing, which saves the settings before the new process starts and
        /// reads them.
        /// </summary>
        private void btnReStart_Click(object sender, EventArgs e)
        {
            this.Close();
            System.Diagnostics.Process.Start(Application.ExecutablePath);
        }

        private void btnOpenHtml_Click(object sender, EventArgs e)
        {
            string selectedHtml = AppUtils.OpenFile(ExtendedFileFilterContents.AllFile);
            // GetExtension on an empty path returns "", so computing it before the empty check is
            // harmless. Only lowercase ".htm" and ".html" are accepted.
            string ext = System.IO.Path.GetExtension(selectedHtml);
            if (selectedHtml == "")
            {
                return;
            }

            if (ext != ".htm" && ext != ".html")
            {
                AppUtils.Message("読みだしたファイルはhtmlファイルではありません。");
                return;
            }
            // The current HTML editor text is not saved before the new file replaces it.
            filenameHtml = selectedHtml;
            this.richTextBoxHtml.Text = ReadFile(filenameHtml);
            this.webBrowser1.Navigate(filenameHtml);

            TabFileNameInfo();
            
        }

        public void btnHtml_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.richTextBoxHtml.Text == "")
                {
                    DialogResult res = MessageBox.Show
                        ("空欄ですが、このまま続けますかbtnHtml_Click？", "質問",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // The CSS brace check also gates HTML saves, so unbalanced CSS stops the HTML from
                // being written.
                if (this.CheckCssBraces() == false)
                {
                    return;
                }

                this.CheckHtmlLinksCss();
                StreamWriter sw = new StreamWriter(filenameHtml, false, Encoding.GetEncoding("UTF-8"));
                // Write adds no line break, unlike the .ori save.
                sw.Write(this.richTextBoxHtml.Text);

                sw.Close();

                /////IEブラウザを立ち上げる
                this.webBrowser1.Navigate(filenameHtml);

                // Has its own counter, so HTML saves trigger the HTML backup every tenth time,
                // independent of CSS saves.
                kouinCountHtml++;
                if (kouinCountHtml % 10 == 0)
                {
                    一時保存ToolStripMenuItem1_Click(null, null);
                }
                this.btnOpenHtml.Focus();
                ClassColorAdd.MakeHtml(richTextBoxHtml);
            }
            catch (Exception ex)
            {
                AppUtils.Message("予期せぬエラーが発生しました。パスは正しいですか？btnHtml_Click");
            }

            

        }

       
        private void tabControl1_Click(object sender, EventArgs e)
        {
            TabFileNameInfo();
            // Tab 1 holds the HTML editor. Selecting it recolours the HTML and calls MnyuAdd.
            if (tabControl1.SelectedIndex == 1)
            {
                ClassColorAdd.MakeHtml(richTextBoxHtml);
                MnyuAdd();
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (this.checkBold.Checked)
            {
                // Both editors always share one size and weight. Only the CSS editor is recoloured
                // afterwards, since setting the font can reset RichTextBox formatting.
                this.richTextBoxCss.Font = this.richTextBoxHtml.Font = new System.Drawing.Font("ＭＳ ゴシック", (float)this.numericUpDown1.Value, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            }
            else
            {
                this.richTextBoxCss.Font = this.richTextBoxHtml.Font = new System.Drawing.Font("ＭＳ ゴシック", (float)this.numericUpDown1.Value, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            }
            ClassColorAdd.Make(richTextBoxCss);

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ColorChec();
        }
    }
}
