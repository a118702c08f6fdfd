/*
 * Static helpers shared by the forms: a message box titled with AppState.productName, regex
 * extraction that gives "" or an empty list when nothing matches, a file-open dialog, lenient
 * integer parsing, and a per-key trial-period check kept under HKCU\Software\<productName>. The
 * class has no fields of its own. The trial check reads the registry on every call and writes to
 * it the first time a key is seen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CSSGridIE
{
    /// <summary>
    /// 共通で使う処理を用意してます。
    /// </summary>
    static class AppUtils
    {
        /// <summary>
        /// メッセージを表示する
        /// </summary>
        public static void Message(string text)
        {
            MessageBox.Show(text, AppState.productName);
        }

        /// <summary>
        /// 正規表現に最初に一致した文字列を返す。一致しなければ ""
        /// </summary>
        public static string SeikiNuku(string input, string pattern)
        {
            // Group 0 is the whole match, so this overload returns the full matched text.
            return SeikiNuku(input, pattern, 0);
        }

        /// <summary>
        /// 正規表現に最初に一致したグループの文字列を返す。一致しなければ ""
        /// </summary>
        public static string SeikiNuku(string input, string pattern, int group)
        {
            Match m = Regex.Match(input, pattern);
            if (m.Success == false)
            {
                return "";
            }
            // A group number beyond those in the pattern gives an unsuccessful group whose Value
            // is "", not an exception.
            return m.Groups[group].Value;
        }

        /// <summary>
        /// 正規表現に一致したすべてのグループの文字列を返す
        /// </summary>
        public static List<string> SeikiNukuMultiList(string input, string pattern, int group)
        {
            List<string> list = new List<string>();
            // Matches are non-overlapping and taken left to right, so the list keeps text order;
            // no match gives an empty list.
            foreach (Match m in Regex.Matches(input, pattern))
            {
                list.Add(m.Groups[group].Value);
            }
            return list;
        }

        /// <summary>
        /// ファイルを開くダイアログ。選択したパスを返す。キャンセルしたら ""
        /// </summary>
        public static string OpenFile(ExtendedFileFilterContents contents)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // The CSS filter also accepts .ori files, the source text that ConvertToCss turns
                // into CSS.
                if (contents == ExtendedFileFilterContents.CSSFile)
                {
                    ofd.Filter = "CSSファイル(*.css;*.ori)|*.css;*.ori";
                }
                else
                {
                    ofd.Filter = "すべてのファイル(*.*)|*.*";
                }
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }
                return ofd.FileName;
            }
        }

        /// <summary>
        /// 数値に変換する。数値でなければ 0
        /// </summary>
        public static int ToInt32(string text)
        {
            int value;
            // Null, empty, non-numeric or overflowing text all give 0, so callers cannot tell "0"
            // from bad input.
            if (int.TryParse(text, out value) == false)
            {
                return 0;
            }
            return value;
        }

        /// <summary>
        /// 試用期間の確認。key ごとに初回起動日をレジストリに記録し、
        /// そこから limit 日たつまでは true、過ぎたら false を返す。shareLimit には残りの日数が入る。
        /// </summary>
        public static bool iaShareOver(string key, int limit, ref int shareLimit)
        {
            // CreateSubKey opens the key if it already exists, so one call both creates and reuses
            // it.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\" + AppState.productName);
            string first = (string)rk.GetValue(key);
            if (first == null)
            {
                //初回起動
                first = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                rk.SetValue(key, first);
            }
            rk.Close();

            DateTime start;
            // 読めない記録は期限切れとして扱う
            if (DateTime.TryParseExact(first, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start) == false)
            {
                shareLimit = 0;
                return false;
            }
            // Example: with limit 30 and a first run 2 days ago, passed is 2, shareLimit becomes
            // 28 and the result is true. On day 30, passed equals limit, so the result is false
            // and shareLimit is 0.
            int passed = (DateTime.Today - start).Days;
            if (passed < limit)
            {
                shareLimit = limit - passed;
                return true;
            }
            shareLimit = 0;
            return false;
        }
    }
}
