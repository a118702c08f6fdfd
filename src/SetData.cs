/*
 * Plain value type that holds settings as public fields. Assigning it copies the scalar fields,
 * but the string array fields still point to the same arrays, so changing an element through one
 * copy also shows in the other.
 */
using System.Windows.Forms;
namespace CSSGridIE
{
    public struct SetData
    {

        public int count;
        public string[] apk;
        public string confirmApk;
        public int startTab;
        public int startTab2;
        public string kaisu;
        public string productName;
        /// <summary>
        /// Holds a position and a size together as one Rectangle value.
        /// </summary>
        public System.Drawing.Rectangle rect;
        public int yusen;
        public string[] insatu;
        public int splitterDistance;
        public string[] initialAddress;
        public int fontSize;
        public bool colorCheck;
        public bool wordWrap;
        public string title;
        public bool pane;
        public string description;
        public int fileCount;
        public bool body;
        public bool bold;
        public bool btn;
        public string setTab;
        public string browser;
        public string comboFont;
        public string projectNo;
        public bool outside;
        public string serverUser;
        public string serverAdress;
        public string serverPas;
        public bool isColor;
        public bool comboSort;
    }
}
