/*
 * Loads education-completion records into the DvHistoryEdu grid and copies a chosen row back into
 * the entry panel. FillHistoryEduInfoReFillSma builds a SELECT over table E left-joined to
 * Hangjonjik_EDUCATION, using either the stored _whereCondition and _orderCondition or a WHERE
 * built from the panel's current filter controls. It keeps the query text in _lastQry, binds the
 * result to the grid, then sets captions, widths and the head-count label. FillPanelInfo copies
 * the grid's current row into the panel and then has FillPersonPanelInfo add birth and CVNAME from
 * the person table. FillMainData passes the current row's ID to the main form's person view.
 */
using DimodeUtils = IxveNix.Win.DimodeUtils;
namespace DimodeChurch.Forms.교육 
{
	using System;
	using System.Drawing.Printing;
	using System.Collections;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;
	using System.Linq;
    using System.Text;

	using IxveNix.Win;
    using static IxveNix.Win.Constants;
	using Excel = Microsoft.Office.Interop.Excel;
	using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
	using DimodeChurch.Forms.보기;

	/// <summary>
	/// 이력을 강제로 INPUT할 수 있는 한 행정 프로그램
	/// </summary>
	public partial class 교육이수자입력 : DimodeChurch.Forms.DimodeBaseSDI
	{
        #region FillHistoryEduInfoReFillSma
        /// <summary>
        /// Rebuilds the grid from either the saved condition or the panel filters, so a refresh can
        /// repeat the last search.
        /// </summary>
        private void FillHistoryEduInfoReFillSma()
        {
            try
            {
                //History List
                ArrayList htAscTmp = new ArrayList();
                // This sort and the filter list below take effect only when no saved condition
                // exists.
                htAscTmp.Add(new DictionaryEntry("E_ID", "ASC"));

                ArrayList htAndTmp = new ArrayList();
                // The three course-name levels, result, teacher and dates are all taken from
                // whatever the panel shows at the moment of the call.
                htAndTmp.Add(new DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
                htAndTmp.Add(new DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
                htAndTmp.Add(new DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));
                htAndTmp.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                htAndTmp.Add(new DictionaryEntry("OKNOK", cboOkNok.Text));
                if (!txtETC.Text.Trim().Equals(""))
                {
                    // A non-blank note is wrapped in percent signs, so "abc" is sent as "%abc%". A
                    // blank note adds no ETC entry at all.
                    htAndTmp.Add(new DictionaryEntry("ETC", "%" + txtETC.Text.Trim() + "%"));
                }
                htAndTmp.Add(new DictionaryEntry("EDTEACHER", txtEDTEACHER.Text.Trim()));
                htAndTmp.Add(new DictionaryEntry("EDSDAY", timeEDSDay.timeDateValue));
                htAndTmp.Add(new DictionaryEntry("EDEDAY", timeEDEDay.timeDateValue));

                StringBuilder strQry = new StringBuilder();

                // A saved condition longer than one character wins. In that case the filter
                // entries built above are ignored and _orderCondition supplies the sort. An empty
                // or one-character value falls back to the panel filters.
                if (_whereCondition.Length > 1)
                {
                    strQry.AppendLine(" SELECT ID, E.NAME, isnull(hh.GBN, '')+ ' ' + isnull(hh.GBN1, '') GBN, E.EDNAME, E.EDNAME1, E.EDNAME2, EDSDAY ");
                    strQry.AppendLine(" ,EDEDAY, OKNOK, EDTeacher, ETC, FINISHDAY, PRIZEOKNOK, PRIZEDAY ");
                    // i runs from 1 to 53, adding E1 through E53. The caption and width loops
                    // below must use the same bounds to keep the columns aligned.
                    for (int i = 1; i < 54; i++)
                        strQry.Append(",E" + i.ToString());
                    // The join compares all three name levels through ISNULL, so a null name on
                    // one side matches a null or empty name on the other. A row of E with no match
                    // is still kept, and its GBN comes out as a single space.
                    strQry.AppendLine(" ,E_ID FROM E  left join Hangjonjik_EDUCATION hh ");
                    strQry.AppendLine("  on ISNULL(e.edname, '') = ISNULL(hh.name, '') and  ");
                    strQry.AppendLine(" ISNULL(e.edname1, '') = ISNULL(hh.name1, '') and ");
                    strQry.AppendLine(" ISNULL(e.edname2, '') = ISNULL(hh.name2, '') ");
                    strQry.AppendLine(_whereCondition);
                    strQry.AppendLine(_orderCondition);
                }
                else
                {
                    // Same column list and join as the branch above; only the WHERE and ORDER BY
                    // parts differ.
                    strQry.AppendLine(" SELECT ID, E.NAME, isnull(hh.GBN, '')+ ' ' + isnull(hh.GBN1, '') GBN, E.EDNAME, E.EDNAME1, E.EDNAME2, EDSDAY ");
                    strQry.AppendLine(" ,EDEDAY, OKNOK, EDTeacher, ETC, FINISHDAY, PRIZEOKNOK, PRIZEDAY ");
                    for (int i = 1; i < 54; i++)
                        strQry.Append(",E" + i.ToString());
                    strQry.AppendLine(" ,E_ID FROM E  left join Hangjonjik_EDUCATION hh ");
                    strQry.AppendLine("  on ISNULL(e.edname, '') = ISNULL(hh.name, '') and  ");
                    strQry.AppendLine(" ISNULL(e.edname1, '') = ISNULL(hh.name1, '') and ");
                    strQry.AppendLine(" ISNULL(e.edname2, '') = ISNULL(hh.name2, '') ");
                    strQry.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(htAndTmp));
                    strQry.AppendLine(DimodeUtils.SQLStringBuilder.GetOrder(htAscTmp));
                }

                // The text is stored before the query runs, so it is kept even if the call below
                // throws.
                _lastQry = strQry.ToString();

                DsHistoryEdu = DataAccess.GetDataSet(strQry.ToString());

                // With no table returned, the method exits and the grid and status label keep
                // their previous contents.
                if (DsHistoryEdu.Tables.Count == 0)
                {
                    return;
                }

                ArrayList arrColHeadCaptionTmp = new ArrayList();
                // Fourteen fixed captions, one per column before E1 in SELECT order: ID, NAME,
                // GBN, the three name levels, start, end, OKNOK, teacher, ETC, FINISHDAY,
                // PRIZEOKNOK and PRIZEDAY. The 53 attendance captions follow, for 67 captions in
                // all.
                arrColHeadCaptionTmp.AddRange(new object[] { "교번", "성명", "항존직", "1단계명칭", "2단계명칭", "3단계명칭", "시작일", "종료일", "수료여부", "강사명", "비고", "수료일자", "시상여부", "시상일자" });
                for (int i = 1; i < 54; i++)
                    arrColHeadCaptionTmp.Add(i.ToString() + "출석");

                ArrayList arrColHeadsizes = new ArrayList();
                // Fourteen widths match the fourteen fixed columns; each attendance column then
                // gets 50.
                arrColHeadsizes.AddRange(new int[] { 50, 100, 100, 100, 100, 100, 100, 80, 100, 100, 100, 100, 100, 100 });
                for (int i = 1; i < 54; i++)
                    arrColHeadsizes.Add(50);

                // Captions, widths and hiding are applied after binding, so they act on the
                // columns of this result.
                DvHistoryEdu.DataSource = DsHistoryEdu.Tables[0];
                DvHistoryEdu.ColumnsLabelText(arrColHeadCaptionTmp);
                DvHistoryEdu.ColumnsSize(arrColHeadsizes);
                // E_ID, the 68th and last selected column, has no caption or width entry and is
                // hidden instead.
                DvHistoryEdu.ColumnsInvisible(new string[] { "E_ID" });
                lbStatus.Text = "총 인원수 : " + DvHistoryEdu.Rows.Count.ToString();
            }
            finally
            {
            }
        }
        #endregion

