/*
 * Sets up the attendance search screen's result grid, its filter and button handlers, and the
 * saved sort-order settings. ApplyStyle shows a fixed, ordered set of read-only columns in
 * DvHistoryVisit; some columns depend on StDf settings. FillOrder binds a sort-order combo to a
 * small table that pairs grid header labels with grid column names. GetReistryInformation restores
 * the three sort-order selections and the chkOne state from the BARCODEATTSEARCH registry profile,
 * and the FormClosed handler writes them back through SetReistryInformation. The restored indices
 * are row positions in FillOrder's table, so the combos must be filled before the restore runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Lays out the grid columns in display order. A running counter, nIdx, gives each shown
        /// column the next DisplayIndex. Every column shown gets the same pattern: header, Visible
        /// = true, position, width, ReadOnly = true and a regular 9-point 굴림 font. If a column name
        /// is not in the grid, the indexer returns null and the next property set throws. Control
        /// then jumps to the catch, and columns not yet reached keep whatever state they already
        /// had.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Layout is suspended so the grid does not re-lay itself out after each of the
                // many property changes below. It is resumed once at the end of the try block.
                DvHistoryVisit.SuspendLayout();
                // These two grid-wide calls run before the per-column settings. Each column
                // configured below then sets its own Visible and ReadOnly values explicitly, so
                // those values override whatever these calls did.
                DvHistoryVisit.ColumnsInvisibleAll();
                DvHistoryVisit.ColumnsReadOnly(false);
                // DisplayIndex counter. Tracing the sequence: attGubun is 0, ID is 4, range2 is
                // 21, and addr is 22, or 23 when range3 is shown.
                int nIdx = 0;

                DvHistoryVisit.Columns["attGubun"].HeaderText = "출결구분1";
                DvHistoryVisit.Columns["attGubun"].Visible = true;
                DvHistoryVisit.Columns["attGubun"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["attGubun"].Width = 110;
                DvHistoryVisit.Columns["attGubun"].ReadOnly = true;
                DvHistoryVisit.Columns["attGubun"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                // The first four columns are frozen and sit at display positions 0 to 3, so they
                // stay pinned on the left while the rest of the grid scrolls horizontally.
                DvHistoryVisit.Columns["attGubun"].Frozen = true;
                nIdx++;

                DvHistoryVisit.Columns["attGubun1"].HeaderText = "출결구분2";
                DvHistoryVisit.Columns["attGubun1"].Visible = true;
                DvHistoryVisit.Columns["attGubun1"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["attGubun1"].Width = 110;
                DvHistoryVisit.Columns["attGubun1"].ReadOnly = true;
                DvHistoryVisit.Columns["attGubun1"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                DvHistoryVisit.Columns["attGubun1"].Frozen = true;
                nIdx++;

                DvHistoryVisit.Columns["attPlaceGubun"].HeaderText = "장소구분1";
                DvHistoryVisit.Columns["attPlaceGubun"].Visible = true;
                DvHistoryVisit.Columns["attPlaceGubun"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["attPlaceGubun"].Width = 110;
                DvHistoryVisit.Columns["attPlaceGubun"].ReadOnly = true;
                DvHistoryVisit.Columns["attPlaceGubun"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                DvHistoryVisit.Columns["attPlaceGubun"].Frozen = true;
                nIdx++;

                DvHistoryVisit.Columns["attPlaceGubun1"].HeaderText = "장소구분2";
                DvHistoryVisit.Columns["attPlaceGubun1"].Visible = true;
                DvHistoryVisit.Columns["attPlaceGubun1"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["attPlaceGubun1"].Width = 110;
                DvHistoryVisit.Columns["attPlaceGubun1"].ReadOnly = true;
                DvHistoryVisit.Columns["attPlaceGubun1"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                DvHistoryVisit.Columns["attPlaceGubun1"].Frozen = true;
                nIdx++;

                // Columns from ID onward are not frozen, so they scroll under the four pinned
                // columns.
                DvHistoryVisit.Columns["ID"].HeaderText = "교번";
                DvHistoryVisit.Columns["ID"].Visible = true;
                DvHistoryVisit.Columns["ID"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["ID"].Width = 80;
                DvHistoryVisit.Columns["ID"].ReadOnly = true;
                DvHistoryVisit.Columns["ID"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["NAME"].HeaderText = "이름";
                DvHistoryVisit.Columns["NAME"].Visible = true;
                DvHistoryVisit.Columns["NAME"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["NAME"].Width = 80;
                DvHistoryVisit.Columns["NAME"].ReadOnly = true;
                DvHistoryVisit.Columns["NAME"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["namedistinct"].HeaderText = "이름구분자";
                DvHistoryVisit.Columns["namedistinct"].Visible = true;
                DvHistoryVisit.Columns["namedistinct"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["namedistinct"].Width = 105;
                DvHistoryVisit.Columns["namedistinct"].ReadOnly = true;
                DvHistoryVisit.Columns["namedistinct"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["BIRTH"].HeaderText = "생년월일";
                DvHistoryVisit.Columns["BIRTH"].Visible = true;
                DvHistoryVisit.Columns["BIRTH"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["BIRTH"].Width = 100;
                DvHistoryVisit.Columns["BIRTH"].ReadOnly = true;
                DvHistoryVisit.Columns["BIRTH"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["age"].HeaderText = "나이";
                DvHistoryVisit.Columns["age"].Visible = true;
                DvHistoryVisit.Columns["age"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["age"].Width = 80;
                DvHistoryVisit.Columns["age"].ReadOnly = true;
                DvHistoryVisit.Columns["age"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["SEX"].HeaderText = "성별";
                DvHistoryVisit.Columns["SEX"].Visible = true;
                DvHistoryVisit.Columns["SEX"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["SEX"].Width = 80;
                DvHistoryVisit.Columns["SEX"].ReadOnly = true;
                DvHistoryVisit.Columns["SEX"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["VaccineName"].HeaderText = "백신종류";
                DvHistoryVisit.Columns["VaccineName"].Visible = true;
                DvHistoryVisit.Columns["VaccineName"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["VaccineName"].Width = 100;
                DvHistoryVisit.Columns["VaccineName"].ReadOnly = true;
                DvHistoryVisit.Columns["VaccineName"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["VaccineNumber"].HeaderText = "접종횟수";
                DvHistoryVisit.Columns["VaccineNumber"].Visible = true;
                DvHistoryVisit.Columns["VaccineNumber"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["VaccineNumber"].Width = 100;
                DvHistoryVisit.Columns["VaccineNumber"].ReadOnly = true;
                DvHistoryVisit.Columns["VaccineNumber"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["VaccineDate"].HeaderText = "접종일";
                DvHistoryVisit.Columns["VaccineDate"].Visible = true;
                DvHistoryVisit.Columns["VaccineDate"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["VaccineDate"].Width = 100;
                DvHistoryVisit.Columns["VaccineDate"].ReadOnly = true;
                DvHistoryVisit.Columns["VaccineDate"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["CVNAME"].HeaderText = "직분";
                DvHistoryVisit.Columns["CVNAME"].Visible = true;
                DvHistoryVisit.Columns["CVNAME"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["CVNAME"].Width = 80;
                DvHistoryVisit.Columns["CVNAME"].ReadOnly = true;
                DvHistoryVisit.Columns["CVNAME"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["CVNAME1"].HeaderText = "세부직분";
                DvHistoryVisit.Columns["CVNAME1"].Visible = true;
                DvHistoryVisit.Columns["CVNAME1"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["CVNAME1"].Width = 80;
                DvHistoryVisit.Columns["CVNAME1"].ReadOnly = true;
                DvHistoryVisit.Columns["CVNAME1"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                // This header comes from a StDf setting rather than a fixed label, so its text can
                // vary with configuration.
                DvHistoryVisit.Columns["GRADE"].HeaderText = StDf.TBAPTNAME;
                DvHistoryVisit.Columns["GRADE"].Visible = true;
                DvHistoryVisit.Columns["GRADE"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["GRADE"].Width = 80;
                DvHistoryVisit.Columns["GRADE"].ReadOnly = true;
                DvHistoryVisit.Columns["GRADE"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                nIdx++;

                DvHistoryVisit.Columns["handphone"].HeaderText = "휴대폰";
                DvHistoryVisit.Columns["handphone"].Visible = true;
                DvHistoryVisit.Columns["handphone"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["handphone"].Width = 100;
                DvHistoryVisit.Columns["handphone"].ReadOnly = true;
                DvHistoryVisit.Columns["handphone"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                // From here on, the increment comes before each block instead of after it. The
                // numbering stays continuous: handphone is 16 and state is 17.
                nIdx++;
                DvHistoryVisit.Columns["state"].HeaderText = "교인구분";
                DvHistoryVisit.Columns["state"].Visible = true;
                DvHistoryVisit.Columns["state"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["state"].Width = 100;
                DvHistoryVisit.Columns["state"].ReadOnly = true;
                DvHistoryVisit.Columns["state"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                nIdx++;
                DvHistoryVisit.Columns["state1"].HeaderText = "교인구분1";
                DvHistoryVisit.Columns["state1"].Visible = true;
                DvHistoryVisit.Columns["state1"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["state1"].Width = 105;
                DvHistoryVisit.Columns["state1"].ReadOnly = true;
                DvHistoryVisit.Columns["state1"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                nIdx++;
                // The range columns take their headers from StDf settings, like GRADE above.
                DvHistoryVisit.Columns["range"].HeaderText = StDf.TRANGENAME;
                DvHistoryVisit.Columns["range"].Visible = true;
                DvHistoryVisit.Columns["range"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["range"].Width = 80;
                DvHistoryVisit.Columns["range"].ReadOnly = true;
                DvHistoryVisit.Columns["range"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                nIdx++;
                DvHistoryVisit.Columns["range1"].HeaderText = StDf.TRANGE1NAME;
                DvHistoryVisit.Columns["range1"].Visible = true;
                DvHistoryVisit.Columns["range1"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["range1"].Width = 80;
                DvHistoryVisit.Columns["range1"].ReadOnly = true;
                DvHistoryVisit.Columns["range1"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                nIdx++;
                DvHistoryVisit.Columns["range2"].HeaderText = StDf.TRANGE2NAME;
                DvHistoryVisit.Columns["range2"].Visible = true;
                DvHistoryVisit.Columns["range2"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["range2"].Width = 80;
                DvHistoryVisit.Columns["range2"].ReadOnly = true;
                DvHistoryVisit.Columns["range2"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                // This increment makes nIdx 22. range3 takes 22 only when it is shown, and nIdx
                // then becomes 23. Otherwise addr takes 22 and every later column sits one
                // position earlier.
                nIdx++;
                // range3 is shown only when StDf.RANGEDEPTH is exactly the string "4". Any other
                // value skips this block, and range3 keeps the state set at the top of the method.
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    DvHistoryVisit.Columns["range3"].HeaderText = StDf.TRANGE3NAME;
                    DvHistoryVisit.Columns["range3"].Visible = true;
                    DvHistoryVisit.Columns["range3"].DisplayIndex = nIdx;
                    DvHistoryVisit.Columns["range3"].Width = 80;
                    DvHistoryVisit.Columns["range3"].ReadOnly = true;
                    DvHistoryVisit.Columns["range3"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                    nIdx++;
                }

                // addr is the widest column, at 350, and it follows range2 or range3 directly.
                DvHistoryVisit.Columns["addr"].HeaderText = "주소";
                DvHistoryVisit.Columns["addr"].Visible = true;
                DvHistoryVisit.Columns["addr"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["addr"].Width = 350;
                DvHistoryVisit.Columns["addr"].ReadOnly = true;
                DvHistoryVisit.Columns["addr"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                nIdx++;
                DvHistoryVisit.Columns["ATTDATE"].HeaderText = "출결일자";
                DvHistoryVisit.Columns["ATTDATE"].Visible = true;
                DvHistoryVisit.Columns["ATTDATE"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["ATTDATE"].Width = 100;
                DvHistoryVisit.Columns["ATTDATE"].ReadOnly = true;
                DvHistoryVisit.Columns["ATTDATE"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                nIdx++;
                // REGDATE is headed 출결시간 and given 140 width. ATTDATE just before it is headed
                // 출결일자. FillOrder uses these same two labels.
                DvHistoryVisit.Columns["REGDATE"].HeaderText = "출결시간";
                DvHistoryVisit.Columns["REGDATE"].Visible = true;
                DvHistoryVisit.Columns["REGDATE"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["REGDATE"].Width = 140;
                DvHistoryVisit.Columns["REGDATE"].ReadOnly = true;
                DvHistoryVisit.Columns["REGDATE"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                
                nIdx++;
                DvHistoryVisit.Columns["temperature"].HeaderText = "온도";
                DvHistoryVisit.Columns["temperature"].Visible = true;
                DvHistoryVisit.Columns["temperature"].DisplayIndex = nIdx;
                DvHistoryVisit.Columns["temperature"].Width = 65;
                DvHistoryVisit.Columns["temperature"].ReadOnly = true;
                DvHistoryVisit.Columns["temperature"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);

                // The 비고 column is added only when StDf.C_ENV, trimmed and lower-cased, equals one
                // of these three values. With temperature at 26, attEtc gets 27 when range3 is
                // shown, or 26 when it is not. For any other C_ENV value, attEtc keeps the state
                // set at the top of the method.
                if (StDf.C_ENV.Trim().ToLower().Equals("vellevel") || 
                    StDf.C_ENV.Trim().ToLower().Equals("taldalio") ||
                    StDf.C_ENV.Trim().ToLower().Equals("calrovan"))
                {
                    nIdx++;
                    DvHistoryVisit.Columns["attEtc"].HeaderText = "비고";
                    DvHistoryVisit.Columns["attEtc"].Visible = true;
                    DvHistoryVisit.Columns["attEtc"].DisplayIndex = nIdx;
                    DvHistoryVisit.Columns["attEtc"].Width = 140;
                    DvHistoryVisit.Columns["attEtc"].ReadOnly = true;
                    DvHistoryVisit.Columns["attEtc"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Regular);
                }

                // This is reached only if every column above was configured without an exception.
                DvHistoryVisit.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are reported through DisplayError with the form name instead of being
                // thrown to the caller.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }


        /// <summary>
        /// Resets every search filter input. Single-choice combos get SelectedIndex = -1 and their
        /// text cleared. Checked-list combos have each checked item unchecked and then their text
        /// cleared. The ID, name and vaccine date-range inputs are emptied. Grid contents are not
        /// touched.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is cleared first and the text second, so the text is left empty
                // after the selection change.
                cbobacCodeAttGbn1.SelectedIndex = -1;
                cbobacCodeAttGbn1.Text = string.Empty;

                cbobacCodeAttGbn2.SelectedIndex = -1;
                cbobacCodeAttGbn2.Text = string.Empty;

                cboPlace.SelectedIndex = -1;
                cboPlace.Text = string.Empty;

                cboPlace1.SelectedIndex = -1;
                cboPlace1.Text = string.Empty;

                // Only the currently checked indices are visited. Items that are already unchecked
                // are left alone.
                foreach (int i in cboState.CheckedIndices)
                {
                    cboState.SetItemCheckState(i, CheckState.Unchecked);
                }

                // The text is cleared after the unchecking, so it ends up empty.
                cboState.Text = string.Empty;
                foreach (int i in cboState1.CheckedIndices)
                {
                    cboState1.SetItemCheckState(i, CheckState.Unchecked);
                }
                cboState1.Text = string.Empty;
                foreach (int i in cboVaccineName.CheckedIndices)
                {
                    cboVaccineName.SetItemCheckState(i, CheckState.Unchecked);
                }
                cboVaccineName.Text = string.Empty;
                foreach (int i in cboVaccineNumber.CheckedIndices)
                {
                    cboVaccineNumber.SetItemCheckState(i, CheckState.Unchecked);
                }
                cboVaccineNumber.Text = string.Empty;

                txtId.Text = string.Empty;
                txtName.Text = string.Empty;

                // Both ends of the vaccine date range are reset, so neither bound stays set.
                timeVaccineDateFrom.timeDateValue = string.Empty; 
                timeVaccineDateTo.timeDateValue = string.Empty;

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
        /// Exports what the grid currently holds through DimodeExcel.ShowExcel.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With zero rows, the handler returns before any DimodeExcel is created, so an
                // empty grid is never exported.
                if (DvHistoryVisit.Rows.Count.Equals(0))
                    return;
                DimodeExcel excel = new DimodeExcel();

                excel.ShowExcel(DvHistoryVisit);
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
        /// Closing the form raises FormClosed, whose handler saves the sort-order settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds the combo's data source as a three-column table. CODE holds the label the user
        /// sees, CODENAME holds the grid column name, and ORDERING holds the sort direction. For
        /// example, row 0 pairs 출결일자 with ATTDATE and ASC. There is no catch here, so any exception
        /// goes to the caller.
        /// </summary>
        public void FillOrder(ref DimodeComboBox Combo)
        {
            try
            {
                // The old binding is cleared before the new table is built, so the combo is never
                // left bound to a previous table while this one is assigned.
                Combo.DataSource = null;
                // These field names and type names are passed together to ExtUtil.GetTable. Each
                // entry in States is the type for the Fields entry at the same position.
                string[] Fields = { "CODE", "CODENAME", "ORDERING" };
                string[] States = { "System.String", "System.String", "System.String" };
                DataTable dtOtherTable = ExtUtil.GetTable(Fields, States);
                // Row order matters. Saved registry indices refer to positions in this table, so
                // inserting or reordering rows changes what an existing saved index selects. Index
                // 0 is 출결일자, and index 4 is 출결구분2.
                dtOtherTable.Rows.Add("출결일자", "ATTDATE", "ASC");
                dtOtherTable.Rows.Add("출결시간", "REGDATE", "ASC");
                dtOtherTable.Rows.Add("이름", "NAME", "ASC");
                dtOtherTable.Rows.Add("출결구분1", "attGubun", "ASC");
                dtOtherTable.Rows.Add("출결구분2", "attGubun1", "ASC");

                // The DataSource is assigned before DisplayMember. The combo shows the CODE
                // column, the Korean labels that match the headers set in ApplyStyle.
                Combo.DataSource = dtOtherTable;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }


        /// <summary>
        /// Registry에서 데이타를 가져온다.
        /// </summary>
        private void GetReistryInformation()
        {
            // Restores the three sort-order selections and the chkOne state from the
            // BARCODEATTSEARCH profile. The sort-order combos must already hold their rows.
            // Setting SelectedIndex past the item count throws, as does a value that is not
            // numeric. Either error is caught below and the remaining settings are not restored.
            try
            {
                // A blank value leaves the combo as it is. A non-blank value is read twice: once
                // for the test and once for the conversion to int.
                if (!DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "ORDERINDEX1").Equals(""))
                    cboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "ORDERINDEX1"));

                if (!DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "ORDERINDEX2").Equals(""))
                    cboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "ORDERINDEX2"));

                if (!DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "ORDERINDEX3").Equals(""))
                    cboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "ORDERINDEX3"));

                // Only the exact value "1" checks chkOne. Any other stored value leaves chkOne in
                // whatever state it already had; it is not unchecked here.
                if (DimodeRegistry.GetRigistryProfile("BARCODEATTSEARCH", "DUPLICATECHECK").Equals("1"))
                {
                    chkOne.Checked = true;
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
        /// Registry에 데이타를 저장한다.
        /// </summary>
        private void SetReistryInformation()
        {
            // Writes the current state under the same section and keys that GetReistryInformation
            // reads, so the two methods must keep their key names in step.
            try
            {
                // SelectedIndex is stored as its decimal string. An empty selection is saved as
                // "-1" and later restores as no selection.
                DimodeRegistry.SetRegistryProfile("BARCODEATTSEARCH", "ORDERINDEX1", cboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("BARCODEATTSEARCH", "ORDERINDEX2", cboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("BARCODEATTSEARCH", "ORDERINDEX3", cboOrder3.SelectedIndex.ToString());

                // The checkbox is saved as "1" or "0". On restore, only "1" has an effect.
                if (chkOne.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATTSEARCH", "DUPLICATECHECK", "1");
                }
                else {
                    DimodeRegistry.SetRegistryProfile("BARCODEATTSEARCH", "DUPLICATECHECK", "0");
                }
            }
            catch (Exception ex)
            {
                // A registry write failure is shown to the user and is not passed up. The form
                // closing therefore goes ahead.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the settings once the form has closed, whichever way the close was triggered,
        /// including through btnClose.
        /// </summary>
        private void 바코드출석검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }
    }
}
