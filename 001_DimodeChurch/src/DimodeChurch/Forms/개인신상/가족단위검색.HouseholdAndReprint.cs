/*
 * Keeps household records consistent and handles the side actions of the family search form. It
 * re-points the household-head id stored on detail rows to each person's current HID, reprints or
 * un-voids receipt records picked in gibigumDataGridView, fills the household member checklist,
 * and sends family or personal records to a report form. Both search buttons call SetChangeHid
 * before SearchConData runs. btnDeleteCancel_Click clears the ETC mark that btnRePrint_Click
 * checks before it allows a reprint. dimodeButton2_Click needs InitPrintData and SetPrintDataFast
 * to fill _printData first, and the report form it opens can close this form through
 * CallBackGetCode.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Structs;
using IxveNix.Win.DimodeUtils;
using IxveNix.Common;


namespace DimodeChurch.Forms.개인신상
{
    public partial class 가족단위검색 : DimodeBaseSDI
    {


        #region Form1 001 Group Control EVENT
        #region Form1 버튼 클릭시 그룹핑 이벤트 CODE, btn = 버튼 이름 입력 ex) btnAddCode1
        //PersBtnClick계열 실행함수
        public void btnModifyP_Click(object sender, System.EventArgs e)
        {
            // Sets the household-head id on every detail row in tables iodetail1d through
            // iodetail20d to the current HID of the person the row points to. Each UPDATE joins on
            // iopersid = p.id and touches only rows whose iopershid, with NULL read as 0, differs
            // from p.hid, so a second run changes nothing. The statements run one at a time; if
            // one throws, the catch shows the error and the tables after it are not updated.
            try
            {
                string strQuery = string.Empty;

                // For example, a row with iopersid 7 and iopershid NULL, whose person in p has hid
                // 3, compares 0 with 3 and is set to 3, while a row already at 3 is skipped. Rows
                // whose iopersid has no match in p drop out of the inner join and keep their
                // value.
                strQuery = "update iodetail1d set iopershid=hid from	iodetail1d inner	join p	on iodetail1d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                int rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail2d set iopershid=hid from	iodetail2d inner	join p	on iodetail2d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail3d set iopershid=hid from	iodetail3d inner	join p	on iodetail3d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail4d set iopershid=hid from	iodetail4d inner	join p	on iodetail4d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail5d set iopershid=hid from	iodetail5d inner	join p	on iodetail5d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail6d set iopershid=hid from	iodetail6d inner	join p	on iodetail6d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail7d set iopershid=hid from	iodetail7d inner	join p	on iodetail7d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail8d set iopershid=hid from	iodetail8d inner	join p	on iodetail8d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail9d set iopershid=hid from	iodetail9d inner	join p	on iodetail9d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail10d set iopershid=hid from	iodetail10d inner	join p	on iodetail10d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail11d set iopershid=hid from	iodetail11d inner	join p	on iodetail11d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail12d set iopershid=hid from	iodetail12d inner	join p	on iodetail12d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail13d set iopershid=hid from	iodetail13d inner	join p	on iodetail13d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail14d set iopershid=hid from	iodetail14d inner	join p	on iodetail14d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail15d set iopershid=hid from	iodetail15d inner	join p	on iodetail15d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail16d set iopershid=hid from	iodetail16d inner	join p	on iodetail16d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail17d set iopershid=hid from	iodetail17d inner	join p	on iodetail17d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail18d set iopershid=hid from	iodetail18d inner	join p	on iodetail18d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail19d set iopershid=hid from	iodetail19d inner	join p	on iodetail19d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");
                strQuery = "update iodetail20d set iopershid=hid from	iodetail20d inner	join p	on iodetail20d.iopersid = p.id Where isnull(iopershid,0) <> hid";
                rtn = DataAccess.Execute(strQuery, this.Name, "세대주변경");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion

        public static void SetChangeAllHild()
        {
            string strQuery = string.Empty;
             
        }
        // 가족도 아닌 사람인데 헌금 세대주가 아닌 사람들 다 확인
        public static void SetChangeHid(string id, string hid)
        {
            string strQuery = string.Empty;

            // Moves iodetail1d rows still filed under the given household head (iopershid equal to
            // hid) to the HID their person now has in p, so rows follow a member who has moved to
            // another household. An empty or "0" hid ends the call, as does one that does not
            // parse as a long after trimming. Only iodetail1d is updated, and the call is static,
            // so it passes the form name as a literal.
            if (hid.Equals("0") || hid.Equals(""))
            {
                return;
            }

            long hidValue;
            if (!long.TryParse(hid.Trim(), out hidValue))
            {
                return;
            }

            // With hid "12", a row whose iopershid is 12 and whose person now has p.hid 30 becomes
            // 30, while rows whose person still has hid 12 fail the <> test and stay. The SQL is
            // built from the parsed long, not the raw text.
            strQuery = "update iodetail1d set iopershid=hid from	iodetail1d inner	join p	on iodetail1d.iopersid = p.id Where isnull(iopershid,0) <> hid and iodetail1d.iopershid = " + hidValue;
            int rtn = DataAccess.Execute(strQuery, "가족단위검색", "세대주변경");
        }
        
        /// <summary>
        /// Reads the encrypted PERSNALIDENC column for one ID from the JUMINLIST table and decrypts
        /// it inside the database through ftnGetDecryptNData with Constants.EVNKEY. It returns the
        /// first column of the first row through Code.GetFd, or an empty string when no row
        /// matches. The finally block is empty, so any exception from the query reaches the caller
        /// instead of being shown here.
        /// </summary>
        private string GetDecrptPersnalid(string targetid)
        {
            string retVal = string.Empty;
            try
            {
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.Append(" SELECT [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', PERSNALIDENC)");
                sbQuery.Append(" FROM " + IxveNix.Win.Constants.TblNm.JUMINLIST);
                // A null targetid is treated as empty, and each single quote is doubled so the
                // value stays inside the SQL string literal; ab'c becomes ab''c.
                sbQuery.Append(" WHERE [ID] = '" + (targetid ?? string.Empty).Replace("'", "''") + "'");

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    retVal = IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            { /* nothing */ }

            return retVal;
        }
        
        /// <summary>
        /// Looks up the decrypted personal id on a GIBUGUM record for the id in txtId. Text that
        /// does not parse as a long ends the call before any query runs.
        /// </summary>
        private void GetJuminNumber()
        {
            try
            {
                ArrayList jumins = new ArrayList();
                ArrayList juminnumbers = new ArrayList();
                StringBuilder sbQuery = new StringBuilder();

                long gibId;
                if (!long.TryParse(txtId.Text.Trim(), out gibId))
                {
                    return;
                }

                sbQuery.Append(" select TOP 1 [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', PERSNALIDENC)  ");
                sbQuery.Append(" FROM GIBUGUM WHERE GIBID = " + gibId);
                sbQuery.Append(" AND PERSNALIDENC IS NOT NULL ");
                // TOP 1 with ORDER BY U DESC picks the row with the highest U among those whose
                // PERSNALIDENC is not NULL, so a newer row missing the value is passed over for an
                // older one that has it.
                sbQuery.Append(" ORDER BY U DESC ");

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
          }

        #region Form Event

        /// <summary>
        /// Stores the year shown in comboYear in the registry profile under SUBSCRIPTIONSEARCH /
        /// YEAR when the form closes.
        /// </summary>
        private void 가족단위검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("SUBSCRIPTIONSEARCH", "YEAR", comboYear.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region Radio Event
        private void radioPerson_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // In person mode the partner box is forced off and locked. Leaving person mode
                // only re-enables it, so it stays unchecked until the user ticks it again.
                if (radioPerson.Checked)
                {
                    chkPartner.Checked = false;
                    chkPartner.Enabled = false;
                }
                else
                {
                    chkPartner.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// SetChangeHid runs first, so iodetail1d rows still filed under this household head are
        /// re-pointed before SearchConData runs. This button passes an empty string;
        /// btnConSearch1_Click passes "추모관".
        /// </summary>
        private void btnConSearch_Click(object sender, EventArgs e)
        {
            // 세대주 변경 혹시나 도반을 하자... ㅋㅋ 때문에 넣기로함.
            SetChangeHid(txtId.Text, txtHid.Text);

            SearchConData("");
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // The history form is shown modelessly, so this form stays usable while it is open.
            DimodeChurch.Forms.검색.기부금증명서이력 childForm = new Forms.검색.기부금증명서이력();
            childForm.Show();
        }

        #region Form Interface
        /// <summary>
        /// Handles the report form's FormSendEvent wired in dimodeButton2_Click. The code and cont
        /// values are ignored, and this form closes only when close is true.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close) this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }
      
        #endregion
     
        #region BtnClick

        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Three guards run in order: the grid must have rows, a row must be current, and
                // that row's ETC text must not contain "폐기". btnDeleteCancel_Click clears ETC,
                // which removes the last block.
                if (gibigumDataGridView.RowCount < 1)
                {
                    InformationMessage("검색한 내용이 없습니다.");
                    return;
                }

                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("재발행할 내용을 선택해주세요.");
                    return;
                }

                if (gibigumDataGridView.CurrentRow.Cells["ETC"].Value.ToString().Contains("폐기"))
                {
                    InformationMessage("폐기된 내역은 재발행할 수 없습니다.");
                    return;
                }

                // Each cell read calls Value.ToString(), so a null cell throws and the catch shows
                // the error. MONEY and GIBID pass through Code.GetZero before they are converted
                // to numbers.
                string strU = gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString();
                string strYear = gibigumDataGridView.CurrentRow.Cells["YEAR"].Value.ToString();
                string strReceit = gibigumDataGridView.CurrentRow.Cells["RECEIT"].Value.ToString();
                string strRange1 = gibigumDataGridView.CurrentRow.Cells["RANGE1"].Value.ToString();
                string strRange2 = gibigumDataGridView.CurrentRow.Cells["RANGE2"].Value.ToString();
                string strGibName = gibigumDataGridView.CurrentRow.Cells["GIBNAME"].Value.ToString();
                string strAddr = gibigumDataGridView.CurrentRow.Cells["ADDR"].Value.ToString();
                string strIsCompany = gibigumDataGridView.CurrentRow.Cells["IS_COMPANY"].Value.ToString();
                string strGold = gibigumDataGridView.CurrentRow.Cells["gold"].Value.ToString();
                string strGoldPum = gibigumDataGridView.CurrentRow.Cells["goldpum"].Value.ToString();
                string strGoldNum = gibigumDataGridView.CurrentRow.Cells["goldnum"].Value.ToString();
                string strGoldDan = gibigumDataGridView.CurrentRow.Cells["golddan"].Value.ToString();
                decimal money = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(gibigumDataGridView.CurrentRow.Cells["MONEY"].Value.ToString()));
                int gibId = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(gibigumDataGridView.CurrentRow.Cells["GIBID"].Value.ToString()));

                // RECEIT must split on "-" into exactly two parts. "24-0042" gives gibYear "24"
                // and gibNo "0042", while "240042" or "24-00-42" leaves both empty and is rejected
                // below.
                string[] receitParts = IxveNix.Common.Util.Split(strReceit.Trim(), "-");
                string gibYear = "";
                string gibNo = "";

                if (receitParts.Length == 2)
                {
                    gibYear = receitParts[0];
                    gibNo = receitParts[1];
                }

                if (gibYear.Equals("") || gibNo.Equals(""))
                {
                    InformationMessage("기부금발급대장의 발급번호 정보가 정확하지 않아 재발행할 수 없습니다.");
                    return;
                }

                // Every value is assigned to the reprint form's fields before Show, and that form
                // opens modelessly.
                DimodeChurch.Forms.인쇄.기부금다시인쇄 reprint = new DimodeChurch.Forms.인쇄.기부금다시인쇄();
                reprint._year = strYear;
                reprint._startDay = strRange1;
                reprint._endDay = strRange2;
                reprint._name = strGibName;
                reprint._orgMoney = money;
                reprint._addr = strAddr;
                reprint._is_company = strIsCompany;
                reprint._gold = strGold;
                reprint._goldstringdan = strGoldDan;
                reprint._goldstringnum = strGoldNum;
                reprint._goldstringpum = strGoldPum;
                reprint._id = gibId;
                reprint._gibYear = gibYear;
                reprint._gibNo = gibNo;
                reprint._u = strU;
                reprint.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        
        /// <summary>
        /// Fills the cboState3 checklist with every member of the household in txtHid, taken from
        /// both P and PDELETE, then checks every entry so the whole household starts out selected.
        /// </summary>
        private void SearchFamList()
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();

                long hidValue;
                if (!long.TryParse(txtHid.Text.Trim(), out hidValue))
                {
                    return;
                }

                //대상자 SELECT

                sbQuery.AppendLine(" SELECT * FROM ");
                sbQuery.AppendLine(" (");
                // HID <> 0 makes a hid of 0 match nobody: txtHid "0" parses but returns no rows,
                // which leaves the list cleared and empty. UNION ALL keeps a person who appears in
                // both tables twice.
                sbQuery.AppendLine(" SELECT ID, NAME, RELATIVE, RELAORD, BIRTH  FROM P WHERE HID <> 0 AND HID = " + hidValue);
                sbQuery.AppendLine("       UNION ALL ");
                sbQuery.AppendLine(" SELECT ID, NAME, RELATIVE, RELAORD, BIRTH  FROM PDELETE WHERE HID <> 0 AND HID = " + hidValue);
                sbQuery.AppendLine(" ) AA ");
                // Rows are ordered by RELAORD, then BIRTH. Each entry shows as NAME(RELATIVE),
                // with ID as the other half of its DictionaryEntryPair.
                sbQuery.AppendLine(" ORDER BY RELAORD, BIRTH ");
                
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                cboState3.Items.Clear();

                foreach (DataRow rows in ds.Tables[0].Rows)
                {
                    cboState3.Items.Add(new DictionaryEntryPair(rows["ID"].ToString(), rows["NAME"].ToString() + "(" + rows["RELATIVE"].ToString() + ")"));
                }

                for (int ii = 0; ii < cboState3.Items.Count; ii++)
                {
                    cboState3.SetItemChecked(ii, true);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes both parts of each checked cboState3 entry to the console and skips unchecked
        /// entries.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            for (int ii = 0; ii < cboState3.Items.Count; ii++)
            {
                bool isCheck = cboState3.GetItemChecked(ii);

                if (isCheck)
                {
                    Console.WriteLine(((DictionaryEntryPair)cboState3.Items[ii]).Value);
                    Console.WriteLine(((DictionaryEntryPair)cboState3.Items[ii]).Key);
                }
            }
        }

        /// <summary>
        /// SearchData runs every time the checklist drop-down closes, even when no check has
        /// changed.
        /// </summary>
        private void cboState3_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                SearchData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }



        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // When IxveNix.Win.Constants.USEFASTREPORT is false, the click does nothing.
                // InitPrintData must run before SetPrintDataFast, and both must run before
                // _printData is handed to the report.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    InitPrintData();
                    SetPrintDataFast();

                    DimodeChurch.Forms.공통.새레포트출력 newprint = new DimodeChurch.Forms.공통.새레포트출력();
                    newprint.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                    newprint._title = "가족 단위 헌금 기록";
                    // Start and end are compared as text. If they are equal the span shows one
                    // date; otherwise both dates are joined by " ~ ".
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                        newprint._span =DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    else
                        newprint._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());

                    newprint._reportName = "famdetail.frx";

                    newprint._dataTable = _printData;
                    // 인쇄 여부 선택
                    newprint._printMode = false;


                    newprint._tPName = txtName.Text;
                    newprint._tPJumin =  txtPersnalid.Text;
                    newprint._tPAddr = txtAddr.Text;

                    newprint._tPOffiec = txtOffname.Text;


                    // The total follows the radio: the family total in family mode, otherwise the
                    // person total. Commas are stripped before conversion, so "1,250,000" becomes
                    // 1250000, and an empty box throws a FormatException that the catch shows.
                    if (radioFamily.Checked)
                    {
                        newprint._tPMoney = Convert.ToDecimal(txtFamilyTotal.Text.Replace(",", ""));
                    }
                    else
                    {
                        newprint._tPMoney = Convert.ToDecimal(txtPersonTotal.Text.Replace(",", ""));
                    }
                    
                    newprint.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Rebuilds _subDataTable from the grid that matches the selected radio. It uses the column
        /// layout of the result from PTable.GetSampleCashIodetail1d.
        /// </summary>
        private void SetSubData()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleCashIodetail1d());

                DataTable dt = ds.Tables[0];

                // Clone copies only the schema, so _subDataTable starts empty on every call. If
                // neither radio is checked, it stays empty.
                _subDataTable = dt.Clone();

                int count = 1;

                if (radioFamily.Checked)
                {
                    foreach (DataGridViewRow row in familyDataGridView.Rows)
                    {
                        DataRow dr = _subDataTable.NewRow();
                        // U and ORD both take the running count starting at 1, so the third grid
                        // row gets U 3 and ORD 3. IO is fixed at 1, and numeric cells go through
                        // Code.GetZero.
                        dr["U"] = count;
                        dr["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["CODE"].Value.ToString());
                        dr["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        dr["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                        dr["IO"] = 1;
                        dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                        dr["MONEY"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["MONEY"].Value.ToString());
                        dr["ETC"] = row.Cells["ETC"].Value.ToString();
                        dr["IOPERSID"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["IOPERSID"].Value.ToString());
                        dr["IOPERSHID"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["IOPERSHID"].Value.ToString());
                        dr["ORD"] = count;
                        _subDataTable.Rows.Add(dr);

                        count++;
                    }
                }
                else if (radioPerson.Checked)
                {
                    // Same copy as the family branch, but it reads personDataGridView.
                    foreach (DataGridViewRow row in personDataGridView.Rows)
                    {
                        DataRow dr = _subDataTable.NewRow();
                        dr["U"] = count;
                        dr["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["CODE"].Value.ToString());
                        dr["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        dr["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                        dr["IO"] = 1;
                        dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                        dr["MONEY"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["MONEY"].Value.ToString());
                        dr["ETC"] = row.Cells["ETC"].Value.ToString();
                        dr["IOPERSID"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["IOPERSID"].Value.ToString());
                        dr["IOPERSHID"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["IOPERSHID"].Value.ToString());
                        dr["ORD"] = count;
                        _subDataTable.Rows.Add(dr);

                        count++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }


        private void chkBirth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the box fills txtPersnalid from the person's birth value through
                // GetPerson; unchecking clears it.
                if (chkBirth.Checked)
                {
                    GetPerson();
                }
                else
                {
                    txtPersnalid.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills txtPersnalid from the BIRTH value of the person in txtId. Nothing changes when
        /// txtId is blank or when PTable.GetPinfoByid does not return exactly one row.
        /// </summary>
        void GetPerson()
        {
            try
            {
                if (chkBirth.Checked)
                {
                    if (!txtId.Text.Trim().Equals(""))
                    {
                        DataTable dtP = new DataTable();
                        dtP = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtId.Text.Trim());
                        
                        if (dtP.Rows.Count == 1)
                        {
                            string strBirthval = dtP.Rows[0]["BIRTH"].ToString().Replace("-", "");
                            string strSolar = dtP.Rows[0]["SOLAR"].ToString(); //양음력 체크

                            // Dashes are removed first, and the value must then be 8 characters
                            // long. Substring(2, 6) drops the first two and a "-" is added, so
                            // 12345678 becomes "345678-". Any other length leaves txtPersnalid as
                            // it was.
                            if (strBirthval.Length == 8)
                            {
                                txtPersnalid.Text = strBirthval.Substring(2, 6) + "-";

                            }

                        }
                    }
                }
                else
                {
                    txtPersnalid.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// After confirmation, clears the ETC column of the row in _tableName whose U matches the
        /// current grid row. This removes the "폐기" mark that btnRePrint_Click refuses. It then
        /// reports the affected count and reloads the grid through FillGibugum.
        /// </summary>
        private void btnDeleteCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.RowCount < 1)
                {
                    InformationMessage("검색한 내용이 없습니다.");
                    return;
                }

                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기 취소할 내용을 선택해주세요");
                    return;
                }
                DialogResult MsgRtn;
                MsgRtn = ConfirmMessage("정말 폐기 취소하시겠습니까?");

                // Any answer other than OK ends the click without an update.
                if (MsgRtn != DialogResult.OK) return;


                string strQuery = string.Empty;
                ArrayList upPara = new ArrayList();
                ArrayList conPara = new ArrayList();

                upPara.Add(new DictionaryEntry("ETC", ""));
                conPara.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));


                // upPara sets ETC to an empty string, and conPara holds the current row's U. Both
                // lists go to SQLStringBuilder.GetUpdateClause with AND.
                strQuery = SQLStringBuilder.GetUpdateClause(_tableName, upPara, conPara, SQLStringBuilder.AndOr.AND);
                int rtn = DataAccess.Execute(strQuery, this.Name, "폐기");



                // The count comes straight from Execute, so 0 means no row with that U was
                // updated.
                InformationMessage(rtn.ToString() + "건을 처리하였습니다.");
                FillGibugum();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same steps as btnConSearch_Click, but it passes "추모관" to SearchConData instead of an
        /// empty string.
        /// </summary>
        private void btnConSearch1_Click(object sender, EventArgs e)
        {
            // 세대주 변경 혹시나 도반을 하자... ㅋㅋ 때문에 넣기로함.
            SetChangeHid(txtId.Text, txtHid.Text);

            SearchConData("추모관");
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, meaning Dispose was
        /// called rather than a finalizer, then passes the call on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
