/*
 * Lets an administrator assign users to menu groups within the current subsystem. On load it fills
 * the group combo and a grid that left-joins users to their group rows for this subsystem.
 * Clicking a grid row copies that user's ID and group into the side panel. Registering replaces
 * each selected user's group rows in this subsystem with one row for the chosen group; removing
 * deletes those rows. Both actions then rebuild the grid from the database. The register and
 * remove handlers work from the grid's selected rows and the combo's selection, not from the text
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using CodeVendor.Controls;
using System.Collections;
using IxveNix.Win.Controls;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Text;
using IxveNix.Common;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자별그룹설정 : DimodeChurch.Forms.DimodeBaseSDI
    {

        string TableName = IxveNix.Win.Constants.TblNm.USERINFO; // UserInfo


        public 사용자별그룹설정()
        {
            InitializeComponent();
        }

        #region 그리드 채우기
        /// <summary>
        /// Rebuilds the grid from a fresh query each time it is called, so register and remove show
        /// the table's current state rather than patching rows in place.
        /// </summary>
        private void FillGridViewInfo()
        {
            try
            {
                StringBuilder strQry = new StringBuilder();
                ArrayList arrayList = new ArrayList();
                // A DictionaryEntry pairs a qualified column with the name the grid column gets.
                // USERID must be qualified because both sides of the join carry it. Later calls
                // such as ColumnsInvisible refer to these alias names.
                arrayList.Add(new DictionaryEntry("WD_TEMP.USERID", "USERID"));
                arrayList.Add("USERNAME");
                arrayList.Add(new DictionaryEntry("MENUGROUPUSER_TEMP.GROUPNAME", "GROUPNAME"));
                arrayList.Add(new DictionaryEntry("MENUGROUPUSER_TEMP.SUBSYSTEMNO", "SUBSYSTEMNO"));
                arrayList.Add(new DictionaryEntry("MENUGROUPUSER_TEMP.GROUPNO", "GROUPNO"));
                arrayList.Add("MEM");
                arrayList.Add("CVNAME");
                arrayList.Add("CVNAME1");


                strQry.AppendLine(SQLStringBuilder.GetSelect(arrayList) + " FROM ");
                strQry.AppendLine(IxveNix.Win.Constants.TblNm.USERINFO);
                strQry.AppendLine(" AS WD_TEMP LEFT OUTER JOIN ");

                //서브쿼리
                arrayList.Clear();
                arrayList.Add("GROUPNO");
                arrayList.Add("GROUPNAME");
                arrayList.Add("SUBSYSTEMNO");
                arrayList.Add("USERID");

                strQry.AppendLine(" ( " + SQLStringBuilder.GetSelect(arrayList) + " FROM " + IxveNix.Win.Constants.TblNm.MENUGROUPUSER);
                strQry.AppendLine(IxveNix.Win.Constants.TblNm.MENUGROUPUSER);
                // Rows for other subsystems are dropped inside the subquery, before the join. A
                // user's group rows from other subsystems therefore neither duplicate the user nor
                // fill in the group columns.
                strQry.AppendLine(" WHERE SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                strQry.AppendLine(" ) AS MENUGROUPUSER_TEMP ");
                strQry.AppendLine(" ON WD_TEMP.USERID = MENUGROUPUSER_TEMP.USERID ");
                // The filter is on the user side, so a user with no group row in this subsystem
                // still appears with NULL group columns; only superuser is left out.
                strQry.AppendLine(" WHERE MEM = '*' AND WD_TEMP.USERID <> 'superuser' ");
                strQry.AppendLine(" ORDER BY USERNAME ");


                DataSet ds = DataAccess.GetDataSet(strQry.ToString());

                // If no table comes back, the grid keeps whatever it showed before.
                if (ds.Tables.Count == 0)
                    return;
                DvUserInfo.DataSource = ds.Tables[0];
                // Labels follow the select order. The three blanks line up with SUBSYSTEMNO,
                // GROUPNO and MEM, which are hidden on the next lines.
                DvUserInfo.ColumnsLabelText("아이디", "이름", "그룹이름", "", "", "", "직분", "직분1");

                DvUserInfo.ColumnsSize(100, 100, 100);
                DvUserInfo.ColumnsInvisible("SUBSYSTEMNO", "GROUPNO", "MEM");
                // Overrides the designer's single-row setting so register and remove can act on
                // several users at once.
                DvUserInfo.MultiSelect = true;
                
            }
            finally
            {
            }

        }
        #endregion

        #region 폼로드
        private void 사용자관리_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckInstallPassword sets the inherited _blExit flag. When it is set, the form
                // closes before any list or query is loaded.
                CheckInstallPassword();
                if (_blExit)
                {
                    this.Close();
                    return;
                }
                // 그룹리스트
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);
                FillGridViewInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 등록버튼
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The group check comes before the selection check, so with neither set only the
                // group message appears.
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }
                if (DvUserInfo.SelectedRows.Count == 0)
                {
                    InformationMessage("선택된 내역이 없습니다.");
                    return;
                }
                else
                {
                    foreach (DataGridViewRow dgvr in DvUserInfo.SelectedRows)
                    {
                        // The user ID is read from the row itself. Every selected row is handled,
                        // not just the current one.
                        string strUserid = dgvr.Cells["UserID"].Value.ToString();
                        string strSQL;

                        //insert 하기전, 해당 유저 의 그룹설정 내역을 모두 삭제!!
                        ArrayList arrayListWheres = new ArrayList();
                        // The two conditions are joined with AND. Only this user's rows in this
                        // subsystem are deleted, which leaves at most one group per user here once
                        // the insert follows.
                        arrayListWheres.Add(new DictionaryEntry("SUBSYSTEMNO",Constants.SUBSYSTEMNO));

                        arrayListWheres.Add(new DictionaryEntry("USERID", strUserid));
                        strSQL = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MENUGROUPUSER, arrayListWheres, SQLStringBuilder.AndOr.And);
                        int intRowsAffected = DataAccess.Execute(strSQL, this.Name, "적용", "-1", "없음");

                        //새로운 그룹설정 내역을 입력한다
                        ArrayList arrayListInsert = new ArrayList();
                        arrayListInsert.Add(new DictionaryEntry("UserID", strUserid));
                        // The combo's key is stored as the group number and its display value as
                        // the group name. Both therefore come from the same selected item.
                        arrayListInsert.Add(new DictionaryEntry("GroupNO", comboGROUPNAME.SelectedItemKey));
                        arrayListInsert.Add(new DictionaryEntry("GroupName", comboGROUPNAME.SelectedItemValue));
                        arrayListInsert.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));

                        strSQL = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MENUGROUPUSER, arrayListInsert);
                        intRowsAffected = DataAccess.Execute(strSQL, this.Name, ((DimodeFlatButton)sender).Text);

                    }
                    

                }
                // Runs after the loop, so the grid is queried once per click rather than once per
                // user.
                FillGridViewInfo();
             }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 화면지움버튼
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                gbGroupInfo.ClearAllInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 값 패널에 채우기
        private void FillPanelInfo()
        {
            try
            {

                // The selection is cleared first. If the row's group name matches no combo item,
                // the combo then shows nothing instead of keeping the previous row's group.
                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = string.Empty;

                txtUserID.Text = DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString();
                // A user with no group row has a DBNull group name, which ToString turns into an
                // empty string. That empty name matches no group, so the combo stays cleared.
                comboGROUPNAME.SelectedItem = DvUserInfo.CurrentRow.Cells["GROUPNAME"].Value.ToString();
            }
            finally
            {
            }

        }
        #endregion

        #region 그리드 선택시
        private void DvUserInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, for example on a header click
                // after an empty load. Returning here avoids reading cells that do not exist.
                if (DvUserInfo.CurrentRow == null)
                    return;
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 닫기버튼
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 삭제 버튼
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen group is only a precondition here. The delete below removes every
                // group row the user has in this subsystem, whichever group is selected.
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }
                if (DvUserInfo.SelectedRows.Count == 0)
                {
                    InformationMessage("선택된 내역이 없습니다.");
                    return;
                }
                else
                {
                    foreach (DataGridViewRow dgvr in DvUserInfo.SelectedRows)
                    {
                        string strUserid = dgvr.Cells["UserID"].Value.ToString();
                        string strSQL;

                        //해당 유저의 그룹설정 내역을 지운다.
                        ArrayList arrayListWheres = new ArrayList();
                        arrayListWheres.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));

                        arrayListWheres.Add(new DictionaryEntry("USERID", strUserid));
                        strSQL = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MENUGROUPUSER, arrayListWheres, SQLStringBuilder.AndOr.And);
                        int intRowsAffected = DataAccess.Execute(strSQL, this.Name, "적용", "-1", "없음");
                    }
                    // The combo is reset because the removed users no longer belong to the group
                    // it showed.
                    comboGROUPNAME.SelectedIndex = -1;
                    comboGROUPNAME.Text = "";
                    FillGridViewInfo();

                    // After the reload, the last row in username order becomes current. This is
                    // skipped when the grid is empty, because indexing row Count - 1 would fail at
                    // zero.
                    if (DvUserInfo.Rows.Count > 0)
                        DvUserInfo.CurrentCell = DvUserInfo.Rows[DvUserInfo.Rows.Count - 1].Cells[0];
                }
                

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            

        }
        #endregion
    }
}
