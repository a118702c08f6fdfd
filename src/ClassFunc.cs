/*
 * Works on CSS source as plain text, line by line, without parsing it. GetDeclarations pulls out
 * the lines inside brace blocks, and PreRead returns the joined contents of files named in @import
 * "..." lines. Alignment re-indents the text and reports layout problems through AppUtils.Message,
 * while still returning the re-indented text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace CSSGridIE
{
    class ClassFunc
    {
        /// <summary>
        /// Collects every line after a line with "{", up to and including the line with "}", then
        /// removes all "}" and trims. For "a {\n color: red;\n}" the result is "color: red;". A
        /// line holding both braces counts as an opener, and lines from several blocks are joined
        /// with "\n".
        /// </summary>
        public static string GetDeclarations(string str)
        {
            bool find = false;
            string ls;

            //textfileのread
            StringBuilder sb = new StringBuilder();
            StringReader rd = new StringReader(str);
            while (rd.Peek() > -1)
            {
                
                ls = rd.ReadLine() + "\n";
                if (find)
                {
                    sb.Append(ls);
                }

                if (ls.Contains("{"))
                {
                    find = true;
                }
                else  if (ls.Contains("}"))
                {
                    find = false;
                }
                
            }
            return sb.ToString().Replace("}","").Trim();
        }


        /// <summary>
        /// Each path is opened relative to the current working directory, and if opening throws,
        /// the outer catch drops everything read so far and returns "". An empty path ends the
        /// loop. A read failure empties the text collected so far, but later imports still append
        /// to it.
        /// </summary>
        public static string PreRead(string str)
        {

            try
            {
                List<string> importFiles = AppUtils.SeikiNukuMultiList(str, @"@import\s*""(.+)""", 1);
            string imported = "";
            foreach (string imfile in importFiles)
            {
                if (imfile == "") break;
                using (System.IO.FileStream fs = new System.IO.FileStream(imfile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                    {
                        try
                        {
                            imported += sr.ReadToEnd();
                        }
                        catch
                        {
                            AppUtils.Message("インポートファイルを開けません");
                            imported = "";
                        }
                    }
                }
            }
            return imported;
                }
            catch
            {
                AppUtils.Message("記述されている@importで、開くことができないファイルがあります。ファイル名、ファイルパスは正しいですか？");
                return "";

            }

        }


        /// <summary>
        /// CSS自動整形アルゴリズム
        /// </summary>
        /// <param name="str"></param>
        public static string Alignment(string str)
        {
            
            StringBuilder sb = new StringBuilder();
            //読み込んだファイルを一行ずつ処理する
            StringReader rd = new StringReader(str);
            List<string> tag = new List<string>();//タグの数を数える
            // A line with "{" is written at the current depth and then adds one 4-space level. A
            // line with "}" is written at the current depth before a level is removed, so "a {",
            // "color: red;", "}" become "a {", "    color: red;", "    }". Depth never drops below
            // zero, and every line ends with "\r\n".
            while (rd.Peek() > -1)
            {
                string trim = rd.ReadLine().Trim();

                if (trim == "{")
                {
                    AppUtils.Message("書式が正しくありません。単独の右波カッコがあります。");
                }
                string afterBrace = AppUtils.SeikiNuku(trim, @"(.+){(.+)", 2);
                if (afterBrace != "" && !afterBrace.Contains("/*")) 
                {
                    AppUtils.Message("書式が正しくありません。「" + afterBrace + "」{の後を改行してくさい。");
                }
                string beforeBrace = AppUtils.SeikiNuku(trim, @"([ 0-9a-zA-Z_-]+)}", 1);
                if (beforeBrace != "" )
                {
                    AppUtils.Message("書式が正しくありません。一行でCSSを書かないでください。｝の前を改行してくさい。");
                }



                if (trim.Contains("{")) //波括弧開始
                {
                    string go = "";
                    foreach (string bt in tag) go += bt;
                        tag.Add("    ");
                    sb.Append(go + trim + "\r\n");
                }
                else if (trim.Contains("}"))    //波括弧終了
                {
                    string go = "";
                    foreach (string bt in tag) go += bt;
                    
                    sb.Append(go + trim + "\r\n");
                    if (tag.Count > 0) tag.RemoveAt(tag.Count - 1);
                    
                }
                else
                {
                    string go = "";
                    foreach (string bt in tag) go += bt;
                    sb.Append(go + trim + "\r\n");
                }
            }
            return sb.ToString();

            
        }

        

      

    }
}
