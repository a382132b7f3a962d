/*
 * Shows and edits one member's course history: the course, its dates, the teacher, a note,
 * completion and prize status, and 53 attendance marks, all stored as rows of table E. At Load the
 * form takes the member from the owning MDIForm's current row. It fills the three course lists and
 * the completion and prize combos, then loads that member's E rows into DvHistoryEdu. Clicking a
 * row copies it into the editors. New, Modify and Delete turn the editors into a field list for
 * SQLStringBuilder, run it through DataAccess.Execute, then reload the grid and reselect a row.
 * txtID decides whose rows every query reads, and txtCode holds the code of the most recently
 * chosen course level.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상 {
    public partial class 개인교육이수자입력 : DimodeBaseSDI {
        /// <summary>
        /// This stays null until SetMdiform runs in Load. FillTitle, FillId and the close
        /// handler all depend on it.
        /// </summary>
        MDIForm _mdiForm = null;
        /// <summary>
        /// Holds the SQL text of the last grid load. Both loaders set it only after a successful
        /// query, and btnExcel_Click writes it to the export history.
        /// </summary>
        string _lastQry = string.Empty;

        /// <summary>
        /// Holds the result of the last history query. Table 0 is bound straight to DvHistoryEdu,
        /// so each reload replaces the grid's rows and columns together.
        /// </summary>
        private DataSet DsHistoryEdu = null;
        /// <summary>
        /// Starts as true. When false, FillPersonPanelInfo returns before it runs its query, so a
        /// row click refreshes only the course editors.
        /// </summary>
        private bool isLoadPersonInfo = true;

        /// <summary>
        /// 생성자
        /// </summary>
        public 개인교육이수자입력() {
            InitializeComponent();

            // Runs here in the constructor, before Load calls SetPermcode, which reads _permcode
            // to decide which buttons to show.
            GetPermCode();

            toolStripStatusLabel1.Text = "";
            // The Load handler is subscribed here in code, not in the designer file. All data
            // setup happens in that handler.
            this.Load += 개인교육이수자입력_Load;
        }

        #region   리스트박스, 콤보박스 FILL

        /// <summary>
        /// 교육과정 목록을 Fill한다.
        /// </summary>
        private void FillListBox() {
            try {
                // Fills only the top course level. listEDName1 and listEDName2 stay empty until a
                // selection in the level above fills them.
                DefineLists.FillEduList(ref listEDName);
            }
            finally { }
        }

        private void FillOX() {
            try {
                DimodeTextBox[] dtbArr = {txtE1, txtE2, txtE3, txtE4, txtE5,
                                          txtE6, txtE7, txtE8, txtE9, txtE10,
                                          txtE11, txtE12, txtE13, txtE14, txtE15,
                                          txtE16, txtE17, txtE18, txtE19, txtE20,
                                          txtE21, txtE22, txtE23, txtE24, txtE25,
                                          txtE26, txtE27, txtE28, txtE29, txtE30,
                                          txtE31, txtE32, txtE33, txtE34, txtE35,
                                          txtE36, txtE37, txtE38, txtE39, txtE40,
                                          txtE41, txtE42, txtE43, txtE44, txtE45,
                                          txtE46, txtE47, txtE48, txtE49, txtE50,
                                          txtE51, txtE52, txtE53};
            }
            finally { }
        }

        private void FillOKNOK() {
            try {
                // Any exception from either fill is dropped by the empty catch, so the form still
                // loads. If FillComplete throws, FillPrize is skipped and the prize combo stays
                // empty.
                DefineLists.FillComplete(ref cboOkNok);
                DefineLists.FillPrize(ref cboPrizeOkNok);
            } catch { }
            finally { }
        }

        /// <summary>
        /// First step of the three-level course cascade. Picking a top course makes its key the
        /// current code, empties both lower lists and refills level 1 with the children of this
        /// course.
        /// </summary>
        private void listEDName_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // ClearData sets the index to -1, and clearing a list can reset it too. This guard
                // turns those changes into no-ops, so they neither blank txtCode nor trigger
                // another refill.
                if (listEDName.SelectedIndex == -1) return;
                txtCode.Text = listEDName.SelectedItemKey;
                listEDName1.Items.Clear();
                listEDName2.Items.Clear();
                // Level 1 is filtered by the value of the chosen top item, not by its key. The key
                // goes to txtCode.
                DefineLists.FillEdu1List(ref listEDName1, this.listEDName.SelectedItemValue);
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Second step of the cascade. It overwrites txtCode with the level-1 key and refills level
        /// 2 only. The chosen top course stays selected.
        /// </summary>
        private void listEDName1_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (listEDName1.SelectedIndex == -1) return;
                txtCode.Text = listEDName1.SelectedItemKey;
                listEDName2.Items.Clear();
                // Level 2 needs both parent values, so a level-1 name that appears under two
                // different top courses still gives the right children.
                DefineLists.FillEdu2List(ref listEDName2, this.listEDName.SelectedItemValue, this.listEDName1.SelectedItemValue);
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Last step of the cascade. Picking here only moves txtCode to this item's key. For
        /// example, after choosing a top course, then a level-1 item, then a level-2 item, txtCode
        /// ends up holding the level-2 key, and that key is saved as ECODE.
        /// </summary>
        private void listEDName2_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (listEDName2.SelectedIndex == -1)
                    return;
                txtCode.Text = listEDName2.SelectedItemKey;
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion

        #region « Form Control »

        ///   <summary>
        ///   mdiForm을 연결한다.
        ///   </summary>
        private void SetMdiform() {
            try {
                // A direct cast. If Owner is not an MDIForm it throws, and Load's catch shows the
                // error. If Owner is null, _mdiForm stays null and the next line of Load throws
                // instead.
                _mdiForm = (MDIForm)Owner;
            } finally { }
        }

        /// <summary>
        /// Standard loader. It selects 13 fixed columns, E1 to E53 and E_ID from table E for the
        /// member in txtID, keeps only rows whose DELETE_FLAG is "S", sorts them by E_ID, binds the
        /// result and labels and sizes the columns by position.
        /// </summary>
        private void FillHistoryEduInfo() {
            try {
                ArrayList hsList = new ArrayList();
                hsList.Add("ID");
                hsList.Add("NAME");
                hsList.Add("EDNAME");
                hsList.Add("EDNAME1");
                hsList.Add("EDNAME2");
                hsList.Add("EDSDAY");
                hsList.Add("EDEDAY");
                hsList.Add("OKNOK");
                hsList.Add("EDTeacher");
                hsList.Add("ETC");
                hsList.Add("FINISHDAY");
                hsList.Add("PRIZEOKNOK");
                hsList.Add("PRIZEDAY");
                // The bound i < 54 yields E1 to E53, one column for each attendance box txtE1 to
                // txtE53.
                for (int i = 1; i < 54; i++)
                    hsList.Add("E" + i.ToString());
                // E_ID is added last so the 66 header labels and 66 widths below line up with the
                // first 66 columns. E_ID needs neither, because it is hidden.
                hsList.Add("E_ID");

                ArrayList sortItem = new ArrayList();
                sortItem.Add(new System.Collections.DictionaryEntry("E_ID", "ASC"));

                ArrayList whereItems = new ArrayList();
                // btnNew_Click writes "S" into DELETE_FLAG on every insert, so new rows match this
                // filter.
                whereItems.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
                // Convert.ToDecimal throws FormatException when txtID is empty or not numeric. The
                // exception reaches the caller's catch before any query runs, and the grid keeps
                // its old rows.
                whereItems.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                string sQuery = SQLStringBuilder.GetSelectClause(hsList, Constants.TblNm.E, whereItems, SQLStringBuilder.AndOr.And, sortItem);
                DsHistoryEdu = DataAccess.GetDataSet(sQuery);

                // Returns without binding when no table comes back. _lastQry, the grid and the row
                // count then keep their previous values.
                if (DsHistoryEdu.Tables.Count == 0) return;

                ArrayList alistColText = new ArrayList();
                // These labels are applied by position and must follow the order of hsList.
                // Inserting a column in one list but not the other shifts every later header onto
                // the wrong column.
                alistColText.AddRange(new Object[] { "교번", "성명", "1단계명칭", "2단계명칭", "3단계명칭",
                                                     "시작일", "종료일", "수료여부", "강사명", "비고", "수료일자", "시상여부", "시상일자"});
                for (int i = 1; i < 54; i++)
                    alistColText.Add(i.ToString() + "출석");
                ArrayList alistColSize = new ArrayList();
                // 13 fixed widths followed by 53 widths of 50, for 66 in total, matching the 66
                // labels.
                alistColSize.AddRange(new int[] { 50, 100, 100, 100, 100, 100, 100, 80, 100, 100, 100, 100, 100 });
                for (int i = 1; i < 54; i++)
                    alistColSize.Add(50);

                // Stored only once a table has come back, so the Excel history records the query
                // that actually produced the grid.
                _lastQry = sQuery;
                DvHistoryEdu.DataSource = DsHistoryEdu.Tables[0];

                DvHistoryEdu.ColumnsLabelText((string[])alistColText.ToArray(typeof(string)));
                DvHistoryEdu.ColumnsSize((int[])alistColSize.ToArray(typeof(int)));
                // E_ID stays in the bound table even though it is hidden. Modify and Delete read
                // it from CurrentRow to target the exact record.
                DvHistoryEdu.ColumnsInvisible(new string[] { "E_ID" });

                lbStatus.Text = "총 : " + DvHistoryEdu.Rows.Count.ToString();
            } finally { }
        }

        /// <summary>
        /// This is the variant used when C_ENV is "landerel". It adds the GBN and ECODE columns,
        /// giving 15 fixed columns, so its header and width lists are two longer than in
        /// FillHistoryEduInfo.
        /// </summary>
        private void FillHistoryEduInfoSma() {
            try {
                StringBuilder sQry = new StringBuilder();
                // GBN combines two values with nulls read as empty. For example, GBN "A" and GBN1
                // NULL give "A " with a trailing space, and two NULLs give a single space.
                sQry.AppendLine(" SELECT ID, E.NAME, isnull(hh.GBN, '') + ' ' + isnull(hh.GBN1, '') GBN, E.ECODE, E.EDNAME, E.EDNAME1, E.EDNAME2, EDSDAY ");
                sQry.AppendLine(" ,EDEDAY, OKNOK, EDTeacher, ETC, FINISHDAY, PRIZEOKNOK, PRIZEDAY ");
                // Append rather than AppendLine puts ",E1,E2,...,E53" on one line. The leading
                // commas attach each column to the list already started.
                for (int i = 1; i < 54; i++)
                    sQry.Append(",E" + i.ToString());
                sQry.AppendLine(" ,E_ID   ");
                sQry.AppendLine(" FROM E  left join ");
                sQry.AppendLine(" ( ");
                sQry.AppendLine("     select * from ");
                sQry.AppendLine("     ( ");
                // Numbers the rows within each EDUCODE from the highest U down. Keeping only rk =
                // 1 leaves one row per code, so the left join adds at most one match to each E row
                // and never duplicates it.
                sQry.AppendLine("     SELECT ROW_NUMBER() OVER(PARTITION BY ISNULL(EDUCODE, '') ORDER BY U DESC) AS rk, gbn, gbn1, EDUCODE ");
                sQry.AppendLine("     from Hangjonjik_EDUCATION ");
                sQry.AppendLine("     ) a where a.rk = 1 ");
                sQry.AppendLine(" ) hh ");
                // ISNULL on both sides makes a NULL ECODE match a NULL or empty EDUCODE, because
                // both become ''.
                sQry.AppendLine(" on ISNULL(e.ECODE, '') = ISNULL(hh.EDUCODE, '') ");
                // The ID goes through Convert.ToDecimal first, so a non-numeric txtID throws
                // before the query text is finished.
                sQry.AppendLine(" WHERE ID = '" + Convert.ToDecimal(txtID.Text) + "'");
                sQry.AppendLine(" ORDER BY E_ID ");
                DsHistoryEdu = DataAccess.GetDataSet(sQry.ToString());

                if (DsHistoryEdu.Tables.Count == 0) return;

                ArrayList alistColText = new ArrayList();
                alistColText.AddRange(new Object[] { "교번", "성명", "항존직", "코드", "1단계명칭", "2단계명칭", "3단계명칭",
                                                     "시작일", "종료일", "수료여부", "강사명", "비고", "수료일자", "시상여부", "시상일자"});
                for (int i = 1; i < 54; i++)
                    alistColText.Add(i.ToString() + "출석");
                ArrayList alistColSize = new ArrayList();
                // 15 fixed widths. The extra 100 and 80 are for the 항존직 (GBN) and 코드 (ECODE)
                // columns that only this query returns.
                alistColSize.AddRange(new int[] { 50, 100, 100, 80, 100, 100, 100, 100, 80, 100, 100, 100, 100, 100, 100 });
                for (int i = 1; i < 54; i++)
                    alistColSize.Add(50);

                _lastQry = sQry.ToString();
                DvHistoryEdu.DataSource = DsHistoryEdu.Tables[0];

                DvHistoryEdu.ColumnsLabelText((string[])alistColText.ToArray(typeof(string)));
                DvHistoryEdu.ColumnsSize((int[])alistColSize.ToArray(typeof(int)));
                DvHistoryEdu.ColumnsInvisible(new string[] { "E_ID" });

                lbStatus.Text = "총 : " + DvHistoryEdu.Rows.Count.ToString();
            } finally { }
        }



        /// <summary>
        /// Looks up BIRTH and CVNAME in PTABLE for the given ID. The results go into a group box
        /// that the designer sets invisible.
        /// </summary>
        private void FillPersonPanelInfo(string ID) {
            if (isLoadPersonInfo == false) return;
            try {
                ArrayList listColumn = new ArrayList();
                listColumn.Add("BIRTH");
                listColumn.Add("CVNAME");

                ArrayList whereItems = new ArrayList();
                whereItems.Add(new System.Collections.DictionaryEntry("ID", ID));
                DataSet ds = DataAccess.GetDataSet(SQLStringBuilder.GetSelectClause(listColumn, Constants.TblNm.PTABLE, whereItems));
                // Both guards return early and leave the previous birth date and name in place
                // when no table or no row comes back.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                timeBirth.Value = ds.Tables[0].Rows[0]["BIRTH"].ToString();
                // The column is selected as CVNAME and read back as "CVName". The lookup still
                // works because DataTable column names are matched without regard to case when
                // there is no exact match.
                txtCVName.Text = ds.Tables[0].Rows[0]["CVName"].ToString();
            } finally { }
        }

        private void FillTitle() {
            try {
                // Adds the MDI form's current name to the caption. If _mdiForm is null or has no
                // NAME cell, the error is shown and the caption keeps its designer text.
                this.Text = "교육대상자 입력 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Copies the grid's current row into the editors by column name. DBNull cells turn into
        /// empty strings through ToString, so blank fields come out empty. A missing column name,
        /// for example after a layout change, throws on that line and leaves the editors below it
        /// unchanged.
        /// </summary>
        private void FillPanelInfo() {
            try {
                // These overwrite the member name and ID shown at the top with the values of the
                // clicked row, and later saves use those values.
                txtName.Text = DvHistoryEdu.CurrentRow.Cells["Name"].Value.ToString();
                txtID.Text = DvHistoryEdu.CurrentRow.Cells["ID"].Value.ToString();
                timeEDSDAY.timeDateValue = DvHistoryEdu.CurrentRow.Cells["EDSDAY"].Value.ToString();
                timeEDEDAY.timeDateValue = DvHistoryEdu.CurrentRow.Cells["EDEDAY"].Value.ToString();
                txtEDTEACHER.Text = DvHistoryEdu.CurrentRow.Cells["EDTEACHER"].Value.ToString();
                txtETC.Text = DvHistoryEdu.CurrentRow.Cells["ETC"].Value.ToString();
                txtE1.Text = DvHistoryEdu.CurrentRow.Cells["E1"].Value.ToString();
                txtE2.Text = DvHistoryEdu.CurrentRow.Cells["E2"].Value.ToString();
                txtE3.Text = DvHistoryEdu.CurrentRow.Cells["E3"].Value.ToString();
                txtE4.Text = DvHistoryEdu.CurrentRow.Cells["E4"].Value.ToString();
                txtE5.Text = DvHistoryEdu.CurrentRow.Cells["E5"].Value.ToString();
                txtE6.Text = DvHistoryEdu.CurrentRow.Cells["E6"].Value.ToString();
                txtE7.Text = DvHistoryEdu.CurrentRow.Cells["E7"].Value.ToString();
                txtE8.Text = DvHistoryEdu.CurrentRow.Cells["E8"].Value.ToString();
                txtE9.Text = DvHistoryEdu.CurrentRow.Cells["E9"].Value.ToString();
                txtE10.Text = DvHistoryEdu.CurrentRow.Cells["E10"].Value.ToString();
                txtE11.Text = DvHistoryEdu.CurrentRow.Cells["E11"].Value.ToString();
                txtE12.Text = DvHistoryEdu.CurrentRow.Cells["E12"].Value.ToString();
                txtE13.Text = DvHistoryEdu.CurrentRow.Cells["E13"].Value.ToString();
                txtE14.Text = DvHistoryEdu.CurrentRow.Cells["E14"].Value.ToString();
                txtE15.Text = DvHistoryEdu.CurrentRow.Cells["E15"].Value.ToString();
                txtE16.Text = DvHistoryEdu.CurrentRow.Cells["E16"].Value.ToString();
                txtE17.Text = DvHistoryEdu.CurrentRow.Cells["E17"].Value.ToString();
                txtE18.Text = DvHistoryEdu.CurrentRow.Cells["E18"].Value.ToString();
                txtE19.Text = DvHistoryEdu.CurrentRow.Cells["E19"].Value.ToString();
                txtE20.Text = DvHistoryEdu.CurrentRow.Cells["E20"].Value.ToString();
                txtE21.Text = DvHistoryEdu.CurrentRow.Cells["E21"].Value.ToString();
                txtE22.Text = DvHistoryEdu.CurrentRow.Cells["E22"].Value.ToString();
                txtE23.Text = DvHistoryEdu.CurrentRow.Cells["E23"].Value.ToString();
                txtE24.Text = DvHistoryEdu.CurrentRow.Cells["E24"].Value.ToString();
                txtE25.Text = DvHistoryEdu.CurrentRow.Cells["E25"].Value.ToString();
                txtE26.Text = DvHistoryEdu.CurrentRow.Cells["E26"].Value.ToString();
                txtE27.Text = DvHistoryEdu.CurrentRow.Cells["E27"].Value.ToString();
                txtE28.Text = DvHistoryEdu.CurrentRow.Cells["E28"].Value.ToString();
                txtE29.Text = DvHistoryEdu.CurrentRow.Cells["E29"].Value.ToString();
                txtE30.Text = DvHistoryEdu.CurrentRow.Cells["E30"].Value.ToString();
                txtE31.Text = DvHistoryEdu.CurrentRow.Cells["E31"].Value.ToString();
                txtE32.Text = DvHistoryEdu.CurrentRow.Cells["E32"].Value.ToString();
                txtE33.Text = DvHistoryEdu.CurrentRow.Cells["E33"].Value.ToString();
                txtE34.Text = DvHistoryEdu.CurrentRow.Cells["E34"].Value.ToString();
                txtE35.Text = DvHistoryEdu.CurrentRow.Cells["E35"].Value.ToString();
                txtE36.Text = DvHistoryEdu.CurrentRow.Cells["E36"].Value.ToString();
                txtE37.Text = DvHistoryEdu.CurrentRow.Cells["E37"].Value.ToString();
                txtE38.Text = DvHistoryEdu.CurrentRow.Cells["E38"].Value.ToString();
                txtE39.Text = DvHistoryEdu.CurrentRow.Cells["E39"].Value.ToString();
                txtE40.Text = DvHistoryEdu.CurrentRow.Cells["E40"].Value.ToString();
                txtE41.Text = DvHistoryEdu.CurrentRow.Cells["E41"].Value.ToString();
                txtE42.Text = DvHistoryEdu.CurrentRow.Cells["E42"].Value.ToString();
                txtE43.Text = DvHistoryEdu.CurrentRow.Cells["E43"].Value.ToString();
                txtE44.Text = DvHistoryEdu.CurrentRow.Cells["E44"].Value.ToString();
                txtE45.Text = DvHistoryEdu.CurrentRow.Cells["E45"].Value.ToString();
                txtE46.Text = DvHistoryEdu.CurrentRow.Cells["E46"].Value.ToString();
                txtE47.Text = DvHistoryEdu.CurrentRow.Cells["E47"].Value.ToString();
                txtE48.Text = DvHistoryEdu.CurrentRow.Cells["E48"].Value.ToString();
                txtE49.Text = DvHistoryEdu.CurrentRow.Cells["E49"].Value.ToString();
                txtE50.Text = DvHistoryEdu.CurrentRow.Cells["E50"].Value.ToString();
                txtE51.Text = DvHistoryEdu.CurrentRow.Cells["E51"].Value.ToString();
                txtE52.Text = DvHistoryEdu.CurrentRow.Cells["E52"].Value.ToString();
                txtE53.Text = DvHistoryEdu.CurrentRow.Cells["E53"].Value.ToString();
                cboOkNok.Text = DvHistoryEdu.CurrentRow.Cells["OKNOK"].Value.ToString();
                // The order matters. Selecting the top course raises its SelectedIndexChanged,
                // which clears and refills level 1. Only then can the level-1 name be found, and
                // the same holds for level 2. If a stored name is not in its list, that level and
                // those below it stay unselected.
                listEDName.SelectedItem = DvHistoryEdu.CurrentRow.Cells["EDNAME"].Value.ToString();
                listEDName1.SelectedItem = DvHistoryEdu.CurrentRow.Cells["EDNAME1"].Value.ToString();
                listEDName2.SelectedItem = DvHistoryEdu.CurrentRow.Cells["EDNAME2"].Value.ToString();
                timeFinishDay.timeDateValue = DvHistoryEdu.CurrentRow.Cells["FINISHDAY"].Value.ToString();
                cboPrizeOkNok.Text = DvHistoryEdu.CurrentRow.Cells["PRIZEOKNOK"].Value.ToString();
                timePrizeDay.timeDateValue = DvHistoryEdu.CurrentRow.Cells["PRIZEDAY"].Value.ToString();
                // Runs last because it reads txtID, which this method has just reset from the row.
                FillPersonPanelInfo(txtID.Text);
            } finally { }
        }

        private void DvHistoryEdu_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
        }

        private void btnNew_Click(object sender, EventArgs e) {
            try {
                #region 오라클 연결해제시
                // When the "Y" setting is on, saving also resets the MDI form's disconnect timer.
                // This is the only call in this form that can reach the MDI form outside Load and
                // FormClosed.
                if (Constants.StDf.DBDISCONNECTYN.Equals("Y")) {
                    _mdiForm.ReSetTime(); //접속해제시간 초기화
                }
                #endregion

                // The top course is the only required choice. The lower levels can stay
                // unselected, and their SelectedItemValue is then stored as returned.
                if (listEDName.SelectedIndex == -1) { base.InformationMessage("교육과정을 선택해주세요. 교육과정설정 화면에서 코드를 정의해 주세요."); return; }

                ArrayList fields = new ArrayList();
                // An empty txtID is stored as ID 0 rather than failing the conversion. The reload
                // that follows still converts txtID and throws, so the new row is saved but the
                // grid is not refreshed.
                if (txtID.Text.Equals("")) fields.Add(new System.Collections.DictionaryEntry("ID", 0)); else fields.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                fields.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));
                fields.Add(new System.Collections.DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
                fields.Add(new System.Collections.DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
                fields.Add(new System.Collections.DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));
                fields.Add(new System.Collections.DictionaryEntry("EDSDAY", timeEDSDAY.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("EDEDAY", timeEDEDAY.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("EDTEACHER", txtEDTEACHER.Text));
                fields.Add(new System.Collections.DictionaryEntry("ETC", txtETC.Text));
                // Only the insert sets DELETE_FLAG. The update below leaves the stored flag as it
                // is.
                fields.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
                fields.Add(new System.Collections.DictionaryEntry("E1", txtE1.Text));
                fields.Add(new System.Collections.DictionaryEntry("E2", txtE2.Text));
                fields.Add(new System.Collections.DictionaryEntry("E3", txtE3.Text));
                fields.Add(new System.Collections.DictionaryEntry("E4", txtE4.Text));
                fields.Add(new System.Collections.DictionaryEntry("E5", txtE5.Text));
                fields.Add(new System.Collections.DictionaryEntry("E6", txtE6.Text));
                fields.Add(new System.Collections.DictionaryEntry("E7", txtE7.Text));
                fields.Add(new System.Collections.DictionaryEntry("E8", txtE8.Text));
                fields.Add(new System.Collections.DictionaryEntry("E9", txtE9.Text));
                fields.Add(new System.Collections.DictionaryEntry("E10", txtE10.Text));
                fields.Add(new System.Collections.DictionaryEntry("E11", txtE11.Text));
                fields.Add(new System.Collections.DictionaryEntry("E12", txtE12.Text));
                fields.Add(new System.Collections.DictionaryEntry("E13", txtE13.Text));
                fields.Add(new System.Collections.DictionaryEntry("E14", txtE14.Text));
                fields.Add(new System.Collections.DictionaryEntry("E15", txtE15.Text));
                fields.Add(new System.Collections.DictionaryEntry("E16", txtE16.Text));
                fields.Add(new System.Collections.DictionaryEntry("E17", txtE17.Text));
                fields.Add(new System.Collections.DictionaryEntry("E18", txtE18.Text));
                fields.Add(new System.Collections.DictionaryEntry("E19", txtE19.Text));
                fields.Add(new System.Collections.DictionaryEntry("E20", txtE20.Text));
                fields.Add(new System.Collections.DictionaryEntry("E21", txtE21.Text));
                fields.Add(new System.Collections.DictionaryEntry("E22", txtE22.Text));
                fields.Add(new System.Collections.DictionaryEntry("E23", txtE23.Text));
                fields.Add(new System.Collections.DictionaryEntry("E24", txtE24.Text));
                fields.Add(new System.Collections.DictionaryEntry("E25", txtE25.Text));
                fields.Add(new System.Collections.DictionaryEntry("E26", txtE26.Text));
                fields.Add(new System.Collections.DictionaryEntry("E27", txtE27.Text));
                fields.Add(new System.Collections.DictionaryEntry("E28", txtE28.Text));
                fields.Add(new System.Collections.DictionaryEntry("E29", txtE29.Text));
                fields.Add(new System.Collections.DictionaryEntry("E30", txtE30.Text));
                fields.Add(new System.Collections.DictionaryEntry("E31", txtE31.Text));
                fields.Add(new System.Collections.DictionaryEntry("E32", txtE32.Text));
                fields.Add(new System.Collections.DictionaryEntry("E33", txtE33.Text));
                fields.Add(new System.Collections.DictionaryEntry("E34", txtE34.Text));
                fields.Add(new System.Collections.DictionaryEntry("E35", txtE35.Text));
                fields.Add(new System.Collections.DictionaryEntry("E36", txtE36.Text));
                fields.Add(new System.Collections.DictionaryEntry("E37", txtE37.Text));
                fields.Add(new System.Collections.DictionaryEntry("E38", txtE38.Text));
                fields.Add(new System.Collections.DictionaryEntry("E39", txtE39.Text));
                fields.Add(new System.Collections.DictionaryEntry("E40", txtE40.Text));
                fields.Add(new System.Collections.DictionaryEntry("E41", txtE41.Text));
                fields.Add(new System.Collections.DictionaryEntry("E42", txtE42.Text));
                fields.Add(new System.Collections.DictionaryEntry("E43", txtE43.Text));
                fields.Add(new System.Collections.DictionaryEntry("E44", txtE44.Text));
                fields.Add(new System.Collections.DictionaryEntry("E45", txtE45.Text));
                fields.Add(new System.Collections.DictionaryEntry("E46", txtE46.Text));
                fields.Add(new System.Collections.DictionaryEntry("E47", txtE47.Text));
                fields.Add(new System.Collections.DictionaryEntry("E48", txtE48.Text));
                fields.Add(new System.Collections.DictionaryEntry("E49", txtE49.Text));
                fields.Add(new System.Collections.DictionaryEntry("E50", txtE50.Text));
                fields.Add(new System.Collections.DictionaryEntry("E51", txtE51.Text));
                fields.Add(new System.Collections.DictionaryEntry("E52", txtE52.Text));
                fields.Add(new System.Collections.DictionaryEntry("E53", txtE53.Text));
                fields.Add(new System.Collections.DictionaryEntry("OKNOK", cboOkNok.Text));
                fields.Add(new System.Collections.DictionaryEntry("FINISHDAY", timeFinishDay.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("PRIZEOKNOK", cboPrizeOkNok.Text));
                fields.Add(new System.Collections.DictionaryEntry("PRIZEDAY", timePrizeDay.timeDateValue));
                // Saves whatever txtCode holds, which is the key of the course level picked most
                // recently, not necessarily the deepest level.
                fields.Add(new System.Collections.DictionaryEntry("ECODE", txtCode.Text));
                string sQuery = SQLStringBuilder.GetInsertClause(Constants.TblNm.E, fields);
                // The form name, the button caption, the ID and the name are passed along with the
                // SQL. Execute returns a count that is checked next.
                int rtn = DataAccess.Execute(sQuery, this.Name,
                                             ((Control)sender).Text,
                                             txtID.Text,
                                             txtName.Text);
                // A count of zero is turned into an exception, so the message goes through
                // DisplayError and the grid is not reloaded.
                if (rtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                lbStatus.Text = rtn.ToString() + " 건의 자료가 처리되었습니다.";
                // The same environment switch appears in Load, btnNew, btnModify and
                // btnDelete. All four must pick the same loader, or a save would redraw the grid
                // with a different column layout.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                    FillHistoryEduInfoSma();
                } else {
                    FillHistoryEduInfo();
                }


                // Rows are sorted by E_ID ascending, so this selects the row with the highest
                // E_ID. If the reload returned no rows, the index becomes -1 and the resulting
                // exception is caught below.
                DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[DvHistoryEdu.Rows.Count - 1].Cells[0];
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void btnModify_Click(object sender, EventArgs e) {
            try {
                // Modify needs a current grid row because the row's E_ID is what the update
                // targets. The editors may hold other values, for example after the user changed
                // them.
                if (DvHistoryEdu.CurrentRow == null) { base.InformationMessage("수정할 데이터를 선택해주세요."); return; }
                DialogResult dr = base.ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK) return;

                ArrayList fields = new ArrayList();
                if (txtID.Text.Equals("")) fields.Add(new System.Collections.DictionaryEntry("ID", 0)); else fields.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                fields.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));
                fields.Add(new System.Collections.DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
                fields.Add(new System.Collections.DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
                fields.Add(new System.Collections.DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));
                fields.Add(new System.Collections.DictionaryEntry("EDSDAY", timeEDSDAY.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("EDEDAY", timeEDEDAY.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("EDTEACHER", txtEDTEACHER.Text));
                fields.Add(new System.Collections.DictionaryEntry("ETC", txtETC.Text));
                fields.Add(new System.Collections.DictionaryEntry("E1", txtE1.Text));
                fields.Add(new System.Collections.DictionaryEntry("E2", txtE2.Text));
                fields.Add(new System.Collections.DictionaryEntry("E3", txtE3.Text));
                fields.Add(new System.Collections.DictionaryEntry("E4", txtE4.Text));
                fields.Add(new System.Collections.DictionaryEntry("E5", txtE5.Text));
                fields.Add(new System.Collections.DictionaryEntry("E6", txtE6.Text));
                fields.Add(new System.Collections.DictionaryEntry("E7", txtE7.Text));
                fields.Add(new System.Collections.DictionaryEntry("E8", txtE8.Text));
                fields.Add(new System.Collections.DictionaryEntry("E9", txtE9.Text));
                fields.Add(new System.Collections.DictionaryEntry("E10", txtE10.Text));
                fields.Add(new System.Collections.DictionaryEntry("E11", txtE11.Text));
                fields.Add(new System.Collections.DictionaryEntry("E12", txtE12.Text));
                fields.Add(new System.Collections.DictionaryEntry("E13", txtE13.Text));
                fields.Add(new System.Collections.DictionaryEntry("E14", txtE14.Text));
                fields.Add(new System.Collections.DictionaryEntry("E15", txtE15.Text));
                fields.Add(new System.Collections.DictionaryEntry("E16", txtE16.Text));
                fields.Add(new System.Collections.DictionaryEntry("E17", txtE17.Text));
                fields.Add(new System.Collections.DictionaryEntry("E18", txtE18.Text));
                fields.Add(new System.Collections.DictionaryEntry("E19", txtE19.Text));
                fields.Add(new System.Collections.DictionaryEntry("E20", txtE20.Text));
                fields.Add(new System.Collections.DictionaryEntry("E21", txtE21.Text));
                fields.Add(new System.Collections.DictionaryEntry("E22", txtE22.Text));
                fields.Add(new System.Collections.DictionaryEntry("E23", txtE23.Text));
                fields.Add(new System.Collections.DictionaryEntry("E24", txtE24.Text));
                fields.Add(new System.Collections.DictionaryEntry("E25", txtE25.Text));
                fields.Add(new System.Collections.DictionaryEntry("E26", txtE26.Text));
                fields.Add(new System.Collections.DictionaryEntry("E27", txtE27.Text));
                fields.Add(new System.Collections.DictionaryEntry("E28", txtE28.Text));
                fields.Add(new System.Collections.DictionaryEntry("E29", txtE29.Text));
                fields.Add(new System.Collections.DictionaryEntry("E30", txtE30.Text));
                fields.Add(new System.Collections.DictionaryEntry("E31", txtE31.Text));
                fields.Add(new System.Collections.DictionaryEntry("E32", txtE32.Text));
                fields.Add(new System.Collections.DictionaryEntry("E33", txtE33.Text));
                fields.Add(new System.Collections.DictionaryEntry("E34", txtE34.Text));
                fields.Add(new System.Collections.DictionaryEntry("E35", txtE35.Text));
                fields.Add(new System.Collections.DictionaryEntry("E36", txtE36.Text));
                fields.Add(new System.Collections.DictionaryEntry("E37", txtE37.Text));
                fields.Add(new System.Collections.DictionaryEntry("E38", txtE38.Text));
                fields.Add(new System.Collections.DictionaryEntry("E39", txtE39.Text));
                fields.Add(new System.Collections.DictionaryEntry("E40", txtE40.Text));
                fields.Add(new System.Collections.DictionaryEntry("E41", txtE41.Text));
                fields.Add(new System.Collections.DictionaryEntry("E42", txtE42.Text));
                fields.Add(new System.Collections.DictionaryEntry("E43", txtE43.Text));
                fields.Add(new System.Collections.DictionaryEntry("E44", txtE44.Text));
                fields.Add(new System.Collections.DictionaryEntry("E45", txtE45.Text));
                fields.Add(new System.Collections.DictionaryEntry("E46", txtE46.Text));
                fields.Add(new System.Collections.DictionaryEntry("E47", txtE47.Text));
                fields.Add(new System.Collections.DictionaryEntry("E48", txtE48.Text));
                fields.Add(new System.Collections.DictionaryEntry("E49", txtE49.Text));
                fields.Add(new System.Collections.DictionaryEntry("E50", txtE50.Text));
                fields.Add(new System.Collections.DictionaryEntry("E51", txtE51.Text));
                fields.Add(new System.Collections.DictionaryEntry("E52", txtE52.Text));
                fields.Add(new System.Collections.DictionaryEntry("E53", txtE53.Text));
                fields.Add(new System.Collections.DictionaryEntry("OKNOK", cboOkNok.Text));
                fields.Add(new System.Collections.DictionaryEntry("FINISHDAY", timeFinishDay.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("PRIZEOKNOK", cboPrizeOkNok.Text));
                fields.Add(new System.Collections.DictionaryEntry("PRIZEDAY", timePrizeDay.timeDateValue));
                fields.Add(new System.Collections.DictionaryEntry("ECODE", txtCode.Text));

                ArrayList whereItems = new ArrayList();
                // Only the clicked row's E_ID limits the update. Every listed field, including ID
                // and NAME, is overwritten with the editor values.
                whereItems.Add(new System.Collections.DictionaryEntry("E_ID", DvHistoryEdu.CurrentRow.Cells["E_ID"].Value.ToString()));
                string sQuery = SQLStringBuilder.GetUpdateClause(Constants.TblNm.E, fields, whereItems);

                // The ID and name passed here come from the grid row, so they are the values
                // before the update.
                int rtn = DataAccess.Execute(sQuery, this.Name, ((Control)sender).Text, DvHistoryEdu.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryEdu.CurrentRow.Cells["NAME"].Value.ToString());
                lbStatus.Text = rtn.ToString() + " 건의 자료가 처리되었습니다.";

                // E_ID is read before the reload, because rebinding the grid replaces CurrentRow.
                string sID = DvHistoryEdu.CurrentRow.Cells["E_ID"].Value.ToString();

                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                    FillHistoryEduInfoSma();
                } else {
                    FillHistoryEduInfo();
                }

                // After the reload, ColumnContainsIndex with E_ID and sID gives the row index to
                // reselect, so the edited record stays selected even if its position changed.
                DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[DvHistoryEdu.ColumnContainsIndex("E_ID", sID)].Cells[0];
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            try {
                if (DvHistoryEdu.CurrentRow == null) { base.InformationMessage("삭제할 열을 선택해주세요"); return; }
                DialogResult dr = base.ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;

                ArrayList whereItems = new ArrayList();
                // E_ID is parsed as Int32 for the delete, while Modify passes it as a string.
                whereItems.Add(new System.Collections.DictionaryEntry("E_ID", Convert.ToInt32(DvHistoryEdu.CurrentRow.Cells["E_ID"].Value.ToString())));

                string sQuery = SQLStringBuilder.GetDeleteClause(Constants.TblNm.E, whereItems);
                int rtn = DataAccess.Execute(sQuery, this.Name, ((Control)sender).Text, DvHistoryEdu.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryEdu.CurrentRow.Cells["NAME"].Value.ToString());
                if (rtn == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                lbStatus.Text = rtn.ToString() + " 건의 자료가 처리되었습니다.";
                // The index is read before the reload, while CurrentRow still points to the
                // deleted record.
                int idx = DvHistoryEdu.CurrentRow.Index;

                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                    FillHistoryEduInfoSma();
                } else {
                    FillHistoryEduInfo();
                }

                // Selects the row just above the deleted one, or the first row. For example,
                // deleting index 3 of 5 rows selects index 2 of the remaining 4, and deleting
                // index 0 selects the new index 0. Column 1 is used here, not column 0 as in New
                // and Modify.
                if (DvHistoryEdu.Rows.Count != 0) DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[Math.Max(idx - 1, 0)].Cells[1];
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            try {
                // Closing raises FormClosed, which tells the MDI form to show and refresh its
                // other windows.
                base.Close();
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        ///   <summary>
        ///   세부내용 컨트롤값 CLEAR
        ///   </summary>
        private void ClearControl() {
            try {
                txtName.Text = "";
                txtID.Text = "";
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        ///   <summary>
        ///   현재교인정보에서 이름과 id를 FILL한다.
        ///   </summary>
        private void FillId() {
            // This copies the name and ID of the MDI form's current row, the same values
            // Load sets just before calling it.
            try {
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }
        /// <summary>
        /// ShowDialog
        /// </summary>
        public DialogResult ShowDialog(bool isOnePersonOnly) {
            return base.ShowDialog();
        }

        /// <summary>
        /// The setup runs when the form loads, so the window opened from the card's button and
        /// from the menu (both owned by the main window) shows the member selected there.
        /// </summary>
        private void 개인교육이수자입력_Load(object sender, EventArgs e) {
            // Setup order matters. SetMdiform must run first because the name, ID, title and
            // history load all read from _mdiForm, and the history load needs txtID to be filled.
            // An error during setup is shown, but the window still opens because this handler
            // catches it.
            try {
                SetMdiform();
                SetPermcode(); //권한별 버튼사용여부
                this.txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                this.txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                FillListBox();
                FillOX();
                FillOKNOK();
                FillId();
                // Overrides the designer's AutoSize header mode, so the header height stays fixed
                // after the wrapped labels are applied.
                DvHistoryEdu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Clears the dates the designer gave each picker, so a new entry starts with no
                // start, end or birth date.
                this.timeEDSDAY.timeDateValue = string.Empty;
                this.timeEDEDAY.timeDateValue = string.Empty;
                this.timeBirth.Value = string.Empty;

                // Not kept in a field, so the tooltip stays registered on txtCode for as long as
                // the form exists.
                ToolTip dtt = new ToolTip();
                dtt.SetToolTip(txtCode, "선택한 항목의 코드입니다.");

                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                    FillHistoryEduInfoSma();
                } else {
                    FillHistoryEduInfo();
                }


                FillTitle();

                // Focus starts on the Excel button, so no editor is active when the form opens.
                base.ActiveControl = this.btnExcel;

            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        ///   <summary>
        ///   권한에 따라 버튼 사용여부 설정
        ///   </summary>
        private void SetPermcode() {
            // Hides all three edit buttons first, so any path that does not turn one back on
            // leaves it hidden, including an exception shown by the catch.
            try {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                // An administrator gets all three buttons without any check of _permcode.
                if (Constants.Login.IS_ADMIN) {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }
                // Non-administrators need a permission string longer than 127 characters.
                // Characters 68, 69 and 70 then control Modify, New and Delete in that order. For
                // example, a 128-character string with "101" at those positions shows Modify and
                // Delete and hides New.
                if (_permcode.Length > 127) {
                    if (_permcode.Substring(68, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(69, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(70, 1).Equals("1")) btnDelete.Visible = true;
                }
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void 개인교육이수자입력_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                // On close, the MDI form shows its search result view and both personal views
                // again. It then refreshes the result grid so that edits made here appear there. A
                // missing 검색결과 entry gives a null cast result, and the exception is caught.
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");

                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        #endregion

        /// <summary>
        /// Keeps the ID in step with the name. Emptying the name empties the ID, so a later save
        /// stores ID 0 instead of a stale member.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e) {
            try {
                if (txtName.Text.Equals("")) txtID.Text = "";
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        /// <summary>
        /// Leaving the name box resolves the typed name to a member. An empty name clears the ID,
        /// and any other text is looked up by partial name.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e) {
            try {
                if (txtName.Text.Length == 0) txtID.Text = string.Empty;
                else {
                    동명이인선택 fPerSel = new 동명이인선택();
                    // The lookup gets the encryption option and key from the program's settings.
                    // It returns a DictionaryEntry whose Key becomes the ID and whose Value
                    // becomes the display name.
                    DictionaryEntry noTel = fPerSel.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                    // If the lookup finds no match, the typed name and the previous ID stay as
                    // they are, so the two can fall out of step.
                    if ((noTel.Key == null) || (noTel.Value == null)) return;
                    txtID.Text = noTel.Key.ToString();
                    txtName.Text = noTel.Value.ToString();
                }
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        /// <summary>
        /// Once a date is chosen, Tab is sent to move focus to the next control. The end date
        /// handler below does the same.
        /// </summary>
        private void timeEDSDAY_userEventHandler_DateChanged(object sender, EventArgs e) {
            try {
                SendKeys.Send("{TAB}");
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void timeEDEDAY_userEventHandler_DateChanged(object sender, EventArgs e) {
            try {
                SendKeys.Send("{TAB}");
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void ClearData() {
            try {
                this.listEDName.SelectedIndex = -1;
                this.listEDName1.SelectedIndex = -1;
                this.listEDName2.SelectedIndex = -1;
                this.txtE1.Text = string.Empty;
                this.txtE2.Text = string.Empty;
                this.txtE3.Text = string.Empty;
                this.txtE4.Text = string.Empty;
                this.txtE5.Text = string.Empty;
                this.txtE6.Text = string.Empty;
                this.txtE7.Text = string.Empty;
                this.txtE8.Text = string.Empty;
                this.txtE9.Text = string.Empty;
                this.txtE10.Text = string.Empty;
                this.txtE11.Text = string.Empty;
                this.txtE12.Text = string.Empty;
                this.txtE13.Text = string.Empty;
                this.txtE14.Text = string.Empty;
                this.txtE15.Text = string.Empty;
                this.txtE16.Text = string.Empty;
                this.txtE17.Text = string.Empty;
                this.txtE18.Text = string.Empty;
                this.txtE19.Text = string.Empty;
                this.txtE20.Text = string.Empty;
                this.txtE21.Text = string.Empty;
                this.txtE22.Text = string.Empty;
                this.txtE23.Text = string.Empty;
                this.txtE24.Text = string.Empty;
                this.txtE25.Text = string.Empty;
                this.txtE26.Text = string.Empty;
                this.txtE27.Text = string.Empty;
                this.txtE28.Text = string.Empty;
                this.txtE29.Text = string.Empty;
                this.txtE30.Text = string.Empty;
                this.txtE31.Text = string.Empty;
                this.txtE32.Text = string.Empty;
                this.txtE33.Text = string.Empty;
                this.txtE34.Text = string.Empty;
                this.txtE35.Text = string.Empty;
                this.txtE36.Text = string.Empty;
                this.txtE37.Text = string.Empty;
                this.txtE38.Text = string.Empty;
                this.txtE39.Text = string.Empty;
                this.txtE40.Text = string.Empty;
                this.txtE41.Text = string.Empty;
                this.txtE42.Text = string.Empty;
                this.txtE43.Text = string.Empty;
                this.txtE44.Text = string.Empty;
                this.txtE45.Text = string.Empty;
                this.txtE46.Text = string.Empty;
                this.txtE47.Text = string.Empty;
                this.txtE48.Text = string.Empty;
                this.txtE49.Text = string.Empty;
                this.txtE50.Text = string.Empty;
                this.txtE51.Text = string.Empty;
                this.txtE52.Text = string.Empty;
                this.txtE53.Text = string.Empty;
                this.cboOkNok.Text = string.Empty;
                this.cboOkNok.SelectedIndex = -1;
                this.timeEDSDAY.timeDateValue = string.Empty;
                this.timeEDEDAY.timeDateValue = string.Empty;
                this.txtEDTEACHER.Text = string.Empty;
                this.txtETC.Text = string.Empty;
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Each click moves one attendance box through the cycle empty, "O", "X", empty. Any other
        /// text, such as a typed "A", matches no branch and stays as it is. Cleared boxes are saved
        /// as empty strings.
        /// </summary>
        private void txtE1_Click(object sender, EventArgs e) {
            try {
                // The cast requires the sender to be a TextBox. All 53 txtE boxes send their
                // clicks through this method.
                TextBox txtSender = (TextBox)sender;
                // Trim means " O" counts as "O", and a box holding only spaces counts as empty and
                // becomes "O".
                if (txtSender.Text.Trim().Equals("")) {
                    txtSender.Text = "O";
                } else if (txtSender.Text.Trim().Equals("O")) {
                    txtSender.Text = "X";
                } else if (txtSender.Text.Trim().Equals("X")) {
                    txtSender.Text = "";
                }
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        private void txtE2_Click(object sender, EventArgs e) {
            // Each txtE handler from txtE2 to txtE53 passes its own sender on, so the cycle
            // changes the box that was clicked, not txtE1.
            txtE1_Click(sender, e);
        }

        private void txtE3_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE4_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE5_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE6_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE7_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE8_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE9_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE10_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE11_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE12_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE13_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE14_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE15_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE16_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE17_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE18_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE19_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE20_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE21_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE22_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE23_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE24_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE25_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE26_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE27_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE28_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE29_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE30_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE31_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE32_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE33_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE34_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE35_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE36_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE37_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE38_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE39_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE40_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE41_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE42_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE43_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE44_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE45_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE46_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE47_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE48_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE49_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE50_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE51_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE52_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void txtE53_Click(object sender, EventArgs e) {
            txtE1_Click(sender, e);
        }

        private void DvHistoryEdu_Click(object sender, EventArgs e) {
            try {
                // A click anywhere on the grid refreshes the editors, not only a click on a cell.
                // The guard skips the refresh when no row is current.
                if (DvHistoryEdu.CurrentRow == null) return;
                FillPanelInfo();
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void DvHistoryEdu_CellClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (DvHistoryEdu.CurrentRow == null) return;
                // A click on a cell raises this and the Click handler above. Both run the same
                // fill, which just writes the same row values again.
                FillPanelInfo();
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void btnExcel_Click(object sender, EventArgs e) {
            try {
                // An empty grid exports nothing and writes no history entry.
                if (DvHistoryEdu.Rows.Count == 0) return;
                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(DvHistoryEdu);
                // Logs the query behind the exported rows together with the user's ID, PID and
                // name from the login settings. The query is _lastQry, which is set by the most
                // recent loader.
                de.WriteHistory(this._lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            } catch (Exception err) {
                DisplayError(this.Name, err.Message, err);
            } finally { }
        }

        private void timePrizeDay_userEventHandler_DateChanged(object sender, EventArgs e) {
        }

        private void timeFinishDay_userEventHandler_DateChanged(object sender, EventArgs e) {
        }
    }
}
