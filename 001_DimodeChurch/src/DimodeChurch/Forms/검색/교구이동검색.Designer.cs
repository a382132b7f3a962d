using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
namespace DimodeChurch.Forms.검색
{
    public class 교구이동검색 : DimodeBaseSDI
    {

        /* Custom*/

        #region 멤버 변수
        MDIForm _mdiForm = null;

        private DimodeTextBox txtTotal;
        private DimodeLabel dimodeLabel13;
        private DimodeDataGridView DvHistoryArea;
        private DimodeComboBox cboOrder2;
        private DimodeComboBox cboOrder1;
        private DimodeCheckBox chkOnlyRangeChange;
        private DimodeComboBox cboOrder;
        private DimodeLabel dimodeLabel9;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeComboBox comboOldRange3;
        private DimodeComboBox cboRange3;
        private DimodeComboBox comboOldRange2;
        private DimodeComboBox cboRange2;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeLabel lblOldRangeName;
        private DimodeLabel lblRangeName;
        private DimodeMonthPicker monthRange2ConvDay;
        private DimodeComboBox cboRange1;
        private DimodeComboBox cboRange;
        private DimodeComboBox cboState1;
        private DimodeLabel dimodeLabel12;
        private DimodeComboBox cboState;
        private DimodeLabel dimodeLabel11;
        private DimodeComboBox comboOldRange1;
        private DimodeComboBox comboOldRange;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnPreSearch;
        private DimodeFlatButton btnClear;

        private DimodeFlatButton btnSearch;
        #endregion


