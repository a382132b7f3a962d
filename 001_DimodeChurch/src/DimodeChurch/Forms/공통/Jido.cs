using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// 지도: the address of the member on the card (_mdiForm.CurrentCellsNew) and a button that opens
    /// it on a web map in the browser.
    /// </summary>
    public class 지도 : DimodeBaseSDI
    {
        public MDIForm _mdiForm = null;
        private DimodeTextBox txtAddress;
        private DimodeFlatButton btnMap;
        private DimodeFlatButton btnClose;

        public 지도()
        {
            txtAddress = new DimodeTextBox { ReadOnly = true };
            btnMap = new DimodeFlatButton { Text = "지도보기(&M)" };
            btnClose = new DimodeFlatButton { Text = "닫기(&X)" };
            txtAddress.SetBounds(10, 12, 420, 21);
            btnMap.SetBounds(10, 42, 90, 23);
            btnClose.SetBounds(356, 42, 74, 23);
            btnMap.Click += btnMap_Click;
            btnClose.Click += (s, e) => Close();
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { txtAddress, btnMap, btnClose });
            ClientSize = new System.Drawing.Size(440, 76);
            Name = "지도";
            Text = "지도";
            StartPosition = FormStartPosition.CenterParent;
            Load += 지도_Load;
        }

        private void 지도_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // _mdiForm must be set before Load runs. A non-numeric or null ID throws here, and
                // the catch below reports it.
                DataAccess.GetDataSet(ref ds, "SELECT NAME, SIDO, GUGUN, DONG, BUNJI FROM " + TblNm.P + " WHERE ID = @ID",
                    new SqlParameter[] { new SqlParameter("@ID", Convert.ToInt32(_mdiForm.CurrentCellsNew["ID"].Value.ToString())) }, CommandType.Text, "");
                // With no row, the title and address stay empty, so btnMap reports that there is
                // no address.
                if (ds.Tables[0].Rows.Count == 0) return;
                DataRow r = ds.Tables[0].Rows[0];
                Text = "지도 (" + r["NAME"] + ")";
                // Trim drops outer blanks left by empty parts ("서울", "", "", "" gives "서울"). Empty
                // middle parts still leave double spaces.
                txtAddress.Text = string.Join(" ", new[] { r["SIDO"].ToString(), r["GUGUN"].ToString(), r["DONG"].ToString(), r["BUNJI"].ToString() }).Trim();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            if (txtAddress.Text.Trim().Length == 0)
            {
                InformationMessage("주소가 없습니다.");
                return;
            }
            try
            {
                // EscapeDataString keeps the whole address in one path segment, with spaces as %20
                // and Korean as UTF-8 escapes.
                System.Diagnostics.Process.Start("https://map.naver.com/v5/search/" + Uri.EscapeDataString(txtAddress.Text));
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
