/*
 * Runs the main window's status-bar helpers: state filter buttons with person counts, the state
 * and range dropdown filters, the SMS connection setup and an idle countdown. The state button
 * methods read depth-1 rows of the state table ordered by ord and label a fixed set of buttons.
 * Each gives its last "그 외" button a NOT IN condition built from the shown names, so that button
 * covers every other state. The dropdown handlers turn combo text into key/value filter entries,
 * push them into the 검색결과 result form and its detail form, and call DoAttend on 심방출결 when it is
 * open. The countdown shares the minute and second counters: StarTimer arms the one-second timer,
 * ReSetTime refills the counters, and TimerEventProcessor counts down, then closes other open
 * forms one per tick once it reaches 00:00.
 */
namespace DimodeChurch.Forms
{
    //Code Vendor Libraries
    using CodeVendor.Controls;
    //Dot Net Classes Libraries
    using System;
    using System.Xml.Xsl;
    using System.Text;
    using System.Data;
    using System.Data.SqlClient;
    using System.Threading;
    using System.Windows.Forms;
    using System.Collections;
    using System.Collections.Generic;
    //IxveNix Apps Libraries
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Structs;
    using IxveNix.Win.Controls;
    using IxveNix.Win.BaseForms;
    using IxveNix.Win.DimodeUtils;
    using DimodeChurch.Forms.보기;
    using DimodeChurch.Forms.설정;
    using System.Data.SqlTypes;

    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Shows the _newYear form only while the current time lies between 17 days before dt and
        /// 14 days after it, both bounds inclusive, and only when the registry value
        /// NewYearSetting/OneDayChk is not "1".
        /// </summary>
        private void NewYearSetting()
        {
            string ssNewYearInoChg = DimodeRegistry.GetRigistryProfile("NewYearSetting", "OneDayChk");

            if (!ssNewYearInoChg.Equals("1"))
            {
                if (dt.AddDays(-17) <= DateTime.Now && DateTime.Now <= dt.AddDays(14))
                {
                    //새해 등록출력 화면 호출
                    _newYear.BringToFront();
                    // Setting Owner keeps the new-year form in front of this window and makes it
                    // minimize and close together with this window.
                    _newYear.Owner = this;
                    _newYear.Show();
                }
            }
        }

