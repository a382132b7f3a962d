/*
 * Manages a two-level set of group-attendance definitions kept in MULTI_SEEK_DEF: depth-1 groups
 * filtered by year, and depth-2 subgroups that point back to a group through PARENTU. Selecting a
 * group in DvLevel1 copies its fields into the editor controls and loads its subgroups into
 * DvLevel2. The add, modify and delete handlers build SQL from DictionaryEntry lists through
 * SQLStringBuilder, run it through DataAccess and then refill the grids. Whether DvLevel2 holds
 * rows decides which DefID set the print, export, completion and date-editing handlers use: the
 * group's own U, or the list from GroupAtt.GetChildU. The parent's HASCHILD flag is set by hand
 * when its first subgroup is added and cleared when the last one is removed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.출결
{
	public partial class 출결그룹관리 : DimodeBaseSDI
	{
		/// <summary>
		/// Set in the Load handler from this form's Owner. btnSetup2 hands it to the form it opens
		/// as that form's Owner, so the new form keeps the same owner even though this form closes
		/// itself right after.
		/// </summary>
		private MDIForm _mdiForm = null;	
		public 출결그룹관리()
		{
			InitializeComponent();

			// Permissions are keyed on the form's Name. The close checkbox is made visible here
			// just for admins and attendance admins. Its Checked value is still written to
			// attclose on every insert and update below, whatever its visibility.
			this.SetPermissions(this.Name);
			if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
			{
				this.chkAttClose.Visible = true;
			}

		}
		#region Level1

		/// <summary>
		/// Creates a depth-1 group from the editor controls. It first checks that a name was
		/// entered and that the name is not already in use for the same year. Only then does it
		/// insert the row, refill DvLevel1 and reset the editor.
		/// </summary>
		private void btnLv1New_Click(object sender, EventArgs e)
		{
			DataSet ds = null;

			try
			{
				if (this.txtLv1Name.Text.Length == 0)
				{
					this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
					return;
				}

				//실제항목이 있는지 검사. 있으면 return
				ArrayList alWhere;
				// The duplicate check matches useattspecial, NAME and attyear together. A name is
				// unique per year only: if "A" exists for one year, adding "A" for another year
				// counts 0 rows and goes ahead.
				alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("useattspecial", 1));
				alWhere.Add(new DictionaryEntry("NAME", this.txtLv1Name.Text));
                // Single quotes are stripped from the year text, not escaped. The same stripping
                // is applied to the total count and completion-standard values further down.
                alWhere.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'", "")));

				StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" select COUNT(*) from " + Constants.TblNm.MULTI_SEEK_DEF);
                strSql.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));

                // The COUNT(*) scalar comes back as an int. Any value above zero stops the insert
                // with a message naming the duplicate.
                int count = Code.GetNumberFromDataBaseType2(strSql.ToString());

                if (count > 0)
                {
                    this.InformationMessage("[" + this.txtLv1Name.Text + "]는 이미 등록된 명칭입니다.!");
                    return;
                }
               
				//'실제항목입력
				ArrayList alValueLv1 = new ArrayList();
				alValueLv1.Add(new DictionaryEntry("NAME", this.txtLv1Name.Text));
                // PID stores the creating user's id as a decimal. The non-admin branches of
                // FillLevel1 and FillLevel2 filter on this column, so it decides who later sees
                // the row. A USERPID that is not numeric makes Convert.ToDecimal throw, and the
                // catch below shows the error before anything is written.
                alValueLv1.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
                alValueLv1.Add(new DictionaryEntry("ISSECRET", 1));
				// A new group starts at DEPTH 1 with HASCHILD 0. btnLv2New_Click switches HASCHILD
				// to 1 when it adds the first subgroup, and btnLv2Delete_Click sets it back to 0
				// after the last one is removed.
				alValueLv1.Add(new DictionaryEntry("DEPTH", 1));
				alValueLv1.Add(new DictionaryEntry("HASCHILD", 0));
                alValueLv1.Add(new DictionaryEntry("USER_ID", Constants.Login.USERPID));
                alValueLv1.Add(new DictionaryEntry("USER_NAME", Constants.Login.USERNAME));

                // useattspecial = 1 is the marker that FillLevel1, FillLevel2, the duplicate check
                // and btnSetupSuryo_Click all filter on. A definition without it does not appear
                // in this form.
                alValueLv1.Add(new DictionaryEntry("useattspecial", 1));
                alValueLv1.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'","")));
                
                // Start and end dates are stored as the text shown in the date controls, without
                // parsing. FillLevel1 reads them back as the attstartday and attendday columns.
                alValueLv1.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                alValueLv1.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                // An empty total count is stored as 0. Otherwise the typed text goes in as-is,
                // with quotes removed. txtAttTotalCnt_KeyPress only lets digits and backspace be
                // typed into this box.
                if (this.txtAttTotalCnt.Text.Equals("")) {
                    alValueLv1.Add(new DictionaryEntry("atttotalcnt", 0));
                } else {
                    alValueLv1.Add(new DictionaryEntry("atttotalcnt", this.txtAttTotalCnt.Text.Replace("'", "")));
                }
                // The completion standard comes from cboEStandard, which the Load handler fills
                // through DefineLists.FillAttSuro. An empty selection stores 0.
                if (cboEStandard.Text.Equals(""))
                {
                    alValueLv1.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else
                {
                    alValueLv1.Add(new DictionaryEntry("ATTESTANDARD", this.cboEStandard.Text.Replace("'", "")));
                }
                
                if (this.chkAttClose.Checked)
                {
                    alValueLv1.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    alValueLv1.Add(new DictionaryEntry("attclose", 0));
                }

				// Execute receives the form name and the clicked button's text as well as the SQL.
				// The cast requires sender to be a DimodeFlatButton; any other sender throws and
				// ends up in DisplayError. A result of 0 affected rows is turned into an exception
				// so it reaches the same error display.
				string sqlLv1 = SQLStringBuilder.GetInsertClause(Constants.TblNm.MULTI_SEEK_DEF, alValueLv1);
				int nLv1 = DataAccess.Execute(sqlLv1, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
				if (nLv1 == 0) throw new Exception("추가하기가 실패하였습니다.");

				// FillLevel1 rebinds the grid and clears the current cell before the editor is
				// reset. This order leaves no group selected and the editor empty for the next
				// entry.
				this.FillLevel1();
				this.ClearLv1Info();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

        /// <summary>
        /// Updates the selected depth-1 group from the editor. When subgroups are loaded, it also
        /// copies the year, dates, total count and close flag onto every row whose PARENTU is this
        /// group, so subgroups carry the parent's schedule. NAME and ATTESTANDARD are written to
        /// the group row only.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                // The grid's U cell is passed through Code.GetZero and converted to decimal. A
                // value that converts to 0 ends the handler without a message and without an
                // update.
                decimal decId = Convert.ToDecimal(Code.GetZero(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                if (decId == 0)
                {
                    return;
                }

                ArrayList alValue = new ArrayList();
                alValue.Add(new DictionaryEntry("NAME", this.txtLv1Name.Text));
                alValue.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'","")));
                
                alValue.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                alValue.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                if (this.txtAttTotalCnt.Text.Equals(""))
                {
                    alValue.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    alValue.Add(new DictionaryEntry("atttotalcnt", this.txtAttTotalCnt.Text.Replace("'", "")));
                }
                if (cboEStandard.Text.Equals(""))
                {
                    alValue.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else
                {
                    alValue.Add(new DictionaryEntry("ATTESTANDARD", this.cboEStandard.Text.Replace("'", "")));
                }
                if (this.chkAttClose.Checked)
                {
                    alValue.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    alValue.Add(new DictionaryEntry("attclose", 0));
                }

                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("U", this.DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MULTI_SEEK_DEF, alValue, alWhere);
                int n = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // DvLevel2 holds the subgroups that FillLevel2 loaded when this group was
                // selected. The propagation step therefore runs only when that grid has rows; the
                // update itself targets the group's children by PARENTU.
                if (this.DvLevel2.Rows.Count != 0)
                {
                    alValue = new ArrayList();
                    alValue.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'","")));
                    alValue.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                    alValue.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                    if (this.txtAttTotalCnt.Text.Equals(""))
                    {
                        alValue.Add(new DictionaryEntry("atttotalcnt", 0));
                    }
                    else
                    {
                        alValue.Add(new DictionaryEntry("atttotalcnt", this.txtAttTotalCnt.Text.Replace("'", "")));
                    }

                    if (this.chkAttClose.Checked)
                    {
                        alValue.Add(new DictionaryEntry("attclose", 1));
                    }
                    else
                    {
                        alValue.Add(new DictionaryEntry("attclose", 0));
                    }


                    alWhere = new ArrayList();
                    // The WHERE clause uses PARENTU equal to the group's U. One statement
                    // therefore updates every child row at once, not just the rows shown in
                    // DvLevel2.
                    alWhere.Add(new DictionaryEntry("PARENTU", this.DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                    if (alWhere.Count > 0 && alValue.Count > 0)
                    {
                        sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MULTI_SEEK_DEF, alValue, alWhere);
                        n = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                    }
                }

                // n holds the result of the last statement run. When children were updated, that
                // is the child update's count, not the group row's. Zero rows from that last
                // statement turns into the failure message.
                if (n == 0) throw new Exception("수정하기가 실패하였습니다.");

                this.FillLevel1();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		/// <summary>
		/// Deletes the selected depth-1 group and its member rows. It refuses when subgroups are
		/// shown or when GroupAtt.isEreceiptMultiSeekDef reports a link, and asks for confirmation
		/// first. When group attendance data exists, it asks a second time and backs the members up
		/// into the delete table before removing them.
		/// </summary>
		private void btnLv1Delete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.DvLevel1.CurrentRow == null)
				{
					this.InformationMessage("삭제할 이름을 선택해주세요");
					return;
				}
				// The group cannot be deleted while DvLevel2 has rows. Subgroups have to be
				// removed one by one through btnLv2Delete_Click first.
				if (this.DvLevel2.Rows.Count != 0)
				{
					this.InformationMessage("하위 항목이 존재합니다.");
					return;
				}

				// The U value is converted to int here, so ids beyond Int32 range throw. A value
				// of 0 or less skips the whole delete without any message.
				int intId = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
				if (intId > 0)
				{

                    if (GroupAtt.isEreceiptMultiSeekDef(intId.ToString()))
                    {
                        // The environment setting only chooses which wording of the refusal is
                        // shown. In both cases the handler returns without deleting anything.
                        if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            this.InformationMessage("torrefen 양육과정과 연계가 되어 있어서 삭제할 수 없습니다.");
                        }
                        else
                        {
                            this.InformationMessage("교육과정 상세 내역과 연계가 되어 있어서 삭제할 수 없습니다.");
                        }
                        return;
                    }

                    else
                    {
                        DialogResult result1 = this.ConfirmMessage("정말 삭제하시겠습니까?");
                        if (result1 != DialogResult.OK) return;

                        //이미 data가 존재하므로 삭제할지 물어본다.
                        if (GroupAtt.GetCountAttSpecial(intId.ToString()))
                        {
                            DialogResult result2 = this.ConfirmMessage("그룹출결 데이터가 존재합니다. 정말 삭제하시겠습니까?");
                            if (result2 == DialogResult.OK)
                            {
                                // The backup copies member rows from MULTI_SEEK_NAME with INSERT …
                                // SELECT, so it has to run before those rows are deleted. It
                                // rethrows on failure, which leaves the rows in place and ends the
                                // handler in the catch.
                                BackupMultiSeekName(intId.ToString());
                                ArrayList alWhere3 = new ArrayList();
                                alWhere3.Add(new DictionaryEntry("DEFID", intId));
                                // Member rows (DEFID) go first, then the definition row (U). The
                                // zero-row check applies only to the definition delete, so a group
                                // with no members still deletes without error.
                                string sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_NAME, alWhere3);
                                int n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                                alWhere3 = new ArrayList();
                                alWhere3.Add(new DictionaryEntry("U", intId));
                                sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_DEF, alWhere3);
                                n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                                if (n == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                                this.FillLevel1();
                                this.ClearLv1Info();
                            }
                        }
                        else
                        {
                            // Same two deletes as above, without the backup step, for groups that
                            // have no group attendance data.
                            ArrayList alWhere3 = new ArrayList();
                            alWhere3.Add(new DictionaryEntry("DEFID", intId));
                            string sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_NAME, alWhere3);
                            int n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                            alWhere3 = new ArrayList();
                            alWhere3.Add(new DictionaryEntry("U", intId));
                            sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_DEF, alWhere3);
                            n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                            if (n == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                            this.FillLevel1();
                            this.ClearLv1Info();
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
        /// <summary>
        /// Level 항목 삭제시 백업 테이블로 삭제.
        /// </summary>
        /// <param name="defid"></param>
        private void BackupMultiSeekName(string defid)
        {
            try
            {
                // An empty defid is swapped for a fixed numeric literal before it is placed in the
                // WHERE clause.
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("INSERT INTO " + Constants.TblNm.MULTI_SEEK_NAME_DELETE);
                sbSql.AppendLine(" ( U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn], username ) ");
                // The current USERNAME, with quotes doubled, is selected as a constant. Each
                // copied row therefore records the user who ran the delete, next to its U, ID,
                // NAME, NAMEDISTINCT, DEFID, PID and suryogbn values.
                sbSql.AppendLine(" SELECT U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn] , '" + Convert.ToString(Constants.Login.USERNAME).Replace("'", "''") + "'");
                sbSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_NAME);
                sbSql.AppendLine(" WHERE DEFID = '" + defid.Replace("'", "''") + "' ");

                int a = 0;
                // This five-argument Execute overload passes a fixed action label. If it throws,
                // the bare rethrow below sends the error to the calling delete handler, and that
                // handler stops before its own deletes run.
                a = DataAccess.Execute(sbSql.ToString(), this.Name, "삭제", "", "");


            }
            catch (Exception)
            {
                throw;
            }
            finally
            {

            }

        }

		private void btnLv1Clear_Click(object sender, EventArgs e)
		{
			this.ClearLv1Info();
		}

		#endregion

		#region Level2

		/// <summary>
		/// Adds a depth-2 subgroup under the selected group. The subgroup takes its year, dates,
		/// total count, standard and close flag from the editor, which holds the parent's values
		/// after the parent row is selected. Unlike the depth-1 add, there is no duplicate-name
		/// check here.
		/// </summary>
		private void btnLv2New_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.DvLevel1.CurrentRow == null)
				{
					this.InformationMessage("첫 단계를 선택해주세요");
					return;
				}

				if (this.txtLv2Name.Text.Length == 0)
				{
					this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
					return;
				}

				// Whether this is the parent's first subgroup is decided before the insert. After
				// the insert, FillLevel2 refills DvLevel2 and the row count would no longer be
				// zero.
				bool isNew = false;

				if (this.DvLevel2.Rows.Count == 0)
				{
					isNew = true;
				}

				//'실제항목입력
				ArrayList alValueLv2 = new ArrayList();
				alValueLv2.Add(new DictionaryEntry("NAME", this.txtLv2Name.Text));
				// NAME1 is given the same text as NAME, both here and in btnLv2Modify_Click.
				alValueLv2.Add(new DictionaryEntry("NAME1", this.txtLv2Name.Text));
                alValueLv2.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
				alValueLv2.Add(new DictionaryEntry("DEPTH", 2));
				alValueLv2.Add(new DictionaryEntry("HASCHILD", 0));
				// PARENTU is the selected group's U as text. It is the key FillLevel2,
				// btnLv1Modify_Click and btnSetupSuryo_Click use to find this subgroup's siblings.
				alValueLv2.Add(new DictionaryEntry("PARENTU", this.DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                alValueLv2.Add(new DictionaryEntry("USER_ID", Constants.Login.USERPID));
                alValueLv2.Add(new DictionaryEntry("USER_NAME", Constants.Login.USERNAME));
                alValueLv2.Add(new DictionaryEntry("ISSECRET", 1));

                alValueLv2.Add(new DictionaryEntry("useattspecial", 1));
                alValueLv2.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'","")));
                
                alValueLv2.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                alValueLv2.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                if (this.txtAttTotalCnt.Text.Equals(""))
                {
                    alValueLv2.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    alValueLv2.Add(new DictionaryEntry("atttotalcnt", this.txtAttTotalCnt.Text.Replace("'", "")));
                }
                if (cboEStandard.Text.Equals(""))
                {
                    alValueLv2.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else {
                    alValueLv2.Add(new DictionaryEntry("ATTESTANDARD", this.cboEStandard.Text.Replace("'","")));
                }

                if (this.chkAttClose.Checked)
                {
                    alValueLv2.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    alValueLv2.Add(new DictionaryEntry("attclose", 0));
                }

				string sqlLv2 = SQLStringBuilder.GetInsertClause(Constants.TblNm.MULTI_SEEK_DEF, alValueLv2);
				int nLv2 = DataAccess.Execute(sqlLv2, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
				if (nLv2 == 0) throw new Exception("추가하기가 실패하였습니다.");

				// The parent id is read from the grid again after the insert. It is needed for the
				// HASCHILD update and must be greater than zero for that update to run.
				int nId = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["U"].Value));
				this.FillLevel2(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString(), this.txtLv2Name.Text);

				// Only the first subgroup flips the parent's HASCHILD to 1. Later additions leave
				// the flag as it is, since it is already set.
				if (isNew)
				{
					if (nId > 0)
					{
                        ArrayList alValue = new ArrayList();
						alValue.Add(new DictionaryEntry("HASCHILD", 1));
						ArrayList alWhere = new ArrayList();
						alWhere.Add(new DictionaryEntry("U", nId));
						string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MULTI_SEEK_DEF, alValue, alWhere);
						nLv2 = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
					}
				}
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Rewrites the selected subgroup's names and schedule fields from the editor, matched by
		/// its U. It then reloads the subgroup list of the group selected in DvLevel1, which has to
		/// still be selected for that refresh.
		/// </summary>
		private void btnLv2Modify_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.DvLevel2.CurrentRow == null)
				{
					this.InformationMessage("수정할 이름을 선택해주세요.");
					return;
				}

				ArrayList alValue = new ArrayList();
				alValue.Add(new DictionaryEntry("NAME", this.txtLv2Name.Text));
				alValue.Add(new DictionaryEntry("NAME1", this.txtLv2Name.Text));
                
                alValue.Add(new DictionaryEntry("attyear", cboAttYear.Text.Replace("'","")));
                
                alValue.Add(new DictionaryEntry("attstartday", timeAttStartDay.Text));
                alValue.Add(new DictionaryEntry("attendday", timeAttEndDay.Text));

                if (this.txtAttTotalCnt.Text.Equals(""))
                {
                    alValue.Add(new DictionaryEntry("atttotalcnt", 0));
                }
                else
                {
                    alValue.Add(new DictionaryEntry("atttotalcnt", this.txtAttTotalCnt.Text.Replace("'","")));
                }
                if (this.chkAttClose.Checked)
                {
                    alValue.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    alValue.Add(new DictionaryEntry("attclose", 0));
                }
                if (cboEStandard.Text.Equals(""))
                {
                    alValue.Add(new DictionaryEntry("ATTESTANDARD", 0));
                }
                else {
                    alValue.Add(new DictionaryEntry("ATTESTANDARD", this.cboEStandard.Text.Replace("'","")));
                }

				ArrayList alWhere = new ArrayList();
				// Only the subgroup's own row is targeted. Its parent and sibling rows keep their
				// values.
				alWhere.Add(new DictionaryEntry("U", this.DvLevel2.CurrentRow.Cells["U"].Value.ToString()));
				string sql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MULTI_SEEK_DEF, alValue, alWhere);
				int n = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

				if (n == 0) throw new Exception("수정하기가 실패하였습니다.");

				this.FillLevel2(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString(), this.txtLv2Name.Text);
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Deletes the selected subgroup and its member rows, with the same attendance-data
		/// confirmation and backup path as the depth-1 delete. When no subgroups remain afterwards,
		/// it clears the parent's HASCHILD flag.
		/// </summary>
		private void btnLv2Delete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.DvLevel2.CurrentRow == null)
				{
					this.InformationMessage("삭제할 이름을 선택해주세요");
					return;
				}

				int intId = Convert.ToInt32(Code.GetZero(this.DvLevel2.CurrentRow.Cells["U"].Value));
				// The parent id is read from the row before anything is deleted. After FillLevel2
				// refreshes the grid, that row is gone.
				int intIdPi = Convert.ToInt32(Code.GetZero(this.DvLevel2.CurrentRow.Cells["PARENTU"].Value));

				if (intId > 0)
				{

                    DialogResult result1 = this.ConfirmMessage("정말 삭제하시겠습니까?");
                    if (result1 != DialogResult.OK) return;

                    //이미 data가 존재하므로 삭제할지 물어본다.
                    if (GroupAtt.GetCountAttSpecial(intId.ToString()))
                    {
                        DialogResult result2 = this.ConfirmMessage("그룹출결 데이터가 존재합니다. 정말 삭제하시겠습니까?");
                        if (result2 == DialogResult.OK)
                        {
                            // The backup runs before the member delete because it reads the rows
                            // it copies from MULTI_SEEK_NAME.
                            BackupMultiSeekName(intId.ToString());
                            ArrayList alWhere3 = new ArrayList();
                            alWhere3.Add(new DictionaryEntry("DEFID", intId));
                            string sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_NAME, alWhere3);
                            int n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                            alWhere3 = new ArrayList();
                            alWhere3.Add(new DictionaryEntry("U", intId));
                            sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_DEF, alWhere3);
                            n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                            if (n == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                            this.FillLevel2(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString(), this.txtLv2Name.Text);
                            // For example, a group with one subgroup: after that subgroup is
                            // deleted, FillLevel2 returns zero rows and HASCHILD on the parent
                            // goes back to 0. With two subgroups, deleting one leaves a row and
                            // the flag stays 1.
                            if (this.DvLevel2.Rows.Count == 0)
                            {
                                if (intIdPi > 0)
                                {
                                    ArrayList alValue = new ArrayList();
                                    alValue.Add(new DictionaryEntry("HASCHILD", 0));
                                    alWhere3 = new ArrayList();
                                    alWhere3.Add(new DictionaryEntry("U", intIdPi));
                                    sql3 = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MULTI_SEEK_DEF, alValue, alWhere3);
                                    n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                                }
                            }
                        }
                    }
                    else
                    {
                        ArrayList alWhere3 = new ArrayList();
                        alWhere3.Add(new DictionaryEntry("DEFID", intId));
                        string sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_NAME, alWhere3);
                        int n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                        alWhere3 = new ArrayList();
                        alWhere3.Add(new DictionaryEntry("U", intId));
                        sql3 = SQLStringBuilder.GetDeleteClause(Constants.TblNm.MULTI_SEEK_DEF, alWhere3);
                        n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                        if (n == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                        // Same post-delete refresh and HASCHILD reset as in the confirmed branch
                        // above.
                        this.FillLevel2(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString(), this.txtLv2Name.Text);
                        if (this.DvLevel2.Rows.Count == 0)
                        {
                            if (intIdPi > 0)
                            {
                                ArrayList alValue = new ArrayList();
                                alValue.Add(new DictionaryEntry("HASCHILD", 0));
                                alWhere3 = new ArrayList();
                                alWhere3.Add(new DictionaryEntry("U", intIdPi));
                                sql3 = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MULTI_SEEK_DEF, alValue, alWhere3);
                                n = DataAccess.Execute(sql3, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                            }
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnLv2Clear_Click(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#endregion

		#region Load, Function
		/// <summary>
		/// Fills the completion-standard combo, stores the owner form, puts both year combos on the
		/// server year and then loads the groups. cboSearchYear is set before FillLevel1, because
		/// FillLevel1 filters on its text.
		/// </summary>
		private void 그룹명칭관리_Load(object sender, EventArgs e)
		{
			try
			{
                DefineLists.FillAttSuro(ref this.cboEStandard);

				this._mdiForm = (MDIForm)this.Owner;

                // year
				DefineLists.FillYears(ref this.cboAttYear);
                // SelectedItem is set to an int, so an item is selected only when the list holds a
                // boxed int equal to the server year.
                this.cboAttYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());


                DefineLists.FillYears(ref this.cboSearchYear);
                this.cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());

                this.FillLevel1();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Resets the depth-1 editor and refills the year combo on the server year. cboEStandard is
		/// left with its current text.
		/// </summary>
		private void ClearLv1Info()
		{
            try
            {
                this.txtLv1Name.Text = string.Empty;
                this.timeAttStartDay.Text = string.Empty;
                this.timeAttEndDay.Text = string.Empty;
                this.chkAttClose.Checked =false;
                this.txtAttTotalCnt.Text = string.Empty;
                DefineLists.FillYears(ref this.cboAttYear);
                this.cboAttYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());

            }
            finally
            {
            }
		}


		/// <summary>
		/// Loads the depth-1 groups for the search year into DvLevel1. Admins and attendance admins
		/// see every group. Other users see groups whose PID is theirs, or groups granted to them
		/// in MULTI_SEEK_RIGHT with R1 or R2 set to 1. The chkEnd checkbox decides whether closed
		/// groups are included.
		/// </summary>
		private void FillLevel1()
		{
			try
			{
                StringBuilder sbSql = new StringBuilder();
                ArrayList alWhere = new ArrayList();

                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    // AA/BB carry ISSECRET and its label, CC/DD carry useattspecial and its label,
                    // and ATTCLOSENAME labels the close flag. ApplyStyleLevel1 and
                    // DvLevel1_CurrentCellChanged look these aliases up by name, so renaming one
                    // breaks both.
                    sbSql.AppendLine(" SELECT U, NAME , isnull(ISSECRET, 0) AA ");
                    sbSql.AppendLine(", CASE WHEN isnull(ISSECRET, '0') = '1' THEN '공유안함' ");
                    sbSql.AppendLine("WHEN isnull(ISSECRET, '0') <> '1' THEN '공유' ");
                    sbSql.AppendLine("ELSE ''  ");
                    sbSql.AppendLine("END AS 'BB' ");
                    sbSql.AppendLine(", isnull(useattspecial, 0) CC ");
                    sbSql.AppendLine(", CASE WHEN isnull(useattspecial, '0') = '1' THEN '출결사용' ");
                    sbSql.AppendLine("WHEN isnull(useattspecial, '0') <> '1' THEN '' ");
                    sbSql.AppendLine("ELSE ''  ");
                    sbSql.AppendLine("END AS 'DD' ");
                    sbSql.AppendLine(", attyear ");

                    sbSql.AppendLine(", attstartday ");
                    sbSql.AppendLine(", attendday ");
                    sbSql.AppendLine(", atttotalcnt ");

                    sbSql.AppendLine(", isnull(attclose, 0) attclose ");
                    sbSql.AppendLine(", CASE WHEN isnull(attclose, '0') = '1' THEN '종료' ");
                    sbSql.AppendLine("WHEN isnull(attclose, '0') <> '1' THEN '' ");
                    sbSql.AppendLine("ELSE ''  ");
                    sbSql.AppendLine("END AS 'ATTCLOSENAME' ");
                    sbSql.AppendLine(", HASCHILD , ATTESTANDARD");
                    sbSql.AppendLine(", ");
                    // MOVEEFLAG shows '*' when table E has at least one row whose edefid equals
                    // this definition's U. Otherwise it shows an empty string.
                    sbSql.AppendLine("case when (select count(*) from E where edefid = u) > 0 then '*' ");
                    sbSql.AppendLine("else '' ");
                    sbSql.AppendLine("end as MOVEEFLAG ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);


                    alWhere.Add(new DictionaryEntry("DEPTH", 1));
                    alWhere.Add(new DictionaryEntry("useattspecial", 1));
                    // In this branch, the depth, marker and year filters travel as column/value
                    // pairs through SQLStringBuilder.GetWhere.
                    alWhere.Add(new DictionaryEntry("ATTYEAR", this.cboSearchYear.Text));

                    // With chkEnd checked, no close filter is added and closed groups appear as
                    // well. With it unchecked, rows whose attclose is 1 are left out.
                    if (this.chkEnd.Checked)
                    {
                    }
                    else
                    {
                        // This entry has an empty key and a complete SQL condition as its value,
                        // unlike the column/value pairs above.
                        alWhere.Add(new DictionaryEntry("", "isnull(attclose, '0') <> '1'"));    
                    }
                }
                else {
                    sbSql.AppendLine(" SELECT U, NAME , isnull(ISSECRET, 0) AA ");
                    sbSql.AppendLine(", CASE WHEN isnull(ISSECRET, '0') = '1' THEN '공유안함' ");
                    sbSql.AppendLine("WHEN isnull(ISSECRET, '0') <> '1' THEN '공유' ");
                    sbSql.AppendLine("ELSE ''  ");
                    sbSql.AppendLine("END AS 'BB' ");
                    sbSql.AppendLine(", isnull(useattspecial, 0) CC ");
                    sbSql.AppendLine(", CASE WHEN isnull(useattspecial, '0') = '1' THEN '출결사용' ");
                    sbSql.AppendLine("WHEN isnull(useattspecial, '0') <> '1' THEN '' ");
                    sbSql.AppendLine("ELSE ''  ");
                    sbSql.AppendLine("END AS 'DD' ");
                    sbSql.AppendLine(", attyear ");

                    sbSql.AppendLine(", attstartday ");
                    sbSql.AppendLine(", attendday ");
                    sbSql.AppendLine(", atttotalcnt ");

                    sbSql.AppendLine(", isnull(attclose, 0) attclose ");
                    sbSql.AppendLine(", CASE WHEN isnull(attclose, '0') = '1' THEN '종료' ");
                    sbSql.AppendLine("WHEN isnull(attclose, '0') <> '1' THEN '' ");
                    sbSql.AppendLine("ELSE ''  ");
                    sbSql.AppendLine("END AS 'ATTCLOSENAME' ");
                    sbSql.AppendLine(", HASCHILD ,ATTESTANDARD ");
                    sbSql.AppendLine(", ");
                    sbSql.AppendLine("case when (select count(*) from E where edefid = u) > 0 then '*' ");
                    sbSql.AppendLine("else '' ");
                    sbSql.AppendLine("end as MOVEEFLAG ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);

                    // The non-admin filter is written straight into the SQL instead of going
                    // through alWhere. USERPID is converted to decimal before being concatenated,
                    // so a non-numeric id throws and the catch shows the error.
                    sbSql.AppendLine(" WHERE ( [PID] = " + Convert.ToDecimal(Constants.Login.USERPID) +
                        " OR U IN (select DefID from MULTI_SEEK_RIGHT where ID = " + Convert.ToDecimal(Constants.Login.USERPID) + " AND ([R1] = 1 OR [R2] = 1) ) )");

                    // The year text has its quotes doubled before it is put into the literal.
                    sbSql.AppendLine("      AND [DEPTH] = 1 AND [useattspecial] = 1 AND [ATTYEAR] = '" + this.cboSearchYear.Text.Replace("'", "''") + "'");
                    
                    if (this.chkEnd.Checked)
                    {
                    }
                    else
                    {
                        sbSql.AppendLine("  AND isnull(attclose, '0') <> '1' ");    
                    }
                }
				// In the non-admin branch, alWhere is still empty when it is passed here, because
				// all of that branch's conditions were written into sbSql directly.
				sbSql.Append(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
				// The year is fixed by the filter, so rows in practice sort by NAME.
				sbSql.AppendLine(" ORDER BY attyear desc, NAME ");
                DataSet ds = DataAccess.GetDataSet(sbSql.ToString(), this.Name, "검색");

				this.DvLevel1.DataSource = ds.Tables[0];
				// Clearing the current cell leaves no group selected after a reload.
				// DvLevel1_CurrentCellChanged returns early while CurrentRow is null, so the
				// editor keeps its values.
				this.DvLevel1.CurrentCell = null;
				this.ApplyStyleLevel1();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Hides every column, then reveals and orders the chosen ones by increasing DisplayIndex.
		/// Each Columns["…"] lookup needs a matching alias in the FillLevel1 select list; if one is
		/// missing, the lookup returns null and the resulting exception goes to DisplayError.
		/// </summary>
		private void ApplyStyleLevel1()
		{
			try
			{
				this.DvLevel1.SuspendLayout();
				this.DvLevel1.ColumnsInvisibleAll();

				int nTabIndex = 0;

				// U stays hidden, but its cell values are read by almost every handler in this
				// form.
				this.DvLevel1.Columns["U"].HeaderText = "ID";
				this.DvLevel1.Columns["U"].Visible = false;
				this.DvLevel1.Columns["U"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["U"].Width = 55;
				nTabIndex++;

				this.DvLevel1.Columns["NAME"].HeaderText = "명칭";
				this.DvLevel1.Columns["NAME"].Visible = true;
				this.DvLevel1.Columns["NAME"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["NAME"].Width = 220;
				nTabIndex++;

				this.DvLevel1.Columns["AA"].HeaderText = "AA";
				this.DvLevel1.Columns["AA"].Visible = false;
				this.DvLevel1.Columns["AA"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["AA"].Width = 55;
				nTabIndex++;

				this.DvLevel1.Columns["BB"].HeaderText = "공유옵션";
				this.DvLevel1.Columns["BB"].Visible = false;
				this.DvLevel1.Columns["BB"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["BB"].Width = 100;
				nTabIndex++;

				this.DvLevel1.Columns["CC"].HeaderText = "CC";
				this.DvLevel1.Columns["CC"].Visible = false;
				this.DvLevel1.Columns["CC"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["CC"].Width = 100;
				nTabIndex++;

				this.DvLevel1.Columns["DD"].HeaderText = "그룹출결";
				this.DvLevel1.Columns["DD"].Visible = false;
				this.DvLevel1.Columns["DD"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["DD"].Width = 100;
				nTabIndex++;


				this.DvLevel1.Columns["attyear"].HeaderText = "년도";
				this.DvLevel1.Columns["attyear"].Visible = true;
				this.DvLevel1.Columns["attyear"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["attyear"].Width = 60;
				nTabIndex++;

				this.DvLevel1.Columns["attstartday"].HeaderText = "시작일자";
				this.DvLevel1.Columns["attstartday"].Visible = true;
				this.DvLevel1.Columns["attstartday"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["attstartday"].Width = 70;
				nTabIndex++;

				this.DvLevel1.Columns["attendday"].HeaderText = "종료일자";
				this.DvLevel1.Columns["attendday"].Visible = true;
				this.DvLevel1.Columns["attendday"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["attendday"].Width = 70;
				nTabIndex++;

                this.DvLevel1.Columns["atttotalcnt"].HeaderText = "총회차";
				this.DvLevel1.Columns["atttotalcnt"].Visible = true;
				this.DvLevel1.Columns["atttotalcnt"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["atttotalcnt"].Width = 50;
                // The count and standard columns are right-aligned because they hold numbers.
                this.DvLevel1.Columns["atttotalcnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				nTabIndex++;

                this.DvLevel1.Columns["ATTESTANDARD"].HeaderText = "수료기준";
                this.DvLevel1.Columns["ATTESTANDARD"].Visible = true;
                this.DvLevel1.Columns["ATTESTANDARD"].DisplayIndex = nTabIndex;
                this.DvLevel1.Columns["ATTESTANDARD"].Width = 60;
                this.DvLevel1.Columns["ATTESTANDARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                nTabIndex++;

                // The header text is split over two lines with Environment.NewLine to fit the
                // 50-pixel column.
                this.DvLevel1.Columns["ATTCLOSENAME"].HeaderText = "종료" + Environment.NewLine + "여부";
                this.DvLevel1.Columns["ATTCLOSENAME"].Visible = true;
                this.DvLevel1.Columns["ATTCLOSENAME"].DisplayIndex = nTabIndex;
                this.DvLevel1.Columns["ATTCLOSENAME"].Width = 50;
                nTabIndex++;

				this.DvLevel1.Columns["HASCHILD"].HeaderText = "HASCHILD";
				this.DvLevel1.Columns["HASCHILD"].Visible = false;
				this.DvLevel1.Columns["HASCHILD"].DisplayIndex = nTabIndex;
				this.DvLevel1.Columns["HASCHILD"].Width = 70;
				nTabIndex++;

                this.DvLevel1.Columns["MOVEEFLAG"].HeaderText = "교육이력" + Environment.NewLine + "적용";
                this.DvLevel1.Columns["MOVEEFLAG"].Visible = true;
                this.DvLevel1.Columns["MOVEEFLAG"].DisplayIndex = nTabIndex;
                this.DvLevel1.Columns["MOVEEFLAG"].Width = 65;
                this.DvLevel1.Columns["MOVEEFLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                nTabIndex++;
				this.DvLevel1.ResumeLayout();

				// Sorting is turned off after styling, so rows stay in the ORDER BY order of
				// FillLevel1.
				this.DvLevel1.SortDisable();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// When a group becomes current, this clears the subgroup name, loads the group's subgroups
		/// and copies the group's stored values into the editor. The modify, add-subgroup and
		/// completion handlers then read those controls.
		/// </summary>
		private void DvLevel1_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.DvLevel1.CurrentRow == null) return;

				this.ClearLv2Info();
                // FillLevel2 runs before the editor is filled, so DvLevel2's row count matches
                // this group by the time any button handler checks it.
                this.FillLevel2(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString(), this.DvLevel1.CurrentRow.Cells["NAME"].Value.ToString());

				// DataGridView looks columns up by name without regard to case, so "Name" finds
				// the NAME column.
				this.txtLv1Name.Text = this.DvLevel1.CurrentRow.Cells["Name"].Value.ToString();


                int is_secret = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["AA"].Value));

                this.cboAttYear.Text = this.DvLevel1.CurrentRow.Cells["attyear"].Value.ToString();

                this.timeAttStartDay.Text = this.DvLevel1.CurrentRow.Cells["attstartday"].Value.ToString();
                this.timeAttEndDay.Text = this.DvLevel1.CurrentRow.Cells["attendday"].Value.ToString();

                this.txtAttTotalCnt.Text = this.DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString();
                // The combo text is set straight from the stored ATTESTANDARD value, whether or
                // not that value is in the combo's list.
                this.cboEStandard.Text = this.DvLevel1.CurrentRow.Cells["ATTESTANDARD"].Value.ToString();

                // Only a stored 1 checks the box. Any other value, including an empty cell passed
                // through GetZero, clears it.
                if (Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["attclose"].Value)).Equals(1)) {
                    chkAttClose.Checked = true;
                } else {
                    chkAttClose.Checked = false;
                }

                int is_useattspecial = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["CC"].Value));
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the subgroups of the group with U equal to u, ordered by U. Admins see all of
		/// them. Everyone else, attendance admins included, sees only subgroups whose PID is their
		/// own, so DvLevel2.Rows.Count, which the delete, print and export handlers use to detect
		/// children, counts only those rows. The name parameter is not read.
		/// </summary>
		private void FillLevel2(string u, string name)
		{
			try
			{
                ArrayList alWhere = new ArrayList();
                StringBuilder sbSql = new StringBuilder();
                if (Constants.Login.IS_ADMIN)
                {
                    sbSql.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                    alWhere.Add(new DictionaryEntry("PARENTU", u));
                    alWhere.Add(new DictionaryEntry("useattspecial", 1));
                    sbSql.Append(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                    sbSql.AppendLine(" ORDER BY U ");
                }
                else {
                    sbSql.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                    alWhere.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
                    alWhere.Add(new DictionaryEntry("PARENTU", u));
                    alWhere.Add(new DictionaryEntry("useattspecial", 1));
                    sbSql.Append(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                    sbSql.AppendLine(" ORDER BY U ");
                }

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString(), this.Name, "검색");
				this.DvLevel2.DataSource = ds.Tables[0];

				this.ApplyStyleLevel2();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same hide-then-reveal styling as the depth-1 grid. Here only NAME is left visible.
		/// </summary>
		private void ApplyStyleLevel2()
		{
			try
			{
				this.DvLevel2.SuspendLayout();
				this.DvLevel2.ColumnsInvisibleAll();

				int nTabIndex = 0;

				this.DvLevel2.Columns["U"].HeaderText = "ID";
				this.DvLevel2.Columns["U"].Visible = false;
				this.DvLevel2.Columns["U"].DisplayIndex = nTabIndex;
				this.DvLevel2.Columns["U"].Width = 55;
				nTabIndex++;

				this.DvLevel2.Columns["NAME"].HeaderText = "명칭";
				this.DvLevel2.Columns["NAME"].Visible = true;
				this.DvLevel2.Columns["NAME"].DisplayIndex = nTabIndex;
				this.DvLevel2.Columns["NAME"].Width = 220;
				nTabIndex++;

				this.DvLevel2.Columns["NAME1"].HeaderText = "세부명칭";
				this.DvLevel2.Columns["NAME1"].Visible = false;
				this.DvLevel2.Columns["NAME1"].DisplayIndex = nTabIndex;
				this.DvLevel2.Columns["NAME1"].Width = 160;
				nTabIndex++;

				this.DvLevel2.Columns["PARENTU"].HeaderText = "PARENTU";
				this.DvLevel2.Columns["PARENTU"].Visible = false;
				this.DvLevel2.Columns["PARENTU"].DisplayIndex = nTabIndex;
				this.DvLevel2.Columns["PARENTU"].Width = 55;
				nTabIndex++;

				this.DvLevel2.Columns["HASCHILD"].HeaderText = "HASCHILD";
				this.DvLevel2.Columns["HASCHILD"].Visible = false;
				this.DvLevel2.Columns["HASCHILD"].DisplayIndex = nTabIndex;
				this.DvLevel2.Columns["HASCHILD"].Width = 70;
				nTabIndex++;

				this.DvLevel2.ResumeLayout();

				this.DvLevel2.SortDisable();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void ClearLv2Info()
		{
			try
			{
				this.txtLv2Name.Text = string.Empty;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Clears the selection after each data binding, so a refreshed grid starts with no current
		/// row. Setting CurrentCell to null raises CurrentCellChanged, which returns at once on the
		/// null row.
		/// </summary>
		private void DvLevel1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			try
			{
				this.DvLevel1.ClearSelection();
				this.DvLevel1.CurrentCell = null;
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same reset for the subgroup grid. txtLv2Name is only filled when a subgroup cell is
		/// clicked.
		/// </summary>
		private void DvLevel2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			try
			{
				this.DvLevel2.ClearSelection();
				this.DvLevel2.CurrentCell = null;
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#endregion

        private void btnSetup1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the target-entry form when the login's group has the permission key for it. The
        /// new form gets this form's owner and is shown before this form closes.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {

                bool isPerm = false;
                // ExtUtil.isPerm checks a menu key against the login's GROUPNO and the CSMNUUSE
                // setting. Each navigation button below uses its own key.
                isPerm = ExtUtil.isPerm("AttentionSpecialPerson", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹관리대상자입력 frm = new 출결그룹관리대상자입력();
                    frm.Owner = this._mdiForm;
                    frm.Show();
                    this.Close();
                }
                else {
                    this.InformationMessage("권한이 없습니다.");
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {

                bool isPerm = false;
                isPerm = ExtUtil.isPerm("AttentionSpecialPermission", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                }
                else {
                    this.InformationMessage("권한이 없습니다.");
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Opens the group-check form when permitted and then closes this form. Unlike
        /// btnSetup2_Click, no Owner is assigned.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {

                bool isPerm = false;
                isPerm = ExtUtil.isPerm("AttentionSpecial", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹체크 frn = new 출결그룹체크();
                    frn.Show();
                    this.Close();
                }
                else {
                    this.InformationMessage("권한이 없습니다.");
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Only digits and backspace (char code 8) may be typed into the total count box. Every
        /// other key is swallowed by setting Handled.
        /// </summary>
        private void txtAttTotalCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the clicked subgroup's name into txtLv2Name. btnLv2Modify_Click then edits that
        /// text and writes it back.
        /// </summary>
        private void DvLevel2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DvLevel2.CurrentRow == null) return;

                this.txtLv2Name.Text = this.DvLevel2.CurrentRow.Cells["NAME"].Value.ToString();

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Opens the statistics form when permitted and then closes this form.
        /// </summary>
        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                isPerm = ExtUtil.isPerm("AttentionSpecialStatistic", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    출결그룹통계 frm = new 출결그룹통계();
                    frm.Show();
                    this.Close();
                }
                else {
                    this.InformationMessage("권한이 없습니다.");
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Runs completion processing for the selected group. When HASCHILD is 1, each subgroup
        /// with the attendance marker is processed separately; otherwise the group itself is. The
        /// total count comes from the grid row, while the standard comes from the cboEStandard text
        /// as it stands when the button is pressed.
        /// </summary>
        private void btnSetupSuryo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("처리할 목록을 선택해주세요");
                    return;
                }
                // The cell value is compared as an object with the empty string. Only a stored
                // empty string is caught here.
                if (this.DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.Equals(""))
                {
                    this.InformationMessage("총회차 정보가 부정확합니다.");
                    return;
                }


                // The confirmation shows the standard passed through Code.GetZero, so an empty
                // combo reads as 0 in the prompt. Cancelling ends the handler before any update.
                DialogResult result = this.ConfirmMessage("수료 기준이 "+ Code.GetZero(cboEStandard.Text) +"회 이상인 사람에 대하여 수료 처리 작업을 진행 하시겠습니까?");
                if (result != DialogResult.OK) return;

                int HasChild = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["HASCHILD"].Value.ToString()));
                int totCnt = 0;
                string defid = "";
                string totalCnt = this.DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString();
                if (HasChild.Equals(1))
                {
                    totCnt = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString()));
                    defid = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                    ArrayList alWhere = new ArrayList();
                    // The subgroup query filters on PARENTU and the marker but not on PID. Every
                    // subgroup of the group is processed, including ones that DvLevel2 does not
                    // show to non-admin users.
                    alWhere.Add(new DictionaryEntry("PARENTU", defid));
                    alWhere.Add(new DictionaryEntry("useattspecial", 1));

                    StringBuilder sbSql = new StringBuilder();
                    sbSql.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.MULTI_SEEK_DEF);
                    sbSql.Append(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                    sbSql.AppendLine(" ORDER BY U ");

                    DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string defid1 = dr["U"].ToString();
                        // Each subgroup is processed independently. If one call throws, the loop
                        // stops, subgroups that were already done keep their new flags, and the
                        // completion message is not shown.
                        Suryo(defid1, totalCnt, cboEStandard.Text);
                    }
                    this.InformationMessage("수료처리 작업을 완료하였습니다.");
                }
                else
                {
                    totCnt = Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["atttotalcnt"].Value.ToString()));
                    defid = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                    Suryo(defid, totalCnt, cboEStandard.Text);
                    this.InformationMessage("수료처리 작업을 완료하였습니다.");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Recomputes the completion flag for one definition in two statements. First it resets
        /// suryogbn to 0 for all of its members. Then it sets it to 1 for members whose number of
        /// attendance = 1 rows in att_special for that defid is at least the standard. The reset
        /// has to come first so that members who fell below the standard lose a flag set earlier.
        /// </summary>
        private void Suryo(string defid, string totalCnt, string standard)
        {
            try {
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }
                // All three inputs go through Convert.ToDecimal before any SQL runs. A non-numeric
                // value throws FormatException and nothing is updated; "10" comes back out as "10"
                // and is then spliced into the SQL.
                defid = Convert.ToDecimal(defid.Trim()).ToString();
                totalCnt = Convert.ToDecimal(totalCnt.Trim()).ToString();
                standard = Convert.ToDecimal(standard.Trim()).ToString();

                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("  update MULTI_SEEK_NAME set suryogbn = 0 ");
                sbSql.AppendLine("  where DefID = " + defid);
                int a = DataAccess.Execute(sbSql.ToString(), this.Name, "수료처리", "-1", "없음");

                sbSql = new StringBuilder();

                sbSql.AppendLine("  update MULTI_SEEK_NAME set suryogbn = 1 ");
                sbSql.AppendLine("  where DefID = " + defid + " and ID in ( ");

                sbSql.AppendLine("  select id  from ( ");

                // For example, with totalCnt 10 and standard 8, a member with 9 attendance rows
                // gets attcnt 9 and attper 9*100/10 = 90. Because 9 ≥ 8, that member is flagged.
                // The outer filter compares attcnt only.
                sbSql.AppendLine("  select id,  count(*) attcnt, count(*) * 100 / " + totalCnt.Trim() + "  as attper from ");

                sbSql.AppendLine("  att_special where defid = " + defid);
                sbSql.AppendLine("  AND attendance = 1  ");
                sbSql.AppendLine("  group by id   ");
                sbSql.AppendLine("  having count(*) >= 0   ");
                sbSql.AppendLine("  ) aa ");
                sbSql.AppendLine("  where attcnt >= " + standard.Trim() + " ) ");

                a = DataAccess.Execute(sbSql.ToString(), this.Name, "수료처리", "-1", "없음");
            }
            catch (Exception ex)
            {
                // The rethrow sends failures to btnSetupSuryo_Click, which reports them through
                // DisplayError.
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds a report table for the selected group: one row per member, with one W column per
        /// attendance date. The E* heading fields come from the ERECEIPT row for the group when one
        /// exists; otherwise only the start and end dates are taken from the grid. The rows are
        /// then passed to the report viewer form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("출력할 항목을 선택해주세요.");
                    return;
                }
                ArrayList alWhere = new ArrayList();
                string u = "-998877";
                if (this.DvLevel2.Rows.Count != 0)
                {
                    // With subgroups shown, the DefID set comes from GroupAtt.GetChildU; otherwise
                    // it is the group's own U. The result is spliced into IN ( … ) clauses, so it
                    // must read as a SQL value list.
                    u = GroupAtt.GetChildU(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    u = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }


                // The order of the date list fixes the column numbering: the first date becomes
                // W01, the second W02, and so on. The same list is handed to the report as
                // DayList.
                ArrayList alDate = GroupAtt.GetAttSpecialDateList(u, "", "");

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT DefID, MAINP.U, MAINP.ID, MAINP.NAME, MAINP.STATE,MAINP.STATE1,MAINP.NAMEDISTINCT ");
                sbSql.AppendLine(" ,MAINP.RANGE, MAINP.BIRTH  ");
                sbSql.AppendLine(" ,CVNAME, CVNAME1 ,MAINP.SEX ,MAINP.BIRTH ,MAINP.suryogbn ,MAINP.suryoetc ,MAINP.suryomemo ");
                // The encryption setting picks the source columns. An empty or ALL setting
                // decrypts TEL, HANDPHONE and BUNJI through dbo.ftnGetDecryptNData with
                // Constants.EVNKEY, while PART reads the plain columns. Any other setting adds
                // none of these columns.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    sbSql.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC), '') ADDR ");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSql.AppendLine(",TEL");
                    sbSql.AppendLine(",HANDPHONE");
                    sbSql.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(BUNJI, '') ADDR ");
                }
                // These empty placeholder columns exist so that every result row already has the
                // E* fields, which the loop below overwrites with the ERECEIPT values.
                sbSql.AppendLine(", '' AS EDTEACHER, 0 AS ManCount, '' AS EYear, '' AS EDSDAY , '' AS EDEDAY , '' AS ELocation, '' AS ESTATE, '' AS ETC");

                if (alDate.Count > 0)
                {
                    for (int j = 0; j < alDate.Count; j++)
                    {
                        StringBuilder sbSql1 = new StringBuilder();
                        string atta = "a" + (j + 1).ToString();
                        // D2 pads the index to two digits: j = 0 gives alias a1 with column W01,
                        // and j = 11 gives a12 with W12. From the hundredth date on, the name gets
                        // three digits, for example W100.
                        string attaa = "W" + string.Format("{0:D2}", int.Parse((j + 1).ToString()));
                        sbSql1 = new StringBuilder();
                        sbSql1.AppendLine("," + atta + "." + attaa);
                        sbSql.AppendLine(sbSql1.ToString());
                    }
                }
                sbSql.AppendLine(", multi_seek_def.name groupname");
                sbSql.AppendLine(", multi_seek_def.name1 groupname1");

                sbSql.AppendLine(" FROM VIEW_MultiSeekName_P MAINP ");

                if (alDate.Count > 0)
                {
                    for (int j = 0; j < alDate.Count; j++)
                    {
                        StringBuilder sbSql1 = new StringBuilder();
                        string atta = "a" + (j + 1).ToString();
                        string attaa = "W" + string.Format("{0:D2}", int.Parse((j + 1).ToString()));
                        sbSql1 = new StringBuilder();
                        // Each date adds a LEFT JOIN on that date's ATT_SPECIAL rows for the same
                        // DefID set. For example, with three dates, a member with no row on the
                        // second date keeps NULL in W02 but still appears in the result.
                        sbSql1.AppendLine(" LEFT JOIN (select id , attendance " + attaa + "  from ATT_SPECIAL ");
                        sbSql1.AppendLine(" where iodate = '" + alDate[j].ToString().Replace("'", "''") + "' and DefID IN ( " + u + " ) ) " + atta);
                        sbSql1.AppendLine(" on MAINP.ID = " + atta + ".id  ");
                        sbSql.AppendLine(sbSql1.ToString());
                    }
                }
                sbSql.AppendLine("  left join multi_seek_def ");
                sbSql.AppendLine("  on mainp.DefID = multi_seek_def.u ");
                sbSql.AppendLine(" WHERE mainP.DefID IN ( " + u + " )");



                // The sample table from PTable.GetSampleEreceipt only supplies a schema. dt1 is
                // its empty clone, and ImportRow copies values into it by column name.
                DataSet ds1 = DataAccess.GetDataSet(PTable.GetSampleEreceipt());

                DataTable dt = ds1.Tables[0];
                DataTable dt1 = dt.Clone();

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                string EDTEACHER = "";
                string EYear = "";
                string EDSDAY = "";
                string EDEDAY = "";
                string ELocation = "";
                string ESTATE = "";
                string ETC = "";

                StringBuilder sbSql2 = new StringBuilder();
                sbSql2.AppendLine("SELECT EDTEACHER, ManCount, EYear, EDSDAY , EDEDAY , ELocation, ESTATE, ETC ");
                sbSql2.AppendLine(" FROM " + Constants.TblNm.ERECEIPT);
                // ERECEIPT is looked up by the depth-1 group's U even when the member rows came
                // from its subgroups.
                sbSql2.AppendLine(" WHERE DefID = " + Convert.ToInt32(Code.GetZero(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString())));
                DataSet ds2 = DataAccess.GetDataSet(sbSql2.ToString());

                if (ds2.Tables[0].Rows.Count > 0)
                {
                    EDTEACHER = ds2.Tables[0].Rows[0]["EDTEACHER"].ToString();
                    EYear = ds2.Tables[0].Rows[0]["EYear"].ToString();
                    EDSDAY = ds2.Tables[0].Rows[0]["EDSDAY"].ToString();
                    EDEDAY = ds2.Tables[0].Rows[0]["EDEDAY"].ToString();
                    ELocation = ds2.Tables[0].Rows[0]["ELocation"].ToString();
                    ESTATE = ds2.Tables[0].Rows[0]["ESTATE"].ToString();
                    ETC = ds2.Tables[0].Rows[0]["ETC"].ToString();
                }
                else
                {
                    // Without an ERECEIPT row, the start and end dates shown on the report come
                    // from the group's attstartday and attendday cells. The other E* fields stay
                    // empty.
                    EDSDAY = this.DvLevel1.CurrentRow.Cells["attstartday"].Value.ToString();
                    EDEDAY = this.DvLevel1.CurrentRow.Cells["attendday"].Value.ToString();
                }

                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    dr["EDTEACHER"] = EDTEACHER;
                    dr["EYear"] = EYear;
                    dr["EDSDAY"] = EDSDAY;
                    dr["EDEDAY"] = EDEDAY;
                    dr["ELocation"] = ELocation;
                    dr["ETC"] = ETC;

                    dt1.ImportRow(dr);
                }
                DimodeChurch.Forms.공통.새레포트출력 frm = new DimodeChurch.Forms.공통.새레포트출력();

                // chkNew chooses which of the two report layout files the viewer opens.
                if (this.chkNew.Checked)
                {
                    frm._reportName = "groupatt_new.frx";
                }
                else
                {
                    frm._reportName = "groupatt.frx";
                }
                frm._dataTable = dt1;
                frm.DayList = alDate; 
                frm._printMode = false;
                frm.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the depth-1 name from a course picker. FindData("") returns a Hashtable; an empty
        /// one means nothing was picked and the name is left as it was. Otherwise, the three EDNAME
        /// parts are joined with single spaces.
        /// </summary>
        private void btnE_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeChurch.Forms.공통.교육과정선택 frm = new DimodeChurch.Forms.공통.교육과정선택();
                Hashtable htData = frm.FindData("");

                if (htData.Count == 0)
                {
                    return;
                }

                this.txtLv1Name.Text = htData["EDNAME1"].ToString() + " " + htData["EDNAME2"].ToString() + " " + htData["EDNAME3"].ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the members of the selected group, or of its subgroups, to a new Excel workbook.
        /// The query and date columns are built as in btnPrint_Click, with rows ordered by name.
        /// Only the twelve fixed member columns are written to the sheet.
        /// </summary>
        private void btnEduExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("출력할 항목을 선택해주세요.");
                    return;
                }

                ArrayList alWhere = new ArrayList();
                string u = "-998877";

                if (this.DvLevel2.Rows.Count != 0)
                {
                    u = GroupAtt.GetChildU(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    u = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }


                ArrayList alDate = GroupAtt.GetAttSpecialDateList(u, "", "");

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT DefID, MAINP.U, MAINP.ID, MAINP.NAME, MAINP.STATE,MAINP.STATE1,MAINP.NAMEDISTINCT ");
                sbSql.AppendLine(" ,CVNAME, CVNAME1 ,MAINP.SEX ,MAINP.BIRTH");
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    // Unlike the print query, the address here is a single decrypted ADDRENC
                    // column, or ADDR under the PART setting.
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRENC) ADDR");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSql.AppendLine(",TEL");
                    sbSql.AppendLine(",HANDPHONE");
                    sbSql.AppendLine(",ADDR");
                }

                if (alDate.Count > 0)
                {
                    for (int j = 0; j < alDate.Count; j++)
                    {
                        StringBuilder sbSql1 = new StringBuilder();
                        string atta = "a" + (j + 1).ToString();
                        string attaa = "W" + string.Format("{0:D2}", int.Parse((j + 1).ToString()));
                        sbSql1 = new StringBuilder();
                        sbSql1.AppendLine("," + atta + "." + attaa);
                        sbSql.AppendLine(sbSql1.ToString());
                    }
                }
                sbSql.AppendLine(", multi_seek_def.name groupname");
                sbSql.AppendLine(", multi_seek_def.name1 groupname1");
                sbSql.AppendLine(" FROM VIEW_MultiSeekName_P MAINP ");

                if (alDate.Count > 0)
                {
                    for (int j = 0; j < alDate.Count; j++)
                    {
                        StringBuilder sbSql1 = new StringBuilder();
                        string atta = "a" + (j + 1).ToString();
                        string attaa = "W" + string.Format("{0:D2}", int.Parse((j + 1).ToString()));
                        sbSql1 = new StringBuilder();
                        sbSql1.AppendLine(" LEFT JOIN (select id , attendance " + attaa + "  from ATT_SPECIAL ");
                        sbSql1.AppendLine(" where iodate = '" + alDate[j].ToString().Replace("'", "''") + "' and DefID IN ( " + u + " ) ) " + atta);
                        sbSql1.AppendLine(" on MAINP.ID = " + atta + ".id  ");
                        sbSql.AppendLine(sbSql1.ToString());
                    }
                }
                sbSql.AppendLine("  left join multi_seek_def ");
                sbSql.AppendLine("  on mainp.DefID = multi_seek_def.u ");
                sbSql.AppendLine(" WHERE mainP.DefID IN ( " + u + " )");

                sbSql.AppendLine(" order by name ");


                DataSet ds1 = DataAccess.GetDataSet(PTable.GetSampleEreceipt());
                
                DataTable dt = ds1.Tables[0];
                DataTable dt1 = dt.Clone();
                
                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

               
                // The form is disabled while Excel is filled, and the finally block re-enables it
                // even when the export throws.
                this.Enabled = false;
                int Row1 = 1;
                // Excel is started through COM interop and made visible before filling, so the
                // user watches the rows appear. This needs a local Excel installation.
                Excel.Application excelApp1 = new Excel.Application();
                Excel.Workbook workBook1 = excelApp1.Workbooks.Add(System.Reflection.Missing.Value);
                Excel.Worksheet workSheet1 = workBook1.ActiveSheet as Excel.Worksheet;
                excelApp1.Visible = true;

                // Row 1 holds the headers, and data starts at row 2. Excel cell indexes begin at
                // 1, not 0.
                workSheet1.Cells[Row1, 1] = "ID";
                workSheet1.Cells[Row1, 2] = "이름";
                workSheet1.Cells[Row1, 3] = "닉네임";
                workSheet1.Cells[Row1, 4] = "직분";
                workSheet1.Cells[Row1, 5] = "세부직분";
                workSheet1.Cells[Row1, 6] = "교인구분1";
                workSheet1.Cells[Row1, 7] = "교인구분2";
                workSheet1.Cells[Row1, 8] = "성별";
                workSheet1.Cells[Row1, 9] = "생일";
                workSheet1.Cells[Row1, 10] = "전화";
                workSheet1.Cells[Row1, 11] = "핸드폰";
                workSheet1.Cells[Row1, 12] = "주소";
                Row1 = Row1 + 1;


                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    workSheet1.Cells[Row1, 1] = dr["ID"];
                    workSheet1.Cells[Row1, 2] = dr["NAME"];
                    workSheet1.Cells[Row1, 3] = dr["NAMEDISTINCT"];
                    workSheet1.Cells[Row1, 4] = dr["CVNAME"];
                    workSheet1.Cells[Row1, 5] = dr["CVNAME1"];
                    workSheet1.Cells[Row1, 6] = dr["STATE"];
                    workSheet1.Cells[Row1, 7] = dr["STATE1"];
                    workSheet1.Cells[Row1, 8] = dr["SEX"];
                    workSheet1.Cells[Row1, 9] = dr["BIRTH"];
                    workSheet1.Cells[Row1, 10] = dr["TEL"];
                    workSheet1.Cells[Row1, 11] = dr["HANDPHONE"];
                    workSheet1.Cells[Row1, 12] = dr["ADDR"];
                    Row1 = Row1 + 1;
                    // DoEvents after each row lets the window repaint during a long export.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }

        }

        /// <summary>
        /// Changing the search year reloads the group list for that year.
        /// </summary>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.FillLevel1();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides the date-edit panel, empties its controls and re-enables both grids that
        /// btnDayMove_Click disabled.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            dimodeGroupBox1.Hide();
            cboAttDay.Items.Clear();
            cboAttDay.Text = "";
            timeEdsDay.Text = "";

            DvLevel1.Enabled = true;
            DvLevel2.Enabled = true;

        }
        /// <summary>
        /// Deletes all attendance rows of one date for the selected group, after two confirmations.
        /// The date text has to be exactly ten characters long, and the group must have no
        /// subgroups shown.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if (this.DvLevel2.Rows.Count != 0)
                {
                    this.InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                if (cboAttDay.Text.Trim().Equals("") || !(cboAttDay.Text.Length == 10))
                {
                    this.InformationMessage("삭제할 날짜를 선택해주세요");
                    return;
                }

                ArrayList alWhere = new ArrayList();
                string u = "-998877";

                if (this.DvLevel2.Rows.Count != 0)
                {
                    u = GroupAtt.GetChildU(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    u = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }

                // An empty DefID set stops the handler before any SQL is built.
                if (u.Equals("")) return;  

                DialogResult result1 = this.ConfirmMessage("[" + cboAttDay.Text + "]의 출결 데이터를 정말 삭제하시겠습니까?");
                if (result1 != DialogResult.OK) return;

                DialogResult result2 = this.ConfirmMessage("한번 더 확인합니다. [" + cboAttDay.Text + "]의 출결 데이터를 정말 삭제하시겠습니까?");
                if (result2 == DialogResult.OK)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.AppendLine("DELETE FROM ATT_SPECIAL ");
                    // The DELETE matches the chosen iodate and the group's DefID set. It removes
                    // that day's rows for every member at once.
                    sbSql.AppendLine(" where iodate = '" + cboAttDay.Text.Replace("'", "''") + "' and DefID IN ( " + u + " )  ");
                    System.Console.WriteLine(sbSql.ToString());
                    int n = DataAccess.Execute(sbSql.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                }

                this.InformationMessage("작업을 완료하였습니다.");
                btnClose_Click(sender, e);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Opens the date-edit panel at a fixed position, disables both grids and fills cboAttDay
        /// with the dates that have attendance for the selected group. The grids stay disabled
        /// until btnClose_Click runs.
        /// </summary>
        private void btnDayMove_Click(object sender, EventArgs e)
        {
            try
            {
                dimodeGroupBox1.Location = new System.Drawing.Point(357, 372);
                dimodeGroupBox1.Visible = true;
                DvLevel1.Enabled = false;
                DvLevel2.Enabled = false;
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요");
                    return;
                }

                if (this.DvLevel2.Rows.Count != 0)
                {
                    this.InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                ArrayList alWhere = new ArrayList();
                string u = "-998877";
                if (this.DvLevel2.Rows.Count != 0)
                {
                    u = GroupAtt.GetChildU(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    u = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }

                cboAttDay.Items.Clear();

                ArrayList alDate = GroupAtt.GetAttSpecialDateList(u, "", "");
                if (alDate.Count > 0)
                {
                    for (int i = 0; i < alDate.Count; i++)
                    {
                        cboAttDay.Items.Add(alDate[i].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves one day's attendance to another date by rewriting IODATE from the cboAttDay date
        /// to the timeEdsDay date. The new date has to be ten characters long and must not already
        /// have attendance rows for this group.
        /// </summary>
        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if (this.DvLevel2.Rows.Count != 0)
                {
                    this.InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                if (timeEdsDay.Text.Trim().Equals("") || !(timeEdsDay.Text.Length == 10))
                {
                    this.InformationMessage("수정할 날짜를 선택해주세요");
                    return;
                }

                ArrayList alWhere = new ArrayList();
                string u = "-998877";

                if (this.DvLevel2.Rows.Count != 0)
                {
                    u = GroupAtt.GetChildU(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                }
                else
                {
                    u = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                }

                if (u.Equals("")) return;

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT COUNT(*)");
                sbSql.AppendLine(" FROM ATT_SPECIAL");
                sbSql.AppendLine(" where iodate = '" + timeEdsDay.Text.Replace("'", "''") + "' and DefID IN ( " + u + " )  ");
                // The existence check keeps two days from being merged. If rows already exist on
                // the target date, moving more rows onto it would mix them, so the handler stops
                // with a message.
                int n1 = Code.GetNumberFromDataBaseType2(sbSql.ToString());
                if (n1 > 0)
                {
                    this.InformationMessage("[" + timeEdsDay.Text + "]에 출결 데이터가 존재합니다. 확인부탁 드립니다.");
                    return;
                }

                StringBuilder sbSql1 = new StringBuilder();
                sbSql1.AppendLine(" UPDATE ATT_SPECIAL SET IODATE = '" + timeEdsDay.Text.Replace("'", "''") + "' ");
                sbSql1.AppendLine(" where iodate = '" + cboAttDay.Text.Replace("'", "''") + "' and DefID IN ( " + u + " )  ");
                System.Console.WriteLine(sbSql1.ToString());
                int n = DataAccess.Execute(sbSql1.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                this.InformationMessage("작업을 완료하였습니다.");
                btnClose_Click(sender, e);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Toggling chkEnd reloads the group list with or without closed groups.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.FillLevel1();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnAddRealG_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null)
                {
                    this.InformationMessage("섬김등록을 진행할 항목을 선택해주세요.");
                    return;
                }

                string u = "-998877";
                string year = "";

                if (this.DvLevel2.Rows.Count != 0)
                {
                    u = GroupAtt.GetChildU(this.DvLevel1.CurrentRow.Cells["U"].Value.ToString());
                    year = this.DvLevel1.CurrentRow.Cells["attyear"].Value.ToString();
                }
                else
                {
                    u = this.DvLevel1.CurrentRow.Cells["U"].Value.ToString();
                    year = this.DvLevel1.CurrentRow.Cells["attyear"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Selects the first group whose name contains the search text. The match is case-sensitive
        /// and follows the current grid order. Setting CurrentCell raises CurrentCellChanged, which
        /// loads that group's subgroups and editor values.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtTitle.Text.Trim().Equals(""))
                {
                    int foundindex = -1;
                    string title = this.txtTitle.Text.Trim();
                    foreach (DataGridViewRow row in this.DvLevel1.Rows)
                    {
                        if (row.Cells["name"].Value.ToString().Contains(title))
                        {
                            foundindex = row.Index;
                            // Cells[1] is the second bound column, NAME in the FillLevel1 select
                            // list. U at index 0 is hidden, and a hidden cell cannot become the
                            // current cell.
                            this.DvLevel1.CurrentCell = this.DvLevel1.Rows[foundindex].Cells[1];
                            this.DvLevel1.Rows[this.DvLevel1.CurrentCell.RowIndex].Selected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtTitle_KeyDown(object sender, KeyEventArgs e)
        {

            // Key value 13 is Enter. Pressing it with non-blank text runs the same search as the
            // search button.
            if (e.KeyValue == 13)
            {
                if (!this.txtTitle.Text.Trim().Equals(""))
                {
                    btnSearch_Click(sender, e);
                }
            }
        }
    }
}
