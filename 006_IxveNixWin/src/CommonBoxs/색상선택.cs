/*
 * Shows a colour editor in a modal dialog and hands back the chosen colour. The editor is shown on
 * Load. OK copies its colour into _Color, sets the result to OK and closes. The close button is
 * the CancelButton and returns Cancel, leaving _Color untouched. Callers check the dialog result
 * and then read SelectedColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.BaseForms;

namespace IxveNix.Win.CommonBoxs {
    /// <summary>
    /// Colour picker dialog. Read SelectedColor after ShowDialog returns.
    /// </summary>
    public class 색상선택 : BasicPageBase {
        private Controls.ocColorEditor ocColorEditor1;
        private Controls.CaldalixButton btnOK;

        /// <summary>
        /// Stays Color.Empty until the OK handler copies the editor's colour.
        /// </summary>
        private Color _Color = Color.Empty;
        private Controls.CaldalixButton caldalixButton1;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 색상선택() {
            InitializeComponent();
        }

        /// <summary>
        /// If the same instance is shown again, a later Cancel keeps the colour from an earlier OK.
        /// </summary>
        public System.Drawing.Color SelectedColor { get { return _Color; } }

        private void btnOK_Click(object sender, EventArgs e) {
            try {
                // Copied before closing so that SelectedColor still holds it after the form is
                // gone.
                _Color = ocColorEditor1.Color;

                // Set before Close so that ShowDialog returns OK rather than the Cancel a plain
                // Close gives.
                DialogResult = DialogResult.OK;

                this.Close();
            } catch (Exception ex) {
                // After a failure here the form stays open and may keep its previous colour.
                DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }

        /// <summary>
        /// Called on Load, once the editor control has been created and added.
        /// </summary>
        private void 색상선택_Load(object sender, EventArgs e) {
            try {
                ocColorEditor1.ShowEditor();
            } catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.ocColorEditor1 = new IxveNix.Win.Controls.ocColorEditor();
            this.btnOK = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixButton1 = new IxveNix.Win.Controls.CaldalixButton();
            this.SuspendLayout();
            // 
            // ocColorEditor1
            // 
            this.ocColorEditor1.Location = new System.Drawing.Point(12, 12);
            this.ocColorEditor1.Name = "ocColorEditor1";
            this.ocColorEditor1.Size = new System.Drawing.Size(204, 222);
            this.ocColorEditor1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.일반;
            this.btnOK.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Location = new System.Drawing.Point(18, 240);
            this.btnOK.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // caldalixButton1
            // 
            this.caldalixButton1.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.닫기;
            this.caldalixButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.caldalixButton1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton1.Location = new System.Drawing.Point(115, 240);
            this.caldalixButton1.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.caldalixButton1.Name = "caldalixButton1";
            this.caldalixButton1.Size = new System.Drawing.Size(91, 23);
            this.caldalixButton1.TabIndex = 2;
            this.caldalixButton1.Text = "닫기(&X)";
            // 
            // 색상선택
            // 
            this.CancelButton = this.caldalixButton1;
            this.ClientSize = new System.Drawing.Size(226, 277);
            this.Controls.Add(this.caldalixButton1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ocColorEditor1);
            this.Name = "색상선택";
            this.Text = "색깔 고르기";
            this.Load += new System.EventHandler(this.색상선택_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
