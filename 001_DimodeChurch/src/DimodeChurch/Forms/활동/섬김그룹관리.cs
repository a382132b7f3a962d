/*
 * Maintains two-level group definitions in the SERVICE_DEF table. Level-1 rows have DEPTH 1; their
 * children have DEPTH 2 and point to the parent through PARENTU; every row is flagged
 * useattspecial = 1. Selecting a row in DvLevel1 loads its children into DvLevel2 and copies its
 * fields into the level-1 edit panel. The New, Modify and Delete handlers build SQL from those
 * panels, run it through DataAccess, reload the grids, and keep a parent's HASCHILD flag in step
 * with whether children exist. Further handlers set completion flags in SERVICE_NAME from
 * ATT_SERVICE attendance counts, print or export member lists with one column per attendance date,
 * and move or delete one attendance date through a popup panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using System.Collections;
using System.Text;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// 그룹명칭관리 폼
    /// </summary>
    public class 섬김그룹관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Set from this.Owner in the Load handler and passed on as the Owner of the 섬김그룹관리대상자입력
        /// form that btnSetup2 opens.
        /// </summary>
        private MDIForm _mdiForm = null;
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        /// <summary>
        /// Builds the controls, then applies permissions keyed by this.Name. InitializeComponent
        /// sets Name to the form's class name, so SetPermissions must come after it. The close
        /// checkbox starts hidden in the designer and is shown here only to users flagged IS_ADMIN
        /// or IS_ATTADMIN.
        /// </summary>
        public 섬김그룹관리()
        {
            InitializeComponent();
            SetPermissions(this.Name);

            // Hidden or not, chkAttClose.Checked is written as attclose by every save handler. Row
            // selection sets it from the grid, so for other users a save writes back the value
            // that was last loaded, or false if no row was loaded.
            if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
            {
                chkAttClose.Visible = true;
            }
        }
        #endregion

        #region Lv1 정보 버튼
        /// <summary>
        /// Adds a level-1 group. The name must be non-empty and unique among useattspecial rows of
        /// the same attyear. The row is inserted with DEPTH 1 and HASCHILD 0, owned by the
        /// logged-in user. The grid is then reloaded and the panel cleared.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet dataSet = null;
            try
            {
                if (txtLv1Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                // The duplicate key is name plus year among group-attendance rows, so a name
                // already used in one year can be added again for another year.
                ArrayList integrityValues = new ArrayList();
                integrityValues.Add(new System.Collections.DictionaryEntry("useattspecial", 1));
                integrityValues.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                // Apostrophes are stripped from the year, total count and standard texts before
                // use. The name and the date texts go in as typed.
                integrityValues.Add(new System.Collections.DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));

                StringBuilder sbSqlForExistenceCheck = new StringBuilder();
                sbSqlForExistenceCheck.AppendLine(" select COUNT(*) from " + TblNm.SERVICE_DEF);
                sbSqlForExistenceCheck.AppendLine(SQLStringBuilder.GetWhere(integrityValues, SQLStringBuilder.AndOr.And));


                // Holds the COUNT(*) of matching rows. Any value above zero stops the insert with
                // a message that names the duplicate.
                int cnt = Code.GetNumberFromDataBaseType2(sbSqlForExistenceCheck.ToString());

                if (cnt > 0)
                {
                    InformationMessage("[" + txtLv1Name.Text + "]는 이미 등록된 명칭입니다.!");
                    return;
                }

                ArrayList insertValue = new ArrayList();
                insertValue.Add(new DictionaryEntry("NAME", txtLv1Name.Text));
                // PID is the column FillLevel1 and FillLevel2 filter on for non-admin users, so
                // the creator keeps seeing the new row. ISSECRET 1 appears as '공유안함' in the hidden
                // BB column.
                insertValue.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
                insertValue.Add(new DictionaryEntry("ISSECRET", 1));
                insertValue.Add(new DictionaryEntry("DEPTH", 1));
                insertValue.Add(new DictionaryEntry("HASCHILD", 0));
                insertValue.Add(new DictionaryEntry("USER_ID", Constants.Login.USERPID));
                insertValue.Add(new DictionaryEntry("USER_NAME", Constants.Login.USERNAME));
                insertValue.Add(new DictionaryEntry("useattspecial", 1));
                insertValue.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));
                insertValue.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                insertValue.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                // A blank total count or standard is stored as 0 rather than as empty text.
                if (txtAttTotalCnt.Text.Equals(""))
                {
                    insertValue.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    insertValue.Add(new DictionaryEntry("atttotalcnt", txtAttTotalCnt.Text.Replace("'", "")));
                }

                if (cboEStandard.Text.Equals(""))
                {
                    insertValue.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else
                {
                    insertValue.Add(new DictionaryEntry("ATTESTANDARD", cboEStandard.Text.Replace("'", "")));
                }

                if (chkAttClose.Checked)
                {
                    insertValue.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    insertValue.Add(new DictionaryEntry("attclose", 0));
                }

                string insertQuery = SQLStringBuilder.GetInsertClause(TblNm.SERVICE_DEF, insertValue);

                // Execute receives the statement together with the form name and the clicked
                // button's caption. sender is cast to DimodeFlatButton, so this handler expects to
                // be raised by such a button. A result of 0 counts as failure and is reported
                // through the catch below.
                int insertResult = DataAccess.Execute(insertQuery, this.Name, ((DimodeFlatButton)sender).Text);
                if (insertResult == 0) throw new Exception("추가하기가 실패하였습니다.");


                // The reload runs first so the grid shows the new row. ClearLv1Info then resets
                // the panel for the next entry.
                FillLevel1();
                ClearLv1Info();
           
        
            }
            catch (Exception exception)
            {
                // Every failure in this handler ends here and is shown through DisplayError
                // instead of propagating, including the exception thrown for a zero insert count.
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                if (null != dataSet) dataSet.Dispose();
            }
        }

        /// <summary>
        /// Updates the selected level-1 group from the panel. It then copies the year, dates, total
        /// count and close flag, but not the name or standard, onto all of the group's children.
        /// Exactly one row must be selected. A U value that converts to zero returns without a
        /// message.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                //봉사단체명칭 수정
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                // Only one selected row is allowed because the update targets the current row.
                // Multi-select on DvLevel1 is meant for btnSetupSuryo.
                if (DvLevel1.SelectedRows.Count > 1)
                {
                    InformationMessage("수정할 내역 1건만 선택해주세요.");
                    return;
                }

                Decimal serviceDef = Convert.ToDecimal(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));

                //1. check: 명칭 미선택 체크
                if(serviceDef == Decimal.Zero)
                {
                    return;
                }

                ArrayList integrityValues = new ArrayList();
                integrityValues.Add(new DictionaryEntry("NAME", txtLv1Name.Text));
                integrityValues.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));
                integrityValues.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                integrityValues.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));
                if (txtAttTotalCnt.Text.Equals(""))
                {
                    integrityValues.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    integrityValues.Add(new DictionaryEntry("atttotalcnt", txtAttTotalCnt.Text.Replace("'", "")));
                }
                
                if (cboEStandard.Text.Equals(""))
                {
                    integrityValues.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else
                {
                    integrityValues.Add(new DictionaryEntry("ATTESTANDARD", cboEStandard.Text.Replace("'", "")));
                }

                if (chkAttClose.Checked)
                {
                    integrityValues.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    integrityValues.Add(new DictionaryEntry("attclose", 0));
                }

                ArrayList whereValue = new ArrayList();
                // The row to update is matched by the U key read from the selected grid row, not
                // from anything in the panel.
                whereValue.Add(new DictionaryEntry("U", DvLevel1.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_DEF, integrityValues, whereValue);
                int result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);

                
                // Children count as present when DvLevel2 has rows, which reflects the last
                // FillLevel2 call for this parent. Their shared fields are matched by PARENTU
                // instead of U.
                if (DvLevel2.Rows.Count != 0)
                { 
                    integrityValues = new ArrayList();

                    integrityValues.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));
                    integrityValues.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                    integrityValues.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                    if (txtAttTotalCnt.Text.Equals(""))
                    {
                        integrityValues.Add(new DictionaryEntry("atttotalcnt", 0));
                    }
                    else
                    {
                        integrityValues.Add(new DictionaryEntry("atttotalcnt", txtAttTotalCnt.Text.Replace("'", "")));
                    }

                    if (chkAttClose.Checked)
                    {
                        integrityValues.Add(new DictionaryEntry("attclose", 1));
                    }
                    else
                    {
                        integrityValues.Add(new DictionaryEntry("attclose", 0));
                    }

                    whereValue = new ArrayList();
                    whereValue.Add(new DictionaryEntry("PARENTU", DvLevel1.CurrentRow.Cells["U"].Value.ToString()));

                    if (whereValue.Count > 0 && integrityValues.Count > 0)
                    {
                        sql = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_DEF, integrityValues, whereValue);
                        result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);
                    }
                }

                // result holds the count from the last statement executed. When children were
                // updated, this check looks at the child update rather than the parent's.
                if (result == 0) throw new Exception("수정하기가 실패하였습니다.");


                // Only the level-1 grid is reloaded. The rebind clears the current row, so the
                // panel keeps the edited values until another row is picked.
                FillLevel1();
  

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes a level-1 group that has no children and no link reported by
        /// ServiceAtt.isEreceiptMultiSeekDef. After one confirmation, the group's member rows in
        /// SERVICE_NAME (DEFID = U) are deleted, then its SERVICE_DEF row. When attendance data
        /// exists, a second confirmation is asked and the member rows are first copied by
        /// BackupMultiSeekName.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if (DvLevel1.SelectedRows.Count > 1)
                {
                    InformationMessage("삭제할 내역 1건만 선택해주세요.");
                    return;
                }


                // A parent with rows in DvLevel2 must first have its children removed through
                // btnLv2Delete.
                if (DvLevel2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }



                // Converted to int here, while btnLv1Modify uses Decimal. A value of 0 skips every
                // step below without a message.
                int serviceDef = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));



                if (serviceDef > 0)
                {
                    if (ServiceAtt.isEreceiptMultiSeekDef(serviceDef.ToString()))
                    {
                        // Only the wording of the refusal depends on StDf.C_ENV. Either way the
                        // delete stops here.
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            InformationMessage("torrefen 양육과정과 연계가 되어 있어서 삭제할 수 없습니다.");
                        }
                        else
                        {
                            InformationMessage("교육과정 상세 내역과 연계가 되어 있어서 삭제할 수 없습니다.");
                        }
                        return;
                    }



                    DialogResult dialog3 = ConfirmMessage("정말 삭제하시겠습니까?");

                    if (dialog3 != DialogResult.OK) return;

                    // This result decides both whether the extra confirmation is asked and whether
                    // the member rows are backed up before the delete.
                    if (ServiceAtt.GetCountAttSpecial(serviceDef.ToString()))
                    {
                        DialogResult dialog2 = ConfirmMessage("그룹출결 데이터가 존재합니다. 정말 삭제하시겠습니까?");

                        // Declining here leaves everything in place and shows no further message.
                        if (dialog2 == DialogResult.OK)
                        {
                            // 이름을 백업합니다.

                            BackupMultiSeekName(serviceDef.ToString());

                            // The backup call above must run before this delete, because it copies
                            // the same SERVICE_NAME rows that this statement removes. If the
                            // backup throws, control jumps to the catch and nothing is deleted.
                            ArrayList insertValue = new ArrayList();
                            insertValue.Add(new DictionaryEntry("DEFID", serviceDef));


                            string sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_NAME, insertValue);
                            // Zero deleted member rows is acceptable, so this count is not
                            // checked. Only the SERVICE_DEF delete below must affect a row.
                            int result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);

                            insertValue = new ArrayList();
                            insertValue.Add(new DictionaryEntry("U", serviceDef));
                            sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_DEF, insertValue);
                            result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);


                            if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                            FillLevel1();
                            ClearLv1Info();


                        }

                    }
                    else
                    {
                        // Without attendance data, the same two deletes run in the same order, but
                        // no backup copy is made.
                        ArrayList insertValue = new ArrayList();
                        insertValue.Add(new DictionaryEntry("DEFID", serviceDef));


                        string sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_NAME, insertValue);
                        int result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);

                        insertValue = new ArrayList();
                        insertValue.Add(new DictionaryEntry("U", serviceDef));
                        sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_DEF, insertValue);
                        result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);



                        if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                        FillLevel1();
                        ClearLv1Info();

                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies every SERVICE_NAME row of the given DEFID into SERVICE_NAME_DELETE with one
        /// INSERT … SELECT, stamping each copy with the current user name (single quotes doubled).
        /// An empty defid is replaced by the constant -998877 before it goes into the WHERE text.
        /// Exceptions are rethrown, so the calling delete handler stops before its own deletes.
        /// </summary>
        private void BackupMultiSeekName(string defid)
        {
            try
            {
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }

                StringBuilder sql = new StringBuilder();

                sql.AppendLine("INSERT INTO " + TblNm.SERVICE_NAME_DELETE);
                sql.AppendLine(" ( U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn], username ) ");
                sql.AppendLine(" SELECT U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn] , N'" + Constants.Login.USERNAME.Replace("'", "''") + "'");
                sql.AppendLine(" FROM " + TblNm.SERVICE_NAME);
                sql.AppendLine(" WHERE DEFID = '" + defid + "' ");

                int result = 0;
                // The action label is the fixed text '삭제', because this helper has no button
                // sender to take a caption from.
                result = DataAccess.Execute(sql.ToString(), this.Name, "삭제", "", "");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {

            }
        }

        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            ClearLv1Info();
        }
        #endregion

        #region Lv2 정보 버튼
        /// <summary>
        /// Adds a child (DEPTH 2) under the selected level-1 row. It copies the panel's year,
        /// dates, total count, standard and close flag onto the child and stores the typed name in
        /// both NAME and NAME1. When this is the first child, the parent's HASCHILD is then set to
        /// 1.
        /// </summary>
        private void btnLv2New_Click(object sender, EventArgs e)
        {
            try
            {


                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("첫 단계를 선택해주세요");
                    return;
                }

                if (txtLv2Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }


                // flag records before the insert whether the parent had no children. For example,
                // 0 rows in DvLevel2 means the new row is the first, so the parent's HASCHILD must
                // change from 0 to 1.
                bool flag = false;

                if (DvLevel2.Rows.Count == 0)
                {
                    flag = true;
                }
                
                ArrayList insertValue = new ArrayList();
                insertValue.Add(new DictionaryEntry("NAME", txtLv2Name.Text));
                insertValue.Add(new DictionaryEntry("NAME1", txtLv2Name.Text));
                insertValue.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
                insertValue.Add(new DictionaryEntry("DEPTH", 2));
                insertValue.Add(new DictionaryEntry("HASCHILD", 0));
                insertValue.Add(new DictionaryEntry("PARENTU", DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                insertValue.Add(new DictionaryEntry("USER_ID", Constants.Login.USERPID));
                insertValue.Add(new DictionaryEntry("USER_NAME", Constants.Login.USERNAME));
                insertValue.Add(new DictionaryEntry("ISSECRET", 1));
                insertValue.Add(new DictionaryEntry("useattspecial", 1));
                insertValue.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));

                insertValue.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                insertValue.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));
                if (txtAttTotalCnt.Text.Equals(""))
                {
                    insertValue.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    insertValue.Add(new DictionaryEntry("atttotalcnt", txtAttTotalCnt.Text.Replace("'", "")));
                }
                if (cboEStandard.Text.Equals(""))
                {
                    insertValue.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else
                {
                    insertValue.Add(new DictionaryEntry("ATTESTANDARD", cboEStandard.Text.Replace("'", "")));
                }

                if (chkAttClose.Checked)
                {
                    insertValue.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    insertValue.Add(new DictionaryEntry("attclose", 0));
                }

                string insertQuery = SQLStringBuilder.GetInsertClause(TblNm.SERVICE_DEF, insertValue);

                int insertResult = DataAccess.Execute(insertQuery, this.Name, ((DimodeFlatButton)sender).Text);
                if (insertResult == 0) throw new Exception("추가하기가 실패하였습니다.");

                // The parent key comes from DvLevel1, which the FillLevel2 call below does not
                // touch. The same U feeds both the child reload and the HASCHILD update.
                int parentU = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value));
                FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), txtLv2Name.Text);


                // The level-1 grid is not reloaded after this update, so its HASCHILD cell keeps
                // the old value until FillLevel1 runs again. btnSetupSuryo reads HASCHILD from
                // that cell.
                if (flag)
                {
                    if (parentU > 0)
                    {
                        insertValue = new ArrayList();
                        insertValue.Add(new DictionaryEntry("HASCHILD", 1));
                        ArrayList whereValue = new ArrayList();
                        whereValue.Add(new DictionaryEntry("U", parentU));
                        insertQuery = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_DEF, insertValue, whereValue);

                        insertResult = DataAccess.Execute(insertQuery, this.Name, ((DimodeFlatButton)sender).Text);

                    }
                }


            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Rewrites the selected child's names and attendance settings from the panels, matched by
        /// the child's U, then reloads the children of the current level-1 row. The parent row
        /// itself is not changed.
        /// </summary>
        private void btnLv2Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }


                ArrayList integrityValues = new ArrayList();
                integrityValues.Add(new DictionaryEntry("NAME", txtLv2Name.Text));
                integrityValues.Add(new DictionaryEntry("NAME1", txtLv2Name.Text));
                integrityValues.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));
                integrityValues.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                integrityValues.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                if (txtAttTotalCnt.Text.Equals(""))
                {
                    integrityValues.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    integrityValues.Add(new DictionaryEntry("atttotalcnt", txtAttTotalCnt.Text.Replace("'", "")));
                }


                if (chkAttClose.Checked)
                {
                    integrityValues.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    integrityValues.Add(new DictionaryEntry("attclose", 0));
                }
                if (cboEStandard.Text.Equals(""))
                {
                    integrityValues.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else
                {
                    integrityValues.Add(new DictionaryEntry("ATTESTANDARD", cboEStandard.Text.Replace("'", "")));
                }

                ArrayList whereValue = new ArrayList();
                // The key comes from DvLevel2's current row. DvLevel2 only holds rows after a
                // level-1 row has been selected, and the reload below reads DvLevel1.CurrentRow
                // again.
                whereValue.Add(new DictionaryEntry("U", DvLevel2.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_DEF, integrityValues, whereValue);
                int result = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text);

                if (result == 0) throw new Exception("수정하기가 실패하였습니다.");


                FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), txtLv2Name.Text);
   


            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes the selected child and its SERVICE_NAME member rows, using the same
        /// confirmations and backup rule as btnLv1Delete. If the reloaded child list then comes
        /// back empty, the parent's HASCHILD is reset to 0, the reverse of btnLv2New.
        /// </summary>
        private void btnLv2Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel2.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                int serviceDef = Convert.ToInt32(Code.GetZero(DvLevel2.CurrentRow.Cells["U"].Value));
                // PARENTU is read now because FillLevel2 below replaces the rows this cell belongs
                // to.
                int serviceParent = Convert.ToInt32(Code.GetZero(DvLevel2.CurrentRow.Cells["PARENTU"].Value));

                if (serviceDef > 0)
                {
                    DialogResult dialog3 = ConfirmMessage("정말 삭제하시겠습니까?");

                    if (dialog3 != DialogResult.OK) return;

                    if (ServiceAtt.GetCountAttSpecial(serviceDef.ToString()))
                    {
                        DialogResult dialog2 = ConfirmMessage("그룹출결 데이터가 존재합니다. 정말 삭제하시겠습니까?");

                        if (dialog2 == DialogResult.OK)
                        {
                            // 이름을 백업합니다.
                            BackupMultiSeekName(serviceDef.ToString());

                            ArrayList insertValue = new ArrayList();
                            insertValue.Add(new DictionaryEntry("DEFID", serviceDef));

                            string sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_NAME, insertValue);
                            int result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                            insertValue = new ArrayList();
                            insertValue.Add(new DictionaryEntry("U", serviceDef));
                            sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_DEF, insertValue);
                            result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                            if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                            FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), txtLv2Name.Text);
                            // Emptiness is judged from the freshly loaded DvLevel2. For a user
                            // without IS_ADMIN, that list holds only children with their own PID,
                            // so other users' children are not counted.
                            if (DvLevel2.Rows.Count == 0)
                            {
                                if (serviceParent > 0)
                                {
                                    ArrayList integrityValues = new ArrayList();
                                    integrityValues.Add(new DictionaryEntry("HASCHILD", 0));
                                    ArrayList whereValue = new ArrayList();
                                    whereValue.Add(new DictionaryEntry("U", serviceParent));

                                    sql = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_DEF, integrityValues, whereValue);
                                    result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                                }
                            }
                        }

                    }
                    else
                    {
                        ArrayList insertValue = new ArrayList();
                        insertValue.Add(new DictionaryEntry("DEFID", serviceDef));

                        string sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_NAME, insertValue);
                        int result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                        insertValue = new ArrayList();
                        insertValue.Add(new DictionaryEntry("U", serviceDef));
                        sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_DEF, insertValue);
                        result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);
                        if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                        FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), txtLv2Name.Text);

                        if (DvLevel2.Rows.Count == 0)
                        {
                            if (serviceParent > 0)
                            {
                                ArrayList integrityValues = new ArrayList();
                                integrityValues.Add(new DictionaryEntry("HASCHILD", 0));
                                ArrayList whereValue = new ArrayList();
                                whereValue.Add(new DictionaryEntry("U", serviceParent));

                                sql = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_DEF, integrityValues, whereValue);
                                result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);
                            }
                        }
                        
                    }


                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        private void btnLv2Clear_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }
        #endregion

        #region Form Load

        /// <summary>
        /// Prepares the combo boxes and loads the level-1 list. cboSearchYear must be filled and
        /// set before FillLevel1 runs, because its query reads that text.
        /// </summary>
        private void 그룹명칭관리_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillAttSuro(ref cboEStandard);
                // Owner is cast to MDIForm. An owner of another type raises InvalidCastException,
                // which the catch below reports.
                _mdiForm = (MDIForm)this.Owner;

                DefineLists.FillYears(ref cboAttYear);
                cboAttYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());




                DefineLists.FillYears(ref cboSearchYear);
                // Setting SelectedItem can raise SelectedIndexChanged, which is wired in
                // InitializeComponent and runs FillLevel1 once before the explicit call below.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());



                FillLevel1();

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Empties the level-1 edit fields and resets the year combo to the server year.
        /// cboEStandard is not cleared, so the next insert reuses the last standard. With no catch
        /// here, any exception reaches the calling handler's catch.
        /// </summary>
        private void ClearLv1Info()
        {
            try
            {
                txtLv1Name.Text = string.Empty;
                timeAttStartDay.Text = string.Empty;
                timeAttEndDay.Text = string.Empty;
                chkAttClose.Checked = false;
                txtAttTotalCnt.Text = string.Empty;

                DefineLists.FillYears(ref cboAttYear);

                cboAttYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
            }
            finally
            {

            }
        }

        /// <summary>
        /// Loads the level-1 groups for the year in cboSearchYear into DvLevel1, with display
        /// columns computed in SQL. Users flagged IS_ADMIN or IS_ATTADMIN see every such group.
        /// Others see groups whose PID is theirs or that SERVICE_RIGHT grants them through R1 or
        /// R2. Closed groups are left out unless chkEnd is checked.
        /// </summary>
        private void FillLevel1()
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                ArrayList wherebox = new ArrayList();

                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    sql.AppendLine(" SELECT U, NAME , isnull(ISSECRET, 0) AA ");
                    // isnull turns a NULL ISSECRET into '0', so NULL shows as '공유'. Only '1' shows
                    // as '공유안함'. DD and ATTCLOSENAME follow the same pattern for useattspecial and
                    // attclose.
                    sql.AppendLine(", CASE WHEN isnull(ISSECRET, '0') = '1' THEN '공유안함' ");
                    sql.AppendLine("WHEN isnull(ISSECRET, '0') <> '1' THEN '공유' ");
                    sql.AppendLine("ELSE ''  ");
                    sql.AppendLine("END AS 'BB' ");
                    sql.AppendLine(", isnull(useattspecial, 0) CC ");
                    sql.AppendLine(", CASE WHEN isnull(useattspecial, '0') = '1' THEN '출결사용' ");
                    sql.AppendLine("WHEN isnull(useattspecial, '0') <> '1' THEN '' ");
                    sql.AppendLine("ELSE ''  ");
                    sql.AppendLine("END AS 'DD' ");
                    sql.AppendLine(", attyear ");
                    sql.AppendLine(", attstartday ");
                    sql.AppendLine(", attendday ");
                    sql.AppendLine(", atttotalcnt ");
                    sql.AppendLine(", isnull(attclose, 0) attclose ");
                    sql.AppendLine(", CASE WHEN isnull(attclose, '0') = '1' THEN '종료' ");
                    sql.AppendLine("WHEN isnull(attclose, '0') <> '1' THEN '' ");
                    sql.AppendLine("ELSE ''  ");
                    sql.AppendLine("END AS 'ATTCLOSENAME' ");
                    sql.AppendLine(", HASCHILD , ATTESTANDARD");
                    sql.AppendLine(", ");

                    // MOVEEFLAG is '*' when at least one realg row has realgdefid equal to this
                    // group's U, and empty otherwise.
                    sql.AppendLine("case when (select count(*) from realg where realgdefid = SERVICE_DEF.u) > 0 then '*' ");
                    sql.AppendLine("else '' ");
                    sql.AppendLine("end as MOVEEFLAG ");

                    sql.AppendLine(" FROM " + TblNm.SERVICE_DEF);


                    // Admin filters go through wherebox. The closed-group condition is added as an
                    // entry with an empty key and the condition text as its value.
                    wherebox.Add(new DictionaryEntry("DEPTH", 1));
                    wherebox.Add(new DictionaryEntry("useattspecial", 1));
                    wherebox.Add(new DictionaryEntry("ATTYEAR", cboSearchYear.Text));

                    if (chkEnd.Checked)
                    {
                    }
                    else
                    {
                        wherebox.Add(new DictionaryEntry("", "isnull(attclose, '0') <> '1'"));
                    }
                }
                else
                {
                    sql.AppendLine(" SELECT U, NAME , isnull(ISSECRET, 0) AA ");
                    sql.AppendLine(", CASE WHEN isnull(ISSECRET, '0') = '1' THEN '공유안함' ");
                    sql.AppendLine("WHEN isnull(ISSECRET, '0') <> '1' THEN '공유' ");
                    sql.AppendLine("ELSE ''  ");
                    sql.AppendLine("END AS 'BB' ");
                    sql.AppendLine(", isnull(useattspecial, 0) CC ");
                    sql.AppendLine(", CASE WHEN isnull(useattspecial, '0') = '1' THEN '출결사용' ");
                    sql.AppendLine("WHEN isnull(useattspecial, '0') <> '1' THEN '' ");
                    sql.AppendLine("ELSE ''  ");
                    sql.AppendLine("END AS 'DD' ");
                    sql.AppendLine(", attyear ");
                    sql.AppendLine(", attstartday ");
                    sql.AppendLine(", attendday ");
                    sql.AppendLine(", atttotalcnt ");
                    sql.AppendLine(", isnull(attclose, 0) attclose ");
                    sql.AppendLine(", CASE WHEN isnull(attclose, '0') = '1' THEN '종료' ");
                    sql.AppendLine("WHEN isnull(attclose, '0') <> '1' THEN '' ");
                    sql.AppendLine("ELSE ''  ");
                    sql.AppendLine("END AS 'ATTCLOSENAME' ");
                    sql.AppendLine(", HASCHILD ,ATTESTANDARD ");
                    sql.AppendLine(", ");

                    sql.AppendLine("case when (select count(*) from realg where realgdefid = SERVICE_DEF.u) > 0 then '*' ");
                    sql.AppendLine("else '' ");
                    sql.AppendLine("end as MOVEEFLAG ");

                    sql.AppendLine(" FROM " + TblNm.SERVICE_DEF);

                    // Non-admin filters are written directly into the SQL. wherebox stays empty in
                    // this branch.
                    sql.AppendLine(" WHERE ( " +
                        "[PID] = " + Convert.ToDecimal(Constants.Login.USERPID) +
                        " OR U IN (select DefID from SERVICE_RIGHT where ID = " + Convert.ToDecimal(Constants.Login.USERPID) +
                        " AND ([R1] = 1 OR [R2] = 1) ) )");
                    // Single quotes in the year text are doubled before it is embedded.
                    sql.AppendLine("      AND [DEPTH] = 1 AND [useattspecial] = 1 AND [ATTYEAR] = '" + cboSearchYear.Text.Replace("'", "''") + "'");



                    if (chkEnd.Checked)
                    {
                    }
                    else
                    {
                        sql.AppendLine("  AND isnull(attclose, '0') <> '1' ");
                    }
                }



                sql.Append(SQLStringBuilder.GetWhere(wherebox, SQLStringBuilder.AndOr.And));
                // Rows are ordered newest year first, then by name within each year.
                sql.AppendLine(" ORDER BY attyear desc, NAME ");

                DataSet ds = DataAccess.GetDataSet(sql.ToString(), Name, "검색");


                DvLevel1.DataSource = ds.Tables[0];
                // Clearing the current cell raises CurrentCellChanged with no current row, which
                // returns early. As a result, the panels are not filled from the first row
                // automatically.
                DvLevel1.CurrentCell = null;
                ApplyStyleLevel1();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Hides every column, then shows and orders the wanted ones by increasing DisplayIndex.
        /// Each column name here must exist in FillLevel1's result. If one does not, the lookup
        /// throws and the error is shown by DisplayError.
        /// </summary>
        private void ApplyStyleLevel1()
        {
            try
            {
                DvLevel1.SuspendLayout();
                DvLevel1.ColumnsInvisibleAll();

                int index = 0;


                DvLevel1.Columns["U"].HeaderText = "ID";
                DvLevel1.Columns["U"].Visible = false;
                DvLevel1.Columns["U"].DisplayIndex = index;
                DvLevel1.Columns["U"].Width = 55;
                index++;

                DvLevel1.Columns["NAME"].HeaderText = "명칭";
                DvLevel1.Columns["NAME"].Visible = true;
                DvLevel1.Columns["NAME"].DisplayIndex = index;
                DvLevel1.Columns["NAME"].Width = 220;
                index++;

                DvLevel1.Columns["AA"].HeaderText = "AA";
                DvLevel1.Columns["AA"].Visible = false;
                DvLevel1.Columns["AA"].DisplayIndex = index;
                DvLevel1.Columns["AA"].Width = 55;
                index++;

                DvLevel1.Columns["BB"].HeaderText = "공유옵션";
                DvLevel1.Columns["BB"].Visible = false;
                DvLevel1.Columns["BB"].DisplayIndex = index;
                DvLevel1.Columns["BB"].Width = 100;
                index++;

                DvLevel1.Columns["CC"].HeaderText = "CC";
                DvLevel1.Columns["CC"].Visible = false;
                DvLevel1.Columns["CC"].DisplayIndex = index;
                DvLevel1.Columns["CC"].Width = 100;
                index++;


                DvLevel1.Columns["DD"].HeaderText = "그룹출결";
                DvLevel1.Columns["DD"].Visible = false;
                DvLevel1.Columns["DD"].DisplayIndex = index;
                DvLevel1.Columns["DD"].Width = 100;
                index++;


                DvLevel1.Columns["attyear"].HeaderText = "년도";
                DvLevel1.Columns["attyear"].Visible = true;
                DvLevel1.Columns["attyear"].DisplayIndex = index;
                DvLevel1.Columns["attyear"].Width = 60;
                index++;

                DvLevel1.Columns["attstartday"].HeaderText = "시작일자";
                DvLevel1.Columns["attstartday"].Visible = true;
                DvLevel1.Columns["attstartday"].DisplayIndex = index;
                DvLevel1.Columns["attstartday"].Width = 70;
                index++;

                DvLevel1.Columns["attendday"].HeaderText = "종료일자";
                DvLevel1.Columns["attendday"].Visible = true;
                DvLevel1.Columns["attendday"].DisplayIndex = index;
                DvLevel1.Columns["attendday"].Width = 70;
                index++;

                DvLevel1.Columns["atttotalcnt"].HeaderText = "총회차";
                DvLevel1.Columns["atttotalcnt"].Visible = true;
                DvLevel1.Columns["atttotalcnt"].DisplayIndex = index;
                DvLevel1.Columns["atttotalcnt"].Width = 50;
                DvLevel1.Columns["atttotalcnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                index++;

                DvLevel1.Columns["ATTESTANDARD"].HeaderText = "수료기준";
                DvLevel1.Columns["ATTESTANDARD"].Visible = true;
                DvLevel1.Columns["ATTESTANDARD"].DisplayIndex = index;
                DvLevel1.Columns["ATTESTANDARD"].Width = 60;
                DvLevel1.Columns["ATTESTANDARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                index++;


                DvLevel1.Columns["ATTCLOSENAME"].HeaderText = "종료" + Environment.NewLine + "여부";
                DvLevel1.Columns["ATTCLOSENAME"].Visible = true;
                DvLevel1.Columns["ATTCLOSENAME"].DisplayIndex = index;
                DvLevel1.Columns["ATTCLOSENAME"].Width = 50;
                index++;


                DvLevel1.Columns["HASCHILD"].HeaderText = "HASCHILD";
                DvLevel1.Columns["HASCHILD"].Visible = false;
                DvLevel1.Columns["HASCHILD"].DisplayIndex = index;
                DvLevel1.Columns["HASCHILD"].Width = 70;
                index++;


                DvLevel1.Columns["MOVEEFLAG"].HeaderText = "섬김이력" + Environment.NewLine + "적용";
                DvLevel1.Columns["MOVEEFLAG"].Visible = true;
                DvLevel1.Columns["MOVEEFLAG"].DisplayIndex = index;
                DvLevel1.Columns["MOVEEFLAG"].Width = 65;
                DvLevel1.Columns["MOVEEFLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                index++;

                DvLevel1.ResumeLayout();
                DvLevel1.SortDisable();
                // MultiSelect on DvLevel1 lets btnSetupSuryo process several groups in one run.
                // Most other handlers refuse more than one selected row.
                DvLevel1.MultiSelect = true;
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// When a new row becomes current, clears the child name box, reloads the children for the
        /// row's U, and copies the row's name, year, dates, total, standard and close flag into the
        /// level-1 panel. A null current row, as after each reload, returns early and leaves the
        /// panel unchanged.
        /// </summary>
        private void DvLevel1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null) return;

                ClearLv2Info();
                FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), DvLevel1.CurrentRow.Cells["NAME"].Value.ToString());
                txtLv1Name.Text = DvLevel1.CurrentRow.Cells["Name"].Value.ToString();

                int AA = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["AA"].Value));



                cboAttYear.Text = DvLevel1.CurrentRow.Cells["attyear"].Value.ToString();


                timeAttStartDay.Text = DvLevel1.CurrentRow.Cells["attstartday"].Value.ToString();
                timeAttEndDay.Text = DvLevel1.CurrentRow.Cells["attendday"].Value.ToString();
                txtAttTotalCnt.Text = DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString();
                cboEStandard.Text = DvLevel1.CurrentRow.Cells["ATTESTANDARD"].Value.ToString();

                // Only a value of 1 checks the close box; any other value clears it.
                if (Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["attclose"].Value)).Equals(1))
                {
                    chkAttClose.Checked = true;
                }
                else
                {
                    chkAttClose.Checked = false;
                }

                int CC = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["CC"].Value));

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Loads the children of u (PARENTU = u, useattspecial = 1), ordered by U, into DvLevel2.
        /// Only IS_ADMIN sees all children. Every other user, IS_ATTADMIN included, sees only
        /// children whose PID is theirs, unlike FillLevel1 where IS_ATTADMIN sees every group.
        /// Several handlers test DvLevel2.Rows.Count to decide whether a group has children, so
        /// this filter shapes their decisions too.
        /// </summary>
        private void FillLevel2(string u, string name)
        {
            try
            {
                ArrayList wherebox = new ArrayList();
                StringBuilder sql = new StringBuilder();

                if (Constants.Login.IS_ADMIN)
                {
                    sql.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    sql.AppendLine(" FROM " + TblNm.SERVICE_DEF);
                    wherebox.Add(new DictionaryEntry("PARENTU", u));
                    wherebox.Add(new DictionaryEntry("useattspecial", 1));
                    sql.Append(SQLStringBuilder.GetWhere(wherebox, SQLStringBuilder.AndOr.And));
                    sql.AppendLine(" ORDER BY U ");
                }
                else
                {
                    sql.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    sql.AppendLine(" FROM " + TblNm.SERVICE_DEF);
                    wherebox.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
                    wherebox.Add(new DictionaryEntry("PARENTU", u));
                    wherebox.Add(new DictionaryEntry("useattspecial", 1));
                    sql.Append(SQLStringBuilder.GetWhere(wherebox, SQLStringBuilder.AndOr.And));
                    sql.AppendLine(" ORDER BY U ");
                }




                DataSet ds = DataAccess.GetDataSet(sql.ToString(), Name, "검색");
                DvLevel2.DataSource = ds.Tables[0];



                ApplyStyleLevel2();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Follows the same pattern as ApplyStyleLevel1 for the child grid. Only NAME stays
        /// visible; U, NAME1, PARENTU and HASCHILD are hidden but still readable, as btnLv2Delete
        /// does with U and PARENTU.
        /// </summary>
        private void ApplyStyleLevel2()
        {
            try
            {
                DvLevel2.SuspendLayout();
                DvLevel2.ColumnsInvisibleAll();

                int index = 0;


                DvLevel2.Columns["U"].HeaderText = "ID";
                DvLevel2.Columns["U"].Visible = false;
                DvLevel2.Columns["U"].DisplayIndex = index;
                DvLevel2.Columns["U"].Width = 55;
                index++;

                DvLevel2.Columns["NAME"].HeaderText = "명칭";
                DvLevel2.Columns["NAME"].Visible = true;
                DvLevel2.Columns["NAME"].DisplayIndex = index;
                DvLevel2.Columns["NAME"].Width = 220;
                index++;


                DvLevel2.Columns["NAME1"].HeaderText = "세부명칭";
                DvLevel2.Columns["NAME1"].Visible = false;
                DvLevel2.Columns["NAME1"].DisplayIndex = index;
                DvLevel2.Columns["NAME1"].Width = 160;
                index++;


                DvLevel2.Columns["PARENTU"].HeaderText = "PARENTU";
                DvLevel2.Columns["PARENTU"].Visible = false;
                DvLevel2.Columns["PARENTU"].DisplayIndex = index;
                DvLevel2.Columns["PARENTU"].Width = 55;
                index++;

                DvLevel2.Columns["HASCHILD"].HeaderText = "HASCHILD";
                DvLevel2.Columns["HASCHILD"].Visible = false;
                DvLevel2.Columns["HASCHILD"].DisplayIndex = index;
                DvLevel2.Columns["HASCHILD"].Width = 70;

                DvLevel2.ResumeLayout();
                DvLevel2.SortDisable();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears only the child name box. It is called before each FillLevel2 on a level-1 row
        /// change.
        /// </summary>
        private void ClearLv2Info()
        {
            try
            {
                txtLv2Name.Text = string.Empty;
            }
            finally
            {

            }
        }

        #endregion

        #region DatagridView Binding Event
        /// <summary>
        /// Runs after each rebind of DvLevel1 and removes any selection and current cell. No row
        /// stays highlighted, and the edit handlers see CurrentRow as null until the user picks a
        /// row.
        /// </summary>
        private void DvLevel1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                DvLevel1.ClearSelection();
                DvLevel1.CurrentCell = null;

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Applies the same reset to DvLevel2, so btnLv2Modify and btnLv2Delete need a child row to
        /// be clicked first.
        /// </summary>
        private void DvLevel2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                DvLevel2.ClearSelection();
                DvLevel2.CurrentCell = null;

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }
        #endregion

        #region 사용자 설정 버튼
        private void btnSetup1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the member-entry screen when ExtUtil.isPerm grants the 'ServiceSpecialPerson' key
        /// for the user's group and StDf.CSMNUUSE. It hands over the MDI owner captured at load,
        /// then closes this form.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {

                bool bPerm = ExtUtil.isPerm("ServiceSpecialPerson", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (bPerm)
                {
                    섬김그룹관리대상자입력 form = new 섬김그룹관리대상자입력();
                    form.Owner = (MDIForm)_mdiForm;
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Uses the same permission-then-switch pattern as btnSetup2 with the
        /// 'ServiceSpecialPermission' key. The new form is shown without an Owner.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool bPerm = ExtUtil.isPerm("ServiceSpecialPermission", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (bPerm)
                {
                    섬김그룹권한설정 form = new 섬김그룹권한설정();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Uses the same pattern with the 'ServiceSpecial' key to open 섬김그룹체크 and close this form.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool bPerm = ExtUtil.isPerm("ServiceSpecial", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (bPerm)
                {
                    섬김그룹체크 form = new 섬김그룹체크();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        #endregion
        /// <summary>
        /// Swallows any typed key that is neither a digit nor backspace (character code 8). For
        /// example, '5' passes and '-' is dropped. Pasted text does not raise KeyPress, so Suryo
        /// still parses the total count itself.
        /// </summary>
        private void txtAttTotalCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the clicked child's NAME into txtLv2Name, which btnLv2Modify later saves from.
        /// </summary>
        private void DvLevel2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvLevel2.CurrentRow == null) return;

                txtLv2Name.Text = DvLevel2.CurrentRow.Cells["NAME"].Value.ToString();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Uses the same permission-then-switch pattern with the 'ServiceSpecialStatistic' key to
        /// open 섬김그룹통계.
        /// </summary>
        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool bPerm = ExtUtil.isPerm("ServiceSpecialStatistic", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (bPerm)
                {
                    섬김그룹통계 form = new 섬김그룹통계();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs the completion update (Suryo) for the selected level-1 groups. A group whose
        /// HASCHILD cell is 1 is processed child by child, each child using the parent's total
        /// count; any other group is processed itself. The standard always comes from cboEStandard
        /// in the panel, not from each row's ATTESTANDARD cell.
        /// </summary>
        private void btnSetupSuryo_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("처리할 목록을 선택해주세요");
                    return;
                }

                if (DvLevel1.SelectedRows.Count > 1)
                {
                    if (DvLevel1.SelectedRows.Count > 1)
                    {
                        if (ConfirmMessage("정말 " + DvLevel1.SelectedRows.Count + "건을 수료 처리 작업을 하시겠습니까?") == DialogResult.Cancel)
                        {
                            return;
                        }

                        // All selected rows are checked before any update, so an empty total on
                        // one row stops the whole batch with nothing changed.
                        foreach (DataGridViewRow dgr in DvLevel1.SelectedRows)
                        {
                            if (dgr.Cells["atttotalcnt"].Value.Equals(""))
                            {
                                InformationMessage(dgr.Cells["NAME"].Value + "의 총회차 정보가 부정확합니다.");
                                return;
                            }
                        }


                        // Suryo throws on a standard or count that does not parse. That exception
                        // leaves this loop, and groups processed earlier in the same run stay
                        // updated.
                        foreach (DataGridViewRow dgr in DvLevel1.SelectedRows)
                        {
                            int hasChild = Convert.ToInt32(Code.GetZero(dgr.Cells["HASCHILD"].Value.ToString()));
                            int totalCnt = 0;
                            string defid = "";
                            string totalcntstr = dgr.Cells["atttotalcnt"].Value.ToString();

                            if (hasChild.Equals(1))
                            {
                                totalCnt = Convert.ToInt32(Code.GetZero(dgr.Cells["atttotalcnt"].Value.ToString()));
                                defid = dgr.Cells["U"].Value.ToString();

                                // Children are read straight from SERVICE_DEF without the PID
                                // filter that FillLevel2 applies, so every child of the group is
                                // processed whoever runs it.
                                ArrayList whereXmlItems = new ArrayList();
                                whereXmlItems.Add(new DictionaryEntry("PARENTU", defid));
                                whereXmlItems.Add(new DictionaryEntry("useattspecial", 1));
                                StringBuilder sql2 = new StringBuilder();
                                sql2.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                                sql2.AppendLine(" FROM " + TblNm.SERVICE_DEF);
                                sql2.Append(SQLStringBuilder.GetWhere(whereXmlItems, SQLStringBuilder.AndOr.And));
                                sql2.AppendLine(" ORDER BY U ");

                                DataSet ds3 = DataAccess.GetDataSet(sql2.ToString());
                                foreach (DataRow dr1 in ds3.Tables[0].Rows)
                                {
                                    string defid1 = dr1["U"].ToString();
                                    Suryo(defid1, totalcntstr, cboEStandard.Text);
                                }

                            }
                            else
                            {
                                totalCnt = Convert.ToInt32(Code.GetZero(dgr.Cells["atttotalcnt"].Value.ToString()));
                                defid = dgr.Cells["U"].Value.ToString();

                                Suryo(defid, totalcntstr, cboEStandard.Text);

                            }
                        }
                        InformationMessage("수료처리 작업을 완료하였습니다.");

                    }

                }
                else
                {
                    // The single-row path asks for confirmation before checking the total count,
                    // the reverse order of the batch path.
                    DialogResult dialog3 = ConfirmMessage("수료 기준이 " + Code.GetZero(cboEStandard.Text) + " 이상인 사람에 대하여 수료 처리 작업을 진행 하시겠습니까?");

                    if (dialog3 != DialogResult.OK) return;

                    if (DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.Equals(""))
                    {
                        InformationMessage("총회차 정보가 부정확합니다.");
                        return;
                    }


                    int hasChild = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["HASCHILD"].Value.ToString()));
                    int totalCnt = 0;
                    string defid = "";
                    string totalcntstr = DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString();
                    if (hasChild.Equals(1))
                    {
                        totalCnt = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString()));
                        defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();

                        ArrayList whereXmlItems = new ArrayList();
                        whereXmlItems.Add(new DictionaryEntry("PARENTU", defid));
                        whereXmlItems.Add(new DictionaryEntry("useattspecial", 1));
                        StringBuilder sql2 = new StringBuilder();
                        sql2.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                        sql2.AppendLine(" FROM " + TblNm.SERVICE_DEF);
                        sql2.Append(SQLStringBuilder.GetWhere(whereXmlItems, SQLStringBuilder.AndOr.And));
                        sql2.AppendLine(" ORDER BY U ");

                        DataSet ds3 = DataAccess.GetDataSet(sql2.ToString());

                        foreach (DataRow dr1 in ds3.Tables[0].Rows)
                        {
                            string defid1 = dr1["U"].ToString();

                            Suryo(defid1, totalcntstr, cboEStandard.Text);
                        }
                        InformationMessage("수료처리 작업을 완료하였습니다.");

                    }
                    else
                    {
                        totalCnt = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString()));
                        defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();

                        Suryo(defid, totalcntstr, cboEStandard.Text);
                        InformationMessage("수료처리 작업을 완료하였습니다.");
                    }
                }




            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Recomputes suryogbn for one group's members in SERVICE_NAME. The standard and total
        /// count must both parse as integers, or an exception stops the caller. First, every member
        /// without a suryoetc note is reset to 0. Then those among them with at least 'standard'
        /// rows in ATT_SERVICE with attendance = 1 for this DefID are set to 1. Members with a
        /// suryoetc note keep their value.
        /// </summary>
        private void Suryo(string defid, string totalCnt, string standard)
        {
            try
            {
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }


                int standardValue;
                if (!int.TryParse(standard.Trim(), out standardValue))
                {
                    throw new Exception("수료기준이 올바르지 않습니다.");
                }

                int totalCntValue;
                if (!int.TryParse(totalCnt.Trim(), out totalCntValue))
                {
                    throw new Exception("총회차 정보가 부정확합니다.");
                }

                StringBuilder sql = new StringBuilder();

                sql.AppendLine("  update SERVICE_NAME set suryogbn = 0 ");
                // LEN(isnull(suryoetc, '')) < 1 picks members whose note is NULL or empty; SQL
                // Server's LEN ignores trailing spaces, so a note of only spaces counts as empty
                // too. Both statements use the same condition, so they touch the same members.
                sql.AppendLine("  where LEN(isnull(suryoetc, '')) < 1 and DefID = " + defid);
                int result = DataAccess.Execute(sql.ToString(), this.Name, "수료처리", "-1", "없음");

                sql = new StringBuilder();

                sql.AppendLine("  update SERVICE_NAME set suryogbn = 1 ");
                sql.AppendLine("  where LEN(isnull(suryoetc, '')) < 1 and DefID = " + defid + " and ID in ( ");

                sql.AppendLine("  select id  from ( ");
                sql.AppendLine("  select id,  count(*) attcnt, count(*) * 100 / " + totalCntValue + "  as attper from ");
                sql.AppendLine("  ATT_SERVICE where defid = " + defid);
                sql.AppendLine("  AND attendance = 1  ");
                sql.AppendLine("  group by id   ");
                sql.AppendLine("  having count(*) >= 0   ");
                sql.AppendLine("  ) aa ");
                // Present rows are counted per member. With a standard of 7, a member with 8
                // present rows gets suryogbn 1, and one with 5 keeps the 0 set above. A member
                // with no present rows never appears in the subquery and also stays 0.
                sql.AppendLine("  where attcnt >= " + standardValue + " ) ");

                result = DataAccess.Execute(sql.ToString(), this.Name, "수료처리", "-1", "없음");
            }
            catch (Exception exception)
            {
                throw;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds a report table of the selected group's members, with one attendance column per
        /// recorded date, and opens it in 새레포트출력 with serviceatt.frx. For a group with children,
        /// the ids returned by ServiceAtt.GetChildU supply the members and dates; otherwise the
        /// group's own U does.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("출력할 항목을 선택해주세요.");
                    return;
                }
                if (DvLevel1.SelectedRows.Count > 1)
                {
                    InformationMessage("출력할 내역 1건만 선택해주세요.");
                    return;
                }





                ArrayList whereXmlItems = new ArrayList();
                string defid = "-998877";
                if (DvLevel2.Rows.Count != 0)
                {
                    defid = ServiceAtt.GetChildU(DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }
                // DayList fixes both the number and the order of the attendance columns. The same
                // list is handed to the report form so it can match them.
                ArrayList DayList = ServiceAtt.GetAttSpecialDateList(defid, "", "");


                StringBuilder sql = new StringBuilder();

                sql.AppendLine(" SELECT 0 IDX, DefID, MAINP.U, MAINP.ID, MAINP.NAME, MAINP.STATE,MAINP.STATE1,MAINP.NAMEDISTINCT ");
                sql.AppendLine(" ,CVNAME, CVNAME1 ,MAINP.SEX ,MAINP.BIRTH ,MAINP.suryogbn ,MAINP.suryoetc");
                // With USEENCYPTOPT empty or 'ALL', the phone fields are decrypted in SQL by
                // dbo.ftnGetDecryptNData with Constants.EVNKEY. With 'PART', the plain columns are
                // read. Any other value adds neither column.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sql.AppendLine(",TEL");
                    sql.AppendLine(",HANDPHONE");
                }

                // Education detail columns are selected as empty literals so every result row
                // already has them for the loop below to fill.
                sql.AppendLine(", '' AS EDTEACHER, 0 AS ManCount, '' AS EYear, '' AS EDSDAY , '' AS EDEDAY , '' AS ELocation, '' AS ESTATE, '' AS ETC");



                if (DayList.Count > 0)
                {
                    for (int i = 0; i < DayList.Count; i++)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        // Names follow the date index. The first date gives alias a1 and column
                        // W01, the twelfth gives a12 and W12. D2 pads to at least two digits, so
                        // the hundredth date gives W100.
                        string tmpTable = "a" + (i + 1).ToString();
                        string tmpField = "W" + string.Format("{0:D2}", int.Parse((i + 1).ToString()));
                        sbSql = new StringBuilder();

                        sbSql.AppendLine("," + tmpTable + "." + tmpField);
                        sql.AppendLine(sbSql.ToString());
                    }
                }
                sql.AppendLine(", SERVICE_DEF.name groupname");
                sql.AppendLine(", SERVICE_DEF.name1 groupname1");
                sql.AppendLine(" FROM VIEW_SERVICEName_P MAINP ");

                if (DayList.Count > 0)
                {
                    for (int i = 0; i < DayList.Count; i++)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        string tmpTable = "a" + (i + 1).ToString();
                        string tmpField = "W" + string.Format("{0:D2}", int.Parse((i + 1).ToString()));

                        sbSql = new StringBuilder();
                        // Each date becomes a LEFT JOIN on member id. A member with no row for
                        // that date still appears, with NULL in that date's column.
                        sbSql.AppendLine(" LEFT JOIN (select id , attendance " + tmpField + "  from ATT_SERVICE ");
                        sbSql.AppendLine(" where iodate = '" + DayList[i].ToString() + "' and DefID IN ( " + defid + " ) ) " + tmpTable);
                        sbSql.AppendLine(" on MAINP.ID = " + tmpTable + ".id  ");
                        sql.AppendLine(sbSql.ToString());
                    }
                }

                sql.AppendLine("  left join SERVICE_DEF ");
                sql.AppendLine("  on mainp.DefID = SERVICE_DEF.u ");
                // defid is placed verbatim between IN ( and ), the same way as in each date join
                // above.
                sql.AppendLine(" WHERE mainP.DefID IN ( " + defid + " )");

                sql.AppendLine(" ORDER BY MAINP.NAME ,MAINP.NAMEDISTINCT ");

                // The report's column layout comes from PTable.GetSampleEreceipt. Clone copies
                // only the columns, which gives an empty table to import rows into.
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleEreceipt());
                DataTable dataTableForReport = dataSet.Tables[0];

                DataTable tempTable = dataTableForReport.Clone();


                DataSet ds = DataAccess.GetDataSet(sql.ToString());

                if (ds.Tables[0].Rows.Count == 0)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }



                string edTeacher = "";
                string eyear = "";
                string edsDay = "";
                string edeDay = "";
                string edLocation = "";
                string eState = "";
                string eEtc = "";

                StringBuilder sbEdu = new StringBuilder();

                sbEdu.AppendLine("SELECT EDTEACHER, ManCount, EYear, EDSDAY , EDEDAY , ELocation, ESTATE, ETC ");
                sbEdu.AppendLine(" FROM " + TblNm.ERECEIPT);
                // Education details are looked up by the level-1 row's U, even when the members
                // come from its children.
                sbEdu.AppendLine(" WHERE DefID = " + Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString())));

                DataSet ds2 = DataAccess.GetDataSet(sbEdu.ToString());


                if (ds2.Tables[0].Rows.Count > 0)
                {
                    edTeacher = ds2.Tables[0].Rows[0]["EDTEACHER"].ToString();
                    eyear = ds2.Tables[0].Rows[0]["EYear"].ToString();
                    edsDay = ds2.Tables[0].Rows[0]["EDSDAY"].ToString();
                    edeDay = ds2.Tables[0].Rows[0]["EDEDAY"].ToString();
                    edLocation = ds2.Tables[0].Rows[0]["ELocation"].ToString();
                    eState = ds2.Tables[0].Rows[0]["ESTATE"].ToString();
                    eEtc = ds2.Tables[0].Rows[0]["ETC"].ToString();
                }
                else
                {
                    // Without an ERECEIPT row, the period falls back to the group's own start and
                    // end dates from the grid, and the other detail fields stay empty.
                    edsDay = DvLevel1.CurrentRow.Cells["attstartday"].Value.ToString();
                    edeDay = DvLevel1.CurrentRow.Cells["attendday"].Value.ToString();
                }

               

                // IDX numbers the imported rows from 1, in the name order of the query.
                int idx = 1;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["EDTEACHER"] = edTeacher;
                    dr["EYear"] = eyear;
                    dr["EDSDAY"] = edsDay;
                    dr["EDEDAY"] = edeDay;
                    dr["ELocation"] = edLocation;
                    dr["ETC"] = eEtc;
                    dr["IDX"] = idx;
                    idx++;
                    tempTable.ImportRow(dr);
                }

                int calcCnt = tempTable.Rows.Count;

                if (calcCnt > 0)
                {

                    // An odd count gets one blank row with the next IDX, so the row count is
                    // always even. For example, 7 members become 8 rows numbered 1 to 8.
                    if (calcCnt % 2 != 0)
                    {
                        DataRow drow = tempTable.NewRow();

                        drow["NAME"] = "";
                        drow["DEFID"] = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                        drow["IDX"] = idx;
                        idx++;

                        tempTable.Rows.Add(drow);
                    }
                }



                DimodeChurch.Forms.공통.새레포트출력 printForm = new 공통.새레포트출력();
                printForm._reportName = "serviceatt.frx";
                printForm._dataTable = tempTable;
                printForm.DayList = DayList;
                printForm._printMode = false;
                printForm.Show();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills the level-1 name from a course picked in 교육과정선택, joining the three EDNAME parts
        /// with single spaces (parts A, B and C give 'A B C'). An empty Hashtable means nothing was
        /// picked, and the name is left unchanged.
        /// </summary>
        private void btnE_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeChurch.Forms.공통.교육과정선택 form = new DimodeChurch.Forms.공통.교육과정선택();
                Hashtable selected = form.FindData("");

                if (selected.Count == 0)
                {
                    return;
                }

                txtLv1Name.Text = selected["EDNAME1"].ToString() + " " + selected["EDNAME2"].ToString() + " " + selected["EDNAME3"].ToString();

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Writes the selected group's member list into a new, visible Excel workbook through COM
        /// interop. It writes one header row, then one row per member with ID, name, NAMEDISTINCT,
        /// position, state and contact fields. The form is disabled while writing and re-enabled in
        /// finally. The button itself is created hidden in InitializeComponent.
        /// </summary>
        private void btnEduExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("출력할 항목을 선택해주세요.");
                    return;
                }
                if (DvLevel1.SelectedRows.Count > 1)
                {
                    InformationMessage("출력할 내역 1건만 선택해주세요.");
                    return;
                }

                ArrayList whereXmlItems = new ArrayList();
                string defid = "-998877";
                if (DvLevel2.Rows.Count != 0)
                {
                    defid = ServiceAtt.GetChildU(DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }
                ArrayList DayList = ServiceAtt.GetAttSpecialDateList(defid, "", "");

                StringBuilder sql = new StringBuilder();

                sql.AppendLine(" SELECT DefID, MAINP.U, MAINP.ID, MAINP.NAME, MAINP.STATE,MAINP.STATE1,MAINP.NAMEDISTINCT ");
                sql.AppendLine(" ,CVNAME, CVNAME1 ,MAINP.SEX ,MAINP.BIRTH");
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    // The export also reads ADDR, under the same encryption rule as the phone
                    // fields.
                    sql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRENC) ADDR");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sql.AppendLine(",TEL");
                    sql.AppendLine(",HANDPHONE");
                    sql.AppendLine(",ADDR");
                }
                if (DayList.Count > 0)
                {
                    for (int i = 0; i < DayList.Count; i++)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        string tmpTable = "a" + (i + 1).ToString();
                        string tmpField = "W" + string.Format("{0:D2}", int.Parse((i + 1).ToString()));
                        sbSql = new StringBuilder();

                        sbSql.AppendLine("," + tmpTable + "." + tmpField);
                        sql.AppendLine(sbSql.ToString());
                    }
                }
                sql.AppendLine(", SERVICE_DEF.name groupname");
                sql.AppendLine(", SERVICE_DEF.name1 groupname1");
                sql.AppendLine(" FROM VIEW_SERVICEName_P MAINP ");

                if (DayList.Count > 0)
                {
                    for (int i = 0; i < DayList.Count; i++)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        string tmpTable = "a" + (i + 1).ToString();
                        string tmpField = "W" + string.Format("{0:D2}", int.Parse((i + 1).ToString()));

                        sbSql = new StringBuilder();
                        sbSql.AppendLine(" LEFT JOIN (select id , attendance " + tmpField + "  from ATT_SERVICE ");
                        sbSql.AppendLine(" where iodate = '" + DayList[i].ToString() + "' and DefID IN ( " + defid + " ) ) " + tmpTable);
                        sbSql.AppendLine(" on MAINP.ID = " + tmpTable + ".id  ");
                        sql.AppendLine(sbSql.ToString());
                    }
                }


                sql.AppendLine("  left join SERVICE_DEF ");
                sql.AppendLine("  on mainp.DefID = SERVICE_DEF.u ");
                sql.AppendLine(" WHERE mainP.DefID IN ( " + defid + " )");

                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleEreceipt());
                DataTable dataTableForReport = dataSet.Tables[0];

                DataTable tempTable = dataTableForReport.Clone();


                DataSet ds = DataAccess.GetDataSet(sql.ToString());

                if (ds.Tables[0].Rows.Count == 0)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }


                Enabled = false;
                int nRow = 1;


                // Excel is started and made visible before any cell is written, so rows appear as
                // they are added. DoEvents in the loop keeps this form's message queue moving
                // meanwhile.
                Excel.Application excel = new Excel.ApplicationClass();
                Excel._Workbook workbook = excel.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet sheet = (Excel._Worksheet)workbook.ActiveSheet;

                // Open Excel.
                excel.Visible = true;

                //Write Column.
                sheet.Cells[nRow, 1] = "ID";
                sheet.Cells[nRow, 2] = "이름";
                sheet.Cells[nRow, 3] = "";
                sheet.Cells[nRow, 4] = "직분";
                sheet.Cells[nRow, 5] = "세부직분";
                sheet.Cells[nRow, 6] = "교인구분1";
                sheet.Cells[nRow, 7] = "교인구분2";
                sheet.Cells[nRow, 8] = "성별";
                sheet.Cells[nRow, 9] = "생일";
                sheet.Cells[nRow, 10] = "전화";
                sheet.Cells[nRow, 11] = "핸드폰";
                sheet.Cells[nRow, 12] = "주소";

                // Member data starts on row 2; Excel cell indices are 1-based.
                nRow++;

                //Write Rows.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    sheet.Cells[nRow, 1] = dr["ID"];
                    sheet.Cells[nRow, 2] = dr["NAME"];
                    sheet.Cells[nRow, 3] = dr["NAMEDISTINCT"];
                    sheet.Cells[nRow, 4] = dr["CVNAME"];
                    sheet.Cells[nRow, 5] = dr["CVNAME1"];
                    sheet.Cells[nRow, 6] = dr["STATE"];
                    sheet.Cells[nRow, 7] = dr["STATE1"];
                    sheet.Cells[nRow, 8] = dr["SEX"];
                    sheet.Cells[nRow, 9] = dr["BIRTH"];
                    sheet.Cells[nRow, 10] = dr["TEL"];
                    sheet.Cells[nRow, 11] = dr["HANDPHONE"];
                    sheet.Cells[nRow, 12] = dr["ADDR"];

                    nRow++;

                    Application.DoEvents();

                }




            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                // Runs on every exit path, including the early return when no rows are found.
                Enabled = true;
            }
        }





        #region Values

       
        private DimodeGroupBox gbLv1;
        private DimodeGroupBox gbLv2;
        /// <summary>
        /// Holds the children of the current level-1 row. Its row count is how several handlers
        /// decide whether a group has children.
        /// </summary>
        private DimodeDataGridView DvLevel2;
        /// <summary>
        /// Holds the level-1 groups; MultiSelect is turned on for it in ApplyStyleLevel1.
        /// </summary>
        private DimodeDataGridView DvLevel1;
        private DimodeLabel lbLv1Name;
        private DimodeTextBox txtLv1Name;
        private DimodeLabel lbLv2Name;
        private DimodeTextBox txtLv2Name;
        private DimodeLabel lbLv1;
        private DimodeLabel lbLv2;
        private DimodeFlatButton btnLv1Clear;
        private DimodeFlatButton btnLv1Delete;
        private DimodeFlatButton btnLv1Modify;
        private DimodeFlatButton btnLv1New;
        private DimodeFlatButton btnLv2Clear;
        private DimodeFlatButton btnLv2Delete;
        private DimodeFlatButton btnLv2Modify;
        private DimodeFlatButton btnLv2New;
        private DimodeFlatButton btnSetup4;
        private DimodeFlatButton btnSetup3;
        private DimodeFlatButton btnSetup2;
        private Label label5;
        private DimodeLabel dimodeLabel5;
        private DimodeComboBox cboAttYear;
        private DimodeLabel dimodeLabel11;
        private DimodeTimePickerJ timeAttEndDay;
        private DimodeLabel dimodeLabel7;
        private DimodeTimePickerJ timeAttStartDay;
        private DimodeTextBox txtAttTotalCnt;
        private DimodeLabel dimodeLabel18;
        private DimodeCheckBox chkAttClose;
        private DimodeFlatButton btnSetup5;
        private DimodeFlatButton btnSetupSuryo;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnEduExcel;
        /// <summary>
        /// Holds the completion standard. Its text is saved as ATTESTANDARD and passed to Suryo as
        /// the minimum number of present rows.
        /// </summary>
        private DimodeComboBox cboEStandard;
        private DimodeLabel dimodeLabel13;
        private Label label1;
        private DimodeComboBox cboSearchYear;
        private DimodeLabel dimodeLabel1;
        private DimodeFlatButton btnDayMove;
        /// <summary>
        /// Popup panel for moving or deleting one attendance date. btnDayMove opens it and
        /// btnClose_Click hides it.
        /// </summary>
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton dimodeFlatButton1;
        /// <summary>
        /// Lists the dates from ServiceAtt.GetAttSpecialDateList; its text is the source date for a
        /// delete or move.
        /// </summary>
        private DimodeComboBox cboAttDay;
        private DimodeFlatButton dimodeFlatButton2;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// Holds the target date for a move; it must be exactly 10 characters long.
        /// </summary>
        private DimodeTimePickerJ timeEdsDay;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        /// <summary>
        /// When checked, FillLevel1 drops the attclose condition so closed groups are listed too.
        /// </summary>
        private DimodeCheckBox chkEnd;
        private DimodeFlatButton btnAddRealG;
        #endregion

        /// <summary>
        /// Changing the search year reloads the level-1 list. This also fires while Load sets the
        /// selection.
        /// </summary>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillLevel1();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Hides the date popup, clears its inputs and re-enables both grids that btnDayMove
        /// disabled. The date delete and date move handlers also call it when they finish.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            dimodeGroupBox1.Hide();
            cboAttDay.Items.Clear();
            cboAttDay.Text = "";
            timeEdsDay.Text = "";

            DvLevel1.Enabled = true;
            DvLevel2.Enabled = true;
        }

        /// <summary>
        /// Deletes all ATT_SERVICE rows for the date in cboAttDay for the selected group, after two
        /// confirmations. Groups with children are refused, so the ids come from the level-1 row's
        /// own U.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if (DvLevel2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                // The chosen date text must be exactly 10 characters long; blank or shorter text
                // is refused.
                if (cboAttDay.Text.Trim().Equals("") || cboAttDay.Text.Length != 10 )
                {
                    InformationMessage("삭제할 날짜를 선택해주세요");
                    return;
                }
                
                ArrayList whereXmlItems = new ArrayList();
                string defid = "-998877";
                if (DvLevel2.Rows.Count != 0)
                {
                    defid = ServiceAtt.GetChildU(DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }
                if (defid.Equals(""))
                {
                    return;
                }

                DialogResult dialog3 = ConfirmMessage("[" +cboAttDay.Text + "]의 출결 데이터를 정말 삭제하시겠습니까?");

                if (dialog3 != DialogResult.OK) return;


                DialogResult dialog2 = ConfirmMessage("한번 더 확인합니다. [" + cboAttDay.Text + "]의 출결 데이터를 정말 삭제하시겠습니까?");

                // The completion message and popup close below run even when this second
                // confirmation is declined, though nothing is deleted in that case.
                if (dialog2 == DialogResult.OK)
                {
                    // 그룹의 출결을 지워준다.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("DELETE FROM ATT_SERVICE ");
                    sb.AppendLine(" where iodate = '" + cboAttDay.Text.Replace("'", "''") + "' and DefID IN ( " + defid + " )  ");
                    Console.WriteLine(sb.ToString());
                    int result = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                }

                InformationMessage("작업을 완료하였습니다.");
                btnClose_Click(sender, e);
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Opens the date popup over the grids, disables both grids, and fills cboAttDay with the
        /// attendance dates that ServiceAtt.GetAttSpecialDateList returns for the selected
        /// childless group. The popup is shown before the checks, so after a refused selection it
        /// stays open with the grids disabled until 닫기 runs btnClose_Click.
        /// </summary>
        private void btnDayMove_Click(object sender, EventArgs e)
        {
            try
            {
                dimodeGroupBox1.Location = new Point(357, 372);
                dimodeGroupBox1.Visible = true;

                DvLevel1.Enabled = false;
                DvLevel2.Enabled = false;

                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요");
                    return;
                }

                if (DvLevel1.SelectedRows.Count > 1)
                {
                    InformationMessage("변경할 내역 1건만 선택해주세요.");
                    return;
                }

                if (DvLevel2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                ArrayList whereXmlItems = new ArrayList();
                string defid = "-998877";
                if (DvLevel2.Rows.Count != 0)
                {
                    defid = ServiceAtt.GetChildU(DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }

                // The list is cleared first so dates from a previously opened group do not remain.
                cboAttDay.Items.Clear();

                ArrayList DayList = ServiceAtt.GetAttSpecialDateList(defid, "", "");

                if (DayList.Count > 0)
                {
                    for (int i = 0; i < DayList.Count; i++)
                    {
                        cboAttDay.Items.Add(DayList[i].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Moves the selected group's attendance rows from the date in cboAttDay to the date in
        /// timeEdsDay with one UPDATE of IODATE. The move is refused when the target date already
        /// has rows for these ids, so two dates are never merged into one.
        /// </summary>
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if (DvLevel2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                if (timeEdsDay.Text.Trim().Equals("") || timeEdsDay.Text.Length != 10)
                {
                    InformationMessage("수정할 날짜를 선택해주세요");
                    return;
                }

                ArrayList whereXmlItems = new ArrayList();
                string defid = "-998877";
                if (DvLevel2.Rows.Count != 0)
                {
                    defid = ServiceAtt.GetChildU(DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }
                if (defid.Equals(""))
                {
                    return;
                }

                StringBuilder sb1 = new StringBuilder();
                sb1.AppendLine(" SELECT COUNT(*)");
                sb1.AppendLine(" FROM ATT_SERVICE");
                sb1.AppendLine(" where iodate = '" + timeEdsDay.Text.Replace("'", "''") + "' and DefID IN ( " + defid + " )  ");
                // Counts the rows already on the target date; any count above zero stops before
                // the UPDATE.
                int cnt = Code.GetNumberFromDataBaseType2(sb1.ToString());

                if (cnt > 0)
                {
                    InformationMessage("[" + timeEdsDay.Text + "]에 출결 데이터가 존재합니다. 확인부탁 드립니다.");
                    return;
                }


                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE ATT_SERVICE SET IODATE = '" + timeEdsDay.Text.Replace("'", "''") + "' ");
                sb.AppendLine(" where iodate = '" + cboAttDay.Text.Replace("'", "''") + "' and DefID IN ( " + defid + " )  ");
                Console.WriteLine(sb.ToString());
                int result = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                InformationMessage("작업을 완료하였습니다.");
                btnClose_Click(sender, e);
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Toggling the include-closed option reloads the level-1 list with or without the attclose
        /// condition.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FillLevel1();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Opens 섬김등록 as a modal dialog for the selected group, passing the group's attendance year
        /// and an id value: for a group with children, what ServiceAtt.GetChildU returns; otherwise
        /// the group's U. After the dialog closes, the level-1 list is reloaded so MOVEEFLAG,
        /// computed from realg, is recalculated.
        /// </summary>
        private void btnAddRealG_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("섬김등록을 진행할 항목을 선택해주세요.");
                    return;
                }

                string defid = "-998877";

                string attYear = "";
                if (DvLevel2.Rows.Count != 0)
                {
                    defid = ServiceAtt.GetChildU(DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                    attYear = DvLevel1.CurrentRow.Cells["attyear"].Value.ToString();
                }
                else
                {
                    defid = DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                    attYear = DvLevel1.CurrentRow.Cells["attyear"].Value.ToString();
                }

                섬김등록 form = new 섬김등록();
                form._attYear = attYear;
                form._defid = defid;
                form.ShowDialog();
                FillLevel1();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// When disposing managed resources, releases the component container if one exists, then
        /// lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Creates the controls, places them inside dimodeGroupBoxFill1 (a container inherited from
        /// DimodeBaseSDI, since it is not declared here), and wires the grid, button, combo,
        /// checkbox and Load events to the handlers above. It also sets Name to 섬김그룹관리, which the
        /// constructor's SetPermissions call relies on. The date popup, chkAttClose and btnEduExcel
        /// start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.DvLevel1 = new DimodeDataGridView();
            this.DvLevel2 = new DimodeDataGridView();
            this.gbLv1 = new DimodeGroupBox();
            this.btnAddRealG = new DimodeFlatButton();
            this.btnDayMove = new DimodeFlatButton();
            this.cboEStandard = new DimodeComboBox();
            this.dimodeLabel13 = new DimodeLabel();
            this.btnEduExcel = new DimodeFlatButton();
            this.btnPrint = new DimodeFlatButton();
            this.btnSetupSuryo = new DimodeFlatButton();
            this.chkAttClose = new DimodeCheckBox();
            this.txtAttTotalCnt = new DimodeTextBox();
            this.dimodeLabel18 = new DimodeLabel();
            this.dimodeLabel11 = new DimodeLabel();
            this.timeAttEndDay = new DimodeTimePickerJ();
            this.dimodeLabel7 = new DimodeLabel();
            this.timeAttStartDay = new DimodeTimePickerJ();
            this.dimodeLabel5 = new DimodeLabel();
            this.cboAttYear = new DimodeComboBox();
            this.lbLv1Name = new DimodeLabel();
            this.txtLv1Name = new DimodeTextBox();
            this.btnLv1Clear = new DimodeFlatButton();
            this.btnLv1New = new DimodeFlatButton();
            this.btnLv1Delete = new DimodeFlatButton();
            this.btnLv1Modify = new DimodeFlatButton();
            this.gbLv2 = new DimodeGroupBox();
            this.btnLv2Clear = new DimodeFlatButton();
            this.lbLv2Name = new DimodeLabel();
            this.btnLv2Delete = new DimodeFlatButton();
            this.txtLv2Name = new DimodeTextBox();
            this.btnLv2New = new DimodeFlatButton();
            this.btnLv2Modify = new DimodeFlatButton();
            this.lbLv1 = new DimodeLabel();
            this.lbLv2 = new DimodeLabel();
            this.btnSetup2 = new DimodeFlatButton();
            this.btnSetup3 = new DimodeFlatButton();
            this.btnSetup4 = new DimodeFlatButton();
            this.label5 = new Label();
            this.btnSetup5 = new DimodeFlatButton();
            this.label1 = new Label();
            this.cboSearchYear = new DimodeComboBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.dimodeLabel4 = new DimodeLabel();
            this.dimodeLabel3 = new DimodeLabel();
            this.timeEdsDay = new DimodeTimePickerJ();
            this.dimodeLabel2 = new DimodeLabel();
            this.cboAttDay = new DimodeComboBox();
            this.dimodeFlatButton2 = new DimodeFlatButton();
            this.dimodeFlatButton1 = new DimodeFlatButton();
            this.btnClose = new DimodeFlatButton();
            this.chkEnd = new DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel2)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.gbLv2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.chkEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.label1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLevel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLevel1);
            this.dimodeGroupBoxFill1.Size = new Size(921, 756);
            // 
            // DvLevel1
            // 
            this.DvLevel1.AllowUserToAddRows = false;
            this.DvLevel1.AllowUserToDeleteRows = false;
            this.DvLevel1.AllowUserToResizeRows = false;
            this.DvLevel1.BackgroundColor = Color.GhostWhite;
            this.DvLevel1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DvLevel1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLevel1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLevel1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DvLevel1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLevel1.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvLevel1.Location = new Point(14, 59);
            this.DvLevel1.Margin = new Padding(2);
            this.DvLevel1.Name = "DvLevel1";
            this.DvLevel1.ReadOnly = true;
            this.DvLevel1.RowHeadersVisible = false;
            this.DvLevel1.RowTemplate.Height = 23;
            this.DvLevel1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel1.Size = new Size(480, 456);
            this.DvLevel1.StandardTab = true;
            this.DvLevel1.TabIndex = 1;
            this.DvLevel1.CurrentCellChanged += new EventHandler(this.DvLevel1_CurrentCellChanged);
            this.DvLevel1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DvLevel1_DataBindingComplete);
            // 
            // DvLevel2
            // 
            this.DvLevel2.AllowUserToAddRows = false;
            this.DvLevel2.AllowUserToDeleteRows = false;
            this.DvLevel2.AllowUserToResizeRows = false;
            this.DvLevel2.BackgroundColor = Color.GhostWhite;
            this.DvLevel2.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DvLevel2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvLevel2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLevel2.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.DvLevel2.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvLevel2.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvLevel2.Location = new Point(501, 59);
            this.DvLevel2.Margin = new Padding(2);
            this.DvLevel2.MultiSelect = false;
            this.DvLevel2.Name = "DvLevel2";
            this.DvLevel2.ReadOnly = true;
            this.DvLevel2.RowHeadersVisible = false;
            this.DvLevel2.RowTemplate.Height = 23;
            this.DvLevel2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel2.Size = new Size(409, 456);
            this.DvLevel2.StandardTab = true;
            this.DvLevel2.TabIndex = 3;
            this.DvLevel2.CellClick += new DataGridViewCellEventHandler(this.DvLevel2_CellClick);
            this.DvLevel2.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DvLevel2_DataBindingComplete);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = Color.White;
            this.gbLv1.BackgroundGradientColor = Color.LightBlue;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.btnAddRealG);
            this.gbLv1.Controls.Add(this.btnDayMove);
            this.gbLv1.Controls.Add(this.cboEStandard);
            this.gbLv1.Controls.Add(this.dimodeLabel13);
            this.gbLv1.Controls.Add(this.btnEduExcel);
            this.gbLv1.Controls.Add(this.btnPrint);
            this.gbLv1.Controls.Add(this.btnSetupSuryo);
            this.gbLv1.Controls.Add(this.chkAttClose);
            this.gbLv1.Controls.Add(this.txtAttTotalCnt);
            this.gbLv1.Controls.Add(this.dimodeLabel18);
            this.gbLv1.Controls.Add(this.dimodeLabel11);
            this.gbLv1.Controls.Add(this.timeAttEndDay);
            this.gbLv1.Controls.Add(this.dimodeLabel7);
            this.gbLv1.Controls.Add(this.timeAttStartDay);
            this.gbLv1.Controls.Add(this.dimodeLabel5);
            this.gbLv1.Controls.Add(this.cboAttYear);
            this.gbLv1.Controls.Add(this.lbLv1Name);
            this.gbLv1.Controls.Add(this.txtLv1Name);
            this.gbLv1.Controls.Add(this.btnLv1Clear);
            this.gbLv1.Controls.Add(this.btnLv1New);
            this.gbLv1.Controls.Add(this.btnLv1Delete);
            this.gbLv1.Controls.Add(this.btnLv1Modify);
            this.gbLv1.CustomGroupBoxColor = Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "Lv1 정보";
            this.gbLv1.Location = new Point(12, 520);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new Size(485, 198);
            this.gbLv1.TabIndex = 54;
            // 
            // btnAddRealG
            // 
            this.btnAddRealG.BackColor = Color.FromArgb(99, 107, 130);
            this.btnAddRealG.ButtonType = DimodeFlatButton.BtnType.Print;
            this.btnAddRealG.FlatStyle = FlatStyle.Flat;
            this.btnAddRealG.ForeColor = Color.White;
            this.btnAddRealG.Location = new Point(351, 164);
            this.btnAddRealG.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnAddRealG.Name = "btnAddRealG";
            this.btnAddRealG.Size = new Size(94, 22);
            this.btnAddRealG.TabIndex = 373;
            this.btnAddRealG.Text = "섬김등록";
            this.btnAddRealG.UseVisualStyleBackColor = false;
            this.btnAddRealG.Click += new EventHandler(this.btnAddRealG_Click);
            // 
            // btnDayMove
            // 
            this.btnDayMove.BackColor = Color.FromArgb(99, 107, 130);
            this.btnDayMove.ButtonType = DimodeFlatButton.BtnType.Print;
            this.btnDayMove.FlatStyle = FlatStyle.Flat;
            this.btnDayMove.ForeColor = Color.White;
            this.btnDayMove.Location = new Point(351, 124);
            this.btnDayMove.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnDayMove.Name = "btnDayMove";
            this.btnDayMove.Size = new Size(94, 22);
            this.btnDayMove.TabIndex = 372;
            this.btnDayMove.Text = "출석일자변경";
            this.btnDayMove.UseVisualStyleBackColor = false;
            this.btnDayMove.Click += new EventHandler(this.btnDayMove_Click);
            // 
            // cboEStandard
            // 
            this.cboEStandard.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboEStandard.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboEStandard.FormattingEnabled = true;
            this.cboEStandard.Location = new Point(235, 94);
            this.cboEStandard.Name = "cboEStandard";
            this.cboEStandard.Size = new Size(77, 20);
            this.cboEStandard.TabIndex = 7;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.BackColor = Color.White;
            this.dimodeLabel13.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel13.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.Location = new Point(138, 93);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new Size(89, 22);
            this.dimodeLabel13.TabIndex = 371;
            this.dimodeLabel13.Text = "수료기준(횟수)";
            this.dimodeLabel13.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // btnEduExcel
            // 
            this.btnEduExcel.BackColor = Color.FromArgb(99, 107, 130);
            this.btnEduExcel.BackgroundImageLayout = ImageLayout.None;
            this.btnEduExcel.ButtonType = DimodeFlatButton.BtnType.Excel;
            this.btnEduExcel.FlatAppearance.BorderSize = 0;
            this.btnEduExcel.FlatStyle = FlatStyle.Flat;
            this.btnEduExcel.ForeColor = Color.White;
            this.btnEduExcel.Image = DimodeChurch.Properties.Resources.page_excel;
            this.btnEduExcel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEduExcel.Location = new Point(252, 125);
            this.btnEduExcel.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnEduExcel.Name = "btnEduExcel";
            this.btnEduExcel.Size = new Size(96, 21);
            this.btnEduExcel.TabIndex = 11;
            this.btnEduExcel.Text = "명단엑셀";
            this.btnEduExcel.UseVisualStyleBackColor = false;
            this.btnEduExcel.Visible = false;
            this.btnEduExcel.Click += new EventHandler(this.btnEduExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.FromArgb(99, 107, 130);
            this.btnPrint.ButtonType = DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Location = new Point(158, 124);
            this.btnPrint.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(91, 22);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "봉사내역서";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnSetupSuryo
            // 
            this.btnSetupSuryo.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetupSuryo.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnSetupSuryo.FlatStyle = FlatStyle.Flat;
            this.btnSetupSuryo.ForeColor = Color.White;
            this.btnSetupSuryo.Location = new Point(66, 124);
            this.btnSetupSuryo.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetupSuryo.Name = "btnSetupSuryo";
            this.btnSetupSuryo.Size = new Size(91, 22);
            this.btnSetupSuryo.TabIndex = 9;
            this.btnSetupSuryo.Text = "섬김확인처리";
            this.btnSetupSuryo.UseVisualStyleBackColor = false;
            this.btnSetupSuryo.Click += new EventHandler(this.btnSetupSuryo_Click);
            // 
            // chkAttClose
            // 
            this.chkAttClose.AutoSize = true;
            this.chkAttClose.BackColor = Color.Transparent;
            this.chkAttClose.CheckedByStar = "";
            this.chkAttClose.CheckedByYN = "N";
            this.chkAttClose.Location = new Point(339, 96);
            this.chkAttClose.Name = "chkAttClose";
            this.chkAttClose.Size = new Size(72, 16);
            this.chkAttClose.TabIndex = 8;
            this.chkAttClose.Text = "종료여부";
            this.chkAttClose.UseVisualStyleBackColor = true;
            this.chkAttClose.Visible = false;
            // 
            // txtAttTotalCnt
            // 
            this.txtAttTotalCnt.BackColor = SystemColors.Window;
            this.txtAttTotalCnt.BorderStyle = BorderStyle.FixedSingle;
            this.txtAttTotalCnt.Location = new Point(66, 94);
            this.txtAttTotalCnt.MaxLength = 20;
            this.txtAttTotalCnt.Name = "txtAttTotalCnt";
            this.txtAttTotalCnt.Size = new Size(51, 21);
            this.txtAttTotalCnt.TabIndex = 6;
            this.txtAttTotalCnt.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtAttTotalCnt.KeyPress += new KeyPressEventHandler(this.txtAttTotalCnt_KeyPress);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.BackColor = Color.White;
            this.dimodeLabel18.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel18.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel18.Location = new Point(8, 93);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new Size(45, 22);
            this.dimodeLabel18.TabIndex = 365;
            this.dimodeLabel18.Text = "총회차";
            this.dimodeLabel18.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel11.Location = new Point(318, 70);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new Size(14, 12);
            this.dimodeLabel11.TabIndex = 344;
            this.dimodeLabel11.Text = "~";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // timeAttEndDay
            // 
            this.timeAttEndDay.CalendarPosition = DimodeTimePickerJ.ECalenderLocation.Bottom;
            this.timeAttEndDay.Location = new Point(339, 66);
            this.timeAttEndDay.Name = "timeAttEndDay";
            this.timeAttEndDay.Size = new Size(77, 21);
            this.timeAttEndDay.TabIndex = 5;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = Color.White;
            this.dimodeLabel7.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel7.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new Point(182, 65);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new Size(30, 22);
            this.dimodeLabel7.TabIndex = 343;
            this.dimodeLabel7.Text = "기간";
            this.dimodeLabel7.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // timeAttStartDay
            // 
            this.timeAttStartDay.CalendarPosition = DimodeTimePickerJ.ECalenderLocation.Bottom;
            this.timeAttStartDay.Location = new Point(235, 67);
            this.timeAttStartDay.Name = "timeAttStartDay";
            this.timeAttStartDay.Size = new Size(77, 21);
            this.timeAttStartDay.TabIndex = 4;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel5.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new Point(9, 67);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new Size(30, 22);
            this.dimodeLabel5.TabIndex = 314;
            this.dimodeLabel5.Text = "년도";
            this.dimodeLabel5.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // cboAttYear
            // 
            this.cboAttYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAttYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAttYear.FormattingEnabled = true;
            this.cboAttYear.Location = new Point(65, 67);
            this.cboAttYear.Name = "cboAttYear";
            this.cboAttYear.Size = new Size(78, 20);
            this.cboAttYear.TabIndex = 3;
            this.cboAttYear.TabStop = false;
            // 
            // lbLv1Name
            // 
            this.lbLv1Name.AutoSize = true;
            this.lbLv1Name.BackColor = Color.Transparent;
            this.lbLv1Name.CustomDefaultBorderColor = Color.Black;
            this.lbLv1Name.CustomFocusedBorderColor = Color.Blue;
            this.lbLv1Name.Location = new Point(9, 40);
            this.lbLv1Name.Name = "lbLv1Name";
            this.lbLv1Name.Size = new Size(29, 12);
            this.lbLv1Name.TabIndex = 22;
            this.lbLv1Name.Text = "이름";
            this.lbLv1Name.UseCustomBorder = false;
            // 
            // txtLv1Name
            // 
            this.txtLv1Name.BackColor = SystemColors.Window;
            this.txtLv1Name.BorderStyle = BorderStyle.FixedSingle;
            this.txtLv1Name.Location = new Point(65, 38);
            this.txtLv1Name.Name = "txtLv1Name";
            this.txtLv1Name.Size = new Size(352, 21);
            this.txtLv1Name.TabIndex = 2;
            this.txtLv1Name.TabStop = false;
            this.txtLv1Name.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv1Clear.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1Clear.FlatStyle = FlatStyle.Flat;
            this.btnLv1Clear.ForeColor = Color.White;
            this.btnLv1Clear.Location = new Point(207, 164);
            this.btnLv1Clear.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new Size(66, 22);
            this.btnLv1Clear.TabIndex = 15;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.UseVisualStyleBackColor = false;
            this.btnLv1Clear.Click += new EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv1New.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1New.FlatStyle = FlatStyle.Flat;
            this.btnLv1New.ForeColor = Color.White;
            this.btnLv1New.Location = new Point(6, 164);
            this.btnLv1New.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new Size(66, 22);
            this.btnLv1New.TabIndex = 12;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.UseVisualStyleBackColor = false;
            this.btnLv1New.Click += new EventHandler(this.btnLv1New_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv1Delete.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1Delete.FlatStyle = FlatStyle.Flat;
            this.btnLv1Delete.ForeColor = Color.White;
            this.btnLv1Delete.Location = new Point(140, 164);
            this.btnLv1Delete.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new Size(66, 22);
            this.btnLv1Delete.TabIndex = 14;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.UseVisualStyleBackColor = false;
            this.btnLv1Delete.Click += new EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv1Modify.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1Modify.FlatStyle = FlatStyle.Flat;
            this.btnLv1Modify.ForeColor = Color.White;
            this.btnLv1Modify.Location = new Point(73, 164);
            this.btnLv1Modify.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new Size(66, 22);
            this.btnLv1Modify.TabIndex = 13;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.UseVisualStyleBackColor = false;
            this.btnLv1Modify.Click += new EventHandler(this.btnLv1Modify_Click);
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = Color.White;
            this.gbLv2.BackgroundGradientColor = Color.LightBlue;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv2.BorderColor = Color.Black;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.btnLv2Clear);
            this.gbLv2.Controls.Add(this.lbLv2Name);
            this.gbLv2.Controls.Add(this.btnLv2Delete);
            this.gbLv2.Controls.Add(this.txtLv2Name);
            this.gbLv2.Controls.Add(this.btnLv2New);
            this.gbLv2.Controls.Add(this.btnLv2Modify);
            this.gbLv2.CustomGroupBoxColor = Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "Lv2 정보";
            this.gbLv2.Location = new Point(503, 520);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 3;
            this.gbLv2.ShadowColor = Color.DarkGray;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new Size(408, 198);
            this.gbLv2.TabIndex = 55;
            // 
            // btnLv2Clear
            // 
            this.btnLv2Clear.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv2Clear.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv2Clear.FlatStyle = FlatStyle.Flat;
            this.btnLv2Clear.ForeColor = Color.White;
            this.btnLv2Clear.Location = new Point(208, 164);
            this.btnLv2Clear.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv2Clear.Name = "btnLv2Clear";
            this.btnLv2Clear.Size = new Size(66, 22);
            this.btnLv2Clear.TabIndex = 4;
            this.btnLv2Clear.Text = "화면지움";
            this.btnLv2Clear.UseVisualStyleBackColor = false;
            this.btnLv2Clear.Click += new EventHandler(this.btnLv2Clear_Click);
            // 
            // lbLv2Name
            // 
            this.lbLv2Name.AutoSize = true;
            this.lbLv2Name.BackColor = Color.Transparent;
            this.lbLv2Name.CustomDefaultBorderColor = Color.Black;
            this.lbLv2Name.CustomFocusedBorderColor = Color.Blue;
            this.lbLv2Name.Location = new Point(4, 42);
            this.lbLv2Name.Name = "lbLv2Name";
            this.lbLv2Name.Size = new Size(29, 12);
            this.lbLv2Name.TabIndex = 37;
            this.lbLv2Name.Text = "이름";
            this.lbLv2Name.UseCustomBorder = false;
            // 
            // btnLv2Delete
            // 
            this.btnLv2Delete.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv2Delete.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv2Delete.FlatStyle = FlatStyle.Flat;
            this.btnLv2Delete.ForeColor = Color.White;
            this.btnLv2Delete.Location = new Point(141, 164);
            this.btnLv2Delete.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv2Delete.Name = "btnLv2Delete";
            this.btnLv2Delete.Size = new Size(66, 22);
            this.btnLv2Delete.TabIndex = 3;
            this.btnLv2Delete.Text = "삭제";
            this.btnLv2Delete.UseVisualStyleBackColor = false;
            this.btnLv2Delete.Click += new EventHandler(this.btnLv2Delete_Click);
            // 
            // txtLv2Name
            // 
            this.txtLv2Name.BackColor = SystemColors.Window;
            this.txtLv2Name.BorderStyle = BorderStyle.FixedSingle;
            this.txtLv2Name.Location = new Point(97, 38);
            this.txtLv2Name.Name = "txtLv2Name";
            this.txtLv2Name.Size = new Size(297, 21);
            this.txtLv2Name.TabIndex = 0;
            this.txtLv2Name.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnLv2New
            // 
            this.btnLv2New.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv2New.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv2New.FlatStyle = FlatStyle.Flat;
            this.btnLv2New.ForeColor = Color.White;
            this.btnLv2New.Location = new Point(7, 164);
            this.btnLv2New.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv2New.Name = "btnLv2New";
            this.btnLv2New.Size = new Size(66, 22);
            this.btnLv2New.TabIndex = 1;
            this.btnLv2New.Text = "등록";
            this.btnLv2New.UseVisualStyleBackColor = false;
            this.btnLv2New.Click += new EventHandler(this.btnLv2New_Click);
            // 
            // btnLv2Modify
            // 
            this.btnLv2Modify.BackColor = Color.FromArgb(99, 107, 130);
            this.btnLv2Modify.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv2Modify.FlatStyle = FlatStyle.Flat;
            this.btnLv2Modify.ForeColor = Color.White;
            this.btnLv2Modify.Location = new Point(74, 164);
            this.btnLv2Modify.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv2Modify.Name = "btnLv2Modify";
            this.btnLv2Modify.Size = new Size(66, 22);
            this.btnLv2Modify.TabIndex = 2;
            this.btnLv2Modify.Text = "수정";
            this.btnLv2Modify.UseVisualStyleBackColor = false;
            this.btnLv2Modify.Click += new EventHandler(this.btnLv2Modify_Click);
            // 
            // lbLv1
            // 
            this.lbLv1.AutoSize = true;
            this.lbLv1.BackColor = Color.Transparent;
            this.lbLv1.CustomDefaultBorderColor = Color.Black;
            this.lbLv1.CustomFocusedBorderColor = Color.Blue;
            this.lbLv1.Location = new Point(21, 40);
            this.lbLv1.Name = "lbLv1";
            this.lbLv1.Size = new Size(45, 12);
            this.lbLv1.TabIndex = 56;
            this.lbLv1.Text = "첫 단계";
            this.lbLv1.UseCustomBorder = false;
            // 
            // lbLv2
            // 
            this.lbLv2.AutoSize = true;
            this.lbLv2.BackColor = Color.Transparent;
            this.lbLv2.CustomDefaultBorderColor = Color.Black;
            this.lbLv2.CustomFocusedBorderColor = Color.Blue;
            this.lbLv2.Location = new Point(499, 40);
            this.lbLv2.Name = "lbLv2";
            this.lbLv2.Size = new Size(57, 12);
            this.lbLv2.TabIndex = 57;
            this.lbLv2.Text = "둘째 단계";
            this.lbLv2.UseCustomBorder = false;
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup2.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnSetup2.FlatStyle = FlatStyle.Flat;
            this.btnSetup2.ForeColor = Color.White;
            this.btnSetup2.Location = new Point(8, 729);
            this.btnSetup2.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new Size(108, 22);
            this.btnSetup2.TabIndex = 4;
            this.btnSetup2.Text = "2.대상자입력";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup3.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnSetup3.FlatStyle = FlatStyle.Flat;
            this.btnSetup3.ForeColor = Color.White;
            this.btnSetup3.Location = new Point(116, 729);
            this.btnSetup3.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new Size(108, 22);
            this.btnSetup3.TabIndex = 5;
            this.btnSetup3.Text = "3.권한설정";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup4
            // 
            this.btnSetup4.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup4.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnSetup4.FlatStyle = FlatStyle.Flat;
            this.btnSetup4.ForeColor = Color.White;
            this.btnSetup4.Location = new Point(224, 729);
            this.btnSetup4.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new Size(108, 22);
            this.btnSetup4.TabIndex = 6;
            this.btnSetup4.Text = "4.섬김체크";
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new EventHandler(this.btnSetup4_Click);
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(64, 64, 64);
            this.label5.Location = new Point(10, 723);
            this.label5.Name = "label5";
            this.label5.Size = new Size(889, 1);
            this.label5.TabIndex = 305;
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = Color.FromArgb(99, 107, 130);
            this.btnSetup5.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnSetup5.FlatStyle = FlatStyle.Flat;
            this.btnSetup5.ForeColor = Color.White;
            this.btnSetup5.Location = new Point(332, 729);
            this.btnSetup5.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new Size(108, 22);
            this.btnSetup5.TabIndex = 306;
            this.btnSetup5.Text = "5.섬김통계";
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new EventHandler(this.btnSetup5_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(10, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(889, 1);
            this.label1.TabIndex = 307;
            // 
            // cboSearchYear
            // 
            this.cboSearchYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new Point(87, 8);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new Size(78, 20);
            this.cboSearchYear.TabIndex = 308;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new EventHandler(this.cboSearchYear_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new Point(20, 6);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(61, 22);
            this.dimodeLabel1.TabIndex = 315;
            this.dimodeLabel1.Text = "검색년도";
            this.dimodeLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.Transparent;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.timeEdsDay);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.cboAttDay);
            this.dimodeGroupBox1.Controls.Add(this.dimodeFlatButton2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeFlatButton1);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new Point(357, 372);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(473, 266);
            this.dimodeGroupBox1.TabIndex = 316;
            this.dimodeGroupBox1.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = Color.White;
            this.dimodeLabel4.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel4.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new Point(178, 52);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new Size(104, 22);
            this.dimodeLabel4.TabIndex = 347;
            this.dimodeLabel4.Text = "변경할 출석일자";
            this.dimodeLabel4.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel3.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new Point(41, 51);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(99, 22);
            this.dimodeLabel3.TabIndex = 346;
            this.dimodeLabel3.Text = "출석일자";
            this.dimodeLabel3.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // timeEdsDay
            // 
            this.timeEdsDay.CalendarPosition = DimodeTimePickerJ.ECalenderLocation.Bottom;
            this.timeEdsDay.Location = new Point(189, 76);
            this.timeEdsDay.Name = "timeEdsDay";
            this.timeEdsDay.Size = new Size(77, 21);
            this.timeEdsDay.TabIndex = 345;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new Point(153, 74);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(30, 22);
            this.dimodeLabel2.TabIndex = 344;
            this.dimodeLabel2.Text = "=>";
            this.dimodeLabel2.TextAlign = ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // cboAttDay
            // 
            this.cboAttDay.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAttDay.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAttDay.FormattingEnabled = true;
            this.cboAttDay.Location = new Point(34, 76);
            this.cboAttDay.Name = "cboAttDay";
            this.cboAttDay.Size = new Size(113, 20);
            this.cboAttDay.TabIndex = 182;
            this.cboAttDay.TabStop = false;
            // 
            // dimodeFlatButton2
            // 
            this.dimodeFlatButton2.BackColor = Color.FromArgb(99, 107, 130);
            this.dimodeFlatButton2.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.dimodeFlatButton2.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton2.ForeColor = Color.White;
            this.dimodeFlatButton2.Location = new Point(307, 76);
            this.dimodeFlatButton2.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.dimodeFlatButton2.Name = "dimodeFlatButton2";
            this.dimodeFlatButton2.Size = new Size(82, 37);
            this.dimodeFlatButton2.TabIndex = 181;
            this.dimodeFlatButton2.Text = "수정";
            this.dimodeFlatButton2.UseVisualStyleBackColor = false;
            this.dimodeFlatButton2.Click += new EventHandler(this.dimodeFlatButton2_Click);
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.BackColor = Color.FromArgb(99, 107, 130);
            this.dimodeFlatButton1.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.dimodeFlatButton1.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton1.ForeColor = Color.White;
            this.dimodeFlatButton1.Location = new Point(56, 119);
            this.dimodeFlatButton1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new Size(83, 44);
            this.dimodeFlatButton1.TabIndex = 180;
            this.dimodeFlatButton1.Text = "출결삭제";
            this.dimodeFlatButton1.UseVisualStyleBackColor = false;
            this.dimodeFlatButton1.Click += new EventHandler(this.dimodeFlatButton1_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(99, 107, 130);
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(307, 119);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(82, 44);
            this.btnClose.TabIndex = 179;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // chkEnd
            // 
            this.chkEnd.AutoSize = true;
            this.chkEnd.BackColor = Color.Transparent;
            this.chkEnd.CheckedByStar = "";
            this.chkEnd.CheckedByYN = "N";
            this.chkEnd.Location = new Point(171, 10);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new Size(96, 16);
            this.chkEnd.TabIndex = 333;
            this.chkEnd.TabStop = false;
            this.chkEnd.Text = "종료포함검색";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new EventHandler(this.chkEnd_CheckedChanged);
            // 
            // 섬김그룹관리
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(921, 756);
            this.Name = "섬김그룹관리";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "1.섬김그룹관리";
            this.Load += new EventHandler(this.그룹명칭관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel2)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
