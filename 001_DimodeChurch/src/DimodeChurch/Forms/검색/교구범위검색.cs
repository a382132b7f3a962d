/*
 * Runs a member search over a range of district codes, choosing each end from one of two parallel
 * chains of cascading combos. Choosing a level fills the level below it through
 * DefineLists.FillGroup1Type2, filtered by the texts of the levels above. The search handler takes
 * the deepest selected code on each side and stores the range as a numeric pair in whereCond. It
 * then adds the target and sort choices, writes two history entries and passes the conditions to
 * the 검색결과 docking form of the owner MDI form. Load must run before any search, because it reads
 * the year from Owner and sets _mdiForm; the condition lists are fields that are emptied after
 * each completed search.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// Search dialog that selects members whose district code falls between a start and an end
    /// district. The user picks each end from cascading district combos and can choose heads of
    /// household only, plus up to two sort keys.
    /// </summary>
    public class 교구범위검색 : DimodeBaseSDI
    {
        /// <summary>
        /// End-side chain: each *To combo pairs with the start-side combo of the same level and is
        /// refilled only by the end-side handlers.
        /// </summary>
        private DimodeComboBox cboRange2To;
        private DimodeComboBox cboRange1To;
        private DimodeComboBox cboRangeTo;
        private DimodeComboBox cboRange2;
        private DimodeComboBox cboRange1;
        /// <summary>
        /// Start-side chain, from the top level (cboRange) down to the fourth level (cboRange3); a
        /// level's list is filled only when the level above it gets a selection.
        /// </summary>
        private DimodeComboBox cboRange;
        private DimodeLabel lblRangeName;
        private DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// radioType2 is checked in the designer, so the whole-family search is the default;
        /// radioType1 limits results to heads of household.
        /// </summary>
        private DimodeRadioButton radioType2;
        private DimodeRadioButton radioType1;
        private DimodeLabel dimodeLabel26;
        private DimodeComboBox cboOrder2;
        private DimodeComboBox cboOrder1;
        private DimodeLabel dimodeLabel29;
        private DimodeComboBox cboRange3To;
        private DimodeComboBox cboRange3;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnPreSearch;
        private DimodeFlatButton btnClear;
        /// <summary>
        /// The owner MDI form, set by SetMdiform at the end of Load; the search uses it to show the
        /// results form and to pass _lastQry.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Year text taken from the owner's year combo in FillComboBox; every list fill in both
        /// chains passes it.
        /// </summary>
        private string _mdiformYear = string.Empty;

        /// <summary>
        /// Each entry is a DictionaryEntry: either a column name with a nested (from, to) pair, or
        /// an empty key with raw condition text.
        /// </summary>
        private ArrayList whereCond = new ArrayList();
        /// <summary>
        /// Column keys in sort priority, first key first.
        /// </summary>
        private ArrayList orderCond = new ArrayList();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer controls must exist before SetPermissions and the depth check touch them,
        /// so InitializeComponent runs first.
        /// </summary>
        public 교구범위검색()
        {
            InitializeComponent();

            // Permissions are looked up by the form's Name.
            SetPermissions(this.Name);

            // 교구경로가 4단계가 아니면 4단계 숨기기
            if (!StDf.RANGEDEPTH.Equals("4"))
            {
                cboRange3.Visible = false;
                cboRange3To.Visible = false;
            }
        }

        #region ButtonEvent
        /// <summary>
        /// Validates both ends, builds whereCond and orderCond, logs the search twice, fills the
        /// results form and then clears the lists; any exception is reported through DisplayError.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // These stay empty unless a combo on their side has a selection; the guards below
                // make sure one of the top three levels does.
                string strRangeCodeFrom = string.Empty;
                string strRangeCodeTo = string.Empty;

                #region 검색조건 추가

                // Only the top three levels are checked here. The fourth-level combo is filled
                // only after a third-level pick.
                if (this.cboRange.SelectedIndex == -1 && this.cboRange1.SelectedIndex == -1 && this.cboRange2.SelectedIndex == -1)
                {
                    // The return leaves whereCond and orderCond untouched, so a failed check adds
                    // no partial conditions.
                    InformationMessage(StDf.TRANGENAME + "를 선택해주세요.");
                    cboRange.Focus();
                    return;
                }

                if (this.cboRangeTo.SelectedIndex == -1 && this.cboRange1To.SelectedIndex == -1 && this.cboRange2To.SelectedIndex == -1)
                {
                    InformationMessage(StDf.TRANGENAME + "를 선택해주세요.");
                    cboRangeTo.Focus();
                    return;
                }

                // Each later check overwrites the earlier one, so the deepest selected level wins.
                // The start and end may come from different depths.
                if (this.cboRange.SelectedIndex > -1)
                {
                    strRangeCodeFrom = this.cboRange.SelectedItemKey.ToString();
                }
                if (this.cboRange1.SelectedIndex > -1)
                {
                    strRangeCodeFrom = this.cboRange1.SelectedItemKey.ToString();
                }
                if (this.cboRange2.SelectedIndex > -1)
                {
                    strRangeCodeFrom = this.cboRange2.SelectedItemKey.ToString();
                }
                if (this.cboRange3.SelectedIndex > -1)
                {
                    strRangeCodeFrom = this.cboRange3.SelectedItemKey.ToString();
                }

                // The same deepest-level-wins rule applies to the end of the range.
                if (this.cboRangeTo.SelectedIndex > -1)
                {
                    strRangeCodeTo = this.cboRangeTo.SelectedItemKey.ToString();
                }
                if (this.cboRange1To.SelectedIndex > -1)
                {
                    strRangeCodeTo = this.cboRange1To.SelectedItemKey.ToString();
                }
                if (this.cboRange2To.SelectedIndex > -1)
                {
                    strRangeCodeTo = this.cboRange2To.SelectedItemKey.ToString();
                }
                if (this.cboRange3To.SelectedIndex > -1)
                {
                    strRangeCodeTo = this.cboRange3To.SelectedItemKey.ToString();
                }

                // The range is stored as a nested (from, to) pair of Int64 values, so codes
                // compare numerically. For example, keys "1020" and "1050" give (1020, 1050). A
                // key that is not numeric throws here, before anything has been added to
                // whereCond.
                whereCond.Add(new DictionaryEntry("RANGE2CODE", new DictionaryEntry(Convert.ToInt64(strRangeCodeFrom), Convert.ToInt64(strRangeCodeTo))));
                // These are always-true terms that add no filtering.
                whereCond.Add(new DictionaryEntry(string.Empty, "3=3"));
                whereCond.Add(new DictionaryEntry(string.Empty, "4=4"));
                whereCond.Add(new DictionaryEntry(string.Empty, "5=5"));
                whereCond.Add(new DictionaryEntry(string.Empty, "6=6"));

                // A head-of-household row is one whose HID equals its own ID.
                if (this.radioType1.Checked)
                    whereCond.Add(new DictionaryEntry(string.Empty, "HID = ID"));

                #region 정렬방식
                // The default sort is used only when neither order box has a selection. It depends
                // on the head-only versus whole-family choice.
                if (this.cboOrder1.SelectedIndex == -1 && this.cboOrder2.SelectedIndex == -1)
                {
                    if (this.radioType1.Checked)
                    {
                        orderCond.Add("RANGE2CODE");
                        orderCond.Add("CORE");
                        orderCond.Add("RELAORD");
                        orderCond.Add("BIRTH");
                    }
                    else
                    {
                        // Sorting by HID after the district code keeps the rows that share a
                        // head's HID next to each other within a district, then orders them by
                        // RVORD, RELAORD and BIRTH.
                        orderCond.Add("RANGE2CODE");
                        orderCond.Add("HID");
                        orderCond.Add("RVORD");
                        orderCond.Add("RELAORD");
                        orderCond.Add("BIRTH");
                    }
                }
                else
                {
                    // Both keys are added as they stand once either box is set.
                    orderCond.Add(this.cboOrder1.SelectedItemKey);
                    orderCond.Add(this.cboOrder2.SelectedItemKey);
                }
                #endregion
                #endregion

                #region 히스토리 기록
                // Both history entries share one server date and time, so they log as the same
                // search.
                string sSvrDate = DimodeDate.GetServerYearMonthDay10();
                // The date and the time come from separate helpers; both are taken once here and
                // reused for each history write.
                string sSvrTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList htParameter = new ArrayList();
                // This is a single placeholder parameter entry shared by both history writes.
                htParameter.Add(new DictionaryEntry("-1", "없음"));

                string strQry = string.Empty;

                // The first history entry records the full SELECT, and the second records a
                // readable description of the same WHERE.
                strQry = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, TblNm.P, whereCond
                                                         , SQLStringBuilder.AndOr.And, orderCond);

                // Records the full statement under this form's Name with the action "검색" and the
                // logged-in user's ID, PID and name.
                IxveNix.Win.DataAccess.WriteHistory(strQry, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                       , htParameter, sSvrDate, sSvrTime);

                // Replace removes every occurrence of "WHERE", so a clause like "WHERE A AND B"
                // becomes " A AND B" after the fixed prefix.
                strQry = "교구 범위를 다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistory(strQry, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME
                                       , htParameter, sSvrDate, sSvrTime);
                #endregion

                // With the state display on, a per-STATE count query is built from the same
                // whereCond, so the counts match the listed members.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // The count query groups the same table by STATE and reuses the search's WHERE
                    // unchanged, so only the grouping differs from the member list.
                    StringBuilder stSpBuilder = new StringBuilder();
                    stSpBuilder.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    stSpBuilder.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    stSpBuilder.AppendLine(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.And));
                    stSpBuilder.AppendLine(" GROUP BY STATE ");

                    // This is reset so that no earlier search's query is passed on below.
                    _mdiForm._lastQry = "";
                    // The results form is looked up by the same key passed to ShowResForm and cast
                    // to 보기.검색결과; a null entry or another type throws and is reported by the catch
                    // below.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereCond, orderCond, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, stSpBuilder.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // With the state display off, FillPerson gets no AndOr argument and the detail
                    // form is filled instead of the state counts.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(whereCond, orderCond);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

                // The condition lists are fields reused across searches. They are emptied here
                // after the results form has been given them.
                whereCond.Clear();
                orderCond.Clear();
            }
            catch (Exception ex)
            {
                // Only the exception message and the form name are shown; the dialog stays open so
                // the user can change the conditions and search again.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets every range and order choice; there is no catch, so an exception here goes to the
        /// caller of the click handler.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Parent handlers return early on -1, so clearing does not refill the child lists.
                this.cboRange.SelectedIndex = -1;
                this.cboRange1.SelectedIndex = -1;
                this.cboRange2.SelectedIndex = -1;
                this.cboRange3.SelectedIndex = -1;

                this.cboRangeTo.SelectedIndex = -1;
                this.cboRange1To.SelectedIndex = -1;
                this.cboRange2To.SelectedIndex = -1;
                this.cboRange3To.SelectedIndex = -1;

                this.cboOrder1.SelectedIndex = -1;
                this.cboOrder2.SelectedIndex = -1;
                // The second order box goes back to its designer state: disabled until a first key
                // is picked.
                this.cboOrder2.Enabled = false;
                // Refilling both order lists brings back any entry that cboOrder1's handler
                // removed from cboOrder2.
                FillOrderComboBox();
            }
            finally
            {
            }
        }

        /// <summary>
        /// btnClose also has DialogResult Cancel in the designer; the handler closes the form
        /// explicitly.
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
        #endregion 

        #region Methods
        /// <summary>
        /// Fills the lists, sets the district label and title, and sets _mdiForm; errors at any
        /// step go to DisplayError, and the steps after it are skipped.
        /// </summary>
        private void 교구범위검색_Load(object sender, EventArgs e)
        {
            try
            {
                // FillComboBox runs before SetMdiform. It reads the year from Owner directly,
                // because _mdiForm is still null at that point.
                FillComboBox();
                FillOrderComboBox();

                // The label and title from StDf.TRANGENAME replace the designer's placeholder
                // texts.
                this.lblRangeName.Text = StDf.TRANGENAME;
                this.Text = StDf.TRANGENAME + "범위검색";

                // _mdiForm stays null until Load has run, and the search depends on it.
                SetMdiform();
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
        /// Fills only level 1 of each chain, with empty parent texts and level 1; lower levels wait
        /// for the cascade handlers.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Owner must be an MDIForm. The year read here is kept for every later cascading
                // refill.
                _mdiformYear = ((MDIForm)this.Owner).cboYear.Text;
                // 1계급
                DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
                // Both chains start from the same call, so the start and the end are chosen from
                // the same top-level districts.
                DefineLists.FillGroup1Type2(ref cboRangeTo, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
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
        /// 정렬관련 컴보박스[인원리스트다를경우이메서드사용할것]
        /// </summary>
        private void FillOrderComboBox()
        {
            try
            {
                // Both order boxes get the same default list, which the index-based removal in
                // cboOrder1_SelectedIndexChanged relies on.
                PTable.FillDefaultOrderLIst(ref this.cboOrder1);
                PTable.FillDefaultOrderLIst(ref this.cboOrder2);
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
        /// MDiform
        /// </summary>
        void SetMdiform()
        {
            try
            {
                // An Owner that is not an MDIForm throws InvalidCastException, which is handled by
                // Load's catch; a null Owner leaves _mdiForm null.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }
        #endregion

        #region 이벤트Method
        /// <summary>
        /// Level 1 of the start chain; it resets all three lower start-side levels and refills
        /// level 2.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the combo must not trigger a refill.
                if (this.cboRange.SelectedIndex == -1) return;
                // The child selection is reset before the refill so that a pick made under a
                // different parent cannot survive.
                this.cboRange1.SelectedIndex = -1;
                this.cboRange2.SelectedIndex = -1;
                this.cboRange3.SelectedIndex = -1;
                // The final argument is the level being filled. Each level is filtered by the
                // texts of the levels above it.
                DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, "", "", "", 2);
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
        /// Level 2 of the start chain; it refills level 3 from the texts of levels 1 and 2.
        /// </summary>
        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange1.SelectedIndex == -1) return;
                this.cboRange2.SelectedIndex = -1;
                // Level 3 is filtered by the first two start-side picks.
                DefineLists.FillGroup1Type2(ref cboRange2, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, "", "", 3);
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
        /// Level 3 of the start chain; cboRange3 has no handler of its own, so the cascade ends
        /// here.
        /// </summary>
        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange2.SelectedIndex == -1) return;
                this.cboRange3.SelectedIndex = -1;
                // This fills the fourth level, which stays hidden unless the district depth is
                // "4".
                DefineLists.FillGroup1Type2(ref cboRange3, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, "", 4);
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
        /// Level 1 of the end chain; it resets the three lower end-side levels and refills level 2
        /// from cboRangeTo's text.
        /// </summary>
        private void cboRangeTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRangeTo.SelectedIndex == -1) return;
                this.cboRange1To.SelectedIndex = -1;
                this.cboRange2To.SelectedIndex = -1;
                this.cboRange3To.SelectedIndex = -1;
                // This is the end-side twin of the start cascade. It uses only the end-side
                // combos.
                DefineLists.FillGroup1Type2(ref cboRange1To, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRangeTo.Text, "", "", "", 2);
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
        /// Level 2 of the end chain; it refills level 3 from the first two end-side texts.
        /// </summary>
        private void cboRange1To_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange1To.SelectedIndex == -1) return;
                this.cboRange2To.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange2To, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRangeTo.Text, this.cboRange1To.Text, "", "", 3);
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
        /// Sets up the second sort key once a first key is chosen; cboOrder2 itself has no handler,
        /// so picking it changes nothing else.
        /// </summary>
        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboOrder1.SelectedIndex == -1) return;
                // The list is refilled first so that an entry removed by an earlier pick comes
                // back.
                PTable.FillDefaultOrderLIst(ref this.cboOrder2);
                // This relies on both order lists being filled identically, so that cboOrder1's
                // index names the same entry in cboOrder2. Removing it stops the same key from
                // being picked twice.
                this.cboOrder2.Items.RemoveAt(this.cboOrder1.SelectedIndex);
                // The second key is disabled until a first key has been chosen.
                this.cboOrder2.Enabled = true;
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
        /// Level 3 of the end chain; it refills the fourth end-side level, which is shown only when
        /// the district depth is "4".
        /// </summary>
        private void cboRange2To_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange2To.SelectedIndex == -1) return;
                this.cboRange3To.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange3To, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRangeTo.Text, this.cboRange1To.Text, this.cboRange2To.Text, "", 4);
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


        #region Designer
        /// <summary>
        /// Disposes the designer container when disposing is true, then releases the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: SelectedIndexChanged is wired on the first three levels of each chain
        /// and on cboOrder1, but not on cboRange3, cboRange3To or cboOrder2. btnPreSearch runs
        /// btnSearch_Click, and the controls sit in dimodeGroupBoxFill1, which is inherited from
        /// the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboRange2To = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1To = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRangeTo = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange3To = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPreSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3To);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2To);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1To);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRangeTo);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(635, 170);
            // 
            // cboRange2To
            // 
            this.cboRange2To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange2To.FormattingEnabled = true;
            this.cboRange2To.Location = new System.Drawing.Point(285, 39);
            this.cboRange2To.Name = "cboRange2To";
            this.cboRange2To.Size = new System.Drawing.Size(104, 20);
            this.cboRange2To.TabIndex = 238;
            this.cboRange2To.SelectedIndexChanged += new System.EventHandler(this.cboRange2To_SelectedIndexChanged);
            // 
            // cboRange1To
            // 
            this.cboRange1To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange1To.FormattingEnabled = true;
            this.cboRange1To.Location = new System.Drawing.Point(173, 39);
            this.cboRange1To.Name = "cboRange1To";
            this.cboRange1To.Size = new System.Drawing.Size(104, 20);
            this.cboRange1To.TabIndex = 237;
            this.cboRange1To.SelectedIndexChanged += new System.EventHandler(this.cboRange1To_SelectedIndexChanged);
            // 
            // cboRangeTo
            // 
            this.cboRangeTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRangeTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRangeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRangeTo.FormattingEnabled = true;
            this.cboRangeTo.Location = new System.Drawing.Point(61, 39);
            this.cboRangeTo.Name = "cboRangeTo";
            this.cboRangeTo.Size = new System.Drawing.Size(104, 20);
            this.cboRangeTo.TabIndex = 236;
            this.cboRangeTo.SelectedIndexChanged += new System.EventHandler(this.cboRangeTo_SelectedIndexChanged);
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(285, 11);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(104, 20);
            this.cboRange2.TabIndex = 235;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(173, 11);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(104, 20);
            this.cboRange1.TabIndex = 234;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(61, 11);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(104, 20);
            this.cboRange.TabIndex = 233;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(6, 15);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 231;
            this.lblRangeName.Text = "3단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioType2);
            this.dimodeGroupBox2.Controls.Add(this.radioType1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(61, 63);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(130, 100);
            this.dimodeGroupBox2.TabIndex = 239;
            // 
            // radioType2
            // 
            this.radioType2.AutoSize = true;
            this.radioType2.BackColor = System.Drawing.Color.Transparent;
            this.radioType2.Checked = true;
            this.radioType2.Location = new System.Drawing.Point(16, 60);
            this.radioType2.Name = "radioType2";
            this.radioType2.Size = new System.Drawing.Size(71, 16);
            this.radioType2.TabIndex = 15;
            this.radioType2.TabStop = true;
            this.radioType2.Text = "가족전체";
            this.radioType2.UseVisualStyleBackColor = true;
            // 
            // radioType1
            // 
            this.radioType1.AutoSize = true;
            this.radioType1.BackColor = System.Drawing.Color.Transparent;
            this.radioType1.Location = new System.Drawing.Point(16, 34);
            this.radioType1.Name = "radioType1";
            this.radioType1.Size = new System.Drawing.Size(95, 16);
            this.radioType1.TabIndex = 14;
            this.radioType1.Text = "신앙세대주만";
            this.radioType1.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(43, 42);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel26.TabIndex = 240;
            this.dimodeLabel26.Text = "~";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.Enabled = false;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(199, 120);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 247;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(199, 93);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 246;
            this.cboOrder1.SelectedIndexChanged += new System.EventHandler(this.cboOrder1_SelectedIndexChanged);
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(197, 74);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 248;
            this.dimodeLabel29.Text = "정렬순서";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(396, 10);
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(104, 20);
            this.cboRange3.TabIndex = 249;
            // 
            // cboRange3To
            // 
            this.cboRange3To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange3To.FormattingEnabled = true;
            this.cboRange3To.Location = new System.Drawing.Point(396, 39);
            this.cboRange3To.Name = "cboRange3To";
            this.cboRange3To.Size = new System.Drawing.Size(104, 20);
            this.cboRange3To.TabIndex = 250;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.TransparentBtn;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(522, 88);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.AskConfirmEdit;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 253;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreSearch
            // 
            this.btnPreSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SearchBtn;
            this.btnPreSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreSearch.ForeColor = System.Drawing.Color.White;
            this.btnPreSearch.Location = new System.Drawing.Point(522, 35);
            this.btnPreSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.AskConfirmEdit;
            this.btnPreSearch.Name = "btnPreSearch";
            this.btnPreSearch.Size = new System.Drawing.Size(75, 23);
            this.btnPreSearch.TabIndex = 252;
            this.btnPreSearch.Text = "검색";
            this.btnPreSearch.UseVisualStyleBackColor = false;
            this.btnPreSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NormalBtn;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(522, 10);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.AskConfirmEdit;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 251;
            this.btnClear.Text = "조건지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // 교구범위검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 170);
            this.Name = "교구범위검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교구범위검색";
            this.Load += new System.EventHandler(this.교구범위검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
