/*
 * Parses CSS text into its innermost rule blocks and uses their grid templates in two passes.
 * ReadCss fills FormMain's area lists, -ms-grid track strings and item dictionaries. AddPrefix
 * then inserts generated -ms- grid declarations just before each rule's closing brace. ReadRules
 * matches braces and splits declarations, while ReadTemplate turns grid-template or
 * grid-template-areas into area-name rows plus row and column tracks. AddPrefix calls ReadCss
 * itself and then reads what it left on AppState.frmMain, which must already be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CSSGridIE
{
    /// <summary>
    /// IEベンダープレフィックス（-ms-grid）の追加
    /// </summary>
    class ClassPrefix
    {
        /// <summary>
        /// 一番内側のブロック（セレクタ { ～ }）
        /// </summary>
        private class CssRule
        {
            /// <summary>
            /// 「{」の行番号
            /// </summary>
            public int startLine;
            /// <summary>
            /// 中にブロックがあるか
            /// </summary>
            public bool parent;
            /// <summary>
            /// @media のブロックか
            /// </summary>
            public bool mediaBlock;
            /// <summary>
            /// 「}」の行番号
            /// </summary>
            public int endLine;
            /// <summary>
            /// @media の中か
            /// </summary>
            public bool media;
            /// <summary>
            /// プロパティ名と値
            /// </summary>
            public Dictionary<string, string> props = new Dictionary<string, string>();
        }

        /// <summary>
        /// CSSのグリッドレイアウトを読み込み、FormMain のエリア一覧、-ms-grid-rows/-columns の値、
        /// アイテムごとの -ms-grid-row/-column（dicItem、dicItemMedia）を作る。
        /// IEにないプロパティを使っていたら知らせる。
        /// </summary>
        public static void ReadCss(string css)
        {
            // Every collection is cleared first, so a repeated read replaces the previous layout
            // instead of appending to it.
            FormMain frm = AppState.frmMain;
            frm.areasList.Clear();
            frm.areasItemList.Clear();
            frm.areasListMedia.Clear();
            frm.areasItemListMedia.Clear();
            frm.msGridRowList.Clear();
            frm.msGridColumnsList.Clear();
            frm.msGridRowMedia = "";
            frm.msGridColumnsMedia = "";
            frm.dicItem.Clear();
            frm.dicItemMedia.Clear();

            List<string> incompatible = new List<string>();
            string rowsAll = "";
            string columnsAll = "";
            int count = 0;
            // Splitting on '\n' leaves any '\r' on each line; the Trim calls in property parsing
            // absorb it.
            foreach (CssRule rule in ReadRules(css.Split('\n')))
            {
                foreach (string name in rule.props.Keys)
                {
                    // Each unsupported property name is reported once, however many rules use it.
                    if (frm.incompatibleList.Contains(name) && !incompatible.Contains(name))
                    {
                        incompatible.Add(name);
                    }
                }

                List<string[]> areas;
                string rows;
                string columns;
                // Rules without grid-template or grid-template-areas contribute nothing beyond the
                // property check above.
                if (ReadTemplate(rule, out areas, out rows, out columns) == false)
                {
                    continue;
                }
                // Inside @media, the areas of every templated rule accumulate, but each rule
                // overwrites msGridRowMedia and msGridColumnsMedia, so only the last one's tracks
                // remain.
                if (rule.media)
                {
                    frm.areasListMedia.AddRange(areas);
                    foreach (string[] area in areas)
                    {
                        frm.areasItemListMedia.AddRange(area);
                    }
                    frm.msGridRowMedia = rows;
                    frm.msGridColumnsMedia = columns;
                }
                else
                {
                    // count numbers the non-media template containers from 1 and becomes the "@n,"
                    // prefix below.
                    count++;
                    if (areas.Count > 0)
                    {
                        //コンテナごとに区切りの行を入れる（MakeAreasData が行番号を振り直す）
                        frm.areasList.Add(new string[] { "next" });
                        frm.areasList.AddRange(areas);
                        foreach (string[] area in areas)
                        {
                            frm.areasItemList.AddRange(area);
                        }
                    }
                    //GetGridRowArea がコンテナごとの値に分けるので、ここまでの値をつなげて入れる
                    rowsAll += rows + " ";
                    columnsAll += columns + " ";
                    // Example: with container rows "1fr 2fr" and then "auto", the entries are
                    // "@1,1fr 2fr " and "@2,1fr 2fr auto ".
                    frm.msGridRowList.Add("@" + count + "," + rowsAll);
                    frm.msGridColumnsList.Add("@" + count + "," + columnsAll);
                }
            }
            // Runs once after every rule has been collected, building on the area lists filled
            // above.
            frm.MakeAreasData();
            frm.MakeAreasDataMedia();

            if (incompatible.Count > 0)
            {
                AppUtils.Message("IEでは使えないプロパティがあります。\n" + string.Join("\n", incompatible));
            }
        }

        /// <summary>
        /// IE用のプロパティを追加したCSSを返す。追加分は msStart と msEnd の間に入れ、前回の追加分は消してから作り直す。
        /// </summary>
        public static string AddPrefix(string css)
        {
            // In the free mode the input comes back unchanged after a message.
            if (AppState.syeaOK == false)
            {
                AppUtils.Message("フリーウェアバージョンではこの機能は使えません。");
                return css;
            }
            FormMain frm = AppState.frmMain;

            //前回の追加分を削除
            css = Regex.Replace(css, @"[ \t]*" + Regex.Escape(frm.msStart) + @"[\s\S]*?" + Regex.Escape(frm.msEnd) + @"[ \t]*(\r\n|\n)?", "");
            // ReadCss runs on the stripped text so its rule order and line numbers match the lines
            // rewritten below, and it refills the form data that GetGridRowArea and the dicItem
            // lookups use.
            ReadCss(css);
            // count below indexes these lists in the same rule order ReadCss used to build them,
            // so both passes must see identical text.
            List<string> rowsList = frm.GetGridRowArea(frm.msGridRowList);
            List<string> columnsList = frm.GetGridRowArea(frm.msGridColumnsList);

            string[] lines = css.Split('\n');
            Dictionary<int, string> blocks = new Dictionary<int, string>();
            int count = 0;
            foreach (CssRule rule in ReadRules(lines))
            {
                List<string> ie = new List<string>();
                string value;
                // Only the exact values grid and inline-grid map to display:-ms-grid or
                // display:-ms-inline-grid.
                if (rule.props.TryGetValue("display", out value) && (value == "grid" || value == "inline-grid"))
                {
                    ie.Add("display:-ms-" + value + ";");
                }

                List<string[]> areas;
                string rows;
                string columns;
                if (ReadTemplate(rule, out areas, out rows, out columns))
                {
                    // Media rules take the single media value ReadCss stored, not the
                    // per-container lists.
                    if (rule.media)
                    {
                        rows = frm.msGridRowMedia;
                        columns = frm.msGridColumnsMedia;
                    }
                    else
                    {
                        rows = rowsList[count].Trim();
                        columns = columnsList[count].Trim();
                        count++;
                    }
                    // Empty tracks are left out rather than written as an empty declaration.
                    if (rows != "")
                    {
                        ie.Add("-ms-grid-rows:" + rows + ";");
                    }
                    if (columns != "")
                    {
                        ie.Add("-ms-grid-columns:" + columns + ";");
                    }
                }

                //grid-area: 名前 は読み込んだレイアウトの位置にする
                Dictionary<string, string> dic = rule.media ? frm.dicItemMedia : frm.dicItem;
                // A dictionary value may hold several declarations separated by
                // Environment.NewLine, and each becomes its own line in the block.
                if (rule.props.TryGetValue("grid-area", out value) && dic.ContainsKey(value))
                {
                    foreach (string line in dic[value].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        ie.Add(line.Trim());
                    }
                }

                //置き換え一覧のプロパティ。「grid-column: 1 / 3」は位置と幅（span）に分ける。
                foreach (string[] tikan in frm.mainListTikan)
                {
                    // An entry is skipped when the rule lacks tikan[0] or a declaration for
                    // tikan[1] was already emitted, so placement taken from grid-area wins over a
                    // separate property.
                    if (rule.props.TryGetValue(tikan[0], out value) == false || ie.Any(s => s.StartsWith(tikan[1] + ":")))
                    {
                        continue;
                    }
                    string[] parts = value.Split('/');
                    // Example: for an entry with three names and the value "1 / 3", start is "1"
                    // and span is 3 - 1 = 2. For "2 / span 3", span is 3. A non-numeric end counts
                    // as 0 through ToInt32.
                    if (tikan.Length > 2 && parts.Length > 1)
                    {
                        string start = parts[0].Trim();
                        string end = parts[1].Trim();
                        int span = end.StartsWith("span") ? AppUtils.ToInt32(end.Substring(4).Trim()) : AppUtils.ToInt32(end) - AppUtils.ToInt32(start);
                        ie.Add(tikan[1] + ":" + start + ";");
                        ie.Add(tikan[2] + ":" + span + ";");
                    }
                    else
                    {
                        // A value without '/', or an entry with only two names, is copied as it
                        // is.
                        ie.Add(tikan[1] + ":" + value + ";");
                    }
                }

                if (ie.Count > 0)
                {
                    string block = frm.space2 + frm.msStart + Environment.NewLine;
                    foreach (string s in ie)
                    {
                        block += frm.space2 + s + Environment.NewLine;
                    }
                    // The block is keyed by the line of the closing brace so the merge loop below
                    // can insert it just before that line.
                    blocks[rule.endLine] = block + frm.space2 + frm.msEnd + Environment.NewLine;
                }
            }

            //各ルールの「}」の前に入れる
            StringBuilder sb = new StringBuilder();
            // The block goes before the whole line holding '}', and '\n' is put back only between
            // lines, so the text keeps its original final line ending.
            for (int i = 0; i < lines.Length; i++)
            {
                if (blocks.ContainsKey(i))
                {
                    sb.Append(blocks[i]);
                }
                sb.Append(lines[i]);
                if (i < lines.Length - 1)
                {
                    sb.Append("\n");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 一番内側のブロックを順に読み、プロパティを取り出す
        /// </summary>
        private static List<CssRule> ReadRules(string[] lines)
        {
            // open is a stack of blocks not yet closed; rules collects only leaf blocks, in the
            // order they close.
            List<CssRule> rules = new List<CssRule>();
            List<CssRule> open = new List<CssRule>();
            for (int i = 0; i < lines.Length; i++)
            {
                // Only comments that open and close on the same line are stripped before the brace
                // scan.
                string code = Regex.Replace(lines[i], @"/\*.*?\*/", "");
                for (int c = 0; c < code.Length; c++)
                {
                    if (code[c] == '{')
                    {
                        // Opening a block inside another one marks the outer block as a parent,
                        // which keeps it out of the results when it closes.
                        if (open.Count > 0)
                        {
                            open[open.Count - 1].parent = true;
                        }
                        CssRule block = new CssRule();
                        block.startLine = i;
                        // Only the text before '{' on the same line decides whether the block is
                        // an @media block.
                        block.mediaBlock = code.Substring(0, c).Trim().StartsWith("@media");
                        // media is true at any depth below an @media block, not only for its
                        // direct children.
                        block.media = open.Any(b => b.mediaBlock);
                        open.Add(block);
                    }
                    else if (code[c] == '}' && open.Count > 0)
                    {
                        // A '}' with no open block is ignored by the condition above.
                        CssRule rule = open[open.Count - 1];
                        open.RemoveAt(open.Count - 1);
                        if (rule.parent || rule.mediaBlock)
                        {
                            continue;
                        }
                        rule.endLine = i;
                        // The lines from '{' through '}' are joined and passed to
                        // ClassFunc.GetDeclarations; block comments, including ones spanning
                        // lines, are removed from its result.
                        string body = ClassFunc.GetDeclarations(string.Join("\n", lines, rule.startLine, i - rule.startLine + 1));
                        body = Regex.Replace(body, @"/\*[\s\S]*?\*/", "");
                        foreach (string declaration in body.Split(';'))
                        {
                            int colon = declaration.IndexOf(':');
                            if (colon > 0)
                            {
                                // Names are trimmed and lower-cased, and runs of whitespace in
                                // values collapse to one space; a repeated property keeps its last
                                // value. Example: " Grid-Area :  main" gives the key "grid-area"
                                // and the value "main".
                                rule.props[declaration.Substring(0, colon).Trim().ToLower()] = Regex.Replace(declaration.Substring(colon + 1).Trim(), @"\s+", " ");
                            }
                        }
                        rules.Add(rule);
                    }
                }
            }
            return rules;
        }

        /// <summary>
        /// grid-template / grid-template-areas を読む。どちらもなければ false。
        /// areas はエリア名の行、rows は行の高さ、columns は列の幅。
        /// </summary>
        private static bool ReadTemplate(CssRule rule, out List<string[]> areas, out string rows, out string columns)
        {
            areas = new List<string[]>();
            // The separate track properties serve as defaults, and grid-template replaces them
            // when present.
            rule.props.TryGetValue("grid-template-rows", out rows);
            rule.props.TryGetValue("grid-template-columns", out columns);
            rows = rows ?? "";
            columns = columns ?? "";
            string value;
            if (rule.props.TryGetValue("grid-template", out value))
            {
                //「"名前 名前" 高さ ... / 幅 幅」
                int slash = value.IndexOf('/', value.LastIndexOf('"') + 1);
                string left = slash < 0 ? value : value.Substring(0, slash);
                columns = slash < 0 ? "" : value.Substring(slash + 1).Trim();
                rows = left.Trim();
                // Without quotes, grid-template is read as plain "rows / columns".
                if (left.Contains("\""))
                {
                    rows = "";
                    // Each match is one quoted row plus the text before the next quote. In the
                    // example above, areas become [a,b] and [c,d], and rows become "50px auto".
                    foreach (Match m in Regex.Matches(left, "\"([^\"]*)\"([^\"]*)"))
                    {
                        areas.Add(m.Groups[1].Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                        string height = m.Groups[2].Value.Trim();
                        rows += (height == "" ? "auto" : height) + " ";
                    }
                    rows = rows.Trim();
                }
            }
            else if (rule.props.TryGetValue("grid-template-areas", out value))
            {
                // grid-template-areas only sets the area names; rows and columns keep the values
                // of the separate properties.
                foreach (Match m in Regex.Matches(value, "\"([^\"]*)\""))
                {
                    areas.Add(m.Groups[1].Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            else
            {
                // Returns false when neither template property exists, even if grid-template-rows
                // or grid-template-columns are set.
                return false;
            }
            return true;
        }
    }
}
