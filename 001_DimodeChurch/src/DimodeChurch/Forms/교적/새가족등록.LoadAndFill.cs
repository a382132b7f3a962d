/*
 * Loads and fills the new-member registration form. On load it reads the owner window's year,
 * fills the list controls, chooses how the member ID is produced from the AUTONUM setting,
 * relabels fields from configuration and applies per-environment defaults. Selection handlers keep
 * dependent controls in step: a state change sets the registration date, may clear leader fields
 * and refreshes cboState1, while the range combos cascade so each level is refilled from the
 * levels above it. Other methods load a core-group record into the form, compute next IDs from the
 * database, and send registered IDs to the shared docked result pane.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록 : DimodeBaseSDI
    {
        /// <summary>
        /// Sends the IDs registered so far to the docked result pane kept under the key "검색결과".
        /// ShowResForm is called before each lookup of that key in _htDockingFormsNew. Any failure,
        /// including a PID that Convert.ToInt32 cannot parse, is reported through DisplayError.
        /// </summary>
        private void FillRegisterPerson()
        {
            try
            {
                var column = new ArrayList();
                column.Add("ID");

                //주일대장인 경우 따로 검색결과를 표시
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // Each registerPid entry is converted to an int through its string form before
                    // the IN condition is built. The word WHERE is then removed from that
                    // condition's text so it can sit as one entry among the others.
                    var valueIn = new ArrayList();
                    foreach (object tPid in this.registerPid)
                    {
                        valueIn.Add(new DictionaryEntry("ID", Convert.ToInt32(tPid.ToString())));
                    }

                    // The extra entries 3=3 through 6=6 are always true, so the IN condition alone
                    // decides which rows match.
                    var where = new ArrayList();
                    where.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", valueIn).Replace("WHERE","")));
                    where.Add(new DictionaryEntry("", "3=3"));
                    where.Add(new DictionaryEntry("", "4=4"));
                    where.Add(new DictionaryEntry("", "5=5"));
                    where.Add(new DictionaryEntry("", "6=6"));

                    // The count query groups the same filtered rows by STATE, giving one row per
                    // state with its count in STATECNT.
                    var sb = new System.Text.StringBuilder();
                    sb.AppendLine(@" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(@" FROM [" + Constants.TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.AND));
                    sb.AppendLine(@" GROUP BY STATE ");

                    // _lastQry is cleared first, and the state-count call receives whatever value
                    // it holds once FillPerson has run.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(where, column, SQLStringBuilder.AndOr.AND);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sb.ToString());
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    //신입성도 기존 방법
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arrayLIstRegisterPid, column, SQLStringBuilder.AndOr.OR);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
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
        /// Reads the row whose ID is HID from the member table and copies the core-group ID and
        /// name into the form, plus state, range, phone and address depending on settings. There is
        /// no catch block, so database errors reach the caller. An empty result returns without
        /// touching any control.
        /// </summary>
        private void FillCoreInfo(string HID)
        {
            DataSet dsTemp = null;

            try
            {
                var column = new ArrayList();
                column.Add("ID");
                column.Add("NAME");
                column.Add("RANGE");
                column.Add("RANGE1");
                column.Add("RANGE2");
                column.Add("RANGE3");
                column.Add("SIDO");
                column.Add("GUGUN");
                column.Add("DONG");
                column.Add("STATE1");

                // With USEENCYPTOPT empty or ALL, the street detail and phone are decrypted in the
                // query with EVNKEY. They are aliased back to BUNJI and TEL, so the reading code
                // below uses the same column names as in the PART case.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    column.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI");
                    column.Add("ZIPCODE");
                    column.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");                    
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    column.Add("BUNJI");
                    column.Add("ZIPCODE");
                    column.Add("TEL");
                }

                var where = new ArrayList();
                where.Add(new DictionaryEntry("ID", HID));

                string qry = SQLStringBuilder.GetSelectClause(column, Constants.TblNm.PTABLE, where, SQLStringBuilder.AndOr.AND);
                dsTemp = DataAccess.GetDataSet(qry);

                if (dsTemp.Tables.Count == 0) return;
                if (dsTemp.Tables[0].Rows.Count == 0) return;

                //핵심그룹정보
                txtHID.Text = dsTemp.Tables[0].Rows[0]["ID"].ToString();
                txtCore.Text = dsTemp.Tables[0].Rows[0]["NAME"].ToString();

                // Under FULLGOSPELYN, comboSTATE follows STATE1 only for 가입력; every other STATE1
                // value sets comboSTATE to S.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    cboState1.SelectedItem = dsTemp.Tables[0].Rows[0]["STATE1"].ToString();

                    if (dsTemp.Tables[0].Rows[0]["STATE1"].ToString() == "가입력")
                        comboSTATE.SelectedItem = "가입력";
                    else
                        comboSTATE.SelectedItem = "S";
                }

                // RANGEOPT is checked by substring for each token. For example, RANGETEL copies
                // the four range levels and the phone but leaves the address fields as they were.
                if (Constants.StDf.RANGEOPT.Length >= 2)
                {
                    if (Constants.StDf.RANGEOPT.Contains("RANGE"))
                    {
                        cboRange.Text = dsTemp.Tables[0].Rows[0]["RANGE"].ToString();
                        cboRange1.Text = dsTemp.Tables[0].Rows[0]["RANGE1"].ToString();
                        cboRange2.Text = dsTemp.Tables[0].Rows[0]["RANGE2"].ToString();
                        cboRange3.Text = dsTemp.Tables[0].Rows[0]["RANGE3"].ToString();
                    }

                    if (Constants.StDf.RANGEOPT.Contains("TEL"))
                    {
                        txtTel.Text = dsTemp.Tables[0].Rows[0]["TEL"].ToString();
                    }

                    if (Constants.StDf.RANGEOPT.Contains("ADDR"))
                    {
                        txtSido.Text = dsTemp.Tables[0].Rows[0]["SIDO"].ToString();
                        txtGugun.Text = dsTemp.Tables[0].Rows[0]["GUGUN"].ToString();
                        txtDong.Text = dsTemp.Tables[0].Rows[0]["DONG"].ToString();
                        txtBunji.Text = dsTemp.Tables[0].Rows[0]["BUNJI"].ToString();
                        txtZipCode.Text = dsTemp.Tables[0].Rows[0]["ZIPCODE"].ToString();
                    }
                }
            }

            finally
            {
            }
        }

        /// <summary>
        /// Clears the four date fields and fills the form's list controls. _year must already be
        /// set, because range and group lists are loaded for that year. cboRange and cboSrange
        /// receive only level 1 here; their lower levels are filled later by the selection
        /// handlers.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                timeBAPTDAY.timeDateValue = string.Empty;
                timeCVDAY.timeDateValue = String.Empty;
                timeBIRTH.timeDateValue = String.Empty;
                timeHOLYBAPTDAY.timeDateValue = string.Empty;
                    
                DefineLists.FillSexList(ref cboSex);
                DefineLists.FillRelativeList(ref comboRELTIVE);
                DefineLists.FillGroup1Type2(ref cboRange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillGroup1Type2(ref cboSrange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillRVNameList(ref comboRVNAME);
                DefineLists.FillRVNameList(ref comboSRVNAME);
                DefineLists.FillStateList(ref comboSTATE);

                // Without FULLGOSPELYN, cboState1 is not filled here;
                // comboState_SelectedIndexChanged fills it from the chosen state instead.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    DefineLists.FillStateList(ref cboState1);
                }

                DefineLists.FillState3List(ref cboState3);
                DefineLists.FillCVNameList(ref cboCvname);
                DefineLists.FillGradeList(ref cboGrade);
                DefineLists.FillRelinLawList(ref comboRELINLAW);
                DefineLists.FillOccuList(ref cboOccu);
                DefineLists.FillSolarList(ref cboSolar);
                DefineLists.FillRegmotiveList(ref cboRegmotive);
                // comboCELLATT and comboSCELLATT get the Type2 yes/no list under FULLGOSPELYN and
                // the Type1 list otherwise.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    DefineLists.FillYNType2(ref comboCELLATT);
                    DefineLists.FillYNType2(ref comboSCELLATT);
                }
                else
                {
                    DefineLists.FillYNType1(ref comboCELLATT);
                    DefineLists.FillYNType1(ref comboSCELLATT);
                }
                DefineLists.FillGroup1Type2(ref comboG, _year, Constants.StDf.TGCODEFROM, Constants.StDf.TGCODETO, "", "", "", "", 1);
                // Both year lists start on _year. FillPassiveid later reads cboYear.Text to build
                // a suggested ID.
                DefineLists.FillYears(ref cboYear);
                cboYear.SelectedItem = _year;
                DefineLists.FillYears(ref cboSchoolYear);
                cboSchoolYear.SelectedItem = _year;
                DefineLists.FillCarList(ref cboCarKind);
                DefineLists.FillCarList(ref cboCarKind1);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Used when AUTONUM is Y or empty, and writes the reserved number into txtPID. A null
        /// scalar becomes an empty string through Convert.ToString. On an error, txtPID keeps its
        /// previous text.
        /// </summary>
        private void FillNextPID()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Inserting a placeholder row makes the NEXTPID identity column advance, and
                // SCOPE_IDENTITY then returns the value this insert produced. Because the row stays in
                // the table, every call uses up one number even if the member is never saved.
                sb.AppendLine(@" INSERT INTO NEXTPID (NAME) VALUES ('0000') ");
                sb.AppendLine(@" SELECT SCOPE_IDENTITY()");

                txtPID.Text = Convert.ToString(IxveNix.Win.DataAccess.ExecuteScalar(sb.ToString(), System.Data.CommandType.Text, ""));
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
        /// Shows MAX(ID)+1 of NEXTPID without inserting, so nothing is reserved and two open forms
        /// can show the same number. On an empty table MAX is NULL, NULL+1 stays NULL, and the
        /// DBNull value prints as an empty string.
        /// </summary>
        private void GetNextPid()
        {
            try
            {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("SELECT MAX(ID)+1 FROM NEXTPID");
                string tStr = DataAccess.GetDataSet(sb.ToString()).Tables[0].Rows[0][0].ToString();
                txtPID.Text = tStr;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the next 변동일련번호 of the state-history table as text. ISNULL makes an empty table
        /// give 1. The value is only read, not reserved, and with no catch block any error goes to
        /// the caller.
        /// </summary>
        public static string GetNextFg_Change_id()
        {
            string temp = "";
            try
            {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("SELECT isnull(max(변동일련번호),0) + 1 FROM " + Constants.TblNm.P_STATE_HIS);
                temp = DataAccess.GetDataSet(sb.ToString()).Tables[0].Rows[0][0].ToString();
            }
            finally
            {
            }

            return temp;
        }

        /// <summary>
        /// Suggests the next eight-character ID, made of the year in cboYear followed by a
        /// four-digit serial; used when AUTONUM is N.
        /// </summary>
        private void FillPassiveid()
        {
            try
            {
                #region Section 4.1. - Passive ID에 Auto Numbering 될 값 구하기
                var sb = new System.Text.StringBuilder();
                // Both p and pdelete are searched, so a serial held by a deleted member is not
                // suggested again. An inner MAX with no matching ID is NULL, and ISNULL turns it
                // into 0, so a year with no IDs gives mmid = 0.
                sb.AppendLine("select max(isnull(mid,0)) mmid, substring(cast(max(isnull(mid,0)) as nvarchar), 5, 4) mmid1 ");
                sb.AppendLine("from ");
                sb.AppendLine("( ");
                // The year is compared with the first four characters of the ID, and any quote in
                // it is doubled so the SQL literal stays well formed.
                sb.AppendLine("select max(id) as mid from p where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + cboYear.Text.Replace("'", "''") + "' ");
                sb.AppendLine("union all ");
                sb.AppendLine("select max(id) as mid from pdelete where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + cboYear.Text.Replace("'", "''") + "' ");
                sb.AppendLine(") aa ");
                DataSet tDs = DataAccess.GetDataSet(sb.ToString());
                string mmid = tDs.Tables[0].Rows[0]["mmid"].ToString();
                string tStr = "";
                // With no ID for that year, numbering starts at 0001; for example, year 2025 gives
                // 20250001.
                if (mmid.Equals("0"))
                {
                    txtPID.Text = cboYear.Text + "0001";
                }
                else
                {
                    // Otherwise the last four digits are incremented and zero-padded. A maximum of
                    // 20250017 gives mmid1 0017, then 18, then 0018, so the result is 20250018. A
                    // serial of 9999 pads to 10000, which makes the text nine characters long.
                    tStr = string.Format("{0:D4}", int.Parse(tDs.Tables[0].Rows[0]["mmid1"].ToString()) + 1);
                    txtPID.Text = cboYear.Text + tStr;
                }
                #endregion

                // 특정 환경의 경우 년도 선택과 번호를 숨긴다.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    // For one specific C_ENV value, the year choice is hidden and the suggestion
                    // computed above is discarded, leaving txtPID empty.
                    lblYear.Visible = false;
                    cboYear.Visible = false;
                    txtPID.Text = string.Empty;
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
        /// The load steps run in a fixed order: FillComboBox needs _year, and FillPassiveid reads
        /// cboYear after FillComboBox has selected _year there. Any exception, such as a cast
        /// failure when Owner is not an MDIForm, goes to DisplayError and skips the rest of the
        /// setup.
        /// </summary>
        private void 새가족등록_Load(Object sender, System.EventArgs e)
        {
            try
            {
                // MDI 메뉴 세팅
                this.SetMdiform();

                _year = ((MDIForm)Owner).cboYear.Text;
                FillComboBox();

                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // Once cboState1 holds 가입력, comboState_SelectedIndexChanged stops copying the
                    // main state into it under FULLGOSPELYN.
                    comboSTATE.SelectedItem = "가입력";
                    cboState1.SelectedItem = "가입력";
                    dimodeLabel1.Text = "성도등급";
                    dimodeLabel5.Visible = true;
                    timeREGDAY1.Visible = true;
                    dimodeLabel37.Visible = true;
                    timeHOLYBAPTDAY.Visible = true;
                }

                //설정값에 따라

                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    // ID 채번 자동관리 신 DB ADD
                    FillNextPID();
                    // AUTONUM Y or empty reserves a number through FillNextPID on every load and
                    // hides the year choice, which only the manual-numbering branch uses.
                    lblYear.Visible = false;
                    cboYear.Visible = false;
                    // 자동번호 부여일 경우 폼 조정
                    panel1.Location = new Point(9, -20);
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    // 사용자 입력일 경우 Text 변경 가능
                    txtPID.ReadOnly = false;
                    // AUTONUM N makes the ID editable, limits typing to 8 characters and pre-fills
                    // the suggestion from FillPassiveid.
                    txtPID.Enabled = true;
                    txtPID.MaxLength = 8;
                    FillPassiveid();
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    // AUTONUM Z leaves the ID empty for the user to type, marks the box in khaki
                    // and later gives it focus. Any other AUTONUM value matches no branch, so
                    // txtPID keeps its designer settings.
                    txtPID.BackColor = Color.Khaki;
                    lblYear.Visible = false;
                    cboYear.Visible = false;
                    txtPID.ReadOnly = false;
                    txtPID.Enabled = true;
                    //자동번호 부여일 경우 폼 조정
                    panel1.Location = new Point(9, -20);
                }


                #region [구역 이름 세팅]
                // Both range labels come from TRANGE2NAME, and the sub-range label has 부 in front
                // of it.
                lblRangeName.Text = Constants.StDf.TRANGE2NAME;
                lblSRangeName.Text = "부" + Constants.StDf.TRANGE2NAME;
                #endregion

                #region [실행시점에 환경설정에서 항목이름 가져와서 적용/기본값은 초기화 안한 항목들] 
                lblGName.Text = Constants.StDf.TG;
                lblBAPTDAY.Text = Constants.StDf.TBAPTNAME + "일";
                lblBAPTCHURCH.Text = Constants.StDf.TBAPTNAME + "교회";

                lblnewFREE1.Text = Constants.StDf.TFREE1;
                lblnewFREE2.Text = Constants.StDf.TFREE2;
                lblnewFREE3.Text = Constants.StDf.TFREE3;
                lblnewFREE4.Text = Constants.StDf.TFREE4;
                lblnewFREE5.Text = Constants.StDf.TFREE5;
                lblnewFREE6.Text = Constants.StDf.TFREE6;
                lblnewFREE7.Text = Constants.StDf.TFREE7;
                lblnewFREE8.Text = Constants.StDf.TFREE8;
                lblnewFREE9.Text = Constants.StDf.TFREE9;
                lblnewFREE10.Text = Constants.StDf.TFREE10;
                lblnewFREE11.Text = Constants.StDf.TFREE11;
                lblnewFREE12.Text = Constants.StDf.TFREE12;
                #endregion
                // The status and first-input dates start at today's local date in yyyy-MM-dd form;
                // the quoted hyphens are literal text.
                timeSTATEDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                timeFIRSTINPUTDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                GetReistryInformation();
                txtBunji._noEnter = true;
                #region [다섯개의 리더이름과 부리더 이름 세팅]
                lblTleader1Name.Text = Constants.StDf.TLEADER1NAME;
                lblTleader2Name.Text = Constants.StDf.TLEADER2NAME;
                lblTleader3Name.Text = Constants.StDf.TLEADER3NAME;
                dimodeLabel21.Text = Constants.StDf.TSCHOOLNAME + "/" + Constants.StDf.TYOUTHNAME + Environment.NewLine + " 년도";
                lblStca.Text = Constants.StDf.TSCHOOLNAME;
                lblYouth.Text = Constants.StDf.TYOUTHNAME;
                #endregion

                #region [Client 별 Customize]

                // A few C_ENV values preset their own default selections in the relation, state,
                // cboCvname and cboSolar combos.
                if (Constants.StDf.C_ENV.Equals("lampv6"))
                {
                    comboRELTIVE.SelectedItem = "본인";
                    comboSTATE.SelectedItem = "새가족";
                }

                if (Constants.StDf.C_ENV.Equals("cs_manna"))
                    cboCvname.SelectedItem = "성도";

                if (Constants.StDf.C_ENV.Equals("nsgrace"))
                {
                    cboSolar.SelectedItem = "양";
                }

                #endregion

                //2010.05.15 - Version Down
                if (Constants.StDf.F1000YN.Equals("Y"))
                {
                    // When F1000YN is on and the member count exceeds 1001, a notice is shown, the
                    // three save buttons are hidden and Close is called. Close does not leave this
                    // handler, so the focus and scripting lines below still run.
                    decimal tCnt = PTable.Get1000Count();
                    if (tCnt > 1001)// 1001명 가능
                    {
                        var msg = new System.Text.StringBuilder();
                        msg.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        msg.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        msg.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        msg.AppendLine("");
                        msg.AppendLine("(주)예시정보 02-000-0000 ");
                        msg.AppendLine("http://www.vendor.example");

                        MessageBox.Show(msg.ToString());
                        btnSaveAndContinue.Visible = false;
                        btnSaveAndClose.Visible = false;
                        btnFamilySaveAndContinue.Visible = false;
                        this.Close();
                    }
                }
                // Initial focus follows AUTONUM: the ID box for Z, the name box for Y, empty or N,
                // and no change for any other value.
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    this.ActiveControl = txtName;
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    this.ActiveControl = txtName;
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    this.ActiveControl = txtPID;
                }
                webBrowser1.ObjectForScripting = true;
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
        /// Keeps the registration date, leader fields and cboState1 in line with the chosen state.
        /// A cleared selection empties the registration date and returns before any other step.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboSTATE.SelectedIndex == -1)
                {
                    timeREGDAY.timeDateValue = string.Empty;
                    return;
                }
                // For these states the registration date comes from the server date: the next
                // Sunday for two C_ENV values, left blank for a third, and the last Sunday
                // otherwise. Any other state clears the date.
                if((comboSTATE.Text.Equals("교인")
                    || comboSTATE.Text.Equals("새가족")
                    || comboSTATE.Text.Equals("새신자")
                    || comboSTATE.Text.Equals("서둔출석성도")
                    || comboSTATE.Text.Equals("원입교인")
                    || comboSTATE.Text.Equals("본교회"))
                    || comboSTATE.Text.Equals("본교인"))
                {
                    //등록일
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("saemoonan") || Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        timeREGDAY.timeDateValue = DimodeDate.GetNextSunday(DimodeDate.GetServerYearMonthDay10());
                    }
                    else if (Constants.StDf.C_ENV.Trim().ToLower().Equals("gsvc"))
                    {
                        timeREGDAY.timeDateValue = string.Empty;
                    }
                    else
                    {
                        timeREGDAY.timeDateValue = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());
                    }
                }
                else
                {
                    timeREGDAY.timeDateValue = string.Empty;
                }

                #region [리더 초기화]
                // With LEADERCONTINUEOPT N, leader names and IDs are kept only for 교인, 새가족 and
                // 새신자. They are cleared for every other state, including the other states that
                // received a registration date above.
                if (Constants.StDf.LEADERCONTINUEOPT.Equals("N"))
                {
                    if (comboSTATE.Text.Equals("교인")
                        || comboSTATE.Text.Equals("새가족")
                        || comboSTATE.Text.Equals("새신자"))
                    {

                    }
                    else
                    {
                        txtLeader.Text = String.Empty;
                        txtLEADERID.Text = String.Empty;
                        txtLeader1.Text = String.Empty;
                        txtLEADER1ID.Text = String.Empty;
                        txtLeader2.Text = String.Empty;
                        txtLEADER2ID.Text = String.Empty;
                    }
                }
                #endregion

                // Under FULLGOSPELYN, cboState1 copies the main state unless it already holds 가입력.
                // Otherwise its list is rebuilt for the selected state; the early return above
                // ensures SelectedItem is not null here.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    //자동으로 붙여주기
                    if (cboState1.Text != "가입력")
                        cboState1.Text = comboSTATE.Text;
                }
                else
                {
                    // 2)성도구분 목록 표시
                    cboState1.SelectedIndex = -1;
                    DefineLists.FillState1List(ref cboState1, comboSTATE.SelectedItem.ToString());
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
        /// 신등록 관련 리스트 바인딩
        /// </summary>
        private void comboAreaLv1_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            try
            {
                // While chkRange2 is checked the top-down cascade is off, and
                // cboRange2_SelectedIndexChanged fills the upper levels instead.
                if (chkRange2.Checked) return;
                if (cboRange.SelectedIndex == -1) return;

                // The child's selection is cleared before its list is reloaded as level 2 under
                // the chosen cboRange text. These handlers return on index -1, so the clearing
                // does not reload any level below the child.
                cboRange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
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
        /// 부 구역 관련 리스트 바인딩
        /// </summary>
        private void comboSubAreaLv1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The sub-range cascade mirrors the main one, driven by chkSrange2 and the
                // cboSrange combos.
                if (chkSrange2.Checked) return;
                if (cboSrange.SelectedIndex == -1) return;

                cboSrange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboSrange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, "", "", "", 2);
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
        /// 신등록 관련 리스트 바인딩
        /// </summary>
        private void comboAreaLv2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (chkRange2.Checked) return;
                if (cboRange1.SelectedIndex == -1) return;

                // Level 3 is filtered by both parent texts, cboRange and cboRange1, after the
                // current level-3 selection is cleared.
                cboRange2.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange2, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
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
        /// 신등록 관련 리스트 바인딩
        /// </summary>
        private void cboRange2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // With chkRange2 checked the direction reverses: the chosen cboRange2 value is
                // used to refill cboRange and cboRange1 through the SECTION1 and SECTION2 lookups,
                // instead of filling cboRange3.
                if (chkRange2.Checked)
                {
                    DefineLists.FillGroup1Type22(ref cboRange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboRange2.Text, "", 3, "SECTION1");
                    DefineLists.FillGroup1Type22(ref cboRange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboRange2.Text, "", 3, "SECTION2");
                }
                else
                {
                    if (cboRange2.SelectedIndex == -1) return;

                    // Otherwise level 4 is loaded under all three parent texts, after the current
                    // level-4 selection is cleared.
                    cboRange3.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboRange3, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text
                            , cboRange2.Text, "", 4);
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
        /// 부 구역 관련 리스트 바인딩
        /// </summary>
        private void comboSubAreaLv2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (chkSrange2.Checked) return;
                if (cboSrange1.SelectedIndex == -1) return;

                // Level 3 of the sub-range is filtered by cboSrange and cboSrange1, following the
                // same clear-then-reload order.
                cboSrange2.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboSrange2, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, "", "", 3);
            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
