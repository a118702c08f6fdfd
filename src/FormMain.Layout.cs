/*
 * Builds and edits a CSS grid layout inside the main form: MakeCss writes a .container
 * grid-template from the row, column, height and width combos, and MakeHTML reads that template
 * back out of the CSS box, inserts .grid_ rules between marker comments and places matching div
 * elements inside the HTML body. btnContainer_Click runs the two in that order and sets make so
 * that btnAddItem_Click skips its confirmation. DeleInsert and DeleteContent first remove output
 * from an earlier run, so a rerun replaces it instead of adding a second copy. MakeAreasData and
 * MakeAreasDataMedia turn rows of area names into -ms-grid column, row and span declarations,
 * stored per item in dicItem and dicItemMedia. The rest are editor helpers: demo loading and
 * export, search, clipboard menus, colour lookup and replacement on the caret line, theme and wrap
 * toggles, and context menu items built from the CSS selectors.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using System.Diagnostics;

using Microsoft.Win32;
using Microsoft.VisualBasic.FileIO;

using System.Drawing.Imaging;
using System.Drawing;

namespace CSSGridIE
{
    public partial class FormMain : Form
    {
        //共通色変更メソッド
        private void ColorChec()
        {
            // Switches the two editors, ExtCombo and panel2/panel3 between a dark scheme and a
            // light one, then calls CheckBtunForeColorChanged and ClassColorAdd.Make on the CSS
            // box once the new colours are in place.
            if (checkBox1.Checked == true)
            {
                // Light cyan text (RGB 199, 255, 255) is used for the dark scheme, on a black
                // background.
                Color colorset = Color.FromArgb(199, 255, 255);
                ExtCombo.BorderColor = ExtCombo.ForeColor = richTextBoxCss.ForeColor = richTextBoxHtml.ForeColor = colorset;
                ExtCombo.BackColor = panel2.BackColor = panel3.BackColor = richTextBoxCss.BackColor = richTextBoxHtml.BackColor = Color.Black;
                button10.ForeColor = button9.ForeColor = button8.ForeColor = button1.ForeColor = button4.ForeColor = button3.ForeColor = btnHtml.ForeColor = btnReadCss.ForeColor = btnOpenSet.ForeColor = btnMod.ForeColor = btnAddItem.ForeColor = btnOpenHtml.ForeColor = Color.White;
            }
            else
            {
                ExtCombo.BorderColor = ExtCombo.ForeColor = button8.ForeColor = button1.ForeColor = button4.ForeColor = button3.ForeColor = btnHtml.ForeColor = btnReadCss.ForeColor = btnOpenSet.ForeColor = btnMod.ForeColor = btnAddItem.ForeColor = btnOpenHtml.ForeColor = Color.Black;
                richTextBoxCss.ForeColor = richTextBoxHtml.ForeColor = Color.Black;
                ExtCombo.BackColor = panel2.BackColor = panel3.BackColor = richTextBoxCss.BackColor = richTextBoxHtml.BackColor = Color.White;
            }
            //ボタンの色も変えてみる。
            CheckBtunForeColorChanged();
            ClassColorAdd.Make(richTextBoxCss);
        }
        //折り返しチェック
        private void WordWrapChec()
        {
            // Keeps both editors' wrapping in step with checkBox2; checkBox2_CheckedChanged calls
            // this on every toggle.
            if (checkBox2.Checked == true)
            {
                richTextBoxCss.WordWrap = true;
                richTextBoxHtml.WordWrap = true;
            }
            else
            {
                richTextBoxCss.WordWrap = false;
                richTextBoxHtml.WordWrap = false;
            }

        }

        //ワードラップチェックの動作
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            WordWrapChec();
        }
        // ディクショナリにデータ挿入
        public void MakeAreasData()
        {
            //areasItemListの重複削除済みリスト
            IEnumerable<string> elements = areasItemList.Distinct(StringComparer.InvariantCultureIgnoreCase);
            //子ノードの追加で増えた分の二項目を削除
            if (areasList.Count > 0)
            {
                // Drops the first row, and also a last row whose first cell is "next", before the
                // scan below. Because this changes the shared areasList, each call removes one
                // more leading row.
                areasList.RemoveAt(0);
                //末尾にあったら削除
                if (areasList[areasList.Count - 1][0] == "next")
                {
                    areasList.RemoveAt(areasList.Count - 1);
                }
            }
            //各項目ごとのループ
            foreach (string element in elements)
            {

                //初期化
                string RowSpan = "-ms-grid-row-span:";
                // Each item gets four declarations, filled from the first row where it appears.
                // Example: with rows ["a","a","b"] and ["a","a","c"], item "a" gets column 1,
                // column span 2, row 1 and row span 2, and item "b" gets column 3, column span 1,
                // row 1 and row span 1.
                string row = "-ms-grid-row:";
                string ColumnSpan = "-ms-grid-column-span:";
                string column = "-ms-grid-column:";

                int RowCount = 0; //-ms-grid-row-span用
                int RowCount2 = 0; //-ms-grid-row用

                //各行ごとのループ
                for (int j = 0; j < areasList.Count; j++)
                {
                    // RowCount2 is the row number counted within a group: a row whose first cell
                    // is "next" sets it to 0, so the row after that marker is numbered 1 again.
                    RowCount2++;
                    //改行文字対応
                    if (areasList[j][0] == "next")
                    {
                        RowCount2 = 0;
                    }

                    //何回ヒットしてるか調べる
                    int hitBeignNumber;
                    int hitEndNumber;
                    // hitBeignNumber is the 1-based column of the first match, and hitEndNumber is
                    // how many cells in the row match, which becomes the column span.
                    GetItemCount(areasList[j], element, out hitBeignNumber, out hitEndNumber);
                    //1回以上ヒットしてたら各プロパティに数値を代入。
                    if (hitBeignNumber > 0)
                    {
                        RowCount++;
                        // Only the first row that contains the item sets column, span and row,
                        // because column keeps its bare prefix until that happens. Later matching
                        // rows only add to RowCount.
                        if (column == "-ms-grid-column:")
                        {
                            column = column + hitBeignNumber.ToString() + ";";
                            ColumnSpan = ColumnSpan + hitEndNumber.ToString() + ";";
                            row = row + RowCount2.ToString() + ";";
                        }
                    }

                }
                //行数を-ms-grid-row-spanに代入
                RowSpan = RowSpan + RowCount.ToString() + ";";

                // 最終css文字列作成
                string outputString = space2 + column + Environment.NewLine + space2 + ColumnSpan + Environment.NewLine + space2 + row + Environment.NewLine + space2 + RowSpan + Environment.NewLine;

                //ディクショナリに挿入
                if (!dicItem.ContainsKey(element))
                {
                    // An element already present in dicItem keeps its earlier string, so running
                    // this again does not refresh existing entries.
                    dicItem.Add(element, outputString);
                }

            }

        }

        /// <summary>
        /// Works like MakeAreasData on areasListMedia and dicItemMedia, but it does not trim any
        /// rows and does not treat "next" specially.
        /// </summary>
        public void MakeAreasDataMedia()
        {
            //areasItemListの重複削除済みリスト
            IEnumerable<string> elements = areasItemListMedia.Distinct(StringComparer.InvariantCultureIgnoreCase);
            //各項目ごとのループ
            foreach (string element in elements)
            {
                //初期化
                string RowSpan = "-ms-grid-row-span:";
                string row = "-ms-grid-row:";
                string ColumnSpan = "-ms-grid-column-span:";
                string column = "-ms-grid-column:";

                int RowCount = 0; //-ms-grid-row-span用
                //各行ごとのループ
                for (int j = 0; j < areasListMedia.Count; j++)
                {
                    //hitBeignNumber 位置  hitEndNumber 数
                    int hitBeignNumber;//位置
                    int hitEndNumber;//数
                    GetItemCount(areasListMedia[j], element, out hitBeignNumber, out hitEndNumber);
                    //1回以上ヒットしてたら・・・
                    if (hitBeignNumber > 0)
                    {
                        RowCount++;
                        //-ms-grid-column:にまだ値が入っていなければ・・・
                        if (column == "-ms-grid-column:")
                        {
                            column = column + hitBeignNumber.ToString() + ";";
                            ColumnSpan = ColumnSpan + hitEndNumber.ToString() + ";";
                            // The row number is just the 0-based list index plus one, so the
                            // second row in the list becomes -ms-grid-row:2.
                            row = row + (j + 1).ToString() + ";";
                        }
                    }
                }
                //行数を-ms-grid-row-spanに代入
                RowSpan = RowSpan + RowCount.ToString() + ";";
                // 最終css文字列作成
                string outputString = space2 + column + Environment.NewLine + space2 + ColumnSpan + Environment.NewLine + space2 + row + Environment.NewLine + space2 + RowSpan + Environment.NewLine;
                //ディクショナリに挿入
                if (!dicItemMedia.ContainsKey(element))
                {
                    dicItemMedia.Add(element, outputString);
                }
            }
        }

        //文字数を調べる関数
        public static int CountChar(string s, char c)
        {
            // Counts occurrences by the length lost when removing them. For example, "a{b{" with
            // '{' gives 4 - 2 = 2.
            return s.Length - s.Replace(c.ToString(), "").Length;
        }

        /// <summary>
        /// Warns when the HTML text does not contain the CSS file name (path removed) anywhere as
        /// plain text. It does nothing while the CSS box is empty.
        /// </summary>
        public void CheckHtmlLinksCss()
        {
            string filename = System.IO.Path.GetFileName(filenameCss);
            if (richTextBoxCss.Text == "")
            {
              return;
            }
            int intControl = richTextBoxHtml.Text.IndexOf(filename);
            if (intControl == -1)
            {
                AppUtils.Message("CSSファイル" + filename + "が編集中のHTMLファイルに記述されていません。CSSファイルの指定が正しいか確認してください。");
            }
        }

        /// <summary>
        /// Returns false when the counts of '{' and '}' in the CSS box differ, and shows how many
        /// are off. For example, 3 '{' and 1 '}' give braceCount 2.
        /// </summary>
        public bool CheckCssBraces()
        {
            bool bo = true;
                        
            //波括弧の数を調べ、エラーだったら警告を表示する。
            int braceCount = CountChar(richTextBoxCss.Text, '{') - CountChar(richTextBoxCss.Text, '}');
            if (braceCount != 0)
            {
                bo = false;
            }
            if (braceCount > 0)
            {
                AppUtils.Message("「}」が" + braceCount + "個足りないか「{」が" + braceCount + "個多いです。CSSの｛ ｝は正しく記述してください。");
            }
            else if (braceCount < 0)
            {
                // A negative count is multiplied by -1 so the message shows a positive number.
                AppUtils.Message("「{」が" + braceCount * -1 + "個足りないか「}」が" + braceCount * -1 + "個多いです。CSSの｛ ｝は正しく記述してください。");
            }
            return bo;
        }

        //ディクショナリのエレメントの出現回数と位置、文字列を取得する
        //参考元はこちら
        //http://www.atmarkit.co.jp/fdotnet/dotnettips/627dicarrayitemcnt/dicarrayitemcnt.html
        private void GetItemCount(string[] ary, string target, out int hitBeignNumber, out int hitEndNumber)
        {

            //hitBeignNumber 位置  hitEndNumber 数
            hitBeignNumber = Array.IndexOf(ary, target) + 1;
            // hitBeignNumber is 0 when IndexOf returns -1, which tells the callers that the item
            // is absent from this row.
            hitEndNumber = 0;
            if (hitBeignNumber > 0)
            {
                for (int i = 0; i < ary.Length; i++)
                {
                    // The comparison is case-sensitive ==, so cells differing only in case from
                    // the target are not counted, even though the callers' Distinct ignores case.
                    if (ary[i] == target)
                        hitEndNumber++;
                }
            }
        }

       
        //クリックしたらカーソルの場所を取る。
        private void richTextBoxCss_Click(object sender, EventArgs e)
        {

            // Remembers the caret position; ReplaceColor restores it after it rewrites the whole
            // text.
            iti = richTextBoxCss.SelectionStart;

        }

        /// <summary>
        /// Searches forward from the end of the current selection in the editor of the active tab:
        /// index 0 is CSS and any other index is HTML. Repeated clicks move to the next match and
        /// do not wrap to the start.
        /// </summary>
        private void btnSearchCss_Click(object sender, EventArgs e)
        {
            //見つかった場合はその位置、見つからない場合は「-1」
            int intKensaku = 0;
            RichTextBox obj = null;
            if (tabControl1.SelectedIndex == 0)
            {
                obj = richTextBoxCss;
            }
            else
            {
                obj = richTextBoxHtml;
            }

            //次の検索位置ははSelectionLength（キャレットのある行の次から）
            obj.SelectionStart = obj.SelectionStart + obj.SelectionLength;
            obj.SelectionLength = 0;
            // An end position of -1 searches up to the end of the text; the result is the match
            // start or -1.
            intKensaku = obj.Find(txtSearch.Text, obj.SelectionStart, -1, RichTextBoxFinds.None);
            if (intKensaku == -1)
            {
                MessageBox.Show(txtSearch.Text + "は見つかりませんでした");
            }
            else
            {
                //Mono の Find は見つけた文字を選択しないので選択する
                obj.Select(intKensaku, txtSearch.Text.Length);
            }
            // Focus goes back to the editor so the selected match is visible.
            obj.Focus();

        }

        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so copying is skipped when nothing is
            // selected.
            if (richTextBoxCss.SelectedText != "")
            {
                System.Windows.Forms.Clipboard.SetText(richTextBoxCss.SelectedText);
            }
        }

        private void 貼り付けToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting replaces the current selection, or inserts at the caret when nothing is
            // selected.
            richTextBoxCss.SelectedText = Clipboard.GetText();
        }

        private void 全選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxCss.SelectAll();
        }

        /// <summary>
        /// Removes everything between the first "&lt;body&gt;" and the first "&lt;/body&gt;", so
        /// MakeHTML can insert a fresh container.
        /// </summary>
        private void DeleteContent()
        {

            //このタグに挟まれた部分は削除。
            string startTag = "<body>";
            string endTag = "</body>";

            // If "<body>" is missing (as when the body tag has attributes), IndexOf gives -1 and
            // startContent becomes 5, below startTag.Length, so nothing is removed.
            int startContent = richTextBoxHtml.Text.IndexOf(startTag) + startTag.Length;
            int endContent = richTextBoxHtml.Text.IndexOf(endTag);
            // Example: "<body>" at 50 gives startContent 56; with "</body>" at 100, 44 characters
            // are removed.
            int textlen = endContent - startContent;
            if (textlen > 0 && startContent >= startTag.Length)
            {
                richTextBoxHtml.Text = richTextBoxHtml.Text.Remove(startContent, textlen);
            }

        }

        /// <summary>
        /// Removes the generated main-layout block and the responsive block, each from its start
        /// marker through the end of its end marker, so that MakeHTML can write them again without
        /// duplicates.
        /// </summary>
        private void DeleInsert()
        {
            //このタグに挟まれた部分は削除する。
            string startTag = "/*共通内容の挿入*/";
            string endTag = "/*主レイアウト終わり*/";

            int startContent = richTextBoxCss.Text.IndexOf(startTag);


            int endContent = richTextBoxCss.Text.IndexOf(endTag) + endTag.Length;

            int textlen = endContent - startContent;

            // A block is removed only when its start marker is found after position 0 and the end
            // marker's end comes after it.
            if (textlen > 0 && startContent > 0)
            {
                richTextBoxCss.Text = richTextBoxCss.Text.Remove(startContent, textlen);
            }


            //このタグに挟まれた部分は削除する。
            string startTag2 = "/*ここからはレスポンシブ対応分*/";
            string endTag2 = "/*レスポンシブ対応終わり*/";
            int startContent2 = richTextBoxCss.Text.IndexOf(startTag2);

            int endContent2 = richTextBoxCss.Text.IndexOf(endTag2) + endTag2.Length;

            int textlen2 = endContent2 - startContent2;
            if (textlen2 > 0 && startContent2 > 0)
            {
                richTextBoxCss.Text = richTextBoxCss.Text.Remove(startContent2, textlen2);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// The three HTML menu handlers mirror the CSS copy, paste and select-all handlers, acting
        /// on richTextBoxHtml.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //これ　コピーとかだし
            if (richTextBoxHtml.SelectedText != "")
            {
                System.Windows.Forms.Clipboard.SetText(richTextBoxHtml.SelectedText);
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

            richTextBoxHtml.SelectedText = Clipboard.GetText();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            richTextBoxHtml.SelectAll();
        }


        //色を調べる系で使うラベルを押した位置へ
        private void richTextBoxCss_MouseDown(object sender, MouseEventArgs e)
        {
            //ラベルを移動        
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The colour label is placed at the click point, using coordinates relative to the
                // CSS box.
                labelColor.Left = e.X;
                labelColor.Top = e.Y;
            }
        }
        //外部ファイル選択チェックがオフのときだけ、コンボボックスを変えるとデモを読み込む。
       private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
         {
            // When checkOutside is checked, changing the combo loads nothing.
            if (checkOutside.Checked)
            {
                return;
            }
            // The CSS box is cleared first so the check below can tell whether ReadDef filled it.
            richTextBoxCss.Text = "";
            //右クリックメニュー人力用フラグ（手打ちされたセレクタを右クリックメニューに入れる）
            menyuCanAdd = true;
            ExtCombo.Items.Clear();
            // The extension combo and jumpList are emptied so entries from the previous file do
            // not remain.
            jumpList.Clear();                    

            // Demo files come from the DEMO folder beside the executable; for example, combo text
            // "2" gives styleDemo2.css, htmlDemo2.htm and styleDemo2.ori.
            string filenameCss2 = Application.StartupPath + "\\DEMO\\styleDemo" + comboBox1.Text + ".css";
            string filenameHtml2 = Application.StartupPath + "\\DEMO\\htmlDemo" + comboBox1.Text + ".htm";
            string filenameOri2 = Application.StartupPath + "\\DEMO\\styleDemo" + comboBox1.Text + ".ori";

            // These fields are shared: CheckHtmlLinksCss, btnDemo_Click and the stylesheet link
            // written by MakeHTML all use them.
            filenameCss = filenameCss2;
            filenameHtml = filenameHtml2;
            filenameOri = filenameOri2;


            if (File.Exists(filenameOri))
            {
                ReadDef();
            }

            // The .css file is read only when the CSS box is still empty after the .ori step.
            if (richTextBoxCss.Text == "")
            {
                richTextBoxCss.Text = ReadFile(filenameCss);
            }
            if (File.Exists(filenameHtml))
            {
                richTextBoxHtml.Text = ReadFile(filenameHtml);
                // The browser preview loads the HTML file from disk, not the editor text.
                webBrowser1.Navigate(filenameHtml);

                this.Text = AppState.productName + "（ 編集中 " + (Path.GetFileName(filenameHtml)+ "）");
            }
            // The CSS is passed through ClassFunc.Alignment and then both boxes are passed to
            // ClassColorAdd after loading.
            richTextBoxCss.Text = ClassFunc.Alignment(richTextBoxCss.Text);
            ClassColorAdd.MakeHtml(richTextBoxHtml);
            ClassColorAdd.Make(richTextBoxCss);

        }

        //DEMO出力ボタン
        private void btnDemo_Click(object sender, EventArgs e)
        {
            // Copies the selected demo's .css, .htm and .ori files and its img folder into a
            // CSSGRID folder on the desktop, then opens that folder.
            filenameCss = Application.StartupPath + "\\DEMO\\styleDemo" + comboBox1.Text + ".css";
            filenameHtml = Application.StartupPath + "\\DEMO\\htmlDemo" + comboBox1.Text + ".htm";
            filenameOri = Application.StartupPath + "\\DEMO\\styleDemo" + comboBox1.Text + ".ori";

            string SFolder = Application.StartupPath + "\\DEMO\\img";

            //デスクトップのパスを得る
            string DesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            //container作成用folderPath
            string DFolder = DesktopPath + "\\CSSGRID";
            // The img folder is copied to CSSGRID\img on the desktop.
            string DFolderImg = DesktopPath + "\\CSSGRID" + "\\img";

            //保存先のフォルダが存在しなければ、作成する
            if (!System.IO.Directory.Exists(DFolder))
            {
                System.IO.Directory.CreateDirectory(DFolder);
            }
            //imgフォルダが存在しなければ、作成する
            if (!System.IO.Directory.Exists(SFolder))
            {
                // The source img folder is created when missing so that CopyDirectory has a folder
                // to copy from.
                System.IO.Directory.CreateDirectory(SFolder);
            }
            

            //ファイル名を取得。
            string filename1 = System.IO.Path.GetFileName(filenameCss);
            string filename2 = System.IO.Path.GetFileName(filenameHtml);
            string filename3 = System.IO.Path.GetFileName(filenameOri);

           

            //コピー保存先のパス+ファイル名
            string destinationPath1 = DFolder+ "\\" + filename1;
            string destinationPath2 = DFolder+ "\\" + filename2;
            string destinationPath3 = DFolder+ "\\" + filename3;



            //存在していればコピー
            if (System.IO.File.Exists(filenameCss))
            {
                // The true argument overwrites copies left by an earlier export.
                System.IO.File.Copy(filenameCss, destinationPath1, true);
            }
            if (System.IO.File.Exists(filenameOri))
            {
                System.IO.File.Copy(filenameOri, destinationPath3, true);
            }
            if (System.IO.File.Exists(filenameHtml))
            {
                System.IO.File.Copy(filenameHtml, destinationPath2, true);
            }

           
           
            //フォルダの場合も。
            Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(
                SFolder,
                DFolderImg,
                Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
                Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);


            //開く
            System.Diagnostics.Process.Start(DFolder);
        }

        /// <summary>
        /// Shows or hides panelContena, but only when AppState.syeaOK is true; otherwise a message
        /// is shown and nothing changes.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (AppState.syeaOK == false)
            {
                AppUtils.Message("フリーウェアバージョンではこの機能は使えません。");
                return;
            }
            if (panelContena.Visible == true)
            {
                panelContena.Visible = false;
            }
            else
            {
                panelContena.Visible = true;

            }
        }

        /// <summary>
        /// Writes a new grid into the CSS box, after a Yes/No prompt when the box already has text,
        /// then sets make and runs btnAddItem_Click to add the item rules and the HTML.
        /// </summary>
        private void btnContainer_Click(object sender, EventArgs e)
        {

            //CSSに何か記述があったら上書きされる旨を伝える
            if (richTextBoxCss.Text != "")
            {
                //多分分かりにくいので、分かりやすく。
                DialogResult result = MessageBox.Show("CSSの記述があります。上書きされますが、このまま続けますか？",
                                                   "質問",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Exclamation,
                                                   MessageBoxDefaultButton.Button1);

                // The dialog offers only Yes and No, so No returns before make is set.
                if (result == DialogResult.Yes)
                {
                    MakeCss();
                }
                else if (result == DialogResult.No)
                {
                    return;
                }

            }
            else
            {
                MakeCss();
            }
            // make tells btnAddItem_Click to skip its own confirmation and the syeaOK check and go
            // straight to MakeHTML(true).
            make = true;
            //CSSのmediaタグも含めてCSS自動出力
            btnAddItem_Click(null, null);
            //ボタンに自動フォーカス
            btnMod.Focus();
            ClassColorAdd.Make(richTextBoxCss);
        }


        /// <summary>
        /// Replaces the CSS box with a .container grid-template. Example: 2 rows, 3 columns, height
        /// 100 and width 200 give "item1  item2  item3  " 100px, "item4  item5  item6  " 100px,
        /// then /200px  200px  200px  ;.
        /// </summary>
        private void MakeCss()
        {
            // These locals set the indentation within MakeCss only.
            string space2 = "      ";
            string space = "              ";

            string header = "/*プロジェクト" + comboBox1.Text + "*/\r\n" + "/*追加CSSを記入する場合は必ずこの行の*/" + "\r\n" + "\r\n" + "/*上に書いてください。*/" + "\r\n" + "/*（grid_item内にも記入可能です。）*/" + "\r\n" + ".container {" + "\r\n" + "\r\n" + space2 + "display:grid;" + "\r\n" + space2 + "grid-template:" + "\r\n";

            string areaRows = "";
            string columnWidths = "";

            string itemName = "item";

            // Row and column counts come from the combos through AppUtils.ToInt32; with a count of
            // 0 the matching loop runs no times.
            int rowCount = AppUtils.ToInt32(combRows.Text);

            int columnCount = AppUtils.ToInt32(combColumns.Text);

            int itemNo = 0;
            for (int i = 0; i < rowCount; i++)
            {
                // Each row is one quoted string of item names; item numbers keep counting across
                // rows, so row 2 of 3 columns starts at item4.
                areaRows = areaRows + space + "\"";

                for (int j = 1; j < columnCount + 1; j++)
                {

                    itemNo++;
                    areaRows = areaRows + itemName + itemNo.ToString() + "  ";

                }
                // Every row gets the same height, taken from comboTakasa in px.
                areaRows = areaRows + "\" " + comboTakasa.Text + "px " + "\r\n";
            }
            // The "/" starts the column-width part of the grid-template shorthand, one comboHaba
            // width per column.
            columnWidths = columnWidths + space + "/";


            for (int n = 0; n < columnCount; n++)
            {
                columnWidths = columnWidths + comboHaba.Text + "px  ";
            }

            columnWidths += ";" + "\r\n" + "}";

            richTextBoxCss.Text = header + areaRows + columnWidths;





            // With checkRes, a 400px media query is added that stacks every item in its own 1fr
            // row inside a single 1fr column.
            if (checkRes.Checked == true)
            {
                itemNo = 0;
                areaRows = "";
                header = "\r\n" + "\r\n" + "@media screen and (max-width: 400px) {" + "\r\n" + "\r\n" + ".container {" + "\r\n" + "\r\n" + " grid-template:" + "\r\n";
                // Loops rows × columns times; for example, 2 × 3 gives six lines, item1 through
                // item6.
                for (int bb = 1; bb < ((rowCount * columnCount) + 1); bb++)
                {
                    itemNo++;
                    areaRows = areaRows + space + "\"" + itemName + itemNo.ToString() + "\" 1fr" + "\r\n";
                }
                areaRows = areaRows + space + "/1fr;" + "\r\n" + "   }" + "\r\n" + "}";
                richTextBoxCss.Text += header + areaRows;
            }
        }
        //CSSメディアタグも自動出力
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            //確認ダイアログの結果
            DialogResult result = DialogResult.None;

            // When make is false the user is asked first, and the syeaOK check applies only in
            // this path.
            if (make == false)
            {
                result = MessageBox.Show("CSSの記述があります。上書きされる場合がありますが、このまま続けますか？",
                                              "質問",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Exclamation,
                                              MessageBoxDefaultButton.Button1);
                // make is set to false here, so a later click asks again unless btnContainer_Click
                // sets it again.
                make = false;

                if (result == DialogResult.Yes)
                {
                    if (AppState.syeaOK == false)
                    {
                        AppUtils.Message("フリーウェアバージョンではこの機能は使えません。");
                        return;
                    }

                    // MnyuAdd also adds any new selectors to the context menu. A non-empty result
                    // means the CSS has selectors besides the grid ones, so the user chooses
                    // whether the HTML body gets rebuilt. Cancel does nothing.
                    if (MnyuAdd().Count >0 )
                    {
                        //多分分かりにくいので、分かりやすく。
                        DialogResult result2 = MessageBox.Show("追加したセレクタがあります。HTMLをこのレイアウトに合わせて変更しますか。" +
                            "\n（追加で記述したHTML内のセレクタは削除されます）" +
                            "\nいいえを選択すると追加セレクタ記述は削除されませんが、レイアウト変更分はHTMLに反映しません。"
                            ,
                                                       "質問",
                                                       MessageBoxButtons.YesNoCancel,
                                                       MessageBoxIcon.Exclamation,
                                                       MessageBoxDefaultButton.Button1);

                        if (result2 == DialogResult.Yes)
                        {
                            MakeHTML(true);
                            btnOpenSet_Click(null,null);
                        }
                        else if(result2 == DialogResult.No)
                        {
                            MakeHTML(false);
                            btnOpenSet_Click(null, null);
                        }
                        
                    }
                    else
                    {
                        MakeHTML(true);
                        btnOpenSet_Click(null, null);

                    }
                }
            }
            else
            {
                // Reached after btnContainer_Click has set make; the HTML is always rebuilt and
                // btnOpenSet_Click follows.
                MakeHTML(true);
                btnOpenSet_Click(null, null);
            }
                       
        }



        /// <summary>
        /// Reads area names from the grid-template in the CSS box, writes .grid_ rules and a shared
        /// border rule between marker comments, and, when doHtml is true, rebuilds the div elements
        /// in the HTML body. DeleInsert runs first so blocks from an earlier run are replaced.
        /// </summary>
        private void MakeHTML(bool doHtml)
        {
            //スタートからエンドタグまで削除
            DeleInsert();


            //cssの3行目まで見てそれをタグに使えばいいんじゃないですかね
            StringReader sr = new StringReader(richTextBoxCss.Text);

            string twe = "";
            string twe2 = "";
            List<string> areasClasName = new List<string>();
            List<string> areasClasName2 = new List<string>();

            string lineTwe;
            bool checkMedia = true;
            bool containFlag = false;
            // Lines from the first one containing "container " onward are collected; those before
            // the first line containing "media " feed the main layout and the ones after it feed
            // the responsive layout.
            while (sr.Peek() >= 0)
            {
                lineTwe = sr.ReadLine().Trim();

                //メディアタグの場所特定
                if (lineTwe.Contains("media "))
                {
                    checkMedia = false;
                }

                //.containerの場所特定
                if (lineTwe.Contains("container "))
                {
                    containFlag = true;
                }




                if (checkMedia && containFlag != false)
                {
                    // Only the quoted part of each line is kept, through AppUtils.SeikiNuku with
                    // the pattern "\".+\"", so heights and widths outside the quotes are dropped.
                    twe = twe + AppUtils.SeikiNuku(lineTwe, "\".+\"") + " ";
                }
                else if (containFlag)
                {
                    twe2 = twe2 + AppUtils.SeikiNuku(lineTwe, "\".+\"") + " ";
                }
            }
            // Quotes are removed and runs of spaces become commas before splitting. For example,
            // "item1  item2" "item3" gives item1, item2 and item3.
            string cssLine = twe.Replace("\"", "");
            cssLine = Regex.Replace(cssLine.Trim(), " +", ",");
            string[] cssLine2 = cssLine.Split(',');


            string cssLine3 = twe2.Replace("\"", "");
            cssLine3 = Regex.Replace(cssLine3.Trim(), " +", ",");
            string[] cssLine4 = cssLine3.Split(',');




            areasClasName.AddRange(cssLine2);
            areasClasName2.AddRange(cssLine4);



            //cssLine2、cssLine4の中身の重複分をなくす
            IEnumerable<string> newCssLine3 = areasClasName.Distinct(StringComparer.InvariantCultureIgnoreCase);
            // Duplicates are removed without regard to case, so an area that spans several cells
            // yields one rule and one div.
            IEnumerable<string> newCssLine4 = areasClasName2.Distinct(StringComparer.InvariantCultureIgnoreCase);



            string result2 = "";
            string charIndex;
            int intIndex;
            //各項目ごとのループ\r\n３行程度　主レイアウトのCSS部分
            twe = "";
            foreach (string element in newCssLine3)
            {
                // Each name gets a .grid_ rule whose grid-area is the name, so class grid_item1 is
                // placed into area item1.
                twe += ".grid_" + element + "{" + "\r\n" + "grid-area:" + element + ";" + "\r\n" + "}" + "\r\n" + "\r\n";
            }
            //主レイアウト
            twe = twe.TrimEnd(new char[] { '\r', '\n' });


            //レスポンシブ部分のCSS。
            charIndex = "";
            intIndex = 0;
            //レスポンシブだったらなにか調整。
            //CSSの5行目あたり。
            if (checkRes.Checked == true)
            {
                //コンテンツ追加をしたら反映。
                charIndex = "@media screen and (max-width: 400px) {";
                // The main block is inserted just before the media query when one is found after
                // position 0; otherwise it is appended at the end.
                intIndex = richTextBoxCss.Text.IndexOf(charIndex);
            }

            result2 = "";
            foreach (string element in newCssLine3)
            {
                result2 = result2 + ".grid_" + element + ",";
            }
            // The trailing comma is trimmed so the combined selector list ends cleanly before the
            // shared 1px black border rule.
            result2 = result2.TrimEnd(new char[] { ',' });
            result2 = result2 + "{" + "\r\n" + " border: solid 1px #000000;" + "\r\n" + "}" + "\r\n" + "\r\n";





            //CSSに変更分を追加。
            string aWord = "/*ここからは主レイアウト分*/";
            string aWord2 = "/*共通内容の挿入*/";
            string aWord3 = "/*主レイアウト終わり*/";
            string aWord4 = "/*ここからはレスポンシブ対応分*/";
            string aWord5 = "/*レスポンシブ対応終わり*/";
            if (intIndex > 0)
            {
                richTextBoxCss.Select(intIndex, 0);
            }
            else
            {
                richTextBoxCss.Select(richTextBoxCss.Text.Length, 0);
            }
            // The inserted text is wrapped in the same markers that DeleInsert searches for, which
            // is what lets a later run remove it.
            richTextBoxCss.SelectedText = "\r\n" + "\r\n" + aWord2 + "\r\n" + result2 + "\r\n" + aWord + "\r\n" + twe + "\r\n" + aWord3 + "\r\n" + "\r\n" + "\r\n";


            result2 = "";
            //レスポンシブ部分のCSS。
            if (checkRes.Checked == true)
            {
                twe2 = "";
                foreach (string element in newCssLine4)
                {
                    twe2 += ".grid_" + element + "{" + "\r\n" + "grid-area:" + element + ";" + "\r\n" + "}" + "\r\n" + "\r\n";
                }
                //レスポンシブレイアウト
                twe2 = twe2.TrimEnd(new char[] { '\r', '\n' });

                //CSSに変更分を追加。
                charIndex = "@media screen and (max-width: 400px) {";
                intIndex = richTextBoxCss.Text.IndexOf(charIndex);
                if (intIndex > 0)
                {
                    // The responsive rules go right after the media query's opening line, so they
                    // are inside that block; when the query is missing they go at the caret left
                    // by the earlier insertion.
                    richTextBoxCss.Select(intIndex + charIndex.Length, 0);
                }
                richTextBoxCss.SelectedText = "\r\n" + "\r\n" + aWord4 + "\r\n" + twe2 + "\r\n" + aWord5;
            }
            // With doHtml false, the CSS is updated but the HTML is left unchanged.
            if (doHtml == false)
            {
                return;
            }
            //ディクショナリの要素をHTMLに追加
            string addHtml = "\r\n" + " <div class=\"container\">";

            // One div per distinct area name, with class grid_ plus the name and the name as its
            // text, all inside a container div.
            foreach (string element in newCssLine3)
            {
                addHtml = addHtml + "\r\n" + "     <div class=\"grid_" + element + "\">" + element + "</div>";
            }
            addHtml = addHtml + "\r\n" + " </div>";




            // An empty HTML box gets a full document whose stylesheet link uses the CSS file name
            // without its folder.
            if (richTextBoxHtml.Text == "")
            {
                string addHtml2 = "<!DOCTYPE html>" + "\r\n" + "<html>" + "\r\n" + " <head>" + "\r\n" + "    <meta charset=\"UTF-8\"/>";
                addHtml2 = addHtml2 + "\r\n" + "    <title>ここにタイトルを記入</title> " + "\r\n" + "    <link rel=\"stylesheet\" href=\"" + System.IO.Path.GetFileName(filenameCss) + "\"/> " + "\r\n" + " </head> " + "\r\n" + " <body>";
                string addHtml3 = "\r\n" + " </body>" + "\r\n" + "</html> ";
                richTextBoxHtml.SelectedText = addHtml2 + addHtml + addHtml3;
            }
            else
            {
                // Existing body content is removed first, so the new container replaces the old
                // one.
                DeleteContent();

                charIndex = "<body>";
                intIndex = richTextBoxHtml.Text.IndexOf(charIndex);
                if (intIndex > 0)
                {
                    // The container goes right after "<body>" when that tag is found after
                    // position 0.
                    richTextBoxHtml.Select(intIndex + charIndex.Length, 0);
                }
                else
                {
                    // Without "<body>" (a body tag with attributes) the container goes in after
                    // the selection, such as the tag that the colouring left selected, not over it.
                    richTextBoxHtml.Select(richTextBoxHtml.SelectionStart + richTextBoxHtml.SelectionLength, 0);
                }


                richTextBoxHtml.SelectedText = addHtml;
            }

        }

        /// <summary>
        /// Opens the HTML file from disk with its associated program, so unsaved editor changes are
        /// not shown.
        /// </summary>
        private void btnMainBu_Click(object sender, EventArgs e)
        {
            //見るー
            System.Diagnostics.Process.Start(filenameHtml);
        }
        private void button2_Click(object sender, EventArgs e)
        {
            panelContena.Visible = false;
        }

        private void panelContena_MouseDown(object sender, MouseEventArgs e)
        {

        }
        private void label39_MouseMove(object sender, MouseEventArgs e)
        {
            //ウィンドウを移動
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moves panelContena by how far the mouse has moved since label39_MouseDown stored
                // mousePoint2, both in label coordinates, so the panel follows the drag.
                this.panelContena.Location = new Point(
                    this.panelContena.Location.X + e.X - mousePoint2.X,
                    this.panelContena.Location.Y + e.Y - mousePoint2.Y);
            }
        }

        private void label39_MouseDown(object sender, MouseEventArgs e)
        {
            //マウスの現在位置を記憶
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint2 = new Point(e.X, e.Y);



            }
        }

        //色の確認
        private void ConfirmColor(RichTextBox richTextBoxCss)
        {
            // Shows the first colour on the caret's line as the background of the two colour
            // labels, or hides them when the line has none.
            labelColor2.Visible = labelColor.Visible = true;

            //現在行の行番号と内容を取得
            string text = richTextBoxCss.Text;

            int index = richTextBoxCss.SelectionStart;

            int lineNo = 1, startIndex = 0, endIndex = 0;

            // Counts the newlines before the caret to find its line. For "a\nb\nc" with the caret
            // at 4, newlines at 1 and 3 are passed, so lineNo is 3 and the line is "c".
            while ((endIndex = text.IndexOf('\n', startIndex)) < index && endIndex > -1)
            {
                startIndex = endIndex + 1;
                lineNo++;
            }

            string colorSeach = richTextBoxCss.Lines[lineNo - 1];

            // Only the first colour on the line (# and 3 or 6 hex digits) is used; other #tokens,
            // such as an id selector, are not colours.
            colorSeach = AppUtils.SeikiNuku(colorSeach, "#([0-9a-fA-F]{3}){1,2}(?![0-9a-zA-Z_-])");
            if (colorSeach == "")
            {
                labelColor2.Visible = labelColor.Visible = false;
                AppUtils.Message("その行には色はありません。");
                return;
            }
            // ColorTranslator.FromHtml accepts both the 3-digit and the 6-digit forms that the
            // pattern matches.
            labelColor2.BackColor = labelColor.BackColor = ColorTranslator.FromHtml(colorSeach);
        }

        /// <summary>
        /// Finds the line under the caret in the same way as ConfirmColor, opens a ColorDialog
        /// starting at the line's first colour, and writes the chosen colour back into that line.
        /// </summary>
        private void ReplaceColor(RichTextBox richTextBoxCss)
        {
            string temp = "";

            //現在行の行番号と内容を取得
            string text = richTextBoxCss.Text;

            int index = richTextBoxCss.SelectionStart;

            int lineNo = 1, startIndex = 0, endIndex = 0;

            while ((endIndex = text.IndexOf('\n', startIndex)) < index && endIndex > -1)
            {
                startIndex = endIndex + 1;
                lineNo++;
            }

            string lineText = richTextBoxCss.Lines[lineNo - 1];

            string colorSeach = AppUtils.SeikiNuku(lineText, "#([0-9a-fA-F]{3}){1,2}(?![0-9a-zA-Z_-])");

            if (colorSeach == "")
            {
                AppUtils.Message("その行には色はありません。");
            }
            else
            {

                //現在行に#が存在するなら色選択
                Color initialColorValue = ColorTranslator.FromHtml(colorSeach);

                ColorDialog cd = new ColorDialog();
                cd.Color = initialColorValue;
                cd.AllowFullOpen = true;
                cd.SolidColorOnly = false;
                //16個追加したパレット
                cd.CustomColors = new int[] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    Color color = cd.Color;
                    // The dialog's colour is written as 6-digit uppercase hex; for example, R 255,
                    // G 128, B 0 gives #FF8000.
                    temp = "#" + color.R.ToString("X2")
                           + color.G.ToString("X2")
                           + color.B.ToString("X2");
                }
                else
                {
                    return;
                }

            }

            // The chosen colour replaces every colour on the line.
            lineText = Regex.Replace(lineText, "#([0-9a-fA-F]{3}){1,2}(?![0-9a-zA-Z_-])", temp);

            //#なかったら能天気で修正すんぜ
            if (lineText == "")
            {
                // A line that ends up empty is replaced by a background declaration built from
                // temp.
                lineText = " background: " + temp + ";";
            }


            // The line is replaced through the Lines array and the text is rebuilt with CRLF
            // between lines, so every line of the box is rewritten.
            List<string> lines = new List<string>(richTextBoxCss.Lines);
            lines.RemoveAt(lineNo - 1);
            lines.Insert(lineNo - 1, lineText);

            richTextBoxCss.Text = string.Join("\r\n", lines);

            // Setting Text moves the caret, so it is put back at iti, the position from the last
            // click in the CSS box.
            richTextBoxCss.SelectionStart = iti;

            richTextBoxCss.Focus();
            richTextBoxCss.ScrollToCaret();
            richTextBoxCss.Focus();
            SetCenterLine();
        }


        //パネルを閉じる。
        private void button29_Click(object sender, EventArgs e)
        {
            panelContena.Visible = false;
        }

        //色を変える
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // After the colour is replaced, the CSS box is recoloured and btnMod_Click runs.
            ReplaceColor(richTextBoxCss);
            btnMod.Focus();
            ClassColorAdd.Make(richTextBoxCss);
            btnMod_Click(null, null);
        }

        //色を調べる
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            ConfirmColor(richTextBoxCss);
            btnMod_Click(null, null);
        }

        //おコンテキストにセレクタを挿入する！   //タイトル挿入で使用
        private void contextMenu_Click(object sender, EventArgs e)
        {
            string gen = "";
            // sender.ToString() gives the menu item's text. ".header" becomes a div with class
            // "header" and "#nav" a div with id "nav"; '.' is checked first, and all dots or
            // hashes are removed. Any other text is inserted as it is.
            if (sender.ToString().Contains("."))
            {
                gen = "<div class=\"" + sender.ToString().Replace(".", "") + "\"></div>";
            }
            else if (sender.ToString().Contains("#"))
            {
                gen = "<div id=\"" + sender.ToString().Replace("#", "") + "\"></div>";
            }
            else
            {
                gen = sender.ToString();
            }
            richTextBoxHtml.SelectedText = gen;
        }

        //右クリックメニュー追加メソッド
        private List<string> MnyuAdd()
        {
            //まずは対象になってる文字列をareasList2に挿入

            //右クリックメニュー用のセレクタ追加  //タイトル挿入で使用
            List<string> areasList2 = new List<string>();
            //CSS内のセレクタを右クリックメニュー用のリスト（areasList2）に入れる
            StringReader sr = new StringReader(richTextBoxCss.Text);
            // Collects CSS lines that start with '.' or '#' or contain '{' as candidate selectors
            // for the insert menu.
            string lineTw;
            while (sr.Peek() >= 0)
            {
                lineTw = sr.ReadLine().Trim();
                if (lineTw.StartsWith(".") || lineTw.StartsWith("#") || lineTw.Contains("{"))
                {
                    // Keeps the part matched by the selector-character pattern; for example,
                    // ".header a:hover {" gives ".header a:hover ".
                    lineTw = AppUtils.SeikiNuku(lineTw, "[:#.>a-zA-Z0-9_ ]+");

                    // Generated and structural selectors (any containing grid, container, body or
                    // media) are left out of the menu.
                    if (!lineTw.Contains("grid")
                        && !lineTw.Contains("container")
                        && !lineTw.Contains("body")
                        && !lineTw.Contains("media"))
                    {
                        areasList2.Add(lineTw);
                    }
                }
            }
            areasList2.Sort();

            ToolStripMenuItem menuItem = null;
            foreach (var item in areasList2)
            {
                // A menu item is built for every selector but added only when CheckMenuItem finds
                // no item with the same text.
                menuItem = new ToolStripMenuItem();
                menuItem.Text = item.Trim();
                menuItem.Click += new EventHandler(contextMenu_Click);
                //ここでダブリ（既に登録済みかどうか）判断するか
                if (CheckMenuItem(item.Trim()))
                {
                    //重複してないならここでAdd（追加）する
                    セレクタ挿入ToolStripMenuItem.DropDownItems.Add(menuItem);
                }
            }
            // The returned list includes selectors that were already in the menu, so
            // btnAddItem_Click sees a count above 0 whenever the CSS has such selectors.
            return areasList2;
        }

        //ダブリ調査  //タイトル挿入で使用  //ダブリ調査メソッド
        private bool CheckMenuItem(string s)
        {
            bool returnBool = true;
            foreach (var item in セレクタ挿入ToolStripMenuItem.DropDownItems)
            {
                // Items are compared by their ToString text, exactly and case-sensitively.
                if (item.ToString() == s)
                {
                    returnBool = false; break;
                }
            }
            return returnBool;
        }

        //色決め中ラベルをクリックしたら消える。
        private void labelColor_Click(object sender, EventArgs e)
        {
            labelColor.Visible = labelColor2.Visible = false;
        }

        private void タイトル挿入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens FormInpHtml without waiting for it to close.
            FormInpHtml fiH = new FormInpHtml();
            fiH.Show();


        }

        private void pPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's text becomes the class of a div with empty lines inside it.
            string gen = "<div class=\"" + sender.ToString() + "\">" + "\r\n" + "\r\n" + "\r\n" + "        " + "</div>";

            richTextBoxHtml.SelectedText = gen;
        }



        private void btnSettei_Click(object sender, EventArgs e)
        {
            // Opening the settings panel also selects the first tab.
            if (panelSet.Visible == false)
            {
                //最初のタブに切り替えて表示。
                tabControl1.SelectedIndex = 0;
                panelSet.Visible = true;

            }
            else
            {
                panelSet.Visible = false;

            }
        }

        private void btnSetClose_Click(object sender, EventArgs e)
        {
            // Saves the three context-menu text boxes as UTF-8 files in the DATA folder beside the
            // executable, closes this form and starts the executable again.
            string filePass = Application.StartupPath + "\\DATA\\cssContextMenuFile.txt";
            string filePass2 = Application.StartupPath + "\\DATA\\htmlContextMenuFile.txt";
            string filePass3 = Application.StartupPath + "\\DATA\\cssContextMenuFile2.txt";

            //書き込む文字列
            string text = txtCsslCon.Text;
            string text2 = txthtmlCon.Text;
            string text3 = txtCsslCon2.Text;

            //書き込むファイル

            Encoding enc = Encoding.GetEncoding("UTF-8");

            File.WriteAllText(filePass, text, enc);
            File.WriteAllText(filePass2, text2, enc);
            File.WriteAllText(filePass3, text3, enc);

            //フォームを使わないのど動かない。
            this.Close();
            //起動しなおし。
            System.Diagnostics.Process.Start(Application.ExecutablePath);
        }
    }
}
