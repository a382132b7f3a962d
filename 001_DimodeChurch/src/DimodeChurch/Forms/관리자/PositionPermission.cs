using System;
using System.Windows.Forms;
using DimodeChurch.Forms.관리자.직책별권한;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// 직책별권한정의 (program PositionPermManager; also 사용자관리's "웹모바일 직책별 옵션"): which
    /// functions the web/mobile program shows to each position, one tab per part of the church:
    /// 구역 (districts and cells) and 청년 (the youth department), each edited by its own panel.
    /// </summary>
    public class 직책별권한정의 : DimodeBaseSDI
    {
        private readonly TabControl tabParts = new TabControl();

        public 직책별권한정의()
        {
            this.Name = "직책별권한정의";
            this.Text = "직책별권한정의";
            this.ClientSize = new System.Drawing.Size(1000, 680);
            tabParts.Dock = DockStyle.Fill;
            구역 area = new 구역(this);
            청년 youth = new 청년(this);
            AddPart("구역", area);
            AddPart("청년", youth);
            dimodeGroupBoxFill1.Controls.Add(tabParts);
            // Each panel fills its lists and grid when asked (ReadyFunction), once the form opens.
            this.Load += (s, e) => { area.ReadyFunction(); youth.ReadyFunction(); };
        }

        private void AddPart(string title, UserControl part)
        {
            TabPage page = new TabPage(title);
            part.Dock = DockStyle.Fill;
            page.Controls.Add(part);
            tabParts.TabPages.Add(page);
        }
    }
}
