/*
 * Works as a launcher menu for the attendance-group screens, with one button per screen. Each
 * click handler runs the same steps: ask ExtUtil.isPerm whether the login group may use the menu
 * under a fixed key, then either build the screen and hand it to the MDI form captured in Load, or
 * show a no-permission message. Load has to run before any click, because it fills _mdiForm and
 * may change the label on btnSetup6. SetButtonColor recolors the group box's buttons by name, and
 * InitializeComponent builds and wires the controls.
 */
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// Menu form for attendance groups. Each button opens its screen non-modally, and only when the
    /// login group has menu-use permission for that screen's key.
    /// </summary>
    public class 출결그룹관리메인 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup6;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        /// <summary>
        /// Owner given to every screen opened from this menu. It is set once in Load and stays null
        /// if this form has no owner.
        /// </summary>
        private MDIForm _mdiForm = null;
        private System.ComponentModel.IContainer components = null;

        public 출결그룹관리메인()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {

                bool blnOpen = false;

                // The key string picks which permission gates this screen, so changing it moves
                // the screen under a different permission. Each handler repeats this check with
                // its own key.
                blnOpen = DimodeUtils.ExtUtil.isPerm("AttentionSpecialDef", Constants.Login.GROUPNO, StDf.CSMNUUSE);
                // When this is false, the screen's constructor never runs, so a denied user costs
                // no form creation.
                if (blnOpen)
                {
                    출결그룹관리 f = new 출결그룹관리();

                    // _mdiForm is only assigned in Load, so this handler relies on Load having run
                    // first. Owned child forms close and minimize along with the MDI form.
                    f.Owner = _mdiForm;
                    // Show is non-modal, so each click opens a separate instance of the screen.
                    f.Show();
                }
                else
                {
                    // The denial message goes through the base form's InformationMessage, and the
                    // menu stays open for another choice.
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than rethrown, so a failing screen
                // constructor leaves this menu open.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Same permission-then-open pattern as btnSetup1, gated by the "AttentionSpecialPerson"
        /// key.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnOpen = false;

                blnOpen = DimodeUtils.ExtUtil.isPerm("AttentionSpecialPerson", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (blnOpen)
                {
                    출결그룹관리대상자입력 f = new 출결그룹관리대상자입력();

                    f.Owner = _mdiForm;
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same pattern, gated by the "AttentionSpecialPermission" key.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnOpen = false;

                blnOpen = DimodeUtils.ExtUtil.isPerm("AttentionSpecialPermission", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (blnOpen)
                {
                    출결그룹권한설정 f = new 출결그룹권한설정();

                    f.Owner = _mdiForm;
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same pattern, gated by the "AttentionSpecialStatistic" key.
        /// </summary>
        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnOpen = false;

                blnOpen = DimodeUtils.ExtUtil.isPerm("AttentionSpecialStatistic", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (blnOpen)
                {
                    출결그룹통계 f = new 출결그룹통계();

                    f.Owner = _mdiForm;
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Same pattern, gated by the "AttentionSpecial" key. Its key has no suffix, unlike the
        /// other attendance handlers.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnOpen = false;

                blnOpen = DimodeUtils.ExtUtil.isPerm("AttentionSpecial", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (blnOpen)
                {
                    출결그룹체크 f = new 출결그룹체크();

                    f.Owner = _mdiForm;
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same pattern, but it opens a screen from the 교육 namespace under the "SetEducationDetail"
        /// key, whose label Load may change.
        /// </summary>
        private void btnSetup6_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnOpen = false;

                blnOpen = DimodeUtils.ExtUtil.isPerm("SetEducationDetail", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (blnOpen)
                {
                    교육.교육과정상세등록 f = new 교육.교육과정상세등록();

                    f.Owner = _mdiForm;
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets every flat button in the group box to white and black, then highlights the one
        /// whose Name equals target. Controls of other types are skipped. If no button matches, all
        /// end up unhighlighted.
        /// </summary>
        private void SetButtonColor(string target)
        {
            // This matches the BackColor the designer gives every button, so after a call the
            // target looks like the initial state and all other buttons turn white.
            Color clCheck = Color.FromArgb(99, 107, 130);
            Color clText = Color.White;

            IxveNix.Win.Controls.DimodeFlatButton db = null;

            // Only direct children of the group box are visited, and btnClose is a flat button
            // there too, so it is recolored like the rest.
            foreach (Control c in dimodeGroupBoxFill1.Controls)
            {
                db = c as IxveNix.Win.Controls.DimodeFlatButton;

                if (db == null)
                    continue;

                db.BackColor = Color.White;
                db.ForeColor = Color.Black;

                // The comparison is ordinal and case-sensitive. For example, "btnsetup1" matches
                // nothing and leaves every button white. A null target throws as soon as a button
                // is reached.
                if (c.Name.ToString() == target.ToString())
                {
                    db.BackColor = clCheck;
                    db.ForeColor = clText;
                }
            }
        }

        /// <summary>
        /// Opened screens are owned by the MDI form, not by this menu, so they stay open after the
        /// menu closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 출결그룹관리메인_Load(object sender, EventArgs e)
        {
            try
            {
                // If the owner is not an MDIForm, this cast throws and the label change below is
                // skipped. A null owner leaves the child forms unowned.
                _mdiForm = (MDIForm)this.Owner;

                // C_ENV is trimmed and lowercased before comparing, so case and surrounding spaces
                // don't matter. Only this one environment gets the alternate course label.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // This overrides the designer text "교육과정상세정의" only for the matching
                    // environment. Other environments keep the designer label.
                    btnSetup6.Text = "torrefen 양육과정";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only components is released here. The controls and the rest of the form are left to the
        /// base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dimodeGroupBoxFill1 is not declared in this class, so it comes from the base form. The
        /// left column's buttons sit at x 62 with y rising by 77 per step (54, 131, 208, 285, 362).
        /// Layout is suspended while the properties are set and resumed at the end, and the Click
        /// and Load handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup6 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup6);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(684, 515);
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(62, 362);
            this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(262, 61);
            this.btnSetup5.TabIndex = 316;
            this.btnSetup5.Text = "  5.출결그룹통계";
            this.btnSetup5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
            // 
            // btnSetup4
            // 
            this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup4.ForeColor = System.Drawing.Color.White;
            this.btnSetup4.Location = new System.Drawing.Point(62, 285);
            this.btnSetup4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new System.Drawing.Size(262, 61);
            this.btnSetup4.TabIndex = 315;
            this.btnSetup4.Text = "  4.출결그룹체크";
            this.btnSetup4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(62, 131);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(262, 61);
            this.btnSetup2.TabIndex = 314;
            this.btnSetup2.Text = "  2.출결그룹관리 대상자 입력";
            this.btnSetup2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(62, 54);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(262, 61);
            this.btnSetup1.TabIndex = 313;
            this.btnSetup1.Text = "  1.출결그룹관리";
            this.btnSetup1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(62, 208);
            this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(262, 61);
            this.btnSetup3.TabIndex = 317;
            this.btnSetup3.Text = "  3.출결그룹권한설정";
            this.btnSetup3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup6
            // 
            this.btnSetup6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup6.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnSetup6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup6.ForeColor = System.Drawing.Color.White;
            this.btnSetup6.Location = new System.Drawing.Point(372, 55);
            this.btnSetup6.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup6.Name = "btnSetup6";
            this.btnSetup6.Size = new System.Drawing.Size(234, 60);
            this.btnSetup6.TabIndex = 318;
            this.btnSetup6.Text = "교육과정상세정의";
            this.btnSetup6.UseVisualStyleBackColor = false;
            this.btnSetup6.Click += new System.EventHandler(this.btnSetup6_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Custom;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(372, 131);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(234, 61);
            this.btnClose.TabIndex = 319;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 출결그룹관리메인
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 515);
            this.Name = "출결그룹관리메인";
            this.Text = "출결그룹관리메인";
            this.Load += new System.EventHandler(this.출결그룹관리메인_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