        #region 생성자
        public 교구이동검색()
        {
            InitializeComponent();
            /*  Custom */
            SetPermissions(this.Name);

            if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                this.cboRange3.Visible = false;
                this.comboOldRange3.Visible = false;
            }
        }
        #endregion
        private void FillOrder(ref DimodeComboBox Combo, params string[] ExceptValueList)
        {
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME));
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME));
                }
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("STATE", "등록구분"));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("STATE1", "교인구분"));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("RANGE2CONV", "변경일"));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("OLD_RANGE", "이전교구"));
                Combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("OLD_RANGE1", "이전구역"));

                for (int i = 0; i < ExceptValueList.Length; i++)
                {
                    if (Combo.Items.Contains(ExceptValueList[i])) Combo.Items.Remove(ExceptValueList[i]);
                }
            }
            finally
            {
            }
        }
        #region 이벤트

        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder.SelectedIndex == -1) return;

                this.FillOrder(ref cboOrder1, new string[] { this.cboOrder.SelectedItemValue });
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder1.SelectedIndex == -1) return;

                this.FillOrder(ref cboOrder2, new string[] { this.cboOrder.SelectedItemValue, this.cboOrder1.SelectedItemValue });
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void FillComboBox()
        {
            try
            {


                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);

                /*전 회계년도 전까지 불러오게 한다.*/
                int nBeforeYear = Convert.ToInt32(monthRange2ConvDay.comboYearSelectedItem.ToString()) - 1;
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboOldRange, nBeforeYear.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);

                IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref cboState);
                FillOrder(ref cboOrder);

            }
            finally
            {
            }
        }

        private void 교구이동검색_Load(object sender, EventArgs e)
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
                this.monthRange2ConvDay.comboYearSelectedItem = DateTime.Now.Year;
                this.monthRange2ConvDay.comboMonthSelectedItem = DateTime.Now.Month;
                this.FillComboBox();

                this.DvHistoryArea.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                this.lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGENAME;
                this.lblOldRangeName.Text = "이전" + IxveNix.Win.Constants.StDf.TRANGENAME;
                this.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "이동검색";
                this.chkOnlyRangeChange.Text = IxveNix.Win.Constants.StDf.TRANGENAME + this.chkOnlyRangeChange.Text;
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange.SelectedIndex == -1) return;

                this.cboRange1.SelectedIndex = -1;
                this.cboRange2.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange1, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.cboRange.Text, "", "", "", 2);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void comboOldRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboOldRange.SelectedIndex == -1) return;

                this.comboOldRange1.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboOldRange1, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.comboOldRange.Text, "", "", "", 2);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboState.SelectedIndex == -1) return;

                this.cboState1.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.DefineLists.FillState1List(ref cboState1, this.cboState.SelectedItem.ToString());
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboRange.SelectedIndex == -1)
                {
                    this.InformationMessage(IxveNix.Win.Constants.StDf.TRANGENAME + " 를 선택해주세요.");
                    return;
                }
                ArrayList fields = new ArrayList();
                fields.AddRange(new object[] { "ID", "CGNAME1", "CGNAME2", "CGNAME3", "CGNAME4", "MOVEDDAY",
                                               "OLD_RANGE", "OLD_RANGE1", "OLD_RANGE2", "OLD_RANGE3"});
                ArrayList htExcept = new ArrayList();
                if (!txtID.Text.Equals("")) htExcept.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                htExcept.Add(new DictionaryEntry("CGNAME1", this.cboRange.Text));
                htExcept.Add(new DictionaryEntry("CGNAME2", this.cboRange1.Text));
                htExcept.Add(new DictionaryEntry("CGNAME3", this.cboRange2.Text));
                htExcept.Add(new DictionaryEntry("CGNAME4", this.cboRange3.Text));
                htExcept.Add(new DictionaryEntry("OLD_RANGE", this.comboOldRange.Text));
                htExcept.Add(new DictionaryEntry("OLD_RANGE1", this.comboOldRange1.Text));
                htExcept.Add(new DictionaryEntry("OLD_RANGE2", this.comboOldRange2.Text));
                htExcept.Add(new DictionaryEntry("OLD_RANGE3", this.comboOldRange3.Text));

                htExcept.Add(new DictionaryEntry("MOVEDDAY", new DictionaryEntry(monthRange2ConvDay.timeStartValue, monthRange2ConvDay.timeEndValue)));
                htExcept.Add(new DictionaryEntry("PRGGBN", "1"));
                if (this.chkOnlyRangeChange.Checked)
                    htExcept.Add(new DictionaryEntry("CGNAME1", "!OLD_RANGE"));
                string strJLeft = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(fields, IxveNix.Win.Constants.TblNm.G, htExcept);


                fields.Clear();
                htExcept.Clear();
                fields.AddRange(new object[] { "ID", "NAME", "STATE", "STATE1" });
                string strJRight = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(fields, IxveNix.Win.Constants.TblNm.PTABLE, (ArrayList)null);

                fields.Clear();
                fields.AddRange(new object[] { "LF.ID", "RT.NAME", "CGNAME1", "CGNAME2", "CGNAME3", "CGNAME4", "STATE", "STATE1", "MOVEDDAY",
                                               "OLD_RANGE", "OLD_RANGE1", "OLD_RANGE2", "OLD_RANGE3"});
                htExcept.Clear();
                htExcept.Add(new DictionaryEntry("STATE", this.cboState.Text));
                htExcept.Add(new DictionaryEntry("STATE1", this.cboState1.Text));
                ArrayList OrderList2 = new ArrayList();
                OrderList2.AddRange(new object[] { this.cboOrder.SelectedItemKey, this.cboOrder1.SelectedItemKey, this.cboOrder2.SelectedItemKey });
                string FullQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetLeftOuterJoinClause(strJLeft, strJRight, "ID", fields, htExcept, OrderList2);



                DataSet ds = DataAccess.GetDataSet(FullQry, this.Name, "검색");
                if (ds.Tables.Count == 0)
                {
                    return;
                }

                this.DvHistoryArea.SuspendLayout();
                this.DvHistoryArea.DataSource = ds.Tables[0];
                this.DvHistoryArea.ColumnsLabelText(new string[] { "교번", "이름", IxveNix.Win.Constants.StDf.TRANGENAME,
                                                                            IxveNix.Win.Constants.StDf.TRANGE1NAME,
                                                                            IxveNix.Win.Constants.StDf.TRANGE2NAME,
                                                                            IxveNix.Win.Constants.StDf.TRANGE3NAME,
                                                                            "등록구분", "교인구분", "변경일",
                                                                               "이전"+ IxveNix.Win.Constants.StDf.TRANGENAME,
                                                                               "이전"+IxveNix.Win.Constants.StDf.TRANGE1NAME,
                                                                               "이전"+IxveNix.Win.Constants.StDf.TRANGE2NAME,
                                                                               "이전"+IxveNix.Win.Constants.StDf.TRANGE3NAME });
                this.DvHistoryArea.ColumnsSize(new int[] { 50, 100,
                                                                100, 100,
                                                                100, 100,
                                                                100, 100, 100,
                                                                100, 100,
                                                                100 });
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.DvHistoryArea.ColumnsInvisible(new string[] { "STATE", "STATE1" });
                }
                else
                {
                    this.DvHistoryArea.ColumnsInvisible(new string[] { "STATE", "STATE1", "CGNAME4", "OLD_RANGE3" });
                }

                this.DvHistoryArea.ResumeLayout();
                this.txtTotal.Text = this.DvHistoryArea.Rows.Count.ToString();
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }     
        private void pidSearchPerson_Leave(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtName.Text = string.Empty;
                this.txtID.Text = string.Empty;

                this.cboRange.SelectedIndex = -1;
                this.cboRange1.SelectedIndex = -1;
                this.cboRange2.SelectedIndex = -1;
                this.cboRange3.SelectedIndex = -1;
                this.comboOldRange.SelectedIndex = -1;
                this.comboOldRange1.SelectedIndex = -1;
                this.comboOldRange2.SelectedIndex = -1;
                this.comboOldRange3.SelectedIndex = -1;
                this.cboState.SelectedIndex = -1;
                this.cboState1.SelectedIndex = -1;

                this.cboOrder.SelectedIndex = -1;
                this.cboOrder1.SelectedIndex = -1;
                this.cboOrder2.SelectedIndex = -1;
            }
            finally { }
        }

        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 ps = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry findPid = ps.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");

                if (findPid.Key == null || findPid.Value == null) return;
                txtID.Text = findPid.Key.ToString();
                txtName.Text = findPid.Value.ToString();
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = "";
                }
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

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

        private void btnSearchRes_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvHistoryArea.Rows.Count == 0)
                {
                    this.InformationMessage("검색된 분이 없습니다.");
                    return;
                }

                ArrayList htExcept = new ArrayList();

                foreach (DataGridViewRow row in this.DvHistoryArea.Rows)
                {
                    htExcept.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                }

                ArrayList orderby = new ArrayList();

                orderby.Add("NAME");

                string strSQL = string.Empty;

                strSQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(
                    IxveNix.Win.DimodeUtils.PTable.BasicSelectItems,
                    "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]",
                    htExcept,
                    IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR);

                strSQL += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderby);

                string strNowDay = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string strNowTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList htContent = new ArrayList();
                htContent.Add(new DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(strSQL, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htContent,
                    strNowDay, strNowTime);

                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alCondition = new ArrayList();
                    alCondition.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", htExcept).Replace("WHERE", "")));
                    alCondition.Add(new DictionaryEntry("", "3=3"));
                    alCondition.Add(new DictionaryEntry("", "4=4"));
                    alCondition.Add(new DictionaryEntry("", "5=5"));
                    alCondition.Add(new DictionaryEntry("", "6=6"));
                    System.Text.StringBuilder sqlStatusCount = new System.Text.StringBuilder();
                    sqlStatusCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sqlStatusCount.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sqlStatusCount.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                    sqlStatusCount.AppendLine(" GROUP BY STATE ");
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alCondition, orderby, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sqlStatusCount.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htExcept, orderby, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }

            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange1.SelectedIndex == -1) return;

                this.cboRange2.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange2, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, "", "", 3);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange2.SelectedIndex == -1) return;

                this.cboRange3.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange3, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, "", 4);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void comboOldRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboOldRange1.SelectedIndex == -1) return;

                this.comboOldRange2.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboOldRange2, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.comboOldRange.Text, this.comboOldRange1.Text, "", "", 3);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void comboOldRange2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboOldRange2.SelectedIndex == -1) return;

                this.comboOldRange3.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboOldRange3, monthRange2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.comboOldRange.Text, this.comboOldRange1.Text, this.comboOldRange2.Text, "", 4);
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }
        #endregion



        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryArea = new IxveNix.Win.Controls.DimodeDataGridView();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkOnlyRangeChange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboOldRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOldRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblOldRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.monthRange2ConvDay = new IxveNix.Win.Controls.DimodeMonthPicker();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOldRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOldRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPreSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryArea)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryArea);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkOnlyRangeChange);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(853, 656);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(372, 628);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 69;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NoneAndSelectALL;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(328, 632);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel13.TabIndex = 68;
            this.dimodeLabel13.Text = "검색수";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // DvHistoryArea
            // 
            this.DvHistoryArea.AllowUserToAddRows = false;
            this.DvHistoryArea.AllowUserToDeleteRows = false;
            this.DvHistoryArea.AllowUserToResizeRows = false;
            this.DvHistoryArea.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryArea.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryArea.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryArea.Location = new System.Drawing.Point(8, 227);
            this.DvHistoryArea.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryArea.MultiSelect = false;
            this.DvHistoryArea.Name = "DvHistoryArea";
            this.DvHistoryArea.ReadOnly = true;
            this.DvHistoryArea.RowHeadersVisible = false;
            this.DvHistoryArea.RowTemplate.Height = 23;
            this.DvHistoryArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryArea.Size = new System.Drawing.Size(837, 396);
            this.DvHistoryArea.StandardTab = true;
            this.DvHistoryArea.TabIndex = 4;
            this.DvHistoryArea.TabStop = false;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(671, 202);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 3;
            this.cboOrder2.TabStop = false;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(575, 202);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 2;
            this.cboOrder1.TabStop = false;
            this.cboOrder1.SelectedIndexChanged += new System.EventHandler(this.cboOrder1_SelectedIndexChanged);
            // 
            // chkOnlyRangeChange
            // 
            this.chkOnlyRangeChange.AutoSize = true;
            this.chkOnlyRangeChange.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyRangeChange.CheckedByStar = "";
            this.chkOnlyRangeChange.CheckedByYN = "N";
            this.chkOnlyRangeChange.Location = new System.Drawing.Point(64, 206);
            this.chkOnlyRangeChange.Name = "chkOnlyRangeChange";
            this.chkOnlyRangeChange.Size = new System.Drawing.Size(84, 16);
            this.chkOnlyRangeChange.TabIndex = 0;
            this.chkOnlyRangeChange.TabStop = false;
            this.chkOnlyRangeChange.Text = "변경내용만";
            this.chkOnlyRangeChange.UseVisualStyleBackColor = true;
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new System.Drawing.Point(483, 202);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new System.Drawing.Size(88, 20);
            this.cboOrder.TabIndex = 1;
            this.cboOrder.TabStop = false;
            this.cboOrder.SelectedIndexChanged += new System.EventHandler(this.cboOrder_SelectedIndexChanged);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(419, 206);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 53;
            this.dimodeLabel9.Text = "정렬순서";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.comboOldRange3);
            this.dimodeGroupBox1.Controls.Add(this.cboRange3);
            this.dimodeGroupBox1.Controls.Add(this.comboOldRange2);
            this.dimodeGroupBox1.Controls.Add(this.cboRange2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.lblOldRangeName);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.monthRange2ConvDay);
            this.dimodeGroupBox1.Controls.Add(this.cboRange1);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.cboState1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox1.Controls.Add(this.cboState);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.comboOldRange1);
            this.dimodeGroupBox1.Controls.Add(this.comboOldRange);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(9, 7);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(699, 189);
            this.dimodeGroupBox1.TabIndex = 233;
            // 
            // comboOldRange3
            // 
            this.comboOldRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOldRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOldRange3.FormattingEnabled = true;
            this.comboOldRange3.Location = new System.Drawing.Point(554, 78);
            this.comboOldRange3.Name = "comboOldRange3";
            this.comboOldRange3.Size = new System.Drawing.Size(92, 20);
            this.comboOldRange3.TabIndex = 7;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(101, 78);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(103, 20);
            this.cboRange3.TabIndex = 3;
            // 
            // comboOldRange2
            // 
            this.comboOldRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOldRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOldRange2.FormattingEnabled = true;
            this.comboOldRange2.Location = new System.Drawing.Point(554, 54);
            this.comboOldRange2.Name = "comboOldRange2";
            this.comboOldRange2.Size = new System.Drawing.Size(92, 20);
            this.comboOldRange2.TabIndex = 6;
            this.comboOldRange2.SelectedValueChanged += new System.EventHandler(this.comboOldRange2_SelectedValueChanged);
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(101, 54);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(103, 20);
            this.cboRange2.TabIndex = 2;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(68, 161);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 248;
            this.dimodeLabel1.Text = "이름";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(101, 157);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 11;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(158, 157);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 12;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NoneAndSelectALL;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // lblOldRangeName
            // 
            this.lblOldRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblOldRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblOldRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblOldRangeName.Location = new System.Drawing.Point(472, 10);
            this.lblOldRangeName.Name = "lblOldRangeName";
            this.lblOldRangeName.Size = new System.Drawing.Size(80, 12);
            this.lblOldRangeName.TabIndex = 244;
            this.lblOldRangeName.Text = "이전1단계명칭";
            this.lblOldRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOldRangeName.UseCustomBorder = false;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(37, 10);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(60, 12);
            this.lblRangeName.TabIndex = 243;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // monthRange2ConvDay
            // 
            this.monthRange2ConvDay.comboMonthSelectedItem = 7;
            this.monthRange2ConvDay.comboYearSelectedItem = 2018;
            this.monthRange2ConvDay.Location = new System.Drawing.Point(41, 104);
            this.monthRange2ConvDay.MonthLabelText = "단기";
            this.monthRange2ConvDay.Name = "monthRange2ConvDay";
            this.monthRange2ConvDay.RangeLabelText = "회계년도";
            this.monthRange2ConvDay.Size = new System.Drawing.Size(296, 47);
            this.monthRange2ConvDay.TabIndex = 10;
            this.monthRange2ConvDay.timeEndValue = "2018-07-31";
            this.monthRange2ConvDay.timeStartValue = "2018-07-01";
            this.monthRange2ConvDay.YearLabelText = "해당년도";
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(101, 30);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(103, 20);
            this.cboRange1.TabIndex = 1;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(101, 6);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(104, 20);
            this.cboRange.TabIndex = 0;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(554, 127);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(92, 20);
            this.cboState1.TabIndex = 9;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(496, 132);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel12.TabIndex = 237;
            this.dimodeLabel12.Text = "교인구분2";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(554, 104);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(92, 20);
            this.cboState.TabIndex = 8;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(495, 107);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel11.TabIndex = 235;
            this.dimodeLabel11.Text = "교인구분1";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // comboOldRange1
            // 
            this.comboOldRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOldRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOldRange1.FormattingEnabled = true;
            this.comboOldRange1.Location = new System.Drawing.Point(554, 30);
            this.comboOldRange1.Name = "comboOldRange1";
            this.comboOldRange1.Size = new System.Drawing.Size(92, 20);
            this.comboOldRange1.TabIndex = 5;
            this.comboOldRange1.SelectedIndexChanged += new System.EventHandler(this.comboOldRange1_SelectedIndexChanged);
            // 
            // comboOldRange
            // 
            this.comboOldRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOldRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOldRange.FormattingEnabled = true;
            this.comboOldRange.Location = new System.Drawing.Point(554, 6);
            this.comboOldRange.Name = "comboOldRange";
            this.comboOldRange.Size = new System.Drawing.Size(92, 20);
            this.comboOldRange.TabIndex = 4;
            this.comboOldRange.SelectedIndexChanged += new System.EventHandler(this.comboOldRange_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DDIS;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(714, 85);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NoMessageBox;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 237;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreSearch
            // 
            this.btnPreSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DIRE;
            this.btnPreSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreSearch.ForeColor = System.Drawing.Color.White;
            this.btnPreSearch.Location = new System.Drawing.Point(714, 32);
            this.btnPreSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NoMessageBox;
            this.btnPreSearch.Name = "btnPreSearch";
            this.btnPreSearch.Size = new System.Drawing.Size(75, 23);
            this.btnPreSearch.TabIndex = 235;
            this.btnPreSearch.Text = "검색";
            this.btnPreSearch.UseVisualStyleBackColor = false;
            this.btnPreSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ADD;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(714, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NoMessageBox;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 234;
            this.btnClear.Text = "조건지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DIRE;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(714, 58);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NoMessageBox;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 238;
            this.btnSearch.Text = "검색결과로";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearchRes_Click);
            // 
            // 교구이동검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(853, 656);
            this.Name = "교구이동검색";
            this.Text = "교구이동 검색";
            this.Load += new System.EventHandler(this.교구이동검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryArea)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        System.ComponentModel.IContainer components = null;
    }
}
