/*
 * Runs a statistics screen that switches between six report user controls. A top menu, its
 * drop-down sub menus and a site map of labels drive the switching. On load it either hands off to
 * a separate form, when the primary monitor is exactly 1680 pixels wide, or adds every report
 * control to the form, hidden and stacked in one spot. Top menu labels change the form's
 * background image on hover and open the matching EventSub panel on a left click. Sub menu and
 * site map labels call ShowReport with a fixed number on one of the controls, and three
 * selected-label fields carry highlight state between the hover, leave and click handlers.
 */
namespace DimodeChurch.Forms.통계
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using IxveNix.Win.Controls;

    public partial class 교세통계 : Form
    {
        #region Declare

        #region Form
        /// <summary>
        /// Report controls created in InitializeComponentUC. Click handlers reach them through
        /// these fields, while the load and hide loops reach them through ucArry.
        /// </summary>
        private 교세통계상세NEW.전체 uc전체;
        private 교세통계상세NEW.교인구분별 uc교인구분별;
        private 교세통계상세NEW.교구별 uc교구별;
        private 교세통계상세NEW.개인별 uc개인별;
        private 교세통계상세NEW.교역자별 uc교역자별;
        private 교세통계상세NEW.정착률 uc정착률;

        /// <summary>
        /// Top menu label chosen by the last click, for any mouse button. It is null until the
        /// first click, and the leave handler uses it to decide which background image to restore.
        /// </summary>
        private DimodeLabel SelectedTopMenuLabel;
        /// <summary>
        /// Sub menu label that keeps the light grey highlight. The sub menu enter and leave
        /// handlers do not change its color.
        /// </summary>
        private DimodeLabel SelectedTopSubLabel;
        /// <summary>
        /// Bottom label drawn in the blue selection color. The bottom hover handlers skip it so
        /// that color stays.
        /// </summary>
        private DimodeLabel SelectedBottomLabel;

        private eUC _selectedUserControl = 교세통계.eUC.SiteMap;
        /// <summary>
        /// Holds the six report controls in the order they are added, so the load and hide loops
        /// can handle all of them the same way.
        /// </summary>
        private List<DimodeBaseUC> ucArry = new List<DimodeBaseUC>();
        /// <summary>
        /// The six drop-down sub menu panels. EventMenus_Click finds a panel by its Name, so the
        /// order in this list does not decide which panel opens.
        /// </summary>
        private List<IxveNix.Win.Controls.DimodeTableLayoutPanel> ucTopSubMenus = new List<DimodeTableLayoutPanel>();
        private int nUcPosition = 1;
        private Point firstPoint = new Point(7, 47);
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private DimodeFlatButton dimodeFlatButton1;
        private DimodeFlatButton dimodeFlatButton2;
        private DimodePanel pnlSiteMap;
        private DimodeTableLayoutPanel tblSELECT1;
        private DimodeTableLayoutPanel tblSELECT6;
        private DimodeLabel lblSELECT6_1;
        private DimodeTableLayoutPanel tblSELECT5;
        private DimodeLabel lblSELECT5_1;
        private DimodeTableLayoutPanel tblSELECT4;
        private DimodeLabel lblSELECT4_3;
        private DimodeLabel lblSELECT4_2;
        private DimodeLabel lblSELECT4_1;
        private DimodeTableLayoutPanel tblSELECT3;
        private DimodeLabel lblSELECT3_5;
        private DimodeLabel lblSELECT3_4;
        private DimodeLabel lblSELECT3_3;
        private DimodeLabel lblSELECT3_2;
        private DimodeLabel lblSELECT3_1;
        private DimodeTableLayoutPanel tblSELECT2;
        private DimodeLabel lblSELECT2_6;
        private DimodeLabel lblSELECT2_5;
        private DimodeLabel lblSELECT2_4;
        private DimodeLabel lblSELECT2_3;
        private DimodeLabel lblSELECT2_2;
        private DimodeLabel lblSELECT2_1;
        private DimodeLabel lblSELECT1_7;
        private DimodeLabel lblSELECT1_6;
        private DimodeLabel lblSELECT1_5;
        private DimodeLabel lblSELECT1_4;
        private DimodeLabel lblSELECT1_3;
        private DimodeLabel lblSELECT1_2;
        private DimodeLabel lblSELECT1_1;
        private DimodeTableLayoutPanel dimodeTableLayoutPanel2;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel EventMenu1;
        private DimodeLabel EventMenu2;
        private DimodeLabel EventMenu3;
        private DimodeLabel EventMenu4;
        private DimodeLabel EventMenu5;
        private DimodeLabel EventMenu6;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel EventMenuHome;
        private DimodeTableLayoutPanel EventSub6;
        private DimodeLabel lblSELECT66_1;
        private DimodeTableLayoutPanel EventSub2;
        private DimodeLabel lblSELECT22_6;
        private DimodeLabel lblSELECT22_5;
        private DimodeLabel lblSELECT22_4;
        private DimodeLabel lblSELECT22_3;
        private DimodeLabel lblSELECT22_2;
        private DimodeLabel lblSELECT22_1;
        private DimodeTableLayoutPanel EventSub5;
        private DimodeLabel lblSELECT55_1;
        private DimodeTableLayoutPanel EventSub4;
        private DimodeLabel lblSELECT44_1;
        private DimodeLabel lblSELECT44_2;
        private DimodeLabel lblSELECT44_3;
        private DimodeTableLayoutPanel EventSub3;
        private DimodeLabel lblSELECT33_1;
        private DimodeLabel lblSELECT33_2;
        private DimodeLabel lblSELECT33_3;
        private DimodeLabel lblSELECT33_4;
        private DimodeLabel lblSELECT33_5;
        private DimodeTableLayoutPanel EventSub1;
        private DimodeLabel lblSELECT11_7;
        private DimodeLabel lblSELECT11_6;
        private DimodeLabel lblSELECT11_5;
        private DimodeLabel lblSELECT11_4;
        private DimodeLabel lblSELECT11_2;
        private DimodeLabel lblSELECT11_1;
        private DimodeLabel lblSELECT11_3;
        private DimodePictureBox picMidPannel;
        private DimodeLabel lblSELECT11_8;
        private DimodeLabel lblSELECT1_8;
        private DimodeFlatButton btnClose;
        private DimodeLabel lblSELECT66_2;
        private DimodeLabel lblSELECT6_2;
        private DimodeLabel lblStatus_PrevALLPCnt;
        private DimodeLabel lblStatus_PrevYear;
        private DimodeLabel lblStatus_PrevNewCnt;
        private DimodeLabel lblStatus_PrevPCnt;
        private DimodeGroupBox pnlStatus;
        private DimodeGroupBox dimodeGroupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel13;
        private DimodeLabel dimodeLabel14;
        private TableLayoutPanel tableLayoutPanel3;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel18;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeLabel lblStatus_ThisALLPCnt;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeLabel lblStatus_ThisNewCnt;
        private DimodeLabel dimodeLabel21;
        private DimodeLabel lblStatus_Year;
        private DimodeLabel dimodeLabel23;
        private DimodeGroupBox dimodeGroupBox6;
        private DimodeLabel lblStatus_ThisPCnt;
        private DimodeLabel dimodeLabel16;
        private DimodeLabel dimodeLabel15;
        private DimodeGroupBox dimodeGroupBox3;
        private TableLayoutPanel tableLayoutPanel4;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel lblUPDOWN;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel24;
        private DimodeGroupBox dimodeGroupBox8;
        private DimodeLabel lblStatus_Percent2Cnt_2;
        private DimodeGroupBox dimodeGroupBox7;
        private DimodeLabel lblStatus_Percent2Cnt_1;
        private DimodeFlatButton dimodeFlatButton3;
        #endregion
        #endregion

        #region 초기화
        public 교세통계()
        {
            // Designer controls are created first, because InitializeComponentUC reads the
            // EventSub panel fields to fill ucTopSubMenus.
            this.InitializeComponent();
            this.InitializeComponentUC();
        }

        /// <summary>
        /// Creates the six report controls and records them, together with the sub menu panels, in
        /// the two lists. Nothing is placed on the form here; the load handler does that. A second
        /// call would append another full set of entries to both lists.
        /// </summary>
        public void InitializeComponentUC()
        {
            this.uc전체 = new 교세통계상세NEW.전체();
            this.uc교인구분별 = new 교세통계상세NEW.교인구분별();
            this.uc교구별 = new 교세통계상세NEW.교구별();
            this.uc개인별 = new 교세통계상세NEW.개인별();
            this.uc교역자별 = new 교세통계상세NEW.교역자별();
            this.uc정착률 = new 교세통계상세NEW.정착률();

            this.ucArry.Add(this.uc전체);
            this.ucArry.Add(this.uc교인구분별);
            this.ucArry.Add(this.uc교구별);
            this.ucArry.Add(this.uc개인별);
            this.ucArry.Add(this.uc교역자별);
            this.ucArry.Add(this.uc정착률);

            this.ucTopSubMenus.Add(this.EventSub1);
            this.ucTopSubMenus.Add(this.EventSub2);
            this.ucTopSubMenus.Add(this.EventSub3);
            this.ucTopSubMenus.Add(this.EventSub4);
            this.ucTopSubMenus.Add(this.EventSub5);
            this.ucTopSubMenus.Add(this.EventSub6);
        }

        private void 교세통계_Load(object sender, EventArgs e)
        {
            // A primary monitor exactly 1680 wide gets a separate form, shown modally with the
            // same owner, and this form closes itself once that dialog returns. Every other width,
            // smaller or larger, falls through to the 1920-wide layout below.
            if (SystemInformation.PrimaryMonitorSize.Width == 1680)
            {
                교세통계1680 f = new 교세통계1680();
                f.Owner = this.Owner;
                f.ShowDialog();
                Close();
            }
            else
            {
                // All report controls share this origin and size, so they sit on top of one
                // another below the top area and only visibility decides which one shows. For
                // example, each control spans x 0 to 1920 and y 163 to 1045.
                Point p = new Point(0, 163);
                Size size = new Size(1920, 882);

                // Layout is suspended while the controls are added and sized, so the form lays
                // them out once at ResumeLayout instead of after each change.
                SuspendLayout();
                foreach (DimodeBaseUC tempUC in this.ucArry)
                {
                    // Owner is set before the control is added to Controls, in the same order for
                    // each of the six.
                    tempUC.Owner = this;
                    this.Controls.Add(tempUC);
                    tempUC.AutoScaleMode = AutoScaleMode.Font;
                    tempUC.BackColor = Color.White;
                    tempUC.Location = p;
                    tempUC.Size = size;
                    // Controls start hidden.
                    tempUC.Visible = false;
                    // A mouse click anywhere on a report control closes any open sub menu.
                    tempUC.MouseClick += new MouseEventHandler(uc_MouseClick);
                }

                // Runs while layout is still suspended, after all six report controls have been
                // added.
                this.Fill정착률BottomPannel();
                ResumeLayout();
            }
        }
        #endregion

        #region 이벤트 처리
        private void uc_MouseClick(object sender, MouseEventArgs e)
        {
            TopSubMenusUnVisible();
        }

        #region UI 컨트롤들
        public void NextUCFormPosition()
        {
        }

        public void PrevUCFormPosition()
        {
        }

        /// <summary>
        /// Draws the light blue border only when the repaint region is exactly 180 by 280. A
        /// repaint of any other size, such as a partial invalidation, skips the border.
        /// </summary>
        private void tblSELECT_Bolder_Paint(object sender, PaintEventArgs e)
        {
            if (e.ClipRectangle.Width == 180 && e.ClipRectangle.Height == 280)
                ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(130, 176, 216), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Hover color for bottom labels. The selected label returns early so its selection color
        /// is not overwritten, and a sender that is not a DimodeLabel is ignored.
        /// </summary>
        private void BottomLabel_MouseEnterPaint(object sender, EventArgs e)
        {
            DimodeLabel bottomLabel = sender as DimodeLabel;
            if (bottomLabel != null)
            {
                // Comparison is by reference, so only the exact selected instance is skipped.
                if (bottomLabel == this.SelectedBottomLabel) return;
                bottomLabel.ForeColor = Color.FromArgb(24, 111, 193);
            }
        }

        /// <summary>
        /// Restores black on leave, except for the selected label, which keeps its blue.
        /// </summary>
        private void BottomLabel_MouseLeavePaint(object sender, EventArgs e)
        {
            DimodeLabel bottomLabel = sender as DimodeLabel;
            if (bottomLabel != null)
            {
                if (bottomLabel == this.SelectedBottomLabel) return;
                bottomLabel.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Hides every sub menu panel that is showing. Most click handlers call it, so a drop-down
        /// closes once a choice or another click is made.
        /// </summary>
        private void TopSubMenusUnVisible()
        {
            foreach (DimodeTableLayoutPanel subMenu in this.ucTopSubMenus)
            {
                if (subMenu.Visible)
                    subMenu.Visible = false;
            }
        }

        /// <summary>
        /// Moves the blue selection from the previous bottom label back to black and onto the
        /// clicked one, then closes any open sub menu. On the first click there is no previous
        /// label to reset.
        /// </summary>
        private void BottomLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.SelectedBottomLabel != null)
                this.SelectedBottomLabel.ForeColor = Color.Black;

            this.SelectedBottomLabel = sender as DimodeLabel;
            this.SelectedBottomLabel.ForeColor = Color.FromArgb(24, 111, 193);
            TopSubMenusUnVisible();
        }

        private void EventMenus_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Records the clicked top menu label as selected for any mouse button, but opens a sub
        /// menu only on a left click.
        /// </summary>
        private void EventMenus_Click(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            this.SelectedTopMenuLabel = lb;

            if ((e as MouseEventArgs).Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Closing every panel first means clicking a second top menu swaps one drop-down
                // for another instead of showing two.
                TopSubMenusUnVisible();

                // Takes the single character after the EventMenu prefix, so EventMenu3 gives "3"
                // and looks for the panel named EventSub3. Only a one-digit suffix maps this way.
                string sTopMenuIdx = lb.Name.Substring("EventMenu".Length, 1);
                string eventSubName = "EventSub" + sTopMenuIdx;
                foreach (DimodeTableLayoutPanel subMenu in this.ucTopSubMenus)
                {
                    if (subMenu.Name.Equals(eventSubName))
                    {
                        // Panel names differ, so the loop stops at the first match. If no panel
                        // has the name, nothing opens.
                        subMenu.Visible = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// UnVisibleUserControls also hides the site map and the middle picture, so both are shown
        /// again after it; calling it last would leave them hidden.
        /// </summary>
        private void EventMenuHome_Click(object sender, EventArgs e)
        {
            UnVisibleUserControls();
            this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_1전체;
            this.pnlSiteMap.Visible = true;
            this.picMidPannel.Visible = true;
        }

        /// <summary>
        /// Previews a top menu's background image on hover. The selected label is skipped, and
        /// names other than EventMenu1 to EventMenu6 leave the image unchanged.
        /// </summary>
        private void EventMenus_MouseEnter(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            if (this.SelectedTopMenuLabel == lb) return;
            switch (lb.Name)
            {
                case "EventMenu1":
                    this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_1전체;
                    break;
                case "EventMenu2":
                    this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_2교인구분별;
                    break;
                case "EventMenu3":
                    this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_3교구별;
                    break;
                case "EventMenu4":
                    this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_4개연별;
                    break;
                case "EventMenu5":
                    this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_5교역자;
                    break;
                case "EventMenu6":
                    this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_6정착률;
                    break;
            }
        }

        /// <summary>
        /// On leave, the background goes back to the selected top menu's image, or to the normal
        /// image when nothing has been selected yet. Which label is being left does not matter.
        /// </summary>
        private void EventMenus_MouseLeave(object sender, EventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            if (this.SelectedTopMenuLabel == null)
                this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_Nomal;
            else
            {
                switch (this.SelectedTopMenuLabel.Name)
                {
                    case "EventMenu1":
                        this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_1전체;
                        break;
                    case "EventMenu2":
                        this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_2교인구분별;
                        break;
                    case "EventMenu3":
                        this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_3교구별;
                        break;
                    case "EventMenu4":
                        this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_4개연별;
                        break;
                    case "EventMenu5":
                        this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_5교역자;
                        break;
                    case "EventMenu6":
                        this.BackgroundImage = DimodeChurch.Properties.Resources.GyosaeTop_6정착률;
                        break;
                }
            }
        }

        /// <summary>
        /// Hides every report control, the site map, any open sub menu and the middle picture.
        /// EventMenuHome_Click calls it before showing the site map again.
        /// </summary>
        public void UnVisibleUserControls()
        {
            foreach (DimodeBaseUC tempUC in this.ucArry)
                tempUC.Visible = false;

            this.pnlSiteMap.Visible = false;
            TopSubMenusUnVisible();
            this.picMidPannel.Visible = false;
        }

        #endregion

        /* 전체 */

        #region 전체
        private void lblSELECT1_1_Click(object sender, EventArgs e)
        {
            // Label n of the first site map group asks the first report control for report n. The
            // lblSELECT11 labels further down reach the same numbers.
            this.uc전체.ShowReport(1);
        }
        private void lblSELECT1_2_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(2);
        }
        private void lblSELECT1_3_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(3);
        }
        private void lblSELECT1_4_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(4);
        }
        private void lblSELECT1_5_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(5);
        }
        private void lblSELECT1_6_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(6);
        }
        private void lblSELECT1_7_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(7);
        }
        private void lblSELECT1_8_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(8);
        }
        #endregion


        /* 교인구분별 */

        #region 교인구분별
        private void lblSELECT2_1_Click(object sender, EventArgs e)
        {
            // The second group passes each label's suffix straight to ShowReport, one to one, as
            // the first group does.
            this.uc교인구분별.ShowReport(1);
        }
        private void lblSELECT2_2_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(2);
        }
        private void lblSELECT2_3_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(3);
        }
        private void lblSELECT2_4_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(4);
        }
        private void lblSELECT2_5_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(5);
        }
        private void lblSELECT2_6_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(6);
        }
        #endregion

        /* 교구별 */

        #region 교구별
        private void lblSELECT3_1_Click(object sender, EventArgs e)
        {
            // The third group uses the same one-to-one numbering for the 교구별 control.
            this.uc교구별.ShowReport(1);
        }
        private void lblSELECT3_2_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(2);
        }
        private void lblSELECT3_3_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(3);
        }
        private void lblSELECT3_4_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(4);
        }
        private void lblSELECT3_5_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(5);
        }
        private void lblSELECT3_6_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(6);
        }
        #endregion

        /* 개인별 */

        #region 개인별
        private void lblSELECT4_1_Click(object sender, EventArgs e)
        {
            // The fourth group passes 1 to 3 to the 개인별 control.
            this.uc개인별.ShowReport(1);
        }
        private void lblSELECT4_2_Click(object sender, EventArgs e)
        {
            this.uc개인별.ShowReport(2);
        }
        private void lblSELECT4_3_Click(object sender, EventArgs e)
        {
            this.uc개인별.ShowReport(3);
        }
        #endregion

        /* 교역자별 */

        #region 교역자별
        private void lblSELECT5_1_Click(object sender, EventArgs e)
        {
            // The fifth group has one report.
            this.uc교역자별.ShowReport(1);
        }
        #endregion

        /* 정착률 */

        #region 정착률
        private void lblSELECT6_1_Click(object sender, EventArgs e)
        {
            // The sixth group passes 1 or 2 to the 정착률 control.
            this.uc정착률.ShowReport(1);
        }

        private void lblSELECT6_2_Click(object sender, EventArgs e)
        {
            this.uc정착률.ShowReport(2);
        }
        #endregion

        /// <summary>
        /// Light grey hover for sub menu labels, skipped for the selected one so its highlight is
        /// left as it is.
        /// </summary>
        private void TopSubLabel_MouseEnterPaint(object sender, EventArgs e)
        {
            DimodeLabel topSubLabel = sender as DimodeLabel;
            if (topSubLabel == this.SelectedTopSubLabel) return;
            topSubLabel.BackColor = Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// Returns a sub menu label that is not selected to white on leave.
        /// </summary>
        private void TopSubLabel_MouseLeavePaint(object sender, EventArgs e)
        {
            DimodeLabel topSubLabel = sender as DimodeLabel;
            if (topSubLabel == this.SelectedTopSubLabel) return;

            topSubLabel.BackColor = Color.White;
        }

        /// <summary>
        /// Drop-down labels lblSELECT11_n repeat the first site map group, each passing its own
        /// suffix to uc전체, so both routes reach the same report number.
        /// </summary>
        private void lblSELECT11_1_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(1);
        }

        private void lblSELECT11_2_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(2);
        }

        private void lblSELECT11_3_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(3);
        }

        private void lblSELECT11_4_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(4);
        }

        private void lblSELECT11_5_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(5);
        }

        private void lblSELECT11_6_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(6);
        }

        private void lblSELECT11_7_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(7);
        }

        private void lblSELECT11_8_Click(object sender, EventArgs e)
        {
            this.uc전체.ShowReport(8);
        }

        /// <summary>
        /// lblSELECT22_n mirror the second site map group on uc교인구분별 with the same numbers.
        /// </summary>
        private void lblSELECT22_1_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(1);
        }

        private void lblSELECT22_2_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(2);
        }

        private void lblSELECT22_3_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(3);
        }

        private void lblSELECT22_4_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(4);
        }

        private void lblSELECT22_5_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(5);
        }

        private void lblSELECT22_6_Click(object sender, EventArgs e)
        {
            this.uc교인구분별.ShowReport(6);
        }

        /// <summary>
        /// lblSELECT33_n pass 1 to 5 to uc교구별, as lblSELECT3_1 to lblSELECT3_5 do.
        /// </summary>
        private void lblSELECT33_1_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(1);
        }

        private void lblSELECT33_2_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(2);
        }

        private void lblSELECT33_3_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(3);
        }

        private void lblSELECT33_4_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(4);
        }

        private void lblSELECT33_5_Click(object sender, EventArgs e)
        {
            this.uc교구별.ShowReport(5);
        }

        /// <summary>
        /// lblSELECT44_n pass 1 to 3 to uc개인별.
        /// </summary>
        private void lblSELECT44_1_Click(object sender, EventArgs e)
        {
            this.uc개인별.ShowReport(1);
        }

        private void lblSELECT44_2_Click(object sender, EventArgs e)
        {
            this.uc개인별.ShowReport(2);
        }

        private void lblSELECT44_3_Click(object sender, EventArgs e)
        {
            this.uc개인별.ShowReport(3);
        }

        /// <summary>
        /// lblSELECT55_1 reaches the same single report as lblSELECT5_1.
        /// </summary>
        private void lblSELECT55_1_Click(object sender, EventArgs e)
        {
            this.uc교역자별.ShowReport(1);
        }

        /// <summary>
        /// lblSELECT66_1 and lblSELECT66_2 pass 1 and 2 to uc정착률, like the sixth site map group.
        /// </summary>
        private void lblSELECT66_1_Click(object sender, EventArgs e)
        {
            this.uc정착률.ShowReport(1);
        }

        private void lblSELECT66_2_Click(object sender, EventArgs e)
        {
            this.uc정착률.ShowReport(2);
        }

        /// <summary>
        /// Moves the grey selection from the previous sub menu label to the clicked one, then
        /// closes the drop-down it sat in and any other open one.
        /// </summary>
        private void TopSubLabel_MouseClick(object sender, MouseEventArgs e)
        {
            DimodeLabel lb = sender as DimodeLabel;
            if (this.SelectedTopSubLabel != null)
                this.SelectedTopSubLabel.BackColor = Color.White;

            // The highlight is set before the label becomes selected; after that the enter and
            // leave handlers no longer touch it.
            lb.BackColor = Color.FromArgb(245, 245, 245);
            this.SelectedTopSubLabel = lb;
            TopSubMenusUnVisible();
        }

        /// <summary>
        /// Draws only for a repaint region of exactly 226 by 280. The border is drawn twice in the
        /// same dark blue, the second time on a rectangle one pixel larger on every side. For
        /// example, a clip at (0,0) gives a second rectangle at (-1,-1) sized 228 by 282.
        /// </summary>
        private void TopSubPannel_Bolder_Paint(object sender, PaintEventArgs e)
        {
            if (e.ClipRectangle.Width == 226 && e.ClipRectangle.Height == 280)
            {
                ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(22, 107, 187), ButtonBorderStyle.Solid);

                Rectangle rc = new Rectangle(e.ClipRectangle.X - 1, e.ClipRectangle.Y - 1, (e.ClipRectangle.Width + 2), (e.ClipRectangle.Height + 2));
                ControlPaint.DrawBorder(e.Graphics, rc, Color.FromArgb(22, 107, 187), ButtonBorderStyle.Solid);
            }
        }

        #endregion

        /// <summary>
        /// Close button handler; it closes this form whatever is showing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
