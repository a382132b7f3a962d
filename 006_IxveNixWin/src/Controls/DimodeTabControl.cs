using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Tab control whose tab headers can be hidden (TabHide) and whose pages can be hidden and
    /// shown again in their first order (setTabPageVisibility).
    /// </summary>
    public class DimodeTabControl : TabControl
    {
        bool _tabHide = false;
        Size _shownItemSize;
        TabSizeMode _shownSizeMode;
        TabAppearance _shownAppearance;
        List<TabPage> _allPages;

        /// <summary>When true the tab headers take no room, so pages are switched by code only.</summary>
        public bool TabHide
        {
            get { return _tabHide; }
            set
            {
                if (value == _tabHide) return;
                if (value)
                {
                    _shownItemSize = ItemSize;
                    _shownSizeMode = SizeMode;
                    _shownAppearance = Appearance;
                    Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
                else
                {
                    Appearance = _shownAppearance;
                    SizeMode = _shownSizeMode;
                    ItemSize = _shownItemSize;
                }
                _tabHide = value;
            }
        }

        /// <summary>
        /// Shows or hides a page of tabControl. A page shown again goes back to its place among
        /// the pages the control held when this was first called.
        /// </summary>
        public void setTabPageVisibility(TabControl tabControl, TabPage page, bool visible)
        {
            DimodeTabControl owner = tabControl as DimodeTabControl ?? this;
            if (owner._allPages == null)
            {
                owner._allPages = new List<TabPage>();
                foreach (TabPage p in tabControl.TabPages) owner._allPages.Add(p);
            }
            if (!owner._allPages.Contains(page)) owner._allPages.Add(page);

            bool present = tabControl.TabPages.Contains(page);
            if (!visible)
            {
                if (present) tabControl.TabPages.Remove(page);
                return;
            }
            if (present) return;

            int index = 0;
            foreach (TabPage p in owner._allPages)
            {
                if (p == page) break;
                if (tabControl.TabPages.Contains(p)) index++;
            }
            tabControl.TabPages.Insert(index, page);
        }
    }
}
