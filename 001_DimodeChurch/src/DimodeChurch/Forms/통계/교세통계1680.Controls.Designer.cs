namespace DimodeChurch.Forms.통계
{
    partial class 교세통계1680
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton2;
        private IxveNix.Win.Controls.DimodePanel pnlSiteMap;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel tblSELECT1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel tblSELECT6;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT6_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel tblSELECT5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT5_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel tblSELECT4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT4_3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT4_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT4_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel tblSELECT3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT3_5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT3_4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT3_3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT3_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT3_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel tblSELECT2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT2_6;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT2_5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT2_4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT2_3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT2_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT2_1;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_7;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_6;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel EventMenu1;
        private IxveNix.Win.Controls.DimodeLabel EventMenu2;
        private IxveNix.Win.Controls.DimodeLabel EventMenu3;
        private IxveNix.Win.Controls.DimodeLabel EventMenu4;
        private IxveNix.Win.Controls.DimodeLabel EventMenu5;
        private IxveNix.Win.Controls.DimodeLabel EventMenu6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel EventMenuHome;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel EventSub6;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT66_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel EventSub2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT22_6;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT22_5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT22_4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT22_3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT22_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT22_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel EventSub5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT55_1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel EventSub4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT44_1;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT44_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT44_3;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel EventSub3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT33_1;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT33_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT33_3;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT33_4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT33_5;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel EventSub1;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_7;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_6;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_5;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_4;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_1;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_3;
        private IxveNix.Win.Controls.DimodePictureBox picMidPannel;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT11_8;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT1_8;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT66_2;
        private IxveNix.Win.Controls.DimodeLabel lblSELECT6_2;
    }
}
