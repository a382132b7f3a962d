/*
 * Lets the user edit a two-level list of names kept in the table named by TblNm.ED, one entry per
 * grid row: a first-level name goes in the NAME column and a second-level name in NAME1. Load
 * fills the grid from that table in ORD order and then opens it for editing, which adds a trailing
 * new-row placeholder that the save and code routines skip. Rows can be inserted above the current
 * one, by button or F10, or removed. The code button renumbers ORD from grid order, and save
 * requires every row to have a code before it replaces the whole table with the grid's contents.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.은사
{
    public partial class 은사정의 : DimodeBaseSDI
    {
        public 은사정의()
        {
            InitializeComponent();
            SetPermissions(this.Name);
        }

        #region 함수 ::: FillComboBox()

        private void FillComboBox()
        {
            try
            {

            }
            finally
            {

            }
        }

        #endregion

        #region 함수 ::: FillEduInfo()

        /// <summary>
        /// Rebuilds the grid from scratch, taking the columns from the query result, so the grid
        /// columns are named NAME, NAME1, DEPTH and ORD, the names the save and code routines index
        /// by. A depth-1 record shows only NAME and a depth-2 record only NAME1, with the other
        /// cell set to an empty string; records with any other DEPTH are not shown.
        /// </summary>
        private void FillEduInfo(string year)
        {
            try
            {
                //리셋.
                DvEduDef.Columns.Clear();
                DvEduDef.Rows.Clear();

                string strSQL = String.Empty;

                strSQL = " SELECT NAME, NAME1, DEPTH, ORD " + Environment.NewLine + Environment.NewLine;
                strSQL += " FROM " + IxveNix.Win.Constants.TblNm.ED + Environment.NewLine + Environment.NewLine;
                strSQL += " ORDER BY ORD " + Environment.NewLine + Environment.NewLine;

                DataSet ds = DataAccess.GetDataSet(strSQL);

                // This return comes before SuspendLayout, so no ResumeLayout is owed on this path;
                // the grid is left with no columns.
                if (ds.Tables.Count == 0)
                    return;

                DvEduDef.SuspendLayout();

                //컬럼설정.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                    DvEduDef.Columns.Add(dc.ColumnName, dc.ColumnName);

                // The labels map in order onto the four selected columns.
                DvEduDef.ColumnsLabelText("1단계명칭", "2단계명칭", "DEPTH", "CODE");

                // ORD is set only by the code button and DEPTH only by save, so neither cell is
                // typed by hand.
                DvEduDef.Columns["ORD"].ReadOnly = true;
                DvEduDef.Columns["DEPTH"].ReadOnly = true;

                // With no records the columns still exist, so rows can be added once Load enables
                // editing; layout must be resumed before leaving.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    DvEduDef.ResumeLayout();
                    return;
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        DvEduDef.Rows.Add(new object[] {
                            dr["NAME"].ToString(),
                            string.Empty,
                            dr["DEPTH"].ToString(),
                            dr["ORD"].ToString()});
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        DvEduDef.Rows.Add(new object[] {
                            string.Empty,
                            dr["NAME1"].ToString(),
                            dr["DEPTH"].ToString(),
                            dr["ORD"].ToString()});
                    }
                }

                DvEduDef.ResumeLayout();
            }
            finally
            {

            }
        }
        #endregion

        #region 이벤트 ::: 은사정의_Load()

        private void 은사정의_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();

                // The grid is filled while it is still read-only, and editing is opened
                // afterwards. Turning on AllowUserToAddRows gives the grid its trailing
                // placeholder row, which is why save and code generation skip the last row index.
                FillEduInfo(DateTime.Now.Year.ToString());

                DvEduDef.EditMode = DataGridViewEditMode.EditOnEnter;
                DvEduDef.ReadOnly = false;

                DvEduDef.AllowUserToAddRows = true; //행추가 가능여부.
                DvEduDef.AllowUserToDeleteRows = true; //행삭제 가능여부.
                DvEduDef.AllowUserToOrderColumns = false;  //Column 수정 만약 쓰려면 order별로, DataType을 INT형으로 줘야 할 듯.. 일단 사용금지.
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        #region 이벤트 ::: btnAddRow_Click()

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvEduDef.CurrentRow == null)
                    return;

                // Inserts one empty row at the current index, so the current row moves down by
                // one. The new cells start as null, not empty text, which is why save and the code
                // routine check for both. Nothing happens without a current row.
                DvEduDef.Rows.Insert(DvEduDef.CurrentRow.Index, 1);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        #region 이벤트 ::: btnDeleteRow_Click()

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvEduDef.CurrentRow == null)
                    return;

                // Only the grid changes; the table is rewritten on the next save. Any exception
                // from the removal is shown through DisplayError.
                DvEduDef.Rows.RemoveAt(DvEduDef.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 이벤트 ::: btnSave_Click()

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The first statement deletes the table's contents, and one insert per grid row
                // follows. Nothing is executed until every row has passed both checks below, so an
                // early return leaves the table as it was.
                ArrayList sqlList = new ArrayList();

                //모두 삭제.
                string varDELETE = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.ED, null);

                sqlList.Add(varDELETE);

                string strORD = string.Empty; // 순서
                string strDepth = string.Empty; //1단계 2단계
                string strNAME = string.Empty;  //1단계명
                string strNAME1 = string.Empty;  //2단계명
                
                //삽입 행 체크
                if (DvEduDef.Rows.Count == 1) //한줄은 비어 있기 때문에 "1" 로 확인
                {
                    InformationMessage("은사 정의 데이터를 입력해 주세요.");
                    return;
                }

                foreach (DataGridViewRow dr in DvEduDef.Rows)
                {
                    if (dr.Index == DvEduDef.Rows.Count - 1)
                        continue;

                    // Any row whose ORD is below 1 stops the save, so a freshly inserted row must
                    // go through the code button before it can be saved.
                    if (Convert.ToDecimal(Code.GetZero(dr.Cells["ORD"].Value)) < 1)
                    {
                        InformationMessage("코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. ");
                        return;
                    }
                }


                foreach (DataGridViewRow dr in DvEduDef.Rows)
                {
                    //빈깡통에 오지 않도록.
                    if (dr.Index == DvEduDef.Rows.Count - 1)
                        continue;

                    // Exactly one of NAME and NAME1 must be filled, and the filled one decides
                    // DEPTH. DEPTH is written back into the grid before the count is checked, so
                    // rows above a failing row keep their rewritten DEPTH.
                    int nullchk = 0;
                    if (dr.Cells["NAME"].Value != null)
                    {
                        // Only an empty value counts as blank; a cell holding spaces counts as
                        // filled.
                        if (!dr.Cells["NAME"].Value.ToString().Equals(string.Empty))
                        {
                            nullchk++;                            
                            dr.Cells["DEPTH"].Value = "1";
                            // strNAME is not reset between rows, so a depth-2 row is saved with
                            // the name of the nearest depth-1 row above it. Rows A and a1 become
                            // (NAME A, NAME1 empty) and (NAME A, NAME1 a1). A depth-2 row above
                            // every depth-1 row gets an empty NAME.
                            strNAME = dr.Cells["NAME"].Value.ToString();
                            strNAME1 = "";
                        }
                    }

                    if (dr.Cells["NAME1"].Value != null)
                    {
                        if (!dr.Cells["NAME1"].Value.ToString().Equals(string.Empty))
                        {
                            nullchk++;
                            dr.Cells["DEPTH"].Value = "2";                            
                            strNAME1 = dr.Cells["NAME1"].Value.ToString();
                        }
                    }

                    if (nullchk != 1)
                    {
                        InformationMessage((dr.Index+1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }

                    ArrayList alParam = new ArrayList();

                    alParam.Add(new DictionaryEntry("ORD", dr.Cells["ORD"].Value));
                    alParam.Add(new DictionaryEntry("DEPTH", dr.Cells["DEPTH"].Value));
                    alParam.Add(new DictionaryEntry("NAME", strNAME));
                    alParam.Add(new DictionaryEntry("NAME1", strNAME1));

                    string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ED, alParam);

                    sqlList.Add(sql);
                }

                // All statements go in one call together with the form name and the button's text.
                // A return of 0 is turned into an exception, so the failure reaches DisplayError
                // and the status label is not updated.
                int ret = DataAccess.ExecuteMultiple(sqlList, this.Name, ((DimodeFlatButton)sender).Text);

                if (ret == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                lbStatus.Text = "자료 처리가 완료 처리되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 이벤트 ::: btnAutoCode_Click()

        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");

                //ok 아니면 리턴.
                if (result != System.Windows.Forms.DialogResult.OK)
                    return;

               
                //자동 코드부여 수식.
                int high = 1 * 100; //1번째.
                // Step1Count stays 1, so second-level codes count up by one. Parent rows get 100,
                // 200, 300 in grid order, and their child rows get parent+1, parent+2 and so on:
                // A=100, a1=101, a2=102, B=200, b1=201.
                int Step1Count = 1;
                int Step2Count = 1;

                int startStep1 = 1;
                int startStep2 = 1;
                int code1 = 0;
                int code2 = 0;
                foreach (DataGridViewRow dr in DvEduDef.Rows)
                {
                    //새로객체 줄 배제.
                    if (dr.Index == DvEduDef.Rows.Count - 1)
                        continue;

                    int nullchk = 0;

                    if (dr.Cells["NAME"].Value != null)
                    {
                        if (!dr.Cells["NAME"].Value.ToString().Equals(string.Empty))
                        {
                            nullchk++;
                            code1 = startStep1 * high;
                            startStep1++;
                            dr.Cells["ORD"].Value = code1;
                            // Resetting here restarts child numbering under each new parent. A
                            // group with 100 or more children reaches the next hundred; the 100th
                            // child under 100 gets 200.
                            Step2Count = 1;
                        }
                    }

                    if (dr.Cells["NAME1"].Value != null)
                    {
                        if (!dr.Cells["NAME1"].Value.ToString().Equals(string.Empty))
                        {
                            nullchk++;                            
                            code2 = Step2Count * Step1Count;
                            Step2Count++;
                            // code1 still holds the last parent's code. Child rows above any
                            // parent get 1, 2 and so on, since code1 starts at 0.
                            dr.Cells["ORD"].Value = code1 + code2;
                        }
                    }


                    // Renumbering stops at the first row with no name or both names filled. Rows
                    // above it already have new codes, and rows below keep their old ones.
                    if (nullchk != 1)
                    {
                        InformationMessage((dr.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }
                }  
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 이벤트 ::: btnClose_Click()

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        #region 이벤트 ::: 은사정의_KeyDown()

        private void 은사정의_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so F10 reaches the form even while the grid has focus, and it
                // acts exactly like the insert button.
                if (e.KeyCode == Keys.F10)
                    btnAddRow_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion
    }
}
