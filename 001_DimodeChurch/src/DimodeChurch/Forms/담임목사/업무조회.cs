/*
 * A launcher screen built on DimodeBaseSDI that places three flat buttons inside the inherited
 * group box. Each click handler constructs one form (일일업무보고상세, 일일업무보고기간 or 심방내용기간), shows it, and
 * passes any exception to the base class's DisplayError along with this form's Name. All layout
 * and the Click wiring live in InitializeComponent, which the constructor runs once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using System.Net.Mail;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;
using System.Web;

namespace DimodeChurch.Forms.담임목사
{
    /// <summary>
    /// Launcher screen. Each button opens one search form and does nothing else.
    /// </summary>
    public class 업무조회 : DimodeBaseSDI
    {
        /// <summary>
        /// These three buttons are created, positioned and bound to their Click handlers only in
        /// InitializeComponent.
        /// </summary>
        private DimodeFlatButton btnDailyDetail1;
        private DimodeFlatButton btnMonthDetail1;
        private DimodeFlatButton btnVMonth1;
        private System.ComponentModel.IContainer components = null;

        public 업무조회()
        {
            // dimodeGroupBoxFill1 is not declared here but inherited, so it must already exist
            // when this runs. The base constructor runs first.
            InitializeComponent();
        }      

        private void btnDailyDetail_Click(object sender, EventArgs e) //일일업무보고상세 
        {
            
            try
            {
                // A new instance on every click, so repeated clicks open several windows.
                일일업무보고상세 open = new 일일업무보고상세();
                // Modeless and without an owner, so closing this screen leaves the opened form
                // open. Only errors from construction and Show are caught here.
                open.Show();
            }
            catch (Exception ex)
            {
                // this.Name is set to "업무조회" in InitializeComponent, so errors are reported under
                // that name.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Bound to btnMonthDetail1 and follows the same create-then-Show pattern as
        /// btnDailyDetail_Click, but opens 일일업무보고기간.
        /// </summary>
        private void btnMonthDetail_Click(object sender, EventArgs e) //월간 일일업무보고 기간
        {

            try
            {
                일일업무보고기간 open = new 일일업무보고기간();
                open.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Bound to btnVMonth1 and opens 심방내용기간 the same way.
        /// </summary>
        private void btnVMonth_Click(object sender, EventArgs e)
        {

            try
            {
                심방내용기간 open = new 심방내용기간();
                open.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        #region Windows 폼 디자이너에서 생성한 코드
        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.       
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it can be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class's own cleanup always
            // happens.
            base.Dispose(disposing);
        }


        /// <summary>
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDailyDetail1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnMonthDetail1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVMonth1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVMonth1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMonthDetail1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDailyDetail1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(759, 509);
            // 
            // btnDailyDetail1
            // 
            this.btnDailyDetail1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDailyDetail1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQ;
            this.btnDailyDetail1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDailyDetail1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDailyDetail1.Font = new System.Drawing.Font("맑은 고딕", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDailyDetail1.ForeColor = System.Drawing.Color.White;
            this.btnDailyDetail1.Location = new System.Drawing.Point(84, 120);
            this.btnDailyDetail1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK;
            this.btnDailyDetail1.Name = "btnDailyDetail1";
            this.btnDailyDetail1.Size = new System.Drawing.Size(271, 123);
            this.btnDailyDetail1.TabIndex = 278;
            this.btnDailyDetail1.Text = "일 일 사 역 상 세 검 색";
            this.btnDailyDetail1.UseVisualStyleBackColor = false;
            this.btnDailyDetail1.Click += new System.EventHandler(this.btnDailyDetail_Click);
            // 
            // btnMonthDetail1
            // 
            this.btnMonthDetail1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnMonthDetail1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQ;
            this.btnMonthDetail1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnMonthDetail1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonthDetail1.Font = new System.Drawing.Font("맑은 고딕", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMonthDetail1.ForeColor = System.Drawing.Color.White;
            this.btnMonthDetail1.Location = new System.Drawing.Point(404, 120);
            this.btnMonthDetail1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK;
            this.btnMonthDetail1.Name = "btnMonthDetail1";
            this.btnMonthDetail1.Size = new System.Drawing.Size(271, 123);
            this.btnMonthDetail1.TabIndex = 279;
            this.btnMonthDetail1.Text = "월 간 일 일 사 역 검 색";
            this.btnMonthDetail1.UseVisualStyleBackColor = false;
            this.btnMonthDetail1.Click += new System.EventHandler(this.btnMonthDetail_Click);
            // 
            // btnVMonth1
            // 
            this.btnVMonth1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVMonth1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQ;
            this.btnVMonth1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVMonth1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVMonth1.Font = new System.Drawing.Font("맑은 고딕", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVMonth1.ForeColor = System.Drawing.Color.White;
            this.btnVMonth1.Location = new System.Drawing.Point(84, 266);
            this.btnVMonth1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OK;
            this.btnVMonth1.Name = "btnVMonth1";
            this.btnVMonth1.Size = new System.Drawing.Size(271, 123);
            this.btnVMonth1.TabIndex = 280;
            this.btnVMonth1.Text = "심 방 내 용 기 간 검 색";
            this.btnVMonth1.UseVisualStyleBackColor = false;
            this.btnVMonth1.Click += new System.EventHandler(this.btnVMonth_Click);
            // 
            // 업무조회
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 509);
            this.Name = "업무조회";
            this.Text = "업무조회";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
