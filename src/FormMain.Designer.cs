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
        private System.Windows.Forms.TextBox tztserverAdress;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txtNowHtml;
        private System.Windows.Forms.TextBox txtNowZss;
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
