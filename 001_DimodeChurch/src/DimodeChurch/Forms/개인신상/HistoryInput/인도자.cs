/*
 * Edits one member's leader records: up to three leader name/ID pairs, the registration motive
 * and, optionally, the registration day. The caller sets _mdiForm and opens the form through
 * ShowDialog(Cells); Load then fills the fields from those cells, queries the member's row by the
 * ID in _mdiForm.CurrentCellsNew, binds it to DvLeader and copies the first row into the edit
 * fields. Leaving a leader name box resolves the typed name to a member ID through a lookup
 * dialog, unless the checkbox for entering names only is ticked. Saving writes one UPDATE, sets
 * Dirty and closes; FormClosed then refreshes the search-results window. The state of chkNoRegday
 * is kept in the registry between sessions.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 인도자 : DimodeBaseSDI
    {
        /// <summary>
        /// Must be assigned by the caller before the form loads; Load, the query, the title and the
        /// save all read the member's ID and NAME from its CurrentCellsNew.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Set only after a successful update; FormClosed uses it to decide whether the search
        /// results must be refreshed.
        /// </summary>
        bool Dirty = false;
        /// <summary>
        /// Set by ShowDialog(Cells); Load reads NAME and ID from it for the read-only txtName and
        /// txtID boxes.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;

        public 인도자()
        {
            InitializeComponent();

            // Called here so that SetPermcode, run later from Load, has _permcode to read.
            this.GetPermCode();
            // Defaults the date to the server's day; Load sets it again and FillPanelInfo then
            // overwrites it with the stored REGDAY.
            timeRegDay.Value = DimodeDate.GetServerYearMonthDay10();
            // Restores chkNoRegday before the form is shown, so the saved choice applies to the
            // first save.
            GetReistryInformation();
        }

        /// <summary>
        /// Hides the base ShowDialog so that the member's cells are stored before Load runs. A null
        /// argument returns Cancel without showing the form at all.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null) return DialogResult.Cancel;

                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                // An error here is reported, but the form is still shown below.
                DisplayError(this.Name, ex.Message, ex);
            }
            return base.ShowDialog();
        }
 
        /// <summary>
        /// Appends the member's name from CurrentCellsNew to the window caption, e.g. "인도자 입력
        /// (name)".
        /// </summary>
        private void FillTitle()
        {
            try
            {                
                this.Text = "인도자 입력 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }       

        /// <summary>
        /// Selects the listed columns of the current member's row from the person table and binds
        /// them to DvLeader, then copies the first row into the edit fields. It has no try block,
        /// so a failed query or an empty result throws to the caller's handler.
        /// </summary>
        private void FillLeaderInfo()
        {
            ArrayList Alist = new ArrayList();
            Alist.Add("ID");
            Alist.Add("NAME");
            Alist.Add("CVNAME");
            Alist.Add("BIRTH");
            // An empty or "ALL" option selects the phone number through a decrypting SQL function
            // with Constants.EVNKEY, aliased HANDPHONE; "PART" selects the plain column. With any
            // other value no HANDPHONE column is selected.
            if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
            {
                Alist.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
            }
            else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
            {
                Alist.Add("HANDPHONE");
            }

            Alist.Add("RANGE");
            Alist.Add("RANGE1");
            Alist.Add("RANGE2");
            Alist.Add("RANGE3");
            Alist.Add("LEADER");
            Alist.Add("LEADER1");
            Alist.Add("LEADER2");
            Alist.Add("LEADERID");
            Alist.Add("LEADER1ID");
            Alist.Add("LEADER2ID");
            Alist.Add("REGMOTIVE");
            Alist.Add("REGDAY");

            ArrayList Ulist = new ArrayList();
            // The WHERE list holds a single pair, ID equal to the member's ID converted to
            // decimal.
            Ulist.Add(new DictionaryEntry("ID", Convert.ToDecimal(_mdiForm.CurrentCellsNew["ID"].Value.ToString())));

            string sql = SQLStringBuilder.GetSelectClause(Alist, Constants.TblNm.PTABLE, Ulist);
            
            System.Data.DataSet mDataSet = DataAccess.GetDataSet(sql);
            DvLeader.DataSource = mDataSet.Tables[0];            
            // Clears the grid's current cell after binding.
            DvLeader.CurrentCell = null;

            // Needs at least one row; with none, Rows[0] throws and Load's handler reports it.
            FillPanelInfo();
        }

        /// <summary>
        /// Must run after FillLeaderInfo, because the grid's columns come into being only when the
        /// DataTable is bound. It hides every column, then shows the wanted ones, placing each at
        /// DisplayIndex i and bumping i afterwards, so the visible order is the order of the blocks
        /// below.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvLeader.SuspendLayout();
                // LEADERID, LEADER1ID, LEADER2ID and REGDAY are never shown again below, so they
                // stay bound but hidden.
                DvLeader.ColumnsInvisibleAll();

                int i = 0;
                DvLeader.Columns["ID"].HeaderText = "교번";
                DvLeader.Columns["ID"].Visible = true;
                DvLeader.Columns["ID"].DisplayIndex = i;
                DvLeader.Columns["ID"].Width = 70;
                DvLeader.Columns["ID"].ReadOnly = true;
                i++;

                DvLeader.Columns["NAME"].HeaderText = "이름";
                DvLeader.Columns["NAME"].Visible = true;
                DvLeader.Columns["NAME"].DisplayIndex = i;
                DvLeader.Columns["NAME"].Width = 80;
                DvLeader.Columns["NAME"].ReadOnly = true;
                i++;

                DvLeader.Columns["CVNAME"].HeaderText = "직분";
                DvLeader.Columns["CVNAME"].Visible = true;
                DvLeader.Columns["CVNAME"].DisplayIndex = i;
                DvLeader.Columns["CVNAME"].Width = 80;
                DvLeader.Columns["CVNAME"].ReadOnly = true;
                i++;

                DvLeader.Columns["BIRTH"].HeaderText = "생년월일";
                DvLeader.Columns["BIRTH"].Visible = true;
                DvLeader.Columns["BIRTH"].DisplayIndex = i;
                DvLeader.Columns["BIRTH"].Width = 95;
                DvLeader.Columns["BIRTH"].ReadOnly = true;
                i++;

                DvLeader.Columns["HANDPHONE"].HeaderText = "연락처";
                DvLeader.Columns["HANDPHONE"].Visible = true;
                DvLeader.Columns["HANDPHONE"].DisplayIndex = i;
                DvLeader.Columns["HANDPHONE"].Width = 100;
                DvLeader.Columns["HANDPHONE"].ReadOnly = true;
                i++;

                // The RANGE and leader headers take their captions from the site settings in
                // Constants.StDf rather than fixed text.
                DvLeader.Columns["RANGE"].HeaderText = Constants.StDf.TRANGENAME;
                DvLeader.Columns["RANGE"].Visible = true;
                DvLeader.Columns["RANGE"].DisplayIndex = i;
                DvLeader.Columns["RANGE"].Width = 80;
                DvLeader.Columns["RANGE"].ReadOnly = true;
                i++;

                DvLeader.Columns["RANGE1"].HeaderText = Constants.StDf.TRANGE1NAME;
                DvLeader.Columns["RANGE1"].Visible = true;
                DvLeader.Columns["RANGE1"].DisplayIndex = i;
                DvLeader.Columns["RANGE1"].Width = 80;
                DvLeader.Columns["RANGE1"].ReadOnly = true;
                i++;

                DvLeader.Columns["RANGE2"].HeaderText = Constants.StDf.TRANGE2NAME;
                DvLeader.Columns["RANGE2"].Visible = true;
                DvLeader.Columns["RANGE2"].DisplayIndex = i;
                DvLeader.Columns["RANGE2"].Width = 80;
                DvLeader.Columns["RANGE2"].ReadOnly = true;
                i++;

                // RANGE3 is visible only when the range depth setting is "4", yet it consumes a
                // display slot either way. Counting from ID at 0, RANGE3 sits at 8, LEADER at 9
                // and REGMOTIVE at 12.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    DvLeader.Columns["RANGE3"].HeaderText = Constants.StDf.TRANGE3NAME;
                    DvLeader.Columns["RANGE3"].Visible = true;
                    DvLeader.Columns["RANGE3"].DisplayIndex = i;
                    DvLeader.Columns["RANGE3"].Width = 100;
                    i++;
                }
                else
                {
                    DvLeader.Columns["RANGE3"].HeaderText = Constants.StDf.TRANGE3NAME;
                    DvLeader.Columns["RANGE3"].Visible = false;
                    DvLeader.Columns["RANGE3"].DisplayIndex = i;
                    DvLeader.Columns["RANGE3"].Width = 100;
                    i++;
                }

                DvLeader.Columns["LEADER"].HeaderText = Constants.StDf.TLEADER1NAME;
                DvLeader.Columns["LEADER"].Visible = true;
                DvLeader.Columns["LEADER"].DisplayIndex = i;
                DvLeader.Columns["LEADER"].Width = 90;
                i++;

                DvLeader.Columns["LEADER1"].HeaderText = Constants.StDf.TLEADER2NAME;
                DvLeader.Columns["LEADER1"].Visible = true;
                DvLeader.Columns["LEADER1"].DisplayIndex = i;
                DvLeader.Columns["LEADER1"].Width = 90;
                i++;

                DvLeader.Columns["LEADER2"].HeaderText = Constants.StDf.TLEADER3NAME;
                DvLeader.Columns["LEADER2"].Visible = true;
                DvLeader.Columns["LEADER2"].DisplayIndex = i;
                DvLeader.Columns["LEADER2"].Width = 90;
                i++;

                DvLeader.Columns["REGMOTIVE"].HeaderText = "등록배경";
                DvLeader.Columns["REGMOTIVE"].Visible = true;
                DvLeader.Columns["REGMOTIVE"].DisplayIndex = i;
                DvLeader.Columns["REGMOTIVE"].Width = 100;
                i++;

                DvLeader.ResumeLayout();
                // Sorting is turned off after the layout is resumed.
                DvLeader.SortDisable();
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //입력값으로 초기설정
        private void FillPanelInfo()
        {
            // Always reads row 0, the member's own row. A NULL database value comes back as
            // DBNull, whose ToString is empty, so unset IDs show as blank boxes.
            txtLeader.Text = DvLeader.Rows[0].Cells["LEADER"].Value.ToString();
            txtLEADERID.Text = DvLeader.Rows[0].Cells["LEADERID"].Value.ToString();
            txtLeader1.Text = DvLeader.Rows[0].Cells["LEADER1"].Value.ToString();
            txtLEADER1ID.Text = DvLeader.Rows[0].Cells["LEADER1ID"].Value.ToString();
            txtLeader2.Text = DvLeader.Rows[0].Cells["LEADER2"].Value.ToString();
            txtLEADER2ID.Text = DvLeader.Rows[0].Cells["LEADER2ID"].Value.ToString();
            // The REGDAY string goes to the picker's Value as text, replacing the server date set
            // earlier.
            timeRegDay.Value = DvLeader.Rows[0].Cells["REGDAY"].Value.ToString();
            cboRegmotive.Text = DvLeader.Rows[0].Cells["REGMOTIVE"].Value.ToString();
        }

        private void 인도자수정_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a selected member in the main window nothing is loaded and the fields
                // keep their designer and constructor values.
                if (_mdiForm.CurrentCellsNew == null) return;

                timeRegDay.Value = DimodeDate.GetServerYearMonthDay10();
                txtName.Text = CurrentCells["NAME"].Value.ToString();
                txtID.Text = CurrentCells["ID"].Value.ToString();
                lblTleader1Name.Text = Constants.StDf.TLEADER1NAME;
                lblTleader2Name.Text = Constants.StDf.TLEADER2NAME;
                lblTleader3Name.Text = Constants.StDf.TLEADER3NAME;

                // The motive list is filled before FillLeaderInfo sets cboRegmotive.Text from the
                // record.
                DefineLists.FillRegmotiveList(ref cboRegmotive);
                FillLeaderInfo();

                ApplyStyle();
                FillTitle();
                // Runs last, after the data is shown, and decides whether the save button is
                // visible.
                this.SetPermcode();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Stores the chkNoRegday state as "TRUE" or "FALSE" under the LEADER / CHKREGDAY registry
        /// entry. It is called when closing by the button and, after a save, from FormClosed.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkNoRegday.Checked)
                    DimodeRegistry.SetRegistryProfile("LEADER", "CHKREGDAY", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("LEADER", "CHKREGDAY", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only a stored "FALSE" leaves chkNoRegday unchecked; "TRUE", a missing entry or any other
        /// value checks it. The registry is read up to twice.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (DimodeRegistry.GetRigistryProfile("LEADER", "CHKREGDAY").Equals("TRUE")) chkNoRegday.Checked = true;
                else
                    if (DimodeRegistry.GetRigistryProfile("LEADER", "CHKREGDAY").Equals("FALSE")) chkNoRegday.Checked = false;
                else
                    chkNoRegday.Checked = true;
                   
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Flow: validate IDs (unless names-only), confirm, build SET and WHERE lists, run the
        /// update, reload, mark Dirty and close. Any exception is shown and the form stays open
        /// with Dirty unchanged.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // With names only, typed leader names are saved without checking them against IDs.
                if (chkNoId.Checked)
                {
                    //아이디와이름체크안함
                }
                else
                {
                    if (!CheckIdName())
                        return;
                }

                DialogResult dlgResult = this.ConfirmMessage("정말 수정하시겠습니까?");

                if (dlgResult != DialogResult.OK) return;

                // The member is identified by the main window's current cells, not by txtID.
                string ID = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

                ArrayList Ulist = new ArrayList();
                ArrayList Wlist = new ArrayList();

                Ulist.Add(new DictionaryEntry("REGMOTIVE", cboRegmotive.Text));
                Ulist.Add(new DictionaryEntry("LEADER", txtLeader.Text));
                // Each leader ID is written as NULL when its box is empty or "0", otherwise as a
                // decimal; e.g. "0" gives LEADERID = NULL and "1234" gives 1234. Names are written
                // as typed, even when empty.
                if (txtLEADERID.Text.Equals("") || txtLEADERID.Text.Equals("0"))
                {
                    Ulist.Add(new DictionaryEntry("LEADERID", DBNull.Value));
                }
                else
                {
                    Ulist.Add(new DictionaryEntry("LEADERID", Convert.ToDecimal(txtLEADERID.Text)));
                }

                Ulist.Add(new DictionaryEntry("LEADER1", txtLeader1.Text));
                if (txtLEADER1ID.Text.Equals("") || txtLEADER1ID.Text.Equals("0"))
                {
                    Ulist.Add(new DictionaryEntry("LEADER1ID", DBNull.Value));
                }
                else
                {
                    Ulist.Add(new DictionaryEntry("LEADER1ID", Convert.ToDecimal(txtLEADER1ID.Text)));
                }

                Ulist.Add(new DictionaryEntry("LEADER2", txtLeader2.Text));
                if (txtLEADER2ID.Text.Equals("") || txtLEADER2ID.Text.Equals("0"))
                {
                    Ulist.Add(new DictionaryEntry("LEADER2ID", DBNull.Value));
                }
                else
                {
                    Ulist.Add(new DictionaryEntry("LEADER2ID", Convert.ToDecimal(txtLEADER2ID.Text)));
                }
                
                // When chkNoRegday is checked REGDAY is left out of the SET list, so the stored
                // date is not touched.
                if(!chkNoRegday.Checked)
                   Ulist.Add(new DictionaryEntry("REGDAY", timeRegDay.Value));

                Wlist.Add(new DictionaryEntry("ID", Convert.ToDecimal(ID)));
                string updatesql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, Ulist, Wlist);

                // Besides the SQL, the form name, the button text and the member's ID and name are
                // passed along. The return value is tested further down.
                int ret = DataAccess.Execute(updatesql, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                // Runs with this member's ID right after the update, before the result count is
                // checked.
                Forms.설정.일괄코드적용.Leaderinfo( Convert.ToDecimal(ID) );

                // Zero affected rows is turned into an error, so the success path below is skipped
                // and the form stays open.
                if (ret == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Reloads the grid and fields from the database after the update, before the form
                // closes.
                FillLeaderInfo();
                Dirty = true;
                InformationMessage("수정하였습니다.");
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only after a successful save: brings the "검색결과" docking window forward, refreshes its
        /// grid so the edited leaders appear, and stores the chkNoRegday state.
        /// </summary>
        private void 인도자_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Dirty)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    SetReistryInformation();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Any click on a row refills the edit fields; FillPanelInfo reads row 0, which is the only
        /// row the query returns.
        /// </summary>
        private void DvLeader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvLeader.CurrentRow == null) return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The save button starts hidden. Administrators always get it; other users get it only
        /// when _permcode is longer than 127 characters and its character at index 104 is "1". A
        /// shorter code keeps it hidden.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnModify.Visible = false;
                if (Constants.Login.IS_ADMIN)
                {
                    btnModify.Visible = true;
                    return;
                }

                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(104, 1).Equals("1"))
                        btnModify.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clearing the leader name also clears its ID, so an emptied slot saves both name and ID
        /// as empty/NULL rather than keeping a stale ID.
        /// </summary>
        private void txtLEADER_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLeader.Text.Equals("")) txtLEADERID.Text = "";

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// With names only the typed text is kept and the ID box is left as it is. An empty name
        /// clears the ID. Otherwise the name is looked up through the duplicate-name dialog.
        /// </summary>
        private void txtLEADER_Leave(object sender, EventArgs e)
        {
            try
            {
                if (chkNoId.Checked)
                {
                    return;
                }

                if (txtLeader.Text.Equals(""))
                {
                    txtLEADERID.Text = String.Empty;
                    return;
                }

                Forms.공통.동명이인선택 DupForm = new Forms.공통.동명이인선택();
                DictionaryEntry selRow = DupForm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader.Text, "");
                // A lookup with no selection leaves both the name and the ID box unchanged.
                if (selRow.Key == null || selRow.Value == null) return;

                // The ID is set before the name; the name is then non-empty, so the TextChanged
                // handler does not clear the new ID.
                this.txtLEADERID.Text = selRow.Key.ToString();
                this.txtLeader.Text = selRow.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same rule as txtLEADER_TextChanged, for the second leader slot.
        /// </summary>
        private void txtLEADER1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLeader1.Text.Equals("")) txtLEADER1ID.Text = "";

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same lookup flow as txtLEADER_Leave, filling txtLeader1 and txtLEADER1ID.
        /// </summary>
        private void txtLEADER1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (chkNoId.Checked)
                {
                    return;
                }

                if (txtLeader1.Text.Equals(""))
                {
                    txtLEADER1ID.Text = String.Empty;
                    return;
                }
                
                Forms.공통.동명이인선택 DupForm = new Forms.공통.동명이인선택();
                DictionaryEntry selRow = DupForm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader1.Text, "");
                if (selRow.Key == null || selRow.Value == null) return;

                this.txtLEADER1ID.Text = selRow.Key.ToString();
                this.txtLeader1.Text = selRow.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Marking every key as handled keeps typing out of the member ID box; it is filled only by
        /// Load.
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Suppresses the typed character as well, for the same reason.
        /// </summary>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The leader ID boxes are read-only and filled only by the name lookup, so keys are
        /// swallowed here too.
        /// </summary>
        private void txtLEADERID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtLEADERID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same key suppression for the second leader's ID box.
        /// </summary>
        private void txtLEADER1ID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtLEADER1ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Returns false at the first mismatch, after showing a message and focusing the offending
        /// name box. The member pair is checked when txtID is above zero; each leader pair only
        /// when its name is not empty. The third leader pair is not checked here.
        /// </summary>
        private bool CheckIdName()
        {

            bool IsOk = true;            
            try
            {
                // A non-numeric or empty txtID makes Convert.ToInt32 throw; with no catch here it
                // reaches btnModify_Click's handler and the save does not run.
                if (Convert.ToInt32(txtID.Text) > 0)
                {
                    if (!PTable.IsIdNameCheck(txtID.Text, txtName.Text))
                    {
                        IsOk = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtName.Focus();
                        return IsOk;
                    }
                }

                if (txtLeader.Text.Length > 0)
                {
                    if (!PTable.IsIdNameCheck(txtLEADERID.Text, txtLeader.Text))
                    {
                        IsOk = false;
                        InformationMessage("현재 입력된 인도자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtLeader.Focus();
                        return IsOk;
                    }
                }

                if (txtLeader1.Text.Length > 0)
                {
                    if (!PTable.IsIdNameCheck(txtLEADER1ID.Text, txtLeader1.Text))
                    {
                        IsOk = false;
                        InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtLeader1.Focus();
                        return IsOk;
                    }
                }


            }
            finally
            {
            }
            return IsOk;
        }

        /// <summary>
        /// The member name is filled by Load and never typed, so its keys are swallowed.
        /// </summary>
        private void txtNAME_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same rule as txtLEADER_TextChanged, for the third leader slot.
        /// </summary>
        private void txtLeader2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLeader2.Text.Equals("")) txtLEADER2ID.Text = "";

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same lookup flow as txtLEADER_Leave, filling txtLeader2 and txtLEADER2ID.
        /// </summary>
        private void txtLeader2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (chkNoId.Checked)
                {
                    return;
                }

                if (txtLeader2.Text.Equals(""))
                {
                    txtLEADER2ID.Text = String.Empty;
                    return;
                }

                Forms.공통.동명이인선택 DupForm = new Forms.공통.동명이인선택();
                DictionaryEntry selRow = DupForm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader2.Text, "");
                if (selRow.Key == null || selRow.Value == null) return;

                this.txtLEADER2ID.Text = selRow.Key.ToString();
                this.txtLeader2.Text = selRow.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Calls Leaderinfo without an ID, where btnModify_Click passes this member's ID, then
        /// reports completion. The grid is not reloaded.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.설정.일괄코드적용.Leaderinfo(  );

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the chkNoRegday state before closing, so the choice persists even when nothing was
        /// modified.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                SetReistryInformation();
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
