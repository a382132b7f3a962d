/*
 * Manages a two-level tree of named groups held in the MULTI_SEEK_DEF table: level-one rows (DEPTH
 * 1) fill the left grid, and the children of the selected one (DEPTH 2, linked by PARENTU to the
 * parent's U) fill the right grid. Each button handler collects column/value pairs as
 * DictionaryEntry items, has SQLStringBuilder build the statement text, runs it through
 * DataAccess.Execute, and reloads the affected grid with FillLevel1 or FillLevel2. Selecting a
 * level-one row loads its children and copies its name and secret flag into the editing panel.
 * Users who are not admins see only rows whose PID equals their login's USERPID. The sort order of
 * the left grid is read from the registry on Load and written back on close.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using IxveNix.Common;
using System.Text;

namespace DimodeChurch.Forms.검색
{
    public partial class 그룹명칭관리 : DimodeBaseSDI
    {       
        #region Local Variable
        
        #endregion 

        #region Constructors
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event.
        /// </summary>
        public 그룹명칭관리()
        {
            InitializeComponent();
        }        
        #endregion

        #region Button Handling
        /// <summary>
        /// Inserts a new level-one row with DEPTH 1 and HASCHILD 0, owned by the logged-in user,
        /// then reloads the left grid and resets the edit fields. An empty name is rejected with a
        /// message before any database work.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet dsLevel1 = null;

            try
            {
                if (txtLv1Name.Text.Length == 0)
                {
                    this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                ArrayList alParameter = new ArrayList();
                alParameter.Add(new DictionaryEntry("NAME", txtLv1Name.Text));
                alParameter.Add(new DictionaryEntry("PID", Convert.ToDecimal(Login.USERPID)));

                // ISSECRET is stored as the integer 1 when the box is checked and 0 otherwise;
                // FillLevel1 reads it back as column AA.
                if (chkISSECRET.Checked)
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 0));
                }
                                                                
                alParameter.Add(new DictionaryEntry("DEPTH", 1));
                alParameter.Add(new DictionaryEntry("HASCHILD", 0));
                alParameter.Add(new DictionaryEntry("USER_ID", Login.USERPID));
                alParameter.Add(new DictionaryEntry("USER_NAME", Login.USERNAME));
                // useattspecial is written as 0 because both FillLevel1 and FillLevel2 keep only
                // rows where isnull(useattspecial, 0) = 0; any other value would hide the new row
                // from this form.
                alParameter.Add(new DictionaryEntry("useattspecial", 0));

                string query = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alParameter);

                // Execute receives the query together with the form name and the caption of the
                // clicked button; its return value is the count that the next line tests.
                int intRtn = DataAccess.Execute(query, this.Name,((DimodeFlatButton)sender).Text );

                // Turning a zero result into an exception sends control to the catch block, so the
                // grid is not reloaded and the typed name stays in the box.
                if (intRtn == 0) throw new Exception("추가하기가 실패하였습니다.");

                // Reloading rebinds DvLevel1, and its DataBindingComplete handler clears the
                // current cell, so no level-one row is selected after the insert.
                this.FillLevel1();
                this.ClearLv1Info();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                if (dsLevel1 != null) dsLevel1.Dispose();
            }
        }

        /// <summary>
        /// Updates NAME, ISSECRET and useattspecial of the selected level-one row, matched by its U
        /// key, and reloads the left grid while leaving the edit fields as they are.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {            
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                // The key cell goes through Code.GetZero before conversion; when the result is 0
                // the handler stops without any message or database call.
                decimal u = Convert.ToDecimal(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                if (u == 0m)
                {
                    return;
                }


                ArrayList alParameter = new ArrayList();
                alParameter.Add(new DictionaryEntry("NAME", txtLv1Name.Text));
                if (chkISSECRET.Checked)
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 0));
                }
                // Every edit sets useattspecial back to 0, which keeps the row inside the filter
                // used by FillLevel1.
                alParameter.Add(new DictionaryEntry("useattspecial", 0));
                
                ArrayList alTargetPara = new ArrayList();
                // The target condition uses the raw text of the U cell, not the converted value u
                // checked above.
                alTargetPara.Add(new DictionaryEntry("U", DvLevel1.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alParameter, alTargetPara);
                int intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                if (intRtn == 0) throw new Exception("수정하기가 실패하였습니다.");

                this.FillLevel1();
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
        /// Deletes the selected level-one row after confirmation. DvLevel2 always shows the
        /// children of the current level-one row, because DvLevel1_CurrentCellChanged reloads it,
        /// so a row count above zero here means the parent still has visible children and the
        /// delete is refused.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
               if (DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

               if (DvLevel2.Rows.Count != 0)
               {
                   this.InformationMessage("하위 항목이 존재합니다.");
                   return;
               }

               int u = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
               if (u > 0)
               {
                   // Only an OK answer from ConfirmMessage continues; any other result leaves the
                   // data untouched.
                   DialogResult result = this.ConfirmMessage("정말 삭제하시겠습니까?");
                   if (result != DialogResult.OK) return;

                   ArrayList alTargetPara = new ArrayList();
                   // Rows in MULTI_SEEK_NAME whose DEFID equals this key are removed first, then
                   // the definition row itself. Only the count of the second statement is tested,
                   // so a group with no MULTI_SEEK_NAME rows still deletes without error.
                   alTargetPara.Add(new DictionaryEntry("DEFID", u));

                   string query = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, alTargetPara);
                   int intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                   
                   alTargetPara = new ArrayList();
                    alTargetPara.Add(new DictionaryEntry("U", u));

                    query = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alTargetPara);
                    intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                   if (intRtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                   // After the reload no row is current, so ClearLv1Info empties the name box
                   // instead of leaving the deleted name in it.
                   this.FillLevel1();
                   this.ClearLv1Info();                    
               }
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
        /// Resets only the level-one fields; the grids and their selection are left as they are.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            this.ClearLv1Info();
        }

        /// <summary>
        /// Inserts a child (DEPTH 2) under the level-one row that is current in DvLevel1. A parent
        /// must be selected and a name typed before anything is written.
        /// </summary>
        private void btnLv2New_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("첫 단계를 선택해주세요");
                    return;
                }

                if (txtLv2Name.Text.Length == 0)
                {
                    this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                // isLone is captured before the insert: an empty child grid means this is the
                // parent's first child. Only in that case is the parent's HASCHILD changed from 0
                // to 1 afterwards. Example: parent U=12 with an empty right grid leads to the
                // insert followed by an update setting HASCHILD=1 where U=12; a second child skips
                // that update.
                bool isLone = false;
                if (DvLevel2.Rows.Count == 0)
                {
                    isLone = true;
                }

                ArrayList alParameter = new ArrayList();
                alParameter.Add(new DictionaryEntry("NAME", txtLv2Name.Text));
                // NAME1 receives the same text as NAME here and in btnLv2Modify_Click, so the two
                // columns hold the same value for rows written by this form.
                alParameter.Add(new DictionaryEntry("NAME1", txtLv2Name.Text));
                alParameter.Add(new DictionaryEntry("PID", Convert.ToDecimal(Login.USERPID)));

                // The checkbox lives in the level-one panel. DvLevel1_CurrentCellChanged sets it
                // from the parent's AA column, so by default a child takes the parent's secret
                // flag unless the user changes the box first.
                if (chkISSECRET.Checked)
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 0));
                }

                alParameter.Add(new DictionaryEntry("DEPTH", 2));
                alParameter.Add(new DictionaryEntry("HASCHILD", 0));
                // PARENTU holds the parent's U as text; FillLevel2 filters on this column, which
                // is what places the row in the right grid.
                alParameter.Add(new DictionaryEntry("PARENTU", DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                alParameter.Add(new DictionaryEntry("USER_ID", Login.USERPID));
                alParameter.Add(new DictionaryEntry("USER_NAME", Login.USERNAME));
                alParameter.Add(new DictionaryEntry("useattspecial", 0));

                string query = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alParameter);

                int intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                if (intRtn == 0) throw new Exception("추가하기가 실패하였습니다.");

                // The parent key is converted to int for the HASCHILD update; a key of 0 skips
                // that update.
                int u = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value));

                // The children are reloaded before the HASCHILD update, but the decision uses
                // isLone, which was fixed before the insert, so the reload cannot change it.
                this.FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), txtLv2Name.Text);

                if (isLone)
                {
                    if (u > 0)
                    {
                        alParameter = new ArrayList();
                        alParameter.Add(new DictionaryEntry("HASCHILD", 1));

                        ArrayList alTargetPara = new ArrayList();
                        alTargetPara.Add(new DictionaryEntry("U", u));

                        query = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alParameter, alTargetPara);
                        intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                    }
                }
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
        /// Updates NAME, NAME1, ISSECRET and useattspecial of the selected child, matched by its U.
        /// Unlike the level-one edit, there is no check for a zero key.
        /// </summary>
        private void btnLv2Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel2.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                ArrayList alParameter = new ArrayList();
                alParameter.Add(new DictionaryEntry("NAME", txtLv2Name.Text));
                alParameter.Add(new DictionaryEntry("NAME1", txtLv2Name.Text));

                if (chkISSECRET.Checked)
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    alParameter.Add(new DictionaryEntry("ISSECRET", 0));
                }
                alParameter.Add(new DictionaryEntry("useattspecial", 0));
                
                ArrayList alTargetPara = new ArrayList();
                alTargetPara.Add(new DictionaryEntry("U", DvLevel2.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alParameter, alTargetPara);
                int intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                if (intRtn == 0) throw new Exception("수정하기가 실패하였습니다.");

                // The reload takes its parent key from the row currently selected in DvLevel1, so
                // it shows the children of whichever parent is selected at the moment of the
                // click.
                this.FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), txtLv2Name.Text);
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
        /// Deletes the selected child and its MULTI_SEEK_NAME rows, using the same two steps as the
        /// level-one delete. If that leaves the parent without children, the parent's HASCHILD goes
        /// back to 0, the reverse of the isLone step in btnLv2New_Click. Example: parent 12 with
        /// one child 30; deleting 30 empties the reloaded grid, so HASCHILD of row 12 is set to 0.
        /// </summary>
        private void btnLv2Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel2.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                int u = Convert.ToInt32(Code.GetZero(DvLevel2.CurrentRow.Cells["U"].Value));
                // The parent key is read from the child row before the delete, because that row is
                // gone once the grid reloads.
                int parentU = Convert.ToInt32(Code.GetZero(DvLevel2.CurrentRow.Cells["PARENTU"].Value));
                if (u > 0)
                {
                    DialogResult result = this.ConfirmMessage("정말 삭제하시겠습니까?");
                    if (result != DialogResult.OK) return;

                    ArrayList alTargetPara = new ArrayList();
                    alTargetPara.Add(new DictionaryEntry("DEFID", u));

                    string query = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, alTargetPara);
                    int intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                    alTargetPara = new ArrayList();
                    alTargetPara.Add(new DictionaryEntry("U", u));

                    query = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alTargetPara);
                    intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);

                    if (intRtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                    this.FillLevel2(parentU.ToString(), txtLv2Name.Text);

                    // The child count is tested after the reload, so it reflects the database
                    // state after the delete rather than the grid before it.
                    if (DvLevel2.Rows.Count == 0)
                    {
                        if (parentU > 0)
                        {
                            ArrayList alParameter = new ArrayList();
                            alParameter.Add(new DictionaryEntry("HASCHILD", 0));

                            alTargetPara = new ArrayList();
                            alTargetPara.Add(new DictionaryEntry("U", parentU));

                            query = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF, alParameter, alTargetPara);
                            intRtn = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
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
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Picks the sort radio button from the registry value GROUPCODESETUP/ORDER: "U" means
        /// input order, "NAME" means name order, and any other value falls back to input order.
        /// When the stored value is "NAME", checking rdoName fires rdoName_CheckedChanged, which
        /// loads the grid once before the explicit FillLevel1 below loads it again.
        /// </summary>
        private void 그룹명칭관리_Load(object sender, EventArgs e)
        {
            try
            {
                if (DimodeRegistry.GetRigistryProfile("GROUPCODESETUP", "ORDER").Equals( "U"))
                {
                    rdoU.Checked = true;
                }else if(DimodeRegistry.GetRigistryProfile("GROUPCODESETUP", "ORDER").Equals( "NAME"))
                {
                    rdoName.Checked = true;
                }
                else
                {
                    rdoU.Checked = true;
                }

                // The secret box starts checked, the same default that ClearLv1Info restores.
                chkISSECRET.Checked = true;
                this.FillLevel1();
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
        /// Resets the level-one edit panel to its starting state: an empty name and a checked
        /// secret box.
        /// </summary>
        private void ClearLv1Info()
        {
            try
            {
                txtLv1Name.Text = string.Empty;
                chkISSECRET.Checked = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the level-one rows into DvLevel1. AA is ISSECRET with null read as 0, and BB is
        /// its display text, "공유안함" when the value is 1 and "공유" otherwise. CC and DD do the same
        /// for useattspecial, "출결사용" or blank. Admins get every DEPTH 1 row; other users get only
        /// rows whose PID equals their USERPID.
        /// </summary>
        private void FillLevel1()
        {
            try
            {
                StringBuilder query = new StringBuilder();
                
                ArrayList alParameter = new ArrayList();
                if (Login.IS_ADMIN)
                {
                    query.AppendLine(" SELECT U, NAME , isnull(ISSECRET, 0) AA ");

                    query.AppendLine(", CASE WHEN isnull(ISSECRET, '0') = '1' THEN '공유안함' ");
                    query.AppendLine("WHEN isnull(ISSECRET, '0') <> '1' THEN '공유' ");
                    query.AppendLine("ELSE ''  ");
                    query.AppendLine("END AS 'BB' ");

                    query.AppendLine(", isnull(useattspecial, 0) CC ");
                    query.AppendLine(", CASE WHEN isnull(useattspecial, '0') = '1' THEN '출결사용' ");
                    query.AppendLine("WHEN isnull(useattspecial, '0') <> '1' THEN '' ");
                    query.AppendLine("ELSE ''  ");
                    query.AppendLine("END AS 'DD' ");

                    query.AppendLine(", USER_NAME ");

                    query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                    alParameter.Add(new DictionaryEntry("DEPTH", 1));
                    // The entry with an empty key holds the literal condition on useattspecial,
                    // which is handed to GetWhere together with the column conditions.
                    alParameter.Add(new DictionaryEntry("", "isnull(useattspecial, 0) = 0"));
                }
                else
                {
                    query.AppendLine(" SELECT U, NAME , isnull(ISSECRET, 0) AA ");

                    query.AppendLine(", CASE WHEN isnull(ISSECRET, '0') = '1' THEN '공유안함' ");
                    query.AppendLine("WHEN isnull(ISSECRET, '0') <> '1' THEN '공유' ");
                    query.AppendLine("ELSE ''  ");
                    query.AppendLine("END AS 'BB' ");

                    query.AppendLine(", isnull(useattspecial, 0) CC ");
                    query.AppendLine(", CASE WHEN isnull(useattspecial, '0') = '1' THEN '출결사용' ");
                    query.AppendLine("WHEN isnull(useattspecial, '0') <> '1' THEN '' ");
                    query.AppendLine("ELSE ''  ");
                    query.AppendLine("END AS 'DD' ");

                    query.AppendLine(", USER_NAME ");

                    query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                    alParameter.Add(new DictionaryEntry("PID", Convert.ToDecimal(Login.USERPID)));
                    alParameter.Add(new DictionaryEntry("DEPTH", 1));
                    alParameter.Add(new DictionaryEntry("", "isnull(useattspecial, 0) = 0"));
                }

                // The WHERE text must be appended after FROM and before ORDER BY, so the order of
                // these appends matters.
                query.Append(SQLStringBuilder.GetWhere(alParameter, SQLStringBuilder.AndOr.AND));

                // The radio buttons choose the sort: rdoU sorts by U, which follows insertion
                // order, and rdoName sorts by NAME. If neither is checked, U is used, matching the
                // defaults in Load and FormClosed.
                if (rdoU.Checked)
                {
                    query.AppendLine(" ORDER BY U ");
                }
                else if (rdoName.Checked)
                {
                    query.AppendLine(" ORDER BY NAME ");
                }
                else
                {
                    query.AppendLine(" ORDER BY U ");
                }

                DataSet dsLevel1 = DataAccess.GetDataSet(query.ToString(), this.Name, "검색");
                // Binding the first table raises DvLevel1_DataBindingComplete, which clears the
                // current cell. After each reload no level-one row is current, and the edit panel
                // keeps its text until a row is clicked.
                DvLevel1.DataSource = dsLevel1.Tables[0];

                // Styling has to follow the binding, because the grid's columns are generated from
                // the table's columns.
                this.ApplyStyleLevel1();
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
        /// Sets up DvLevel1's columns after every rebind. It starts from ColumnsInvisibleAll and
        /// shows only NAME, BB and USER_NAME. idx gives the display order U=0, NAME=1, AA=2, BB=3,
        /// CC=4, DD=5, USER_NAME=6. Every column is looked up by name, so each alias selected in
        /// FillLevel1 has to match a name used here.
        /// </summary>
        private void ApplyStyleLevel1()
        {
            try
            {
                DvLevel1.SuspendLayout();

                DvLevel1.ColumnsInvisibleAll();

                int idx = 0;
                DvLevel1.Columns["U"].HeaderText = "ID";
                // U stays hidden but remains in the grid, because the modify and delete handlers
                // read the key from it.
                DvLevel1.Columns["U"].Visible = false;
                DvLevel1.Columns["U"].DisplayIndex = idx;
                DvLevel1.Columns["U"].Width = 55;
                idx++;

                DvLevel1.Columns["NAME"].HeaderText = "명칭";
                DvLevel1.Columns["NAME"].Visible = true;
                DvLevel1.Columns["NAME"].DisplayIndex = idx;
                DvLevel1.Columns["NAME"].Width = 160;
                idx++;

                DvLevel1.Columns["AA"].HeaderText = "AA";
                DvLevel1.Columns["AA"].Visible = false;
                DvLevel1.Columns["AA"].DisplayIndex = idx;
                DvLevel1.Columns["AA"].Width = 55;
                idx++;

                DvLevel1.Columns["BB"].HeaderText = "공유옵션";
                DvLevel1.Columns["BB"].Visible = true;
                DvLevel1.Columns["BB"].DisplayIndex = idx;
                DvLevel1.Columns["BB"].Width = 100;
                idx++;

                DvLevel1.Columns["CC"].HeaderText = "CC";
                DvLevel1.Columns["CC"].Visible = false;
                DvLevel1.Columns["CC"].DisplayIndex = idx;
                DvLevel1.Columns["CC"].Width = 100;
                idx++;

                DvLevel1.Columns["DD"].HeaderText = "그룹출결";
                DvLevel1.Columns["DD"].Visible = false;
                DvLevel1.Columns["DD"].DisplayIndex = idx;
                DvLevel1.Columns["DD"].Width = 90;
                idx++;

                DvLevel1.Columns["USER_NAME"].HeaderText = "작성자";
                DvLevel1.Columns["USER_NAME"].Visible = true;
                DvLevel1.Columns["USER_NAME"].DisplayIndex = idx;
                DvLevel1.Columns["USER_NAME"].Width = 100;
                idx++;

                DvLevel1.ResumeLayout();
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
        /// Runs when the current cell moves, including when DataBindingComplete sets it to null;
        /// the early return handles that case. For a real row it clears the child name box, loads
        /// that parent's children into DvLevel2, and copies the name and secret flag into the
        /// level-one panel.
        /// </summary>
        private void DvLevel1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null) return;

                ClearLv2Info();

                this.FillLevel2(DvLevel1.CurrentRow.Cells["U"].Value.ToString(), DvLevel1.CurrentRow.Cells["NAME"].Value.ToString());

                // "Name" differs in case from the NAME column, but DataGridView looks up columns
                // by name without regard to case, so this finds the same cell.
                txtLv1Name.Text = DvLevel1.CurrentRow.Cells["Name"].Value.ToString();
                // The AA value 1 (secret) checks the box; 0, null or any other value unchecks it.
                if (Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["AA"].Value)).Equals(1))
                {
                    chkISSECRET.Checked = true;
                }
                else
                {
                    chkISSECRET.Checked = false;
                }

                int useatt = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["CC"].Value));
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
        /// Loads the children whose PARENTU equals the given key, sorted by U, into DvLevel2.
        /// Admins see all such children; other users see only those with their own PID. The key
        /// arrives as text because callers pass either the grid cell's text or parentU.ToString().
        /// </summary>
        private void FillLevel2(string u, string name)
        {
            try
            {
                ArrayList alParameter = new ArrayList();

                StringBuilder query = new StringBuilder();
                if (Login.IS_ADMIN)
                {
                    query.AppendLine(" SELECT U, NAME , NAME1 , USER_NAME, PARENTU ");
                    query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                    alParameter.Add(new DictionaryEntry("PARENTU", u));
                    alParameter.Add(new DictionaryEntry("", "isnull(useattspecial, 0) = 0"));

                    query.Append(SQLStringBuilder.GetWhere(alParameter, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(" ORDER BY U ");
                }
                else
                {
                    query.AppendLine(" SELECT U, NAME , NAME1 , USER_NAME, PARENTU ");
                    query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                    alParameter.Add(new DictionaryEntry("PID", Convert.ToDecimal(Login.USERPID)));
                    alParameter.Add(new DictionaryEntry("PARENTU", u));
                    alParameter.Add(new DictionaryEntry("", "isnull(useattspecial, 0) = 0"));

                    query.Append(SQLStringBuilder.GetWhere(alParameter, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(" ORDER BY U ");
                }


                DataSet dsLevel2 = DataAccess.GetDataSet(query.ToString(), this.Name, "검색");
                // Rebinding raises DvLevel2_DataBindingComplete, so after any child insert, edit
                // or delete no child row is current. The child modify and delete buttons then show
                // their selection message until a row is clicked.
                DvLevel2.DataSource = dsLevel2.Tables[0];

                this.ApplyStyleLevel2();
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
        /// Sets up DvLevel2's columns after every rebind, showing only NAME and USER_NAME. U and
        /// PARENTU stay hidden but are needed, because btnLv2Delete_Click reads both from the
        /// current row.
        /// </summary>
        private void ApplyStyleLevel2()
        {
            try
            {
                DvLevel2.SuspendLayout();

                DvLevel2.ColumnsInvisibleAll();

                int idx = 0;
                DvLevel2.Columns["U"].HeaderText = "ID";
                DvLevel2.Columns["U"].Visible = false;
                DvLevel2.Columns["U"].DisplayIndex = idx;
                DvLevel2.Columns["U"].Width = 55;
                idx++;

                DvLevel2.Columns["NAME"].HeaderText = "명칭";
                DvLevel2.Columns["NAME"].Visible = true;
                DvLevel2.Columns["NAME"].DisplayIndex = idx;
                DvLevel2.Columns["NAME"].Width = 300;
                idx++;

                DvLevel2.Columns["NAME1"].HeaderText = "세부명칭";
                DvLevel2.Columns["NAME1"].Visible = false;
                DvLevel2.Columns["NAME1"].DisplayIndex = idx;
                DvLevel2.Columns["NAME1"].Width = 160;
                idx++;

                DvLevel2.Columns["USER_NAME"].HeaderText = "작성자";
                DvLevel2.Columns["USER_NAME"].Visible = true;
                DvLevel2.Columns["USER_NAME"].DisplayIndex = idx;
                DvLevel2.Columns["USER_NAME"].Width = 90;
                idx++;

                DvLevel2.Columns["PARENTU"].HeaderText = "PARENTU";
                DvLevel2.Columns["PARENTU"].Visible = false;
                DvLevel2.Columns["PARENTU"].DisplayIndex = idx;
                DvLevel2.Columns["PARENTU"].Width = 55;
                idx++;

                DvLevel2.ResumeLayout();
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
        /// Empties the child name box only; there is no separate secret flag for children in the
        /// panel.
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

        /// <summary>
        /// Clears the selection and the current cell after each bind, so DvLevel1.CurrentRow is
        /// null until the user picks a row. Setting CurrentCell to null also raises
        /// DvLevel1_CurrentCellChanged, which returns at once because there is no row.
        /// </summary>
        private void DvLevel1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                DvLevel1.ClearSelection();
                DvLevel1.CurrentCell = null;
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
        /// Works like the level-one handler and leaves DvLevel2.CurrentRow null, which is why the
        /// child edit buttons ask for a selection right after any reload.
        /// </summary>
        private void DvLevel2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                DvLevel2.ClearSelection();
                DvLevel2.CurrentCell = null;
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
        /// Copies the clicked child's NAME into the child edit box. The null check covers clicks
        /// made while the grid has no current row.
        /// </summary>
        private void DvLevel2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvLevel2.CurrentRow == null) return;

                txtLv2Name.Text = DvLevel2.CurrentRow.Cells["NAME"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the choice switches. Testing Checked lets
        /// only the newly checked button reload, so each switch queries the database once.
        /// </summary>
        private void rdoU_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoU.Checked)
            {
                this.FillLevel1();
            }
        }

        private void rdoName_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoName.Checked)
            {
                this.FillLevel1();
            }
        }

        /// <summary>
        /// Stores the current sort choice under the same registry key that Load reads, and writes
        /// "U" when neither button is checked.
        /// </summary>
        private void 그룹명칭관리_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (rdoU.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("GROUPCODESETUP", "ORDER", "U");
                }
                else if (rdoName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("GROUPCODESETUP", "ORDER", "NAME");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("GROUPCODESETUP", "ORDER", "U");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