        #region btnSearch_Click
        /// <summary>
        /// Picks the fill routine by environment. C_ENV is trimmed and lower-cased, so " Landerel "
        /// also matches. Any exception is shown through DisplayError instead of propagating.
        /// </summary>
        private void btnSearch_Click(object panelsender, EventArgs panele)
		{
			try
			{
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    FillHistoryEduInfoSma();
                }
                else
                {
                    FillHistoryEduInfo();
                }
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
        #endregion
        
        #region FillPersonPanelInfo
        /// <summary>
        /// Adds the person's birth date and CVNAME to the panel by ID. It does nothing while
        /// isLoadPersonInfo is false.
        /// </summary>
        private void FillPersonPanelInfo(string ID)
		{
			try
			{
				if (!isLoadPersonInfo) return;

                ArrayList arrColSelectedItems = new ArrayList();
                arrColSelectedItems.Add("BIRTH");
                arrColSelectedItems.Add("CVNAME");

				ArrayList htWhereCondition = new ArrayList();
				htWhereCondition.Add(new DictionaryEntry("ID", ID));

				DataSet dsTemp = DataAccess.GetDataSet(SQLStringBuilder.GetSelectClause(
                    arrColSelectedItems, TblNm.PTABLE, htWhereCondition));

				// If no table or no row comes back, the birth and CVNAME fields keep their earlier
				// values.
				if (dsTemp.Tables.Count == 0)  return;
				if (dsTemp.Tables[0].Rows.Count == 0)   return;

				// Only the first returned row is read.
				timeBirth.Value = dsTemp.Tables[0].Rows[0]["BIRTH"].ToString();
				// "CVName" differs in case from the selected "CVNAME". DataRow lookup by column
				// name is case-insensitive unless two columns differ only by case.
				txtCVName.Text = dsTemp.Tables[0].Rows[0]["CVName"].ToString();
			}
			finally
			{
			}
		}
		#endregion

        #region FillMainData
        /// <summary>
        /// Shows the selected record's person in the main form. Which path is used depends on
        /// StDf.MAINNEWSTATESHOW.
        /// </summary>
        private void FillMainData()
		{
			try
			{
				// With no current row or an empty ID there is nothing to look up, so it returns
				// quietly.
				if (DvHistoryEdu.CurrentRow == null) return;

				string ID = DvHistoryEdu.CurrentRow.Cells["ID"].Value.ToString();
				if (ID == "")   return;

                ArrayList htWhereCondition = new ArrayList();
                htWhereCondition.Add(new DictionaryEntry("ID", ID));

                ArrayList htOrderCondition = new ArrayList();
				htOrderCondition.Add(new DictionaryEntry("NAME", "ASC"));

				if (StDf.MAINNEWSTATESHOW.Equals("Y"))
				{
					ArrayList htWhereConditionTmp = new ArrayList();
					// The IN condition is produced with its WHERE keyword removed, so it can sit
					// as one keyless entry among others. The added 3=3 to 6=6 terms are always
					// true and do not narrow the result.
					htWhereConditionTmp.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", htWhereCondition).Replace("WHERE", "")));
					htWhereConditionTmp.Add(new DictionaryEntry("", "3=3"));
					htWhereConditionTmp.Add(new DictionaryEntry("", "4=4"));
					htWhereConditionTmp.Add(new DictionaryEntry("", "5=5"));
					htWhereConditionTmp.Add(new DictionaryEntry("", "6=6"));

					StringBuilder strQry = new StringBuilder();
					// Counts rows of the person table per STATE for the same ID filter.
					strQry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					strQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
					strQry.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(htWhereConditionTmp));
					strQry.AppendLine(" GROUP BY STATE ");

					// _lastQry is cleared before the results form is shown and filled. The value
					// later passed to FillMainStateCountNewNew is therefore whatever those calls
					// leave there.
					_mdiForm._lastQry = "";
					// ShowResForm runs before the "검색결과" entry is read from _htDockingFormsNew and
					// cast.
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htWhereConditionTmp, htOrderCondition);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, strQry.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
				}
				else
				{
					// Otherwise a single select of the basic person columns for this ID, ordered
					// by NAME, goes straight to _mdiForm.FillPerson.
					string lastQry = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems,
						"[" + TblNm.PTABLE + "]", htWhereCondition, SQLStringBuilder.AndOr.AND) +
						SQLStringBuilder.GetOrder(htOrderCondition);

					_mdiForm.FillPerson(lastQry);
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion

        #region FillPanelInfo
        /// <summary>
        /// Assumes DvHistoryEdu has a current row whose columns match the SELECT in the fill
        /// method.
        /// </summary>
        private void FillPanelInfo()
		{
			try
			{
				txtName.Text = DvHistoryEdu.CurrentRow.Cells["Name"].Value.ToString();
				txtID.Text = DvHistoryEdu.CurrentRow.Cells["ID"].Value.ToString();
				timeEDSDay.timeDateValue = DvHistoryEdu.CurrentRow.Cells["EDSDAY"].Value.ToString();
				timeEDEDay.timeDateValue = DvHistoryEdu.CurrentRow.Cells["EDEDAY"].Value.ToString();
				txtEDTEACHER.Text = DvHistoryEdu.CurrentRow.Cells["EDTEACHER"].Value.ToString();
				txtETC.Text = DvHistoryEdu.CurrentRow.Cells["ETC"].Value.ToString();

				// Attendance cells E1 through E53 go one-to-one into txtE1 through txtE53.
				txtE1.Text = DvHistoryEdu.CurrentRow.Cells["E1"].Value.ToString();
				txtE2.Text = DvHistoryEdu.CurrentRow.Cells["E2"].Value.ToString();
				txtE3.Text = DvHistoryEdu.CurrentRow.Cells["E3"].Value.ToString();
				txtE4.Text = DvHistoryEdu.CurrentRow.Cells["E4"].Value.ToString();
				txtE5.Text = DvHistoryEdu.CurrentRow.Cells["E5"].Value.ToString();
				txtE6.Text = DvHistoryEdu.CurrentRow.Cells["E6"].Value.ToString();
				txtE7.Text = DvHistoryEdu.CurrentRow.Cells["E7"].Value.ToString();
				txtE8.Text = DvHistoryEdu.CurrentRow.Cells["E8"].Value.ToString();
				txtE9.Text = DvHistoryEdu.CurrentRow.Cells["E9"].Value.ToString();
				txtE10.Text = DvHistoryEdu.CurrentRow.Cells["E10"].Value.ToString();
				txtE11.Text = DvHistoryEdu.CurrentRow.Cells["E11"].Value.ToString();
				txtE12.Text = DvHistoryEdu.CurrentRow.Cells["E12"].Value.ToString();
				txtE13.Text = DvHistoryEdu.CurrentRow.Cells["E13"].Value.ToString();
				txtE14.Text = DvHistoryEdu.CurrentRow.Cells["E14"].Value.ToString();
				txtE15.Text = DvHistoryEdu.CurrentRow.Cells["E15"].Value.ToString();
				txtE16.Text = DvHistoryEdu.CurrentRow.Cells["E16"].Value.ToString();
				txtE17.Text = DvHistoryEdu.CurrentRow.Cells["E17"].Value.ToString();
				txtE18.Text = DvHistoryEdu.CurrentRow.Cells["E18"].Value.ToString();
				txtE19.Text = DvHistoryEdu.CurrentRow.Cells["E19"].Value.ToString();
				txtE20.Text = DvHistoryEdu.CurrentRow.Cells["E20"].Value.ToString();
				txtE21.Text = DvHistoryEdu.CurrentRow.Cells["E21"].Value.ToString();
				txtE22.Text = DvHistoryEdu.CurrentRow.Cells["E22"].Value.ToString();
				txtE23.Text = DvHistoryEdu.CurrentRow.Cells["E23"].Value.ToString();
				txtE24.Text = DvHistoryEdu.CurrentRow.Cells["E24"].Value.ToString();
				txtE25.Text = DvHistoryEdu.CurrentRow.Cells["E25"].Value.ToString();
				txtE26.Text = DvHistoryEdu.CurrentRow.Cells["E26"].Value.ToString();
				txtE27.Text = DvHistoryEdu.CurrentRow.Cells["E27"].Value.ToString();
				txtE28.Text = DvHistoryEdu.CurrentRow.Cells["E28"].Value.ToString();
				txtE29.Text = DvHistoryEdu.CurrentRow.Cells["E29"].Value.ToString();
				txtE30.Text = DvHistoryEdu.CurrentRow.Cells["E30"].Value.ToString();
				txtE31.Text = DvHistoryEdu.CurrentRow.Cells["E31"].Value.ToString();
				txtE32.Text = DvHistoryEdu.CurrentRow.Cells["E32"].Value.ToString();
				txtE33.Text = DvHistoryEdu.CurrentRow.Cells["E33"].Value.ToString();
				txtE34.Text = DvHistoryEdu.CurrentRow.Cells["E34"].Value.ToString();
				txtE35.Text = DvHistoryEdu.CurrentRow.Cells["E35"].Value.ToString();
				txtE36.Text = DvHistoryEdu.CurrentRow.Cells["E36"].Value.ToString();
				txtE37.Text = DvHistoryEdu.CurrentRow.Cells["E37"].Value.ToString();
				txtE38.Text = DvHistoryEdu.CurrentRow.Cells["E38"].Value.ToString();
				txtE39.Text = DvHistoryEdu.CurrentRow.Cells["E39"].Value.ToString();
				txtE40.Text = DvHistoryEdu.CurrentRow.Cells["E40"].Value.ToString();
				txtE41.Text = DvHistoryEdu.CurrentRow.Cells["E41"].Value.ToString();
				txtE42.Text = DvHistoryEdu.CurrentRow.Cells["E42"].Value.ToString();
				txtE43.Text = DvHistoryEdu.CurrentRow.Cells["E43"].Value.ToString();
				txtE44.Text = DvHistoryEdu.CurrentRow.Cells["E44"].Value.ToString();
				txtE45.Text = DvHistoryEdu.CurrentRow.Cells["E45"].Value.ToString();
				txtE46.Text = DvHistoryEdu.CurrentRow.Cells["E46"].Value.ToString();
				txtE47.Text = DvHistoryEdu.CurrentRow.Cells["E47"].Value.ToString();
				txtE48.Text = DvHistoryEdu.CurrentRow.Cells["E48"].Value.ToString();
				txtE49.Text = DvHistoryEdu.CurrentRow.Cells["E49"].Value.ToString();
				txtE50.Text = DvHistoryEdu.CurrentRow.Cells["E50"].Value.ToString();
				txtE51.Text = DvHistoryEdu.CurrentRow.Cells["E51"].Value.ToString();
				txtE52.Text = DvHistoryEdu.CurrentRow.Cells["E52"].Value.ToString();
				txtE53.Text = DvHistoryEdu.CurrentRow.Cells["E53"].Value.ToString();

				cboOkNok.Text = DvHistoryEdu.CurrentRow.Cells["OKNOK"].Value.ToString();
				timeFinishDay.timeDateValue = DvHistoryEdu.CurrentRow.Cells["FINISHDAY"].Value.ToString();
				cboPrizeOkNok.Text = DvHistoryEdu.CurrentRow.Cells["PRIZEOKNOK"].Value.ToString();
				timePrizeDay.timeDateValue = DvHistoryEdu.CurrentRow.Cells["PRIZEDAY"].Value.ToString();
				// The three name-level lists are set by item text, which has to match an entry
				// already in each list.
				listEDName.SelectedItem = DvHistoryEdu.CurrentRow.Cells["EDNAME"].Value.ToString();
				listEDName1.SelectedItem = DvHistoryEdu.CurrentRow.Cells["EDNAME1"].Value.ToString();
				listEDName2.SelectedItem = DvHistoryEdu.CurrentRow.Cells["EDNAME2"].Value.ToString();

				// This runs last because it reads txtID.Text, which is filled earlier in this
				// method.
				FillPersonPanelInfo(txtID.Text);
			}
			finally
			{
			}
		}
		#endregion

        #region DvHistoryEdu_CellDoubleClick
        private void DvHistoryEdu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			
		}
		#endregion
	}
}