        /// <summary>
        /// Counts rows of chmonth_report_auto whose yearmonth starts with tYearMonth, using a LIKE
        /// prefix match, so a year-only prefix counts every month of that year.
        /// </summary>
        private double getCount_ChMonth_Auto(string tYearMonth)
        {
            double rtnCnt = 0;

            try
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.AppendLine(" SELECT COUNT(*) ");
                strSQL.AppendLine(" FROM chmonth_report_auto");
                // Single quotes are doubled so the value stays inside the SQL literal. A null
                // argument becomes an empty prefix, and LIKE '%' then counts every row whose
                // yearmonth is not null.
                strSQL.AppendLine(" WHERE [yearmonth] LIKE '" + (tYearMonth ?? "").Replace("'", "''") + "%'");

                rtnCnt = Code.GetNumberFromDataBase(strSQL.ToString());
            }
            finally
            {

            }
            return rtnCnt;
        }

        /// <summary>
        /// Clears every button in mainStateToolStripArray, then labels elements 1 to 6 with the
        /// first six depth-1 state names, each with a zero count. Element 0 is cleared but not
        /// refilled here. Rows past the sixth get no button and are left out of the exclusion list,
        /// so their people fall under "그 외".
        /// </summary>
        public void initMainNewStateCode()
        {
            try
            {
                for (int i = 0; i < mainStateToolStripArray.Length; i++)
                {
                    mainStateToolStripArray[i].Text = "";
                    mainStateToolStripArray[i].Tag = "";
                }

                StringBuilder state = new StringBuilder();

                state.AppendLine(" select name from state  ");
                state.AppendLine(" where depth = 1 and isnull(name, '') <> '' ");
                state.AppendLine(" order by ord  ");
                DataSet ds = DataAccess.GetDataSet(state.ToString());

                // The 전체 button starts at zero here; initMainNewStateDataNo is the method in this
                // file that writes real counts.
                tstbtnAll.Text = " 전체(0) ";
                tstbtnAll.Tag = "전체";

                ArrayList sagn = new ArrayList();
                List<string> stateList = new List<string>();

                int idx = 1;
                string name = "";
                string etcstr = "";
                // idx starts at 1 and rises for every row, shown or not. Row n therefore maps to
                // element n, and the test idx < 7 admits rows 1 to 6.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    //버튼의 갯수보다 작은 경우에만 보여준다.
                    if (idx < 7)
                    {
                        sagn = new ArrayList();
                        name = row["NAME"].ToString();
                        stateList = new List<string>(name.Split(','));

                        for (int e1 = 0; e1 < stateList.Count; e1++)
                        {
                            sagn.Add(new DictionaryEntry("STATE", stateList[e1].ToString().Trim()));
                        }

                        string watchingForString = string.Join(",", stateList.ToArray());

                        // Tag receives the NAME value split on commas and joined again, so a name
                        // such as "A,B" is stored as "A,B".
                        mainStateToolStripArray[idx].Tag = watchingForString;
                        mainStateToolStripArray[idx].Visible = true;
                        mainStateToolStripArray[idx].Text = " " + row["NAME"].ToString() + "(0) ";

                        // etcstr collects the shown names behind a leading two-character entry ''.
                        // For example, rows X and Y give "'',X,Y".
                        if (etcstr.Length > 0)
                        {
                            etcstr = etcstr + "," + row["NAME"].ToString().Trim();
                        }
                        else
                        {
                            etcstr = "''," + row["NAME"].ToString().Trim();
                        }

                    }

                    idx++;

                }

                tstbtnEtc.Text = " 그 외(0) ";
                tstbtnEtc.Tag = "";

                // Splitting etcstr yields separate entries, so a name containing commas
                // contributes each of its parts on its own. With no rows, etcstr is empty and the
                // split yields one empty entry.
                ArrayList etcarr = new ArrayList(etcstr.Split(','));
                sagn = new ArrayList();
                ArrayList sgnSec = new ArrayList();

                for (int e2 = 0; e2 < etcarr.Count; e2++)
                {
                    sagn.Add(new DictionaryEntry("STATE", etcarr[e2].ToString().Trim()));
                }

                // GetNotInCondition receives every entry under the key STATE. The word WHERE is
                // stripped from its result, so the Tag holds only the condition text.
                tstbtnEtc.Tag = SQLStringBuilder.GetNotInCondition("STATE", sagn).Replace("WHERE", "");
            }
            catch (Exception ex)
            {
                // Any failure is reported through DisplayError, and the buttons keep whatever was
                // set before the exception.
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills tstbtn2 to tstbtn4 with the first three depth-1 states and their person counts,
        /// shows the table total on 전체, and gives tstbtn5 the remainder count and a NOT IN filter
        /// over the shown names.
        /// </summary>
        private void initMainNewStateDataNo()
        {
            try
            {
                tstbtn2.Text = "";
                tstbtn2.Tag = "";
                tstbtn3.Text = "";
                tstbtn3.Tag = "";
                tstbtn4.Text = "";
                tstbtn4.Tag = "";
                tstbtn5.Text = "";
                tstbtn5.Tag = "";

                StringBuilder charge1 = new StringBuilder();

                // The left join keeps states that have no people, at count 0. Because both sides
                // are wrapped in isnull, people with a null state are counted under a state whose
                // name is null or empty.
                charge1.AppendLine(" select name, isnull(cnt, 0) cnt from state  ");
                charge1.AppendLine(" left join (  ");
                charge1.AppendLine(" select count(*) cnt , state from " + TblNm.PTABLE);
                charge1.AppendLine(" group by state ) aa ");
                charge1.AppendLine(" on isnull(state.name, '') = isnull(aa.state, '') ");
                charge1.AppendLine(" where state.depth = 1 ");
                charge1.AppendLine(" order by state.ord  ");

                DataSet ds = DataAccess.GetDataSet(charge1.ToString());

                tstbtnAll.Text = "전체";
                tstbtnAll.Tag = "전체";

                string lvidStr = "";
                // idx starts at 2 to line up with tstbtn2. Trace: rows 1 to 3 are handled at idx
                // 2, 3 and 4. The fourth row arrives at idx 5, matches no branch, and raising idx
                // to 6 ends the loop.
                int idx = 2;
                int tCount = 0;
                int cCount = 0;
                int cCount2 = 0;

                ArrayList sagn = new ArrayList();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (idx == 2)
                    {
                        // The total is queried only when the first row is reached. With no state
                        // rows, tCount stays 0, 전체 shows no count and 그 외 shows (0).
                        tCount = Code.GetNumberFromDataBaseType2("SELECT COUNT(*) CC FROM " + TblNm.PTABLE);
                        tstbtnAll.Text = " 전체(" + tCount.ToString() + ") ";
                        tstbtnAll.Tag = "전체";

                        tstbtn2.Visible = true;
                        // The row's cnt is added once, however many comma-separated parts NAME
                        // has. A row "A,B" with cnt 5 shows (5) and adds 5 to cCount.
                        cCount2 = Convert.ToInt32(Code.GetZero(row["cnt"].ToString()));
                        cCount += cCount2;

                        tstbtn2.Text = " " + row["NAME"].ToString() + "(" + cCount2.ToString() + ") ";
                        // lvidStr starts with the '' entry, as etcstr does in
                        // initMainNewStateCode, followed by each shown name.
                        if (lvidStr.Length > 0)
                        {
                            lvidStr = lvidStr + "," + row["NAME"].ToString().Trim();
                        }
                        else
                        {
                            lvidStr = "''," + row["NAME"].ToString().Trim();
                        }
                        
                        
                    }
                    if (idx == 3)
                    {
                        tstbtn3.Visible = true;
                        cCount2 = Convert.ToInt32(Code.GetZero(row["cnt"].ToString()));
                        tstbtn3.Text = " " + row["NAME"].ToString() + "(" + cCount2.ToString() + ") ";
                        cCount += cCount2;

                        if (lvidStr.Length > 0)
                        {
                            lvidStr = lvidStr + "," + row["NAME"].ToString().Trim();
                        }
                        else
                        {
                            lvidStr = "" + row["NAME"].ToString().Trim();
                        }
                    }
                    if (idx == 4)
                    {
                        tstbtn4.Visible = true;
                        cCount2 = Convert.ToInt32(Code.GetZero(row["cnt"].ToString()));
                        tstbtn4.Text = " " + row["NAME"].ToString() + "(" + cCount2.ToString() + ") ";
                        cCount += cCount2;

                        if (lvidStr.Length > 0)
                        {
                            lvidStr = lvidStr + "," + row["NAME"].ToString().Trim();
                        }
                        else
                        {
                            lvidStr = "" + row["NAME"].ToString().Trim();
                        }
                    }

                    idx++;

                    if (idx > 5)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }

                // 그 외 shows the total minus the three shown counts: a total of 100 with counts 40,
                // 30 and 20 shows 그 외(10). People whose state matches no depth-1 row, or only a
                // row past the third, make up that remainder.
                tstbtn5.Text = " 그 외(" + (tCount - cCount).ToString() + ") ";
                ArrayList lvidArr = new ArrayList(lvidStr.Split(','));
                sagn = new ArrayList();

                for (int e2 = 0; e2 < lvidArr.Count; e2++)
                {
                    sagn.Add(new DictionaryEntry("STATE", lvidArr[e2].ToString().Trim()));
                }

                // The Tag excludes '' and the three shown names with WHERE removed, matching the
                // rows that were left out of the remainder count.
                tstbtn5.Tag = SQLStringBuilder.GetNotInCondition("STATE", sagn).Replace("WHERE", "");


            }
            catch (Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the range combo's checked values as the person filter, then updates the detail
        /// form and, when open, 심방출결.
        /// </summary>
        private void cboRangeFilter_DropDownClosed(object sender, EventArgs e)
        {
            DimodeCheckedComboBox comboBox = sender as DimodeCheckedComboBox;

            if (comboBox == null) return;

            ArrayList ArrFilter = new ArrayList();
            // The range filter is built from the range combo's text, each part stored under the key
            // "RANGE".
            string[] stringValues = comboBox.Text.Split(',');

            // Parts are not trimmed, so the text "A, B" yields "A" and " B". Empty text still
            // yields one empty entry.
            foreach (string item in stringValues)
            {
                ArrFilter.Add(new DictionaryEntry("RANGE", item));
            }
            // The result and person forms are shown first. The result form is then fetched from
            // _htDockingFormsNew under the same key, and SetDataToDetailForm is called after
            // UpdatePerson has applied the filter.
            _mdiForm.ShowResForm("검색결과");
            _mdiForm.ShowPersonForm("개인신상2");
            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).UpdatePerson(ArrFilter);
            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

            // 심방출결 is refreshed only when it is registered in _htModalLessFormsNew, and only after
            // the result form has its new filter.
            if (_mdiForm._htModalLessFormsNew["심방출결"] != null)
            {
                ((DimodeChurch.Forms.출결.심방출결)_mdiForm._htModalLessFormsNew["심방출결"]).DoAttend();
            }

            string strFilterCondiiton = string.Empty;

            for (int i = 0; i < stringValues.Length; i++)
            {
                strFilterCondiiton += string.Format("'{0}'", stringValues[i]);

                if (!(stringValues.Length - 1 == i))
                    strFilterCondiiton += ", ";
            }

            // SetFilterCondition runs last, after every form above has been updated.
            SetFilterCondition();
        }

        /// <summary>
        /// Rebuilds the filter from three combos at once, reading cboState as STATE, cboState1 as
        /// STATE1 and cboState3 as STATE3, whichever combo raised the event. The sender only has to
        /// be of the checked combo type.
        /// </summary>
        private void cboState_DropDownClosed(object sender, EventArgs e)
        {
            DimodeCheckedComboBox comboBox = sender as DimodeCheckedComboBox;

            if (comboBox == null) return;

            ArrayList ArrFilter = new ArrayList();

            // Each combo's text is split on commas without trimming, and an empty combo still adds
            // one entry under its key; for example, an empty cboState1 adds STATE1 = "".
            string[] stringValues = cboState.Text.Split(',');
            string[] stringValues2 = cboState1.Text.Split(',');
            string[] stringValues3 = cboState3.Text.Split(',');

            foreach (string item in stringValues)
                ArrFilter.Add(new DictionaryEntry("STATE", item));
            foreach (string item in stringValues2)
                ArrFilter.Add(new DictionaryEntry("STATE1", item));
            foreach (string item in stringValues3)
                ArrFilter.Add(new DictionaryEntry("STATE3", item));

            // The form update order matches the range handler: show the forms, filter the result
            // form, fill the detail form, refresh 심방출결, then call SetFilterCondition.
            _mdiForm.ShowResForm("검색결과");
            _mdiForm.ShowPersonForm("개인신상2");
            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).UpdatePerson(ArrFilter);
            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

            if (_mdiForm._htModalLessFormsNew["심방출결"] != null)
            {
                ((DimodeChurch.Forms.출결.심방출결)_mdiForm._htModalLessFormsNew["심방출결"]).DoAttend();
            }

            string strFilterCondition = string.Empty,
                    strFilterCondition2 = string.Empty,
                    strFilterCondition3 = string.Empty;
            for (int i = 0; i < stringValues.Length; i++)
            {
                strFilterCondition += string.Format("'{0}'", stringValues[i]);

                if (!(stringValues.Length - 1 == i))
                    strFilterCondition += ", ";
            }
            for (int i = 0; i < stringValues2.Length; i++)
            {
                strFilterCondition2 += string.Format("'{0}'", stringValues2[i]);

                if (!(stringValues2.Length - 1 == i))
                    strFilterCondition2 += ", ";
            }
            for (int i = 0; i < stringValues3.Length; i++)
            {
                strFilterCondition3 += string.Format("'{0}'", stringValues3[i]);

                if (!(stringValues3.Length - 1 == i))
                    strFilterCondition3 += ", ";
            }
            // 기본 정보 검색

            SetFilterCondition();
        }

        /// <summary>
        /// Sets up the SMS data connections only when SMSISHOSTING is "Y" in any letter case and
        /// C_ENV is not empty. It reads the church's SMS server settings and encrypted credentials,
        /// decrypts them through a database function, and passes two encrypted connection strings
        /// to SQLDataHelper.
        /// </summary>
        private void SetSmsGet()
        {
            try
            {
                //SMS발송자 정보 가져오기
                if (IxveNix.Win.Constants.StDf.SMSISHOSTING.ToUpper().Equals("Y"))
                {
                    if (!IxveNix.Win.Constants.StDf.C_ENV.Equals(""))
                    {
                        string ssServer = "";
                        string ssPort = "";
                        string tEnv = "";
                        string tEnv2 = "";
                        string tKey = "";
                        string tGbn = "";
                        string tWriteID = "";
                        string tWritePW = "";
                        string tReadID = "";
                        string tReadPW = "";

                        StringBuilder tstr = new StringBuilder();

                        // CONVERT with style 1 renders each binary column as hex text beginning
                        // with 0x. That text is later placed unquoted into SQL as a binary
                        // literal.
                        tstr.AppendLine(" select CSMSDBNAME, CSMSIP, CSMSPORT, cUsesms,cSMSCode ");
                        tstr.AppendLine(" , CONVERT(nvarchar(255), cTel1_enc, 1) cTel1_enc ");
                        tstr.AppendLine(" , CONVERT(nvarchar(255), cTel11_enc, 1) cTel11_enc ");
                        tstr.AppendLine(" , CONVERT(nvarchar(255), cTel2_enc, 1) cTel2_enc ");
                        tstr.AppendLine(" , CONVERT(nvarchar(255), cTel22_enc, 1) cTel22_enc ");
                        tstr.AppendLine(" from v5churchinfo");
                        tstr.AppendLine("where cchurchid =  '" + IxveNix.Win.Constants.StDf.C_ENV.Replace("'", "''") + "'");

                        string ssdbName2 = string.Empty;

                        DataSet ds = new DataSet();
                        // This query and the key query run on the named connection passed as the
                        // last argument, while the decryption query uses the default GetDataSet
                        // overload.
                        IxveNix.Win.DataAccess.GetDataSet(ref ds, tstr.ToString(), CommandType.Text, "DimodeWChurch");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // cUsesms must be exactly Y or y; any other value sets server and port
                            // to "-1". With no row at all, both stay empty, and the connection
                            // strings are still built from those values.
                            if (ds.Tables[0].Rows[0]["cUsesms"].ToString().Equals("Y") || ds.Tables[0].Rows[0]["cUsesms"].ToString().Equals("y"))
                            {
                                ssServer = ds.Tables[0].Rows[0]["CSMSIP"].ToString();
                                ssPort = ds.Tables[0].Rows[0]["CSMSPORT"].ToString();
                                ssdbName2 = ds.Tables[0].Rows[0]["CSMSDBNAME"].ToString();
                                tEnv = ds.Tables[0].Rows[0]["cTel1_enc"].ToString();
                                tEnv2 = ds.Tables[0].Rows[0]["cTel11_enc"].ToString();
                                tWriteID = ds.Tables[0].Rows[0]["cTel2_enc"].ToString();
                                tWritePW = ds.Tables[0].Rows[0]["cTel22_enc"].ToString();

                                // An empty IP falls back to a fixed default server, and an empty
                                // port falls back to a fixed default port. The port always gets a
                                // leading comma because the server field takes the form host,port;
                                // for example, port 1433 becomes ",1433".
                                if (ds.Tables[0].Rows[0]["CSMSIP"].ToString().Equals(""))
                                {
                                    ssServer = "203.0.113.10";
                                }
                                if (ds.Tables[0].Rows[0]["CSMSPORT"].ToString().Equals(""))
                                {
                                    ssPort = ",1507";
                                }
                                else
                                {
                                    ssPort = "," + ds.Tables[0].Rows[0]["CSMSPORT"].ToString();
                                }
                            }
                            else
                            {
                                ssServer = "-1";
                                ssPort = "-1";
                            }

                        }

                        tstr = new StringBuilder();
                        tstr.AppendLine(" select top 1 etc, gbn from V5CHURCHINF99 ");

                        DataSet ds2 = new DataSet();
                        IxveNix.Win.DataAccess.GetDataSet(ref ds2, tstr.ToString(), CommandType.Text, "DimodeWChurch");
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            // The key has its quotes doubled because it sits inside a SQL literal.
                            // gbn is inserted as-is as the substring length, so only the first gbn
                            // characters of etc serve as the key.
                            tKey = ds2.Tables[0].Rows[0]["etc"].ToString().Replace("'", "''");
                            tGbn = ds2.Tables[0].Rows[0]["gbn"].ToString();
                        }

                        tstr = new StringBuilder();
                        // Each hex value from the first query is decrypted by ftnGetDecryptNData.
                        // An empty gbn or an empty hex value leaves a malformed statement, which
                        // throws and ends in DisplayError before either connection string is set.
                        tstr.AppendLine(" select [dbo].[ftnGetDecryptNData](substring('" + tKey + "', 1, " + tGbn + "), " + tEnv + ") writeid");
                        tstr.AppendLine(" , [dbo].[ftnGetDecryptNData](substring('" + tKey + "', 1, " + tGbn + "), " + tEnv2 + ") writepw ");
                        tstr.AppendLine(" , [dbo].[ftnGetDecryptNData](substring('" + tKey + "', 1, " + tGbn + "), " + tWriteID + ") readid ");
                        tstr.AppendLine(" , [dbo].[ftnGetDecryptNData](substring('" + tKey + "', 1, " + tGbn + "), " + tWritePW + ") readpw ");

                        DataSet ds3 = DataAccess.GetDataSet(tstr.ToString());
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            // The values decrypted from cTel1_enc and cTel11_enc become tReadID
                            // and tReadPW and go to SetEnv. Those from cTel2_enc and cTel22_enc
                            // become tWriteID and tWritePW and go to SetEnvR.
                            tReadID = ds3.Tables[0].Rows[0]["writeid"].ToString();
                            tReadPW = ds3.Tables[0].Rows[0]["writepw"].ToString();
                            tWriteID = ds3.Tables[0].Rows[0]["readid"].ToString();
                            tWritePW = ds3.Tables[0].Rows[0]["readpw"].ToString();
                        }

                        // Both strings share the server, port and database name and differ only in
                        // their credentials. Each string is encrypted before it is handed over.
                        string strConnectionStr = "server=" + ssServer + ssPort + ";uid=" + tReadID + ";pwd=" + tReadPW + ";database=" + ssdbName2;
                        IxveNix.DataAccess.SQLDataHelper.SetEnv(IxveNix.Common.Encryptor.Encrypt(strConnectionStr));
                        strConnectionStr = "server=" + ssServer + ssPort + ";uid=" + tWriteID + ";pwd=" + tWritePW + ";database=" + ssdbName2;
                        IxveNix.DataAccess.SQLDataHelper.SetEnvR(IxveNix.Common.Encryptor.Encrypt(strConnectionStr));
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Restarts the one-second countdown only when it has already reached 0:00, so calling it
        /// while the count is running changes nothing.
        /// </summary>
        private void StarTimer()
        {
            try
            {
                if (_second == 0 && _minute == 0)
                {
                    mainTimer.Stop();

                    Minute = IxveNix.Win.Constants.MINUTE_TIMEOUT;
                    Second = IxveNix.Win.Constants.SECOND_TIMEOUT;
                    // The handler is removed before it is added, so repeated restarts do not stack
                    // extra TimerEventProcessor subscriptions.
                    this.mainTimer.Tick -= new System.EventHandler(this.TimerEventProcessor);
                    this.mainTimer.Tick += new System.EventHandler(this.TimerEventProcessor);
                    this.mainTimer.Interval = 1000;
                    this.mainTimer.Start();
                }
            }
            catch (Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Refills the counters to the timeout constants without touching the timer, so a running
        /// countdown starts over. It never starts a stopped timer.
        /// </summary>
        public void ReSetTime()
        {
            try
            {
                Minute = IxveNix.Win.Constants.MINUTE_TIMEOUT;
                Second = IxveNix.Win.Constants.SECOND_TIMEOUT;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Handles one tick of the countdown. The timer keeps running at 0:00, so every later tick
        /// repeats the close step.
        /// </summary>
        private void TimerEventProcessor(Object myObject,
                                            EventArgs myEventArgs)
        {
            try
            {
                // When the seconds run out, a minute is borrowed as 60 seconds, and the next
                // branch takes one second off in the same tick. So 1:00 becomes 0:59, never 0:60.
                if (_second == 0 && _minute > 0)
                {
                    _minute--;
                    _second = 60;
                    finishTime.Text = string.Format("{0:D2}", _minute) + ":" + string.Format("{0:D2}", _second);
                }
                if (_second > 0)
                {
                    _second--;
                    finishTime.Text = string.Format("{0:D2}", _minute) + ":" + string.Format("{0:D2}", _second);
                }
                // At 0:00 the counters stop changing, because neither branch above applies any
                // more.
                if (_second == 0 && _minute == 0)
                {
                    // With only this window open, the display is set to 00:00 and the status text
                    // is cleared. Otherwise the forms other than MDIForm are closed.
                    if (System.Windows.Forms.Application.OpenForms.Count == 1)
                    {
                        this.finishTime.Text = "00:00";
                        this.lbStatus.Text = string.Empty;
                    }
                    else
                    {
                        foreach (Form form in System.Windows.Forms.Application.OpenForms)
                        {
                            if (!form.Name.Equals("MDIForm"))
                            {
                                // The form's name is removed from _htDockingFormsNew even when the
                                // form is then skipped because it needs an invoke.
                                this._htDockingFormsNew.Remove(form.Name);

                                if (!form.InvokeRequired)
                                {
                                    form.Close();
                                    // Closing a form changes Application.OpenForms, so the loop
                                    // stops after one close instead of continuing over the changed
                                    // collection. The remaining forms close on later ticks.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Runs the same countdown on the calling thread in an endless loop, one step per second,
        /// writing to the console instead of the label. Only an exception ends the loop.
        /// </summary>
        private void ThreadAdd()
        {

            try
            {
                while (true)
                {
                    // Each step and its one-second sleep both run while holding the lock on this
                    // form.
                    lock (this)
                    {

                        if (_second == 0 && _minute > 0)
                        {
                            _minute--;
                            _second = 60;
                            Console.WriteLine(string.Format("{0:D2}", _minute));
                        }
                        if (_second > 0)
                        {
                            _second--;
                            Console.WriteLine(_minute + ":" + _second);
                            Console.WriteLine(string.Format("{0:D2}", _minute));
                        }
                        if (_second == 0 && _minute == 0)
                        {
                            if (System.Windows.Forms.Application.OpenForms.Count == 1)
                            {
                                Console.WriteLine(_minute + ":" + _second);
                            }
                            else
                            {
                                foreach (Form form in System.Windows.Forms.Application.OpenForms)
                                {
                                    if (!form.Name.Equals("MDIForm"))
                                    {
                                        _htDockingFormsNew.Remove(form.Name);

                                        // As in TimerEventProcessor, a form is closed only when
                                        // InvokeRequired is false, meaning the current thread
                                        // created it. Forms owned by other threads leave the table
                                        // but stay open.
                                        if (!form.InvokeRequired)
                                        {
                                            form.Close();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Narrows people to the selected cboRange item, then rebuilds cboRange1 for that range. It
        /// reads cboRange directly, not the sender.
        /// </summary>
        private void comboAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection, there is no filter and the lower combos are left unchanged.
                if (cboRange.SelectedIndex == -1) return;

                ArrayList ArrFilter = new ArrayList();
                ArrFilter.Add(new DictionaryEntry("RANGE", cboRange.SelectedItem.ToString()));

                ArrayList ArrRange = new ArrayList();
                ArrRange.Add("RANGE2CODE");
                FillPerson(ArrFilter, ArrRange);

                //comboArea엔 선택된 값들을 넣는다.
                cboRange1.SelectedIndex = -1;
                // Selections are cleared before the items so neither combo keeps a stale choice.
                // cboRange2 is left empty here.
                cboRange2.SelectedIndex = -1;
                cboRange1.Items.Clear();
                cboRange2.Items.Clear();
                // cboRange1 is refilled from the selected year, the configured range code bounds
                // and the chosen range. If cboYear has no selection, this line throws and the
                // error is reported under this form's name.
                DefineLists.FillGroup1Type3(ref cboRange1, cboYear.SelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.SelectedItem.ToString(), "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboAreaLv3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the given item in cboRange; SetAreaLv2 and SetAreaLv3 do the same for cboRange1
        /// and cboRange2.
        /// </summary>
        public void SetAreaLv1(DictionaryEntryPair Item)
        {
            try
            {
                cboRange.SelectedItem = Item;
            }
            finally
            {
            }
        }
        public void SetAreaLv2(DictionaryEntryPair Item)
        {
            try
            {
                cboRange1.SelectedItem = Item;
            }
            finally
            {
            }
        }
        public void SetAreaLv3(DictionaryEntryPair Item)
        {
            try
            {
                cboRange2.SelectedItem = Item;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls btnAreaSearch_Click directly with the button as sender, so the search runs even
        /// when the button is disabled or hidden, unlike PerformClick.
        /// </summary>
        public void PressAreaSearchBtn()
        {
            try
            {
                this.btnAreaSearch_Click(this.btnAreaSearch, new EventArgs());
            }
            finally
            {

            }
        }
    }
}
