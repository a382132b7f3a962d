/*
 * Handles the main window's person searches: state filter buttons, the name/phone/car/birth quick
 * search, keyboard shortcuts, and a few menu and toolbar actions. State buttons rewrite the query
 * last kept in _mdiForm._lastQry by swapping its "3=3" term for a STATE condition, then reload the
 * list through FillPerson. The quick search builds a SELECT over TblNm.PTABLE from the text boxes
 * and the StDf options, and runs it to collect the matching IDs. It then hands an ID IN condition
 * plus the "3=3" to "6=6" terms to the 검색결과 form, along with a per-STATE count query. Search
 * statements are written through DataAccess.WriteHistory with the server date and time, and errors
 * go to DisplayError.
 */
using System;
using IxveNix.Win;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Web.Mail;
using System.Web;
using IxveNix.Win.BaseForms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.설정;
using Excel = Microsoft.Office.Interop.Excel;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Runs a state filter for the button named ctrlName, whose Tag text arrives as ctrlTag.
        /// The button name picks one of three branches: all-view (tstbtnAll or empty), the listed
        /// plain state buttons, or tstbtnEtc. Any other name only stores the name and recolors the
        /// buttons. Nothing is re-queried unless _lastQry holds a query, and results are shown
        /// through _mdiForm.FillPerson.
        /// </summary>
        public void tastbtn_Click_Action(string ctrlName , string ctrlTag)
        {
            string ServerYmd;
            string ServerHms;
            ArrayList arrUseLogic = new ArrayList();
            // This single entry is passed to every WriteHistory call in this method. arrCndt and
            // selOrd start empty, so GetWhere and GetOrder get no conditions or sort keys unless a
            // branch adds one.
            arrUseLogic.Add(new DictionaryEntry("-1", "없음"));
            ArrayList arrCndt = new ArrayList();
            ArrayList selOrd = new ArrayList();
            StringBuilder sql = new StringBuilder();
            try
            {
                // The server date and time are taken once at the start and reused for every
                // history entry this call writes.
                ServerYmd = DimodeDate.GetServerYearMonthDay10();
                ServerHms = DimodeDate.GetCurrentDateTimeType5();

                string x = ctrlName;
                string stateTag = ctrlTag;


                // The clicked button name is saved to the registry and the buttons are recolored
                // before the early return below, so both happen even when there is no earlier
                // query to filter.
                DimodeRegistry.SetRegistryProfile("MDIFORM", "STATEBTNTAGNAME", x);

                SetToolStripButtonColor(x);

                // Stops when no previous search left a query, whether it is an empty string or the
                // value "-1".
                if (_mdiForm._lastQry.Length < 1 || _mdiForm._lastQry.Equals("-1")) { return; }

                // Only the sign of these positions is used. whereIndex < 0 rejects a query with no
                // WHERE clause, and orderIndex > 0 requires "order by" somewhere past the first
                // character. Both searches run on a lowercased copy, so "ORDER BY" and "Where"
                // count too.
                int orderIndex = _mdiForm._lastQry.ToLower().IndexOf("order by");
                int whereIndex = _mdiForm._lastQry.ToLower().IndexOf("where");
                String executeString = "";
                //전체보기 처리

                if (x.ToLower().Equals("tstbtnall") || x.ToLower().Equals(""))
                {
                    // All-view reruns the stored query unchanged, so its "3=3" term stays in place
                    // and no STATE filter applies.
                    if (_mdiForm._lastQry.Length > 0)
                    {
                        DataAccess.WriteHistory(sql.ToString(), Name, "전체검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                        _mdiForm.FillPerson(_mdiForm._lastQry);
                    }
                    else
                    {
                        // Builds the statement from scratch: StDf.TPITEMS supplies the column
                        // list, with PTABLE swapped for the table name and PWPWPWPW for
                        // Constants.EVNKEY. The empty arrCndt and selOrd give GetWhere and
                        // GetOrder nothing to add.
                        string baseSql = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        sql = new StringBuilder();
                        sql.AppendLine(" SELECT " + baseSql.Replace("PWPWPWPW", IxveNix.Win.Constants.EVNKEY));
                        sql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        sql.AppendLine(SQLStringBuilder.GetWhere(arrCndt, SQLStringBuilder.AndOr.AND));
                        sql.AppendLine(SQLStringBuilder.GetOrder(selOrd));
                        DataAccess.WriteHistory(sql.ToString(), Name, "전체검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                        _mdiForm.FillPerson(sql.ToString());
                    }
                }


                //일반상태검색처리
                if (x.Equals("tstbtn2")
                    || x.Equals("tstbtn3")
                    || x.Equals("tstbtn4")
                    || x.Equals("tstbtn5")
                    || x.Equals("tstbtn7")
                    || x.Equals("tstbtn6"))
                {
                    // Filters the stored query rather than building a new one. The query must
                    // contain both a WHERE clause and an ORDER BY; if it has no ORDER BY past
                    // position 0, nothing is run.
                    if (_mdiForm._lastQry.Length > 0)
                    {
                        if (whereIndex < 0)
                        {
                            DataAccess.WriteHistory(sql.ToString(), Name, x + "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                            throw new Exception("조건문을 만들때, 예외적인 상황이 발생하였습니다. 다시 검색해 주세요.");
                        }
                        if (orderIndex > 0)
                        {
                            // A Tag with commas names several states, and each piece is trimmed
                            // and added as a STATE entry; for example, Tag "A, B" gives entries
                            // "A" and "B". GetInCondition turns them into one condition, and the
                            // text "WHERE" is removed from it so it can stand in place of "3=3".
                            if (stateTag.Contains(","))
                            {
                                
                                // 다중검색상태처리
                                string inCondition = "";
                                ArrayList cndbuf = new ArrayList(stateTag.Split(new char[] { ',' }));
                                ArrayList cndbuf2 = new ArrayList();

                                for (int i = 0; i < cndbuf.Count; i++)
                                {
                                    cndbuf2.Add(new DictionaryEntry("STATE", cndbuf[i].ToString().Trim()));
                                }

                                inCondition = SQLStringBuilder.GetInCondition("STATE", cndbuf2).Replace("WHERE", "");
                                executeString = _mdiForm._lastQry.Replace("3=3", inCondition);
                            }
                            else
                            {
                                // 1개 상태만 처리
                                executeString = _mdiForm._lastQry.Replace("3=3", "STATE = '" + stateTag + "'");
                            }
                            
                            // With a single-state Tag such as "X", the stored query's "3=3" has
                            // become STATE = 'X'. The history records the rewritten statement,
                            // labelled with the tag text, before the list reloads.
                            DataAccess.WriteHistory(executeString, Name, stateTag + "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                            _mdiForm.FillPerson(executeString);
                        }
                    }
                    else
                    {
                        // Without a stored query, a new statement filtered on STATE equal to the
                        // tag is built and logged.
                        arrCndt.Add(new DictionaryEntry("STATE", stateTag));
                        sql = new StringBuilder();
                        sql.AppendLine(SQLStringBuilder.GetSelect(PTable.BasicSelectItems));
                        sql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        sql.AppendLine(SQLStringBuilder.GetWhere(arrCndt, SQLStringBuilder.AndOr.AND));
                        sql.AppendLine(SQLStringBuilder.GetOrder(selOrd));
                        DataAccess.WriteHistory(sql.ToString(), Name, "전체검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                    }
                }
                
                //기타상태검색처리
                if (x.ToLower().Equals("tstbtnetc"))
                {
                    // tstbtnEtc works like the plain state buttons, except that its Tag is used as
                    // a whole SQL condition: the "3=3" in the stored query is replaced by the Tag
                    // text as is.
                    if (_mdiForm._lastQry.Length > 0)
                    {
                        if (whereIndex < 0)
                        {
                            DataAccess.WriteHistory(sql.ToString(), Name, x + "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                            throw new Exception("조건문을 만들때, 예외적인 상황이 발생하였습니다. 다시 검색해 주세요.");
                        }
                        if (orderIndex > 0)
                        {
                            executeString = _mdiForm._lastQry.Replace("3=3", stateTag);

                            DataAccess.WriteHistory(executeString, Name, stateTag + "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                            _mdiForm.FillPerson(executeString);
                        }
                    }
                    else
                    {
                        // Here the Tag goes in with an empty key, the same form this file uses to
                        // pass raw condition text to GetWhere.
                        arrCndt.Add(new DictionaryEntry("", stateTag));
                        string baseSql = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        sql = new StringBuilder();
                        sql.AppendLine(" SELECT " + baseSql.Replace("PWPWPWPW", IxveNix.Win.Constants.EVNKEY));
                        sql.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        sql.AppendLine(SQLStringBuilder.GetWhere(arrCndt, SQLStringBuilder.AndOr.AND));
                        sql.AppendLine(SQLStringBuilder.GetOrder(selOrd));
                        DataAccess.WriteHistory(sql.ToString(), Name, "전체검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd, ServerHms);
                    }
                }

            }
            catch (Exception exception)
            {
                // Any failure, including the thrown missing-WHERE exception, is shown through
                // DisplayError instead of leaving the method.
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Handles form-wide shortcuts before the focused control sees them. Control and Alt are
        /// masked out of keyData before the switch, so a case matches its key with or without those
        /// modifiers, and Control is then tested on its own. Shift is not masked, so Shift
        /// combinations fall through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData & ~(Keys.Control | Keys.Alt))
            {
                case Keys.D:
                    
                    // Ctrl+D (also with Alt held) swaps comboPTableSelect between items 0 and 1;
                    // any other selection is left as is. The key still reaches base.ProcessCmdKey,
                    // because the case breaks instead of returning true.
                    if ((keyData & Keys.Control) != 0)
                    {
                        switch (comboPTableSelect.SelectedIndex)
                        {
                            case 0:
                                comboPTableSelect.SelectedIndex = 1;
                                break;
                            case 1:
                                comboPTableSelect.SelectedIndex = 0;
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                // F1 runs the all-view state search and returns true, which marks the key as
                // handled so it goes no further.
                case Keys.F1:
                    {
                        tastbtn_Click_Action(tstbtnAll.Name, tstbtnAll.Tag.ToString());
                        return true;
                    }
                case Keys.Delete:
                    // Ctrl+Delete calls 보류_Click on whichever of 개인신상2 and 개인신상3 is registered in
                    // _htDockingFormsNew, with null sender and event arguments. Each is checked
                    // for null, so either form may be absent.
                    if ((keyData & Keys.Control) != 0)
                    {
                        개인신상2 form1 = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        개인신상3 form2 = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];


                        if (form1 != null)
                        {
                            form1.보류_Click(null,null);
                        }

                        if (form2 != null)
                        {
                            form2.보류_Click(null, null);
                        }

                        
                    }
                    break;
            }//switch
            return base.ProcessCmdKey(ref msg, keyData);
        }

      
        /// <summary>
        /// Runs the all-view with tstbtnAll's name and tag. Here and in the handlers below, the
        /// button's Tag must be set, because Tag.ToString() is called before tastbtn_Click_Action's
        /// own try block can catch anything.
        /// </summary>
        private void tstbtn1_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtnAll.Name, tstbtnAll.Tag.ToString());
        }

        /// <summary>
        /// Formats a color's red, green and blue bytes as text, so Color.FromArgb(255, 128, 0)
        /// gives "RGB(255,128,0)" and alpha is dropped. On an exception the result stays
        /// String.Empty.
        /// </summary>
        public static String RGBConverter(Color c)
        {
            String strRGB = String.Empty;

            try
            {

                strRGB = "RGB(" + c.R.ToString() + "," + c.G.ToString() + "," + c.B.ToString() + ")";
            }
            catch (Exception)
            {

            }

            return strRGB;

        }

        /// <summary>
        /// Each state button passes its own name and tag. The name must match one listed in
        /// tastbtn_Click_Action's plain-state branch, which compares case-sensitively.
        /// </summary>
        private void tstbtn2_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtn2.Name, tstbtn2.Tag.ToString());
        }

        private void tstbtn3_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtn3.Name, tstbtn3.Tag.ToString());
        }

        private void tstbtn4_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtn4.Name, tstbtn4.Tag.ToString());
        }

        private void tstbtn5_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtn5.Name, tstbtn5.Tag.ToString());
        }

        private void tstbtn6_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtn6.Name, tstbtn6.Tag.ToString());
        }

        private void tstbtn7_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtn7.Name, tstbtn7.Tag.ToString());
        }

        /// <summary>
        /// tstbtnEtc's Tag is pasted into the SQL as a complete condition, so it must hold
        /// condition text rather than a state value.
        /// </summary>
        private void tstbtnEtc_Click(object sender, EventArgs e)
        {
            tastbtn_Click_Action(tstbtnEtc.Name, tstbtnEtc.Tag.ToString());
        }


        #region 메뉴


        /// <summary>
        /// Opens a fresh 복수검색 window each time. A running one is deactivated and closed first, the
        /// menu use is counted under "SearchChurchMultiple", and the new modeless form is owned by
        /// this window and centered on screen.
        /// </summary>
        private void 복수검색1_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsOpenModalLessForm("복수검색"))
                {
                    DeActivateModalLessForm("복수검색");
                }
                ExistFormClose("복수검색");

                MenuClikeStatistics("SearchChurchMultiple");
                복수검색 frm = new 복수검색();
                frm.Owner = this;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        private void 검색1_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the 교인검색 window already kept in _htModalLessFormsNew by making it visible
                // again, so its state is kept and no new instance or menu count is made.
                if (_mdiForm._htModalLessFormsNew["교인검색"] != null)
                {
                    교인검색 frm = (교인검색)_mdiForm._htModalLessFormsNew["교인검색"];
                    frm.Visible = true;
                    return;
                }
                MenuClikeStatistics("SearchChurch");

                // In the "amazinggrace" environment the form opens as an MDI child inside this
                // window; otherwise it is a separate owned window.
                if (StDf.C_ENV.Equals("amazinggrace"))
                {
                    교인검색 frm = new 교인검색();
                    frm.MdiParent = this;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Show();
                }
                else
                {
                    교인검색 frm = new 교인검색();
                    frm.Owner = this;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Show();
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

        #region 이름검색 단축메뉴(상단검색)



        /// <summary>
        /// Runs the quick search from txtNameNew and txtBirth. It builds a SELECT from the typed
        /// text and the StDf options, logs it, and runs it to collect the matching IDs. It then
        /// gives 검색결과 an ID IN condition and a per-STATE count query, resets a 개인신상 form, and
        /// clears the boxes for the next search.
        /// </summary>
        private void 이름검색1_Click(object sender, EventArgs e)
        {
            try
            {


                // With DBDISCONNECTYN set to "Y", ReSetTime is called both here and after the
                // search finishes.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }

                // The search needs at least one of the two boxes filled. With only a birth value,
                // the name term becomes a run of % wildcards and matches any non-null name.
                if ( txtBirth.Text.Length < 1)
                {
                    if (txtNameNew.Text.Length == 0) return;
                }
                

                // A comma in the name box hands the whole search to SearchNameLike instead.
                if (txtNameNew.Text.Contains(","))
                {
                    SearchNameLike();
                    return;
                }

                StringBuilder strSelect = new StringBuilder();
                ArrayList arrUseLogic = new ArrayList();
                arrUseLogic.Add(new DictionaryEntry("-1", "없음"));

                
                // Runs before _strState1Condition and _strState3Condition are read below; each is
                // added as an AND term when not blank.
                SetFilterConditionNew();

                

                string NameItem1 = "";
                string NameItem2 = "";

                // Both items wrap the typed text in % after removing single quotes, so "Kim O'Lee"
                // gives "%Kim OLee%". The name term then drops spaces on both sides, comparing
                // REPLACE([NAME],' ','') with "%%KimOLee%%", which matches "Kim OLee" and "KimO
                // Lee" alike.
                NameItem1 = "%" + txtNameNew.Text.Replace("'", "") + "%";
                NameItem2 = "%" + txtNameNew.Text.Replace("'", "") + "%";

                string sbWhere = string.Empty;

                ArrayList arWhere1 = new ArrayList();
                ArrayList arWhere2 = new ArrayList();

                ArrayList selOrd = new ArrayList();
                // Results are sorted by NAME, then NAMEDISTINCT.
                selOrd.Add("NAME");                
                selOrd.Add("NAMEDISTINCT");


                // With SEARCHALLOPT "Y", the text is also matched against phone, car number or id
                // columns, depending on the encryption option, the environment and the two
                // search-mode menu items. Otherwise only the name is matched.
                if (StDf.SEARCHALLOPT.Equals("Y"))
                {

                    // With encryption option "" or "ALL", phone numbers are read through
                    // [dbo].[ftnGetDecryptNData] with Constants.EVNKEY and compared with dashes
                    // removed on both sides.
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        //전체 암호화 처리 전환 , 함수처리 완료
                        arWhere1.Add(string.Format("REPLACE([NAME],' ','') LIKE '%{0}%'", NameItem2.Replace(" ", "")));

                        // The text counts as numeric when, after dropping the % wrappers and
                        // skipping dashes, every character is a digit: "010-1234-5678" is numeric
                        // and "A12" is not. Empty text has no characters to test, so it also
                        // counts as numeric.
                        bool blIsNumeric = true;
                        foreach (char c in NameItem1.Replace("%", ""))
                        {
                            if (c == '-') continue;
                            if (!char.IsDigit(c))
                            {
                                blIsNumeric = false;
                                break;
                            }
                        }

                        if (blIsNumeric)
                        {
                            // In the "flower" environment the raw text length decides: more than 5
                            // characters (dashes included) searches the three phone columns, and 5
                            // or fewer matches id. For example, "12345" goes to id and "010-12" to
                            // phones. The car-number mode skips that test and looks only at CARNUM
                            // and CARNUM1.
                            if (StDf.C_ENV.Trim().ToLower().Equals("flower"))
                            {
                                if (ctmstsSearch_Number.Checked)
                                {
                                    if (txtNameNew.Text.Length > 5)
                                    {
                                        arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', TELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                        arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', HANDPHONEENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                        arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', OFFTELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                    }
                                    else
                                    {
                                        // No % is added here, so id must equal the typed text
                                        // unless the user typed wildcards. Single quotes are
                                        // doubled rather than removed.
                                        arWhere1.Add(string.Format("ISNULL(id,'') LIKE '{0}'", txtNameNew.Text.Replace("'", "''")));
                                    }
                                }
                                else if (ctmstsSearch_CarNumber.Checked)
                                {
                                    arWhere1.Add(string.Format("ISNULL(CARNUM,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                    arWhere1.Add(string.Format("ISNULL(CARNUM1,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                }
                                else
                                {

                                    // With neither mode checked, longer text also searches both
                                    // car-number columns alongside the phones.
                                    if (txtNameNew.Text.Length > 5)
                                    {
                                        arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', TELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                        arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', HANDPHONEENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                        arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', OFFTELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                        arWhere1.Add(string.Format("ISNULL(CARNUM,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                        arWhere1.Add(string.Format("ISNULL(CARNUM1,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                    }
                                    else
                                    {
                                        arWhere1.Add(string.Format("ISNULL(id,'') LIKE '{0}'", txtNameNew.Text.Replace("'", "''")));
                                    }

                                }
                            }
                            else
                            {
                                // Other environments never search id. The number mode checks
                                // phones, the car mode checks car numbers, and with neither
                                // checked both sets are searched whatever the length.
                                if (ctmstsSearch_Number.Checked)
                                {
                                    arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', TELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                    arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', HANDPHONEENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                    arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', OFFTELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                }
                                else if (ctmstsSearch_CarNumber.Checked)
                                {
                                    arWhere1.Add(string.Format("ISNULL(CARNUM,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                    arWhere1.Add(string.Format("ISNULL(CARNUM1,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                }
                                else
                                {
                                    arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', TELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                    arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', HANDPHONEENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));
                                    arWhere1.Add(string.Format("REPLACE([dbo].[ftnGetDecryptNData]('" + IxveNix.Win.Constants.EVNKEY + "', OFFTELENC),'-','') LIKE '%{0}%'", NameItem1.Replace("-", "")));

                                    arWhere1.Add(string.Format("ISNULL(CARNUM,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                    arWhere1.Add(string.Format("ISNULL(CARNUM1,'') LIKE '%{0}%'", txtNameNew.Text.Replace("'", "''")));
                                }
                            }
                            
                        }

                        // The birth value is compared with dashes removed on both sides, so
                        // "1980-05" becomes LIKE '%198005%'. It is ANDed with the other terms, not
                        // ORed.
                        if (!(txtBirth.TextLength < 1)) arWhere2.Add(string.Format("REPLACE(BIRTH,'-','') LIKE '%{0}%'", txtBirth.Text.Replace("-", "").Replace("'", "''")));



                        // Every term in arWhere1 is joined with OR, and the leading WHERE is
                        // stripped so the whole group becomes one AND term. The final filter is
                        // birth AND (name OR phone OR car OR id) AND the two state conditions.
                        sbWhere = SQLStringBuilder.GetWhere(arWhere1, SQLStringBuilder.AndOr.OR);


                        arWhere2.Add(new DictionaryEntry("", sbWhere.Replace("WHERE", "")));

                        if (!_strState1Condition.ToString().Trim().Equals(""))
                            arWhere2.Add(new DictionaryEntry("", _strState1Condition));
                        if (!_strState3Condition.ToString().Trim().Equals(""))
                            arWhere2.Add(new DictionaryEntry("", _strState3Condition));

                        strSelect.AppendLine(SQLStringBuilder.GetSelect(PTable.BasicSelectItems));
                        strSelect.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strSelect.AppendLine(SQLStringBuilder.GetWhere(arWhere2, SQLStringBuilder.AndOr.AND));
                        strSelect.AppendLine(SQLStringBuilder.GetOrder(selOrd));

                        // The logged statement carries the server date and time taken just before
                        // logging.
                        string ServerYmd1 = DimodeDate.GetServerYearMonthDay10();
                        string ServerHms1 = DimodeDate.GetCurrentDateTimeType5();
                        DataAccess.WriteHistory(strSelect.ToString(), Name, "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd1, ServerHms1);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        //전체 PART 암호화 
                        arWhere1.Add(string.Format("REPLACE([NAME],' ','') LIKE '%{0}%'", NameItem2.Replace(" ", "")));
                        // In the PART branch the phone columns are passed as key/value entries
                        // with the %-wrapped text, leaving GetWhere to write those conditions.
                        // txtBirth is not used in this branch.
                        arWhere1.Add(new DictionaryEntry("TEL", (NameItem1)));
                        arWhere1.Add(new DictionaryEntry("HANDPHONE", (NameItem1)));
                        arWhere1.Add(new DictionaryEntry("OFFTEL", (NameItem1)));



                        sbWhere = SQLStringBuilder.GetWhere(arWhere1, SQLStringBuilder.AndOr.OR);
                        arWhere2.Add(new DictionaryEntry("", sbWhere.Replace("WHERE", "")));

                        if (!_strState1Condition.ToString().Trim().Equals(""))
                            arWhere2.Add(new DictionaryEntry("", _strState1Condition));
                        if (!_strState3Condition.ToString().Trim().Equals(""))
                            arWhere2.Add(new DictionaryEntry("", _strState3Condition));

                        strSelect.AppendLine(SQLStringBuilder.GetSelect(PTable.BasicSelectItems));
                        strSelect.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        strSelect.AppendLine(SQLStringBuilder.GetWhere(arWhere2, SQLStringBuilder.AndOr.AND));
                        strSelect.AppendLine(SQLStringBuilder.GetOrder(selOrd));

                        string ServerYmd1 = DimodeDate.GetServerYearMonthDay10();
                        string ServerHms1 = DimodeDate.GetCurrentDateTimeType5();
                        DataAccess.WriteHistory(strSelect.ToString(), Name, "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd1, ServerHms1);

                    }
                    
                }
                else
                {
                    // Without SEARCHALLOPT, the name term and the state conditions are all ANDed
                    // in one list, with no OR group.
                    arWhere1.Add(string.Format("REPLACE([NAME],' ','') LIKE '%{0}%'", NameItem2.Replace(" ", "")));
                    if (!_strState1Condition.ToString().Trim().Equals(""))
                        arWhere1.Add(new DictionaryEntry("", _strState1Condition));
                    if (!_strState3Condition.ToString().Trim().Equals(""))
                        arWhere1.Add(new DictionaryEntry("", _strState3Condition));

                    strSelect.AppendLine(SQLStringBuilder.GetSelect(PTable.BasicSelectItems));
                    strSelect.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    strSelect.AppendLine(SQLStringBuilder.GetWhere(arWhere1, SQLStringBuilder.AndOr.AND));
                    strSelect.AppendLine(SQLStringBuilder.GetOrder(selOrd));

                    string ServerYmd1 = DimodeDate.GetServerYearMonthDay10();
                    string ServerHms1 = DimodeDate.GetCurrentDateTimeType5();
                    DataAccess.WriteHistory(strSelect.ToString(), Name, "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrUseLogic, ServerYmd1, ServerHms1);

                    
                }

                ArrayList arWhere12 = new ArrayList();
                // This first query only gathers IDs; every returned ID becomes an entry for the IN
                // condition built below.
                DataSet ds = DataAccess.GetDataSet(strSelect.ToString(), Name, "검색");
                // When nothing matches, a single fixed ID is added instead, so the list handed to
                // GetInCondition is never empty.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        arWhere12.Add(new DictionaryEntry("ID", r["ID"].ToString()));
                    }
                }
                else
                {
                    //검색된결과가 없을때
                    arWhere12.Add(new DictionaryEntry("ID", "-99887766"));
                }




                //결과창 전체 그룹 할수 있게 처리하기.

                
                ArrayList arWhere3 = new ArrayList();
                // arWhere12 always has at least one entry by this point, so the ID condition is
                // always added.
                if (arWhere12.Count > 0)
                {
                    arWhere3.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", arWhere12).Replace("WHERE","")));
                }
                // The "3=3" term is the one tastbtn_Click_Action later swaps for a STATE condition
                // in _mdiForm._lastQry. It and the 4=4 to 6=6 terms are always true and do not
                // narrow the result.
                arWhere3.Add(new DictionaryEntry("", "3=3"));
                arWhere3.Add(new DictionaryEntry("", "4=4"));
                arWhere3.Add(new DictionaryEntry("", "5=5"));
                arWhere3.Add(new DictionaryEntry("", "6=6"));

                StringBuilder strSelect2 = new StringBuilder();
                // The count query applies the same terms and groups the matched rows by STATE,
                // giving one count per state.
                strSelect2.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                strSelect2.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                strSelect2.AppendLine(SQLStringBuilder.GetWhere(arWhere3, SQLStringBuilder.AndOr.AND));
                strSelect2.AppendLine(" GROUP BY STATE ");


                // _lastQry is cleared before the result form fills and read again after FillPerson
                // runs, so whatever FillPerson leaves there is what FillMainStateCountNewNew
                // receives.
                _mdiForm._lastQry = "";
                _mdiForm.ShowResForm("검색결과");
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arWhere3, selOrd,SQLStringBuilder.AndOr.AND);
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, strSelect2.ToString());
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                _mdiForm.ShowPersonForm("개인신상2");
                // The registry value PERSMFRM picks which of 개인신상2 or 개인신상3 gets ClearSetLastId,
                // defaulting to 개인신상2 when empty.
                string personDetailForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (personDetailForm.Equals(""))
                {
                    personDetailForm = "개인신상2";
                }

                if (personDetailForm.Equals("개인신상2"))
                {
                    개인신상2 pf2 = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    pf2.ClearSetLastId();
                }
                else if (personDetailForm.Equals("개인신상3"))
                {
                    개인신상3 pf3 = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    pf3.ClearSetLastId();
                }

                // With no hits the name stays selected so it can be retyped; with hits both boxes
                // are cleared. The birth box is cleared either way, and focus returns to the name
                // box.
                if (((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    txtNameNew.SelectAll();
                    txtBirth.Text = "";
                }
                else
                {
                    txtNameNew.Text = "";
                    txtBirth.Text = "";
                }
                txtNameNew.Focus();
                

                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }

                // Clears the nodes of _frmTreeViewSearch after each quick search.
                _frmTreeViewSearch.ClearNode();
                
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
        /// Enter starts the quick search; the sender passed is txtName, which 이름검색1_Click does not
        /// read. In the "fggn" and "the3rd2" environments, Tab keeps focus in the name box.
        /// </summary>
        private void txtNameNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                이름검색1_Click(this.txtName, e);
            }
            else if (StDf.C_ENV.Trim().ToLower().Equals("fggn") && e.KeyCode == Keys.Tab)
            {
                this.txtNameNew.Focus();
            }
            else if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2") && e.KeyCode == Keys.Tab)
            {
                this.txtNameNew.Focus();
            }
        }

        #endregion

        /// <summary>
        /// After confirmation, runs the batch code jobs in a fixed sequence after
        /// SetCreateTmpTable, passing the year typed in cboYear to SetRangesCode. The "bdcchurch"
        /// and "ynchv6" environments get one extra step, SetBDCrvord, at the end. A failure in any
        /// step skips the rest and is shown through DisplayError, so the completion message appears
        /// only when every step returned.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("금년나이 설정 및 일괄 코드 처리 작업을 하시겠습니까?");

                // Any answer other than OK ends here, before any step runs.
                if (dr != DialogResult.OK) return;

                SetCreateTmpTable();

                일괄코드적용.SetRelativeOrd();
                일괄코드적용.SetRrelOrd();
                일괄코드적용.SetPartnercv();
                일괄코드적용.SetRangesCode(this.cboYear.Text);
                일괄코드적용.Leaderinfo();
                일괄코드적용.SetAge();
                일괄코드적용.SetEtcNull();

                if (StDf.C_ENV.Equals("bdcchurch") || StDf.C_ENV.Equals("ynchv6")) 일괄코드적용.SetBDCrvord();


                InformationMessage("자료 처리가 완료되었습니다.");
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
        /// Opens 유튜브동영상안내 as a modal dialog, so the main window waits until it is closed.
        /// </summary>
        private void toolStripStatusLabel7_Click(object sender, EventArgs e)
        {
            try
            {
                유튜브동영상안내 frm = new 유튜브동영상안내();
                frm.ShowDialog();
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
        /// Tab sends focus back to the name box instead of the next control, and Enter runs the
        /// quick search just as it does in the name box.
        /// </summary>
        private void txtBirth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                this.txtNameNew.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                이름검색1_Click(this.txtName, e);
            }
        }

        
    }
}
