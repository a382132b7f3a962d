using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using IxveNix;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.시상
{
    public class 시상검색 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private DimodeDataGridView DvHistoryPray;
        private IxveNix.Win.Controls.DimodeRichTextBox memoPrayingTitle;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtPastorid;
        private IxveNix.Win.Controls.DimodeTextBox txtPastor;
        private IxveNix.Win.Controls.DimodeTimePicker timeMeetingDay;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMeetingDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMeetingDayStart;
        private IxveNix.Win.Controls.DimodeComboBox cboMonth;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtTARGETID;
        private IxveNix.Win.Controls.DimodeTextBox txtTARGETNAME;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private IxveNix.Win.Controls.DimodeButton btnClear1;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeButton btnCurrentPersonLoad;
        string _mdiformYear = string.Empty;
        public MDIForm _mdiForm = null;

        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        private string _lastQry = string.Empty;

        private System.ComponentModel.IContainer components = null;

        #region 생성자
        public 시상검색()
        {
            InitializeComponent();

            #region 보안 설정 관련 - 남기지, 삭제X
            this.SetPermissions(this.Name);
            this.GetPermCode();
            #endregion 보안 설정 관련
        }
        #endregion 생성자

        #region FillComboBox
        /// <summary>
        /// FillComboBox
        /// </summary>
        private void FillComboBox()
        {
            try
            {
            }
            finally
            {
            }
        }
        #endregion FillComboBox

        #region 생성시 설정 
        /// <summary>
        /// 기도환자_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 기도환자_Load(object sender, System.EventArgs e)
        {
            try
            {
                SetMdiform();

                _mdiformYear = ((MDIForm)this.Owner).cboYear.Text;

                PTable.FillOrderLIstAwardPrize(ref this.cboOrder1);
                PTable.FillOrderLIstAwardPrize(ref this.cboOrder2);

                this.cboOrder1.SelectedIndex = 2;
                this.cboOrder2.SelectedIndex = 1;

                FillComboBox();

                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungi(ref cboMonth);

                this.cboMonth.SelectedItem = "전체";

                this.timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                this.txtPastor.Text = Constants.Login.USERNAME;
                this.txtPastorid.Text = Constants.Login.USERPID;

                FillTitle();

                this.toolStripStatusLabel1.Text = string.Empty;

                this.ActiveControl = this.txtName;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// FillTitle
        /// </summary>
        private void FillTitle()
        {
            try
            {

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 생성시 설정

        #region FillHistoryPrayInfo 
        /// <summary>
        /// FillHistoryPrayInfo
        /// </summary>
        private void FillHistoryPrayInfo()
        {
            try
            {
                ArrayList fields = new ArrayList();
                fields.AddRange(new object[] { "ID", "NAME", "MeetingDay", "PrayingTitle", "Pastor", "PastorID", "U", "PrayPart" });

                ArrayList wheres = new ArrayList();
                if (!this.txtTARGETID.Text.Trim().Equals(""))
                    wheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtTARGETID.Text.Trim())));
                wheres.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                wheres.Add(new DictionaryEntry("MeetingDay",
                    new DictionaryEntry(this.timeMeetingDayStart.Value, this.timeMeetingDayEnd.Value)));

                ArrayList orders = new ArrayList();
                orders.Add(cboOrder1);
                orders.Add(cboOrder2);

                _whereCondition = SQLStringBuilder.GetWhere(wheres, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orders);

                string qry = SQLStringBuilder.GetSelectClause(fields, Constants.TblNm.AWARDPRIZE, wheres
                    , SQLStringBuilder.AndOr.And, orders);

                DataSet ds = new DataSet();
                ds = DataAccess.GetDataSet(qry);

                _lastQry = qry;

                this.DvHistoryPray.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    this.toolStripStatusLabel1.Text = string.Empty;
                }

                DvHistoryPray.ColumnsLabelText(new string[] { "교번", "대상자", "기록일", "내용", "기록자" });
                DvHistoryPray.ColumnsSize(new int[] { 65, 80, 70, 400, 100 });
                DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// FillHistoryPrayInfo
        /// </summary>
        private void FillHistoryPrayInfoReFill()
        {
            try
            {
                ArrayList fields = new ArrayList();
                fields.AddRange(new object[] { "ID", "NAME", "MeetingDay", "PrayingTitle", "Pastor", "PastorID", "U", "PrayPart" });

                StringBuilder qry = new StringBuilder();

                qry.AppendLine(SQLStringBuilder.GetSelect(fields));
                qry.AppendLine(@" FROM " + Constants.TblNm.AWARDPRIZE);
                qry.AppendLine(_whereCondition);
                qry.AppendLine(_orderCondition);

                DataSet ds = new DataSet();
                ds = DataAccess.GetDataSet(qry.ToString());

                this.DvHistoryPray.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    this.toolStripStatusLabel1.Text = string.Empty;
                }

                DvHistoryPray.ColumnsLabelText(new string[] { "교번", "대상자", "기록일", "내용", "기록자" });
                DvHistoryPray.ColumnsSize(new int[] { 65, 80, 70, 400, 100 });
                DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart" });
            }
            finally
            {
            }
        }
        #endregion FillHistoryPrayInfo

        #region 검색버튼
        /// <summary>
        /// 검색버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                FillHistoryPrayInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 검색버튼

        #region 등록버튼
        /// <summary>
        /// 등록버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Length == 0)
                    return;


                if (this.txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (this.memoPrayingTitle.Text.Length == 0)
                {
                    InformationMessage("내용을 써주세요.");
                    return;
                }

                ArrayList wheres = new ArrayList();
                if (this.txtID.Text.Equals(""))
                    wheres.Add(new DictionaryEntry("ID", 0));
                else
                    wheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                wheres.Add(new DictionaryEntry("NAME", this.txtName.Text));

                wheres.Add(new DictionaryEntry("Pastor", this.txtPastor.Text));

                if (this.txtPastorid.Text.Equals(""))
                    wheres.Add(new DictionaryEntry("PASTORID", 0));
                else
                    wheres.Add(new DictionaryEntry("PASTORID", Convert.ToDecimal(this.txtPastorid.Text)));

                wheres.Add(new DictionaryEntry("GUBUN", "CS"));

                wheres.Add(new DictionaryEntry("MeetingDay", this.timeMeetingDay.timeDateValue));

                wheres.Add(new DictionaryEntry("PrayingTitle", this.memoPrayingTitle.Text));
                wheres.Add(new DictionaryEntry("DELETE_FLAG", "S"));


                string qry = SQLStringBuilder.GetInsertClause(Constants.TblNm.AWARDPRIZE, wheres);

                int num = DataAccess.Execute(qry, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text,
                                  this.txtID.Text, this.txtName.Text);

                FillHistoryPrayInfoReFill();

                this.txtName.Text = "";
                this.memoPrayingTitle.Text = "";

                this.ActiveControl = this.txtName;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 등록버튼

        #region 수정버튼
        /// <summary>
        /// 수정버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");

                if (dr != DialogResult.OK)
                    return;

                if (this.txtName.Text.Length == 0)
                    return;

                if (this.txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (this.memoPrayingTitle.Text.Length == 0)
                {
                    InformationMessage("내용을 써주세요.");
                    return;
                }

                ArrayList wheres = new ArrayList();
                if (this.txtID.Text.Equals(""))
                    wheres.Add(new DictionaryEntry("ID", 0));
                else
                    wheres.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                wheres.Add(new DictionaryEntry("NAME", this.txtName.Text));

                wheres.Add(new DictionaryEntry("Pastor", this.txtPastor.Text));

                if (this.txtPastorid.Text.Equals(""))
                    wheres.Add(new DictionaryEntry("PASTORID", 0));
                else
                    wheres.Add(new DictionaryEntry("PASTORID", Convert.ToDecimal(this.txtPastorid.Text)));

                wheres.Add(new DictionaryEntry("GUBUN", "CS"));

                wheres.Add(new DictionaryEntry("MeetingDay", this.timeMeetingDay.timeDateValue));

                wheres.Add(new DictionaryEntry("PrayingTitle", this.memoPrayingTitle.Text));

                wheres.Add(new DictionaryEntry("UPDATEDATE",
                            DimodeDate.GetCurrentDateTimeType1()));

                ArrayList conds = new ArrayList();
                conds.Add(new DictionaryEntry("U", this.DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));

                string qry = SQLStringBuilder.GetUpdateClause(Constants.TblNm.AWARDPRIZE, wheres, conds);

                int num = DataAccess.Execute(qry, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text,
                                   this.txtID.Text, this.txtName.Text);

                if (num == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");


                string date = DvHistoryPray.CurrentRow.Cells["U"].Value.ToString();

                FillHistoryPrayInfoReFill();

                DvHistoryPray.CurrentCell = DvHistoryPray.Rows[
                                    DvHistoryPray.ColumnContainsIndex("U", date)
                                    ].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 수정버튼

        #region 삭제버튼
        /// <summary>
        /// 삭제버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");

                if (dr != DialogResult.OK)
                    return;

                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry("U", this.DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));

                string qry = SQLStringBuilder.GetDeleteClause(Constants.TblNm.AWARDPRIZE, wheres);

                int num = DataAccess.Execute(qry, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text,
                                   this.txtID.Text, this.txtName.Text);

                if (num == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                int index = DvHistoryPray.CurrentRow.Index;

                FillHistoryPrayInfoReFill();

                if (index == 0)
                {
                    index++;
                }

                if (DvHistoryPray.Rows.Count != 0) DvHistoryPray.CurrentCell = DvHistoryPray.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 삭제버튼

        #region 컨트롤지움
        /// <summary>
        /// btnClear_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.txtTARGETID.Text = string.Empty;
                this.txtTARGETNAME.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 컨트롤지움

        #region 해당자 정보 표시 
        private void FillPanelInfo()
        {
            try
            {
                this.txtName.Text = this.DvHistoryPray.CurrentRow.Cells["NAME"].Value.ToString();
                this.txtID.Text = this.DvHistoryPray.CurrentRow.Cells["ID"].Value.ToString();

                this.txtPastor.Text = this.DvHistoryPray.CurrentRow.Cells["Pastor"].Value.ToString();
                this.txtPastorid.Text = this.DvHistoryPray.CurrentRow.Cells["PastorID"].Value.ToString();

                this.timeMeetingDay.timeDateValue = this.DvHistoryPray.CurrentRow.Cells["MeetingDay"].Value.ToString();

                this.memoPrayingTitle.Text = this.DvHistoryPray.CurrentRow.Cells["PrayingTitle"].Value.ToString();
            }
            finally
            {
            }
        }
        #endregion 해당자 정보 표시

        /// <summary>
        /// DvHistoryPray_CellClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvHistoryPray_CellClick(object sender,
                            DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DvHistoryPray.CurrentRow == null)
                    return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region 출력버튼
        /// <summary>
        /// 출력버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            InformationMessage("개발해야 합니다.");
        }
        #endregion 출력버튼

        #region 닫기버튼
        /// <summary>
        /// 닫기버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 닫기버튼

        private void SetPermcode()
        {
            try
            {
                this.btnSearch.Visible = false;
                this.btnNew.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;
                this.btnPrint.Visible = false;

                if (Constants.Login.IS_ADMIN)
                {
                    this.btnSearch.Visible = true;
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                    this.btnPrint.Visible = true;
                }
                else
                {
                    if (this._permcode.Length > 127)
                    {
                        if (this._permcode.Substring(55, 1).Equals("1"))
                            this.btnSearch.Visible = true;
                        if (this._permcode.Substring(56, 1).Equals("1"))
                            this.btnModify.Visible = true;
                        if (this._permcode.Substring(57, 1).Equals("1"))
                            this.btnNew.Visible = true;
                        if (this._permcode.Substring(58, 1).Equals("1"))
                            this.btnDelete.Visible = true;
                        if (this._permcode.Substring(59, 1).Equals("1"))
                            this.btnPrint.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 기도환자_FormClosed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 기도환자_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void memoPrayingTitle_Enter(object sender, System.EventArgs e)
        {
            try
            {
                memoPrayingTitle.Select(memoPrayingTitle.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPASTOR_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtPastor.Text.Equals(""))
                    this.txtPastorid.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Length == 0)
                {
                    this.txtID.Text = string.Empty;
                    return;
                }

                동명이인선택 동명이인선택 = new 동명이인선택();
                DictionaryEntry de = 동명이인선택.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY,
                                           this.txtName.Text, "");

                if (de.Key == null || de.Value == null)
                    return;
                this.txtID.Text = de.Key.ToString();
                this.txtName.Text = de.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPASTOR_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtPastor.Text.Length == 0)
                {
                    this.txtPastorid.Text = string.Empty;
                    return;
                }

                동명이인선택 동명이인선택 = new 동명이인선택();
                DictionaryEntry de = 동명이인선택.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY,
                                           this.txtPastor.Text, "");

                if (de.Key == null || de.Value == null)
                    return;
                this.txtPastorid.Text = de.Key.ToString();
                this.txtPastor.Text = de.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboMonth.SelectedIndex == 12)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-03-31";
                }
                else if (this.cboMonth.SelectedIndex == 13)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-04-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 14)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-09-30";
                }
                else if (this.cboMonth.SelectedIndex == 15)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-10-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 16)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 17)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 18)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-" +
                                                                    this.cboMonth.Text.ToString().Replace("월", "")
                                                                    + "-01";

                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-" +
                                        this.cboMonth.Text.ToString().Replace("월", "") + "-" +
                        DateTime.DaysInMonth(int.Parse(this.cboYear.Text.ToString().ToString()),
                        int.Parse(this.cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.cboMonth.SelectedIndex == 12)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-03-31";
                }
                else if (this.cboMonth.SelectedIndex == 13)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-04-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 14)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-09-30";
                }
                else if (this.cboMonth.SelectedIndex == 15)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-10-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 16)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-06-30";
                }
                else if (this.cboMonth.SelectedIndex == 17)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else if (this.cboMonth.SelectedIndex == 18)
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    timeMeetingDayStart.Value = this.cboYear.Text.ToString() + "-" +
                                                                    this.cboMonth.Text.ToString().Replace("월", "")
                                                                    + "-01";

                    timeMeetingDayEnd.Value = this.cboYear.Text.ToString() + "-" +
                                        this.cboMonth.Text.ToString().Replace("월", "") + "-" +
                        DateTime.DaysInMonth(int.Parse(this.cboYear.Text.ToString().ToString()),
                        int.Parse(this.cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTARGETNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTARGETNAME.Text.Equals(""))
                {
                    this.txtTARGETID.Text = string.Empty;
                    return;
                }

                동명이인선택 동명이인선택 = new 동명이인선택();
                DictionaryEntry de = 동명이인선택.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY,
                                           this.txtTARGETNAME.Text, "");

                if (de.Key == null || de.Value == null)
                    return;
                this.txtTARGETID.Text = de.Key.ToString();
                this.txtTARGETNAME.Text = de.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTARGETNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTARGETNAME.Text.Equals(""))
                    this.txtTARGETID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// btnExcel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvHistoryPray.Rows.Count == 0)
                    return;

                DimodeExcel dExcel = new DimodeExcel();
                dExcel.ShowExcel(DvHistoryPray);

                string msg = "[엑셀출력진입]" + "[건수:" + this.DvHistoryPray.Rows.Count.ToString() + "]";

                dExcel.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                                    Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeMeetingDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeEndDayStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void btnClear1_Click(object sender, EventArgs e)
        {
            try
            {
                this.dimodeGroupBox1.ClearAllInfo();
                this.timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTARGETNAME_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!this.txtTARGETID.Text.Trim().Equals(""))
                    return;

                if (this.txtTARGETNAME.Text.Trim().Equals(""))
                    return;
                SendKeys.Send("{TAB}");
            }
        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!this.txtID.Text.Trim().Equals(""))
                    return;


                if (this.txtName.Text.Trim().Equals(""))
                    return;
                SendKeys.Send("{TAB}");
            }
        }

        private void txtPastor_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!this.txtPastorid.Text.Trim().Equals(""))
                    return;

                if (this.txtPastor.Text.Trim().Equals(""))
                    return;
                SendKeys.Send("{TAB}");
            }
        }

        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._mdiForm.CurrentCellsNew == null)
                    return;

                this.txtName.Text = this._mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                this.txtID.Text = this._mdiForm.CurrentCellsNew["ID"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region 디자이너 생성 코드
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(시상검색));
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCurrentPersonLoad = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear1 = new IxveNix.Win.Controls.DimodeButton();
            this.timeMeetingDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPastorid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPastor = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoPrayingTitle = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryPray = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.txtTARGETNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTARGETID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeMeetingDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeMeetingDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryPray)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryPray);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(971, 640);
            // 
            // btnModify
            // 
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Location = new System.Drawing.Point(658, 39);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 8;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(658, 68);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(658, 10);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Location = new System.Drawing.Point(991, 195);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnCurrentPersonLoad);
            this.dimodeGroupBox1.Controls.Add(this.btnClear1);
            this.dimodeGroupBox1.Controls.Add(this.timeMeetingDay);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtPastorid);
            this.dimodeGroupBox1.Controls.Add(this.txtPastor);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.btnDelete);
            this.dimodeGroupBox1.Controls.Add(this.btnModify);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.btnNew);
            this.dimodeGroupBox1.Controls.Add(this.memoPrayingTitle);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 443);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(948, 172);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // btnCurrentPersonLoad
            // 
            this.btnCurrentPersonLoad.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Follow;
            this.btnCurrentPersonLoad.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCurrentPersonLoad.Location = new System.Drawing.Point(217, 33);
            this.btnCurrentPersonLoad.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnCurrentPersonLoad.Name = "btnCurrentPersonLoad";
            this.btnCurrentPersonLoad.Size = new System.Drawing.Size(70, 23);
            this.btnCurrentPersonLoad.TabIndex = 6;
            this.btnCurrentPersonLoad.Text = "현재교인";
            this.btnCurrentPersonLoad.Click += new System.EventHandler(this.btnCurrentPersonLoad_Click);
            // 
            // btnClear1
            // 
            this.btnClear1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Follow;
            this.btnClear1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear1.Location = new System.Drawing.Point(658, 97);
            this.btnClear1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(75, 23);
            this.btnClear1.TabIndex = 10;
            this.btnClear1.Text = "화면지움";
            this.btnClear1.Click += new System.EventHandler(this.btnClear1_Click);
            // 
            // timeMeetingDay
            // 
            this.timeMeetingDay.BackColor = System.Drawing.Color.Transparent;
            this.timeMeetingDay.Location = new System.Drawing.Point(60, 10);
            this.timeMeetingDay.Name = "timeMeetingDay";
            this.timeMeetingDay.Size = new System.Drawing.Size(65, 21);
            this.timeMeetingDay.TabIndex = 0;
            this.timeMeetingDay.timeDateValue = "";
            this.timeMeetingDay.userEventHandler_DateChanged += new System.EventHandler(this.timeMeetingDay_userEventHandler_DateChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(25, 14);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel11.TabIndex = 81;
            this.dimodeLabel11.Text = "날짜";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(294, 15);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 79;
            this.dimodeLabel3.Text = "기록자";
            // 
            // txtPastorid
            // 
            this.txtPastorid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPastorid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastorid.Enabled = false;
            this.txtPastorid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastorid.Location = new System.Drawing.Point(346, 10);
            this.txtPastorid.Name = "txtPastorid";
            this.txtPastorid.ReadOnly = true;
            this.txtPastorid.Size = new System.Drawing.Size(56, 21);
            this.txtPastorid.TabIndex = 1;
            this.txtPastorid.TabStop = false;
            this.txtPastorid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NONE;
            // 
            // txtPastor
            // 
            this.txtPastor.BackColor = System.Drawing.Color.Yellow;
            this.txtPastor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastor.Location = new System.Drawing.Point(404, 10);
            this.txtPastor.MaxLength = 20;
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new System.Drawing.Size(87, 21);
            this.txtPastor.TabIndex = 2;
            this.txtPastor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtPastor.TextChanged += new System.EventHandler(this.txtPASTOR_TextChanged);
            this.txtPastor.MouseLeave += new System.EventHandler(this.txtPastor_MouseLeave);
            this.txtPastor.Leave += new System.EventHandler(this.txtPASTOR_Leave);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(25, 39);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 76;
            this.dimodeLabel2.Text = "이름";
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(61, 34);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 3;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NONE;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Yellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(119, 34);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // memoPrayingTitle
            // 
            this.memoPrayingTitle.Location = new System.Drawing.Point(61, 61);
            this.memoPrayingTitle.Name = "memoPrayingTitle";
            this.memoPrayingTitle.Size = new System.Drawing.Size(576, 94);
            this.memoPrayingTitle.TabIndex = 5;
            this.memoPrayingTitle.Text = "";
            this.memoPrayingTitle.Enter += new System.EventHandler(this.memoPrayingTitle_Enter);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(25, 90);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 4;
            this.dimodeLabel6.Text = "내용";
            // 
            // DvHistoryPray
            // 
            this.DvHistoryPray.AllowUserToAddRows = false;
            this.DvHistoryPray.AllowUserToDeleteRows = false;
            this.DvHistoryPray.AllowUserToResizeRows = false;
            this.DvHistoryPray.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryPray.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryPray.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryPray.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryPray.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryPray.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryPray.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryPray.Location = new System.Drawing.Point(11, 105);
            this.DvHistoryPray.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryPray.MultiSelect = false;
            this.DvHistoryPray.Name = "DvHistoryPray";
            this.DvHistoryPray.ReadOnly = true;
            this.DvHistoryPray.RowHeadersVisible = false;
            this.DvHistoryPray.RowTemplate.Height = 23;
            this.DvHistoryPray.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryPray.Size = new System.Drawing.Size(946, 333);
            this.DvHistoryPray.StandardTab = true;
            this.DvHistoryPray.TabIndex = 0;
            this.DvHistoryPray.TabStop = false;
            this.DvHistoryPray.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryPray_CellClick);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(574, 7);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtTARGETNAME
            // 
            this.txtTARGETNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtTARGETNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTARGETNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTARGETNAME.Location = new System.Drawing.Point(135, 36);
            this.txtTARGETNAME.MaxLength = 20;
            this.txtTARGETNAME.Name = "txtTARGETNAME";
            this.txtTARGETNAME.Size = new System.Drawing.Size(87, 21);
            this.txtTARGETNAME.TabIndex = 5;
            this.txtTARGETNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtTARGETNAME.TextChanged += new System.EventHandler(this.txtTARGETNAME_TextChanged);
            this.txtTARGETNAME.MouseLeave += new System.EventHandler(this.txtTARGETNAME_MouseLeave);
            this.txtTARGETNAME.Leave += new System.EventHandler(this.txtTARGETNAME_Leave);
            // 
            // txtTARGETID
            // 
            this.txtTARGETID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTARGETID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTARGETID.Enabled = false;
            this.txtTARGETID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTARGETID.Location = new System.Drawing.Point(77, 36);
            this.txtTARGETID.Name = "txtTARGETID";
            this.txtTARGETID.ReadOnly = true;
            this.txtTARGETID.Size = new System.Drawing.Size(56, 21);
            this.txtTARGETID.TabIndex = 4;
            this.txtTARGETID.TabStop = false;
            this.txtTARGETID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NONE;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(9, 40);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel7.TabIndex = 265;
            this.dimodeLabel7.Text = "대상자교번";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(77, 10);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(94, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.TabStop = false;
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(27, 14);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel9.TabIndex = 270;
            this.dimodeLabel9.Text = "기록일";
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Follow;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(655, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(177, 10);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(72, 20);
            this.cboMonth.TabIndex = 1;
            this.cboMonth.TabStop = false;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // timeMeetingDayStart
            // 
            this.timeMeetingDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMeetingDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMeetingDayStart.Location = new System.Drawing.Point(256, 9);
            this.timeMeetingDayStart.Name = "timeMeetingDayStart";
            this.timeMeetingDayStart.Size = new System.Drawing.Size(88, 21);
            this.timeMeetingDayStart.TabIndex = 2;
            this.timeMeetingDayStart.TabStop = false;
            this.timeMeetingDayStart.Value = "2007-12-03";
            // 
            // timeMeetingDayEnd
            // 
            this.timeMeetingDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMeetingDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMeetingDayEnd.Location = new System.Drawing.Point(358, 9);
            this.timeMeetingDayEnd.Name = "timeMeetingDayEnd";
            this.timeMeetingDayEnd.Size = new System.Drawing.Size(88, 21);
            this.timeMeetingDayEnd.TabIndex = 3;
            this.timeMeetingDayEnd.TabStop = false;
            this.timeMeetingDayEnd.Value = "2007-12-03";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(344, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 271;
            this.dimodeLabel17.Text = "~";
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Exit;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(817, 7);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(736, 7);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnNone;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 8;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeMeetingDayEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeMeetingDayStart);
            this.dimodeGroupBox2.Controls.Add(this.cboMonth);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox2.Controls.Add(this.cboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtTARGETID);
            this.dimodeGroupBox2.Controls.Add(this.txtTARGETNAME);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(948, 92);
            this.dimodeGroupBox2.TabIndex = 29;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(671, 36);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(94, 20);
            this.cboOrder2.TabIndex = 11;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(574, 36);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(94, 20);
            this.cboOrder1.TabIndex = 10;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(515, 39);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 276;
            this.dimodeLabel14.Text = "정렬순서";
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 618);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(971, 22);
            this.dimodeStatusStrip1.TabIndex = 264;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // 시상검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(971, 640);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "시상검색";
            this.Text = "시상 내역을 입력합니다. ";
            this.Load += new System.EventHandler(this.기도환자_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기도환자_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryPray)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 디자이너 생성 코드
    }
}
