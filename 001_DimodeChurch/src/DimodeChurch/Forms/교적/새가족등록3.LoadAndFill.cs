/*
 * Prepares and runs a new-member registration form: it fills its dropdowns, proposes a member ID,
 * cascades dependent dropdowns as the user picks values, and copies a household head's details
 * into the form. The Load handler fixes the order of steps. It first takes _year from the owning
 * MDI form, then fills the lists with that year, then proposes an ID according to AUTONUM, then
 * sets labels and defaults from the Constants.StDf settings. FillRegisterPerson sends the persons
 * just registered to the shared "검색결과" result form held by _mdiForm. The area handlers form a
 * top-down chain of dropdowns, which chkRange2 and chkSrange2 turn upside down.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using System.Drawing;
using System.Security.Permissions;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록3 : DimodeBaseSDI
    {
    #region Private methods

        /// <summary>
        /// Shows the persons collected in registerPid or arrayLIstRegisterPid in the docked result
        /// form. Both branches ask only for the ID column. Any exception, such as a pid that is not
        /// an integer, is caught and shown through DisplayError.
        /// </summary>
        private void FillRegisterPerson()
        {
            try
            {
                ArrayList _alTitleInfo = new ArrayList();
                _alTitleInfo.Add("ID");

                // When MAINNEWSTATESHOW is "Y", the result form also receives a per-state count
                // query built from the same conditions as the person list. Any other value takes
                // the plain OR path below.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alValues = new ArrayList();
                    foreach (object pid in this.registerPid)
                    {
                        // Each pid is parsed as an integer, so a pid such as "12a" throws here
                        // before any query is built.
                        alValues.Add(new DictionaryEntry("ID", Convert.ToInt32(pid.ToString())));
                    }
                    ArrayList _alCondition = new ArrayList();
                    // GetInCondition builds an IN clause over the IDs. Its "WHERE" is removed
                    // because GetWhere adds its own WHERE when it joins the list with AND.
                    _alCondition.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alValues).Replace("WHERE", "")));
                    // These conditions are always true, so they do not narrow the result.
                    _alCondition.Add(new DictionaryEntry("", "3=3"));
                    _alCondition.Add(new DictionaryEntry("", "4=4"));
                    _alCondition.Add(new DictionaryEntry("", "5=5"));
                    _alCondition.Add(new DictionaryEntry("", "6=6"));

                    // The count query groups the same IN-filtered rows of PTABLE by STATE, giving
                    // one STATECNT row for each state present among the new registrations.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(_alCondition, SQLStringBuilder.AndOr.AND));
                    sb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied before FillPerson runs and is read again after it. The
                    // value passed to FillMainStateCountNewNew is therefore whatever the
                    // result-form calls leave in it, and not a query left over from an earlier
                    // search.
                    _mdiForm._lastQry = "";
                    // The result form is looked up in _htDockingFormsNew only after ShowResForm.
                    // If the key is absent, the cast yields null and the next call throws, which
                    // the catch below reports.
                    this._mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(_alCondition, _alTitleInfo, SQLStringBuilder.AndOr.AND);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, sb.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // This path passes the raw ID list with OR, so each ID becomes its own
                    // alternative condition, and then pushes the selection to the detail form.
                    this._mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(this.arrayLIstRegisterPid, _alTitleInfo, SQLStringBuilder.AndOr.OR);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception Error)
            {
                // Errors are shown, not rethrown, so the caller goes on as if the fill had worked.
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one person row by ID and copies household fields into the form. The RANGEOPT
        /// setting decides which groups of fields are copied. This method has no catch, so database
        /// or column errors go up to the caller, and btnLoadCurrentCore_Click reports them.
        /// </summary>
        private void FillCoreInfo(string HID)
        {
            DataSet _ds = null;
            try
            {
                ArrayList _alTitleInfo = new ArrayList();
                _alTitleInfo.Add("ID");
                _alTitleInfo.Add("NAME");
                _alTitleInfo.Add("RANGE");
                _alTitleInfo.Add("RANGE1");
                _alTitleInfo.Add("RANGE2");
                _alTitleInfo.Add("RANGE3");
                _alTitleInfo.Add("SIDO");
                _alTitleInfo.Add("GUGUN");
                _alTitleInfo.Add("DONG");

                // An empty or "ALL" encryption option reads BUNJI and TEL by decrypting BUNJIENC
                // and TELENC with EVNKEY. The aliases keep the column names the same as in the
                // "PART" branch, so the copy code below works with either option. For any other
                // option value, none of BUNJI, ZIPCODE or TEL is selected.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    _alTitleInfo.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI");
                    _alTitleInfo.Add("ZIPCODE");
                    _alTitleInfo.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    _alTitleInfo.Add("BUNJI");
                    _alTitleInfo.Add("ZIPCODE");
                    _alTitleInfo.Add("TEL");
                }

                ArrayList _alCondition = new ArrayList();
                // The condition matches a single ID, so only the first row is used below.
                _alCondition.Add(new DictionaryEntry("ID", HID));
                string _sqlStr = SQLStringBuilder.GetSelectClause(_alTitleInfo, Constants.TblNm.PTABLE, _alCondition,
                SQLStringBuilder.AndOr.AND);

                _ds = DataAccess.GetDataSet(_sqlStr);
                // With no table or no row, the method returns and leaves every field as it was.
                if (_ds.Tables.Count == 0) return;
                if (_ds.Tables[0].Rows.Count == 0) return;

                txtHID.Text = _ds.Tables[0].Rows[0]["ID"].ToString();
                txtCore.Text = _ds.Tables[0].Rows[0]["NAME"].ToString();

                // RANGEOPT is checked by substring, and the checks are case-sensitive. For
                // example, "RANGE,TEL" copies the four range combos and the phone but no address,
                // and a value shorter than two characters copies only ID and name.
                if (Constants.StDf.RANGEOPT.Length >= 2)
                {
                    if (Constants.StDf.RANGEOPT.Contains("RANGE"))
                    {
                        cboRange.Text = _ds.Tables[0].Rows[0]["RANGE"].ToString();
                        cboRange1.Text = _ds.Tables[0].Rows[0]["RANGE1"].ToString();
                        cboRange2.Text = _ds.Tables[0].Rows[0]["RANGE2"].ToString();
                        cboRange3.Text = _ds.Tables[0].Rows[0]["RANGE3"].ToString();
                    }

                    if (Constants.StDf.RANGEOPT.Contains("TEL"))
                    {
                        txtTel.Text = _ds.Tables[0].Rows[0]["TEL"].ToString();
                    }

                    if (Constants.StDf.RANGEOPT.Contains("ADDR"))
                    {
                        txtSido.Text = _ds.Tables[0].Rows[0]["SIDO"].ToString();
                        txtGugun.Text = _ds.Tables[0].Rows[0]["GUGUN"].ToString();
                        txtDong.Text = _ds.Tables[0].Rows[0]["DONG"].ToString();
                        txtBunji.Text = _ds.Tables[0].Rows[0]["BUNJI"].ToString();
                        txtZipCode.Text = _ds.Tables[0].Rows[0]["ZIPCODE"].ToString();
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the date pickers and fills every dropdown of the form. It reads _year, so _year
        /// must be set first; the Load handler sets it just before calling this method.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                timeBAPTDAY.timeDateValue = string.Empty;
                timeCVDAY.timeDateValue = string.Empty;
                timeBIRTH.timeDateValue = string.Empty;

                SetSirenData();

                // 기본정보
                DefineLists.FillSexList(ref cboSex);
                DefineLists.FillRelativeList(ref comboRELTIVE);
                // Only the top level of the main and sub area chains is filled here. The lower
                // levels are filled on demand by the SelectedIndexChanged handlers further down.
                DefineLists.FillGroup1Type2(ref cboRange, _year,
                Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillGroup1Type2(ref cboSrange, _year,
                Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillRVNameList(ref comboRVNAME);
                DefineLists.FillRVNameList(ref comboSRVNAME);
                DefineLists.FillStateList(ref comboSTATE);
                // In the "Y" mode, cboState1 holds the full state list once. Otherwise
                // comboState_SelectedIndexChanged refills it each time the main state changes.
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
                DefineLists.FillYNType1(ref comboCELLATT);
                DefineLists.FillYNType1(ref comboSCELLATT);
                // 신급/기타구분
                DefineLists.FillGroup1Type2(ref comboG, _year,
                    Constants.StDf.TGCODEFROM, Constants.StDf.TGCODETO, "", "", "", "", 1);

                // 등록연도 설정
                DefineLists.FillYears(ref cboYear);
                // Both year lists start at the working year taken from the MDI form. In the "N"
                // numbering mode, FillPassiveid then builds the ID from cboYear's text.
                cboYear.SelectedItem = this._year;

                // 졸업연도
                DefineLists.FillYears(ref cboSchoolYear);
                cboSchoolYear.SelectedItem = this._year;

                // 차량종류
                DefineLists.FillCarList(ref cboCarKind);
                DefineLists.FillCarList(ref cboCarKind1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// FillComboBox calls this, but no file of the program holds it and nothing else names
        /// what it sets, so it sets nothing.
        /// </summary>
        private void SetSirenData()
        {
        }

        // 현재 입력된 가장 최신의 데이터 다음, 즉 자동 번호 매김 중..
        private void FillNextPID()
        {
            // Reserves the next automatic person number. The batch inserts a row into NEXTPID and
            // returns SCOPE_IDENTITY, the identity made by this insert in the same scope, so
            // inserts from other sessions do not change the number. Each call uses up a number,
            // even if the registration is never saved.
            string _strMaxNo = "";
            try
            {
                // 다음 번호 가져오기
                StringBuilder _sql = new StringBuilder();
                _sql.AppendLine(" INSERT INTO NEXTPID (NAME) VALUES ('0000') ");
                _sql.AppendLine(" SELECT SCOPE_IDENTITY()");

                _strMaxNo = Convert.ToString(DataAccess.ExecuteScalar(_sql.ToString(), CommandType.Text, ""));

                // 출력 처리
                txtPID.Text = _strMaxNo;
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the next number as MAX(ID)+1 without inserting, so unlike FillNextPID it reserves
        /// nothing. On an empty NEXTPID the result is NULL, which ToString turns into an empty
        /// txtPID.
        /// </summary>
        private void GetNextPid()
        {
            try
            {
                StringBuilder _sql = new StringBuilder();
                _sql.AppendLine("SELECT MAX(ID)+1 FROM NEXTPID");
                string _Result = DataAccess.GetDataSet(_sql.ToString()).Tables[0].Rows[0][0].ToString();

                txtPID.Text = _Result;
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
        }

        // 연도를 키로 수동 번호 다시 가져오기
        private void FillPassiveid()
        {
            // Proposes a manual ID of eight digits, made of the year text followed by a four-digit
            // sequence. It scans both p and pdelete, so the number of a deleted person is not
            // given out again.
            string _strMaxNo = "";
            string _newPid = "";

            try
            {
                // Quotes are doubled so that the year text stays inside the SQL string literal.
                string _yearText = cboYear.Text.Replace("'", "''");

                StringBuilder _sql = new StringBuilder();
                // The inner queries keep only eight-character IDs whose first four characters
                // equal the year. The outer MAX takes the larger of the two tables. isnull turns
                // "no match in either table" into 0, and mmid1 holds characters 5 to 8 of that
                // maximum.
                _sql.AppendLine("select max(isnull(mid,0)) mmid, substring(cast(max(isnull(mid,0)) as nvarchar), 5, 4) mmid1 ");
                _sql.AppendLine("from ");
                _sql.AppendLine("( ");
                _sql.AppendLine("select max(id) as mid from p where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + _yearText + "' ");
                _sql.AppendLine("union all ");
                _sql.AppendLine("select max(id) as mid from pdelete where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + _yearText + "' ");
                _sql.AppendLine(") aa ");


                // 다음 번호 가져오기
                DataSet ds = DataAccess.GetDataSet(_sql.ToString());
                _strMaxNo = ds.Tables[0].Rows[0]["mmid"].ToString();

                // With no earlier ID for the year, numbering starts at the year text plus "0001".
                if (_strMaxNo.Equals("0"))
                {
                    txtPID.Text = this.cboYear.Text + "0001";
                }
                else
                {
                    // For example, a maximum ending in 0042 gives mmid1 "0042"; parsing and adding
                    // 1 gives 43, and D4 pads it to "0043". D4 only pads, so 9999 becomes the
                    // five-digit "10000".
                    _newPid = String.Format("{0:D4}", int.Parse(ds.Tables[0].Rows[0]["mmid1"].ToString()) + 1);
                    txtPID.Text = this.cboYear.Text + _newPid;
                }
            }
            catch (Exception error)
            {
                DisplayError(base.Name, error.Message, error);
            }
            finally
            {

            }
        }
        #endregion

        #region 폼의 이벤트 처리
        /// <summary>
        /// Sets up the form when it opens. Steps that depend on each other run in order: the MDI
        /// link, then the year, then the lists, then the ID. An Owner that is not an MDIForm throws
        /// on the cast, and that error is reported through DisplayError.
        /// </summary>
        private void 새가족등록3_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();

                // _year must be set before FillComboBox, which fills the area and year lists for
                // this year.
                this._year = ((MDIForm)this.Owner).cboYear.Text;

                FillComboBox();

                // 번호 자동 설정 여부에 따라 달라진다
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    FillNextPID();

                    // 등록연도 보이지 않게 수정
                    lblYear.Visible = false;
                    cboYear.Visible = false;
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    // In mode "N", the ID can be edited, with MaxLength 8 matching the
                    // year-plus-four-digits format, and it starts with the value FillPassiveid
                    // builds from cboYear.
                    txtPID.ReadOnly = false;
                    txtPID.Enabled = true;
                    txtPID.MaxLength = 8;
                    FillPassiveid();
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    // In mode "Z", no ID is proposed and the user types it in. The khaki
                    // background marks the field, and the year selector is hidden. An AUTONUM
                    // value other than Y, N, Z or empty leaves txtPID as it is.
                    txtPID.BackColor = Color.Khaki;
                    lblYear.Visible = false;
                    cboYear.Visible = false;
                    txtPID.ReadOnly = false;
                    txtPID.Enabled = true;
                }

                lblRangeName.Text = Constants.StDf.TRANGE2NAME;
                lblSRangeName.Text = "부" + Constants.StDf.TRANGE2NAME; 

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

                // The quoted hyphens keep the separator fixed whatever the culture, giving text
                // such as "yyyy-MM-dd" with literal dashes.
                timeSTATEDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                timeFIRSTINPUTDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");

                GetReistryInformation();

                txtBunji._noEnter = true;

                lblTleader1Name.Text = Constants.StDf.TLEADER1NAME;
                lblTleader2Name.Text = Constants.StDf.TLEADER2NAME;
                lblTleader3Name.Text = Constants.StDf.TLEADER3NAME;

                lblStca.Text = Constants.StDf.TSCHOOLNAME;
                lblYouth.Text = Constants.StDf.TYOUTHNAME;

                // C_ENV is compared here exactly, with no trimming or lowering of case, unlike in
                // comboState_SelectedIndexChanged.
                if (Constants.StDf.C_ENV.Equals("lampv6"))
                {
                    comboRELTIVE.SelectedItem = "본인";
                    comboSTATE.SelectedItem = "새가족";
                }

                // 기본
                if (Constants.StDf.C_ENV.Equals("nsgrace"))
                {
                    cboSolar.SelectedItem = "양";
                }

                if (Constants.StDf.F1000YN.Equals("Y"))
                {
                    decimal p1000Cnt = PTable.Get1000Count();
                    // When the count passes 1001, the message is shown, the three save buttons are
                    // hidden and the form is closed. Close does not leave this method, so the
                    // focus code below still runs.
                    if (p1000Cnt > 1001)
                    {
                        StringBuilder _sb = new StringBuilder();
                        _sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        _sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        _sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        _sb.AppendLine("");
                        _sb.AppendLine("(주)교회소프트 02-000-0000 ");
                        _sb.AppendLine("http://www.churchsoft.example");

                        MessageBox.Show(_sb.ToString());
                        this.btnSaveAndContinue.Visible = false;
                        this.btnSaveAndClose.Visible = false;
                        this.btnFamilySaveAndContinue.Visible = false;
                        this.Close();
                    }
                }

                // 포커스 변경
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    this.ActiveControl = this.txtName;
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    this.ActiveControl = this.txtName;
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    this.ActiveControl = this.txtPID;
                }

                webBrowser1.ObjectForScripting = true;
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        #endregion

        #region 이벤트 처리
        /// <summary>
        /// Keeps the registration date, the leader fields and the secondary state list in step with
        /// the chosen state. A SelectedIndex of -1 returns early, so SelectedItem is not null when
        /// it is read further down.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboSTATE.SelectedIndex == -1)
                {
                    // 교인상태에 없는 상태라면 해당일자는 지워준다.
                    timeREGDAY.timeDateValue = string.Empty;
                    return;
                }
                // Only the listed active states get a registration date. Any other state clears
                // it.
                if (comboSTATE.Text.Equals("교인") || comboSTATE.Text.Equals("새가족") || comboSTATE.Text.Equals("새신자") || comboSTATE.Text.Equals("서둔출석성도") || comboSTATE.Text.Equals("원입교인")
                    || comboSTATE.Text.Equals("본교회") || comboSTATE.Text.Equals("본교인"))
                {
                    // C_ENV is trimmed and lowered before the comparison. Two environments default
                    // to the next Sunday after the server date, "gsvc" leaves the date blank, and
                    // all others take the last Sunday.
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

                // 2010-12-30 새가족 상태에서도 지도자적용이 되는 부분에 대한 수정
                if (Constants.StDf.LEADERCONTINUEOPT.Equals("N"))
                {
                    // The leader fields are kept only for three states, a narrower set than the
                    // list above. For example, "원입교인" gets a registration date but loses its
                    // leaders when LEADERCONTINUEOPT is "N".
                    if (!(comboSTATE.Text.Equals("교인") || comboSTATE.Text.Equals("새가족") || comboSTATE.Text.Equals("새신자")))
                    {
                        // 빈 칸으로 셋팅
                        txtLeader.Text = string.Empty;  txtLEADERID.Text = string.Empty;
                        txtLeader1.Text = string.Empty; txtLEADER1ID.Text = string.Empty;
                        txtLeader2.Text = string.Empty; txtLEADER2ID.Text = string.Empty;
                    }
                }

                if (!Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // 인력의 상태가 바껴서 인력상태2의 내용을 바꾼다.
                    cboState1.SelectedIndex = -1;
                    // The selection is cleared before the refill, so a value that belonged to the
                    // old state's list does not stay selected.
                    DefineLists.FillState1List(ref cboState1, comboSTATE.SelectedItem.ToString());
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        #region 주구역 이벤트

        /// <summary>
        /// Fills the second area level from the first. Clearing the child selection first keeps a
        /// level-2 value from staying in place under a different parent. When chkRange2 is checked,
        /// this top-down step is skipped, because the levels are then driven from cboRange2.
        /// </summary>
        private void comboAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 구분이 RANGE2를 사용해서 구역을 입력할 경우
                if (chkRange2.Checked) return;
                // -------------------------------------

                if (cboRange.SelectedIndex == -1) return;
                this.cboRange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange1, this._year,
                Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the sub-area copy of the step above: it fills cboSrange1 from cboSrange unless
        /// chkSrange2 is checked.
        /// </summary>
        private void comboSubAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 구분이 RANGE2를 사용해서 구역을 입력할 경우
                if (chkSrange2.Checked) return;
                // -------------------------------------

                if (cboSrange.SelectedIndex == -1) return;
                this.cboSrange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboSrange1, this._year,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, "", "", "", 2);
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the third level, filtered by both parent texts. The trailing argument rises with
        /// each level, from 1 at the top to 4 at cboRange3.
        /// </summary>
        private void comboAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 구분이 RANGE2를 사용해서 구역을 입력할 경우
                if (chkRange2.Checked) return;
                // -------------------------------------

                if (cboRange1.SelectedIndex == -1) return;
                this.cboRange2.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange2, this._year,
                Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        // 2012.09.01 개선방안
        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler runs the chain in both directions. With chkRange2 checked, the choice
            // in cboRange2 fills cboRange and cboRange1 through FillGroup1Type22, with the
            // "SECTION1" and "SECTION2" keys and the cboRange2 text in the third filter slot. With
            // it unchecked, it fills cboRange3 from all three parent texts.
            try
            {
                // 구분이 RANGE2를 사용해서 구역을 입력할 경우
                if (chkRange2.Checked)
                {
                    DefineLists.FillGroup1Type22(ref cboRange, this._year,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboRange2.Text, "", 3, "SECTION1");

                    DefineLists.FillGroup1Type22(ref cboRange1, this._year,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboRange2.Text, "", 3, "SECTION2");
                }
                else
                {
                    // ------구역 구분3--------
                    if (cboRange2.SelectedIndex == -1) return;
                    this.cboRange3.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboRange3, this._year,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", 4);
                    // ------구역 구분3--------
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills cboSrange2 from the first two sub-area levels, mirroring
        /// comboAreaLv2_SelectedIndexChanged.
        /// </summary>
        private void comboSubAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 구분이 RANGE2를 사용해서 구역을 입력할 경우
                if (chkSrange2.Checked) return;
                // -------------------------------------

                if (cboSrange1.SelectedIndex == -1) return;
                this.cboSrange2.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboSrange2, this._year,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, "", "", 3);
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        // 2012.09.01 주구역과 구분해서
        private void cboSrange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler plays the same two roles for the sub-area chain, switched by
            // chkSrange2.
            try
            {
                // 구분이 RANGE2를 사용해서 구역을 입력할 경우
                if (chkSrange2.Checked)
                {
                    DefineLists.FillGroup1Type22(ref cboSrange, this._year,
                   Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboSrange2.Text, "", 3, "SECTION1");

                    DefineLists.FillGroup1Type22(ref cboSrange1, this._year,
                    Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboSrange2.Text, "", 3, "SECTION2");
                }
                else
                {
                    if (cboSrange2.SelectedIndex == -1) return;
                    this.cboSrange3.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboSrange3, this._year,
                        Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, cboSrange2.Text, "", 4);
                }
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        #endregion

        // 조직 분류
        private void comboCVName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The child list is cleared and then refilled from the parent's text. An empty
            // selection returns early and leaves the child list as it was.
            try
            {
                if (cboCvname.SelectedIndex == -1) return;
                this.cboCvname1.SelectedIndex = -1;
                DefineLists.FillCVName1List(ref cboCvname1, cboCvname.Text);
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        // 직업 분류 1
        private void cboOccu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same cascade as the one above. It uses SelectedItem, which the -1 check makes
                // non-null.
                if (cboOccu.SelectedIndex == -1) return;
                this.cboOccu1.SelectedIndex = -1;
                DefineLists.FillOccu1List(ref cboOccu1, this.cboOccu.SelectedItem.ToString());
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }

        #endregion

        #region 핵가족 되어오기 이벤트
        /// <summary>
        /// Copies the household of the row selected in the MDI grid into this form. A missing
        /// selection or an empty HID leaves the form as it is. A null HID cell throws, and errors
        /// from FillCoreInfo are reported here too.
        /// </summary>
        private void btnLoadCurrentCore_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm.CurrentCellsNew == null)
                {
                    return;
                }

                string _sHID = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                if (_sHID.Length == 0) return;

                FillCoreInfo(_sHID);
            }
            catch (Exception Error)
            {
                DisplayError(this.Name, Error.Message, Error);
            }
            finally
            {
            }
        }
        #endregion
    }
}
