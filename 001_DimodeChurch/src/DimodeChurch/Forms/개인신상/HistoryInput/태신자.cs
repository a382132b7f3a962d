/*
 * Lets a user list, register and edit 태신자 records in table P, each tied to a leader (인도자) chosen
 * by name. On load the form reserves an ID for the next record, seeds the leader fields from _name
 * and _id, shows or hides the save and modify buttons by permission, and fills the grid through
 * FillData. Clicking a grid row copies it into the inputs through FillInformation, and btnModify
 * then writes back only the columns whose input differs from that row. The query text is cached in
 * _preSql, so later refreshes repeat the last search until Search or Clear resets it.
 * StDf.USEENCYPTOPT decides whether phone and address values travel through the server's encrypt
 * and decrypt functions or as plain columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 태신자 : DimodeBaseSDI
    {
        /// <summary>
        /// Host window. FormClosed and btnSearchRes_Click use it to show and refill the search
        /// result form, so it must be assigned before either runs; if it is null, the exception is
        /// caught and shown by DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Leader name and ID given by the opener. Load copies them into txtLeader and txtLEADERID
        /// once; later changes to these fields have no effect.
        /// </summary>
        public string _name = string.Empty;
        public string _id = string.Empty;
        /// <summary>
        /// Cached SELECT for the grid. While it is non-empty, FillData ignores the current filter
        /// inputs and reruns this text; btnSearch_Click and btnClear_Click empty it to force a
        /// rebuild.
        /// </summary>
        private string _preSql = "";

        public 태신자()
        {
            InitializeComponent();
            // Runs before Load, where SetPermcode reads _permcode to decide which buttons appear.
            GetPermCode();// Permission Code Setting
        }

        #region Event

        private void 태신자_Load(object sender, EventArgs e)
        {
            try
            {
                // When AUTONUM is "Y" or empty, the server hands out the ID and the year picker is
                // hidden, because only the manual year-based numbering in FillPassiveid uses
                // cboYear.
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                    FillNextPID();

                    lblYear.Visible = false;
                    cboYear.Visible = false;
                }
                else
                {
                    // In manual mode the ID can be typed. MaxLength 8 matches the exact length
                    // that CheckPassiveid requires before a save.
                    txtPID.ReadOnly = false;
                    txtPID.Enabled = true;
                    txtPID.MaxLength = 8;
                    FillPassiveid();
                }

                // Both ends of the date range start at the server's current day, so the first
                // query covers a single day.
                timeMEETINGDAY.Value = DimodeDate.GetServerYearMonthDay10();
                timeMEETINGDAYTo.Value = DimodeDate.GetServerYearMonthDay10();

                txtLeader.Text = _name;
                txtLEADERID.Text = _id;

                // Runs after the leader fields are seeded and before the grid is filled. It only
                // toggles button visibility.
                SetPermcode();

                // FillData runs before the motive list is loaded on the next line, so this first
                // query reads whatever text the combo holds before it has any items.
                FillData();

                DefineLists.FillRegmotiveList(ref cboRegmotive);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds one SELECT on table P from the filter inputs, or reuses _preSql, binds the first
        /// result table to the grid, then styles it. Every column name listed here must match the
        /// names that ApplyStyleDvG, FillInformation and btnModify_Click look up.
        /// </summary>
        private void FillData()
        {
            try
            {
                System.Collections.ArrayList alItems = new System.Collections.ArrayList();
                alItems.Add("LEADER");
                alItems.Add("LEADERID");
                alItems.Add("REGDAY");
                alItems.Add("REGMOTIVE");
                alItems.Add("ID");
                alItems.Add("NAME");
                alItems.Add("SIDO");
                alItems.Add("GUGUN");
                alItems.Add("DONG");
                alItems.Add("ZIPCODE");

                // With option "" or "ALL", the values are decrypted on the server and aliased back
                // to BUNJI, HANDPHONE and TEL. The grid therefore shows plaintext under the same
                // names as in "PART" mode, where the plain columns are read directly.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI");
                    alItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alItems.Add("BUNJI");
                    alItems.Add("TEL");
                    alItems.Add("HANDPHONE");
                }

                alItems.Add("ETC");

                System.Collections.ArrayList alOrder = new System.Collections.ArrayList();
                // Newest registrations first.
                alOrder.Add(new System.Collections.DictionaryEntry("REGDAY", "DESC"));

                System.Collections.ArrayList alConditions = new System.Collections.ArrayList();
                // The date range is passed as a nested pair of (from, to) under REGDAY, taken from
                // the two pickers.
                alConditions.Add(new System.Collections.DictionaryEntry("REGDAY", new System.Collections.DictionaryEntry(timeMEETINGDAY.Value, timeMEETINGDAYTo.Value)));
                alConditions.Add(new System.Collections.DictionaryEntry("LEADER", txtLeader.Text));
                // LEADERID is added only when the field holds text, because Convert.ToInt32 throws
                // on an empty string.
                if (!txtLEADERID.Text.Equals(""))
                {
                    alConditions.Add(new System.Collections.DictionaryEntry("LEADERID", System.Convert.ToInt32(txtLEADERID.Text)));
                }
                alConditions.Add(new System.Collections.DictionaryEntry("LEADER", txtLeader.Text));
                // Limits the list to rows whose STATE and STATE1 equal the StDf.TVIP values, the
                // same pair that btnNew_Click writes on insert.
                alConditions.Add(new System.Collections.DictionaryEntry("STATE", StDf.TVIP));
                alConditions.Add(new System.Collections.DictionaryEntry("STATE1", StDf.TVIP1));
                alConditions.Add(new System.Collections.DictionaryEntry("REGMOTIVE", cboRegmotive.Text));

                string strQuery = SQLStringBuilder.GetSelectClause(alItems, IxveNix.Win.Constants.TblNm.P, alConditions, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, alOrder);

                DataSet ds = null;
                // The first call stores the built query. Later calls, such as the refresh after a
                // save, rerun that stored text, so the grid keeps showing the last explicit search
                // even after ClearControlData has reset the inputs.
                if (_preSql.ToString().Equals(""))
                {
                    _preSql = strQuery;
                    ds = DataAccess.GetDataSet(strQuery);
                }
                else
                {
                    ds = DataAccess.GetDataSet(_preSql.ToString());
                }

                // Binding first lets ApplyStyleDvG find the columns by name.
                DataGridViewNewman.DataSource = ds.Tables[0];
                ApplyStyleDvG();
                DataGridViewNewman.SortDisable();
                // Leaves no row selected, so btnModify_Click finds CurrentRow null until the user
                // clicks a row.
                DataGridViewNewman.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds an INSERT into the ADDR history table from the current address inputs, stamped
        /// with the server date in CONVDAY. Convert.ToDecimal throws on an empty txtPID;
        /// btnModify_Click checks for that before calling here.
        /// </summary>
        private string MakeSqlStringHistoryAddress()
        {
            try
            {
                ArrayList alItems = new ArrayList();
                alItems.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(txtPID.Text)));
                alItems.Add(new DictionaryEntry("NAME", txtNEWMAN.Text.Trim()));
                alItems.Add(new DictionaryEntry("ZIPCODE", txtZipCode.Text));
                alItems.Add(new DictionaryEntry("SIDO", txtSido.Text));
                alItems.Add(new DictionaryEntry("GUGUN", txtGugun.Text));
                alItems.Add(new DictionaryEntry("DONG", txtDong.Text));

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // In "ALL" or "" mode the detail address is sent as a call to the server
                    // encrypt function. Single quotes are stripped because the value is placed
                    // inside a quoted literal within that call.
                    alItems.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBunji.Text.Replace("'", "") + "')"));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alItems.Add(new DictionaryEntry("BUNJI", txtBunji.Text));
                }

                alItems.Add(new DictionaryEntry("CONVDAY", DimodeDate.GetServerYearMonthDay10()));

                string strQuery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, alItems);

                return strQuery;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds an INSERT into the STATEH history table. It records the new ID with the same
        /// STATE and STATE1 pair as the main insert, dated by the registration date rather than the
        /// server date.
        /// </summary>
        private string MakeSqlStringHistoryState()
        {
            try
            {
                ArrayList alItems = new ArrayList();
                alItems.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(txtPID.Text)));
                alItems.Add(new DictionaryEntry("STATE", StDf.TVIP));
                alItems.Add(new DictionaryEntry("STATE1", StDf.TVIP1));
                alItems.Add(new DictionaryEntry("STATEDAY", timeMEETINGDAY.Value));

                string strQuery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.STATEH, alItems);

                return strQuery;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Validates the inputs, enforces the optional headcount limit, inserts the record into P,
        /// adds a state history row, then clears the inputs, refreshes the grid and reserves the
        /// next ID. Each check returns early with a message, so nothing is written unless all of
        /// them pass.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtLEADERID.Text.Equals(""))
                {
                    InformationMessage("인도자 ID를 입력해 주세요.");
                    return;
                }

                if (txtLeader.Text.Equals(""))
                {
                    InformationMessage("인도자 이름 입력해 주세요.");
                    return;
                }

                if (txtNEWMAN.Text.Equals(""))
                {
                    InformationMessage("태신자를 입력해 주세요.");
                    return;
                }

                // Value is compared as a string here. An empty picker value stops the save.
                if (timeMEETINGDAY.Value.ToString().Equals(""))
                {
                    InformationMessage("등록일을 입력해 주세요.");
                    return;
                }

                // Only manual numbering needs the ID format check. Server-assigned IDs skip it.
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                }
                else
                {
                    if (CheckPassiveid()) return;
                }

                // With the limit flag set, a count above 1001 stops the save. For example, 1001
                // passes and 1002 is blocked. btnNew is also hidden, so this form instance offers
                // no further save until it is reopened.
                if (StDf.F1000YN.Equals("Y"))
                {
                    decimal declst1000cnt = (decimal)PTable.Get1000Count();

                    if (declst1000cnt.CompareTo(1001) > 0)
                    {
                        System.Text.StringBuilder sbmessage = new System.Text.StringBuilder();
                        sbmessage.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sbmessage.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sbmessage.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sbmessage.AppendLine("");
                        sbmessage.AppendLine("(주)가나다소프트 02-0000-0000 ");
                        sbmessage.AppendLine("http://www.vendor.example");

                        MessageBox.Show(sbmessage.ToString());

                        btnNew.Visible = false;

                        return;
                    }
                }

                //*******************************************
                // 인도자 정보를 Insert한다.
                //*******************************************
                ArrayList alItems = new ArrayList();

                alItems.Add(new DictionaryEntry("LEADER", txtLeader.Text));
                // The ID is validated as non-empty above, so this guard matters only if that check
                // is removed.
                if (!txtLEADERID.Text.Trim().Equals(""))
                {
                    alItems.Add(new DictionaryEntry("LEADERID", System.Convert.ToDecimal(txtLEADERID.Text)));
                }
                alItems.Add(new DictionaryEntry("REGDAY", timeMEETINGDAY.Value));

                alItems.Add(new DictionaryEntry("NAME", txtNEWMAN.Text));
                // The ID comes from txtPID as reserved by FillNextPID or FillPassiveid, or as
                // typed in manual mode.
                alItems.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(txtPID.Text)));
                alItems.Add(new DictionaryEntry("SIDO", txtSido.Text));
                alItems.Add(new DictionaryEntry("GUGUN", txtGugun.Text));
                alItems.Add(new DictionaryEntry("DONG", txtDong.Text));
                alItems.Add(new DictionaryEntry("ZIPCODE", txtZipCode.Text));

                alItems.Add(new DictionaryEntry("STATE", StDf.TVIP));
                alItems.Add(new DictionaryEntry("STATE1", StDf.TVIP1));

                // Full address for the encrypted ADDRENC column: the four parts joined by single
                // spaces with quotes removed. For example, parts A, B, C and 12 give "A B C 12".
                string strAddr = txtSido.Text.Replace("'", "") + " " + txtGugun.Text.Replace("'", "") + " " + txtDong.Text.Replace("'", "") + " " + txtBunji.Text.Replace("'", "");
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alItems.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtNEWMANTEL.Text.Replace("'", "") + "')"));
                    alItems.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtNEWMANHANDPHONE.Text.Replace("'", "") + "')"));
                    alItems.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBunji.Text.Replace("'", "") + "')"));
                    alItems.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strAddr + "')"));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alItems.Add(new DictionaryEntry("TEL", txtNEWMANTEL.Text));
                    alItems.Add(new DictionaryEntry("HANDPHONE", txtNEWMANHANDPHONE.Text));
                    alItems.Add(new DictionaryEntry("BUNJI", txtBunji.Text));
                    // "PART" mode stores the same joined address in plain ADDR. The text is not
                    // stripped of quotes here.
                    alItems.Add(new DictionaryEntry("ADDR", txtSido.Text + " " + txtGugun.Text + " " + txtDong.Text + " " + txtBunji.Text));
                }

                alItems.Add(new DictionaryEntry("REGMOTIVE", cboRegmotive.Text));
                alItems.Add(new DictionaryEntry("ETC", ExtUtil.ReplaceChar(txtMEMO.Text)));

                string strQuery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P, alItems);

                // Besides the statement, Execute receives the form name, the clicked button's
                // caption, and the leader's ID and name.
                int rowaffect = DataAccess.Execute(strQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtLEADERID.Text, txtLeader.Text);

                // The state history row is written in a second call after the main insert has run.
                System.Collections.ArrayList alOpers = new System.Collections.ArrayList();
                alOpers.Add(MakeSqlStringHistoryState());

                rowaffect = DataAccess.ExecuteMultiple(alOpers, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtPID.Text, txtNEWMAN.Text.Trim());

                // Clearing comes before FillData, which replays the cached query so the user sees
                // the last search again. A fresh ID is then reserved for the next entry.
                ClearControlData();
                FillData();
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                    FillNextPID();
                }
                else
                {
                    FillPassiveid();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true when the manual ID is invalid, so callers stop on true. The trimmed text
        /// must be exactly 8 characters: a four-digit year followed by a four-digit serial, such as
        /// a year plus "0001". On failure it shows the format hint and focuses txtPID.
        /// </summary>
        private bool CheckPassiveid()
        {
            bool bCheck = false;
            try
            {
                if (!(txtPID.Text.Trim().Length == 8))
                {
                    this.InformationMessage("[년도+0001]과 같이 부여해 주세요.");
                    bCheck = true;
                    txtPID.Focus(); return bCheck;
                }
            }
            finally { }
            return bCheck;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Emptying the cache makes FillData rebuild the query from the current filter inputs.
            _preSql = "";
            FillData();
        }

        /// <summary>
        /// Updates the selected record in P with only the fields whose input text differs from the
        /// selected grid row, then adds an address history row and refreshes the grid. Because it
        /// compares against CurrentRow, the inputs must have been loaded from that row by
        /// FillInformation.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataGridViewNewman.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (txtNEWMAN.Text.Length == 0)
                {
                    InformationMessage("이름을 입력하세요.");
                    txtNEWMAN.Focus();
                    return;
                }

                if (txtPID.Text.Length == 0)
                {
                    InformationMessage("교번이 없습니다.");
                    return;
                }

                // Nothing is written unless the user answers OK.
                DialogResult dlgrsltmsgbx = this.ConfirmMessage("정말 수정하시겠습니까?");
                if (dlgrsltmsgbx != DialogResult.OK) return;

                ArrayList alItems = new ArrayList();
                if (!txtLeader.Text.Equals(DataGridViewNewman.CurrentRow.Cells["LEADER"].Value.ToString()))
                    alItems.Add(new DictionaryEntry("LEADER", txtLeader.Text));

                // A cleared leader ID, or one of "0", is stored as DBNull. Any other changed value
                // is converted to decimal.
                if (!txtLEADERID.Text.Equals(DataGridViewNewman.CurrentRow.Cells["LEADERID"].Value.ToString()))
                {
                    if (txtLEADERID.Text.Equals("") || txtLEADERID.Text.Equals("0"))
                    {
                        alItems.Add(new DictionaryEntry("LEADERID", System.DBNull.Value));
                    }
                    else
                    {
                        alItems.Add(new DictionaryEntry("LEADERID", System.Convert.ToDecimal(txtLEADERID.Text)));
                    }
                }
                if (!txtNEWMAN.Text.Equals(DataGridViewNewman.CurrentRow.Cells["NAME"].Value.ToString()))
                    alItems.Add(new DictionaryEntry("NAME", txtNEWMAN.Text));
                // The picker value is compared with the cell's string form, so a difference in
                // text format alone counts as a change.
                if (!timeMEETINGDAY.Value.Equals(DataGridViewNewman.CurrentRow.Cells["REGDAY"].Value.ToString()))
                    alItems.Add(new DictionaryEntry("REGDAY", timeMEETINGDAY.Value));
                if (!cboRegmotive.Text.Equals(DataGridViewNewman.CurrentRow.Cells["REGMOTIVE"].Value.ToString()))
                    alItems.Add(new DictionaryEntry("REGMOTIVE", cboRegmotive.Text));
                if (!txtMEMO.Text.Equals(DataGridViewNewman.CurrentRow.Cells["ETC"].Value.ToString()))
                {
                    alItems.Add(new DictionaryEntry("ETC", ExtUtil.ReplaceChar(txtMEMO.Text)));
                }

                // Counts how many address parts changed. Any change to SIDO, GUGUN, DONG, ZIPCODE
                // or BUNJI triggers a rebuild of the combined address below.
                int cntaddrc = 0;

                if (!txtSido.Text.Equals(DataGridViewNewman.CurrentRow.Cells["SIDO"].Value.ToString()))
                {
                    alItems.Add(new DictionaryEntry("SIDO", txtSido.Text));
                    cntaddrc++;
                }
                if (!txtGugun.Text.Equals(DataGridViewNewman.CurrentRow.Cells["GUGUN"].Value.ToString()))
                {
                    alItems.Add(new DictionaryEntry("GUGUN", txtGugun.Text));
                    cntaddrc++;
                }
                if (!txtDong.Text.Equals(DataGridViewNewman.CurrentRow.Cells["DONG"].Value.ToString()))
                {
                    alItems.Add(new DictionaryEntry("DONG", txtDong.Text));
                    cntaddrc++;
                }
                if (!txtZipCode.Text.Equals(DataGridViewNewman.CurrentRow.Cells["ZIPCODE"].Value.ToString()))
                {
                    alItems.Add(new DictionaryEntry("ZIPCODE", txtZipCode.Text));
                    cntaddrc++;
                }
                // The grid holds the decrypted BUNJI in every mode, so the plaintext input can be
                // compared directly. Only the stored column differs: BUNJIENC or BUNJI.
                if (!txtBunji.Text.Equals(DataGridViewNewman.CurrentRow.Cells["BUNJI"].Value.ToString()))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alItems.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBunji.Text.Replace("'", "") + "')"));
                        cntaddrc++;
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        alItems.Add(new DictionaryEntry("BUNJI", txtBunji.Text));
                        cntaddrc++;
                    }
                }

                int rowaffect = 0;
                // The combined address is rebuilt from all four current parts, not only the
                // changed ones, so it stays in step with them. For example, if only DONG changed,
                // cntaddrc is 1 and ADDR or ADDRENC is still written from SIDO, GUGUN, DONG and
                // BUNJI together.
                if (cntaddrc > 0)
                {
                    string strAddr = txtSido.Text.Replace("'", "") + " " + txtGugun.Text.Replace("'", "") + " " + txtDong.Text.Replace("'", "") + " " + txtBunji.Text.Replace("'", "");
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alItems.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strAddr + "')"));
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        alItems.Add(new DictionaryEntry("ADDR", txtSido.Text + " " + txtGugun.Text + " " + txtDong.Text + " " + txtBunji.Text));
                    }
                }

                if (!txtNEWMANTEL.Text.Equals(DataGridViewNewman.CurrentRow.Cells["TEL"].Value.ToString()))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alItems.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtNEWMANTEL.Text.Replace("'", "") + "')"));
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        alItems.Add(new DictionaryEntry("TEL", txtNEWMANTEL.Text));
                    }
                }

                if (!txtNEWMANHANDPHONE.Text.Equals(DataGridViewNewman.CurrentRow.Cells["HANDPHONE"].Value.ToString()))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        alItems.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtNEWMANHANDPHONE.Text.Replace("'", "") + "')"));
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        alItems.Add(new DictionaryEntry("HANDPHONE", txtNEWMANHANDPHONE.Text));
                    }
                }

                // When nothing differs, no statement runs and the inputs and grid are left as they
                // are.
                if (alItems.Count > 0)
                {
                    System.Collections.ArrayList alConds = new System.Collections.ArrayList();
                    // The update targets the row whose ID sits in txtPID, which FillInformation
                    // copied from the selected row.
                    alConds.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(txtPID.Text)));

                    string strQuery = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, alItems, alConds);

                    rowaffect = DataAccess.Execute(strQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtPID.Text, txtNEWMAN.Text);

                    System.Collections.ArrayList alOpers = new System.Collections.ArrayList();
                    // The address history row is written whenever any column changed, not only
                    // when an address part changed.
                    alOpers.Add(MakeSqlStringHistoryAddress());

                    rowaffect = DataAccess.ExecuteMultiple(alOpers, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtPID.Text, txtNEWMAN.Text.Trim());

                    // The row position is saved before the grid is cleared and refilled from the
                    // cached query, then used to reselect the row at that position.
                    int index = DataGridViewNewman.CurrentRow.Index;
                    ClearControlData();
                    FillData();
                    DataGridViewNewman.CurrentCell = DataGridViewNewman.Rows[index].Cells[0];
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying the cache makes the next refresh use the new filter inputs.
                _preSql = "";

                // The reserved ID is saved before ClearAllInfo and restored after it, so clearing
                // the screen does not lose it. ClearControlData never touches txtPID.
                string strID = txtPID.Text;
                ClearAllInfo();
                txtPID.Text = strID;
                ClearControlData();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which brings the search result form back through
                // _mdiForm.
                this.Close();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region private method

        /// <summary>
        /// Copies the selected grid row into the inputs by column name, using the aliases set in
        /// FillData. The leader name is set before the ID, because setting the name raises
        /// txtLEADER_TextChanged. For an empty name that handler clears the ID, and the next line
        /// then restores it from the row.
        /// </summary>
        private void FillInformation()
        {
            try
            {
                txtLeader.Text = DataGridViewNewman.CurrentRow.Cells["LEADER"].Value.ToString();
                txtLEADERID.Text = DataGridViewNewman.CurrentRow.Cells["LEADERID"].Value.ToString();
                cboRegmotive.Text = DataGridViewNewman.CurrentRow.Cells["REGMOTIVE"].Value.ToString();
                timeMEETINGDAY.Value = DataGridViewNewman.CurrentRow.Cells["REGDAY"].Value.ToString();
                txtNEWMAN.Text = DataGridViewNewman.CurrentRow.Cells["NAME"].Value.ToString();
                // Overwrites the reserved ID with the row's ID, so a later modify updates this
                // record.
                txtPID.Text = DataGridViewNewman.CurrentRow.Cells["ID"].Value.ToString();
                txtNEWMANTEL.Text = DataGridViewNewman.CurrentRow.Cells["TEL"].Value.ToString();
                txtNEWMANHANDPHONE.Text = DataGridViewNewman.CurrentRow.Cells["HANDPHONE"].Value.ToString();
                txtZipCode.Text = DataGridViewNewman.CurrentRow.Cells["ZIPCODE"].Value.ToString();
                txtSido.Text = DataGridViewNewman.CurrentRow.Cells["SIDO"].Value.ToString();
                txtGugun.Text = DataGridViewNewman.CurrentRow.Cells["GUGUN"].Value.ToString();
                txtDong.Text = DataGridViewNewman.CurrentRow.Cells["DONG"].Value.ToString();
                txtBunji.Text = DataGridViewNewman.CurrentRow.Cells["BUNJI"].Value.ToString();
                txtMEMO.Text = DataGridViewNewman.CurrentRow.Cells["ETC"].Value.ToString();
            }
            finally
            {
            }
        }

        private void DataGridViewNewman_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click can arrive while no row is current, for example right after FillData has
                // cleared the selection.
                if (DataGridViewNewman.CurrentRow == null) return;

                FillInformation();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the entry fields and both date pickers to the server's current day. The leader
        /// fields are kept when chkLeaderInfo is checked, which lets several records be entered for
        /// the same leader.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                if (!(chkLeaderInfo.Checked))
                {
                    this.txtLeader.Text = "";
                    this.txtLEADERID.Text = "";
                }

                // Both lines are needed to clear the combo. The index drops the selected item and
                // the text clears anything typed into the editable box.
                cboRegmotive.SelectedIndex = -1;
                cboRegmotive.Text = "";
                txtNEWMAN.Text = "";
                txtNEWMANTEL.Text = "";
                txtNEWMANHANDPHONE.Text = "";
                txtMEMO.Text = "";
                this.txtSido.Text = "";
                this.txtGugun.Text = "";
                this.txtDong.Text = "";
                this.txtBunji.Text = "";
                this.txtZipCode.Text = "";

                timeMEETINGDAY.Value = DimodeDate.GetServerYearMonthDay10();
                timeMEETINGDAYTo.Value = DimodeDate.GetServerYearMonthDay10();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides the save and modify buttons first, then shows both for an admin. Otherwise each
        /// button appears only when its flag in _permcode is "1".
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnNew.Visible = false;
                btnModify.Visible = false;

                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    return;
                }

                // The flags are read only when _permcode has at least 128 characters. Position 98
                // controls modify and position 99 controls save; for example, a "1" at index 99
                // alone shows only btnNew.
                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(98, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(99, 1).Equals("1")) btnNew.Visible = true;
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// On close, brings back the search result and person forms in the host and refreshes the
        /// result grid. The result form is fetched from the host's docking table and cast to 검색결과.
        /// </summary>
        private void 태신자_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When the leader field is left empty, the ID is cleared. Otherwise the name is looked up
        /// through 동명이인선택.FindPidByNameLike, using the encryption option and key. The returned
        /// entry's Key becomes the leader ID and its Value the leader name. If either part is null,
        /// both fields stay as they were.
        /// </summary>
        private void txtLEADER_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLeader.Text.Length == 0) txtLEADERID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 sel = new DimodeChurch.Forms.공통.동명이인선택();
                    System.Collections.DictionaryEntry pid = sel.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader.Text, "");

                    if (pid.Key != null && pid.Value != null)
                    {
                        txtLEADERID.Text = pid.Key.ToString();
                        txtLeader.Text = pid.Value.ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtLEADER_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty leader name must not keep an ID from an earlier lookup. btnNew_Click
                // depends on both being filled.
                if (txtLeader.Text.Equals("")) txtLEADERID.Text = "";
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the manual ID from the selected year. In automatic mode the button does
        /// nothing.
        /// </summary>
        private void btnPID_Click(object sender, EventArgs e)
        {
            if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
            {
            }
            else
            {
                FillPassiveid();
            }
        }

        /// <summary>
        /// Proposes the next manual ID for the year in cboYear. It takes the largest 8-digit ID
        /// starting with that year from both p and pdelete, so IDs of deleted records are not
        /// handed out again, and adds one to its last four digits.
        /// </summary>
        private void FillPassiveid()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // mmid is the largest matching ID; isnull turns a missing maximum into 0. mmid1 is
                // characters 5 to 8 of that ID, the serial part.
                sb.AppendLine("select max(isnull(mid,0)) mmid, substring(cast(max(isnull(mid,0)) as nvarchar), 5, 4) mmid1 ");
                sb.AppendLine("from ");
                sb.AppendLine("( ");
                sb.AppendLine("select max(id) as mid from p where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + cboYear.Text.Replace("'", "''") + "' ");
                sb.AppendLine("union all ");
                sb.AppendLine("select max(id) as mid from pdelete where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + cboYear.Text.Replace("'", "''") + "' ");
                sb.AppendLine(") aa ");

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                string mmid = ds.Tables[0].Rows[0]["mmid"].ToString();
                string mmid1 = "";

                // No match gives year + "0001". Otherwise the serial is incremented and
                // zero-padded, so a serial of "0041" becomes "0042". At "9999" the next value
                // formats as "10000", giving nine characters, which CheckPassiveid rejects.
                if (mmid.Equals("0"))
                {
                    this.txtPID.Text = cboYear.Text + "0001";
                }
                else
                {
                    mmid1 = String.Format("{0:D4}", (int.Parse(ds.Tables[0].Rows[0]["mmid1"].ToString()) + 1));

                    this.txtPID.Text = cboYear.Text + mmid1;
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reserves the next automatic ID by inserting a row into NEXTPID and reading
        /// SCOPE_IDENTITY in the same batch. Every call consumes one identity value, including the
        /// calls at load and after each save, whether or not a record is saved with it.
        /// </summary>
        private void FillNextPID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO NEXTPID (NAME) VALUES ('0000') ");
                sb.AppendLine(" SELECT SCOPE_IDENTITY()");

                this.txtPID.Text = System.Convert.ToString(IxveNix.Win.DataAccess.ExecuteScalar(sb.ToString(), System.Data.CommandType.Text, ""));
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up a postal address from the text in txtDong and fills the zip code, region and
        /// detail fields. The lookup table name comes from StDf.ZIPROADTYPE: "2" to "6" map to Zip2
        /// to Zip6, and "1" or any other value passes an empty name.
        /// </summary>
        private void btnZipSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string ziptable = string.Empty;

                if (StDf.ZIPROADTYPE.Equals("1"))
                {
                    ziptable = "";
                }
                else if (StDf.ZIPROADTYPE.Equals("2"))
                {
                    ziptable = "Zip2";
                }
                else if (StDf.ZIPROADTYPE.Equals("3"))
                {
                    ziptable = "Zip3";
                }
                else if (StDf.ZIPROADTYPE.Equals("4"))
                {
                    ziptable = "Zip4";
                }
                else if (StDf.ZIPROADTYPE.Equals("5"))
                {
                    ziptable = "Zip5";
                }
                else if (StDf.ZIPROADTYPE.Equals("6"))
                {
                    ziptable = "Zip6";
                }
                else
                {
                    ziptable = "";
                }

                // Empty text ends the lookup. txtDong_Leave calls this handler too, so leaving an
                // empty field does nothing.
                if (txtDong.Text.Length == 0) return;

                // Lot-number search. An empty result table leaves every field unchanged. Otherwise
                // the detail address text is selected so that typing replaces it.
                if (radioADDR.Checked)
                {
                    IxveNix.Win.CommonBoxs.주소찾기 itemselect = new IxveNix.Win.CommonBoxs.주소찾기();
                    System.Collections.Hashtable ht = itemselect.FindAddress(txtDong.Text, ziptable);

                    if (ht.Count == 0)
                    {
                        return;
                    }

                    txtZipCode.Text = ht["ZIPCODE"].ToString();

                    txtSido.Text = ht["SIDO"].ToString();
                    txtGugun.Text = ht["GUGUN"].ToString();
                    txtDong.Text = ht["DONG"].ToString();

                    txtBunji.Text = ht["BUNJI"].ToString();

                    if (!txtBunji.Text.Trim().Equals(""))
                    {
                        txtBunji.Select(0, txtBunji.Text.Length);
                    }
                }

                // Road-name search. Text with exactly one space is split into two parts for
                // FindAddress1; for example, "X로 12" becomes "X로" and "12". Any other text goes to
                // FindAddress whole.
                if (radioADDRNew.Checked)
                {
                    IxveNix.Win.CommonBoxs.새주소찾기 newselect = new IxveNix.Win.CommonBoxs.새주소찾기();
                    System.Collections.Hashtable htnew = null;

                    System.Collections.ArrayList al = new System.Collections.ArrayList(txtDong.Text.Split(' '));
                    if (al.Count == 2)
                    {
                        htnew = newselect.FindAddress1(al[0].ToString(), al[1].ToString(), ziptable);
                    }
                    else
                    {
                        htnew = newselect.FindAddress(txtDong.Text, ziptable);
                    }

                    if (htnew.Count == 0)
                    {
                        return;
                    }

                    txtZipCode.Text = htnew["ZIPCODE"].ToString();

                    txtSido.Text = htnew["SIDO"].ToString();
                    txtGugun.Text = htnew["GUGUN"].ToString();
                    // txtDong receives the road name, so the DONG column holds the road name for
                    // road-name addresses.
                    txtDong.Text = htnew["ROADNAME"].ToString();
                    string strDong = htnew["DONG"].ToString();

                    string striildongho = htnew["BUILDINGNUMBER"].ToString();
                    string strbuildingName = htnew["BUILDINGNAME"].ToString();

                    string strTures = string.Empty;

                    // The detail address is the building number followed by the dong and building
                    // name in parentheses, using whichever of the two exist. For example, number
                    // "12", dong "D" and name "N" give "12 (D, N)". The four conditions are
                    // mutually exclusive, and each selects only the building number part.
                    if (strDong.Length > 0 && strbuildingName.Length > 0)
                    {
                        strTures = striildongho + " (" + strDong + ", " + strbuildingName + ")";
                        txtBunji.Text = strTures.Trim();
                        txtBunji.Select(0, striildongho.Length);
                    }

                    if (strDong.Length == 0 && strbuildingName.Length > 0)
                    {
                        strTures = striildongho + " (" + strbuildingName + ")";
                        txtBunji.Text = strTures.Trim();
                        txtBunji.Select(0, striildongho.Length);
                    }

                    if (strDong.Length > 0 && strbuildingName.Length == 0)
                    {
                        strTures = striildongho + " (" + strDong + ")";
                        txtBunji.Text = strTures.Trim();
                        txtBunji.Select(0, striildongho.Length);
                    }

                    if (strDong.Length == 0 && strbuildingName.Length == 0)
                    {
                        strTures = striildongho;
                        txtBunji.Text = strTures.Trim();
                        if (striildongho.Length > 0) { txtBunji.Select(0, striildongho.Length); }
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtDong_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same lookup as the search button.
                if (e.KeyCode == Keys.Enter)
                {
                    btnZipSearch_Click(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtDong_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the field also runs the lookup. It returns early when txtDong is empty.
                btnZipSearch_Click(sender, e);
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the header text, visibility, display order and width of each grid column by name.
        /// colIdx increases once per column, so the display order follows the order of the blocks
        /// below, starting at 0. FillData must have bound a table containing all of these names.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                // Header Configuration ///////////////////////////////////////////////////////
                int colIdx = 0;

                DataGridViewNewman.Columns["LEADER"].HeaderText = "인도자이름";
                DataGridViewNewman.Columns["LEADER"].Visible = true;
                DataGridViewNewman.Columns["LEADER"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["LEADER"].Width = 80;
                colIdx++;
                DataGridViewNewman.Columns["LEADERID"].HeaderText = "인도자교번";
                DataGridViewNewman.Columns["LEADERID"].Visible = true;
                DataGridViewNewman.Columns["LEADERID"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["LEADERID"].Width = 100;
                colIdx++;
                DataGridViewNewman.Columns["REGDAY"].HeaderText = "태신자등록일";
                DataGridViewNewman.Columns["REGDAY"].Visible = true;
                DataGridViewNewman.Columns["REGDAY"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["REGDAY"].Width = 90;
                colIdx++;
                DataGridViewNewman.Columns["ID"].HeaderText = "태신자교번";
                DataGridViewNewman.Columns["ID"].Visible = true;
                DataGridViewNewman.Columns["ID"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["ID"].Width = 100;
                colIdx++;
                DataGridViewNewman.Columns["NAME"].HeaderText = "태신자이름";
                DataGridViewNewman.Columns["NAME"].Visible = true;
                DataGridViewNewman.Columns["NAME"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["NAME"].Width = 100;
                colIdx++;
                DataGridViewNewman.Columns["REGMOTIVE"].HeaderText = "등록배경";
                DataGridViewNewman.Columns["REGMOTIVE"].Visible = true;
                DataGridViewNewman.Columns["REGMOTIVE"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["REGMOTIVE"].Width = 100;
                colIdx++;
                DataGridViewNewman.Columns["TEL"].HeaderText = "태신자전화번호";
                DataGridViewNewman.Columns["TEL"].Visible = true;
                DataGridViewNewman.Columns["TEL"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["TEL"].Width = 100;
                colIdx++;
                DataGridViewNewman.Columns["HANDPHONE"].HeaderText = "태신자핸드폰";
                DataGridViewNewman.Columns["HANDPHONE"].Visible = true;
                DataGridViewNewman.Columns["HANDPHONE"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["HANDPHONE"].Width = 100;
                colIdx++;
                DataGridViewNewman.Columns["ZIPCODE"].HeaderText = "우편번호";
                DataGridViewNewman.Columns["ZIPCODE"].Visible = true;
                DataGridViewNewman.Columns["ZIPCODE"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["ZIPCODE"].Width = 70;
                colIdx++;
                DataGridViewNewman.Columns["SIDO"].HeaderText = "시도";
                DataGridViewNewman.Columns["SIDO"].Visible = true;
                DataGridViewNewman.Columns["SIDO"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["SIDO"].Width = 70;
                colIdx++;
                DataGridViewNewman.Columns["GUGUN"].HeaderText = "구군";
                DataGridViewNewman.Columns["GUGUN"].Visible = true;
                DataGridViewNewman.Columns["GUGUN"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["GUGUN"].Width = 70;
                colIdx++;
                DataGridViewNewman.Columns["DONG"].HeaderText = "동/도로명";
                DataGridViewNewman.Columns["DONG"].Visible = true;
                DataGridViewNewman.Columns["DONG"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["DONG"].Width = 70;
                colIdx++;
                DataGridViewNewman.Columns["BUNJI"].HeaderText = "나머지주소";
                DataGridViewNewman.Columns["BUNJI"].Visible = true;
                DataGridViewNewman.Columns["BUNJI"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["BUNJI"].Width = 140;
                colIdx++;
                DataGridViewNewman.Columns["ETC"].HeaderText = "개인메모";
                // ETC stays in the grid but hidden, because FillInformation and btnModify_Click
                // read the memo from this cell.
                DataGridViewNewman.Columns["ETC"].Visible = false;
                DataGridViewNewman.Columns["ETC"].DisplayIndex = colIdx;
                DataGridViewNewman.Columns["ETC"].Width = 50;
                colIdx++;

                DataGridViewNewman.SortDisable();

                // A fixed header height works with the wrapping header style set in the designer.
                DataGridViewNewman.ColumnHeadersHeight = 33;
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Opens the search result form on the records listed in this grid. It collects their IDs,
        /// writes a history entry with the equivalent SELECT, then fills the result form in one of
        /// two ways, depending on StDf.MAINNEWSTATESHOW.
        /// </summary>
        private void btnSearchRes_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid does not allow a user-added row, so the count is exactly the number of
                // listed records.
                if (DataGridViewNewman.Rows.Count == 0)
                {
                    this.InformationMessage("검색된 분이 없습니다.");
                    return;
                }

                ArrayList alStr = new ArrayList();

                // One ID condition per listed row. Joined with Or below, they select exactly these
                // records.
                foreach (DataGridViewRow drr in DataGridViewNewman.Rows)
                {
                    alStr.Add(new DictionaryEntry("ID", drr.Cells["ID"].Value.ToString()));
                }

                System.Collections.ArrayList alOrder = new System.Collections.ArrayList();

                alOrder.Add(new System.Collections.DictionaryEntry("REGDAY", "DESC"));
                alOrder.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));

                string strQuery = string.Empty;
                // This query is built only for the history entry. The result form is filled from
                // the condition lists further down.
                strQuery = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", alStr, SQLStringBuilder.AndOr.Or);
                strQuery += SQLStringBuilder.GetOrder(alOrder);

                string strSDate = DimodeDate.GetServerYearMonthDay10();
                string strCDateTime = DimodeDate.GetCurrentDateTimeType5();

                System.Collections.ArrayList alItems = new System.Collections.ArrayList();
                // This single fixed entry is passed to WriteHistory together with the query, the
                // user and the server date and time.
                alItems.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(strQuery, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alItems, strSDate, strCDateTime);

                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alConditions = new ArrayList();
                    // The OR list is turned into one IN condition with its WHERE keyword removed,
                    // followed by four constant conditions that are always true. The same list
                    // feeds both the person query and the per-STATE count query built below.
                    alConditions.Add(new DictionaryEntry("", (SQLStringBuilder.GetInCondition("ID", alStr).Replace("WHERE", ""))));
                    alConditions.Add(new DictionaryEntry("", "3=3"));
                    alConditions.Add(new DictionaryEntry("", "4=4"));
                    alConditions.Add(new DictionaryEntry("", "5=5"));
                    alConditions.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(alConditions, SQLStringBuilder.AndOr.And));
                    sb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied before the result form is shown. It is then passed to
                    // FillMainStateCountNewNew after FillPerson has run.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alConditions, alOrder, SQLStringBuilder.AndOr.And);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sb.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Without the state summary, the result form is filled directly from the OR
                    // list of IDs and then pushes its data to the detail form.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alStr, alOrder, SQLStringBuilder.AndOr.Or);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
