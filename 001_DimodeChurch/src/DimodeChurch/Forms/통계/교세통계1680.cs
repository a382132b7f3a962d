/*
 * Hosts six statistics report controls in one form and switches among them through a site-map
 * panel of labels and through drop-down panels opened from six top menu labels. The constructor
 * builds the designer controls, then creates the report controls and fills two lists that the Load
 * handler and the hide helpers walk. Each report label click calls ShowReport with a fixed number
 * on its matching control. Hover and click handlers swap the background image and label colors,
 * and three fields holding the selected top, sub and bottom labels carry the highlight state those
 * handlers share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DimodeChurch.Properties;
using IxveNix.Win.Controls;
using IxveNix;

namespace DimodeChurch.Forms.통계
{
    public partial class 교세통계1680 : Form
    {
       

        #region 멤버변수…

        /// <summary>
        /// One report control per top menu, in menu order 1 to 6; report label handlers call
        /// ShowReport on these fields directly rather than through ucArry.
        /// </summary>
        private DimodeChurch.Forms.통계.교세통계상세NEW.전체         uc전체;
        private DimodeChurch.Forms.통계.교세통계상세NEW.교인구분별    uc교인구분별;
        private DimodeChurch.Forms.통계.교세통계상세NEW.교구별        uc교구별;
        private DimodeChurch.Forms.통계.교세통계상세NEW.개인별        uc개인별;
        private DimodeChurch.Forms.통계.교세통계상세NEW.교역자별      uc교역자별;
        private DimodeChurch.Forms.통계.교세통계상세NEW.정착률        uc정착률;

        private eUC _selectedUserControl = eUC.SiteMap;          // 선택된 사용자컨트롤

        /// <summary>
        /// Filled in menu order (전체 first, 정착률 last); the Load handler and UnVisibleUserControls
        /// walk every entry, so a new report control must be added here to be placed and hidden
        /// with the others.
        /// </summary>
        private List<DimodeBaseUC> ucArry = new List<DimodeBaseUC>();       // UC(사용자정의컨트롤) 출력을 쉽게 하기 위한 리스트
        /// <summary>
        /// Holds EventSub1 to EventSub6; EventMenus_Click finds a panel here by name and
        /// TopSubMenusUnVisible hides every panel in it, so a panel missing from this list can
        /// never be opened or closed by those handlers.
        /// </summary>
        private List<DimodeTableLayoutPanel> ucTopSubMenus = new List<DimodeTableLayoutPanel>();    // UC(사용자정의컨트롤) 출력을 쉽게 하기 위한 리스트

        private int nUcPosition = 1;
        /// <summary>
        /// Top menu label last clicked, or null before any click; MouseEnter skips it and
        /// MouseLeave restores the background image that belongs to it.
        /// </summary>
        private DimodeLabel SelectedTopMenuLabel;
        /// <summary>
        /// Drop-down label that keeps the light grey highlight; the hover handlers leave this one
        /// alone so the mark survives the mouse leaving it.
        /// </summary>
        private DimodeLabel SelectedTopSubLabel;
        /// <summary>
        /// Site-map label that keeps the blue text; the hover handlers skip it for the same reason.
        /// </summary>
        private DimodeLabel SelectedBottomLabel;

        private Point firstPoint = new Point(7, 47);

        #endregion

        #region 생성자…

        public 교세통계1680()
        {
            // Must come first: the EventSub panels added to ucTopSubMenus are created here, and
            // adding them before this would put null entries into the list that later loops read.
            InitializeComponent();
            InitializeComponentUC();
        }

        #endregion

        #region 메뉴선택 UC 초기화‥

        /// <summary>
        /// Called once from the constructor; a second call would create fresh report controls and
        /// append duplicate entries to both lists, so each panel and control would be handled
        /// twice.
        /// </summary>
        public void InitializeComponentUC()
        {
            uc전체         = new DimodeChurch.Forms.통계.교세통계상세NEW.전체();
            uc교인구분별    = new DimodeChurch.Forms.통계.교세통계상세NEW.교인구분별();
            uc교구별        = new DimodeChurch.Forms.통계.교세통계상세NEW.교구별();
            uc개인별        = new DimodeChurch.Forms.통계.교세통계상세NEW.개인별();
            uc교역자별      = new DimodeChurch.Forms.통계.교세통계상세NEW.교역자별();
            uc정착률        = new DimodeChurch.Forms.통계.교세통계상세NEW.정착률();

            ucArry.Add(uc전체);
            ucArry.Add(uc교인구분별);
            ucArry.Add(uc교구별);
            ucArry.Add(uc개인별);
            ucArry.Add(uc교역자별);
            ucArry.Add(uc정착률);

            ucTopSubMenus.Add(EventSub1);
            ucTopSubMenus.Add(EventSub2);
            ucTopSubMenus.Add(EventSub3);
            ucTopSubMenus.Add(EventSub4);
            ucTopSubMenus.Add(EventSub5);
            ucTopSubMenus.Add(EventSub6);
        }

        #endregion


        #region 초기화

        /// <summary>
        /// Places every report control on the form at the same location and size, hidden, so later
        /// code only has to toggle visibility; the lists must already be filled by
        /// InitializeComponentUC.
        /// </summary>
        private void 교세통계_Load(object sender, EventArgs e)
        {
            Point pointUCLocation = new Point(0, 163);      // UC 화면 위치
            Size sizeUCSize = new Size(1680, 882);

            // Batches the layout work for the six additions into one pass at ResumeLayout.
            this.SuspendLayout();

            foreach (DimodeBaseUC uc in ucArry)
            {
                uc.Owner = this;

                this.Controls.Add(uc);
                uc.AutoScaleMode = AutoScaleMode.Dpi;
                uc.Parent = this;
                uc.AutoScroll = true;
                uc.BackColor = Color.White;
                uc.Location = pointUCLocation;
                uc.Size = sizeUCSize;
                uc.Visible = false;
                // Clicking anywhere on a report closes any open drop-down panel.
                uc.MouseClick += new MouseEventHandler(uc_MouseClick);
            }
            this.ResumeLayout();
        }

        private void uc_MouseClick(object sender, MouseEventArgs e)
        {
            TopSubMenusUnVisible();
        }
        #endregion


        #region 페이지 이동(넘버링)
        public void NextUCFormPosition()
        {
        }

        public void PrevUCFormPosition()
        {
        }
        #endregion

        #region 화면 꾸미기 LOGIC ＆ MouseEvent
        /// <summary>
        /// ClipRectangle is only the area being repainted, so the border is drawn only when that
        /// area is exactly 180 by 280; a partial repaint with a smaller area draws nothing.
        /// </summary>
        private void tblSELECT_Bolder_Paint(object sender, PaintEventArgs e)
        {
            if (e.ClipRectangle.Width == 180 && e.ClipRectangle.Height == 280)
                ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(130, 176, 216), ButtonBorderStyle.Solid);
        }

        private void BottomLabel_MouseEnterPaint(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;

            if (lb != null)
            {
                // The selected label keeps its blue text, so hover must not touch it.
                if (lb == SelectedBottomLabel) return;
                lb.ForeColor = Color.FromArgb(24, 111, 193);
            }
        }

        private void BottomLabel_MouseLeavePaint(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;

            if (lb != null)
            {
                if (lb == SelectedBottomLabel) return;
                // Returns an unselected label to black once the pointer leaves.
                lb.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Shared by menu, report and label clicks so that at most one drop-down panel is open at a
        /// time.
        /// </summary>
        private void TopSubMenusUnVisible()
        {
            foreach (DimodeTableLayoutPanel uc in ucTopSubMenus)
            {
                if (uc.Visible)
                    uc.Visible = false;
            }
        }

        private void BottomLabel_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the previous selection's color first, so only one site-map label is blue at
            // once.
            if (SelectedBottomLabel != null) SelectedBottomLabel.ForeColor = Color.Black;
            SelectedBottomLabel = sender as DimodeLabel;
            SelectedBottomLabel.ForeColor = Color.FromArgb(24, 111, 193);
            // A selection also closes any open drop-down panel.
            TopSubMenusUnVisible();
        }

        private void EventMenus_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void EventMenus_Click(object sender, EventArgs e)
        {
            DimodeLabel label = sender as DimodeLabel;
            // The label is recorded as selected before the button check, so a right-click also
            // changes which background image MouseLeave restores.
            SelectedTopMenuLabel = label;
            if ((e as MouseEventArgs).Button == MouseButtons.Left)
            {
                // Hiding every panel first means that switching menus closes the previous
                // drop-down before the new one opens.
                TopSubMenusUnVisible();
                // Takes the single character after the EventMenu prefix: for EventMenu3 this gives
                // 3, so the panel named EventSub3 is shown; only one-digit suffixes map correctly.
                string temp = label.Name.Substring("EventMenu".Length, 1);
                //EventSub* 추가.
                string targetName = "EventSub" + temp;
                foreach (DimodeTableLayoutPanel uc in ucTopSubMenus)
                {
                    if (uc.Name.Equals(targetName))
                    {
                        uc.Visible = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets to the site-map view: hides all reports and drop-downs, then shows the site-map
        /// panel and the middle picture again; SelectedTopMenuLabel is left unchanged.
        /// </summary>
        private void EventMenuHome_Click(object sender, EventArgs e)
        {
            UnVisibleUserControls();
            this.BackgroundImage = Resources.GyosaeTop_1전체_1680;
            pnlSiteMap.Visible = true;
            picMidPannel.Visible = true;
        }

        private void EventMenus_MouseEnter(object sender, EventArgs e)
        {
            DimodeLabel label = sender as DimodeLabel;

            // The background already shows the selected menu's image, so hovering it needs no
            // change.
            if (SelectedTopMenuLabel == label) return;

            // Previews the hovered menu's image; a label name outside EventMenu1 to EventMenu6
            // leaves the image as it is.
            switch (label.Name)
            {
                case "EventMenu1": this.BackgroundImage = Resources.GyosaeTop_1전체_1680; break;
                case "EventMenu2": this.BackgroundImage = Resources.GyosaeTop_2교인구분별_1680; break;
                case "EventMenu3": this.BackgroundImage = Resources.GyosaeTop_3교구별_1680; break;
                case "EventMenu4": this.BackgroundImage = Resources.GyosaeTop_4개연별_1680; break;
                case "EventMenu5": this.BackgroundImage = Resources.GyosaeTop_5교역자_1680; break;
                case "EventMenu6": this.BackgroundImage = Resources.GyosaeTop_6정착률_1680; break;
            }
        }

        private void EventMenus_MouseLeave(object sender, EventArgs e)
        {
            DimodeLabel label = sender as DimodeLabel;

            // With no menu selected yet the plain top image comes back; otherwise the selected
            // menu's image replaces the hover preview.
            if (SelectedTopMenuLabel == null) this.BackgroundImage = Resources.GyosaeTop_Nomal_1680;
            else


                switch (SelectedTopMenuLabel.Name)
                {
                    case "EventMenu1": this.BackgroundImage = Resources.GyosaeTop_1전체_1680; break;
                    case "EventMenu2": this.BackgroundImage = Resources.GyosaeTop_2교인구분별_1680; break;
                    case "EventMenu3": this.BackgroundImage = Resources.GyosaeTop_3교구별_1680; break;
                    case "EventMenu4": this.BackgroundImage = Resources.GyosaeTop_4개연별_1680; break;
                    case "EventMenu5": this.BackgroundImage = Resources.GyosaeTop_5교역자_1680; break;
                    case "EventMenu6": this.BackgroundImage = Resources.GyosaeTop_6정착률_1680; break;
                }
        }
        #endregion

        /// <summary>
        /// Hides every report control, the site-map panel, all drop-down panels and the middle
        /// picture, leaving a blank area for the caller to fill.
        /// </summary>
        public void UnVisibleUserControls()
        {
            foreach (DimodeBaseUC uc in ucArry)
                uc.Visible = false;

            pnlSiteMap.Visible = false;
            TopSubMenusUnVisible();
            picMidPannel.Visible = false;
        }

        #region 상세통계 Visible 이벤트...

        /// <summary>
        /// Site-map labels: group n maps to report control n and label n_k asks that control for
        /// report k, so lblSELECT1_3 shows report 3 of uc전체.
        /// </summary>
        private void lblSELECT1_1_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(1);
        }

        private void lblSELECT1_2_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(2);
        }

        private void lblSELECT1_3_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(3);
        }

        private void lblSELECT1_4_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(4);
        }

        private void lblSELECT1_5_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(5);
        }

        private void lblSELECT1_6_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(6);
        }

        private void lblSELECT1_7_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(7);
        }

        private void lblSELECT1_8_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(8);
        }

        private void lblSELECT2_1_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(1);
        }

        private void lblSELECT2_2_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(2);
        }

        private void lblSELECT2_3_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(3);
        }

        private void lblSELECT2_4_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(4);
        }

        private void lblSELECT2_5_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(5);
        }

        private void lblSELECT2_6_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(6);
        }

        private void lblSELECT3_1_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(1);
        }

        private void lblSELECT3_2_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(2);
        }

        private void lblSELECT3_3_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(3);
        }

        private void lblSELECT3_4_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(4);
        }

        private void lblSELECT3_5_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(5);
        }

        private void lblSELECT3_6_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(6);
        }

        private void lblSELECT4_1_Click(object sender, EventArgs e)
        {
            uc개인별.ShowReport(1);
        }

        private void lblSELECT4_2_Click(object sender, EventArgs e)
        {
            uc개인별.ShowReport(2);
        }

        private void lblSELECT4_3_Click(object sender, EventArgs e)
        {
            uc개인별.ShowReport(3);
        }

        private void lblSELECT5_1_Click(object sender, EventArgs e)
        {
            uc교역자별.ShowReport(1);
        }

        private void lblSELECT6_1_Click(object sender, EventArgs e)
        {
            uc정착률.ShowReport(1);
        }

        private void lblSELECT6_2_Click(object sender, EventArgs e)
        {
            uc정착률.ShowReport(2);
        }

        #endregion

        /// <summary>
        /// Light grey marks hover on a drop-down label; the selected label is skipped because it
        /// already carries that color as its lasting mark.
        /// </summary>
        private void TopSubLabel_MouseEnterPaint(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            if (lb == SelectedTopSubLabel) return;
            lb.BackColor = Color.FromArgb(245, 245, 245);
        }

        private void TopSubLabel_MouseLeavePaint(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            if (lb == SelectedTopSubLabel) return;
            lb.BackColor = Color.White;
        }

        /// <summary>
        /// Drop-down labels: lblSELECTnn_k repeats the site-map mapping, so lblSELECT22_4 and
        /// lblSELECT2_4 both call uc교인구분별.ShowReport(4).
        /// </summary>
        private void lblSELECT11_1_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(1);
        }

        private void lblSELECT11_2_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(2);
        }

        private void lblSELECT11_3_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(3);
        }

        private void lblSELECT11_4_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(4);
        }

        private void lblSELECT11_5_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(5);
        }

        private void lblSELECT11_6_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(6);
        }

        private void lblSELECT11_7_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(7);
        }
        private void lblSELECT11_8_Click(object sender, EventArgs e)
        {
            uc전체.ShowReport(8);
        }

        private void lblSELECT22_1_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(1);
        }

        private void lblSELECT22_2_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(2);
        }

        private void lblSELECT22_3_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(3);
        }

        private void lblSELECT22_4_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(4);
        }

        private void lblSELECT22_5_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(5);
        }

        private void lblSELECT22_6_Click(object sender, EventArgs e)
        {
            uc교인구분별.ShowReport(6);
        }

        private void lblSELECT33_1_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(1);
        }

        private void lblSELECT33_2_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(2);
        }

        private void lblSELECT33_3_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(3);
        }

        private void lblSELECT33_4_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(4);
        }

        private void lblSELECT33_5_Click(object sender, EventArgs e)
        {
            uc교구별.ShowReport(5);
        }

        private void lblSELECT44_1_Click(object sender, EventArgs e)
        {
            uc개인별.ShowReport(1);
        }

        private void lblSELECT44_2_Click(object sender, EventArgs e)
        {
            uc개인별.ShowReport(2);
        }

        private void lblSELECT44_3_Click(object sender, EventArgs e)
        {
            uc개인별.ShowReport(3);
        }

        private void lblSELECT55_1_Click(object sender, EventArgs e)
        {
            uc교역자별.ShowReport(1);
        }

        private void lblSELECT66_1_Click(object sender, EventArgs e)
        {
            uc정착률.ShowReport(1);
        }

        private void lblSELECT66_2_Click(object sender, EventArgs e)
        {
            uc정착률.ShowReport(2);
        }

        /// <summary>
        /// Moves the lasting grey highlight from the old selection to this label, then closes the
        /// drop-down because a choice has been made.
        /// </summary>
        private void TopSubLabel_MouseClick(object sender, MouseEventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            if (SelectedTopSubLabel != null) SelectedTopSubLabel.BackColor = Color.White;
            lb.BackColor = Color.FromArgb(245, 245, 245);
            SelectedTopSubLabel = lb;
            TopSubMenusUnVisible();
        }

        private void TopSubPannel_Bolder_Paint(object sender, PaintEventArgs e)
        {
            // Draws only on a repaint of exactly 199 by 280, then draws a second border one pixel
            // larger on each side: a clip at (0,0,199,280) gives r = (-1,-1,201,282), thickening
            // the edge to two pixels where it falls inside the drawn area.
            if (e.ClipRectangle.Width == 199 && e.ClipRectangle.Height == 280)
            {
                ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(22, 107, 187), ButtonBorderStyle.Solid);
                Rectangle r = new Rectangle(e.ClipRectangle.X - 1, e.ClipRectangle.Y - 1, e.ClipRectangle.Width + 2, e.ClipRectangle.Height + 2); ;
                ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(22, 107, 187), ButtonBorderStyle.Solid);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form also runs the designer Dispose, which releases the components
            // container.
            Close();
        }
    }
}
