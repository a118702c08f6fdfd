/*
 * Keeps settings in static fields and saves them as a SetData object, serialized with
 * XmlSerializer to DATA\<name>.xml under the executable's folder. Load fills first-run defaults
 * and replaces the whole object from the file when it exists. It then copies the values into the
 * fields, turning null strings and arrays into empty ones. Save copies the fields back and
 * overwrites the file named by productName.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace CSSGridIE
{
    /// <summary>
    /// 設定の読み書き。ファイルには SetData 構造体を XML で保存する。
    /// </summary>
    static class SetConfig
    {
        /// <summary>
        /// Also names the file that Save writes to; Load replaces it with the name it is given.
        /// </summary>
        public static string productName = "CSSGridIE";

        public static string serverPas;
        public static string serverAdress;
        public static string serverUser;
        public static string[] apk;
        public static string confirmApk;
        public static bool comboSort;
        public static bool body;
        public static string setTab;
        public static string title;
        public static string description;
        public static bool pane;
        public static bool isColor;
        public static bool btn;
        public static Rectangle rect;
        public static int splitterDistance;
        public static string[] initialAddress;
        public static bool outside;
        public static bool bold;
        public static int fileCount;
        public static string projectNo;
        public static int fontSize;
        public static bool colorCheck;
        public static bool wordWrap;
        public static string browser;
        public static string comboFont;

        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        private static string FilePath(string name)
        {
            // Example: the name "CSSGridIE" gives <StartupPath>\DATA\CSSGridIE.xml.
            return Application.StartupPath + "\\DATA\\" + name + ".xml";
        }

        /// <summary>
        /// 設定を読み込む。ファイルがなければ初回起動用の初期値にする。
        /// </summary>
        public static void Load(string name)
        {
            productName = name;
            // These defaults apply only when no file exists. A file replaces the whole object, so
            // fields absent from it take SetData's own defaults instead.
            SetData data = new SetData();
            data.rect = new Rectangle(100, 100, 1024, 680);
            data.splitterDistance = 500;
            data.initialAddress = new string[] { "", "", "" };
            data.fileCount = 5;
            data.projectNo = "1";
            data.fontSize = 12;
            data.isColor = true;
            if (File.Exists(FilePath(name)))
            {
                using (StreamReader sr = new StreamReader(FilePath(name)))
                {
                    data = (SetData)new XmlSerializer(typeof(SetData)).Deserialize(sr);
                }
            }
            // The ?? fallbacks keep every string and array field non-null after Load, even when
            // the file leaves them out.
            serverPas = data.serverPas ?? "";
            serverAdress = data.serverAdress ?? "";
            serverUser = data.serverUser ?? "";
            apk = data.apk ?? new string[0];
            confirmApk = data.confirmApk ?? "";
            comboSort = data.comboSort;
            body = data.body;
            setTab = data.setTab ?? "";
            title = data.title ?? "";
            description = data.description ?? "";
            pane = data.pane;
            isColor = data.isColor;
            btn = data.btn;
            rect = data.rect;
            splitterDistance = data.splitterDistance;
            // initialAddress falls back to three empty strings, matching the first-run default
            // above.
            initialAddress = data.initialAddress ?? new string[] { "", "", "" };
            outside = data.outside;
            bold = data.bold;
            fileCount = data.fileCount;
            projectNo = data.projectNo ?? "";
            fontSize = data.fontSize;
            colorCheck = data.colorCheck;
            wordWrap = data.wordWrap;
            browser = data.browser ?? "";
            comboFont = data.comboFont ?? "";
        }

        /// <summary>
        /// 設定を保存する
        /// </summary>
        public static void Save()
        {
            SetData data = new SetData();
            data.productName = productName;
            data.serverPas = serverPas;
            data.serverAdress = serverAdress;
            data.serverUser = serverUser;
            data.apk = apk;
            data.confirmApk = confirmApk;
            data.comboSort = comboSort;
            data.body = body;
            data.setTab = setTab;
            data.title = title;
            data.description = description;
            data.pane = pane;
            data.isColor = isColor;
            data.btn = btn;
            data.rect = rect;
            data.splitterDistance = splitterDistance;
            data.initialAddress = initialAddress;
            data.outside = outside;
            data.bold = bold;
            data.fileCount = fileCount;
            data.projectNo = projectNo;
            data.fontSize = fontSize;
            data.colorCheck = colorCheck;
            data.wordWrap = wordWrap;
            data.browser = browser;
            data.comboFont = comboFont;
            // StreamWriter replaces the whole file, and the DATA folder must already exist.
            using (StreamWriter sw = new StreamWriter(FilePath(productName)))
            {
                new XmlSerializer(typeof(SetData)).Serialize(sw, data);
            }
        }
    }
}
