/*
 * A Windows form that runs batch steps on the yearly district member list table RD1 for the year
 * chosen in cboYear. "구역원리스트DB생성" deletes that year's RD1 rows and rebuilds them from depth-3
 * GROUP1 rows. "교구/구역장 SET" and "구역원SET" then fill leader names and member names into the rows
 * that rebuild produced, matching on year plus the three section names, so the rebuild must run
 * first or their updates match nothing. A separate button blanks the district and role columns of
 * every P row. Every statement except the member-name update is passed to DataAccess.WriteHistory
 * before it is executed.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 교구원편성일괄처리 클래스
    /// </summary>
    public class 교구원편성일괄처리 : DimodeBaseSDI
    {        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 교구원편성일괄처리 생성자
        /// </summary>
        public 교구원편성일괄처리()
        {
            // Creates cboYear and the buttons and wires their Click handlers and the Load handler,
            // so it must run before Load fills the year list.
            InitializeComponent();
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        /// <param name="value">값</param>
        /// <returns>처리된 값</returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal, so O'Neil
            // becomes O''Neil; null yields an empty string. Every quoted value built in this form
            // goes through here.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 교구원편성일괄처리 호출
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void 교구원편성일괄처리_Load(object sender, EventArgs e)
        {
            try
            {
                // If _blExit is set after this check, the form closes at once and the year combo
                // is never filled.
                this.CheckInstallPassword();
                if (this._blExit)
                {
                    this.Close();
                    return;
                }
                //설정테이블년도 DB에서 값가져와서 콤보박스 채우기
                DefineLists.FillYears(ref cboYear);
            }
            catch (Exception ex)
            {
                this.DisplayError("교구원편성일괄처리", ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 구역원리스트DB생성
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSetupRd1_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank year returns silently, before any confirmation, because every query
                // below filters on it.
                if (cboYear.Text.Trim().Equals("")) { return; }

                DialogResult dialogResult = this.ConfirmMessage(cboYear.Text.Trim() + "년도 데이터를 생성하시겠습니까?");
                if (dialogResult == DialogResult.OK)
                {
                    string DateNow = DimodeDate.GetServerYearMonthDay10();
                    string time = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList alSend = new ArrayList();
                    // Every handler builds this same one-entry list, key "-1" and value "없음", and
                    // passes it to WriteHistory.
                    alSend.Add(new DictionaryEntry("-1", "없음"));

                    // RD1 테이블 내용 삭제
                    string strSQL = " DELETE FROM RD1 WHERE RYEAR = '" + SqlText(cboYear.Text.Trim()) + "' OR RYEAR IS NULL";
                    // The delete also removes rows whose RYEAR is NULL, so the insert below
                    // rebuilds the year from a clean table and running the button twice does not
                    // duplicate rows.
                    DataAccess.WriteHistory(strSQL, "교구원편성일괄처리", "일괄처리", Login.USERID, Login.USERPID, Login.USERNAME, alSend, DateNow, time);
                    // The clicked button's caption is passed along with the form name.
                    int nRowCount = IxveNix.Win.DataAccess.Execute(strSQL, this.Name, ((DimodeFlatButton)sender).Text);


                    // The timestamps are read again so the insert's history entry carries its own
                    // time rather than the delete's.
                    DateNow = DimodeDate.GetServerYearMonthDay10();
                    time = DimodeDate.GetCurrentDateTimeType5();
                    // RD1 테이블 생성
                    StringBuilder strSBSQL = new StringBuilder();
                    // GROUP1.ID is copied into both ID and TORD, and GROUP1.YEAR becomes RYEAR;
                    // "구역원SET" later orders RD1 rows by TORD.
                    strSBSQL.AppendLine(" INSERT INTO RD1 (NAME,NAME1 , NAME2,ID, ORD, RYEAR, TORD, DEPTH) ");
                    strSBSQL.AppendLine(" SELECT SECTION1,SECTION2 , SECTION3,ID, ORD, YEAR, ID , DEPTH FROM GROUP1 ");
                    strSBSQL.AppendLine(" WHERE ");
                    // The StDf range bounds are concatenated unquoted, and BETWEEN includes both
                    // ends. Only depth-3 rows of the chosen year are copied.
                    strSBSQL.AppendLine(" [id] between " + StDf.TRANGECODEFROM);
                    strSBSQL.AppendLine(" AND " + StDf.TRANGECODETO);
                    strSBSQL.AppendLine(" AND DEPTH = 3 ");
                    strSBSQL.AppendLine(" AND YEAR = '" + SqlText(cboYear.Text.Trim()) + "'");
                    DataAccess.WriteHistory(strSBSQL.ToString(), "교구원편성일괄처리", "일괄처리", Login.USERID, Login.USERPID, Login.USERNAME, alSend, DateNow, time);
                    nRowCount = IxveNix.Win.DataAccess.Execute(strSBSQL.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                    // The message is shown whatever row count the insert returned, including zero.
                    this.InformationMessage(cboYear.Text.Trim() + "년도 DB를 생성했습니다.");

                }
            }
            catch (Exception ex)
            {
                this.DisplayError("교구원편성일괄처리", ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 교구/구역/직책 내용 삭제
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnRvnameClear_Click(object sender, EventArgs e)
        {
            try
            {
                // No year check applies here; the action depends only on the confirmation.
                DialogResult dialogResult = this.ConfirmMessage("현재의 개인신상(P)의 교구/구역/직책 내용을 삭제하시겠습니까?");
                if (dialogResult == DialogResult.OK)
                {
                    // The statement has no WHERE clause, so every P row gets RANGE, RANGE1, RANGE2
                    // and RVNAME set to an empty string.
                    string strSQL = " UPDATE P SET RANGE = '' , RANGE1 = '' ,RANGE2 = '' , RVNAME = ''  ";
                    string DateNow = DimodeDate.GetServerYearMonthDay10();
                    string time = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList alSend = new ArrayList();
                    alSend.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory(strSQL, "교구원편성일괄처리", "일괄처리", Login.USERID, Login.USERPID, Login.USERNAME, alSend, DateNow, time);
                    // The literal form name is passed here where the other handlers pass
                    // this.Name.
                    int nRowCount = IxveNix.Win.DataAccess.Execute(strSQL, "교구원편성일괄처리", ((DimodeFlatButton)sender).Text);
                    this.InformationMessage("현재의 개인신상(P)의 교구/구역/직책 내용을 삭제하였습니다.");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError("교구원편성일괄처리", ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 교구/구역장 SET
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSetupRd2_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank year returns without a message.
                if (cboYear.Text.Trim().Equals("")) { return; }
              
                // One timestamp pair is shared by every update's history entry in the loop below.
                string DateNow = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                int nRowCount = 0;
                ArrayList alSend = new ArrayList();
                alSend.Add(new DictionaryEntry("-1", "없음"));

                // 구역(GROUP1) 조회하여 교구/구역장 찾아서 구역원리스트(RD1)에 넣기
                StringBuilder strSBSQL = new StringBuilder();
                // Uses the same GROUP1 filter as the RD1 insert, so each row found here matches a
                // row that "구역원리스트DB생성" created for the same year.
                strSBSQL.AppendLine(" SELECT SECTION1,SECTION2 , SECTION3,ID, ORD, YEAR, ID , DEPTH FROM GROUP1 ");
                strSBSQL.AppendLine(" WHERE ");
                strSBSQL.AppendLine(" [ID] between " + StDf.TRANGECODEFROM);
                strSBSQL.AppendLine(" AND " + StDf.TRANGECODETO);
                strSBSQL.AppendLine(" AND DEPTH = 3 ");
                strSBSQL.AppendLine(" AND YEAR = '" + SqlText(cboYear.Text.Trim()) + "'");

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(strSBSQL.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string name = dr["SECTION1"].ToString();
                        string name1 = dr["SECTION2"].ToString();
                        string name2 = dr["SECTION3"].ToString();

                        // The first lookup passes an empty third section, while the other two pass
                        // all three sections. Each lookup passes a different role label: 교구장, 구역장,
                        // 권찰.
                        string sBossName1 = DimodeUtils.PTable.GetBoss("", name, name1, "", cboYear.Text.Trim(), "교구장");
                        string sBossName2 = DimodeUtils.PTable.GetBoss("", name, name1, name2, cboYear.Text.Trim(), "구역장");
                        string sBossName3 = DimodeUtils.PTable.GetBoss("", name, name1, name2, cboYear.Text.Trim(), "권찰");

                        // Rows with any blank section are skipped, although their three leader
                        // lookups above have already run.
                        if (!name.Trim().Equals("") && !name1.Trim().Equals("") && !name2.Trim().Equals(""))
                        {
                            strSBSQL = new StringBuilder();
                            strSBSQL.AppendLine("  UPDATE RD1 SET");
                            // All three leader columns are overwritten on each run. The row is
                            // found by RYEAR, NAME, NAME1 and NAME2, so if RD1 was not built for
                            // the year the update changes nothing.
                            strSBSQL.AppendLine("  RANGEBOSS = '" + SqlText(sBossName1) + "' ");
                            strSBSQL.AppendLine("  ,RANGEBOSS1 = '" + SqlText(sBossName2) + "' ");
                            strSBSQL.AppendLine("  ,RANGEBOSS2 = '" + SqlText(sBossName3) + "' ");
                            strSBSQL.AppendLine(" WHERE RYEAR = '" + SqlText(cboYear.Text.Trim()) + "'");
                            strSBSQL.AppendLine(" AND NAME = '" + SqlText(name) + "'");
                            strSBSQL.AppendLine(" AND NAME1 = '" + SqlText(name1) + "'");
                            strSBSQL.AppendLine(" AND NAME2 = '" + SqlText(name2) + "'");

                            DataAccess.WriteHistory(strSBSQL.ToString(), "교구원편성일괄처리", "일괄처리", Login.USERID, Login.USERPID, Login.USERNAME, alSend, DateNow, time);
                            nRowCount = IxveNix.Win.DataAccess.Execute(strSBSQL.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                        }
                    }
                }
                   
                // "완료하였습니다." is shown even when GROUP1 returned no rows.
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError("교구원편성일괄처리", ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 구역원SET
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSetupRd3_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank year returns without a message.
                if (cboYear.Text.Trim().Equals("")) { return; }
                              
                int nRowCount = 0;
                ArrayList alSend = new ArrayList();
                alSend.Add(new DictionaryEntry("-1", "없음"));
                
                // 구역원리스트(RD1) 조회하여 구역원편성(G) 테이블의 구역원 찾아서 넣기
                StringBuilder strSBSQL = new StringBuilder();
                // Reads the RD1 rows of the chosen year that the rebuild produced, in TORD order,
                // which is the GROUP1 ID order.
                strSBSQL.AppendLine(" SELECT * FROM RD1 ");
                strSBSQL.AppendLine(" WHERE ");                
                strSBSQL.AppendLine(" DEPTH = 3 ");                 // 구역만
                strSBSQL.AppendLine(" AND RYEAR = '" + SqlText(cboYear.Text.Trim())  + "'");
                strSBSQL.AppendLine(" ORDER BY TORD ");

                DataSet dsRd1 = IxveNix.Win.DataAccess.GetDataSet(strSBSQL.ToString());
                if (dsRd1.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsRd1.Tables[0].Rows)
                    {
                        string name = dr["NAME"].ToString();
                        string name1 = dr["NAME1"].ToString();
                        string name2 = dr["NAME2"].ToString();

                        // Areas with any blank name part are skipped and keep their current MEMBER
                        // value.
                        if (!name.Trim().Equals("") && !name1.Trim().Equals("") && !name2.Trim().Equals(""))
                        {
                            strSBSQL = new StringBuilder();
                            // Finds people assigned to this area in G for the year who have PRGGBN
                            // '1'. Anyone whose SRVNAME is 교구장, 구역장 or 권찰 is left out; isnull
                            // turns a NULL SRVNAME into '', so those rows stay in. Results are
                            // sorted by P.NAME.
                            strSBSQL.AppendLine(" SELECT G.YEAR , P.ID  ");
                            strSBSQL.AppendLine(" FROM G  ");
                            strSBSQL.AppendLine(" INNER JOIN P  ");
                            strSBSQL.AppendLine(" ON G.ID = P.ID  ");                            
                            strSBSQL.AppendLine(" WHERE G.YEAR = '" + SqlText(cboYear.Text.Trim()) + "'");
                            strSBSQL.AppendLine(" AND G.CGNAME1 = '" + SqlText(name) + "' ");
                            strSBSQL.AppendLine(" AND G.CGNAME2 = '" + SqlText(name1) + "' ");
                            strSBSQL.AppendLine(" AND G.CGNAME3 = '" + SqlText(name2) + "' ");
                            strSBSQL.AppendLine(" AND isnull(G.SRVNAME, '') <> '교구장'  ");
                            strSBSQL.AppendLine(" AND isnull(G.SRVNAME, '') <> '구역장'  ");
                            strSBSQL.AppendLine(" AND isnull(G.SRVNAME, '') <> '권찰'  ");
                            strSBSQL.AppendLine(" AND G.PRGGBN = '1' ");
                            strSBSQL.AppendLine(" ORDER BY P.NAME ");
                            DataSet dsG = IxveNix.Win.DataAccess.GetDataSet(strSBSQL.ToString());
                            if (dsG.Tables[0].Rows.Count > 0)
                            {
                                // Collects the members' names. Each name is prefixed with a space,
                                // so NAME "A" with NAMEDISTINCT "" followed by NAME "B" with
                                // NAMEDISTINCT "2" gives " A B2", with a leading space.
                                string resultName = string.Empty;

                                foreach (DataRow drG in dsG.Tables[0].Rows)
                                {
                                    string iD = drG["ID"].ToString();
                                    strSBSQL = new StringBuilder();
                                    strSBSQL.AppendLine(" SELECT ID, NAME, NAMEDISTINCT FROM P ");
                                    strSBSQL.AppendLine(" WHERE ID = " + iD );
                                    // Runs one query per ID to read NAME and NAMEDISTINCT. An ID
                                    // with no P row adds nothing to the list.
                                    DataSet dsP = IxveNix.Win.DataAccess.GetDataSet(strSBSQL.ToString());
                                    if (dsP.Tables[0].Rows.Count > 0)
                                    {
                                        resultName = resultName + " " + dsP.Tables[0].Rows[0]["NAME"].ToString() + dsP.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
                                    }

                                }

                                // The MEMBER update is reached only when the G query returned
                                // rows, so an area with no members keeps whatever MEMBER value it
                                // had before.
                                strSBSQL = new StringBuilder();
                                strSBSQL.AppendLine("  UPDATE RD1 SET");
                                strSBSQL.AppendLine("  MEMBER = '" + SqlText(resultName) + "' ");
                                strSBSQL.AppendLine(" WHERE RYEAR = '" + SqlText(cboYear.Text.Trim()) + "'");
                                strSBSQL.AppendLine(" AND NAME = '" + SqlText(name) + "'");
                                strSBSQL.AppendLine(" AND NAME1 = '" + SqlText(name1) + "'");
                                strSBSQL.AppendLine(" AND NAME2 = '" + SqlText(name2) + "'");

                                nRowCount = IxveNix.Win.DataAccess.Execute(strSBSQL.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                            }
                        }
                    }
                }

                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError("교구원편성일괄처리", ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnRvnameClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetupRd1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetupRd2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetupRd3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetupRd3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetupRd2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetupRd1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRvnameClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(380, 235);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(19, 19);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 66;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(54, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(121, 20);
            this.cboYear.TabIndex = 65;
            this.cboYear.TabStop = false;
            // 
            // btnRvnameClear
            // 
            this.btnRvnameClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnRvnameClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnRvnameClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRvnameClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRvnameClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnRvnameClear.ForeColor = System.Drawing.Color.White;
            this.btnRvnameClear.Location = new System.Drawing.Point(21, 106);
            this.btnRvnameClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnRvnameClear.Name = "btnRvnameClear";
            this.btnRvnameClear.Size = new System.Drawing.Size(163, 26);
            this.btnRvnameClear.TabIndex = 336;
            this.btnRvnameClear.Text = "교구/구역/직책 내용 삭제(P테이블)";
            this.btnRvnameClear.UseVisualStyleBackColor = false;
            this.btnRvnameClear.Click += new System.EventHandler(this.btnRvnameClear_Click);
            // 
            // btnSetupRd1
            // 
            this.btnSetupRd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSetupRd1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnSetupRd1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSetupRd1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetupRd1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSetupRd1.ForeColor = System.Drawing.Color.White;
            this.btnSetupRd1.Location = new System.Drawing.Point(194, 42);
            this.btnSetupRd1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSetupRd1.Name = "btnSetupRd1";
            this.btnSetupRd1.Size = new System.Drawing.Size(163, 26);
            this.btnSetupRd1.TabIndex = 337;
            this.btnSetupRd1.Text = "구역원리스트DB생성";
            this.btnSetupRd1.UseVisualStyleBackColor = false;
            this.btnSetupRd1.Click += new System.EventHandler(this.btnSetupRd1_Click);
            // 
            // btnSetupRd2
            // 
            this.btnSetupRd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSetupRd2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnSetupRd2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSetupRd2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetupRd2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSetupRd2.ForeColor = System.Drawing.Color.White;
            this.btnSetupRd2.Location = new System.Drawing.Point(194, 74);
            this.btnSetupRd2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSetupRd2.Name = "btnSetupRd2";
            this.btnSetupRd2.Size = new System.Drawing.Size(163, 26);
            this.btnSetupRd2.TabIndex = 338;
            this.btnSetupRd2.Text = "교구/구역장 SET";
            this.btnSetupRd2.UseVisualStyleBackColor = false;
            this.btnSetupRd2.Click += new System.EventHandler(this.btnSetupRd2_Click);
            // 
            // btnSetupRd3
            // 
            this.btnSetupRd3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSetupRd3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnSetupRd3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSetupRd3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetupRd3.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSetupRd3.ForeColor = System.Drawing.Color.White;
            this.btnSetupRd3.Location = new System.Drawing.Point(194, 106);
            this.btnSetupRd3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSetupRd3.Name = "btnSetupRd3";
            this.btnSetupRd3.Size = new System.Drawing.Size(163, 26);
            this.btnSetupRd3.TabIndex = 339;
            this.btnSetupRd3.Text = "구역원SET";
            this.btnSetupRd3.UseVisualStyleBackColor = false;
            this.btnSetupRd3.Click += new System.EventHandler(this.btnSetupRd3_Click);
            // 
            // 교구원편성일괄처리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 235);
            this.Name = "교구원편성일괄처리";
            this.Text = "교구원편성일괄처리";
            this.Load += new System.EventHandler(this.교구원편성일괄처리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and only if it was created;
            // base.Dispose then releases the rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Supplies the year that every handler reads through Text.Trim(); Load fills it through
        /// DefineLists.FillYears.
        /// </summary>
        private DimodeComboBox cboYear;
        private DimodeFlatButton btnSetupRd3;
        private DimodeFlatButton btnSetupRd2;
        private DimodeFlatButton btnSetupRd1;
        private DimodeFlatButton btnRvnameClear;
    }
}
