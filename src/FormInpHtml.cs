/*
 * Dialog that edits the page title and description kept in AppState. On OK it writes them into
 * FormMain's HTML editor as a <title> tag and a description <meta> tag, runs FormMain's HTML
 * button handler, and closes.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CSSGridIE
{
    /// <summary>
    /// ページのタイトルと説明文の入力フォーム
    /// </summary>
    public partial class FormInpHtml : Form
    {
        public FormInpHtml()
        {
            this.InitializeComponent();
            // The fields are pre-filled from AppState, so reopening the dialog shows the last
            // values entered.
            this.txtTitle.Text = AppState.title;
            this.txtDescription.Text = AppState.description;
        }

        //HTMLのheadにタイトルと説明文を書き込んで保存
        private void btnOK_Click(object sender, EventArgs e)
        {
            AppState.title = this.txtTitle.Text;
            AppState.description = this.txtDescription.Text;

            string title = "<title>" + AppState.title + "</title>";
            string meta = "<meta name=\"description\" content=\"" + AppState.description + "\">";
            string html = AppState.frmMain.richTextBoxHtml.Text;

            //既にあれば置き換え、なければ</head>の前に追加
            html = this.SetTag(html, @"<title>[\s\S]*?</title>", title);
            html = this.SetTag(html, @"<meta\s+name=""description""[^>]*>", meta);

            AppState.frmMain.richTextBoxHtml.Text = html;
            // The handler is called directly with a null sender and null args after the editor
            // text has been updated.
            AppState.frmMain.btnHtml_Click(null, null);
            this.Close();
        }

        private string SetTag(string html, string pattern, string tag)
        {
            if (Regex.IsMatch(html, pattern))
            {
                // A MatchEvaluator is used so a '$' in the tag is not read as a substitution;
                // every match is replaced.
                return Regex.Replace(html, pattern, m => tag);
            }
            int index = html.IndexOf("</head>");
            if (index < 0)
            {
                // Without </head>, the tag is placed at the very start of the text.
                return tag + "\n" + html;
            }
            return html.Insert(index, "    " + tag + "\n ");
        }
    }
}
