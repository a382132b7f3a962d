/*
 * Adds road-name address rows to ZIP_ROAD from eight text boxes and deletes the row selected in
 * the grid that Search fills. Search matches the road-name box text anywhere in ROADNAME or DONG.
 * The add and delete handlers both call Search again when they finish, so the grid shows the table
 * through the same filter. Part splits a dash-separated number; the add handler uses it to store
 * the building number both whole and as two integers, and the lot number as two parts. Delete
 * reads the U column, so it works only on rows that Search has loaded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// 도로명코드설정 (우편번호설정's "도로명코드 등록"): adds and removes road-name address rows
    /// (ZIP_ROAD) that the new-address finder (새주소찾기) searches by road name and building number.
    /// A building number "12-3" is kept as BUILDINGNUMBER 12-3, BUILDINGNUMBER1 12, BUILDINGNUMBER2 3;
    /// a lot number "45-6" as JIBUNMASTER 45, JIBUNSUB 6 (0 when there is none).
    /// </summary>
    public class 도로명코드설정 : DimodeBaseSDI
    {
        private readonly DataGridView dvRoad = new DataGridView();
        internal readonly TextBox txtZipCode = new TextBox(), txtSido = new TextBox(), txtGugun = new TextBox(), txtDong = new TextBox(),
            txtRoadName = new TextBox(), txtBuildingNumber = new TextBox(), txtBuildingName = new TextBox(), txtJibun = new TextBox();
        private readonly Button btnSearch = new Button(), btnAdd = new Button(), btnDelete = new Button(), btnClose = new Button();

        public 도로명코드설정()
        {
            this.Name = "도로명코드설정";
            this.Text = "도로명코드 등록";
            this.ClientSize = new System.Drawing.Size(640, 420);
            string[] labels = { "우편번호", "시/도", "구/군", "동/면", "도로명", "건물번호", "건물명", "지번" };
            // The labels and boxes arrays are paired by index, so reordering one without the other
            // puts a box under the wrong caption.
            TextBox[] boxes = { txtZipCode, txtSido, txtGugun, txtDong, txtRoadName, txtBuildingNumber, txtBuildingName, txtJibun };
            for (int i = 0; i < boxes.Length; i++)
            {
                // Lays the eight fields out as two rows of four: i % 4 picks the column and i / 4
                // the row. For example, i = 5 (건물번호) gives x = 12 + 1*156 = 168 and y = 12 + 1*48
                // = 60, and its box sits 18 below at 78.
                int x = 12 + (i % 4) * 156, y = 12 + (i / 4) * 48;
                dimodeGroupBoxFill1.Controls.Add(new Label { Text = labels[i], Left = x, Top = y, Width = 150 });
                boxes[i].SetBounds(x, y + 18, 150, 21);
                dimodeGroupBoxFill1.Controls.Add(boxes[i]);
            }
            // The grid starts at 110, below the second row of boxes, which ends at 60 + 18 + 21 =
            // 99.
            dvRoad.SetBounds(12, 110, 616, 260);
            dvRoad.ReadOnly = true;
            dvRoad.AllowUserToAddRows = false;
            dvRoad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnSearch.Text = "검색"; btnSearch.SetBounds(310, 382, 75, 27);
            btnAdd.Text = "등록"; btnAdd.SetBounds(391, 382, 75, 27);
            btnDelete.Text = "삭제"; btnDelete.SetBounds(472, 382, 75, 27);
            btnClose.Text = "닫기"; btnClose.SetBounds(553, 382, 75, 27);
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { dvRoad, btnSearch, btnAdd, btnDelete, btnClose });
            btnSearch.Click += (s, e) => Search();
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => this.Close();
        }

        /// <summary>
        /// Trims the whole text, splits it on '-', and returns the trimmed piece at index, or an
        /// empty string when there is no such piece. Null counts as empty. For example, " 12-3 "
        /// gives "12" at 0 and "3" at 1, and "12" gives "" at 1.
        /// </summary>
        private static string Part(string text, int index)
        {
            string[] parts = (text ?? string.Empty).Trim().Split('-');
            return index < parts.Length ? parts[index].Trim() : string.Empty;
        }

        /// <summary>Rows whose road name or dong holds the road-name box's text.</summary>
        public void Search()
        {
            DataSet ds = new DataSet();
            // The box text is wrapped in % on both sides, so it may appear anywhere in the name.
            // An empty box matches every row whose ROADNAME or DONG is not null. Ordering by
            // BUILDINGNUMBER1 and BUILDINGNUMBER2 sorts by the integer parts stored at
            // registration rather than by the text form.
            DataAccess.GetDataSet(ref ds, "SELECT U, ZIPCODE, SIDO, GUGUN, DONG, ROADNAME, BUILDINGNUMBER, BUILDINGNAME, JIBUNMASTER, JIBUNSUB FROM ZIP_ROAD " +
                "WHERE ROADNAME LIKE @KEY OR DONG LIKE @KEY ORDER BY SIDO, GUGUN, ROADNAME, BUILDINGNUMBER1, BUILDINGNUMBER2",
                new SqlParameter[] { new SqlParameter("@KEY", "%" + txtRoadName.Text.Trim() + "%") }, CommandType.Text, string.Empty);
            // The grid's columns come from this query, and btnDelete_Click reads the U column by
            // name from them.
            dvRoad.DataSource = ds.Tables[0];
        }

        public void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Zip code, road name and building number are required; the other five boxes may
                // stay empty.
                if (txtZipCode.Text.Trim().Length == 0 || txtRoadName.Text.Trim().Length == 0 || txtBuildingNumber.Text.Trim().Length == 0)
                {
                    InformationMessage("우편번호, 도로명, 건물번호를 입력해주세요.");
                    return;
                }
                int n1, n2;
                // The first part must parse as an integer, and the second must too when it is
                // present. For example, "12-a" is rejected, while "12" and "12-" pass because
                // their second part is empty.
                if (!int.TryParse(Part(txtBuildingNumber.Text, 0), out n1) || (Part(txtBuildingNumber.Text, 1).Length > 0 && !int.TryParse(Part(txtBuildingNumber.Text, 1), out n2)))
                {
                    InformationMessage("건물번호는 숫자(예: 12 또는 12-3)로 입력해주세요.");
                    return;
                }
                // n2 is taken again from the second part, or 0 when there is none. "12-3" stores
                // 12 and 3, and "12" stores 12 and 0.
                n2 = Part(txtBuildingNumber.Text, 1).Length > 0 ? int.Parse(Part(txtBuildingNumber.Text, 1)) : 0;
                // A lot "45-6" gives master "45" and sub "6". A lot "45" gives sub "0".
                // JIBUNMASTER is passed as the text before the dash, so an empty lot box sends an
                // empty string.
                string jibunSub = Part(txtJibun.Text, 1);
                SqlParameter[] p = {
                    new SqlParameter("@ZIPCODE", txtZipCode.Text.Trim()), new SqlParameter("@SIDO", txtSido.Text.Trim()),
                    new SqlParameter("@GUGUN", txtGugun.Text.Trim()), new SqlParameter("@DONG", txtDong.Text.Trim()),
                    new SqlParameter("@ROADNAME", txtRoadName.Text.Trim()), new SqlParameter("@BUILDINGNUMBER", txtBuildingNumber.Text.Trim()),
                    new SqlParameter("@BUILDINGNUMBER1", n1), new SqlParameter("@BUILDINGNUMBER2", n2),
                    new SqlParameter("@BUILDINGNAME", txtBuildingName.Text.Trim()), new SqlParameter("@JIBUNMASTER", Part(txtJibun.Text, 0)),
                    new SqlParameter("@JIBUNSUB", jibunSub.Length == 0 ? "0" : jibunSub) };
                // MOUNTAIN is always written as an empty string literal, not as a parameter.
                DataAccess.Execute("INSERT INTO ZIP_ROAD (ZIPCODE, SIDO, GUGUN, DONG, ROADNAME, BUILDINGNUMBER, BUILDINGNUMBER1, BUILDINGNUMBER2, BUILDINGNAME, JIBUNMASTER, JIBUNSUB, MOUNTAIN) " +
                    "VALUES (@ZIPCODE, @SIDO, @GUGUN, @DONG, @ROADNAME, @BUILDINGNUMBER, @BUILDINGNUMBER1, @BUILDINGNUMBER2, @BUILDINGNAME, @JIBUNMASTER, @JIBUNSUB, '')",
                    p, this.Name, "등록", "-1", "없음");
                // Reloads the grid with the current road-name filter, so the new row appears only
                // if it matches that text.
                Search();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
        }

        public void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has no current row, so the user is asked to pick one first.
                if (dvRoad.CurrentRow == null) { InformationMessage("삭제할 주소를 선택해주세요."); return; }
                // The row key is the U value of the highlighted row, converted to int. Any failure
                // here or in Execute ends in DisplayError.
                DataAccess.Execute("DELETE FROM ZIP_ROAD WHERE U = @U",
                    new SqlParameter[] { new SqlParameter("@U", Convert.ToInt32(dvRoad.CurrentRow.Cells["U"].Value)) }, this.Name, "삭제", "-1", "없음");
                Search();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
        }
    }
}
