/*
 * Lets a user search memo rows of the CELLSPECIAL table and add, change or delete them on one form
 * whose input fields act both as search filters and as edit fields. Load puts the server's current
 * date and the logged-in user into the fields, so those become filters for the first search. A
 * search builds SQL from the non-empty filters and the three sort combos and binds the result to
 * the grid; clicking a row copies it back into the fields. The write buttons build statements from
 * those fields, run them through DataAccess and then search again. Names typed into the two name
 * boxes are resolved to numeric IDs when focus leaves them.
 */
using IxveNix.Win;
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.공통;
using IxveNix.Win.Structs;
using System.Data;

namespace DimodeChurch.Forms.검색
{
    public partial class 메모검색 : DimodeBaseSDI
    {
        /// <summary>
        /// GetPermCode is called here, before the Load handler runs SetPermcode, which reads
        /// _permcode.
        /// </summary>
        public 메모검색()
        {
            try
            {
                InitializeComponent();
                GetPermCode();
            }
            finally
            {

            }
        }

        private void 메모검색_Load(object sender, EventArgs e)
        {
            try
            {
                SetPermcode();
                // Because the date box starts with the server date and txtPastorid with the user's
                // PID, FillHistoryMemoInfo adds both as conditions until they are cleared, so the
                // first search is narrowed to this recorder and this day.
                timeMEETINGDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                this.txtPastor.Text = Constants.Login.USERNAME;
                this.txtPastorid.Text = Constants.Login.USERPID;
                AddContextMenu(this.memoSpecial);
                InitOrderbyCond();
                this.BringToFront();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Hides the three write buttons first so they appear only when granted: an admin gets all
        /// three, and anyone else gets Modify, New or Delete when the character at zero-based
        /// position 74, 75 or 76 of _permcode is "1". The length guard keeps Substring from
        /// throwing; a string of 127 characters or fewer leaves all three hidden.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                this.btnNew.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;
                if (Constants.Login.IS_ADMIN == true)
                {
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                }
                else
                {
                    if (_permcode.Length > 127)
                    {
                        if (_permcode.Substring(74, 1).Equals("1"))
                            this.btnModify.Visible = true;
                        if (_permcode.Substring(75, 1).Equals("1"))
                            this.btnNew.Visible = true;
                        if (_permcode.Substring(76, 1).Equals("1"))
                            this.btnDelete.Visible = true;
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 정렬순서 초기화.
        /// </summary>
        private void InitOrderbyCond()
        {
            // Key holds the column names used for ordering and Val the captions shown in the
            // combos; entry i pairs Key[i] with Val[i], so both arrays must keep the same length
            // and order.
            string[] Key = { "ID", "NAME", "MeetingDay", "Special", "Pastor", "PastorID" };
            string[] Val = { "교번", "교인이름", "기록일", "메모내용", "기록자이름", "기록자ID" };

            for (int i = 0; i < Key.Length; i++)
            {
                cboOrder1.Items.Add(new DictionaryEntryPair(Key[i], Val[i]));
                cboOrder2.Items.Add(new DictionaryEntryPair(Key[i], Val[i]));
                cboOrder3.Items.Add(new DictionaryEntryPair(Key[i], Val[i]));
            }
            // The default sort is on the keys ID, NAME and Special (indexes 0, 1 and 3);
            // btnClear_Click sets the same three indexes, so both places must change together.
            cboOrder1.SelectedIndex = 0;
            cboOrder2.SelectedIndex = 1;
            cboOrder3.SelectedIndex = 3;
        }

        #region 화면 조회

        /// <summary>
        /// 메모검색 정보 Display.
        /// </summary>
        private void FillHistoryMemoInfo()
        {
            try
            {
                // Only non-empty fields become conditions, so clearing a box drops that filter
                // instead of matching an empty value; the name boxes clear their ID boxes when
                // emptied, which is what removes the ID filters.
                ArrayList ar1 = new ArrayList();
                if (txtID.Text != string.Empty)
                    ar1.Add(new DictionaryEntry("ID", txtID.Text));
                if (timeMEETINGDAY.timeDateValue != string.Empty)
                    ar1.Add(new DictionaryEntry("MeetingDay", timeMEETINGDAY.timeDateValue));
                if (txtPastorid.Text != string.Empty)
                    ar1.Add(new DictionaryEntry("PastorID", txtPastorid.Text));

                // Each combo adds its key followed by ASC, and the list goes to GetOrder in combo
                // order; the same key picked in two combos is passed along as is.
                ArrayList ar2 = new ArrayList();
                ar2.Add(cboOrder1.SelectedItemKey + " ASC");
                ar2.Add(cboOrder2.SelectedItemKey + " ASC");
                ar2.Add(cboOrder3.SelectedItemKey + " ASC");

                // 대량인원 조회시 메모 데이터가 커서 시간 단축을 위해 수정.
                string sql = @"SELECT * FROM
                                 (
	                                SELECT  [ID], [NAME], [MeetingDay]  ,  substring([Special],0,4000) 'Special',  [Pastor]  ,  [PastorID]  ,  [U]  
	                                FROM CELLSPECIAL 
                                    {0}
                                ) A 
                                {1} 
                                {2}";


                // {0} takes what GetWhere builds from ar1 and sits inside the inner query on
                // CELLSPECIAL, while {1} filters the derived table A, so the memo test runs on the
                // shortened Special column. SQL Server positions start at 1, so SUBSTRING from 0
                // for 4000 returns at most the first 3999 characters.
                string wheresql = SQLStringBuilder.GetWhere(ar1, SQLStringBuilder.AndOr.And);
                string WHERECOND = string.Empty;
                string ORDERSQL = string.Empty;

                // The memo text is matched anywhere inside Special; doubling each single quote
                // keeps a quote in the search text from ending the SQL literal, so typing it's
                // gives LIKE '%it''s%'.
                if (memoSpecial.Text != string.Empty)
                    WHERECOND = "WHERE Special LIKE '%" + memoSpecial.Text.Replace("'", "''") + "%'";

                ORDERSQL = SQLStringBuilder.GetOrder(ar2);

                // The placeholders are filled by position: the GetWhere result into {0}, the memo
                // condition into {1} and the GetOrder result into {2}; an empty string in a slot
                // leaves that part out.
                sql = string.Format(sql, wheresql, WHERECOND, ORDERSQL);

                // The query returns seven columns in the order ID, NAME, MeetingDay, Special,
                // Pastor, PastorID, U, which the seven widths below follow one for one. PastorID
                // and U stay in the table but are hidden, and U is the value modify and delete use
                // to pick the row.
                DataTable dt = DataAccess.GetDataSet(sql, this.Name, "검색").Tables[0];
                this.DvHistoryMemo.DataSource = dt;
                DvHistoryMemo.ColumnsLabelText(new string[] { "교인", "교인이름", "기록일", "메모검색사항", "기록자" });
                DvHistoryMemo.ColumnsSize(new int[] { 75, 80, 100, 300, 100, 100, 100 });
                DvHistoryMemo.ColumnsInvisible(new string[] { "PastorID", "U" });
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion



        private void AddContextMenu(DimodeRichTextBox rtb)
        {
            try
            {
                // The menu is added only when the box has none, so a menu set elsewhere is kept
                // and repeated calls do not replace it. Each item's handler captures rtb and calls
                // its Cut, Copy or Paste.
                if (rtb.ContextMenuStrip == null)
                {
                    ContextMenuStrip cms = new ContextMenuStrip();
                    cms.ShowImageMargin = false;    // 아이콘 이미지 숨기기.
                    ToolStripMenuItem emi_01 = new ToolStripMenuItem("잘라내기");
                    emi_01.Click += (object sender, EventArgs e) => rtb.Cut();
                    cms.Items.Add(emi_01);
                    ToolStripMenuItem emi_02 = new ToolStripMenuItem("복사");
                    emi_02.Click += (object sender, EventArgs e) => rtb.Copy();
                    cms.Items.Add(emi_02);
                    ToolStripMenuItem emi_03 = new ToolStripMenuItem("붙여넣기");
                    emi_03.Click += (object sender, EventArgs e) => rtb.Paste();
                    cms.Items.Add(emi_03);

                    rtb.ContextMenuStrip = cms;   // RichTextBox에 대한 ContextMenu를 다시 지정해줌.
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #region 버튼 이벤트 추가.

        /// <summary>
        /// 검색.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillHistoryMemoInfo();
        }



        /// <summary>
        /// 입력.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty member name returns with no message. The ID comes from txtID, which the
                // name box's Leave lookup fills; an empty box stores ID 0, and a non-numeric value
                // makes Convert.ToInt32 throw, which the catch reports. PASTORID follows the same
                // rule.
                if (txtName.Text.Length == 0)
                    return;
                if (txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (memoSpecial.Text.Length == 0)
                {
                    InformationMessage("메모검색를 써주세요.");
                    return;
                }

                ArrayList ar = new ArrayList();
                if (txtID.Text.Equals(""))
                    ar.Add(new DictionaryEntry("ID", 0));
                else
                    ar.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));
                if (txtPastorid.Text.Equals(""))
                    ar.Add(new DictionaryEntry("PASTORID", 0));
                else
                    ar.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));

                ar.Add(new DictionaryEntry("NAME", txtName.Text));
                ar.Add(new DictionaryEntry("Pastor", txtPastor.Text));
                ar.Add(new DictionaryEntry("MeetingDay", timeMEETINGDAY.timeDateValue));
                ar.Add(new DictionaryEntry("Special", memoSpecial.Text));

                string sql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, ar);

                int rtn = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // A return of zero is turned into an exception, so the catch reports it and the
                // grid is not reloaded.
                if (rtn == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                FillHistoryMemoInfo();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 수정.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation comes before the field checks, so an empty field can still stop
                // the update after the user has confirmed. The row to change is chosen only by the
                // hidden U cell of the current grid row, not by txtID.
                if (DvHistoryMemo.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dlg = ConfirmMessage("정말 수정하시겠습니까?");
                if (dlg != DialogResult.OK)
                    return;

                if (txtName.Text.Length == 0)
                    return;
                if (txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (memoSpecial.Text.Length == 0)
                {
                    InformationMessage("메모검색를 써주세요.");
                    return;
                }

                ArrayList ar1 = new ArrayList();
                if (txtID.Text.Equals(""))
                    ar1.Add(new DictionaryEntry("ID", 0));
                else
                    ar1.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));

                if (txtPastorid.Text.Equals(""))
                    ar1.Add(new DictionaryEntry("PASTORID", 0));
                else
                    ar1.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));
                ar1.Add(new DictionaryEntry("NAME", txtName.Text));
                ar1.Add(new DictionaryEntry("Pastor", txtPastor.Text));
                ar1.Add(new DictionaryEntry("MeetingDay", timeMEETINGDAY.timeDateValue));
                ar1.Add(new DictionaryEntry("Special", memoSpecial.Text));

                ArrayList ar2 = new ArrayList();
                ar2.Add(new DictionaryEntry("U", DvHistoryMemo.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, ar1, ar2);

                int rtn = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // The row index is read before the reload and used to select the same position
                // afterwards; this restores the position rather than the record, so an edit that
                // changes the sort order can leave another memo selected. The bounds check covers
                // a shorter result.
                int lastIdx = DvHistoryMemo.CurrentRow.Index;

                FillHistoryMemoInfo();

                if (lastIdx < DvHistoryMemo.Rows.Count)
                    DvHistoryMemo.CurrentCell = DvHistoryMemo.Rows[lastIdx].Cells[0];
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 삭제.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryMemo.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dlg = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dlg != DialogResult.OK)
                    return;

                ArrayList ar = new ArrayList();
                // The delete condition holds only the U value of the selected row; the text box
                // values passed to Execute are not part of it.
                ar.Add(new DictionaryEntry("U", DvHistoryMemo.CurrentRow.Cells["U"].Value.ToString()));
                string sql = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, ar);

                int rtn = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                int cIdx = DvHistoryMemo.CurrentRow.Index;

                FillHistoryMemoInfo();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 화면 지움.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting the date to empty after ClearAllInfo removes the date condition from the
                // next search; the order indexes match those from InitOrderbyCond.
                dimodeGroupBox1.ClearAllInfo();
                timeMEETINGDAY.timeDateValue = string.Empty;
                cboOrder1.SelectedIndex = 0;
                cboOrder2.SelectedIndex = 1;
                cboOrder3.SelectedIndex = 3;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// 닫기.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {

                this.Close();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion

        #region 그리드뷰 이벤트 추가

        /// <summary>
        /// 그리드 뷰 선택시 이벤트 처리.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvHistoryMemo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistoryMemo.CurrentRow == null)
                    return;

                // Each cell is read by column name and turned into text, so the names must match
                // the query's columns; a missing column makes the indexer throw, which the catch
                // reports. These loaded values are what a later modify writes back.
                txtID.Text = DvHistoryMemo.CurrentRow.Cells["ID"].Value.ToString();
                txtName.Text = DvHistoryMemo.CurrentRow.Cells["NAME"].Value.ToString();
                txtPastor.Text = DvHistoryMemo.CurrentRow.Cells["Pastor"].Value.ToString();
                txtPastorid.Text = DvHistoryMemo.CurrentRow.Cells["PastorID"].Value.ToString();
                memoSpecial.Text = DvHistoryMemo.CurrentRow.Cells["Special"].Value.ToString();
                timeMEETINGDAY.timeDateValue = DvHistoryMemo.CurrentRow.Cells["MeetingDay"].Value.ToString();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion


        #region 컨트롤 이벤트 추가

        private void txtPASTOR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the recorder name also clears its ID, so the PastorID search condition
                // goes with it.
                if (txtPastor.Text.Equals(""))
                    txtPastorid.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The same rule holds for the member: an empty name empties txtID, which removes
                // the ID condition.
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }


        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // For a non-empty name, 동명이인선택.FindPidByNameLike is asked for a match; its Key
                // becomes the ID and its Value replaces the typed text. If either is null the
                // boxes keep their current contents. Writing the name back fires TextChanged, but
                // since it is not empty the ID stays.
                if (txtName.Text.Length == 0)
                    this.txtID.Text = string.Empty;
                else
                {
                    동명이인선택 frm = new 동명이인선택();
                    DictionaryEntry ary = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                    if (ary.Key == null || ary.Value == null)
                        return;
                    txtID.Text = ary.Key.ToString();
                    txtName.Text = ary.Value.ToString();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }


        private void txtPASTOR_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPastor.Text.Length == 0)
                    this.txtPastorid.Text = string.Empty;
                else
                {
                    동명이인선택 frm = new 동명이인선택();
                    // The same lookup as for the member name, here filling txtPastorid and the
                    // recorder name.
                    DictionaryEntry ary = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPastor.Text, "");
                    if (ary.Key == null || ary.Value == null)
                        return;
                    txtPastorid.Text = ary.Key.ToString();
                    txtPastor.Text = ary.Value.ToString();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void memoSpecial_Enter(object sender, EventArgs e)
        {
            try
            {
                // Moves the caret to the end of the text with nothing selected, so typing on entry
                // appends rather than replacing a selection.
                memoSpecial.Select(memoSpecial.Text.Length, 0);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void timeMEETINGDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Sending TAB moves focus on to the next control once a date is picked.
                SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion

        private void txtPastor_MouseLeave(object sender, EventArgs e)
        {
            //Win 8.1 버전에서 자동완성기능에서 값 선택 시 MouseLeave(); 포커스가 이동되지 않음 테스트후 처리함. 2016-02-19
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
                {
                    // TAB is sent only while a recorder name is typed and its ID is still empty,
                    // so focus leaves the box and txtPASTOR_Leave runs its lookup; once an ID
                    // exists, moving the mouse away does nothing.
                    if (!txtPastorid.Text.Trim().Equals("")) return;
                    if (txtPastor.Text.Trim().Equals("")) return;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            //Win 8.1 버전에서 자동완성기능에서 값 선택 시 MouseLeave(); 포커스가 이동되지 않음 테스트후 처리함. 2016-02-19
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
                {
                    // The same guard for the member name and txtID, so txtNAME_Leave runs its
                    // lookup only when an ID is still missing.
                    if (!txtID.Text.Trim().Equals("")) return;
                    if (txtName.Text.Trim().Equals("")) return;
                    SendKeys.Send("{TAB}");
                }
            }
        }

    }
}
