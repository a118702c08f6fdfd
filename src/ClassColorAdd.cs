/*
 * Colors text in a RichTextBox by selecting each case-sensitive occurrence of chosen strings and
 * setting the selection color. MakeHtml and Make gather those strings from a fixed tag list or
 * from regex matches over the box's current text, and hand each one to Coloring. The passes run
 * one after another, and a later pass repaints any characters an earlier one colored, so the order
 * of the passes decides the final colors. The box's selection is left on the last match found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CSSGridIE
{
    class ClassColorAdd
    {

        /// <summary>
        /// Colors HTML in three ordered passes: div opening tags with a class attribute in red,
        /// every entry of TAG in brown, then "&lt;div" and "&lt;/div&gt;" in DodgerBlue. Unlike
        /// Make, it does not check SetConfig.isColor.
        /// </summary>
        public static void MakeHtml(System.Windows.Forms.RichTextBox richTextBoxHtml)
        {
            // Entries are matched as literal, case-sensitive text, so "<p>" does not color "<p
            // class=...>", while the open-ended "<link" and "/>" entries do catch tags that have
            // attributes.
            List<string> TAG = new List<string> {
              "<link", "/>", 
            "<meta",
            "<html>",
            "<head>",
            "<body>",
            "<title>",
            "<meta>",
            "<span>",
            "<h1-h6>",
            "<address>",
            "<p>",
            "<br>",
            "<em>",
            "<strong>",
            "<del>",
            "<ins>",
            "<abbr>",
            "<acronym>",
            "<dfn>",
            "<blockquote>",
            "<q>",
            "<cite>",
            "<sup>",
            "<sub>",
            "<pre>",
            "<code>",
            "<var>",
            "<kbd>",
            "<samp>",
            "<bdo>",
            "<font>",
            "<basefont>",
            "<big>",
            "<small>",
            "<b>",
            "<i>",
            "<s>",
            "<strike>",
            "<u>",
            "<tt>",
            "<center>",
            "<hr>",
            "<a>"	,
            "<base>",
            "<link>",
            "<ul>",
            "<ol>",
            "<li>",
            "<dl>",
            "<dt>",
            "<dd>",
            "<dir>",
            "<menu>",
            "<img>",
            "<map>",
            "<area>",
            "<object>",
            "<applet>",
            "<param>",
            "<table>",
            "<caption>",
            "<thead>",
            "<tfoot>",
            "<tbody>",
            "<colgroup>",
            "<col>",
            "<tr>",
            "<td>",
            "<th>",
            "<frameset>",
            "<frame>",
            "<noframes>",
            "<iframe>",
            "<form>",
            "<input>",
            "<textarea>",
            "<select>",
            "<option>",
            "<optgroup>",
            "<button>",
            "<label>",
            "<fieldset>",
            "<legend>",
            "<isindex>",
            "<style>",
            "<script>",
            "<noscript>",
        "</html>",
         "</head>",
         "</body>",
         "</title>",
         "</meta>",
         "</div>",
         "</span>",
         "</h1-h6>",
         "</address>",
         "</p>",
         "</br>",
         "</em>",
         "</strong>",
         "</del>",
         "</ins>",
         "</abbr>",
         "</acronym>",
         "</dfn>",
         "</blockquote>",
         "</q>",
         "</cite>",
         "</sup>",
         "</sub>",
         "</pre>",
         "</code>",
         "</var>",
         "</kbd>",
         "</samp>",
         "</bdo>",
         "</font>",
         "</basefont>",
         "</big>",
         "</small>",
         "</b>",
         "</i>",
         "</s>",
         "</strike>",
         "</u>",
         "</tt>",
         "</center>",
         "</hr>",
         "</a>",
         "</base>",
         "</link>",
         "</ul>",
         "</ol>",
         "</li>",
         "</dl>",
         "</dt>",
         "</dd>",
         "</dir>",
         "</menu>",
         "</img>",
         "</map>",
         "</area>",
         "</object>",
         "</applet>",
         "</param>",
         "</table>",
         "</caption>",
         "</thead>",
         "</tfoot>",
         "</tbody>",
         "</colgroup>",
         "</col>",
         "</tr>",
         "</td>",
         "</th>",
         "</frameset>",
         "</frame>",
         "</noframes>",
         "</iframe>",
         "</form>",
         "</input>",
         "</textarea>",
         "</select>",
         "</option>",
         "</optgroup>",
         "</button>",
         "</label>",
         "</fieldset>",
         "</legend>",
         "</isindex>",
         "</style>",
         "</script>",
         "</noscript>"
     };
            // Group 1 covers the whole opening tag, for example <div class="grid item">. Distinct
            // keeps each tag text once, because Coloring already visits every occurrence.
            List< string> nameRed = AppUtils.SeikiNukuMultiList(richTextBoxHtml.Text, @"(<div\s*class\s*=""[0-9a-zA-Z-_. ]+"">+)", 1);
            IEnumerable<string> qNameRedDistinct = nameRed.Distinct();
         
            foreach (string ij2 in qNameRedDistinct)
            {
                Coloring(richTextBoxHtml,ij2, System.Drawing.Color.Red);
            }
            // Group 2 is only the class value, so "grid item" from the example above is colored
            // red on its own wherever it appears in the text, even outside div tags.
            nameRed = AppUtils.SeikiNukuMultiList(richTextBoxHtml.Text, @"(<div\s*class\s*=)""([0-9a-zA-Z-_. ]+)"">+", 2);
           qNameRedDistinct = nameRed.Distinct();

            foreach (string ij2 in qNameRedDistinct)
            {
                Coloring(richTextBoxHtml,ij2, System.Drawing.Color.Red);
            }
          



             foreach (string ij2 in TAG)
            {
                Coloring(richTextBoxHtml,ij2, System.Drawing.Color.Brown);
            }
           
                // These calls run last, so in <div class="x"> the leading "<div" turns blue while
                // the rest of the tag stays red. "</div>" is also in TAG, so this call repaints it
                // from brown to blue.
                Coloring(richTextBoxHtml,"<div", System.Drawing.Color.DodgerBlue);
                Coloring(richTextBoxHtml,"</div>", System.Drawing.Color.DodgerBlue);


    
          
        }

        /// <summary>
        /// Runs only when SetConfig.isColor is true, in four ordered passes: the text before ":" in
        /// brown, the text ending in ";" in DodgerBlue, selectors before "{" in red, and the text
        /// from "$" to the end of its line in purple.
        /// </summary>
        public static void Make(System.Windows.Forms.RichTextBox richTextBoxCss)
        {
            if (!SetConfig.isColor)
            {
                return;
            }
            List<string> nameBlue = AppUtils.SeikiNukuMultiList(richTextBoxCss.Text, @"([ #0-9a-zA-Z-.]+):", 1);
            IEnumerable<string> qNameBlueDistinct = nameBlue.Distinct();

            foreach (string ij in qNameBlueDistinct)
            {
                Coloring(richTextBoxCss, ij, System.Drawing.Color.Brown);
            }


            // The semicolon is inside group 1 and ":" is outside the character class. So for "
            // color: red;" the first pass paints "  color" brown, indentation included, and this
            // pass paints " red;" blue.
            nameBlue = AppUtils.SeikiNukuMultiList(richTextBoxCss.Text, @"([ #0-9a-zA-Z.-]+;)", 1);
             qNameBlueDistinct = nameBlue.Distinct();

            foreach (string ij in qNameBlueDistinct)
            {
                Coloring(richTextBoxCss, ij, System.Drawing.Color.DodgerBlue);
            }
            // Group 1 is the selector text right before "{"; for "#main {" it is "#main ". As a
            // later pass, its red wins over brown or blue on any shared characters.
            List<string> nameRed = AppUtils.SeikiNukuMultiList(richTextBoxCss.Text, @"((#[ #0-9a-zA-Z.-_]+)|(.[ #0-9a-zA-Z.-_]+)){", 1);
            IEnumerable<string> qNameRedDistinct = nameRed.Distinct();

            foreach (string ij2 in qNameRedDistinct)
            {
                Coloring(richTextBoxCss,ij2, System.Drawing.Color.Red);
            }



             // Group 0 runs from a "$" to the end of that line, since "." does not match a newline
             // in .NET regex by default.
             List<string> namePurpur = AppUtils.SeikiNukuMultiList(richTextBoxCss.Text, @"[$].+", 0);
            IEnumerable<string> qNamePurpurDistinct = namePurpur.Distinct();

            foreach (string ij3 in qNamePurpurDistinct)
            {
                Coloring(richTextBoxCss,ij3, System.Drawing.Color.Purple);
            }

            List<string> nameComment = AppUtils.SeikiNukuMultiList(richTextBoxCss.Text, @"/\*.+\*/", 0);
            IEnumerable<string> qNamecommentDistinct = nameComment.Distinct(StringComparer.InvariantCultureIgnoreCase);

        }

        #region 色付けメソッド
        /// <summary>
        /// 色付けメソッド
        /// </summary>
        /// <param name="target">対象の Rich Text Box</param>
        /// <param name="keyword">キーワード</param>
        /// <param name="color">色付け指定</param>
        private static void Coloring(System.Windows.Forms.RichTextBox target, string keyword, System.Drawing.Color color)
        {
            // 検索キーワード開始位置
            int startIndex = -1;

            // Each search begins one character past the previous hit, and the first begins at 0
            // because startIndex starts at -1. This way overlapping occurrences are found too. The
            // loop ends when Find returns a negative index.
            while (true)
            {
                // キーワードを探す
                startIndex = target.Find(keyword, startIndex + 1, System.Windows.Forms.RichTextBoxFinds.MatchCase);

                // 見つからなければ抜ける
                if (startIndex < 0) break;

                // 対象の Rich Text Box から探したキーワード分を選択
                target.SelectionStart = startIndex;
                // Selecting the match and then setting SelectionColor is how the control colors a
                // range. The selection is not restored afterwards.
                target.SelectionLength = keyword.Length;

                // 色を付ける
                target.SelectionColor = color;
            }
        }
        #endregion
    }
}
