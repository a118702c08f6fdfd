/*
 * Turns .ori text into CSS line by line. @import lines are dropped, "$name: value;" lines are
 * stored in dicValue and dropped, "＊name;" references are expanded from
 * AppState.frmMain.dicConMenyu, and $name references take their stored values.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace CSSGridIE
{
    /// <summary>
    /// .ori の記述をブラウザが読める CSS に変換する。
    /// 同じインスタンスで続けて変換すると、前の変換で定義した変数も使える。
    /// </summary>
    class ConvertToCss
    {
        /// <summary>
        /// 変数名（$なし）と値
        /// </summary>
        private Dictionary<string, string> dicValue = new Dictionary<string, string>();

        /// <summary>
        /// Every output line ends in "\r\n", whatever line endings the input used.
        /// </summary>
        public string Convert(string str)
        {
            StringBuilder sb = new StringBuilder();
            StringReader rd = new StringReader(str);
            while (rd.Peek() > -1)
            {
                string line = rd.ReadLine();
                string trim = line.Trim();

                //@import はインポート先の内容が先に入っているので出力しない
                if (trim.StartsWith("@import"))
                {
                    continue;
                }

                //「$名前: 値;」は変数の定義。出力しない。
                Match def = Regex.Match(trim, @"^\$([0-9a-zA-Z_-]+)\s*:\s*(.*?)\s*;$");
                // Only a whole trimmed line ending in ';' counts as a definition; a later
                // definition of the same name overwrites the earlier one.
                if (def.Success)
                {
                    dicValue[def.Groups[1].Value] = def.Groups[2].Value;
                    continue;
                }

                //「＊名前;」は複数行CSSの中身に置き換える。登録のない名前はそのまま。
                line = Regex.Replace(line, "＊([^;＊]+);", m =>
                    AppState.frmMain.dicConMenyu.ContainsKey(m.Groups[1].Value) ? AppState.frmMain.dicConMenyu[m.Groups[1].Value].TrimEnd('\r', '\n') : m.Value);

                //$名前 を値に置き換える。定義のない変数はそのまま。
                line = Regex.Replace(line, @"\$([0-9a-zA-Z_-]+)", m =>
                    dicValue.ContainsKey(m.Groups[1].Value) ? dicValue[m.Groups[1].Value] : m.Value);

                // Snippets are expanded before variables are substituted, so a $name inside
                // snippet text is replaced too.
                sb.Append(line + "\r\n");
            }
            return sb.ToString();
        }
    }
}
