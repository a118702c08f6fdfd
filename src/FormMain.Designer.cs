namespace CSSGridIE
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMainBu = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.btnHtml = new System.Windows.Forms.Button();
            this.btnOpenHtml = new System.Windows.Forms.Button();
            this.btnOpenSet = new System.Windows.Forms.Button();
            this.btnMod = new System.Windows.Forms.Button();
            this.btnReadCss = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelColor2 = new System.Windows.Forms.Label();
            this.btnReStart = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnSearchCss = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelColor = new System.Windows.Forms.Label();
            this.richTextBoxCss = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.全選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.cSSの挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.複数行CSS挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.一時保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一時保存読出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBoxHtml = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.登録タグToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.セレクタ挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タイトル挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.一時保存ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.一時保存読出ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelContena = new System.Windows.Forms.Panel();
            this.button29 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.combRows = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.combColumns = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboTakasa = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboHaba = new System.Windows.Forms.ComboBox();
            this.checkRes = new System.Windows.Forms.CheckBox();
            this.btnMakeCss = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panelSet = new System.Windows.Forms.Panel();
            this.btnSetClose = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checBody = new System.Windows.Forms.CheckBox();
            this.checkBpane = new System.Windows.Forms.CheckBox();
            this.checkBoxComboSort = new System.Windows.Forms.CheckBox();
            this.checkBtun = new System.Windows.Forms.CheckBox();
            this.checisColor = new System.Windows.Forms.CheckBox();
            this.checkBold = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.comboFont = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxTab = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBwebBrowser = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.checkOutside = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.combofileCount = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNowCss = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNowHtml = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtserverPas = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtserverAdress = new System.Windows.Forms.TextBox();
            this.コンテキスト登録 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCsslCon = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txthtmlCon = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCsslCon2 = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panelContena.SuspendLayout();
            this.panelSet.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.コンテキスト登録.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btnMainBu);
            this.panel2.Controls.Add(this.btnAddItem);
            this.panel2.Controls.Add(this.btnHtml);
            this.panel2.Controls.Add(this.btnOpenHtml);
            this.panel2.Controls.Add(this.btnOpenSet);
            this.panel2.Controls.Add(this.btnMod);
            this.panel2.Controls.Add(this.btnReadCss);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 38);
            this.panel2.TabIndex = 0;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(968, 4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(27, 30);
            this.button10.TabIndex = 12;
            this.button10.Text = "10";
            this.button10.UseVisualStyleBackColor = false;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(939, 4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(27, 30);
            this.button9.TabIndex = 11;
            this.button9.Text = "9";
            this.button9.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(910, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(27, 30);
            this.button8.TabIndex = 10;
            this.button8.Text = "8";
            this.button8.UseVisualStyleBackColor = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(881, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(27, 30);
            this.button4.TabIndex = 9;
            this.button4.Text = "4";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(852, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(27, 30);
            this.button3.TabIndex = 8;
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(823, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 30);
            this.button1.TabIndex = 7;
            this.button1.Text = "1";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btnMainBu
            // 
            this.btnMainBu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnMainBu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMainBu.ForeColor = System.Drawing.Color.White;
            this.btnMainBu.Location = new System.Drawing.Point(717, 4);
            this.btnMainBu.Name = "btnMainBu";
            this.btnMainBu.Size = new System.Drawing.Size(100, 30);
            this.btnMainBu.TabIndex = 6;
            this.btnMainBu.Text = "ブラウザで見る";
            this.btnMainBu.UseVisualStyleBackColor = false;
            this.btnMainBu.Click += new System.EventHandler(this.btnMainBu_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddItem.ForeColor = System.Drawing.Color.White;
            this.btnAddItem.Location = new System.Drawing.Point(628, 4);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(86, 30);
            this.btnAddItem.TabIndex = 5;
            this.btnAddItem.Text = "アイテム追加";
            this.btnAddItem.UseVisualStyleBackColor = false;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnHtml
            // 
            this.btnHtml.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHtml.ForeColor = System.Drawing.Color.White;
            this.btnHtml.Location = new System.Drawing.Point(553, 4);
            this.btnHtml.Name = "btnHtml";
            this.btnHtml.Size = new System.Drawing.Size(72, 30);
            this.btnHtml.TabIndex = 4;
            this.btnHtml.Text = "HTML保存";
            this.btnHtml.UseVisualStyleBackColor = false;
            this.btnHtml.Click += new System.EventHandler(this.btnHtml_Click);
            // 
            // btnOpenHtml
            // 
            this.btnOpenHtml.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOpenHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenHtml.ForeColor = System.Drawing.Color.White;
            this.btnOpenHtml.Location = new System.Drawing.Point(478, 4);
            this.btnOpenHtml.Name = "btnOpenHtml";
            this.btnOpenHtml.Size = new System.Drawing.Size(72, 30);
            this.btnOpenHtml.TabIndex = 3;
            this.btnOpenHtml.Text = "HTML読込";
            this.btnOpenHtml.UseVisualStyleBackColor = false;
            this.btnOpenHtml.Click += new System.EventHandler(this.btnOpenHtml_Click);
            // 
            // btnOpenSet
            // 
            this.btnOpenSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOpenSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenSet.ForeColor = System.Drawing.Color.White;
            this.btnOpenSet.Location = new System.Drawing.Point(153, 4);
            this.btnOpenSet.Name = "btnOpenSet";
            this.btnOpenSet.Size = new System.Drawing.Size(160, 30);
            this.btnOpenSet.TabIndex = 2;
            this.btnOpenSet.Text = "IEプレフィックス追加";
            this.btnOpenSet.UseVisualStyleBackColor = false;
            this.btnOpenSet.Click += new System.EventHandler(this.btnOpenSet_Click);
            // 
            // btnMod
            // 
            this.btnMod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnMod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMod.ForeColor = System.Drawing.Color.White;
            this.btnMod.Location = new System.Drawing.Point(78, 4);
            this.btnMod.Name = "btnMod";
            this.btnMod.Size = new System.Drawing.Size(72, 30);
            this.btnMod.TabIndex = 1;
            this.btnMod.Text = "CSS保存";
            this.btnMod.UseVisualStyleBackColor = false;
            this.btnMod.Click += new System.EventHandler(this.btnMod_Click);
            // 
            // btnReadCss
            // 
            this.btnReadCss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReadCss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadCss.ForeColor = System.Drawing.Color.White;
            this.btnReadCss.Location = new System.Drawing.Point(3, 4);
            this.btnReadCss.Name = "btnReadCss";
            this.btnReadCss.Size = new System.Drawing.Size(72, 30);
            this.btnReadCss.TabIndex = 0;
            this.btnReadCss.Text = "CSS読込";
            this.btnReadCss.UseVisualStyleBackColor = false;
            this.btnReadCss.Click += new System.EventHandler(this.btnReadCss_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.labelColor2);
            this.panel3.Controls.Add(this.btnReStart);
            this.panel3.Controls.Add(this.btnSet);
            this.panel3.Controls.Add(this.btnSearchCss);
            this.panel3.Controls.Add(this.txtSearch);
            this.panel3.Controls.Add(this.btnCopy);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1000, 36);
            this.panel3.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(532, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(305, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "CSSが変更されました。IEプレフィックスを追加してください。";
            this.label2.Visible = false;
            // 
            // labelColor2
            // 
            this.labelColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor2.Location = new System.Drawing.Point(506, 8);
            this.labelColor2.Name = "labelColor2";
            this.labelColor2.Size = new System.Drawing.Size(20, 20);
            this.labelColor2.TabIndex = 7;
            this.labelColor2.Visible = false;
            // 
            // btnReStart
            // 
            this.btnReStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReStart.ForeColor = System.Drawing.Color.White;
            this.btnReStart.Location = new System.Drawing.Point(440, 3);
            this.btnReStart.Name = "btnReStart";
            this.btnReStart.Size = new System.Drawing.Size(60, 30);
            this.btnReStart.TabIndex = 6;
            this.btnReStart.Text = "再起動";
            this.btnReStart.UseVisualStyleBackColor = false;
            this.btnReStart.Click += new System.EventHandler(this.btnReStart_Click);
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.Location = new System.Drawing.Point(381, 3);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(56, 30);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "設定";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSettei_Click);
            // 
            // btnSearchCss
            // 
            this.btnSearchCss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSearchCss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchCss.ForeColor = System.Drawing.Color.White;
            this.btnSearchCss.Location = new System.Drawing.Point(328, 3);
            this.btnSearchCss.Name = "btnSearchCss";
            this.btnSearchCss.Size = new System.Drawing.Size(50, 30);
            this.btnSearchCss.TabIndex = 4;
            this.btnSearchCss.Text = "検索";
            this.btnSearchCss.UseVisualStyleBackColor = false;
            this.btnSearchCss.Click += new System.EventHandler(this.btnSearchCss_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(205, 9);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(120, 19);
            this.txtSearch.TabIndex = 3;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(127, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(72, 30);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "デモ出力";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(78, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(45, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "プロジェクト";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 74);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 566);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 566);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelColor);
            this.tabPage1.Controls.Add(this.richTextBoxCss);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(472, 540);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "CSS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelColor
            // 
            this.labelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor.Location = new System.Drawing.Point(20, 20);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(20, 20);
            this.labelColor.TabIndex = 1;
            this.labelColor.Visible = false;
            this.labelColor.Click += new System.EventHandler(this.labelColor_Click);
            // 
            // richTextBoxCss
            // 
            this.richTextBoxCss.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBoxCss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxCss.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextBoxCss.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxCss.Name = "richTextBoxCss";
            this.richTextBoxCss.Size = new System.Drawing.Size(466, 534);
            this.richTextBoxCss.TabIndex = 0;
            this.richTextBoxCss.Text = "";
            this.richTextBoxCss.Click += new System.EventHandler(this.richTextBoxCss_Click);
            this.richTextBoxCss.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxCss_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.コピーToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.toolStripMenuItem1,
            this.全選択ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.cSSの挿入ToolStripMenuItem,
            this.複数行CSS挿入ToolStripMenuItem,
            this.toolStripMenuItem24,
            this.toolStripMenuItem10,
            this.toolStripMenuItem6,
            this.toolStripMenuItem19,
            this.一時保存ToolStripMenuItem,
            this.一時保存読出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 276);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.貼り付けToolStripMenuItem.Text = "貼り付け";
            this.貼り付けToolStripMenuItem.Click += new System.EventHandler(this.貼り付けToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // 全選択ToolStripMenuItem
            // 
            this.全選択ToolStripMenuItem.Name = "全選択ToolStripMenuItem";
            this.全選択ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.全選択ToolStripMenuItem.Text = "全選択";
            this.全選択ToolStripMenuItem.Click += new System.EventHandler(this.全選択ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem7.Text = "色を変更";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem8.Text = "色を確認";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(193, 6);
            // 
            // cSSの挿入ToolStripMenuItem
            // 
            this.cSSの挿入ToolStripMenuItem.Name = "cSSの挿入ToolStripMenuItem";
            this.cSSの挿入ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.cSSの挿入ToolStripMenuItem.Text = "CSSの挿入";
            // 
            // 複数行CSS挿入ToolStripMenuItem
            // 
            this.複数行CSS挿入ToolStripMenuItem.Name = "複数行CSS挿入ToolStripMenuItem";
            this.複数行CSS挿入ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.複数行CSS挿入ToolStripMenuItem.Text = "複数行CSS挿入";
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem24.Text = "複数行CSSマーカー挿入";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Enabled = false;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem6.Text = "レイアウト作成";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(193, 6);
            // 
            // 一時保存ToolStripMenuItem
            // 
            this.一時保存ToolStripMenuItem.Name = "一時保存ToolStripMenuItem";
            this.一時保存ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.一時保存ToolStripMenuItem.Text = "一時保存";
            this.一時保存ToolStripMenuItem.Click += new System.EventHandler(this.一時保存ToolStripMenuItem_Click);
            // 
            // 一時保存読出ToolStripMenuItem
            // 
            this.一時保存読出ToolStripMenuItem.Name = "一時保存読出ToolStripMenuItem";
            this.一時保存読出ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.一時保存読出ToolStripMenuItem.Text = "一時保存読出";
            this.一時保存読出ToolStripMenuItem.Click += new System.EventHandler(this.一時保存読出ToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBoxHtml);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(472, 540);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "HTML";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBoxHtml
            // 
            this.richTextBoxHtml.ContextMenuStrip = this.contextMenuStrip2;
            this.richTextBoxHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHtml.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextBoxHtml.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxHtml.Name = "richTextBoxHtml";
            this.richTextBoxHtml.Size = new System.Drawing.Size(466, 534);
            this.richTextBoxHtml.TabIndex = 0;
            this.richTextBoxHtml.Text = "";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem11,
            this.登録タグToolStripMenuItem,
            this.セレクタ挿入ToolStripMenuItem,
            this.タイトル挿入ToolStripMenuItem,
            this.toolStripMenuItem20,
            this.一時保存ToolStripMenuItem1,
            this.一時保存読出ToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(149, 192);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "コピー";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem3.Text = "貼り付け";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem4.Text = "全選択";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(145, 6);
            // 
            // 登録タグToolStripMenuItem
            // 
            this.登録タグToolStripMenuItem.Name = "登録タグToolStripMenuItem";
            this.登録タグToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.登録タグToolStripMenuItem.Text = "登録タグ";
            // 
            // セレクタ挿入ToolStripMenuItem
            // 
            this.セレクタ挿入ToolStripMenuItem.Name = "セレクタ挿入ToolStripMenuItem";
            this.セレクタ挿入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.セレクタ挿入ToolStripMenuItem.Text = "セレクタ挿入";
            // 
            // タイトル挿入ToolStripMenuItem
            // 
            this.タイトル挿入ToolStripMenuItem.Name = "タイトル挿入ToolStripMenuItem";
            this.タイトル挿入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.タイトル挿入ToolStripMenuItem.Text = "タイトル挿入";
            this.タイトル挿入ToolStripMenuItem.Click += new System.EventHandler(this.タイトル挿入ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(145, 6);
            // 
            // 一時保存ToolStripMenuItem1
            // 
            this.一時保存ToolStripMenuItem1.Name = "一時保存ToolStripMenuItem1";
            this.一時保存ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.一時保存ToolStripMenuItem1.Text = "一時保存";
            this.一時保存ToolStripMenuItem1.Click += new System.EventHandler(this.一時保存ToolStripMenuItem1_Click);
            // 
            // 一時保存読出ToolStripMenuItem1
            // 
            this.一時保存読出ToolStripMenuItem1.Name = "一時保存読出ToolStripMenuItem1";
            this.一時保存読出ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.一時保存読出ToolStripMenuItem1.Text = "一時保存読出";
            this.一時保存読出ToolStripMenuItem1.Click += new System.EventHandler(this.一時保存読出ToolStripMenuItem1_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(516, 566);
            this.webBrowser1.TabIndex = 0;
            // 
            // panelContena
            // 
            this.panelContena.BackColor = System.Drawing.SystemColors.Control;
            this.panelContena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelContena.Controls.Add(this.button29);
            this.panelContena.Controls.Add(this.label39);
            this.panelContena.Controls.Add(this.label4);
            this.panelContena.Controls.Add(this.combRows);
            this.panelContena.Controls.Add(this.label5);
            this.panelContena.Controls.Add(this.combColumns);
            this.panelContena.Controls.Add(this.label6);
            this.panelContena.Controls.Add(this.comboTakasa);
            this.panelContena.Controls.Add(this.label10);
            this.panelContena.Controls.Add(this.comboHaba);
            this.panelContena.Controls.Add(this.checkRes);
            this.panelContena.Controls.Add(this.btnMakeCss);
            this.panelContena.Controls.Add(this.button2);
            this.panelContena.Location = new System.Drawing.Point(300, 120);
            this.panelContena.Name = "panelContena";
            this.panelContena.Size = new System.Drawing.Size(260, 218);
            this.panelContena.TabIndex = 3;
            this.panelContena.Visible = false;
            this.panelContena.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelContena_MouseDown);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(232, 1);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(24, 22);
            this.button29.TabIndex = 12;
            this.button29.Text = "×";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.SteelBlue;
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(258, 24);
            this.label39.TabIndex = 0;
            this.label39.Text = "レイアウト作成";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label39_MouseDown);
            this.label39.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label39_MouseMove);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "行数";
            // 
            // combRows
            // 
            this.combRows.FormattingEnabled = true;
            this.combRows.Location = new System.Drawing.Point(90, 35);
            this.combRows.Name = "combRows";
            this.combRows.Size = new System.Drawing.Size(80, 20);
            this.combRows.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "列数";
            // 
            // combColumns
            // 
            this.combColumns.FormattingEnabled = true;
            this.combColumns.Location = new System.Drawing.Point(90, 63);
            this.combColumns.Name = "combColumns";
            this.combColumns.Size = new System.Drawing.Size(80, 20);
            this.combColumns.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "高さ(px)";
            // 
            // comboTakasa
            // 
            this.comboTakasa.FormattingEnabled = true;
            this.comboTakasa.Location = new System.Drawing.Point(90, 91);
            this.comboTakasa.Name = "comboTakasa";
            this.comboTakasa.Size = new System.Drawing.Size(80, 20);
            this.comboTakasa.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "幅(px)";
            // 
            // comboHaba
            // 
            this.comboHaba.FormattingEnabled = true;
            this.comboHaba.Location = new System.Drawing.Point(90, 119);
            this.comboHaba.Name = "comboHaba";
            this.comboHaba.Size = new System.Drawing.Size(80, 20);
            this.comboHaba.TabIndex = 8;
            // 
            // checkRes
            // 
            this.checkRes.AutoSize = true;
            this.checkRes.Location = new System.Drawing.Point(14, 148);
            this.checkRes.Name = "checkRes";
            this.checkRes.Size = new System.Drawing.Size(110, 16);
            this.checkRes.TabIndex = 9;
            this.checkRes.Text = "レスポンシブ対応";
            this.checkRes.UseVisualStyleBackColor = true;
            // 
            // btnMakeCss
            // 
            this.btnMakeCss.Location = new System.Drawing.Point(12, 176);
            this.btnMakeCss.Name = "btnMakeCss";
            this.btnMakeCss.Size = new System.Drawing.Size(80, 28);
            this.btnMakeCss.TabIndex = 10;
            this.btnMakeCss.Text = "作成";
            this.btnMakeCss.UseVisualStyleBackColor = true;
            this.btnMakeCss.Click += new System.EventHandler(this.btnContainer_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(100, 176);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.TabIndex = 11;
            this.button2.Text = "閉じる";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panelSet
            // 
            this.panelSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSet.Controls.Add(this.btnSetClose);
            this.panelSet.Controls.Add(this.tabControl2);
            this.panelSet.Location = new System.Drawing.Point(180, 90);
            this.panelSet.Name = "panelSet";
            this.panelSet.Size = new System.Drawing.Size(640, 450);
            this.panelSet.TabIndex = 4;
            this.panelSet.Visible = false;
            // 
            // btnSetClose
            // 
            this.btnSetClose.Location = new System.Drawing.Point(513, 413);
            this.btnSetClose.Name = "btnSetClose";
            this.btnSetClose.Size = new System.Drawing.Size(120, 30);
            this.btnSetClose.TabIndex = 1;
            this.btnSetClose.Text = "保存して閉じる";
            this.btnSetClose.UseVisualStyleBackColor = true;
            this.btnSetClose.Click += new System.EventHandler(this.btnSetClose_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.コンテキスト登録);
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(632, 404);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checBody);
            this.tabPage3.Controls.Add(this.checkBpane);
            this.tabPage3.Controls.Add(this.checkBoxComboSort);
            this.tabPage3.Controls.Add(this.checkBtun);
            this.tabPage3.Controls.Add(this.checisColor);
            this.tabPage3.Controls.Add(this.checkBold);
            this.tabPage3.Controls.Add(this.checkBox2);
            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.numericUpDown1);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.comboFont);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.comboBoxTab);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.comboBwebBrowser);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(624, 378);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "表示";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checBody
            // 
            this.checBody.AutoSize = true;
            this.checBody.Location = new System.Drawing.Point(15, 190);
            this.checBody.Name = "checBody";
            this.checBody.Size = new System.Drawing.Size(48, 16);
            this.checBody.TabIndex = 7;
            this.checBody.Text = "body";
            this.checBody.UseVisualStyleBackColor = true;
            // 
            // checkBpane
            // 
            this.checkBpane.AutoSize = true;
            this.checkBpane.Location = new System.Drawing.Point(15, 165);
            this.checkBpane.Name = "checkBpane";
            this.checkBpane.Size = new System.Drawing.Size(52, 16);
            this.checkBpane.TabIndex = 6;
            this.checkBpane.Text = "ペイン";
            this.checkBpane.UseVisualStyleBackColor = true;
            // 
            // checkBoxComboSort
            // 
            this.checkBoxComboSort.AutoSize = true;
            this.checkBoxComboSort.Location = new System.Drawing.Point(15, 140);
            this.checkBoxComboSort.Name = "checkBoxComboSort";
            this.checkBoxComboSort.Size = new System.Drawing.Size(144, 16);
            this.checkBoxComboSort.TabIndex = 5;
            this.checkBoxComboSort.Text = "ジャンプ一覧を並べ替え";
            this.checkBoxComboSort.UseVisualStyleBackColor = true;
            // 
            // checkBtun
            // 
            this.checkBtun.AutoSize = true;
            this.checkBtun.Location = new System.Drawing.Point(15, 115);
            this.checkBtun.Name = "checkBtun";
            this.checkBtun.Size = new System.Drawing.Size(144, 16);
            this.checkBtun.TabIndex = 4;
            this.checkBtun.Text = "ボタン文字を水色にする";
            this.checkBtun.UseVisualStyleBackColor = true;
            // 
            // checisColor
            // 
            this.checisColor.AutoSize = true;
            this.checisColor.Location = new System.Drawing.Point(15, 90);
            this.checisColor.Name = "checisColor";
            this.checisColor.Size = new System.Drawing.Size(60, 16);
            this.checisColor.TabIndex = 3;
            this.checisColor.Text = "色付け";
            this.checisColor.UseVisualStyleBackColor = true;
            // 
            // checkBold
            // 
            this.checkBold.AutoSize = true;
            this.checkBold.Location = new System.Drawing.Point(15, 65);
            this.checkBold.Name = "checkBold";
            this.checkBold.Size = new System.Drawing.Size(48, 16);
            this.checkBold.TabIndex = 2;
            this.checkBold.Text = "太字";
            this.checkBold.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(15, 40);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "折り返し";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(15, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "黒背景";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(280, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "文字サイズ";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(380, 15);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown1.TabIndex = 9;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(280, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "フォント";
            // 
            // comboFont
            // 
            this.comboFont.FormattingEnabled = true;
            this.comboFont.Location = new System.Drawing.Point(380, 42);
            this.comboFont.Name = "comboFont";
            this.comboFont.Size = new System.Drawing.Size(150, 20);
            this.comboFont.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(280, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "タブ幅";
            // 
            // comboBoxTab
            // 
            this.comboBoxTab.FormattingEnabled = true;
            this.comboBoxTab.Location = new System.Drawing.Point(380, 70);
            this.comboBoxTab.Name = "comboBoxTab";
            this.comboBoxTab.Size = new System.Drawing.Size(80, 20);
            this.comboBoxTab.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "ブラウザ";
            // 
            // comboBwebBrowser
            // 
            this.comboBwebBrowser.FormattingEnabled = true;
            this.comboBwebBrowser.Location = new System.Drawing.Point(380, 98);
            this.comboBwebBrowser.Name = "comboBwebBrowser";
            this.comboBwebBrowser.Size = new System.Drawing.Size(150, 20);
            this.comboBwebBrowser.TabIndex = 15;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.checkOutside);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.combofileCount);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.txtNowCss);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.txtNowHtml);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(624, 378);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "ファイル";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // checkOutside
            // 
            this.checkOutside.AutoSize = true;
            this.checkOutside.Location = new System.Drawing.Point(15, 15);
            this.checkOutside.Name = "checkOutside";
            this.checkOutside.Size = new System.Drawing.Size(120, 16);
            this.checkOutside.TabIndex = 0;
            this.checkOutside.Text = "外部ファイルを使用";
            this.checkOutside.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "デモプロジェクト数";
            // 
            // combofileCount
            // 
            this.combofileCount.FormattingEnabled = true;
            this.combofileCount.Location = new System.Drawing.Point(140, 44);
            this.combofileCount.Name = "combofileCount";
            this.combofileCount.Size = new System.Drawing.Size(80, 20);
            this.combofileCount.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 77);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 12);
            this.label22.TabIndex = 3;
            this.label22.Text = "編集中のCSS";
            // 
            // txtNowCss
            // 
            this.txtNowCss.Location = new System.Drawing.Point(140, 74);
            this.txtNowCss.Name = "txtNowCss";
            this.txtNowCss.ReadOnly = true;
            this.txtNowCss.Size = new System.Drawing.Size(300, 19);
            this.txtNowCss.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 105);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "編集中のHTML";
            // 
            // txtNowHtml
            // 
            this.txtNowHtml.Location = new System.Drawing.Point(140, 102);
            this.txtNowHtml.Name = "txtNowHtml";
            this.txtNowHtml.ReadOnly = true;
            this.txtNowHtml.Size = new System.Drawing.Size(300, 19);
            this.txtNowHtml.TabIndex = 6;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.txtUser);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.txtserverPas);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.txtserverAdress);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(624, 378);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "サーバー";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "ユーザー";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(140, 15);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(250, 19);
            this.txtUser.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "パスワード";
            // 
            // txtserverPas
            // 
            this.txtserverPas.Location = new System.Drawing.Point(140, 43);
            this.txtserverPas.Name = "txtserverPas";
            this.txtserverPas.PasswordChar = '*';
            this.txtserverPas.Size = new System.Drawing.Size(250, 19);
            this.txtserverPas.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "サーバーアドレス";
            // 
            // txtserverAdress
            // 
            this.txtserverAdress.Location = new System.Drawing.Point(140, 71);
            this.txtserverAdress.Name = "txtserverAdress";
            this.txtserverAdress.Size = new System.Drawing.Size(350, 19);
            this.txtserverAdress.TabIndex = 5;
            // 
            // コンテキスト登録
            // 
            this.コンテキスト登録.Controls.Add(this.label7);
            this.コンテキスト登録.Controls.Add(this.txtCsslCon);
            this.コンテキスト登録.Controls.Add(this.label8);
            this.コンテキスト登録.Controls.Add(this.txthtmlCon);
            this.コンテキスト登録.Controls.Add(this.label14);
            this.コンテキスト登録.Controls.Add(this.txtCsslCon2);
            this.コンテキスト登録.Location = new System.Drawing.Point(4, 22);
            this.コンテキスト登録.Name = "コンテキスト登録";
            this.コンテキスト登録.Padding = new System.Windows.Forms.Padding(3);
            this.コンテキスト登録.Size = new System.Drawing.Size(624, 378);
            this.コンテキスト登録.TabIndex = 3;
            this.コンテキスト登録.Text = "コンテキスト登録";
            this.コンテキスト登録.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "CSS挿入メニュー";
            // 
            // txtCsslCon
            // 
            this.txtCsslCon.Location = new System.Drawing.Point(6, 24);
            this.txtCsslCon.Multiline = true;
            this.txtCsslCon.Name = "txtCsslCon";
            this.txtCsslCon.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCsslCon.Size = new System.Drawing.Size(200, 345);
            this.txtCsslCon.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(212, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "HTMLタグメニュー";
            // 
            // txthtmlCon
            // 
            this.txthtmlCon.Location = new System.Drawing.Point(212, 24);
            this.txthtmlCon.Multiline = true;
            this.txthtmlCon.Name = "txthtmlCon";
            this.txthtmlCon.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txthtmlCon.Size = new System.Drawing.Size(200, 345);
            this.txthtmlCon.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(418, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "複数行CSSメニュー";
            // 
            // txtCsslCon2
            // 
            this.txtCsslCon2.Location = new System.Drawing.Point(418, 24);
            this.txtCsslCon2.Multiline = true;
            this.txtCsslCon2.Name = "txtCsslCon2";
            this.txtCsslCon2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCsslCon2.Size = new System.Drawing.Size(200, 345);
            this.txtCsslCon2.TabIndex = 5;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.panelSet);
            this.Controls.Add(this.panelContena);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "FormMain";
            this.Text = "CSSGridIE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelContena.ResumeLayout(false);
            this.panelContena.PerformLayout();
            this.panelSet.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.コンテキスト登録.ResumeLayout(false);
            this.コンテキスト登録.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnOpenSet;
        private System.Windows.Forms.Button btnReadCss;
        public System.Windows.Forms.Button btnMod;
        private System.Windows.Forms.Button btnReStart;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button btnOpenHtml;
        public System.Windows.Forms.Button btnHtml;
        public System.Windows.Forms.RichTextBox richTextBoxCss;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RichTextBox richTextBoxHtml;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearchCss;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 全選択ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        public System.Windows.Forms.Panel panelContena;
        private System.Windows.Forms.ComboBox combRows;
        private System.Windows.Forms.ComboBox combColumns;
        private System.Windows.Forms.Button btnMakeCss;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.CheckBox checkRes;
        private System.Windows.Forms.Button btnMainBu;
        private System.Windows.Forms.Button btnHoly;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem セレクタ挿入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem タイトル挿入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登録タグToolStripMenuItem;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.Panel panelSet;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox pasInpTextBox;
        private System.Windows.Forms.Button btnRegist;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox txthtmlCon;
        private System.Windows.Forms.TextBox txtCsslCon;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem cSSの挿入ToolStripMenuItem;
        private System.Windows.Forms.ComboBox combofileCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.Label labelColor2;
        private System.Windows.Forms.ComboBox comboHaba;
        private System.Windows.Forms.ComboBox comboTakasa;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripMenuItem 複数行CSS挿入ToolStripMenuItem;
        public System.Windows.Forms.CheckBox checBody;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBpane;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnSetClose;
        private System.Windows.Forms.TextBox txtCsslCon2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBold;
        private System.Windows.Forms.CheckBox checkBtun;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBoxTab;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem 一時保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一時保存読出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem 一時保存ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 一時保存読出ToolStripMenuItem1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBwebBrowser;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboFont;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnForwardSearch;
        private System.Windows.Forms.Button btnJClear;
        private System.Windows.Forms.TabPage コンテキスト登録;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.CheckBox checkOutside;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button btnBackSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem 置換ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem 置換ToolStripMenuItem1;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txtserverPas;
        private System.Windows.Forms.TextBox txtserverAdress;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txtNowHtml;
        private System.Windows.Forms.TextBox txtNowCss;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripMenuItem コメント追加削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button btnKisai;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.Button btnOpenCss;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.CheckBox checisColor;
        public System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem ファイルをインポートするToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem アイテム変更禁止挿入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.CheckBox checkBoxComboSort;
    }
}
