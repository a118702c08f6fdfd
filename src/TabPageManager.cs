/*
 * Hides and shows the tab pages of a TabControl while keeping their order. The constructor records
 * the pages present at that moment, all marked visible. ChangeTabPageVisible flips one flag, then
 * clears the control and adds back every page still marked visible, in the recorded order.
 */
using System.Windows.Forms;

namespace CSSGridIE
{
    /// <summary>
    /// TabContolに書く処理を用意してます。
    /// </summary>
    public class TabPageManager
    {
        /// <summary>
        /// 必要な情報だけまとめる構造体
        /// </summary>
        private class TabPageInfo
        {
            public TabPage TabPage;
            public bool Visible;
            public TabPageInfo(TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }
        private TabPageInfo[] _tabPageInfos;

        private TabControl _tabControl;

        public TabPageManager(TabControl crl)
        {
            _tabControl = crl;

            //配列の用意
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int i = 0; i < _tabControl.TabPages.Count; i++)
            {
                _tabPageInfos[i] = new TabPageInfo(_tabControl.TabPages[i],true);
            }
        }

        /// <summary>
        /// index is the page's position in the constructor's record, not in the current TabPages,
        /// and must lie within it. Pages added to the control after construction are not recorded
        /// and are dropped by the Clear. Returns early when the flag already matches.
        /// </summary>
        public void ChangeTabPageVisible(int index, bool v)
        {
            
            //変更の必要なし
            if (_tabPageInfos[index].Visible == v) return;

            //表示非表示を変更
             _tabPageInfos[index].Visible = v;

            //一旦再描画をロック
            _tabControl.SuspendLayout();

            //とりあえずタブを全部消し
            _tabControl.TabPages.Clear();

            //_visibilityを元に表示するタブを追加
            for (int i = 0; i < _tabPageInfos.Length; i++)
            {
                if (_tabPageInfos[i].Visible)
                {
                    _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
                }
            }
            //再描画ロック解除
            _tabControl.ResumeLayout();
        }

    }
}
