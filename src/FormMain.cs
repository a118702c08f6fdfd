using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CSSGridIE.Properties;
using Control = System.Windows.Forms.Control;
using DataFormats = System.Windows.Forms.DataFormats;
using IDataObject = System.Windows.Forms.IDataObject;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using Timer = System.Windows.Forms.Timer;
using System.Runtime.InteropServices;

namespace CSSGridIE
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Three extern overloads map the same Win32 SendMessage entry; they differ only in how
        /// wParam and lParam are marshaled, so each caller picks the overload matching the
        /// message's argument types.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, UInt32 Msg, UInt32 wParam, UInt32 lparam);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern Int32 SendMessage(IntPtr hWnd, UInt32 wMsg, UIntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The int array is marshaled as a pointer to its first element, for messages whose lParam
        /// points at a buffer of integers.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int[] lParam);

        //マウスポインタ位置
        Point mousePoint = new Point();
        Point mousePoint2 = new Point();

        //独自に作成したTABPageControlクラスのプライベート変数
        private TabPageManager _tabPageManager;
        /// <summary>
        /// Kept apart from _tabPageManager so each tab control can hide and restore its pages
        /// independently.
        /// </summary>
        private TabPageManager _tabPageManager2;
        int iti = 0;
        int kouinCountCss = 0;
        int kouinCountHtml = 0;

        bool make = false;

    }
}
