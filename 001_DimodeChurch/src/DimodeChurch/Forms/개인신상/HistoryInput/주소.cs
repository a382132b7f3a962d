/*
 * Maintains one person's address history and keeps the person's current address in step with it.
 * FillHistoryAddress loads the history rows for the person shown on the docked person form into
 * the grid, and FillInfo copies a clicked row into the edit boxes. The boxes are filled by a local
 * address lookup (txtDONG_Leave), by a web page calling SendDataZip, or by hand. The New, Modify
 * and Delete handlers write to the address history table for the person, or for the whole family
 * when chkFamilyModify is checked. Each write then rebuilds the person-table address from the
 * newest history row through MakeAdjustPTableType1. The Dirty flag tells FormClosed to refresh the
 * other forms.
 */
using CodeVendor.Controls;
using IxveNix.Win;
using IxveNix.Win.CommonBoxs;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class 주소 : DimodeBaseSDI
    {
        /// <summary>
        /// Host MDI form, assigned by the caller before the form loads; Load, title, insert and
        /// close logic all dereference it, so it must not be null by then.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Result of the last history query; its first table is the grid's data source and is
        /// replaced on every reload.
        /// </summary>
        private DataSet DsHistoryAddr = null;
        /// <summary>
        /// Cell collection handed to ShowDialog; nothing else in this class reads it.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;
        /// <summary>
        /// Becomes true after any insert, update or delete, so that closing the form refreshes the
        /// result and person views.
        /// </summary>
        private Boolean Dirty = false;

        /// <summary>
        /// Builds the controls, asks the base form for permission data and defaults the change date
        /// to the server's current date, which a new record gets unless the user picks another.
        /// </summary>
        public 주소()
        {
            try
            {
                InitializeComponent();

                // Called here so that SetPermcode, which runs later in Load, can test _permcode.
                GetPermCode();

                // UI 초기 설정
                timeCONVDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Puts the name of the person shown on the docked person form into the window caption.
        /// </summary>
        private void FillTitle()
        {
            try
            {

                string str = "";
                // The registry value selects which docked person form is in use; an empty value
                // falls back to the 개인신상2 form, and the same lookup is repeated in every handler
                // that needs the person's id or name.
                string formname = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (formname.Equals(""))
                {
                    formname = "개인신상2";
                }
                if (formname.Equals("개인신상2"))
                {
                    Forms.보기.개인신상2 form = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    str = form.GetName();
                }
                else if (formname.Equals("개인신상3"))
                {
                    Forms.보기.개인신상3 form = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    str = form.GetName();
                }

                // If the registry names neither known form, str stays empty and the caption ends
                // in empty parentheses.
                this.Text = "주소 수정 (" + str + ")";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Queries every address history row for the current person, binds it to the grid and
        /// styles the columns; it is called on load and after every write so the grid always shows
        /// stored data.
        /// </summary>
        private void FillHistoryAddress()
        {
            try
            {
                // Column order matters: grid columns are generated in this order, so U is at cell
                // index 0 and CONVDAY at cell index 1, which the handlers use when they reselect a
                // row.
                ArrayList ars = new ArrayList();
                ars.Add("U");
                ars.Add("CONVDAY");
                ars.Add("ID");
                ars.Add("NAME");
                ars.Add("CVNAME");//전입회수표기
                ars.Add("OLD_ZIPCODE");
                ars.Add("ZIPCODE");
                ars.Add("SIDO");
                ars.Add("GUGUN");
                ars.Add("DONG");
                // With encryption set to empty or ALL, BUNJI and ADDR are decrypted in SQL by the
                // database function with the environment key and aliased to their plain names;
                // with PART the plain columns are read directly. Either way the grid sees columns
                // named BUNJI and ADDR.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ars.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI");
                    ars.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRENC) ADDR");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ars.Add("BUNJI");
                    ars.Add("ADDR");
                }
                ars.Add("RANGE");
                ars.Add("RANGE1");
                ars.Add("RANGE2");
                ars.Add("STATE");
                ars.Add("STATE1");


                // Newest change date first, and among rows with the same date the highest U first,
                // so row 0 is the record MakeAdjustPTableType1 also treats as current.
                ArrayList arsOrdDesc = new ArrayList();
                arsOrdDesc.Add(new DictionaryEntry("CONVDAY", "DESC"));
                arsOrdDesc.Add(new DictionaryEntry("U", "DESC"));

                ArrayList arsWhere = new ArrayList();
                string id = "";
                string str = "";
                // The person id comes from whichever docked person form the registry names; if
                // neither matches, id stays empty and the filter uses an empty id.
                string formname = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (formname.Equals(""))
                {
                    formname = "개인신상2";
                }
                if (formname.Equals("개인신상2"))
                {
                    Forms.보기.개인신상2 form = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = form.Getid();
                }
                else if (formname.Equals("개인신상3"))
                {
                    Forms.보기.개인신상3 form = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = form.Getid();
                }

                arsWhere.Add(new DictionaryEntry("ID", id));


                // SQLStringBuilder turns the column list, the ID filter joined with AND, and the
                // descending sort list into one SELECT against the address table.
                str = SQLStringBuilder.GetSelectClause(ars, Constants.TblNm.ADDR, arsWhere, SQLStringBuilder.AndOr.AND, arsOrdDesc);
                DsHistoryAddr = DataAccess.GetDataSet(str);

                DvHistoryAddress.DataSource = this.DsHistoryAddr.Tables[0];
                // The landerel environment uses a layout that also shows the full-address column;
                // every other environment uses the standard layout.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    ApplyStyleDvNorritec();
                }
                else
                {
                    ApplyStyleDv();
                }
                DvHistoryAddress.SortDisable();

                // Clearing the current cell leaves no row selected after a reload, so the edit
                // boxes are not overwritten until the user clicks a row.
                DvHistoryAddress.CurrentCell = null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Standard grid layout: hides every column, then shows only the listed ones with Korean
        /// headers, fixed widths and a display order counted up by disIdx.
        /// </summary>
        private void ApplyStyleDv()
        {

            try
            {
                // Starting from all hidden means any column not named below, such as CVNAME,
                // RANGE, STATE or ADDR, stays out of view.
                DvHistoryAddress.ColumnsInvisibleAll();

                // disIdx grows by one after each column, so the order of the blocks below is the
                // on-screen order; for example CONVDAY gets 1, ID 2, NAME 3.
                int disIdx = 0;
                // U is the row key used by Modify and Delete; it stays hidden but must remain in
                // the data source.
                DvHistoryAddress.Columns["U"].HeaderText = "U";
                DvHistoryAddress.Columns["U"].Visible = false;
                DvHistoryAddress.Columns["U"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["U"].Width = 60;
                disIdx++;

                DvHistoryAddress.Columns["CONVDAY"].HeaderText = "주소변경일";
                DvHistoryAddress.Columns["CONVDAY"].Visible = true;
                DvHistoryAddress.Columns["CONVDAY"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["CONVDAY"].Width = 75;
                disIdx++;

                DvHistoryAddress.Columns["ID"].HeaderText = "교번";
                DvHistoryAddress.Columns["ID"].Visible = true;
                DvHistoryAddress.Columns["ID"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["ID"].Width = 60;
                disIdx++;

                DvHistoryAddress.Columns["NAME"].HeaderText = "이름";
                DvHistoryAddress.Columns["NAME"].Visible = true;
                DvHistoryAddress.Columns["NAME"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["NAME"].Width = 50;
                disIdx++;


                DvHistoryAddress.Columns["ZIPCODE"].HeaderText = "우편번호";
                DvHistoryAddress.Columns["ZIPCODE"].Visible = true;
                DvHistoryAddress.Columns["ZIPCODE"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["ZIPCODE"].Width = 65;
                disIdx++;

                // The old zip code is kept hidden but still read by FillInfo into the hidden
                // txtOld_ZipCode box, so it survives edits.
                DvHistoryAddress.Columns["OLD_ZIPCODE"].HeaderText = "(구)우편번호";
                DvHistoryAddress.Columns["OLD_ZIPCODE"].Visible = false;
                DvHistoryAddress.Columns["OLD_ZIPCODE"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["OLD_ZIPCODE"].Width = 65;
                disIdx++;

                DvHistoryAddress.Columns["SIDO"].HeaderText = "시/도";
                DvHistoryAddress.Columns["SIDO"].Visible = true;
                DvHistoryAddress.Columns["SIDO"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["SIDO"].Width = 70;
                disIdx++;

                DvHistoryAddress.Columns["GUGUN"].HeaderText = "구/군";
                DvHistoryAddress.Columns["GUGUN"].Visible = true;
                DvHistoryAddress.Columns["GUGUN"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["GUGUN"].Width = 300;
                disIdx++;

                DvHistoryAddress.Columns["GUGUN"].HeaderText = "구/군";
                DvHistoryAddress.Columns["GUGUN"].Visible = true;
                DvHistoryAddress.Columns["GUGUN"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["GUGUN"].Width = 160;
                disIdx++;

                DvHistoryAddress.Columns["DONG"].HeaderText = "동/도로명";
                DvHistoryAddress.Columns["DONG"].Visible = true;
                DvHistoryAddress.Columns["DONG"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["DONG"].Width = 160;
                disIdx++;

                // BUNJI is the decrypted or plain remainder of the address, depending on the
                // encryption setting used in the query.
                DvHistoryAddress.Columns["BUNJI"].HeaderText = "나머지주소";
                DvHistoryAddress.Columns["BUNJI"].Visible = true;
                DvHistoryAddress.Columns["BUNJI"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["BUNJI"].Width = 500;
                disIdx++;


                DvHistoryAddress.SortDisable();
                // Sorting stays off so row order is always the query's newest-first order, which
                // the reselect logic after writes depends on.
                DvHistoryAddress.ColumnHeadersHeight = 33;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Layout for the landerel environment: the same column set as the standard layout with
        /// narrower region columns, plus the stored full-address column.
        /// </summary>
        private void ApplyStyleDvNorritec()
        {

            try
            {
                DvHistoryAddress.ColumnsInvisibleAll();

                int disIdx = 0;
                DvHistoryAddress.Columns["U"].HeaderText = "U";
                DvHistoryAddress.Columns["U"].Visible = false;
                DvHistoryAddress.Columns["U"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["U"].Width = 60;
                disIdx++;

                DvHistoryAddress.Columns["CONVDAY"].HeaderText = "주소변경일";
                DvHistoryAddress.Columns["CONVDAY"].Visible = true;
                DvHistoryAddress.Columns["CONVDAY"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["CONVDAY"].Width = 75;
                disIdx++;

                DvHistoryAddress.Columns["ID"].HeaderText = "교번";
                DvHistoryAddress.Columns["ID"].Visible = true;
                DvHistoryAddress.Columns["ID"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["ID"].Width = 60;
                disIdx++;

                DvHistoryAddress.Columns["NAME"].HeaderText = "이름";
                DvHistoryAddress.Columns["NAME"].Visible = true;
                DvHistoryAddress.Columns["NAME"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["NAME"].Width = 50;
                disIdx++;


                DvHistoryAddress.Columns["ZIPCODE"].HeaderText = "우편번호";
                DvHistoryAddress.Columns["ZIPCODE"].Visible = true;
                DvHistoryAddress.Columns["ZIPCODE"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["ZIPCODE"].Width = 65;
                disIdx++;

                DvHistoryAddress.Columns["OLD_ZIPCODE"].HeaderText = "(구)우편번호";
                DvHistoryAddress.Columns["OLD_ZIPCODE"].Visible = false;
                DvHistoryAddress.Columns["OLD_ZIPCODE"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["OLD_ZIPCODE"].Width = 65;
                disIdx++;

                DvHistoryAddress.Columns["SIDO"].HeaderText = "시/도";
                DvHistoryAddress.Columns["SIDO"].Visible = true;
                DvHistoryAddress.Columns["SIDO"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["SIDO"].Width = 60;
                disIdx++;

                DvHistoryAddress.Columns["GUGUN"].HeaderText = "구/군";
                DvHistoryAddress.Columns["GUGUN"].Visible = true;
                DvHistoryAddress.Columns["GUGUN"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["GUGUN"].Width = 60;
                disIdx++;

                DvHistoryAddress.Columns["DONG"].HeaderText = "동/도로명";
                DvHistoryAddress.Columns["DONG"].Visible = true;
                DvHistoryAddress.Columns["DONG"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["DONG"].Width = 160;
                disIdx++;

                DvHistoryAddress.Columns["BUNJI"].HeaderText = "나머지주소";
                DvHistoryAddress.Columns["BUNJI"].Visible = true;
                DvHistoryAddress.Columns["BUNJI"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["BUNJI"].Width = 300;
                disIdx++;

                // ADDR is the full address string that MakeAdjustPTableType1 builds by joining
                // SIDO, GUGUN, DONG and BUNJI; it is shown only in this layout.
                DvHistoryAddress.Columns["ADDR"].HeaderText = "전체주소";
                DvHistoryAddress.Columns["ADDR"].Visible = true;
                DvHistoryAddress.Columns["ADDR"].DisplayIndex = disIdx;
                DvHistoryAddress.Columns["ADDR"].Width = 400;
                disIdx++;


                DvHistoryAddress.SortDisable();
                DvHistoryAddress.ColumnHeadersHeight = 33;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Load sequence: it sets the Escape key to the close button, loads the grid, sets the
        /// caption, applies permissions and then restores the saved search mode and family option.
        /// </summary>
        private void 주소_Load(object sender, EventArgs e)
        {
            try
            {
                // With no current person row on the host form the form asks to close, since the
                // insert path reads that row's CVNAME, RANGE and STATE cells.
                if (_mdiForm.CurrentCellsNew == null) this.Close();

                this.CancelButton = btnClose;
                // The grid is filled before GetReistryInformation runs, so restoring the family
                // checkbox does not change what is loaded; it only affects later writes.
                FillHistoryAddress();
                FillTitle();
                SetPermcode();
                // Restoring the radio buttons here fires their CheckedChanged handlers, which
                // update the field label, hint text and info line.
                GetReistryInformation();
                txtBUNJI._noEnter = true;
                // btnE_Click later replaces this with the form itself as the scripting object.
                webBrowser1.ObjectForScripting = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
       
        /// <summary>
        /// Looks up an address from the text in the town or road box and spreads the result over
        /// the zip, region, town and remainder boxes; it runs when focus leaves that box and when
        /// the search button is pressed.
        /// </summary>
        private void txtDONG_Leave(object sender, EventArgs e)
        {
            try
            {
                string v_road_num;
                // Maps the configured road-data type to a table suffix for the lookup boxes: "1"
                // or any unknown value gives an empty suffix, and "2" to "6" give "Zip2" to
                // "Zip6".
                if (Constants.StDf.ZIPROADTYPE.Equals("1"))
                {
                    v_road_num = "";
                }
                else if (Constants.StDf.ZIPROADTYPE.Equals("2"))
                {
                    v_road_num = "Zip2";
                }
                else if (Constants.StDf.ZIPROADTYPE.Equals("3"))
                {
                    v_road_num = "Zip3";
                }
                else if (Constants.StDf.ZIPROADTYPE.Equals("4"))
                {
                    v_road_num = "Zip4";
                }
                else if (Constants.StDf.ZIPROADTYPE.Equals("5"))
                {
                    v_road_num = "Zip5";
                }
                else if (Constants.StDf.ZIPROADTYPE.Equals("6"))
                {
                    v_road_num = "Zip6";
                }
                else
                {
                    v_road_num = "";
                }
                // Nothing is looked up for an empty box, so tabbing through a blank field never
                // opens a search dialog.
                if (txtDONG.Text.Length == 0) return;
                // Lot-number mode: the whole town text is passed to the lookup box, and a
                // whitespace-only entry is ignored.
                if (radioADDR.Checked == true)
                {
                    if (txtDONG.Text.Trim().Length == 0) return;
                    IxveNix.Win.CommonBoxs.주소찾기 box = new IxveNix.Win.CommonBoxs.주소찾기();

                    // The returned table holds the chosen address; an empty table means the user
                    // picked nothing, so the current boxes are left unchanged.
                    Hashtable ht = box.FindAddress(txtDONG.Text, v_road_num);
                    if (ht.Count == 0)
                    {
                        return;
                    }

                    txtZIPCode.Text = ht["ZIPCODE"].ToString();
                    txtSIDO.Text = ht["SIDO"].ToString();
                    txtGUGUN.Text = ht["GUGUN"].ToString();
                    txtDONG.Text = ht["DONG"].ToString();
                    txtBUNJI.Text = ht["BUNJI"].ToString();
                    // When a remainder was returned it is fully selected, so the user can
                    // overwrite it by typing straight away.
                    if (txtBUNJI.Text.Trim().Equals("") == false)
                    {
                        txtBUNJI.Select(0, txtBUNJI.Text.Length);
                    }
                }
                // Road-name mode; the two radio buttons share a group box, so at most one of these
                // two branches runs.
                if (radioADDRNew.Checked == true)
                {
                    if (txtDONG.Text.Trim().Length == 0) return;
                    IxveNix.Win.CommonBoxs.새주소찾기 box = new IxveNix.Win.CommonBoxs.새주소찾기();

                    Hashtable ht = null;
                    // Text split on single spaces into exactly two parts, for example "A B", goes
                    // to FindAddress1 as two separate search terms; any other count of parts,
                    // including one, sends the whole text to FindAddress.
                    ArrayList arlAddress = new ArrayList(txtDONG.Text.Split(' '));
                    if (arlAddress.Count == 2)
                    {
                        ht = box.FindAddress1(arlAddress[0].ToString(), arlAddress[1].ToString(), v_road_num);
                    }
                    else
                    {
                        ht = box.FindAddress(txtDONG.Text, v_road_num);
                    }
                    if (ht.Count == 0)
                    {
                        return;
                    }

                    // Road results use ROADNAME for the town box, while the DONG entry is used
                    // below as the bracketed extra part of the remainder.
                    txtZIPCode.Text = ht["ZIPCODE"].ToString();
                    txtSIDO.Text = ht["SIDO"].ToString();
                    txtGUGUN.Text = ht["GUGUN"].ToString();
                    txtDONG.Text = ht["ROADNAME"].ToString();

                    // The remainder is built from the building number with optional brackets; for
                    // example number "12", DONG "X" and name "Y" give "12 (X, Y)", only "Y" gives
                    // "12 (Y)", only "X" gives "12 (X)", and neither gives "12".
                    string DISPATCHSUBNUM = ht["DONG"].ToString();
                    string BUILDINGNUMBER = ht["BUILDINGNUMBER"].ToString();
                    string BUILDINGNAME = ht["BUILDINGNAME"].ToString();
                    string RESULT = "";

                    // In each case only the building-number part is selected, so typing replaces
                    // the number and keeps the bracketed part.
                    if (DISPATCHSUBNUM.Length > 0 && BUILDINGNAME.Length > 0)
                    {
                        RESULT = BUILDINGNUMBER + " (" + DISPATCHSUBNUM + ", " + BUILDINGNAME + ")";
                        txtBUNJI.Text = RESULT.Trim();
                        txtBUNJI.Select(0, BUILDINGNUMBER.Length);
                    }
                    if (DISPATCHSUBNUM.Length == 0 && BUILDINGNAME.Length > 0)
                    {
                        RESULT = BUILDINGNUMBER + " (" + BUILDINGNAME + ")";
                        txtBUNJI.Text = RESULT.Trim();
                        txtBUNJI.Select(0, BUILDINGNUMBER.Length);
                    }

                    if (DISPATCHSUBNUM.Length > 0 && BUILDINGNAME.Length == 0)
                    {
                        RESULT = BUILDINGNUMBER + " (" + DISPATCHSUBNUM + ")";
                        txtBUNJI.Text = RESULT.Trim();
                        txtBUNJI.Select(0, BUILDINGNUMBER.Length);

                    }

                    // Selecting text is skipped for an empty building number, since there would be
                    // nothing to select.
                    if (DISPATCHSUBNUM.Length == 0 && BUILDINGNAME.Length == 0)
                    {
                        RESULT = BUILDINGNUMBER;
                        txtBUNJI.Text = RESULT.Trim();
                        if (BUILDINGNUMBER.Length > 0)
                        {
                            txtBUNJI.Select(0, BUILDINGNUMBER.Length);
                        }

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
        /// <summary>
        /// Stores the passed cells and shows the form modally; a null argument returns Cancel
        /// without ever showing the form.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null) return DialogResult.Cancel;

                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            // Errors raised while storing the cells are shown, and the dialog still opens
            // afterwards.
            return base.ShowDialog();
        }
        /// <summary>
        /// Copies one grid row into the edit boxes and the date picker so it can be modified or
        /// used as a template for a new record.
        /// </summary>
        private void FillInfo(int SelectedIndex)
        {
            try
            {
                // -1 means no row; any other index must be in range, because out-of-range rows
                // throw here rather than in a caller's handler.
                if (SelectedIndex == -1) return;
                // Value.ToString() assumes every cell holds a value; a null cell would throw,
                // since the try block has no catch.
                txtZIPCode.Text = DvHistoryAddress.Rows[SelectedIndex].Cells["ZIPCODE"].Value.ToString();
                txtOld_ZipCode.Text = DvHistoryAddress.Rows[SelectedIndex].Cells["OLD_ZIPCODE"].Value.ToString();
                txtSIDO.Text = DvHistoryAddress.Rows[SelectedIndex].Cells["SIDO"].Value.ToString();
                txtGUGUN.Text = DvHistoryAddress.Rows[SelectedIndex].Cells["GUGUN"].Value.ToString();
                txtDONG.Text = DvHistoryAddress.Rows[SelectedIndex].Cells["DONG"].Value.ToString();
                txtBUNJI.Text = DvHistoryAddress.Rows[SelectedIndex].Cells["BUNJI"].Value.ToString();
                // Setting the date picker may raise its date-changed event, which sends a Tab key
                // press.
                timeCONVDAY.timeDateValue = DvHistoryAddress.Rows[SelectedIndex].Cells["CONVDAY"].Value.ToString();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Any cell click, header included, reloads the boxes from the current row rather than from
        /// the clicked cell's row index.
        /// </summary>
        private void DvHistoryAddress_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistoryAddress.CurrentRow == null) return;

                FillInfo(DvHistoryAddress.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Inserts a history record built from the edit boxes for the person, or for every family
        /// member, then rebuilds each affected person's current address in the person table from
        /// the newest history row.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ars = new ArrayList();
                ArrayList arsname = new ArrayList();

                ArrayList htWhere = new ArrayList();
                string id = "";
                string name = "";
                // Resolves the target person's id and name from the docked person form chosen by
                // the registry, as in FillHistoryAddress.
                string formname = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (formname.Equals(""))
                {
                    formname = "개인신상2";
                }
                if (formname.Equals("개인신상2"))
                {
                    Forms.보기.개인신상2 form = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = form.Getid();
                    name = form.GetName();
                }
                else if (formname.Equals("개인신상3"))
                {
                    Forms.보기.개인신상3 form = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = form.Getid();
                    name = form.GetName();
                }


                StringBuilder sb = new StringBuilder();
                string sqlQuery = string.Empty;
                int result = 0;
                // Family mode writes one row per family member, each with that member's own name,
                // CVNAME, range and state values but the same address and date.
                if (chkFamilyModify.Checked)
                {
                    // The family list is a list of DictionaryEntry values whose Key is a person id
                    // and whose Value is a name.
                    ArrayList arlResult = PTable.GetFamilyPIDsNAMEs(id);
                    foreach (DictionaryEntry family in arlResult)
                    {
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT * ");
                        sb.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                        // The id is converted to decimal before being joined into the SQL, so a
                        // non-numeric key throws here and stops the loop.
                        sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(family.Key.ToString()));
                        DataSet ds = DataAccess.GetDataSet(sb.ToString());
                        // Members with no person-table row are skipped and get no history record.
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            arsname.Add(new DictionaryEntry(ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString()));
                            htWhere.Clear();
                            htWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString())));
                            htWhere.Add(new DictionaryEntry("NAME", ds.Tables[0].Rows[0]["NAME"].ToString()));
                            htWhere.Add(new DictionaryEntry("CVNAME", ds.Tables[0].Rows[0]["CVNAME"].ToString()));//전입회수표기
                            htWhere.Add(new DictionaryEntry("RANGE", ds.Tables[0].Rows[0]["RANGE"].ToString()));
                            htWhere.Add(new DictionaryEntry("RANGE1", ds.Tables[0].Rows[0]["RANGE1"].ToString()));
                            htWhere.Add(new DictionaryEntry("RANGE2", ds.Tables[0].Rows[0]["RANGE2"].ToString()));
                            htWhere.Add(new DictionaryEntry("STATE", ds.Tables[0].Rows[0]["STATE"].ToString()));
                            htWhere.Add(new DictionaryEntry("STATE1", ds.Tables[0].Rows[0]["STATE1"].ToString()));
                            htWhere.Add(new DictionaryEntry("ZIPCODE", txtZIPCode.Text));
                            htWhere.Add(new DictionaryEntry("OLD_ZIPCODE", txtOld_ZipCode.Text));
                            htWhere.Add(new DictionaryEntry("SIDO", txtSIDO.Text));
                            htWhere.Add(new DictionaryEntry("GUGUN", txtGUGUN.Text));
                            htWhere.Add(new DictionaryEntry("DONG", txtDONG.Text));
                            // Same encryption switch as the query: empty or ALL stores an SQL
                            // expression that encrypts the remainder in the database, PART stores
                            // the plain text; any other setting stores no remainder at all.
                            if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                // Single quotes are removed from the remainder before it is placed
                                // inside the quoted SQL literal, so a remainder typed with
                                // apostrophes is saved without them.
                                htWhere.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBUNJI.Text.Replace("'", "") + "')"));
                            }
                            else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                htWhere.Add(new DictionaryEntry("BUNJI", txtBUNJI.Text));
                            }
                            // The picker's date is the record's change date, which also decides
                            // its position in the newest-first order.
                            htWhere.Add(new DictionaryEntry("CONVDAY", timeCONVDAY.timeDateValue));
                            sqlQuery = SQLStringBuilder.GetInsertClause(Constants.TblNm.ADDR, htWhere);
                            // Each member's insert runs as its own statement with that member's id
                            // and name for the log, so a failure part way leaves earlier members'
                            // rows inserted.
                            result = DataAccess.Execute(sqlQuery, this.Name, "등록", ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString());
                        }
                    }
                }
                else
                {
                    // Single mode takes CVNAME, range and state from the host form's current
                    // person row instead of re-reading the person table.
                    arsname.Add(new DictionaryEntry(id, name));
                    htWhere.Add(new DictionaryEntry("ID", id));
                    htWhere.Add(new DictionaryEntry("NAME", name));
                    htWhere.Add(new DictionaryEntry("CVNAME", _mdiForm.CurrentCellsNew["CVNAME"].Value.ToString()));//전입회수표기
                    htWhere.Add(new DictionaryEntry("RANGE", _mdiForm.CurrentCellsNew["RANGE"].Value.ToString()));
                    htWhere.Add(new DictionaryEntry("RANGE1", _mdiForm.CurrentCellsNew["RANGE1"].Value.ToString()));
                    htWhere.Add(new DictionaryEntry("RANGE2", _mdiForm.CurrentCellsNew["RANGE2"].Value.ToString()));
                    htWhere.Add(new DictionaryEntry("STATE", _mdiForm.CurrentCellsNew["STATE"].Value.ToString()));
                    htWhere.Add(new DictionaryEntry("STATE1", _mdiForm.CurrentCellsNew["STATE1"].Value.ToString()));
                    htWhere.Add(new DictionaryEntry("ZIPCODE", txtZIPCode.Text));
                    htWhere.Add(new DictionaryEntry("OLD_ZIPCODE", txtOld_ZipCode.Text));
                    htWhere.Add(new DictionaryEntry("SIDO", txtSIDO.Text));
                    htWhere.Add(new DictionaryEntry("GUGUN", txtGUGUN.Text));
                    htWhere.Add(new DictionaryEntry("DONG", txtDONG.Text));
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        htWhere.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBUNJI.Text.Replace("'", "") + "')"));
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        htWhere.Add(new DictionaryEntry("BUNJI", txtBUNJI.Text));
                    }
                    htWhere.Add(new DictionaryEntry("CONVDAY", timeCONVDAY.timeDateValue));
                    sqlQuery = SQLStringBuilder.GetInsertClause(Constants.TblNm.ADDR, htWhere);
                    result = DataAccess.Execute(sqlQuery, this.Name, "등록", id, name);
                }


                // The grid is reloaded before the person table is adjusted; the adjustment
                // re-reads the history table itself and does not depend on the grid.
                FillHistoryAddress();
                if (DvHistoryAddress.Rows.Count > 0)
                {
                    // The last grid row, which is the oldest record in the newest-first order,
                    // becomes current; cell index 1 (CONVDAY) is used because a hidden cell such
                    // as U at index 0 cannot be made current.
                    DvHistoryAddress.CurrentCell = DvHistoryAddress.Rows[DvHistoryAddress.Rows.Count - 1].Cells[1];
                }

                // Set even when nothing was inserted, so closing will refresh the other views.
                Dirty = true;

                arsname.Clear();
                ars.Clear();
                // Every affected person gets one update statement from MakeAdjustPTableType1, and
                // all of them run together through ExecuteMultiple with the matching id-name list.
                if (chkFamilyModify.Checked)
                {
                    ArrayList arlResult = PTable.GetFamilyPIDsNAMEs(id);
                    foreach (DictionaryEntry family in arlResult)
                    {
                        arsname.Add(new DictionaryEntry(family.Key.ToString(), family.Value.ToString()));
                        sqlQuery = MakeAdjustPTableType1(family.Key.ToString());
                        ars.Add(sqlQuery);
                    }
                }
                else
                {
                    arsname.Add(new DictionaryEntry(id, name));
                    sqlQuery = MakeAdjustPTableType1(id);
                    ars.Add(sqlQuery);
                }

                result = DataAccess.ExecuteMultiple(ars, this.Name, "등록", arsname);
                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Changes the selected history record to the edit-box values after confirmation; family
        /// mode replaces the records of every member that share the selected date, and single mode
        /// updates just the selected row by its key.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ars = new ArrayList();
                ArrayList arsname = new ArrayList();
                ArrayList arsHtWhere = new ArrayList();
                ArrayList htInsert = new ArrayList();

                ArrayList htUpdate = new ArrayList();
                ArrayList htWhere = new ArrayList();

                int result = 0;
                StringBuilder sb = new StringBuilder();
                string sqlQuery = string.Empty;

                // Requires a current grid row, because its U and CONVDAY cells identify the record
                // to change.
                if (DvHistoryAddress.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                // Anything other than OK from the confirmation cancels without touching the
                // database.
                DialogResult msg = ConfirmMessage("정말 수정하시겠습니까?");
                if (msg != System.Windows.Forms.DialogResult.OK) return;

                string id = "";
                string name = "";
                string formname = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (formname.Equals(""))
                {
                    formname = "개인신상2";
                }
                if (formname.Equals("개인신상2"))
                {
                    Forms.보기.개인신상2 form = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = form.Getid();
                    name = form.GetName();
                }
                else if (formname.Equals("개인신상3"))
                {
                    Forms.보기.개인신상3 form = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = form.Getid();
                    name = form.GetName();
                }

                // Family mode works as delete-then-insert: first every member's row with the
                // selected CONVDAY is removed, then a fresh row is inserted for each member.
                if (chkFamilyModify.Checked)
                {
                    ArrayList arlResult = PTable.GetFamilyPIDsNAMEs(id);
                    foreach (DictionaryEntry family in arlResult)
                    {
                        htWhere.Clear();
                        arsname.Add(new DictionaryEntry(family.Key.ToString(), family.Value.ToString()));
                        htWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(family.Key.ToString())));
                        // Rows are matched by person id and the selected date, not by U, so a
                        // member with several records on that date loses all of them and a member
                        // with none still receives a new one.
                        htWhere.Add(new DictionaryEntry("CONVDAY", DvHistoryAddress.CurrentRow.Cells["CONVDAY"].Value.ToString()));
                        sqlQuery = SQLStringBuilder.GetDeleteClause(Constants.TblNm.ADDR, htWhere, SQLStringBuilder.AndOr.AND);
                        ars.Add(sqlQuery);
                    }
                    // The button's own text is passed as the action name for logging.
                    result = DataAccess.ExecuteMultiple(ars, this.Name, ((DimodeFlatButton)sender).Text, arsname);
                    ars.Clear();
                    arsname.Clear();

                    foreach (DictionaryEntry family in arlResult)
                    {
                        // The select list comes from a configured item list in which the
                        // placeholders are replaced by the person-table name and the environment
                        // key before the query runs.
                        string vwpw1 = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT " + vwpw1.Replace("PWPWPWPW", Constants.EVNKEY));
                        sb.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                        sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(family.Key.ToString()));
                        DataSet ds = DataAccess.GetDataSet(sb.ToString());
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            arsname.Add(new DictionaryEntry(ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString()));
                            htInsert.Clear();
                            htInsert.Add(new DictionaryEntry("ID", Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString())));
                            htInsert.Add(new DictionaryEntry("NAME", ds.Tables[0].Rows[0]["NAME"].ToString()));
                            htInsert.Add(new DictionaryEntry("CVNAME", ds.Tables[0].Rows[0]["CVNAME"].ToString()));//전입회수표기
                            htInsert.Add(new DictionaryEntry("RANGE", ds.Tables[0].Rows[0]["RANGE"].ToString()));
                            htInsert.Add(new DictionaryEntry("RANGE1", ds.Tables[0].Rows[0]["RANGE1"].ToString()));
                            htInsert.Add(new DictionaryEntry("RANGE2", ds.Tables[0].Rows[0]["RANGE2"].ToString()));
                            htInsert.Add(new DictionaryEntry("STATE", ds.Tables[0].Rows[0]["STATE"].ToString()));
                            htInsert.Add(new DictionaryEntry("STATE1", ds.Tables[0].Rows[0]["STATE1"].ToString()));
                            htInsert.Add(new DictionaryEntry("ZIPCODE", txtZIPCode.Text));
                            htInsert.Add(new DictionaryEntry("OLD_ZIPCODE", txtOld_ZipCode.Text));
                            htInsert.Add(new DictionaryEntry("SIDO", txtSIDO.Text));
                            htInsert.Add(new DictionaryEntry("GUGUN", txtGUGUN.Text));
                            htInsert.Add(new DictionaryEntry("DONG", txtDONG.Text));
                            if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                htInsert.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBUNJI.Text.Replace("'", "") + "')"));
                            }
                            else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                htInsert.Add(new DictionaryEntry("BUNJI", txtBUNJI.Text));
                            }
                            htInsert.Add(new DictionaryEntry("CONVDAY", timeCONVDAY.timeDateValue));
                            // Modified records also carry an update timestamp, which the insert
                            // path in btnNew_Click does not set.
                            htInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            sqlQuery = SQLStringBuilder.GetInsertClause(Constants.TblNm.ADDR, htInsert);
                            result = DataAccess.Execute(sqlQuery, this.Name, ((DimodeFlatButton)sender).Text, ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString());
                        }
                    }
                }
                else
                {
                    // Single mode issues one UPDATE on the address table, matched by the selected
                    // row's U and CONVDAY with AND.
                    arsname.Add(new DictionaryEntry(id, name));
                    htUpdate.Clear();
                    htUpdate.Add(new DictionaryEntry("ZIPCODE", txtZIPCode.Text));
                    htUpdate.Add(new DictionaryEntry("OLD_ZIPCODE", txtOld_ZipCode.Text));
                    htUpdate.Add(new DictionaryEntry("SIDO", txtSIDO.Text));
                    htUpdate.Add(new DictionaryEntry("GUGUN", txtGUGUN.Text));
                    htUpdate.Add(new DictionaryEntry("DONG", txtDONG.Text));
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        htUpdate.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBUNJI.Text.Replace("'", "") + "')"));
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        htUpdate.Add(new DictionaryEntry("BUNJI", txtBUNJI.Text));
                    }
                    htUpdate.Add(new DictionaryEntry("CONVDAY", timeCONVDAY.timeDateValue));
                    htUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    htWhere.Clear();
                    htWhere.Add(new DictionaryEntry("U", DvHistoryAddress.CurrentRow.Cells["U"].Value.ToString()));
                    htWhere.Add(new DictionaryEntry("CONVDAY", DvHistoryAddress.CurrentRow.Cells["CONVDAY"].Value.ToString()));

                    sqlQuery = SQLStringBuilder.GetUpdateClause(Constants.TblNm.ADDR, htUpdate, htWhere, SQLStringBuilder.AndOr.AND);
                    arsHtWhere.Add(sqlQuery);

                    // The update runs first, then the person-table adjustment for this id; the
                    // adjustment also runs again in the common step below.
                    result = DataAccess.ExecuteMultiple(arsHtWhere, this.Name, ((DimodeFlatButton)sender).Text, arsname);
                    arsHtWhere.Clear();
                    sqlQuery = MakeAdjustPTableType1(id);
                    ars.Add(sqlQuery);
                    result = DataAccess.ExecuteMultiple(ars, this.Name, ((DimodeFlatButton)sender).Text, arsname);
                }

                arsname.Clear();
                ars.Clear();
                // Both modes end by rebuilding the current address of each affected person in the
                // person table from their newest history row.
                if (chkFamilyModify.Checked)
                {
                    ArrayList arlResult = PTable.GetFamilyPIDsNAMEs(id);
                    foreach (DictionaryEntry family in arlResult)
                    {
                        arsname.Add(new DictionaryEntry(family.Key.ToString(), family.Value.ToString()));
                        sqlQuery = MakeAdjustPTableType1(family.Key.ToString());
                        ars.Add(sqlQuery);
                    }
                }
                else
                {
                    arsname.Add(new DictionaryEntry(id, name));
                    sqlQuery = MakeAdjustPTableType1(id);
                    ars.Add(sqlQuery);
                }

                result = DataAccess.ExecuteMultiple(ars, this.Name, ((DimodeFlatButton)sender).Text, arsname);

                // Captured before the reload because reloading clears the current cell.
                int selectedIndex = DvHistoryAddress.CurrentRow.Index;

                FillHistoryAddress();


                // Selection is restored by position, so after a date change that reorders the
                // list, the row at that position may be a different record; the position must
                // still exist or this line throws.
                DvHistoryAddress.CurrentCell = DvHistoryAddress.Rows[selectedIndex].Cells[1];
                Dirty = true;
                lbStatus.Text = "자료 처리가 완료되었습니다.";

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Deletes the selected history record, and in family mode also every other member's
        /// records with the same change date, then rebuilds the affected current addresses.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ars = new ArrayList();
                if (DvHistoryAddress.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult msg = ConfirmMessage("정말 삭제하시겠습니까?");
                if (msg != System.Windows.Forms.DialogResult.OK) return;

                string id = "";
                string name = "";
                string formname = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (formname.Equals(""))
                {
                    formname = "개인신상2";
                }
                if (formname.Equals("개인신상2"))
                {
                    Forms.보기.개인신상2 form = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = form.Getid();
                    name = form.GetName();
                }
                else if (formname.Equals("개인신상3"))
                {
                    Forms.보기.개인신상3 form = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = form.Getid();
                    name = form.GetName();
                }


                ArrayList arsname = new ArrayList();
                arsname.Add(new DictionaryEntry(id, name));
                ArrayList htWhere = new ArrayList();
                // The selected person's row is matched by its key U plus its change date.
                htWhere.Add(new DictionaryEntry("U", DvHistoryAddress.CurrentRow.Cells["U"].Value.ToString()));
                htWhere.Add(new DictionaryEntry("CONVDAY", DvHistoryAddress.CurrentRow.Cells["CONVDAY"].Value.ToString()));
                
                string sqlQuery = SQLStringBuilder.GetDeleteClause(Constants.TblNm.ADDR, htWhere, SQLStringBuilder.AndOr.AND);
                ars.Add(sqlQuery);

                // For other members the same condition list is reused with the first entry
                // switched from U to ID, so their rows are matched by person id and date; the
                // selected person is skipped because their row is already covered by the U-based
                // delete.
                if (chkFamilyModify.Checked)
                {
                    ArrayList arlResult = PTable.GetFamilyPIDsNAMEs(id);
                    foreach (DictionaryEntry family in arlResult)
                    {
                        if (family.Key.ToString().Equals(id))
                        {
                            continue;
                        }
                        else
                        {
                            arsname.Add(new DictionaryEntry(family.Key.ToString(), family.Value.ToString()));
                            htWhere[0] = new DictionaryEntry("ID",family.Key.ToString());
                            htWhere[1] = new DictionaryEntry("CONVDAY", DvHistoryAddress.CurrentRow.Cells["CONVDAY"].Value.ToString());
                            sqlQuery = SQLStringBuilder.GetDeleteClause(Constants.TblNm.ADDR, htWhere, SQLStringBuilder.AndOr.AND);
                            ars.Add(sqlQuery);
                        }
                    }
                }


                // All delete statements, the first one for the selected row, run together through
                // ExecuteMultiple.
                int result = DataAccess.ExecuteMultiple(ars, this.Name, ((DimodeFlatButton)sender).Text, arsname);

                // Read before the reload so the neighbouring row can be selected afterwards.
                int selectedIndex = DvHistoryAddress.CurrentRow.Index;
               
                FillHistoryAddress();
                // The row above the deleted one is selected: deleting index 3 selects index 2, and
                // deleting index 0 is bumped so index 0 is selected; nothing is selected when the
                // grid is now empty.
                if (selectedIndex == 0) selectedIndex++;
                if (DvHistoryAddress.Rows.Count != 0)
                    DvHistoryAddress.CurrentCell = DvHistoryAddress.Rows[selectedIndex - 1].Cells[1];
                Dirty = true;

                arsname.Clear();
                ars.Clear();
                // Rebuilds the person-table address from whatever history remains; with no history
                // left, MakeAdjustPTableType1 blanks the address.
                if (chkFamilyModify.Checked)
                {
                    ArrayList arlResult = PTable.GetFamilyPIDsNAMEs(id);
                    foreach (DictionaryEntry family in arlResult)
                    {
                        arsname.Add(new DictionaryEntry(family.Key.ToString(), family.Value.ToString()));
                        sqlQuery = MakeAdjustPTableType1(family.Key.ToString());
                        ars.Add(sqlQuery);
                    }
                }
                else
                {
                    arsname.Add(new DictionaryEntry(id, name));
                    sqlQuery = MakeAdjustPTableType1(id);
                    ars.Add(sqlQuery);
                }

                result = DataAccess.ExecuteMultiple(ars, this.Name, ((DimodeFlatButton)sender).Text, arsname);

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// On close, refreshes the search result and person forms only if a write happened, and in
        /// every case saves the search mode and family option to the registry.
        /// </summary>
        private void 주소_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                // The search-result form is read from the host's docked-form table and cast, so it
                // must be present there under that key.
                if (Dirty)
                {
                   _mdiForm.ShowResForm("검색결과");
                    _mdiForm.ShowPersonForm("개인신상");
                    _mdiForm.ShowPersonForm("개인신상2");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Closing goes through the normal close path, so FormClosed still saves settings and
        /// refreshes when Dirty is set.
        /// </summary>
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
        /// <summary>
        /// Shows the family notice only while family mode is on; this also fires when the saved
        /// setting is restored during Load.
        /// </summary>
        private void chkFamilyModify_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFamilyModify.Checked)
                {
                    lblFam.Visible = true;
                }
                else
                {
                    lblFam.Visible = false;
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows the New, Modify and Delete buttons by login role and permission string; all three
        /// start hidden so a short or missing permission string grants nothing.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                // Administrators get all three buttons regardless of the permission string.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // The string must be longer than 127 characters before any position is read.
                if (_permcode.Length > 127)
                {
                    // Positions 16, 17 and 18 switch Modify, New and Delete; for example a
                    // 128-character string with "1" only at index 17 shows just New.
                    if (_permcode.Substring(16, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(17, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(18, 1).Equals("1")) btnDelete.Visible = true;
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
        /// <summary>
        /// Builds, without running it, an UPDATE for one person-table row that copies the newest
        /// address history record for that id into the person's current address columns.
        /// </summary>
        private string MakeAdjustPTableType1(string tagetId)
        {
            string ReturnString = string.Empty;
            try
            {
                ArrayList ars = new ArrayList();
                ArrayList arsWhere = new ArrayList();
                StringBuilder sb = new StringBuilder();
                // The history is read with the same encryption switch and newest-first order as
                // the grid query, and only row 0 is used.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine(" SELECT ");
                    sb.AppendLine(" SIDO, GUGUN, DONG, ZIPCODE, ");
                    sb.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI ");
                    sb.AppendLine(" FROM " + Constants.TblNm.ADDR);
                    sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(tagetId));
                    sb.AppendLine(" ORDER BY  CONVDAY DESC, U DESC ");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb.AppendLine(" SELECT ");
                    sb.AppendLine(" SIDO, GUGUN, DONG, ZIPCODE, ");
                    sb.AppendLine(" BUNJI ");
                    sb.AppendLine(" FROM " + Constants.TblNm.ADDR);
                    sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(tagetId));
                    sb.AppendLine(" ORDER BY  CONVDAY DESC, U DESC ");
                }
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // When history exists its region, town and zip columns are copied, and the
                // remainder and full address are written in either encrypted or plain form.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    ars.Add(new DictionaryEntry("ZIPCODE", ds.Tables[0].Rows[0]["ZIPCODE"].ToString()));
                    ars.Add(new DictionaryEntry("SIDO", ds.Tables[0].Rows[0]["SIDO"].ToString()));
                    ars.Add(new DictionaryEntry("GUGUN", ds.Tables[0].Rows[0]["GUGUN"].ToString()));
                    ars.Add(new DictionaryEntry("DONG", ds.Tables[0].Rows[0]["DONG"].ToString()));
                    // The full address joins region, district, town and remainder with single
                    // spaces; for example "A", "B", "C", "D" become "A B C D".
                    string allAddress = ds.Tables[0].Rows[0]["SIDO"].ToString() + " " + ds.Tables[0].Rows[0]["GUGUN"].ToString() + " " + ds.Tables[0].Rows[0]["DONG"].ToString() + " " + ds.Tables[0].Rows[0]["BUNJI"].ToString();
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        // Here quotes are doubled rather than removed, so the decrypted remainder
                        // keeps its apostrophes inside the SQL encrypt expression.
                        ars.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + ds.Tables[0].Rows[0]["BUNJI"].ToString().Replace("'", "''") + "')"));
                        ars.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + allAddress.Replace("'", "''") + "')"));
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        ars.Add(new DictionaryEntry("BUNJI", ds.Tables[0].Rows[0]["BUNJI"].ToString()));
                        ars.Add(new DictionaryEntry("ADDR", allAddress));
                    }
                    ars.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                }
                else
                {
                    // With no history rows left, the current address is blanked and both encrypted
                    // columns are set to database null.
                    ars.Add(new DictionaryEntry("ZIPCODE", ""));
                    ars.Add(new DictionaryEntry("SIDO", ""));
                    ars.Add(new DictionaryEntry("GUGUN", ""));
                    ars.Add(new DictionaryEntry("DONG", ""));
                    ars.Add(new DictionaryEntry("BUNJI", ""));
                    ars.Add(new DictionaryEntry("BUNJIENC", DBNull.Value));
                    ars.Add(new DictionaryEntry("ADDRENC", DBNull.Value));
                    ars.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                }

                // The id is converted to decimal, so a non-numeric id throws into the catch below.
                arsWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(tagetId)));
                ReturnString = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, ars, arsWhere);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            // An empty string is returned when building fails; the caller adds it to its statement
            // list unchanged.
            return ReturnString;
        }
        /// <summary>
        /// Moves focus on after a date is picked by sending a Tab key press to the active control.
        /// </summary>
        private void timeCONVDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Clearing the town or road box clears every address box, hidden old zip included, so no
        /// partial address from an earlier lookup is saved.
        /// </summary>
        private void txtDONG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty text clears the boxes; spaces alone leave them as they
                // are.
                if (txtDONG.Text.Equals(""))
                {
                    txtSIDO.Text = "";
                    txtGUGUN.Text = "";
                    txtDONG.Text = "";
                    txtBUNJI.Text = "";
                    txtZIPCode.Text = "";
                    txtOld_ZipCode.Text = "";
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
        /// <summary>
        /// Lot-number mode labels the town box and its hint; the road-name info line is hidden by
        /// the other handler when its button is unchecked.
        /// </summary>
        private void radioADDR_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioADDR.Checked)
                {
                    lblDONG.Text = "읍/면/동";
                    lblDescription.Text = "<읍 또는 면 또는 동을 입력하시고 TAB 키를 누르세요.>";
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
        /// <summary>
        /// Road-name mode relabels the box, changes the hint and shows the entry-format line;
        /// unchecking this button hides that line again.
        /// </summary>
        private void radioADDRNew_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioADDRNew.Checked)
                {
                    lblDONG.Text = "도로명";
                    lblDescription.Text = "<도로명을 입력하시고 TAB 키를 누르세요.>";
                    lblinfo.Visible = true;

                }
                else
                {
                    lblinfo.Visible = false;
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
        /// <summary>
        /// Restores the search mode and family option saved by SetReistryInformation; it runs
        /// during Load and fires the related CheckedChanged handlers.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // "1" selects lot-number mode and "2" road-name mode; any other value keeps the
                // designer default of lot-number mode.
                if (DimodeRegistry.GetRigistryProfile("ADDRH", "GETINFORMATION").Equals("1"))
                {
                    radioADDR.Checked = true;
                }
                if (DimodeRegistry.GetRigistryProfile("ADDRH", "GETINFORMATION").Equals("2"))
                {
                    radioADDRNew.Checked = true;
                }

                // The family option is on unless the saved value is exactly "FALSE"; a missing or
                // unknown value turns it on.
                if (DimodeRegistry.GetRigistryProfile("ADDR", "CHKFAMILY").Equals("TRUE"))
                {
                    chkFamilyModify.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("ADDR", "CHKFAMILY").Equals("FALSE"))
                {
                    chkFamilyModify.Checked = false;
                }
                else { chkFamilyModify.Checked = true; }

                // The landerel environment always works on whole families, so the option is forced
                // on and locked.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    chkFamilyModify.Checked = true;
                    chkFamilyModify.Enabled = false;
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
        /// <summary>
        /// Saves the current search mode and family option so the next opening of the form starts
        /// the same way.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (radioADDR.Checked) DimodeRegistry.SetRegistryProfile("ADDRH", "GETINFORMATION", "1");
                if (radioADDRNew.Checked) DimodeRegistry.SetRegistryProfile("ADDRH", "GETINFORMATION", "2");

                if (chkFamilyModify.Checked) DimodeRegistry.SetRegistryProfile("ADDR", "CHKFAMILY", "TRUE");
                else DimodeRegistry.SetRegistryProfile("ADDR", "CHKFAMILY", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region Addr 핸들링 

        private void txtBUNJI_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the remainder box saves a new record, but only when the New button is
        /// visible, which keeps the permission rule in SetPermcode.
        /// </summary>
        private void txtBUNJI_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is the Enter key.
                if (e.KeyValue == 13 && btnNew.Visible)
                {
                    btnNew_Click(sender, e);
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

        /// <summary>
        /// Runs the same lookup as leaving the town or road box; that handler does not use its
        /// sender or event arguments, so nulls are accepted.
        /// </summary>
        private void btnADDRSearch_Click(object sender, EventArgs e)
        {
            txtDONG_Leave(null, null);
        }

        #region EVENT HANDLER & EHTER
        /// <summary>
        /// Opens the configured road-name search page in the embedded browser, with drop, context
        /// menu and shortcuts turned off.
        /// </summary>
        private void btnE_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.AllowWebBrowserDrop = false;
                webBrowser1.IsWebBrowserContextMenuEnabled = false;
                webBrowser1.WebBrowserShortcutsEnabled = false;
                // Exposing the form itself to page script is what lets the page call the public
                // SendDataZip method; the ComVisible attribute on the class is required for that.
                webBrowser1.ObjectForScripting = this;
                // The address comes from configuration and must be an absolute URI, or the Uri
                // constructor throws into the catch.
                webBrowser1.Navigate(new Uri(Constants.Manual.도로명조회));
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Entry point for the browser page's script: fills zip, region, district, town and
        /// remainder from the page's chosen address, leaving the old zip code and the date
        /// unchanged.
        /// </summary>
        public void SendDataZip(string zip, string sido, string gugun, string dong, string bunji)
        {
            try
            {
                txtZIPCode.Text = zip;
                txtSIDO.Text = sido;
                txtGUGUN.Text = gugun;
                txtDONG.Text = dong;
                txtBUNJI.Text = bunji;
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
