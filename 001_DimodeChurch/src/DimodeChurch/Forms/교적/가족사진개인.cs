/*
 * Shows face photos of up to twelve people from one family grouping of the member selected in the
 * owning MDI window, each above a caption of name and relation, and can swap them for one group
 * photo. Load reads the owner into _mdiForm, lets its _famType choose one of three fill methods,
 * and then loads the group photo for hid into the hidden picFamily. Each fill method asks a PTable
 * lookup for an ordered member list. For each of the first twelve entries it loads that person's
 * photo and queries PTABLE for the caption. The button hides every slot and shows picFamily, and
 * clicking picFamily reverses that. Owner and hid are read only in Load, so both must be set
 * before the form loads.
 */
using DimodeChurch.Properties;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Collections;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
	/// <summary>
	/// 가족사진개인 에 대한 요약 설명입니다.
	/// </summary>
	public class 가족사진개인 : DimodeBaseSDI
    {
        /// <summary>
        /// picFaceN and the txtNameN below it make up slot N. The fields are declared out of slot
        /// order, but every method addresses them by number, so slot N always pairs picFaceN with
        /// txtNameN. Slots 1 to 6 form the top row and slots 7 to 12 the second row, in columns 124
        /// pixels apart, which is the 116-pixel box width plus an 8-pixel gap.
        /// </summary>
        private DimodePictureBox picFace1;
        private DimodePictureBox picFace4;
        private DimodePictureBox picFace3;
        private DimodePictureBox picFace2;
        private DimodePictureBox picFace6;
        private DimodePictureBox picFace5;
        /// <summary>
        /// Captions are read-only. Only the fill methods write their Text, and only the three
        /// bring-back handlers and the button change their Visible.
        /// </summary>
        private DimodeTextBox txtName6;
        private DimodeTextBox txtName5;
        private DimodeTextBox txtName4;
        private DimodeTextBox txtName3;
        private DimodeTextBox txtName2;
        private DimodeTextBox txtName1;
        private DimodeTextBox txtName12;
        private DimodePictureBox picFace12;
        private DimodeTextBox txtName11;
        private DimodePictureBox picFace11;
        private DimodeTextBox txtName10;
        private DimodePictureBox picFace10;
        private DimodeTextBox txtName9;
        private DimodePictureBox picFace9;
        private DimodeTextBox txtName8;
        private DimodePictureBox picFace8;
        private DimodeTextBox txtName7;
        private DimodePictureBox picFace7;
        /// <summary>
        /// picFamily is the 600 by 404 group photo box. It covers most of the same area as the
        /// slots and starts hidden, so only one of the two views is meant to be visible at a time.
        /// </summary>
        private DimodePictureBox picFamily;
        /// <summary>
        /// bntReadFamPic is the only control that stays visible in both views, because neither
        /// toggle handler changes its Visible.
        /// </summary>
        private DimodeFlatButton bntReadFamPic;
        /// <summary>
        /// _mdiForm is assigned on every Load from Owner. After that the fill methods read _famType
        /// and CurrentCellsNew from it, so all three depend on the same owner instance.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Load checks hid only for emptiness and passes it unchanged to the group photo loader. If
        /// hid is null, hid.Equals throws NullReferenceException and Load's catch reports it
        /// instead of skipping the group photo.
        /// </summary>
        public string hid = string.Empty;
        /// <summary>
        /// Dispose is the only code here that reads components, and it releases whatever it holds.
        /// </summary>
        private IContainer components = null;
		/// <summary>
		/// Builds the designer controls and then applies the permissions for this screen.
		/// </summary>
		public 가족사진개인()
		{
			// This creates the twelve slots, picFamily and the button. It also wires Load, the
			// button click and picFamily's click. No photo or database lookup happens until Load
			// runs.
			InitializeComponent();
			// InitializeComponent sets Name to "가족사진개인", so this call has to follow it to pass
			// that name rather than whatever the base class had.
			SetPermissions( this.Name );
		}
            /// <summary>
            /// Precondition: the form must be shown with an MDIForm as its Owner. With no owner
            /// _mdiForm stays null, and the first read of _famType in Load throws, which Load's
            /// catch reports.
            /// </summary>
            private void SetMdiform()
            {
                // The empty finally adds nothing. Any exception from the cast below leaves this
                // method unchanged and is caught in Load.
                try
                {
                    // A null Owner casts to null without an error. An Owner of any other form type
                    // throws InvalidCastException here, which Load's catch reports before any slot
                    // is touched.
                    _mdiForm = (MDIForm)this.Owner;
                }
                finally
                {
                }
            }
        #region 화면로드
		/// <summary>
		/// Picks one of three member sets by _mdiForm._famType and fills up to twelve photo slots.
		/// It then loads the group photo for hid into picFamily, which stays hidden until the
		/// button is pressed.
		/// </summary>
		private void 가족사진개인_Load(object sender, System.EventArgs e)
		{
			// One try covers the whole load. A failure before the group photo step, such as a null
			// _famType, skips the group photo as well.
			try
			{
                // This has to run first, because every branch below reads _mdiForm.
                SetMdiform();
                // Only "1", "2" and "3" fill the slots. Any other value leaves all twelve slots as
                // the designer built them, blank and without images. Only the group photo step
                // below still runs.
                if (_mdiForm._famType.Equals("1"))
                {
                    // Household view: the lookup is keyed by the selected member's own ID, and
                    // captions use RELATIVE.
                    FillCurrentFamilyPicture();
                }
                else if (_mdiForm._famType.Equals("2"))
                {
                    // First extended group, keyed by the row's RID column.
                    FillBeforeFamilyPicture();
                }
                else if(_mdiForm._famType.Equals("3"))
                {
                    // Second extended group, keyed by RID1.
                    FillBeforeFamily1Picture();
                }
                
                // hid is a public field the caller sets before Load. If it stays empty, picFamily
                // gets no image, and the button then shows an empty box. The Fill methods catch
                // their own errors, so this step runs even when filling the slots failed.
                if (!hid.Equals(""))
                {
                    // The fill methods return normally after calling Close for a missing
                    // selection. This line is therefore still reached in that case, and the group
                    // photo is loaded for a form that is already closing.
                    picFamily.Image = ExtUtil.FillFamilyPicture(hid.ToString(), "");
                }
			}
			catch(System.Exception err)
			{
				// Catches failures from SetMdiform, the _famType checks and the group photo load.
				// Errors inside the Fill methods are reported there and do not reach this point.
				DisplayError(this.Name, err.Message, err);
			}
			finally
			{

			}
		}
        #region 현재가족 사진
        /// <summary>
        /// 현재가족사진을 표시합니다.
        /// </summary>
        private void FillCurrentFamilyPicture()
        {
            // Fills the slots from the selected member's household. It is keyed by the ID column
            // of the current row and labels each person with the RELATIVE column. The two extended
            // family methods below follow the same steps and differ only in the column and lookup
            // names, so a change here should be made in all three.
            try
            {
                // With no selected row there is nothing to key the lookup on. The form closes
                // itself instead of showing empty slots.
                if (this._mdiForm.CurrentCellsNew == null)
                {
                    // The user sees a prompt to pick a member before the form closes.
                    InformationMessage("교인을 선택해주세요.");
                    // Close is called from inside Load's call chain. The slots, the title and the
                    // caption text are never set on this path.
                    this.Close();
                    // return skips the title and every slot, so none of the column reads below run
                    // without a row.
                    return;
                }
                // The current row must carry HID and CORE columns. They are used only for the
                // title, which replaces the designer text "가족사진".
                this.Text = " 신앙세대주ID : " + this._mdiForm.CurrentCellsNew["HID"].Value.ToString() + " , 신앙세대주 이름 : " + this._mdiForm.CurrentCellsNew["CORE"].Value.ToString();
                // arrOrder holds column names only. The lookup receives it unchanged and uses it
                // to decide the order of the returned list.
                ArrayList arrOrder = new ArrayList();
                // These column names are handed to the lookup as arrOrder. Slot n always shows
                // entry n-1 of the returned list, so the order the list comes back in is the order
                // of the slots.
                arrOrder.Add("RELAORD");arrOrder.Add("BIRTH");

                // Each entry is a DictionaryEntry whose Key is used as the member ID. That ID
                // selects both the photo and the PTABLE row for the caption.
                ArrayList arrFamilyMember = PTable.GetFamilyPIDsNAMEs(this._mdiForm.CurrentCellsNew["ID"].Value.ToString(), arrOrder);
                // cnt counts down once per slot, so slot n is filled only when the list has at
                // least n entries. With 3 entries, slots 1 to 3 are filled and slots 4 to 12 keep
                // their blank designer state.
                int cnt = arrFamilyMember.Count;
                // One StringBuilder serves slot 1. Later slots replace it with a new instance
                // rather than clearing it.
                StringBuilder sb = new StringBuilder();
                // On an empty list nothing is filled. cnt starts at 0, then becomes -1, -2 and so
                // on at each later step, so every later check fails and all twelve slots stay
                // blank.
                if (cnt > 0)
                {
                    // The photo is set before the name query. If that query fails or finds no row,
                    // the photo still shows.
                    this.picFace1.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[0]).Key.ToString(), "개인");
                    // SELECT * returns every PTABLE column, but only NAME and the relation column
                    // are read from the first row.
                    sb.AppendLine(" SELECT * ");
                    // TblNm.PTABLE supplies the table name, so all three fill methods query the
                    // same table.
                    sb.AppendLine(" FROM " + TblNm.PTABLE);
                    // Convert.ToInt32 requires the Key to be an integer string. Otherwise it
                    // throws FormatException, the catch below reports it, and the slots filled
                    // before it stay as they are.
                    sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[0]).Key.ToString()));
                    // Tables[0] is read without a check. If the query returns no table, indexing
                    // it throws and the catch below reports the error, leaving slot 1's photo
                    // already set.
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    // No PTABLE row for this ID: the caption is cleared but the photo stays.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        // Blanking the caption here keeps a stale caption from showing if the
                        // control already had text. The photo set above is left as it is.
                        txtName1.Text = "";

                    }
                    else
                    {
                        // The caption is the name followed by the relation in brackets. A row with
                        // NAME "A" and RELATIVE "B" gives "A[B]".
                        txtName1.Text = ds.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds.Tables[0].Rows[0]["RELATIVE"].ToString() + "]";

                    }

                }
                // Each later slot starts a fresh StringBuilder. Reusing sb would append a second
                // SELECT to the first one's text. Each slot sends its own query, so a full family
                // costs twelve round trips.
                cnt = cnt - 1; if (cnt > 0) { this.picFace2.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[1]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[1]).Key.ToString())); DataSet dt2 = DataAccess.GetDataSet(sb.ToString()); if (dt2.Tables[0].Rows.Count == 0) { txtName2.Text = ""; } else { txtName2.Text = dt2.Tables[0].Rows[0]["NAME"].ToString() + "[" + dt2.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 3 reads entry index 2. At this point cnt equals the original count minus 2,
                // so the slot is filled only when the list had at least 3 entries. With a count of
                // 2, cnt becomes 0 here and the slot is skipped.
                cnt = cnt - 1; if (cnt > 0) { this.picFace3.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[2]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[2]).Key.ToString())); DataSet ds3 = DataAccess.GetDataSet(sb.ToString()); if (ds3.Tables[0].Rows.Count == 0) { txtName3.Text = ""; } else { txtName3.Text = ds3.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds3.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 4 reads index 3. A Key such as "0012" is passed as "0012" to the photo
                // loader but becomes 12 in the WHERE clause, because Convert.ToInt32 drops leading
                // zeros.
                cnt = cnt - 1; if (cnt > 0) { this.picFace4.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[3]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[3]).Key.ToString())); DataSet ds4 = DataAccess.GetDataSet(sb.ToString()); if (ds4.Tables[0].Rows.Count == 0) { txtName4.Text = ""; } else { txtName4.Text = ds4.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds4.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 5 reads index 4. Convert.ToInt32 throws OverflowException for a Key above
                // 2147483647. The catch then reports it, and slots 5 to 12 stay blank while slots
                // 1 to 4 keep what they already show.
                cnt = cnt - 1; if (cnt > 0) { this.picFace5.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[4]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[4]).Key.ToString())); DataSet ds5 = DataAccess.GetDataSet(sb.ToString()); if (ds5.Tables[0].Rows.Count == 0) { txtName5.Text = ""; } else { txtName5.Text = ds5.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds5.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 6 closes the top row. If the NAME field is DBNull, its ToString gives an
                // empty string, so a null NAME with relation "B" shows as "[B]".
                cnt = cnt - 1; if (cnt > 0) { this.picFace6.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[5]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[5]).Key.ToString())); DataSet ds6 = DataAccess.GetDataSet(sb.ToString()); if (ds6.Tables[0].Rows.Count == 0) { txtName6.Text = ""; } else { txtName6.Text = ds6.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds6.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 7 starts the second row and reads index 6. If several PTABLE rows share the
                // ID, only the first returned row supplies the caption.
                cnt = cnt - 1; if (cnt > 0) { this.picFace7.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[6]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[6]).Key.ToString())); DataSet ds7 = DataAccess.GetDataSet(sb.ToString()); if (ds7.Tables[0].Rows.Count == 0) { txtName7.Text = ""; } else { txtName7.Text = ds7.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds7.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 8 reads index 7. It is reached only with at least 8 entries, because cnt is
                // now the original count minus 7.
                cnt = cnt - 1; if (cnt > 0) { this.picFace8.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[7]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[7]).Key.ToString())); DataSet ds8 = DataAccess.GetDataSet(sb.ToString()); if (ds8.Tables[0].Rows.Count == 0) { txtName8.Text = ""; } else { txtName8.Text = ds8.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds8.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 9 reads index 8. Each slot's DataSet variable is declared inside its own
                // block, so none of them can be read by a later slot.
                cnt = cnt - 1; if (cnt > 0) { this.picFace9.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[8]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[8]).Key.ToString())); DataSet ds9 = DataAccess.GetDataSet(sb.ToString()); if (ds9.Tables[0].Rows.Count == 0) { txtName9.Text = ""; } else { txtName9.Text = ds9.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds9.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 10 reads index 9. A failure here stops slots 10 to 12, because the single
                // try covers all slots.
                cnt = cnt - 1; if (cnt > 0) { this.picFace10.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[9]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[9]).Key.ToString())); DataSet ds10 = DataAccess.GetDataSet(sb.ToString()); if (ds10.Tables[0].Rows.Count == 0) { txtName10.Text = ""; } else { txtName10.Text = ds10.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds10.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 11 reads index 10. With exactly 11 entries, cnt is 1 here and 0 at the next
                // step, so slot 12 stays blank.
                cnt = cnt - 1; if (cnt > 0) { this.picFace11.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[10]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[10]).Key.ToString())); DataSet ds11 = DataAccess.GetDataSet(sb.ToString()); if (ds11.Tables[0].Rows.Count == 0) { txtName11.Text = ""; } else { txtName11.Text = ds11.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds11.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                // Slot 12 is the last control. Entries past the twelfth are never shown: with 15
                // entries, entries 13 to 15 are dropped.
                cnt = cnt - 1; if (cnt > 0) { this.picFace12.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[11]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[11]).Key.ToString())); DataSet ds12 = DataAccess.GetDataSet(sb.ToString()); if (ds12.Tables[0].Rows.Count == 0) { txtName12.Text = ""; } else { txtName12.Text = ds12.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds12.Tables[0].Rows[0]["RELATIVE"].ToString() + "]"; } }
                cnt = cnt - 1;
                
            }
            catch (Exception err)
            {
                // The error is reported here rather than rethrown, so Load carries on and still
                // loads the group photo.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion
        #region 대가족
        /// <summary>
        /// 대가족사진을 표시합니다.
        /// </summary>
        private void FillBeforeFamilyPicture()
        {
            // First extended family group. It is keyed by the current row's RID, and each person
            // is labelled with RREL instead of RELATIVE. Apart from those names, the steps match
            // FillCurrentFamilyPicture.
            try
            {
                // Same rule as the household view: without a selected row the form closes.
                if (this._mdiForm.CurrentCellsNew == null)
                {
                    // Same prompt as the household view when no row is selected.
                    InformationMessage("교인을 선택해주세요.");
                    // The form closes before the RID and RCORE columns are read, so a missing
                    // selection never reaches them.
                    this.Close();
                    // Returning here leaves the designer title "가족사진" and all slots blank.
                    return;
                }
                // The current row must carry RID and RCORE columns for this title.
                this.Text = " 대가족1ID : " + this._mdiForm.CurrentCellsNew["RID"].Value.ToString() + " , 대가족1이름 : " + this._mdiForm.CurrentCellsNew["RCORE"].Value.ToString();
                // A new list is built for each call, so the order columns chosen here do not leak
                // into the other views.
                ArrayList arrOrder = new ArrayList();
                // RRELORD is passed in place of RELAORD. BIRTH stays the second entry.
                arrOrder.Add("RRELORD"); arrOrder.Add("BIRTH");

                // The lookup is by RID, not by the member's own ID, so members outside the
                // household can appear here.
                ArrayList arrFamilyMember = PTable.GetFamilyPidNamesByRid(this._mdiForm.CurrentCellsNew["RID"].Value.ToString(), arrOrder);
                // With RID members, the count can differ from the household count for the same
                // person, and slot n shows entry n-1 of this list.
                int cnt = arrFamilyMember.Count;
                // This builder is used only for slot 1. Later slots create their own.
                StringBuilder sb = new StringBuilder();
                // An empty RID list leaves all slots blank, traced the same way as in the
                // household view: cnt becomes 0, then -1, -2 and so on.
                if (cnt > 0)
                {
                    // The photo is fetched with the same "개인" argument as in the household view.
                    // Only the list it comes from differs.
                    this.picFace1.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[0]).Key.ToString(), "개인");
                    // Captions still come from PTABLE, the same table the household view reads.
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + TblNm.PTABLE);
                    // Convert.ToInt32 needs an integer Key here too. A non-numeric Key stops this
                    // slot and every slot after it.
                    sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[0]).Key.ToString()));
                    // Tables[0] is indexed without a check, as in the household view.
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    // No matching PTABLE row leaves the photo but clears the caption.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        // The caption is cleared only in this slot's text box. Other slots are
                        // untouched.
                        txtName1.Text = "";

                    }
                    else
                    {
                        // The relation comes from RREL, the relation column for this group. A row
                        // with NAME "A" and RREL "C" gives "A[C]".
                        txtName1.Text = ds.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds.Tables[0].Rows[0]["RREL"].ToString() + "]";

                    }

                }
                // Same countdown and query pattern as the household view, reading RREL for each
                // caption.
                cnt = cnt - 1; if (cnt > 0) { this.picFace2.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[1]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[1]).Key.ToString())); DataSet dt2 = DataAccess.GetDataSet(sb.ToString()); if (dt2.Tables[0].Rows.Count == 0) { txtName2.Text = ""; } else { txtName2.Text = dt2.Tables[0].Rows[0]["NAME"].ToString() + "[" + dt2.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 3 reads index 2 and is filled when the RID list has at least 3 entries.
                cnt = cnt - 1; if (cnt > 0) { this.picFace3.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[2]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[2]).Key.ToString())); DataSet ds3 = DataAccess.GetDataSet(sb.ToString()); if (ds3.Tables[0].Rows.Count == 0) { txtName3.Text = ""; } else { txtName3.Text = ds3.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds3.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 4 reads index 3. A DBNull RREL gives "A[]" for a member named A.
                cnt = cnt - 1; if (cnt > 0) { this.picFace4.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[3]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[3]).Key.ToString())); DataSet ds4 = DataAccess.GetDataSet(sb.ToString()); if (ds4.Tables[0].Rows.Count == 0) { txtName4.Text = ""; } else { txtName4.Text = ds4.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds4.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 5 reads index 4. It is skipped when the list has 4 or fewer entries.
                cnt = cnt - 1; if (cnt > 0) { this.picFace5.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[4]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[4]).Key.ToString())); DataSet ds5 = DataAccess.GetDataSet(sb.ToString()); if (ds5.Tables[0].Rows.Count == 0) { txtName5.Text = ""; } else { txtName5.Text = ds5.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds5.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 6 ends the top row.
                cnt = cnt - 1; if (cnt > 0) { this.picFace6.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[5]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[5]).Key.ToString())); DataSet ds6 = DataAccess.GetDataSet(sb.ToString()); if (ds6.Tables[0].Rows.Count == 0) { txtName6.Text = ""; } else { txtName6.Text = ds6.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds6.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 7 starts the second row and reads index 6.
                cnt = cnt - 1; if (cnt > 0) { this.picFace7.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[6]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[6]).Key.ToString())); DataSet ds7 = DataAccess.GetDataSet(sb.ToString()); if (ds7.Tables[0].Rows.Count == 0) { txtName7.Text = ""; } else { txtName7.Text = ds7.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds7.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 8 reads index 7.
                cnt = cnt - 1; if (cnt > 0) { this.picFace8.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[7]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[7]).Key.ToString())); DataSet ds8 = DataAccess.GetDataSet(sb.ToString()); if (ds8.Tables[0].Rows.Count == 0) { txtName8.Text = ""; } else { txtName8.Text = ds8.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds8.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 9 reads index 8. Each block declares its own DataSet, so its result is
                // dropped once the block ends.
                cnt = cnt - 1; if (cnt > 0) { this.picFace9.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[8]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[8]).Key.ToString())); DataSet ds9 = DataAccess.GetDataSet(sb.ToString()); if (ds9.Tables[0].Rows.Count == 0) { txtName9.Text = ""; } else { txtName9.Text = ds9.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds9.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 10 reads index 9.
                cnt = cnt - 1; if (cnt > 0) { this.picFace10.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[9]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[9]).Key.ToString())); DataSet ds10 = DataAccess.GetDataSet(sb.ToString()); if (ds10.Tables[0].Rows.Count == 0) { txtName10.Text = ""; } else { txtName10.Text = ds10.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds10.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // Slot 11 reads index 10. It is filled with 11 or more entries.
                cnt = cnt - 1; if (cnt > 0) { this.picFace11.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[10]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[10]).Key.ToString())); DataSet ds11 = DataAccess.GetDataSet(sb.ToString()); if (ds11.Tables[0].Rows.Count == 0) { txtName11.Text = ""; } else { txtName11.Text = ds11.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds11.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                // As in the household view, only the first twelve entries get a slot.
                cnt = cnt - 1; if (cnt > 0) { this.picFace12.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[11]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[11]).Key.ToString())); DataSet ds12 = DataAccess.GetDataSet(sb.ToString()); if (ds12.Tables[0].Rows.Count == 0) { txtName12.Text = ""; } else { txtName12.Text = ds12.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds12.Tables[0].Rows[0]["RREL"].ToString() + "]"; } }
                cnt = cnt - 1; 

            }
            catch (Exception err)
            {
                // Reported here so that Load still continues to the group photo.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// 대가족사진을 표시합니다.
        /// </summary>
        private void FillBeforeFamily1Picture()
        {
            // Second extended family group. It uses RID1, RCORE1, RRELORD1 and RREL1 in place of
            // the first group's columns, and the steps are otherwise the same.
            try
            {
                // Without a selected row the form closes instead of showing empty slots.
                if (this._mdiForm.CurrentCellsNew == null)
                {
                    // Without a row the prompt appears and the form closes before RID1 or RCORE1
                    // is read.
                    InformationMessage("교인을 선택해주세요.");
                    // Closing here leaves every slot blank.
                    this.Close();
                    // return skips the title, the lookup and every slot.
                    return;
                }
                // The current row must carry RID1 and RCORE1 columns for this title.
                this.Text = " 대가족2ID : " + this._mdiForm.CurrentCellsNew["RID1"].Value.ToString() + " , 대가족2이름 : " + this._mdiForm.CurrentCellsNew["RCORE1"].Value.ToString();
                // A fresh order list for the second extended group.
                ArrayList arrOrder = new ArrayList();
                // RRELORD1 takes the first place that RRELORD and RELAORD take in the other views.
                // BIRTH is still second.
                arrOrder.Add("RRELORD1"); arrOrder.Add("BIRTH");

                // The lookup is keyed by RID1 and uses its own lookup method, so this group's
                // members come from a separate list.
                ArrayList arrFamilyMember = PTable.GetFamilyPidNamesByRid1(this._mdiForm.CurrentCellsNew["RID1"].Value.ToString(), arrOrder);
                // Slot n shows entry n-1 of this RID1 list, so a member's slot can differ from
                // their slot in the other two views.
                int cnt = arrFamilyMember.Count;
                // This builder is used only for slot 1.
                StringBuilder sb = new StringBuilder();
                // An empty RID1 list leaves all twelve slots blank.
                if (cnt > 0)
                {
                    // The photo is loaded before the caption query, so it stays even if that query
                    // fails.
                    this.picFace1.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[0]).Key.ToString(), "개인");
                    // Captions are read from PTABLE here too.
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + TblNm.PTABLE);
                    // Convert.ToInt32 needs an integer Key here as well.
                    sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[0]).Key.ToString()));
                    // The query result is used only for this slot's caption.
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    // No matching row clears the caption but keeps the photo.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        // Only this slot's caption is cleared.
                        txtName1.Text = "";

                    }
                    else
                    {
                        // The relation comes from RREL1. A row with NAME "A" and RREL1 "D" gives
                        // "A[D]".
                        txtName1.Text = ds.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds.Tables[0].Rows[0]["RREL1"].ToString() + "]";

                    }

                }
                // Same countdown and query pattern, reading RREL1 for each caption.
                cnt = cnt - 1; if (cnt > 0) { this.picFace2.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[1]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[1]).Key.ToString())); DataSet dt2 = DataAccess.GetDataSet(sb.ToString()); if (dt2.Tables[0].Rows.Count == 0) { txtName2.Text = ""; } else { txtName2.Text = dt2.Tables[0].Rows[0]["NAME"].ToString() + "[" + dt2.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 3 reads index 2 and needs at least 3 entries.
                cnt = cnt - 1; if (cnt > 0) { this.picFace3.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[2]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[2]).Key.ToString())); DataSet ds3 = DataAccess.GetDataSet(sb.ToString()); if (ds3.Tables[0].Rows.Count == 0) { txtName3.Text = ""; } else { txtName3.Text = ds3.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds3.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 4 reads index 3. A DBNull RREL1 gives empty brackets after the name.
                cnt = cnt - 1; if (cnt > 0) { this.picFace4.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[3]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[3]).Key.ToString())); DataSet ds4 = DataAccess.GetDataSet(sb.ToString()); if (ds4.Tables[0].Rows.Count == 0) { txtName4.Text = ""; } else { txtName4.Text = ds4.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds4.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 5 reads index 4.
                cnt = cnt - 1; if (cnt > 0) { this.picFace5.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[4]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[4]).Key.ToString())); DataSet ds5 = DataAccess.GetDataSet(sb.ToString()); if (ds5.Tables[0].Rows.Count == 0) { txtName5.Text = ""; } else { txtName5.Text = ds5.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds5.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 6 ends the top row.
                cnt = cnt - 1; if (cnt > 0) { this.picFace6.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[5]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[5]).Key.ToString())); DataSet ds6 = DataAccess.GetDataSet(sb.ToString()); if (ds6.Tables[0].Rows.Count == 0) { txtName6.Text = ""; } else { txtName6.Text = ds6.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds6.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 7 starts the second row and reads index 6.
                cnt = cnt - 1; if (cnt > 0) { this.picFace7.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[6]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[6]).Key.ToString())); DataSet ds7 = DataAccess.GetDataSet(sb.ToString()); if (ds7.Tables[0].Rows.Count == 0) { txtName7.Text = ""; } else { txtName7.Text = ds7.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds7.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 8 reads index 7.
                cnt = cnt - 1; if (cnt > 0) { this.picFace8.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[7]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[7]).Key.ToString())); DataSet ds8 = DataAccess.GetDataSet(sb.ToString()); if (ds8.Tables[0].Rows.Count == 0) { txtName8.Text = ""; } else { txtName8.Text = ds8.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds8.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 9 reads index 8.
                cnt = cnt - 1; if (cnt > 0) { this.picFace9.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[8]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[8]).Key.ToString())); DataSet ds9 = DataAccess.GetDataSet(sb.ToString()); if (ds9.Tables[0].Rows.Count == 0) { txtName9.Text = ""; } else { txtName9.Text = ds9.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds9.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 10 reads index 9.
                cnt = cnt - 1; if (cnt > 0) { this.picFace10.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[9]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[9]).Key.ToString())); DataSet ds10 = DataAccess.GetDataSet(sb.ToString()); if (ds10.Tables[0].Rows.Count == 0) { txtName10.Text = ""; } else { txtName10.Text = ds10.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds10.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Slot 11 reads index 10. It is filled with 11 or more entries, and slot 12 needs
                // 12.
                cnt = cnt - 1; if (cnt > 0) { this.picFace11.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[10]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[10]).Key.ToString())); DataSet ds11 = DataAccess.GetDataSet(sb.ToString()); if (ds11.Tables[0].Rows.Count == 0) { txtName11.Text = ""; } else { txtName11.Text = ds11.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds11.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                // Only the first twelve entries get a slot here as well.
                cnt = cnt - 1; if (cnt > 0) { this.picFace12.Image = ExtUtil.FillPicture(((System.Collections.DictionaryEntry)arrFamilyMember[11]).Key.ToString(), "개인"); sb = new StringBuilder(); sb.AppendLine(" SELECT * "); sb.AppendLine(" FROM " + TblNm.PTABLE); sb.AppendLine(" WHERE ID = " + Convert.ToInt32(((System.Collections.DictionaryEntry)arrFamilyMember[11]).Key.ToString())); DataSet ds12 = DataAccess.GetDataSet(sb.ToString()); if (ds12.Tables[0].Rows.Count == 0) { txtName12.Text = ""; } else { txtName12.Text = ds12.Tables[0].Rows[0]["NAME"].ToString() + "[" + ds12.Tables[0].Rows[0]["RREL1"].ToString() + "]"; } }
                cnt = cnt - 1;

            }
            catch (Exception err)
            {
                // Reported here so that Load still continues to the group photo.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #endregion

		/// <summary>
		/// 사용된 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call. In that case the held components are
			// released along with the form.
			if( disposing )
			{
				// components holds designer-created components and may be null when there are
				// none.
				if(components != null)
				{
					// This releases whatever components holds. The controls themselves belong to
					// the form's control tree.
					components.Dispose();
				}
			}
			// The base call runs whether or not disposing is true, and only after components has
			// been handled.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
        {
            this.picFace1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.picFace2 = new IxveNix.Win.Controls.DimodePictureBox();
            this.picFace4 = new IxveNix.Win.Controls.DimodePictureBox();
            this.picFace3 = new IxveNix.Win.Controls.DimodePictureBox();
            this.picFace6 = new IxveNix.Win.Controls.DimodePictureBox();
            this.picFace5 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtName1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace7 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtName8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace8 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtName9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace9 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtName10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace10 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtName11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace11 = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtName12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace12 = new IxveNix.Win.Controls.DimodePictureBox();
            this.picFamily = new IxveNix.Win.Controls.DimodePictureBox();
            this.bntReadFamPic = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFamily)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.picFamily);
            this.dimodeGroupBoxFill1.Controls.Add(this.bntReadFamPic);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName12);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace12);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName11);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName10);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace10);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName9);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName8);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName7);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName1);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace6);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace5);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace4);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace3);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace2);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(763, 421);
            // 
            // picFace1
            // 
            this.picFace1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace1.Location = new System.Drawing.Point(16, 12);
            this.picFace1.Name = "picFace1";
            this.picFace1.Size = new System.Drawing.Size(116, 148);
            this.picFace1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace1.TabIndex = 1;
            this.picFace1.TabStop = false;
            // 
            // picFace2
            // 
            this.picFace2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace2.Location = new System.Drawing.Point(140, 12);
            this.picFace2.Name = "picFace2";
            this.picFace2.Size = new System.Drawing.Size(116, 148);
            this.picFace2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace2.TabIndex = 2;
            this.picFace2.TabStop = false;
            // 
            // picFace4
            // 
            this.picFace4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace4.Location = new System.Drawing.Point(388, 12);
            this.picFace4.Name = "picFace4";
            this.picFace4.Size = new System.Drawing.Size(116, 148);
            this.picFace4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace4.TabIndex = 4;
            this.picFace4.TabStop = false;
            // 
            // picFace3
            // 
            this.picFace3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace3.Location = new System.Drawing.Point(264, 12);
            this.picFace3.Name = "picFace3";
            this.picFace3.Size = new System.Drawing.Size(116, 148);
            this.picFace3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace3.TabIndex = 3;
            this.picFace3.TabStop = false;
            // 
            // picFace6
            // 
            this.picFace6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace6.Location = new System.Drawing.Point(636, 12);
            this.picFace6.Name = "picFace6";
            this.picFace6.Size = new System.Drawing.Size(116, 148);
            this.picFace6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace6.TabIndex = 6;
            this.picFace6.TabStop = false;
            // 
            // picFace5
            // 
            this.picFace5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace5.Location = new System.Drawing.Point(512, 12);
            this.picFace5.Name = "picFace5";
            this.picFace5.Size = new System.Drawing.Size(116, 148);
            this.picFace5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace5.TabIndex = 5;
            this.picFace5.TabStop = false;
            // 
            // txtName1
            // 
            this.txtName1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName1.Location = new System.Drawing.Point(16, 168);
            this.txtName1.Name = "txtName1";
            this.txtName1.ReadOnly = true;
            this.txtName1.Size = new System.Drawing.Size(116, 21);
            this.txtName1.TabIndex = 7;
            this.txtName1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // txtName2
            // 
            this.txtName2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName2.Location = new System.Drawing.Point(140, 168);
            this.txtName2.Name = "txtName2";
            this.txtName2.ReadOnly = true;
            this.txtName2.Size = new System.Drawing.Size(116, 21);
            this.txtName2.TabIndex = 8;
            this.txtName2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // txtName3
            // 
            this.txtName3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName3.Location = new System.Drawing.Point(264, 168);
            this.txtName3.Name = "txtName3";
            this.txtName3.ReadOnly = true;
            this.txtName3.Size = new System.Drawing.Size(116, 21);
            this.txtName3.TabIndex = 9;
            this.txtName3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // txtName4
            // 
            this.txtName4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName4.Location = new System.Drawing.Point(388, 168);
            this.txtName4.Name = "txtName4";
            this.txtName4.ReadOnly = true;
            this.txtName4.Size = new System.Drawing.Size(116, 21);
            this.txtName4.TabIndex = 10;
            this.txtName4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // txtName5
            // 
            this.txtName5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName5.Location = new System.Drawing.Point(512, 168);
            this.txtName5.Name = "txtName5";
            this.txtName5.ReadOnly = true;
            this.txtName5.Size = new System.Drawing.Size(116, 21);
            this.txtName5.TabIndex = 11;
            this.txtName5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // txtName6
            // 
            this.txtName6.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName6.Location = new System.Drawing.Point(636, 168);
            this.txtName6.Name = "txtName6";
            this.txtName6.ReadOnly = true;
            this.txtName6.Size = new System.Drawing.Size(116, 21);
            this.txtName6.TabIndex = 12;
            this.txtName6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // txtName7
            // 
            this.txtName7.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName7.Location = new System.Drawing.Point(16, 351);
            this.txtName7.Name = "txtName7";
            this.txtName7.ReadOnly = true;
            this.txtName7.Size = new System.Drawing.Size(116, 21);
            this.txtName7.TabIndex = 14;
            this.txtName7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // picFace7
            // 
            this.picFace7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace7.Location = new System.Drawing.Point(16, 195);
            this.picFace7.Name = "picFace7";
            this.picFace7.Size = new System.Drawing.Size(116, 148);
            this.picFace7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace7.TabIndex = 13;
            this.picFace7.TabStop = false;
            // 
            // txtName8
            // 
            this.txtName8.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName8.Location = new System.Drawing.Point(140, 351);
            this.txtName8.Name = "txtName8";
            this.txtName8.ReadOnly = true;
            this.txtName8.Size = new System.Drawing.Size(116, 21);
            this.txtName8.TabIndex = 16;
            this.txtName8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // picFace8
            // 
            this.picFace8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace8.Location = new System.Drawing.Point(140, 195);
            this.picFace8.Name = "picFace8";
            this.picFace8.Size = new System.Drawing.Size(116, 148);
            this.picFace8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace8.TabIndex = 15;
            this.picFace8.TabStop = false;
            // 
            // txtName9
            // 
            this.txtName9.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName9.Location = new System.Drawing.Point(262, 351);
            this.txtName9.Name = "txtName9";
            this.txtName9.ReadOnly = true;
            this.txtName9.Size = new System.Drawing.Size(116, 21);
            this.txtName9.TabIndex = 18;
            this.txtName9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // picFace9
            // 
            this.picFace9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace9.Location = new System.Drawing.Point(262, 195);
            this.picFace9.Name = "picFace9";
            this.picFace9.Size = new System.Drawing.Size(116, 148);
            this.picFace9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace9.TabIndex = 17;
            this.picFace9.TabStop = false;
            // 
            // txtName10
            // 
            this.txtName10.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName10.Location = new System.Drawing.Point(388, 351);
            this.txtName10.Name = "txtName10";
            this.txtName10.ReadOnly = true;
            this.txtName10.Size = new System.Drawing.Size(116, 21);
            this.txtName10.TabIndex = 20;
            this.txtName10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // picFace10
            // 
            this.picFace10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace10.Location = new System.Drawing.Point(388, 195);
            this.picFace10.Name = "picFace10";
            this.picFace10.Size = new System.Drawing.Size(116, 148);
            this.picFace10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace10.TabIndex = 19;
            this.picFace10.TabStop = false;
            // 
            // txtName11
            // 
            this.txtName11.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName11.Location = new System.Drawing.Point(512, 351);
            this.txtName11.Name = "txtName11";
            this.txtName11.ReadOnly = true;
            this.txtName11.Size = new System.Drawing.Size(116, 21);
            this.txtName11.TabIndex = 22;
            this.txtName11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // picFace11
            // 
            this.picFace11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace11.Location = new System.Drawing.Point(512, 195);
            this.picFace11.Name = "picFace11";
            this.picFace11.Size = new System.Drawing.Size(116, 148);
            this.picFace11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace11.TabIndex = 21;
            this.picFace11.TabStop = false;
            // 
            // txtName12
            // 
            this.txtName12.BackColor = System.Drawing.Color.Gainsboro;
            this.txtName12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName12.Location = new System.Drawing.Point(636, 351);
            this.txtName12.Name = "txtName12";
            this.txtName12.ReadOnly = true;
            this.txtName12.Size = new System.Drawing.Size(116, 21);
            this.txtName12.TabIndex = 24;
            this.txtName12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Phone;
            // 
            // picFace12
            // 
            this.picFace12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFace12.Location = new System.Drawing.Point(636, 195);
            this.picFace12.Name = "picFace12";
            this.picFace12.Size = new System.Drawing.Size(116, 148);
            this.picFace12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace12.TabIndex = 23;
            this.picFace12.TabStop = false;
            // 
            // picFamily
            // 
            this.picFamily.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFamily.Location = new System.Drawing.Point(81, 5);
            this.picFamily.Name = "picFamily";
            this.picFamily.Size = new System.Drawing.Size(600, 404);
            this.picFamily.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFamily.TabIndex = 26;
            this.picFamily.TabStop = false;
            this.picFamily.Visible = false;
            this.picFamily.Click += new System.EventHandler(this.picFamily_Click_1);
            // 
            // bntReadFamPic
            // 
            this.bntReadFamPic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.bntReadFamPic.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.bntReadFamPic.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.bntReadFamPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntReadFamPic.Font = new System.Drawing.Font("돋움", 9F);
            this.bntReadFamPic.ForeColor = System.Drawing.Color.Transparent;
            this.bntReadFamPic.Location = new System.Drawing.Point(610, 378);
            this.bntReadFamPic.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
            this.bntReadFamPic.Name = "bntReadFamPic";
            this.bntReadFamPic.Size = new System.Drawing.Size(142, 34);
            this.bntReadFamPic.TabIndex = 352;
            this.bntReadFamPic.Text = "가족단체사진보기";
            this.bntReadFamPic.UseVisualStyleBackColor = false;
            this.bntReadFamPic.Click += new System.EventHandler(this.bntReadFamPic_Click);
            // 
            // 가족사진개인
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(763, 421);
            this.Name = "가족사진개인";
            this.Text = "가족사진";
            this.Load += new System.EventHandler(this.가족사진개인_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFamily)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #region 사진 전체보기
        /// <summary>
        /// bntReadFamPic_Click
        /// </summary>
        private void bntReadFamPic_Click(object sender, EventArgs e)
        {
            // Switches to the group photo view by hiding all twelve photo boxes and all twelve
            // captions. The button itself is not hidden. picFamily shows whatever Load put there,
            // which is nothing if hid was empty.
            try
            {
                // The photo boxes are hidden first and the captions after them. Pressing the
                // button again while the group photo shows sets the same values, so nothing
                // changes.
                this.picFace1.Visible = false;
                this.picFace2.Visible = false;
                this.picFace3.Visible = false;
                this.picFace4.Visible = false;
                this.picFace5.Visible = false;
                this.picFace6.Visible = false;
                this.picFace7.Visible = false;
                this.picFace8.Visible = false;
                this.picFace9.Visible = false;
                this.picFace10.Visible = false;
                this.picFace11.Visible = false;
                this.picFace12.Visible = false;
                // Captions are hidden even when they are empty, so none of them show over the
                // group photo.
                this.txtName1.Visible = false;
                this.txtName2.Visible = false;
                this.txtName3.Visible = false;
                this.txtName4.Visible = false;
                this.txtName5.Visible = false;
                this.txtName6.Visible = false;
                this.txtName7.Visible = false;
                this.txtName8.Visible = false;
                this.txtName9.Visible = false;
                this.txtName10.Visible = false;
                this.txtName11.Visible = false;
                this.txtName12.Visible = false;
                // picFamily is made visible only after every slot is hidden.
                this.picFamily.Visible = true;
            }
            catch (Exception err)
            {
                // An error is reported and the view may be left half switched, with some slots
                // hidden and picFamily still hidden.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }
        /// <summary>
        /// picFamily_Click
        /// </summary>
        private void picFamily_Click(object sender, EventArgs e)
        {
            // Undoes bntReadFamPic_Click. Its body matches picFamily_Click_1, so every control
            // listed in bntReadFamPic_Click must appear in both, or that control stays hidden
            // after switching back.
            try
            {
                // Only Visible changes here. Slots the fill step left blank come back as empty
                // frames, since no Image or Text is reset.
                this.picFace1.Visible = true;
                this.picFace2.Visible = true;
                this.picFace3.Visible = true;
                this.picFace4.Visible = true;
                this.picFace5.Visible = true;
                this.picFace6.Visible = true;
                this.picFace7.Visible = true;
                this.picFace8.Visible = true;
                this.picFace9.Visible = true;
                this.picFace10.Visible = true;
                this.picFace11.Visible = true;
                this.picFace12.Visible = true;
                // Captions are shown again with the text the fill step gave them. Nothing is
                // queried again.
                this.txtName1.Visible = true;
                this.txtName2.Visible = true;
                this.txtName3.Visible = true;
                this.txtName4.Visible = true;
                this.txtName5.Visible = true;
                this.txtName6.Visible = true;
                this.txtName7.Visible = true;
                this.txtName8.Visible = true;
                this.txtName9.Visible = true;
                this.txtName10.Visible = true;
                this.txtName11.Visible = true;
                this.txtName12.Visible = true;
                // The group photo is hidden last, after every slot has been shown again.
                this.picFamily.Visible = false;
                
            }
            catch (Exception err)
            {
                // Errors are reported in the same way as for the button.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }
        /// <summary>
        /// This is the handler attached to picFamily.Click in InitializeComponent, so clicking the
        /// group photo returns to the individual slots.
        /// </summary>
        private void picFamily_Click_1(object sender, EventArgs e)
        {
            // Every slot is shown whether or not it was filled. With 3 members, slots 4 to 12
            // reappear as empty frames.
            try
            {
                // The photo boxes come back first and the captions after them, mirroring the order
                // the button uses.
                this.picFace1.Visible = true;
                this.picFace2.Visible = true;
                this.picFace3.Visible = true;
                this.picFace4.Visible = true;
                this.picFace5.Visible = true;
                this.picFace6.Visible = true;
                this.picFace7.Visible = true;
                this.picFace8.Visible = true;
                this.picFace9.Visible = true;
                this.picFace10.Visible = true;
                this.picFace11.Visible = true;
                this.picFace12.Visible = true;
                // Caption text is kept from Load, so switching back and forth makes no database
                // calls.
                this.txtName1.Visible = true;
                this.txtName2.Visible = true;
                this.txtName3.Visible = true;
                this.txtName4.Visible = true;
                this.txtName5.Visible = true;
                this.txtName6.Visible = true;
                this.txtName7.Visible = true;
                this.txtName8.Visible = true;
                this.txtName9.Visible = true;
                this.txtName10.Visible = true;
                this.txtName11.Visible = true;
                this.txtName12.Visible = true;
                // Hiding picFamily after the slots are shown brings the individual photos back.
                this.picFamily.Visible = false;

            }
            catch (Exception err)
            {
                // Errors are reported here rather than rethrown, so a failed switch leaves the
                // form open.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }
        #endregion
    }
}
