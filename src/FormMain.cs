/*
 * Supports editing CSS and HTML in two rich text boxes. Any CSS edit shows a label asking for IE
 * prefixes to be added. Picking a selector from the jump list moves the caret to that selector's
 * line and scrolls the line to the middle of the view. The button text colour follows a setting.
 * Each editor can also be saved to, and reloaded from, its own temporary UTF-8 file under DATA
 * next to the executable, with syntax colouring reapplied after a reload.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CSSGridIE.Properties;
using System.Runtime.InteropServices;

namespace CSSGridIE
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// SetCenterLine uses this overload, which takes the wParam and lParam as 32-bit unsigned
        /// values.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, UInt32 Msg, UInt32 wParam, UInt32 lparam);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern Int32 SendMessage(IntPtr hWnd, UInt32 wMsg, UIntPtr wParam, IntPtr lParam);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int[] lParam);

        //マウスポインタ位置
        Point mousePoint = new Point();
        Point mousePoint2 = new Point();

        //独自に作成したTABPageControlクラスのプライベート変数
        private TabPageManager _tabPageManager;
        private TabPageManager _tabPageManager2;
        int iti = 0;
        int kouinCountCss = 0;
        int kouinCountHtml = 0;

        bool make = false;

        //CSSが変更されたら、IEプレフィックスの追加を促すラベルを表示
        private void richTextBoxCss_TextChanged(object sender, EventArgs e)
        {
            label2.Visible = true;
        }

        //ジャンプ一覧で選んだセレクタの行へ移動（jumpList は「テキスト'行番号」）
        private void ExtCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selected = Convert.ToString(ExtCombo.SelectedItem);
            foreach (string item in jumpList)
            {
                int pos = item.LastIndexOf("'");
                if (item.Substring(0, pos) != selected)
                {
                    continue;
                }
                int line = AppUtils.ToInt32(item.Substring(pos + 1));
                int index = 0;
                for (int i = 1; i < line; i++)
                {
                    index = richTextBoxCss.Text.IndexOf('\n', index) + 1;
                }
                richTextBoxCss.SelectionStart = index;
                richTextBoxCss.SelectionLength = 0;
                richTextBoxCss.Focus();
                richTextBoxCss.ScrollToCaret();
                // ScrollToCaret only brings the line into view; SetCenterLine then moves it to the
                // middle.
                SetCenterLine();
                return;
            }
        }

        //キャレットのある行を表示の中央にスクロール
        private void SetCenterLine()
        {
            int caretLine = richTextBoxCss.GetLineFromCharIndex(richTextBoxCss.SelectionStart);
            int firstLine = richTextBoxCss.GetLineFromCharIndex(richTextBoxCss.GetCharIndexFromPosition(new Point(0, 0)));
            // The visible line count is the client height divided by the font height. For example,
            // 534 / 16 = 33 visible lines, so centerLine is firstLine + 16. The control then
            // scrolls by caretLine - centerLine lines.
            int centerLine = firstLine + richTextBoxCss.ClientSize.Height / richTextBoxCss.Font.Height / 2;
            SendMessage(richTextBoxCss.Handle, EM_LINESCROLL, 0, (uint)(caretLine - centerLine));
        }

        //ボタンの文字色
        private void CheckBtunForeColorChanged()
        {
            if (this.checkBtun.Checked == true)
            {
                // The chained assignment gives all six buttons the same colour.
                btnOpenSet.ForeColor = btnMod.ForeColor = btnAddItem.ForeColor = btnOpenHtml.ForeColor = btnHtml.ForeColor = btnReadCss.ForeColor = Color.FromArgb(199, 255, 255);
            }
            else
            {
                btnOpenSet.ForeColor = btnMod.ForeColor = btnAddItem.ForeColor = btnOpenHtml.ForeColor = btnHtml.ForeColor = btnReadCss.ForeColor = Color.White;
            }
        }

        //一時保存（CSS）
        private void 一時保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each call overwrites the single CSS slot; HTML uses a separate file.
            File.WriteAllText(Application.StartupPath + "\\DATA\\tempCss.txt", richTextBoxCss.Text, Encoding.GetEncoding("UTF-8"));
        }

        //一時保存読出（CSS）
        private void 一時保存読出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = ReadFile(Application.StartupPath + "\\DATA\\tempCss.txt");
            // An empty read leaves the current editor content untouched.
            if (text == "")
            {
                return;
            }
            richTextBoxCss.Text = text;
            // Assigning Text replaces the content, so colouring is applied again afterwards.
            ClassColorAdd.Make(richTextBoxCss);
        }

        //一時保存（HTML）
        private void 一時保存ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            File.WriteAllText(Application.StartupPath + "\\DATA\\tempHtml.txt", richTextBoxHtml.Text, Encoding.GetEncoding("UTF-8"));
        }

        //一時保存読出（HTML）
        private void 一時保存読出ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string text = ReadFile(Application.StartupPath + "\\DATA\\tempHtml.txt");
            if (text == "")
            {
                return;
            }
            richTextBoxHtml.Text = text;
            ClassColorAdd.MakeHtml(richTextBoxHtml);
        }

    }
}
