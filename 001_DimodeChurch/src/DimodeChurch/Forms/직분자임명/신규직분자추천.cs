/*
 * Runs one screen for recommendation records kept in the PCV table. A name search fills the grid.
 * Clicking a row, or looking up a member or a recommender, fills the entry panel, and the panel's
 * values are inserted, updated or deleted as PCV rows or exported to Excel. CallYesNo scores the
 * candidate against date windows that timeSDATE_Leave derives from the target year in timeSDATE,
 * adds a point for a qualifying recommender, and writes Yes or No into cboPart. Shared state is
 * _prevSql, the last search query reused for refreshes, plus lblid and txtid2, the looked-up
 * member and recommender ids that go into ID and RangeBossID on save. The load handler must set
 * the windows before any scoring runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.공통;
using DimodeChurch.Properties;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.직분자임명
{
    public partial class 신규직분자추천 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the SELECT text from the last FillHistoryVisitInfo call and stays empty until the
        /// first search. After an insert or update, an empty value means a fresh search is run;
        /// otherwise this exact text is rerun through FillHistoryRe, so the grid keeps whatever
        /// name filter the user last searched with.
        /// </summary>
        private string _prevSql = string.Empty;

        public 신규직분자추천()
        {
            InitializeComponent();
        }

        #region "폼 이벤트 핸들러"

        /// <summary>
        /// Sends every panel field as a column/value pair and updates the PCV row whose U matches
        /// the selected grid row. It then reloads the grid, restyles it and puts the cursor back on
        /// the same row index. With no current row it only shows a prompt and writes nothing.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryArea.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                ArrayList arrInput = new ArrayList();
                arrInput.Add(new DictionaryEntry("Part", cboPart.Text));
                // A blank or "0" label is stored as ID 0. Any other text goes through
                // Convert.ToDecimal, so non-numeric text throws, is shown by DisplayError, and
                // nothing is written.
                if (lblid.Text.Equals("") || lblid.Text.Equals("0"))
                {
                    arrInput.Add(new DictionaryEntry("ID", 0));
                }
                else
                {
                    arrInput.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid.Text)));
                }
                arrInput.Add(new DictionaryEntry("NAME", txtName.Text));
                arrInput.Add(new DictionaryEntry("NAMEDISTINCT", txtNAMEDISTINCT.Text));
                arrInput.Add(new DictionaryEntry("SEX", cboZender.Text));
                // FREE2 is the two boxes joined with one hyphen, for example "123" and "456" give
                // "123-456". Two empty boxes give "-". DvHistoryArea_CellClick splits the value
                // back at the hyphen.
                arrInput.Add(new DictionaryEntry("FREE2", txtPersonalID1.Text + "-" + txtPersonalID2.Text));
                arrInput.Add(new DictionaryEntry("TEL", txtTel.Text));
                arrInput.Add(new DictionaryEntry("HANDPHONE", txtHandPhone.Text));
                arrInput.Add(new DictionaryEntry("REGDAY", timeREGDAY.timeDateValue));
                arrInput.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                arrInput.Add(new DictionaryEntry("AGE", txtAGE.Text));
                // A CHURCH pair is added only when an option is checked: opt1 maps to "부부모두" and
                // opt2 to "대상자만". With neither checked, the list has no CHURCH entry at all.
                // DvHistoryArea_CellClick maps the stored text back to the options.
                if (opt1.Checked)
                {
                    arrInput.Add(new DictionaryEntry("CHURCH", "부부모두"));
                }
                if (opt2.Checked)
                {
                    arrInput.Add(new DictionaryEntry("CHURCH", "대상자만"));
                }
                arrInput.Add(new DictionaryEntry("CH_HIS", txtCH_HIS.Text));
                arrInput.Add(new DictionaryEntry("CH_G", txtCH_G.Text));
                arrInput.Add(new DictionaryEntry("CH_E", txtCH_E.Text));
                arrInput.Add(new DictionaryEntry("RANGEMEMO", txtRANGEMEMO.Text));
                arrInput.Add(new DictionaryEntry("RANGEATT", txtRANGEATT.Text));

                // The recommender id follows the same rule as ID. It is blank or "0" whenever no
                // qualifying recommender has been accepted, because the lookups clear txtid2 on
                // rejection.
                if (txtid2.Text.Equals("") || txtid2.Text.Equals("0"))
                {
                    arrInput.Add(new DictionaryEntry("RangeBossID", 0));
                }
                else
                {
                    arrInput.Add(new DictionaryEntry("RangeBossID", Convert.ToDecimal(txtid2.Text)));
                }

                arrInput.Add(new DictionaryEntry("RELINLAW", txtRELINLAW.Text));
                arrInput.Add(new DictionaryEntry("RANGE", txtRange.Text));
                arrInput.Add(new DictionaryEntry("RANGE1", txtRange1.Text));
                arrInput.Add(new DictionaryEntry("RANGE2", txtRange2.Text));
                arrInput.Add(new DictionaryEntry("RangeBoss", txtRangeBoss.Text));

                arrInput.Add(new DictionaryEntry("SDATE", timeSDATE.timeDateValue));
                arrInput.Add(new DictionaryEntry("CVNAME", txtCVNAME.Text));
                arrInput.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));

                // The row key comes from the grid's hidden U column, not from the panel. Editing
                // panel fields therefore never changes which row is updated.
                string strVALUE = DvHistoryArea.CurrentRow.Cells["U"].Value.ToString();
                ArrayList whereArrInput = new ArrayList();
                whereArrInput.Add(new DictionaryEntry("U", strVALUE));

                // The index is taken before the refresh, because rebinding DataSource replaces
                // every grid row.
                int iCurrentRow = DvHistoryArea.CurrentRow.Index;

                string sql = SQLStringBuilder.GetUpdateClause("PCV", arrInput, whereArrInput);
                
                // Execute receives the statement together with the form name, the clicked button's
                // caption, the ID label and the name. The returned count is not used.
                int cnt = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text.ToString(), lblid.Text, txtName.Text);

                // With no earlier search, a full search is run, which also sets _prevSql.
                // Otherwise the saved query is rerun so the current filter stays in place.
                if (_prevSql.Equals(""))
                {
                    FillHistoryVisitInfo();
                    ApplyStyle();
                }
                else
                {
                    FillHistoryRe();
                    ApplyStyle();
                }

                // Reselects the old index in column 1. The row-count check skips this step when
                // the reloaded grid is empty.
                if (DvHistoryArea.Rows.Count != 0)
                    DvHistoryArea.CurrentCell = DvHistoryArea.Rows[iCurrentRow].Cells[1];

                InformationMessage("수정하였습니다.");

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
        /// Builds a new query from the current name box each time and replaces _prevSql, then hides
        /// and arranges the columns.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillHistoryVisitInfo();
                ApplyStyle();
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
        /// Selects the listed PCV columns, ordered by U descending. When the name box is not empty,
        /// NAME is matched against a wildcard pattern, so typing "kim" sends "%kim%". The first
        /// result table is bound to the grid, and CurrentCell is cleared so no row counts as
        /// selected until the user clicks one. Until then, modify and delete only show their
        /// prompts.
        /// </summary>
        private void FillHistoryVisitInfo()
        {
            try
            {
                var arrWhereInput = new ArrayList();
                var arrOrderByInput = new ArrayList();

                // 조회 조건
                if (!txtName.Text.Equals(""))
                {
                    arrWhereInput.Add(new DictionaryEntry("NAME", "%" + txtName.Text + "%"));
                }

                arrOrderByInput.Add(new DictionaryEntry("U", "DESC"));

                // 작업 데이터테이블 생성
                var sb = new StringBuilder();
                sb.AppendLine(" SELECT ID, Name, NAMEDISTINCT, CVNAME, PART, SEX, BIRTH, AGE, RELINLAW ");
                sb.AppendLine(" , FREE2, TEL, HANDPHONE, REGDAY, BAPTDAY ");
                sb.AppendLine(" ,CH_HIS, CH_G, CH_E, RANGEMEMO, RANGEATT, RANGEBOSS, RangeBossID, U, SDATE, CHURCH, RANGE, RANGE1, RANGE2 ");
                sb.AppendLine("FROM PCV ");
                sb.AppendLine(SQLStringBuilder.GetWhere(arrWhereInput, SQLStringBuilder.AndOr.And));
                sb.AppendLine(SQLStringBuilder.GetOrder(arrOrderByInput));

                // Saved before the query runs, so FillHistoryRe later repeats exactly this filter
                // and order.
                _prevSql = sb.ToString();

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Data Bind
                DvHistoryArea.DataSource = ds.Tables[0];

                // reset CurrentCell
                DvHistoryArea.CurrentCell = null;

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
        /// Reruns the saved query as-is and rebinds the grid. It neither restyles the columns nor
        /// clears the current cell, so callers that need the column layout call ApplyStyle
        /// afterwards.
        /// </summary>
        private void FillHistoryRe()
        {
            try
            {
                var ds = DataAccess.GetDataSet(_prevSql);

                // Data Bind
                DvHistoryArea.DataSource = ds.Tables[0];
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
        /// Hides every column, then reveals and arranges the named ones. Each block takes the
        /// running nColumnIndex as its DisplayIndex and then increments it, so on-screen order
        /// follows block order: ID at 0, NAME at 1, through RANGE2 at 22. FREE2, U, SDATE and
        /// RangeBossID appear in no block and stay as ColumnsInvisibleAll leaves them, but code can
        /// still read them by name. A column missing from the bound table throws, and the exception
        /// is shown by DisplayError.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvHistoryArea.ColumnsInvisibleAll();
                int nColumnIndex = 0;

                DvHistoryArea.Columns["ID"].HeaderText = "ID";
                DvHistoryArea.Columns["ID"].Visible = true;
                DvHistoryArea.Columns["ID"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["ID"].Width = 70;
                nColumnIndex++;

                DvHistoryArea.Columns["NAME"].HeaderText = "이름";
                DvHistoryArea.Columns["NAME"].Visible = true;
                DvHistoryArea.Columns["NAME"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["NAME"].Width = 80;
                nColumnIndex++;

                DvHistoryArea.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvHistoryArea.Columns["NAMEDISTINCT"].Visible = true;
                DvHistoryArea.Columns["NAMEDISTINCT"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["NAMEDISTINCT"].Width = 30;
                nColumnIndex++;

                DvHistoryArea.Columns["CVNAME"].HeaderText = "직분";
                DvHistoryArea.Columns["CVNAME"].Visible = true;
                DvHistoryArea.Columns["CVNAME"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["CVNAME"].Width = 60;
                nColumnIndex++;

                DvHistoryArea.Columns["PART"].HeaderText = "추천";
                DvHistoryArea.Columns["PART"].Visible = true;
                DvHistoryArea.Columns["PART"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["PART"].Width = 50;
                nColumnIndex++;

                DvHistoryArea.Columns["SEX"].HeaderText = "성별";
                DvHistoryArea.Columns["SEX"].Visible = true;
                DvHistoryArea.Columns["SEX"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["SEX"].Width = 50;
                nColumnIndex++;

                DvHistoryArea.Columns["BIRTH"].HeaderText = "생일";
                DvHistoryArea.Columns["BIRTH"].Visible = true;
                DvHistoryArea.Columns["BIRTH"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["BIRTH"].Width = 70;
                nColumnIndex++;

                DvHistoryArea.Columns["AGE"].HeaderText = "나이";
                DvHistoryArea.Columns["AGE"].Visible = true;
                DvHistoryArea.Columns["AGE"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["AGE"].Width = 40;
                nColumnIndex++;

                DvHistoryArea.Columns["RELINLAW"].HeaderText = "결혼유무";
                // RELINLAW receives a position but stays hidden. CHURCH, RANGE and RANGE1 below
                // are handled the same way, so their slots are kept while only RANGE2 of the range
                // columns is shown.
                DvHistoryArea.Columns["RELINLAW"].Visible = false;
                DvHistoryArea.Columns["RELINLAW"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RELINLAW"].Width = 65;
                nColumnIndex++;

                DvHistoryArea.Columns["TEL"].HeaderText = "전화번호";
                DvHistoryArea.Columns["TEL"].Visible = true;
                DvHistoryArea.Columns["TEL"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["TEL"].Width = 90;
                nColumnIndex++;

                DvHistoryArea.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvHistoryArea.Columns["HANDPHONE"].Visible = true;
                DvHistoryArea.Columns["HANDPHONE"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["HANDPHONE"].Width = 90;
                nColumnIndex++;

                DvHistoryArea.Columns["REGDAY"].HeaderText = "등록일";
                DvHistoryArea.Columns["REGDAY"].Visible = true;
                DvHistoryArea.Columns["REGDAY"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["REGDAY"].Width = 75;
                nColumnIndex++;

                DvHistoryArea.Columns["BAPTDAY"].HeaderText = "세례년도";
                DvHistoryArea.Columns["BAPTDAY"].Visible = true;
                DvHistoryArea.Columns["BAPTDAY"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["BAPTDAY"].Width = 75;
                nColumnIndex++;

                DvHistoryArea.Columns["CH_HIS"].HeaderText = "신앙경력";
                DvHistoryArea.Columns["CH_HIS"].Visible = true;
                DvHistoryArea.Columns["CH_HIS"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["CH_HIS"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["CH_G"].HeaderText = "봉사활동";
                DvHistoryArea.Columns["CH_G"].Visible = true;
                DvHistoryArea.Columns["CH_G"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["CH_G"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["CH_E"].HeaderText = "성경공부";
                DvHistoryArea.Columns["CH_E"].Visible = true;
                DvHistoryArea.Columns["CH_E"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["CH_E"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["RANGEMEMO"].HeaderText = "구역모임";
                DvHistoryArea.Columns["RANGEMEMO"].Visible = true;
                DvHistoryArea.Columns["RANGEMEMO"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RANGEMEMO"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["RANGEATT"].HeaderText = "불참사유";
                DvHistoryArea.Columns["RANGEATT"].Visible = true;
                DvHistoryArea.Columns["RANGEATT"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RANGEATT"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["RANGEBOSS"].HeaderText = "추천자";
                DvHistoryArea.Columns["RANGEBOSS"].Visible = true;
                DvHistoryArea.Columns["RANGEBOSS"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RANGEBOSS"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["CHURCH"].HeaderText = "출석현황";
                DvHistoryArea.Columns["CHURCH"].Visible = false;
                DvHistoryArea.Columns["CHURCH"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["CHURCH"].Width = 80;
                nColumnIndex++;

                // The three range headers come from Constants.StDf settings rather than fixed
                // text.
                DvHistoryArea.Columns["RANGE"].HeaderText = Constants.StDf.TRANGENAME;
                DvHistoryArea.Columns["RANGE"].Visible = false;
                DvHistoryArea.Columns["RANGE"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RANGE"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["RANGE1"].HeaderText = Constants.StDf.TRANGE1NAME;
                DvHistoryArea.Columns["RANGE1"].Visible = false;
                DvHistoryArea.Columns["RANGE1"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RANGE1"].Width = 100;
                nColumnIndex++;

                DvHistoryArea.Columns["RANGE2"].HeaderText = Constants.StDf.TRANGE2NAME;
                DvHistoryArea.Columns["RANGE2"].Visible = true;
                DvHistoryArea.Columns["RANGE2"].DisplayIndex = nColumnIndex;
                DvHistoryArea.Columns["RANGE2"].Width = 100;
                nColumnIndex++;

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
        /// Needs a non-blank name and otherwise only prompts. The value list is built with the same
        /// rules as btnModify_Click, including the ID, CHURCH and RangeBossID cases, and U is not
        /// part of it. After the insert the grid is refreshed, the panel is cleared and focus
        /// returns to the name box for the next entry.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    InformationMessage("이름을 넣어 주세요.");
                    return;
                }

                ArrayList arrInput = new ArrayList();
                arrInput.Add(new DictionaryEntry("Part", cboPart.Text));
                if (lblid.Text.Equals("") || lblid.Text.Equals("0"))
                {
                    arrInput.Add(new DictionaryEntry("ID", 0));
                }
                else
                {
                    arrInput.Add(new DictionaryEntry("ID", Convert.ToDecimal(lblid.Text)));
                }
                arrInput.Add(new DictionaryEntry("NAME", txtName.Text));
                arrInput.Add(new DictionaryEntry("NAMEDISTINCT", txtNAMEDISTINCT.Text));
                arrInput.Add(new DictionaryEntry("SEX", cboZender.Text));
                arrInput.Add(new DictionaryEntry("FREE2", txtPersonalID1.Text + "-" + txtPersonalID2.Text));
                arrInput.Add(new DictionaryEntry("TEL", txtTel.Text));
                arrInput.Add(new DictionaryEntry("HANDPHONE", txtHandPhone.Text));
                arrInput.Add(new DictionaryEntry("REGDAY", timeREGDAY.timeDateValue));
                arrInput.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                arrInput.Add(new DictionaryEntry("AGE", txtAGE.Text));
                if (opt1.Checked)
                {
                    arrInput.Add(new DictionaryEntry("CHURCH", "부부모두"));
                }
                if (opt2.Checked)
                {
                    arrInput.Add(new DictionaryEntry("CHURCH", "대상자만"));
                }
                arrInput.Add(new DictionaryEntry("CH_HIS", txtCH_HIS.Text));
                arrInput.Add(new DictionaryEntry("CH_G", txtCH_G.Text));
                arrInput.Add(new DictionaryEntry("CH_E", txtCH_E.Text));
                arrInput.Add(new DictionaryEntry("RANGEMEMO", txtRANGEMEMO.Text));
                arrInput.Add(new DictionaryEntry("RANGEATT", txtRANGEATT.Text));

                if (txtid2.Text.Equals("") || txtid2.Text.Equals("0"))
                {
                    arrInput.Add(new DictionaryEntry("RangeBossID", 0));
                }
                else
                {
                    arrInput.Add(new DictionaryEntry("RangeBossID", Convert.ToDecimal(txtid2.Text)));
                }

                arrInput.Add(new DictionaryEntry("RELINLAW", txtRELINLAW.Text));
                arrInput.Add(new DictionaryEntry("RANGE", txtRange.Text));
                arrInput.Add(new DictionaryEntry("RANGE1", txtRange1.Text));
                arrInput.Add(new DictionaryEntry("RANGE2", txtRange2.Text));
                arrInput.Add(new DictionaryEntry("RangeBoss", txtRangeBoss.Text));

                arrInput.Add(new DictionaryEntry("SDATE", timeSDATE.timeDateValue));
                arrInput.Add(new DictionaryEntry("CVNAME", txtCVNAME.Text));
                arrInput.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));
                
                string sql = SQLStringBuilder.GetInsertClause("PCV", arrInput);

                // Execute gets the same extra arguments as in the update: form name, button
                // caption, ID label and name.
                int cnt = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text.ToString(), lblid.Text, txtName.Text);

                if (_prevSql.Equals(""))
                {
                    FillHistoryVisitInfo();
                    ApplyStyle();
                }
                else
                {
                    FillHistoryRe();
                    ApplyStyle();
                }

                // Clearing happens only after the refresh, because the refresh does not read the
                // panel.
                SetClear();
                this.ActiveControl = txtName;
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
        /// Only empties the entry panel and focuses the name box. The grid and _prevSql are left as
        /// they are.
        /// </summary>
        private void btnPreSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SetClear();
                this.ActiveControl = txtName;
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
        /// ClearTextInfo and ClearDateTimePickerInfo come from the base form. The lines after them
        /// reset the three history boxes, both combos, both options, RELINLAW and three date
        /// fields. The date fields become empty strings, which CallYesNo treats as "0000" because
        /// they are shorter than four characters.
        /// </summary>
        private void SetClear()
        {
            try
            {
                ClearTextInfo();
                ClearDateTimePickerInfo();
                txtCH_E.Text = string.Empty;
                txtCH_G.Text = string.Empty;
                txtCH_HIS.Text = string.Empty;
                cboPart.SelectedIndex = -1;
                cboPart.Text = string.Empty;
                cboZender.SelectedIndex = -1;
                cboZender.Text = string.Empty;
                // Both options are unchecked, so the next save adds no CHURCH pair unless the user
                // picks one.
                opt1.Checked = false;
                opt2.Checked = false;
                txtRELINLAW.Text = string.Empty;
                timeREGDAY.timeDateValue = string.Empty;
                timeBIRTH.timeDateValue = string.Empty;
                timeBAPTDAY.timeDateValue = string.Empty;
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
        /// Requires a selected row and an OK answer to the confirmation. It then deletes the PCV
        /// row whose U matches that row and reloads the grid with the saved query.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryArea.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                DialogResult mResult = ConfirmMessage("정말 삭제하시겠습니까?");
                if (mResult != DialogResult.OK)
                    return;

                ArrayList arrInput = new ArrayList();
                arrInput.Add(new DictionaryEntry("U", DvHistoryArea.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetDeleteClause("PCV", arrInput);

                // The ID and name passed to Execute come from the grid row, not the panel, so they
                // describe the deleted record even if the panel holds something else.
                int cnt = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text.ToString(), DvHistoryArea.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryArea.CurrentRow.Cells["NAME"].Value.ToString());

                // After reloading, the row above the deleted one is selected: deleting index 3
                // selects index 2. Deleting index 0 bumps curIndex to 1, so index 0, the old
                // second row, is selected.
                int curIndex = DvHistoryArea.CurrentRow.Index;
                FillHistoryRe();
                if (curIndex == 0) curIndex++;
                if (DvHistoryArea.Rows.Count != 0) DvHistoryArea.CurrentCell = DvHistoryArea.Rows[curIndex - 1].Cells["ID"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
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
        /// Looks up a member whose name matches the name box through the 동명이인선택 dialog, which
        /// returns an id as Key and a name as Value. lblRange and lblid are cleared first, so a
        /// cancelled lookup leaves no id from an earlier person. The details are loaded by id, and
        /// the panel is filled only when exactly one row comes back. It ends by rescoring.
        /// </summary>
        private void btnZipSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    return;
                }

                lblRange.Text = "";
                lblid.Text = "";
                동명이인선택 selectDong = new 동명이인선택();
                DictionaryEntry dicReturn = selectDong.FindPidByNameLike(
                    Constants.StDf.USEENCYPTOPT
                    , Constants.EVNKEY, txtName.Text, "");

                // A missing key or value means no person was picked. The lookup stops here with
                // lblid still empty.
                if (dicReturn.Key == null || dicReturn.Value == null) return;

                lblid.Text = dicReturn.Key.ToString();
                txtName.Text = dicReturn.Value.ToString();

                System.Data.DataTable tbPcv = PTable.GetPinfoByid(
                        Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY, lblid.Text);
                if (tbPcv.Rows.Count == 1)
                {
                    txtName.Text = tbPcv.Rows[0]["NAME"].ToString().Trim();
                    txtNAMEDISTINCT.Text = tbPcv.Rows[0]["NAMEDISTINCT"].ToString().Trim();
                    cboZender.Text = tbPcv.Rows[0]["SEX"].ToString();
                    txtTel.Text = tbPcv.Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = tbPcv.Rows[0]["HANDPHONE"].ToString();
                    // Shows the three range parts separated by spaces, for example "A", "B" and
                    // "C" as "A B C".
                    lblRange.Text = tbPcv.Rows[0]["RANGE"].ToString() + " " + tbPcv.Rows[0]["RANGE1"].ToString() + " " + tbPcv.Rows[0]["RANGE2"].ToString();
                    // The personal number comes from DefineLists.GetDecrptData for this ID in the
                    // JUMINLIST table and is split at '-'. "123-456" fills both boxes, while
                    // "123456" fills the first box and empties the second.
                    text2.Text = DefineLists.GetDecrptData(Constants.EVNKEY, Constants.TblNm.JUMINLIST, tbPcv.Rows[0]["ID"].ToString(), "PERSNALIDENC");
                    ArrayList Personallist = new ArrayList(text2.Text.Split('-'));
                    txtPersonalID1.Text = Personallist[0].ToString();
                    if (Personallist.Count > 1)
                    {
                        txtPersonalID2.Text = Personallist[1].ToString();
                    }
                    else
                    {
                        txtPersonalID2.Text = "";
                    }
                    timeREGDAY.timeDateValue = tbPcv.Rows[0]["REGDAY"].ToString();
                    timeBAPTDAY.timeDateValue = tbPcv.Rows[0]["BAPTDAY"].ToString();
                    timeBIRTH.timeDateValue = tbPcv.Rows[0]["BIRTH"].ToString();
                    txtAGE.Text = tbPcv.Rows[0]["AGE"].ToString();
                    txtCVNAME.Text = tbPcv.Rows[0]["CVNAME"].ToString();
                    txtRELINLAW.Text = tbPcv.Rows[0]["RELINLAW"].ToString();
                    txtRange.Text = tbPcv.Rows[0]["RANGE"].ToString();
                    txtRange1.Text = tbPcv.Rows[0]["RANGE1"].ToString();
                    txtRange2.Text = tbPcv.Rows[0]["RANGE2"].ToString();
                    // Scoring runs after the registration, baptism and birth dates are filled, so
                    // it uses the looked-up values.
                    CallYesNo();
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
        /// Looks up the recommender named in txtRangeBoss through the same dialog. txtid2 is
        /// cleared first, so a cancelled lookup leaves no recommender. It reports when no member
        /// row exists. A row whose role or office fails IsRecommenderOffice has its id cleared
        /// again, so neither scoring nor saving counts it. Unlike the Leave and Enter paths, this
        /// button does not move focus afterwards.
        /// </summary>
        private void btnZipSearch2_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRangeBoss.Text.Equals(""))
                {
                    return;
                }

                txtid2.Text = "";
                동명이인선택 selectDong = new 동명이인선택();
                DictionaryEntry dicReturn = selectDong.FindPidByNameLike(
                    Constants.StDf.USEENCYPTOPT
                    , Constants.EVNKEY, txtRangeBoss.Text, "");

                if (dicReturn.Key == null || dicReturn.Value == null) return;

                txtid2.Text = dicReturn.Key.ToString();
                System.Data.DataTable tbPcv = PTable.GetPinfoByid(
                        Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY, txtid2.Text);
                if (tbPcv.Rows.Count == 0)
                {
                    InformationMessage("해당교인이 없습니다.");
                    return;
                }

                if (tbPcv.Rows.Count == 1)
                {
                    string rvname = tbPcv.Rows[0]["RVNAME"].ToString();
                    string cvname = tbPcv.Rows[0]["CVNAME"].ToString();

                    // The box is rewritten as role, name and office. Once accepted, txtid2 stays set,
                    // so txtRangeBoss_Leave skips a new search on this text.
                    txtRangeBoss.Text = rvname + " " + tbPcv.Rows[0]["NAME"].ToString() + " " + cvname;
                    if (IsRecommenderOffice(rvname, cvname))
                    {
                        CallYesNo();
                    }
                    else
                    {
                        txtid2.Text = "";
                        InformationMessage("추천자 직분에 해당하지 않습니다.");
                        return;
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
        /// Fills the sex list and the Part combo. "Yes" and "No" are the two values CallYesNo
        /// writes. The target date becomes the leftmost four characters of the server date plus one
        /// year, which yields the year when the short date text begins with a four-digit year.
        /// timeSDATE_Leave is then called directly so the six window fields are set before any
        /// lookup triggers CallYesNo.
        /// </summary>
        private void 신규직분자추천_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillSexList(ref cboZender);
                cboPart.Items.Add("");
                cboPart.Items.Add("Yes");
                cboPart.Items.Add("No");

                DateTime dtCurrentdate = Convert.ToDateTime(DimodeDate.GetServerYearMonthDay10());
                DateTime DtPlus1Year = dtCurrentdate.AddYears(1);
                timeSDATE.timeDateValue = Code.GetLeft(DtPlus1Year.ToShortDateString(), 4);
                timeSDATE_Leave(sender, e);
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
        /// Clears the panel, then copies every field from the clicked grid row into it, hidden
        /// columns included, so a following modify sends the row's stored values back unchanged.
        /// Reading a column that is missing, or a cell whose Value is null, throws, and the
        /// exception is shown by DisplayError.
        /// </summary>
        private void DvHistoryArea_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SetClear();
                if (DvHistoryArea.CurrentRow == null)
                    return;

                cboPart.Text = DvHistoryArea.CurrentRow.Cells["Part"].Value.ToString();
                lblid.Text = DvHistoryArea.CurrentRow.Cells["ID"].Value.ToString();
                txtName.Text = DvHistoryArea.CurrentRow.Cells["NAME"].Value.ToString();
                txtNAMEDISTINCT.Text = DvHistoryArea.CurrentRow.Cells["NAMEDISTINCT"].Value.ToString();
                txtCVNAME.Text = DvHistoryArea.CurrentRow.Cells["CVNAME"].Value.ToString();
                cboZender.Text = DvHistoryArea.CurrentRow.Cells["SEX"].Value.ToString();
                txtAGE.Text = DvHistoryArea.CurrentRow.Cells["AGE"].Value.ToString();
                txtName.Text = DvHistoryArea.CurrentRow.Cells["NAME"].Value.ToString();
                text2.Text = DvHistoryArea.CurrentRow.Cells["FREE2"].Value.ToString();
                // FREE2 saved by this form is box1 + "-" + box2, so the split puts the first part
                // in box1 and the second in box2.
                ArrayList Personallist = new ArrayList(text2.Text.Split('-'));
                txtPersonalID1.Text = Personallist[0].ToString();
                txtPersonalID2.Text = Personallist[1].ToString();
                txtTel.Text = DvHistoryArea.CurrentRow.Cells["TEL"].Value.ToString();
                txtHandPhone.Text = DvHistoryArea.CurrentRow.Cells["HANDPHONE"].Value.ToString();
                timeREGDAY.timeDateValue = DvHistoryArea.CurrentRow.Cells["REGDAY"].Value.ToString();
                timeBAPTDAY.timeDateValue = DvHistoryArea.CurrentRow.Cells["BAPTDAY"].Value.ToString();
                // Only the two exact texts check an option. Any other CHURCH value leaves both
                // unchecked after SetClear.
                if (DvHistoryArea.CurrentRow.Cells["CHURCH"].Value.ToString().Equals("부부모두"))
                {
                    opt1.Checked = true;
                }
                if (DvHistoryArea.CurrentRow.Cells["CHURCH"].Value.ToString().Equals("대상자만"))
                {
                    opt2.Checked = true;
                }
                txtCH_HIS.Text = DvHistoryArea.CurrentRow.Cells["CH_HIS"].Value.ToString();
                txtCH_G.Text = DvHistoryArea.CurrentRow.Cells["CH_G"].Value.ToString();
                txtCH_E.Text = DvHistoryArea.CurrentRow.Cells["CH_E"].Value.ToString();
                txtRANGEMEMO.Text = DvHistoryArea.CurrentRow.Cells["RANGEMEMO"].Value.ToString();
                txtRANGEATT.Text = DvHistoryArea.CurrentRow.Cells["RANGEATT"].Value.ToString();
                // Restoring txtid2 from the row, even as "0", makes txtid2 non-blank, so
                // txtRangeBoss_Leave will not search again for the restored recommender text.
                txtid2.Text = DvHistoryArea.CurrentRow.Cells["RangeBossID"].Value.ToString();
                txtRangeBoss.Text = DvHistoryArea.CurrentRow.Cells["RangeBoss"].Value.ToString();
                timeSDATE.timeDateValue = DvHistoryArea.CurrentRow.Cells["SDATE"].Value.ToString();
                txtRELINLAW.Text = DvHistoryArea.CurrentRow.Cells["RELINLAW"].Value.ToString();
                txtRange.Text = DvHistoryArea.CurrentRow.Cells["RANGE"].Value.ToString();
                txtRange1.Text = DvHistoryArea.CurrentRow.Cells["RANGE1"].Value.ToString();
                txtRange2.Text = DvHistoryArea.CurrentRow.Cells["RANGE2"].Value.ToString();
                // Shows the three range parts separated by spaces, the same way the member lookups
                // do.
                lblRange.Text = DvHistoryArea.CurrentRow.Cells["RANGE"].Value.ToString() + " " + DvHistoryArea.CurrentRow.Cells["RANGE1"].Value.ToString() + " " + DvHistoryArea.CurrentRow.Cells["RANGE2"].Value.ToString();

                timeBIRTH.timeDateValue = DvHistoryArea.CurrentRow.Cells["BIRTH"].Value.ToString();
                txtCVNAME.Text = DvHistoryArea.CurrentRow.Cells["CVNAME"].Value.ToString();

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
        /// Changing the target date does nothing here. The scoring windows are recomputed only when
        /// timeSDATE_Leave runs.
        /// </summary>
        private void timeSDATE_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBIRTH_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBAPTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeREGDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts Excel through interop, adds a workbook and makes it visible, then writes twelve
        /// headers in row 1 and one sheet row per grid row from row 2. Three grid rows, for
        /// example, fill sheet rows 2 to 4. Rows are written in the grid's current order, and an
        /// empty grid exports nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryArea.Rows.Count == 0) return;

                int i = 1;
                Excel.Application excelApp = new Excel.ApplicationClass();

                Excel._Workbook workbook = excelApp.Workbooks.Add("");
                Excel._Worksheet sheet = (Excel._Worksheet)workbook.Sheets[1];
                excelApp.Visible = true;
                sheet.Cells[i, 1] = "ID";
                sheet.Cells[i, 2] = "이름";
                sheet.Cells[i,3] = "나이";
                sheet.Cells[i,4] = "성별";
                sheet.Cells[i,5] = "추천";
                sheet.Cells[i,6] = "등록일";
                sheet.Cells[i,7] = "세례연도";
                sheet.Cells[i,8] = "신앙경력";
                sheet.Cells[i,9] = "봉사활동";
                sheet.Cells[i, 10] = "구역모임";
                sheet.Cells[i, 11] = "불참사유";
                sheet.Cells[i, 12] = "추천자";

                i++;

                foreach (DataGridViewRow row in DvHistoryArea.Rows)
                {
                    sheet.Cells[i, 1] = row.Cells["ID"].Value.ToString();
                    // Name and NAMEDISTINCT are joined with no separator between them.
                    sheet.Cells[i,2] = row.Cells["NAME"].Value.ToString() + row.Cells["NAMEDISTINCT"].Value.ToString();
                    sheet.Cells[i, 3] = row.Cells["AGE"].Value.ToString();
                    sheet.Cells[i, 4] = row.Cells["SEX"].Value.ToString();
                    sheet.Cells[i, 5] = row.Cells["PART"].Value.ToString();
                    sheet.Cells[i, 6] = row.Cells["REGDAY"].Value.ToString();
                    sheet.Cells[i, 7] = row.Cells["BAPTDAY"].Value.ToString();
                    sheet.Cells[i, 8] = row.Cells["CH_HIS"].Value.ToString();
                    sheet.Cells[i, 9] = row.Cells["CH_E"].Value.ToString();
                    sheet.Cells[i, 10] = row.Cells["RANGEMEMO"].Value.ToString();
                    sheet.Cells[i, 11] = row.Cells["RANGEATT"].Value.ToString();
                    sheet.Cells[i, 12] = row.Cells["RANGEBOSS"].Value.ToString();
                    i++;
                }
                InformationMessage("출력되었습니다.");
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
        /// Emptying the name box drops the looked-up id and the distinguishing text, so a later
        /// save does not pair an old ID with a new name.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                {
                    lblid.Text = "";
                    txtNAMEDISTINCT.Text = "";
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
        /// Runs the same member lookup as btnZipSearch_Click when focus leaves a non-blank name
        /// box. Here the personal-number split is guarded by the count of parts. After scoring, if
        /// the looked-up office is exactly "집사", a notice is shown; by then cboPart has already
        /// been set.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    return;
                }

                lblRange.Text = "";
                lblid.Text = "";
                동명이인선택 selectDong = new 동명이인선택();
                DictionaryEntry dicReturn = selectDong.FindPidByNameLike(
                    Constants.StDf.USEENCYPTOPT
                    , Constants.EVNKEY, txtName.Text, "");

                if (dicReturn.Key == null || dicReturn.Value == null) return;

                lblid.Text = dicReturn.Key.ToString();
                txtName.Text = dicReturn.Value.ToString();

                System.Data.DataTable tbPcv = PTable.GetPinfoByid(
                        Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY, lblid.Text);
                if (tbPcv.Rows.Count == 1)
                {
                    txtName.Text = tbPcv.Rows[0]["NAME"].ToString().Trim();
                    txtNAMEDISTINCT.Text = tbPcv.Rows[0]["NAMEDISTINCT"].ToString().Trim();
                    cboZender.Text = tbPcv.Rows[0]["SEX"].ToString();
                    txtTel.Text = tbPcv.Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = tbPcv.Rows[0]["HANDPHONE"].ToString();
                    lblRange.Text = tbPcv.Rows[0]["RANGE"].ToString() + " " + tbPcv.Rows[0]["RANGE1"].ToString() + " " + tbPcv.Rows[0]["RANGE2"].ToString();
                    text2.Text = DefineLists.GetDecrptData(Constants.EVNKEY, Constants.TblNm.JUMINLIST, tbPcv.Rows[0]["ID"].ToString(), "PERSNALIDENC");
                    ArrayList Personallist = new ArrayList(text2.Text.Split('-'));
                    // Handles a stored number with or without '-'. A value with more than one '-'
                    // leaves both boxes empty.
                    if (Personallist.Count == 2)
                    {
                        txtPersonalID1.Text = Personallist[0].ToString();
                        txtPersonalID2.Text = Personallist[1].ToString();
                    }
                    else if (Personallist.Count == 1)
                    {
                        txtPersonalID1.Text = Personallist[0].ToString();
                        txtPersonalID2.Text = "";
                    }
                    else
                    {
                        txtPersonalID1.Text = "";
                        txtPersonalID2.Text = "";
                    }
                    timeREGDAY.timeDateValue = tbPcv.Rows[0]["REGDAY"].ToString();
                    timeBAPTDAY.timeDateValue = tbPcv.Rows[0]["BAPTDAY"].ToString();
                    timeBIRTH.timeDateValue = tbPcv.Rows[0]["BIRTH"].ToString();
                    txtAGE.Text = tbPcv.Rows[0]["AGE"].ToString();
                    txtCVNAME.Text = tbPcv.Rows[0]["CVNAME"].ToString();
                    txtRELINLAW.Text = tbPcv.Rows[0]["RELINLAW"].ToString();
                    txtRange.Text = tbPcv.Rows[0]["RANGE"].ToString();
                    txtRange1.Text = tbPcv.Rows[0]["RANGE1"].ToString();
                    txtRange2.Text = tbPcv.Rows[0]["RANGE2"].ToString();
                    CallYesNo();
                    // The office is trimmed before the exact comparison, so surrounding spaces do
                    // not prevent the notice.
                    if(txtCVNAME.Text.Trim().Equals("집사"))
                    {
                        InformationMessage("기존 직분이 집사로 되어 있습니다.");
                        return;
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
        /// Only an empty box clears txtid2. Any other edit keeps the old id, so txtRangeBoss_Leave
        /// will not search again until the box is emptied, Enter is pressed, or btnZipSearch2 is
        /// used.
        /// </summary>
        private void txtRangeBoss_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtRangeBoss.Text.Equals(""))
                {
                    txtid2.Text = "";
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
        /// Searches for a recommender when focus leaves a non-blank box. The search is skipped when
        /// txtid2 already holds an id, which keeps an accepted "role name office" text from being
        /// searched as a name.
        /// </summary>
        private void txtRangeBoss_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRangeBoss.Text.Equals(""))
                {
                    return;
                }

                // "0" counts as set here, so a row restored with RangeBossID 0 also skips the
                // search.
                if (!txtid2.Text.Trim().Equals("")) return;

                txtid2.Text = "";
                동명이인선택 selectDong = new 동명이인선택();
                DictionaryEntry dicReturn = selectDong.FindPidByNameLike(
                    Constants.StDf.USEENCYPTOPT
                    , Constants.EVNKEY, txtRangeBoss.Text, "");

                if (dicReturn.Key == null || dicReturn.Value == null) return;

                txtid2.Text = dicReturn.Key.ToString();
                System.Data.DataTable tbPcv = PTable.GetPinfoByid(
                        Constants.StDf.USEENCYPTOPT
                        , Constants.EVNKEY, txtid2.Text);
                if (tbPcv.Rows.Count == 0)
                {
                    InformationMessage("해당교인이 없습니다.");
                    return;
                }

                if (tbPcv.Rows.Count == 1)
                {
                    // The box is rewritten as role, name and office, separated by spaces, from the
                    // member row.
                    txtRangeBoss.Text = tbPcv.Rows[0]["RVNAME"].ToString() + " " + tbPcv.Rows[0]["NAME"].ToString() + " " + tbPcv.Rows[0]["CVNAME"].ToString();
                    if (!IsRecommenderOffice(tbPcv.Rows[0]["RVNAME"].ToString(), tbPcv.Rows[0]["CVNAME"].ToString()))
                    {
                        txtid2.Text = "";
                        InformationMessage("추천자 직분에 해당하지 않습니다.");
                        return;
                    }
                    CallYesNo();
                    // After an accepted recommender, focus jumps to the insert button, ready for
                    // the next step.
                    this.ActiveControl = btnNew;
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
        /// Derives the scoring windows from the first four characters of the target date, read as
        /// year Y. Baptism runs from "1900" to Y-4 as years only, and registration from 1901-01-01
        /// to (Y-3)-12-31. Birth runs from 1901-01-01 to (Y-30)-12-31 for a year-only value, or to
        /// (Y-30)-MM-DD when a full "YYYY-MM-DD" value is present. Non-numeric leading characters
        /// make Convert.ToInt32 throw; the error is shown and the old windows are kept.
        /// </summary>
        private void timeSDATE_Leave(object sender, EventArgs e)
        {
            try
            {
                int Leave_year = Convert.ToInt32(Code.GetLeft(timeSDATE.timeDateValue, 4));
                timeBapt1.timeDateValue = "1900";
                timeBapt2.timeDateValue = (Leave_year - 4).ToString();
                timeReg1.timeDateValue = "1901-01-01";
                timeReg2.timeDateValue = (Leave_year - 3).ToString()+"-12-31";
                if (timeSDATE.timeDateValue.Length == 4)
                {
                    timeBirth1.timeDateValue = "1901-01-01";
                    timeBirth2.timeDateValue = (Leave_year - 30).ToString()+"-12-31";
                }
                else if (timeSDATE.timeDateValue.Length > 4)
                {
                    timeBirth1.timeDateValue= "1901-01-01";
                    // Substring(5, 5) takes "MM-DD" from a "YYYY-MM-DD" value. A value longer than
                    // four but shorter than ten characters throws here, after the other windows
                    // are already set.
                    timeBirth2.timeDateValue = (Leave_year - 30).ToString() + "-" + timeSDATE.timeDateValue.Substring(5, 5);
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

        private void timeBapt1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBapt2_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeReg1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeReg2_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBirth1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBirth2_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds 10 points for each passed check and writes "Yes" to cboPart only at exactly 50,
        /// otherwise "No". The checks are: registration date inside the registration window,
        /// baptism year inside the baptism window, a fixed 10, birth date inside the birth window,
        /// and a recommender id. Dates are compared as numbers with hyphens removed, so a date
        /// written YYYY-MM-DD is compared as the number YYYYMMDD. Text that is not numeric makes
        /// Convert.ToDecimal throw, and cboPart keeps its previous value.
        /// </summary>
        private void CallYesNo()
        {
            try
            {
                decimal sumSum;

                sumSum = 0;
                string sText1 = string.Empty;
                string sText2 = string.Empty;
                string sText3 = string.Empty;

                // A value shorter than four characters becomes "0000", which is below every lower
                // bound and so earns no points.
                if (timeREGDAY.timeDateValue.Length >= 4)
                {
                    sText2 = timeREGDAY.timeDateValue.Replace("-", "");
                }
                else
                {
                    sText2 = "0000";
                }

                // A year-only registration value such as four digits is compared against the
                // eight-digit lower bound 19010101 and therefore never falls inside the window.
                if (Convert.ToDecimal(sText2) >= Convert.ToDecimal(timeReg1.timeDateValue.Replace("-", ""))
                    && Convert.ToDecimal(sText2) <= Convert.ToDecimal(timeReg2.timeDateValue.Replace("-", "")))
                {
                    sumSum += 10;
                }


                // Only the first four characters are kept for baptism, so full dates and year-only
                // values are both compared as a year against "1900" and Y-4.
                if (timeBAPTDAY.timeDateValue.Length >= 4)
                {
                    sText1 = Code.GetLeft(timeBAPTDAY.timeDateValue, 4);
                }
                else
                {
                    sText1 = "0000";
                }

                if (Convert.ToDecimal(sText1.Replace("-", "")) >= Convert.ToDecimal(timeBapt1.timeDateValue.Replace("-", "")) &&
                    Convert.ToDecimal(sText1.Replace("-", "")) <= Convert.ToDecimal(timeBapt2.timeDateValue.Replace("-", "")))
                {
                    sumSum += 10;
                }

                // These 10 points are always added, so the other four checks must all pass to
                // reach 50. All four passing gives 50 and Yes; a missing recommender gives 40 and
                // No.
                sumSum += 10;

                if (timeBIRTH.timeDateValue.Length >= 4)
                {
                    sText3 = timeBIRTH.timeDateValue.Replace("-", "");
                }
                else
                {
                    sText3 = "0000";
                }

                if (Convert.ToDecimal(sText3) >= Convert.ToDecimal(timeBirth1.timeDateValue.Replace("-", ""))
                    && Convert.ToDecimal(sText3) <= Convert.ToDecimal(timeBirth2.timeDateValue.Replace("-", "")))
                {
                    sumSum += 10;
                }

                // Any looked-up recommender id counts here. The lookups keep the id only for a
                // recommender whose role or office qualifies.
                if (!txtid2.Text.Trim().Equals("") && !txtid2.Text.Trim().Equals("0"))
                {
                    sumSum += 10;
                }

                if (sumSum == 50)
                {
                    cboPart.Text = "Yes";
                }
                else
                {
                    cboPart.Text = "No";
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
        /// After confirmation, builds a delete statement for PCV from an empty condition list, as
        /// the confirmation text warns, and runs it. Execute receives a fixed label, "-1" and "없음"
        /// in place of a single row's ID and name. The saved query is then rerun to refresh the
        /// grid.
        /// </summary>
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult mResult = ConfirmMessage("모든 데이터가 지워집니다. 정말 삭제하시겠습니까?");
                if (mResult != DialogResult.OK)
                    return;

                ArrayList arrInput = new ArrayList();
                string sql = SQLStringBuilder.GetDeleteClause("PCV", arrInput);

                int cnt = DataAccess.Execute(sql, this.Name, "신규직분자추천삭제", "-1", "없음");

                FillHistoryRe();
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
        /// On Enter, always runs a fresh recommender search, because txtid2 is cleared first,
        /// unlike txtRangeBoss_Leave, which skips when an id is set. The rest matches the Leave
        /// path, including the qualification check and the focus move to btnNew. Other keys do
        /// nothing.
        /// </summary>
        private void txtRangeBoss_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    try
                    {
                        if (txtRangeBoss.Text.Equals(""))
                        {
                            return;
                        }

                        txtid2.Text = "";
                        동명이인선택 selectDong = new 동명이인선택();
                        DictionaryEntry dicReturn = selectDong.FindPidByNameLike(
                            Constants.StDf.USEENCYPTOPT
                            , Constants.EVNKEY, txtRangeBoss.Text, "");

                        if (dicReturn.Key == null || dicReturn.Value == null) return;

                        txtid2.Text = dicReturn.Key.ToString();
                        System.Data.DataTable tbPcv = PTable.GetPinfoByid(
                                Constants.StDf.USEENCYPTOPT
                                , Constants.EVNKEY, txtid2.Text);
                        if (tbPcv.Rows.Count == 0)
                        {
                            InformationMessage("해당교인이 없습니다.");
                            return;
                        }

                        if (tbPcv.Rows.Count == 1)
                        {
                            txtRangeBoss.Text = tbPcv.Rows[0]["RVNAME"].ToString() + " " + tbPcv.Rows[0]["NAME"].ToString() + " " + tbPcv.Rows[0]["CVNAME"].ToString();
                            if (!IsRecommenderOffice(tbPcv.Rows[0]["RVNAME"].ToString(), tbPcv.Rows[0]["CVNAME"].ToString()))
                            {
                                txtid2.Text = "";
                                InformationMessage("추천자 직분에 해당하지 않습니다.");
                                return;
                            }
                            CallYesNo();
                            this.ActiveControl = btnNew;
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
        /// True when the role is exactly "구역장", or when the office text contains any of the listed
        /// titles anywhere. For example, an office containing "권사" among other text qualifies,
        /// while a plain "집사" does not, because it does not contain "안수집사".
        /// </summary>
        private bool IsRecommenderOffice(string rvname, string cvname)
        {
            return rvname.Equals("구역장") || cvname.Contains("장로")
                || cvname.Contains("권사") || cvname.Contains("안수집사")
                || cvname.Contains("목사") || cvname.Contains("강도사")
                || cvname.Contains("전도사");
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }




    }
}
