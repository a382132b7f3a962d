/*
 * Keeps a per-user scratch list of people in table TblNm.P_TMP, shows it in a grid, and moves
 * people between that list and the docked 검색결과 form held by _mdiForm. On load, and after each copy
 * or delete, SearchData reloads the logged-in user's rows, updates the count label and reapplies
 * the column layout through ApplyStyle. The copy button takes the IDs selected in 검색결과 and inserts
 * each one with fields looked up in TblNm.PTABLE; the two delete buttons remove either the current
 * row or all of the user's rows. The send button hands every listed ID back to 검색결과 and writes a
 * history record.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Microsoft.Win32;
using IxveNix.DataAccess;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.공통
{
    public partial class 임시 : DimodeBaseSDI
    {
        private DimodeButton btnToResultForm;
        private DimodeButton btnGetRes;
        private DimodeDataGridView DvData;
        private DimodeButton btnDeleteSelect;
        private DimodeButton btnDeleteAll;
        private DimodeLabel lblCount;

        /// <summary>
        /// Owning MDI form whose _htDockingFormsNew table supplies the 검색결과 form; it must be
        /// assigned before the copy or send buttons are used, otherwise the lookup throws and the
        /// error ends in DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Designer에서 사용하는 변수.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 임시()
        {
            // Must run first so DvData and lblCount exist before the Load handler queries and
            // binds data.
            InitializeComponent();
        }

        private void 임시_Load(object sender, EventArgs e)
        {
            SearchData();
        }

        private void SearchData()
        {
            try
            {
                StringBuilder sbQry = new StringBuilder();
                sbQry.AppendLine("SELECT * FROM " + TblNm.P_TMP);
                // Only the current user's rows are listed; quotes in USERID are doubled so it
                // stays one SQL string literal, e.g. O'Neil becomes 'O''Neil'.
                sbQry.AppendLine("WHERE USERID = '" + Constants.Login.USERID.Replace("'", "''") + "' ");

                DataSet Dset = DataAccess.GetDataSet(sbQry.ToString());
                // Binding the table rebuilds the grid's columns from P_TMP, so ApplyStyle has to
                // run after this; it finds columns by name, and a missing name throws into the
                // catch below.
                DvData.DataSource = Dset.Tables[0];
                // Both branches write the same label format, so an empty result shows "검색건수 : 0".
                if(Dset.Tables[0].Rows.Count>0)
                {
                    lblCount.Text = "검색건수 : " + Dset.Tables[0].Rows.Count.ToString();
                }
                else
                {
                    lblCount.Text = "검색건수 : 0";
                }
                ApplyStyle();
            }
            catch (Exception _e)
            {
                // If the query itself fails, DataSource is never reassigned and the grid keeps its
                // previous rows.
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Grid에 대한 스타일을 설정한다.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // U stays hidden but still holds the value the selected-row delete uses as its
                // key.
                DvData.Columns["U"].HeaderText = "일련번호";
                DvData.Columns["U"].Visible = false;
                DvData.Columns["U"].DisplayIndex = 0;
                DvData.Columns["U"].Width = 80;

                DvData.Columns["ID"].HeaderText = "교번";
                DvData.Columns["ID"].Visible = true;
                DvData.Columns["ID"].DisplayIndex = 1;
                DvData.Columns["ID"].Width = 70;

                DvData.Columns["NAME"].HeaderText = "이름";
                DvData.Columns["NAME"].Visible = true;
                DvData.Columns["NAME"].DisplayIndex = 2;
                DvData.Columns["NAME"].Width = 80;

                // Header texts for the three RANGE columns come from StDf settings, and all three
                // are hidden.
                DvData.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvData.Columns["RANGE"].Visible = false;
                DvData.Columns["RANGE"].DisplayIndex = 3;
                DvData.Columns["RANGE"].Width = 80;

                DvData.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvData.Columns["RANGE1"].Visible = false;
                DvData.Columns["RANGE1"].DisplayIndex = 4;
                DvData.Columns["RANGE1"].Width = 80;

                DvData.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                DvData.Columns["RANGE2"].Visible = false;
                DvData.Columns["RANGE2"].DisplayIndex = 5;
                DvData.Columns["RANGE2"].Width = 80;

                DvData.Columns["CVNAME"].HeaderText = "직분";
                DvData.Columns["CVNAME"].Visible = true;
                DvData.Columns["CVNAME"].DisplayIndex = 6;
                DvData.Columns["CVNAME"].Width = 80;

                DvData.Columns["CVNAME1"].HeaderText = "세부직분";
                DvData.Columns["CVNAME1"].Visible = true;
                DvData.Columns["CVNAME1"].DisplayIndex = 7;
                DvData.Columns["CVNAME1"].Width = 80;

                // Hidden because every row listed already belongs to the logged-in user.
                DvData.Columns["USERID"].HeaderText = "USERID";
                DvData.Columns["USERID"].Visible = false;
                DvData.Columns["USERID"].DisplayIndex = 8;
                DvData.Columns["USERID"].Width = 80;

                DvData.SortDisable();
            }
            catch (Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {

            }
        } //of ApplyStyle

        /// <summary>
        /// 검색결과창에서 선택된 PID를 받아와 임시 테이블에 저장한다.
        /// </summary>
        private void GetSelectedData()
        {
            try
            {
                DataSet Dset = null;
                StringBuilder sbQry = new StringBuilder();
                string cmd = string.Empty;
                int result = 0;

                ArrayList column = new ArrayList();
                ArrayList data = new ArrayList();


                ArrayList al = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"])
                    .GetSelectedPIDs();

                // Each ID costs one SELECT and at most one INSERT; an ID with no row in PTABLE is
                // skipped without notice, and P_TMP is not checked for the same ID before
                // inserting.
                foreach (string pid in al)
                {
                    //검색 결과내용 조회//
                    sbQry = new StringBuilder();
                    sbQry.AppendLine(" SELECT ID, NAME, RANGE, RANGE1, RANGE2, CVNAME, CVNAME1 ");
                    sbQry.AppendLine(" FROM " + TblNm.PTABLE);
                    sbQry.AppendLine(" WHERE ID = " + pid);
                    Dset = IxveNix.Win.DataAccess.GetDataSet(sbQry.ToString());

                    if (Dset.Tables[0].Rows.Count > 0)
                    {
                        column = new ArrayList();
                        // Stamping USERID is what lets SearchData and the delete-all handler find
                        // this row later; the other values are copied as strings from the first
                        // matching row.
                        column.Add(new DictionaryEntry("USERID", Constants.Login.USERID));
                        column.Add(new DictionaryEntry("ID", pid.ToString()));
                        column.Add(new DictionaryEntry("NAME", Dset.Tables[0].Rows[0]["NAME"].ToString()));
                        column.Add(new DictionaryEntry("RANGE", Dset.Tables[0].Rows[0]["RANGE"].ToString()));
                        column.Add(new DictionaryEntry("RANGE1", Dset.Tables[0].Rows[0]["RANGE1"].ToString()));
                        column.Add(new DictionaryEntry("RANGE2", Dset.Tables[0].Rows[0]["RANGE2"].ToString()));
                        column.Add(new DictionaryEntry("CVNAME", Dset.Tables[0].Rows[0]["CVNAME"].ToString()));
                        column.Add(new DictionaryEntry("CVNAME1", Dset.Tables[0].Rows[0]["CVNAME1"].ToString()));

                        cmd = SQLStringBuilder.GetInsertClause(TblNm.P_TMP, column);
                        result = DataAccess.Execute(cmd,
                                            this.Name,
                                            "임시저장");
                    }
                }
            }
            catch (Exception _e)
            {
                // An exception ends the loop, so IDs handled before it stay inserted and the rest
                // are not copied.
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {

            }
        } //of GetSelectedData

        #region 버튼 클릭 이벤트

        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid nothing is sent and only a message is shown.
                if (DvData.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }

                ArrayList al = new ArrayList();
                ArrayList ar = new ArrayList();

                // ar starts with the :IN_BY_ID: marker entry followed by the same ID entries as
                // al; both lists are passed to FillPerson.
                ar.Add(new DictionaryEntry(":IN_BY_ID:", ":IN_BY_ID:"));

                foreach (DataGridViewRow dr in DvData.Rows)
                {
                    // Every grid row contributes its ID; a null ID cell throws and the handler
                    // stops in the catch.
                    al.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                    ar.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }


                // StDf.MAINNEWSTATESHOW selects the path: "Y" builds an AND condition list plus a
                // per-STATE count query, anything else sends the ID entries combined with OR.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList array = new ArrayList();
                    // "WHERE" is removed from the IN condition so it can sit as one condition
                    // inside the clause GetWhere builds; 3=3 through 6=6 are always true and do
                    // not narrow the result.
                    array.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", al).Replace("WHERE", "")));
                    array.Add(new DictionaryEntry("", "3=3"));
                    array.Add(new DictionaryEntry("", "4=4"));
                    array.Add(new DictionaryEntry("", "5=5"));
                    array.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sbQry = new StringBuilder();
                    sbQry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQry.AppendLine(SQLStringBuilder.GetWhere(array, SQLStringBuilder.AndOr.And));
                    sbQry.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the form is shown and passed to
                    // FillMainStateCountNewNew only after FillPerson has run, so this order must
                    // be kept.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(array, ar, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbQry.ToString());
                    
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Here each row's ID is a separate condition joined with OR, and the result
                    // form then fills its detail form.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(al, ar, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }



                // The history record uses the server date and the current time; alSQL carries a
                // single "-1"/"없음" entry.
                string date = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alSQL = new ArrayList();

                alSQL.Add(new DictionaryEntry("-1", "없음"));
                // The logged text always joins the ID entries with AND and drops "WHERE",
                // whichever path ran above.
                string str = "다음 조건으로 검색합니다. " +
                              SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                IxveNix.Win.DataAccess.WriteHistory(str, this.Name, "검색",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alSQL, date, time);
            }
            catch (Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {

            }
        }

        private void btnGetRes_Click(object sender, EventArgs e)
        {
            // With a blank or whitespace USERID nothing is copied; otherwise the copy runs before
            // the refresh so new rows appear at once.
            if(Constants.Login.USERID.Trim().Equals(""))
            {
                return;
            }

            GetSelectedData();
            SearchData();
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Same blank-user guard; the delete is limited to the current user's rows, with
                // quotes in USERID doubled.
                if (Constants.Login.USERID.Trim().Equals(""))
                {
                    return;
                }

                int result = 0;
                StringBuilder sbQry = new StringBuilder();
                sbQry.AppendLine(" DELETE FROM " + TblNm.P_TMP);
                sbQry.AppendLine(" WHERE USERID = '" + Constants.Login.USERID.Replace("'", "''") + "' ");


                result = DataAccess.Execute(sbQry.ToString(),
                                        this.Name,
                                        "임시전체삭제");
                
                SearchData();
            }
            catch (Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {

            }
        }

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnDeleteSelect; with no current row, or a blank USERID, nothing is
                // deleted.
                if(DvData.CurrentRow == null)
                {
                    return;
                }

                if (Constants.Login.USERID.Trim().Equals(""))
                {
                    return;
                }

                int result = 0;
                StringBuilder sbQry = new StringBuilder();
                sbQry.AppendLine(" DELETE FROM " + TblNm.P_TMP);
                // Deletes every P_TMP row whose U equals the current row's value; the grid allows
                // only one selected row, so one row's key is used.
                sbQry.AppendLine(" WHERE U = '" + DvData.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "' ");

                result = DataAccess.Execute(sbQry.ToString(),
                                        this.Name,
                                        "임시선택삭제");

                SearchData();
            }
            catch (Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {

            }
        }

        #endregion
        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base form then releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeButton();
            this.btnGetRes = new IxveNix.Win.Controls.DimodeButton();
            this.DvData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnDeleteAll = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteSelect = new IxveNix.Win.Controls.DimodeButton();
            this.lblCount = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvData);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnGetRes);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(317, 642);
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reply;
            this.btnToResultForm.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnToResultForm.Location = new System.Drawing.Point(0, 2);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(176, 28);
            this.btnToResultForm.TabIndex = 85;
            this.btnToResultForm.Text = "검색결과창으로 보내기";
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnGetRes
            // 
            this.btnGetRes.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reply;
            this.btnGetRes.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGetRes.Location = new System.Drawing.Point(0, 30);
            this.btnGetRes.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnGetRes.Name = "btnGetRes";
            this.btnGetRes.Size = new System.Drawing.Size(176, 28);
            this.btnGetRes.TabIndex = 86;
            this.btnGetRes.Text = "*검색결과창에서 가져오기";
            this.btnGetRes.Click += new System.EventHandler(this.btnGetRes_Click);
            // 
            // DvData
            // 
            this.DvData.AllowUserToAddRows = false;
            this.DvData.AllowUserToDeleteRows = false;
            this.DvData.AllowUserToResizeRows = false;
            this.DvData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvData.Location = new System.Drawing.Point(0, 61);
            this.DvData.Margin = new System.Windows.Forms.Padding(2);
            this.DvData.MultiSelect = false;
            this.DvData.Name = "DvData";
            this.DvData.ReadOnly = true;
            this.DvData.RowHeadersVisible = false;
            this.DvData.RowTemplate.Height = 23;
            this.DvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvData.Size = new System.Drawing.Size(313, 558);
            this.DvData.StandardTab = true;
            this.DvData.TabIndex = 87;
            this.DvData.TabStop = false;
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reply;
            this.btnDeleteAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteAll.Location = new System.Drawing.Point(182, 2);
            this.btnDeleteAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(131, 28);
            this.btnDeleteAll.TabIndex = 88;
            this.btnDeleteAll.Text = "전체 내역 지움";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnDeleteSelect
            // 
            this.btnDeleteSelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reply;
            this.btnDeleteSelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteSelect.Location = new System.Drawing.Point(182, 30);
            this.btnDeleteSelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDeleteSelect.Name = "btnDeleteSelect";
            this.btnDeleteSelect.Size = new System.Drawing.Size(131, 28);
            this.btnDeleteSelect.TabIndex = 89;
            this.btnDeleteSelect.Text = "선택 내역 지움";
            this.btnDeleteSelect.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(5, 623);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(79, 12);
            this.lblCount.TabIndex = 90;
            this.lblCount.Text = "검색건수 : 0";
            // 
            // 임시
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 642);
            this.Name = "임시";
            this.Text = "임시";
            this.Load += new System.EventHandler(this.임시_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
