/*
 * A menu form whose buttons each open one service-group screen. On Load the form keeps its Owner
 * as _mdiForm. After that, each click runs the same steps: it asks ExtUtil.isPerm about its own
 * key string with the login group number and the menu-use flag. If the answer is true, it creates
 * a new screen, gives it _mdiForm as owner and shows it. If false, it shows a message, and any
 * exception goes to DisplayError. The caller must set Owner before the form loads, because
 * _mdiForm is read only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.DataAccess;
using ThoughtWorks.QRCode;
using CodeVendor.Controls;
using IxveNix.Win.Controls;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// Menu window for service groups. Each numbered button checks one permission key for the
    /// signed-in user's group and opens its screen only if allowed. The last button closes this
    /// menu.
    /// </summary>
    public class 섬김그룹관리메인 : DimodeBaseSDI
    {
        private DimodeFlatButton btnSetup5;
        private DimodeFlatButton btnSetup4;
        private DimodeFlatButton btnSetup2;
        private DimodeFlatButton btnSetup1;
        private DimodeFlatButton btnSetup3;
        private DimodeFlatButton btnSetup6;
        private DimodeFlatButton btnClose;
        /// <summary>
        /// Written only by the Load handler and read by every opening handler. A button clicked
        /// after a failed Load cast therefore passes null as owner.
        /// </summary>
        private MDIForm _mdiForm = null;
        private System.ComponentModel.IContainer components = null;

        public 섬김그룹관리메인()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each opening handler follows this same pattern and differs only in the key string and
        /// the screen type.
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsValid = false;
                // The key string decides which permission is checked. Each button uses its own key
                // with the same group number and menu-use flag.
                IsValid = DimodeUtils.ExtUtil.isPerm("ServiceSpecialDef", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (IsValid)
                {
                    섬김그룹관리 title = new 섬김그룹관리();
                    // The opened screen is owned by the main window, not by this menu, so closing
                    // this menu leaves it open. If _mdiForm is null, the screen has no owner.
                    title.Owner = _mdiForm;
                    // Show is non-modal and returns at once. Every allowed click builds a new
                    // instance, so pressing the button twice opens two copies.
                    title.Show();
                }
                else
                {
                    // A false result, whatever its cause, gives only this message. No screen
                    // object is created.
                    this.InformationMessage("권한이 없습니다.");
                }


            }
            catch (Exception Ex)
            {
                // Any failure in the permission check or in building the screen is shown to the
                // user, and the menu stays open.
                this.DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks key "ServiceSpecialPerson" before opening the target-person entry screen.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsValid = false;
                IsValid = DimodeUtils.ExtUtil.isPerm("ServiceSpecialPerson", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (IsValid)
                {
                    섬김그룹관리대상자입력 title = new 섬김그룹관리대상자입력();
                    title.Owner = _mdiForm;
                    title.Show();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                }


            }
            catch (Exception Ex)
            {
                this.DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks key "ServiceSpecialPermission" before opening the permission-setting screen.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsValid = false;
                IsValid = DimodeUtils.ExtUtil.isPerm("ServiceSpecialPermission", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (IsValid)
                {
                    섬김그룹권한설정 title = new 섬김그룹권한설정();
                    title.Owner = _mdiForm;
                    title.Show();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                }


            }
            catch (Exception Ex)
            {
                this.DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks key "ServiceSpecialStatistic" before opening the statistics screen.
        /// </summary>
        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsValid = false;
                IsValid = DimodeUtils.ExtUtil.isPerm("ServiceSpecialStatistic", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (IsValid)
                {
                    섬김그룹통계 title = new 섬김그룹통계();
                    title.Owner = _mdiForm;
                    title.Show();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                }


            }
            catch (Exception Ex)
            {
                this.DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks the bare key "ServiceSpecial" before opening the check screen. Handlers are bound
        /// by the Click wiring in InitializeComponent, not by their order in the source.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsValid = false;
                IsValid = DimodeUtils.ExtUtil.isPerm("ServiceSpecial", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (IsValid)
                {
                    섬김그룹체크 title = new 섬김그룹체크();
                    title.Owner = _mdiForm;
                    title.Show();
                }
                else
                {
                    this.InformationMessage("권한이 없습니다.");
                }


            }
            catch (Exception Ex)
            {
                this.DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        private void btnSetup6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every flat button in the group box is reset to white with black text. Then the one whose
        /// Name equals target gets the highlight colors. If no name matches, none is highlighted. A
        /// null target throws.
        /// </summary>
        private void SetButtonColor(string target)
        {
            // The highlight color is the same RGB that InitializeComponent gives every button. A
            // highlighted button therefore looks as it did at startup, while the rest turn white.
            Color backColor = Color.FromArgb(99, 107, 130);
            Color foreColor = Color.White;
            DimodeFlatButton button = null;
            // The cast to Control reaches the Controls collection. Children that are not
            // DimodeFlatButton are skipped and keep their colors.
            foreach (Control control in ((Control)this.dimodeGroupBoxFill1).Controls)
            {
                button = control as DimodeFlatButton;
                if (button == null)
                {
                    continue;
                }
                button.BackColor = Color.White;
                ((Control)button).ForeColor = Color.Black;

                // Ordinal, case-sensitive comparison against the designer Names. For example,
                // "btnSetup3" matches, but "btnsetup3" leaves every button white.
                if (control.Name.ToString() == target.ToString())
                {
                    button.BackColor = backColor;
                    button.ForeColor = foreColor;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The handler name differs from the class name. It is wired to Load in
        /// InitializeComponent, so renaming it means changing both.
        /// </summary>
        private void 출결그룹관리메인_Load(object sender, EventArgs e)
        {
            // The cast runs inside try, so an Owner of the wrong type is reported instead of
            // stopping the form from loading.
            try
            {
                // This runs on Load, so the owner the caller set before Show is available here. A
                // null owner leaves _mdiForm null. An owner that is not an MDIForm throws, and the
                // error is reported below.
                this._mdiForm = (MDIForm)this.Owner;
            }
            catch (Exception Ex)
            {
                this.DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }


        }

        /// <summary>
        /// The components container is disposed first, then the base call disposes the form and its
        /// child controls.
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
        /// Layout is suspended on the group box and on the form while the buttons are added and
        /// positioned, and ResumeLayout(false) ends it without forcing an immediate layout. The
        /// numbered buttons form one column at x 62, with tops 77 pixels apart: 54, 131, 208, 285,
        /// 362. Close sits at (372, 54), and btnSetup6 at (690, 55). The Load handler is attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSetup5 = new DimodeFlatButton();
            this.btnSetup4 = new DimodeFlatButton();
            this.btnSetup2 = new DimodeFlatButton();
            this.btnSetup1 = new DimodeFlatButton();
            this.btnSetup3 = new DimodeFlatButton();
            this.btnSetup6 = new DimodeFlatButton();
            this.btnClose = new DimodeFlatButton();
            ((Control)this.dimodeGroupBoxFill1).SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            ((Grouper)this.dimodeGroupBoxFill1).BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnClose);
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnSetup6);
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnSetup3);
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnSetup5);
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnSetup4);
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnSetup2);
            ((Control)this.dimodeGroupBoxFill1).Controls.Add(this.btnSetup1);
            ((Control)this.dimodeGroupBoxFill1).Size = new System.Drawing.Size(684, 515);
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup5.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(62, 362);
            this.btnSetup5.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(262, 61);
            this.btnSetup5.TabIndex = 316;
            this.btnSetup5.Text = "  5.섬김그룹통계";
            this.btnSetup5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
            // 
            // btnSetup4
            // 
            this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup4.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup4.ForeColor = System.Drawing.Color.White;
            this.btnSetup4.Location = new System.Drawing.Point(62, 285);
            this.btnSetup4.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new System.Drawing.Size(262, 61);
            this.btnSetup4.TabIndex = 315;
            this.btnSetup4.Text = "  4.섬김그룹체크";
            this.btnSetup4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup2.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(62, 131);
            this.btnSetup2.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(262, 61);
            this.btnSetup2.TabIndex = 314;
            this.btnSetup2.Text = "  2.섬김그룹관리 대상자 입력";
            this.btnSetup2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup1.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(62, 54);
            this.btnSetup1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(262, 61);
            this.btnSetup1.TabIndex = 313;
            this.btnSetup1.Text = "  1.섬김그룹관리";
            this.btnSetup1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup3.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(62, 208);
            this.btnSetup3.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(262, 61);
            this.btnSetup3.TabIndex = 317;
            this.btnSetup3.Text = "  3.섬김그룹권한설정";
            this.btnSetup3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup6
            // 
            this.btnSetup6.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup6.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnSetup6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup6.ForeColor = System.Drawing.Color.White;
            this.btnSetup6.Location = new System.Drawing.Point(690, 55);
            this.btnSetup6.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup6.Name = "btnSetup6";
            this.btnSetup6.Size = new System.Drawing.Size(234, 60);
            this.btnSetup6.TabIndex = 318;
            this.btnSetup6.Text = "교육과정상세정의";
            this.btnSetup6.UseVisualStyleBackColor = false;
            this.btnSetup6.Click += new System.EventHandler(this.btnSetup6_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(372, 54);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(234, 61);
            this.btnClose.TabIndex = 319;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 섬김그룹관리메인
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 515);
            this.Name = "섬김그룹관리메인";
            this.Text = "섬김그룹관리메인";
            this.Load += new System.EventHandler(this.출결그룹관리메인_Load);
            ((Control)this.dimodeGroupBoxFill1).ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
