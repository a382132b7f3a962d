/*
 * Turns the print options on this form into a report template name and a title, and builds the
 * data tables that a report preview or print form consumes. SetReportName reads the checked layout
 * radio button and chkGuyukNewPage, then stores a file name in _reportName: .frx when
 * Constants.USEFASTREPORT is true, .rpt otherwise. The InitData methods run a query and keep only
 * the column layout of its first table in a form field. PrintDataPFamFast first re-creates
 * _printTable and _familyTableH through those methods, fills them for the chosen scope, then
 * passes them with the _reportName left by SetReportName to a new 새레포트출력 form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.인쇄
{
	public partial class 교적부인쇄 : DimodeBaseSDI
	{		
		/// <summary>
		/// Each layout block is a separate if rather than else-if. The last checked block that runs
		/// decides _reportName and the title. If no block assigns, _reportName keeps whatever value
		/// it had before the call.
		/// </summary>
		private void SetReportName()
		{
			try
			{
				#region 제목 
				// The count label and text box start hidden on every call, and only the
				// label-style layouts below show them again. Switching away from such a layout
				// therefore hides them.
				this.lblCnt.Visible = false;
				this.txtVCount.Visible = false;
				this.txtTitle.Text = string.Empty;

				// Example: with radioPicType1 checked, USEFASTREPORT true and chkGuyukNewPage
				// unchecked, the name is "3plistbdc_seq.frx". The _seq variant is the one picked
				// whenever the checkbox is unchecked.
				if (this.radioPicType1.Checked)
				{
					this.txtTitle.Text = this.radioPicType1.Text;
					// These nested if/else chains have no braces. Each inner else binds to the
					// chkGuyukNewPage test, and the outer else binds to the USEFASTREPORT test.
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3plistbdc.frx";
						else
							_reportName = "3plistbdc_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3plistbdc.rpt";
						else
							_reportName = "3plistbdc_seq.rpt";
				}
				if (this.radioPicType2.Checked)
				{
					this.txtTitle.Text = this.radioPicType2.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_1x8.frx";
						else
							_reportName = "piclist_1x8_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_1x8.rpt";
						else
							_reportName = "piclist_1x8_seq.rpt";
				}
				if (this.radioPicType3.Checked)
				{
					this.txtTitle.Text = this.radioPicType3.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3piclistbdc_8x3.frx";
						else
							_reportName = "3piclistbdc_8x3_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3piclistbdc_8x3.rpt";
						else
							_reportName = "3piclistbdc_8x3_seq.rpt";
				}
				if (this.radioPicType4.Checked)
				{
					this.txtTitle.Text = this.radioPicType4.Text;
					// Despite the indentation of the two lines that follow, the first else pairs
					// with the inner chkGuyukNewPage if, and the second pairs with USEFASTREPORT.
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_6X4.frx";
						else
							_reportName = "piclist_6X4_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked) _reportName = "piclist_6X4.rpt";
					else _reportName = "piclist_6X4_seq.rpt";
				}
				if (this.radioPicType55.Checked)
				{
					this.txtTitle.Text = this.radioPicType55.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_5X5.frx";
						else
							_reportName = "piclist_5X5_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked) _reportName = "piclist_5X5.rpt";
					else _reportName = "piclist_5X5_seq.rpt";
				}
				// This layout has no .rpt branch. When USEFASTREPORT is false, _reportName is left
				// unchanged. The same holds for the other blocks below that only test
				// USEFASTREPORT.
				if (this.radioPicType44.Checked)
				{
					this.txtTitle.Text = this.radioPicType44.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_4X4.frx";
						else
							_reportName = "piclist_4X4_seq.frx";
				}
				if (this.radioPicType5.Checked)
				{
					this.txtTitle.Text = this.radioPicType5.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_8x6.frx";
						else
							_reportName = "piclist_8x6_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_8x6.rpt";
						else
							_reportName = "piclist_8x6_seq.rpt";
				}
				if (this.radioPicType6.Checked)
				{
					this.txtTitle.Text = this.radioPicType6.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_12x4.frx";
						else
							_reportName = "piclist_12x4_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_12x4.rpt";
						else
							_reportName = "piclist_12x4_seq.rpt";
				}

				if (this.radioPicType11.Checked)
				{
					this.txtTitle.Text = this.radioPicType11.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist_a5_custom1.frx";
						else
							_reportName = "piclist_a5_custom1_seq.frx";
				}

				if (this.radioPicType7.Checked)
				{
					this.txtTitle.Text = this.radioPicType7.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist6_a5.frx";
						else
							_reportName = "piclist6_a5_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "piclist6_a5.rpt";
					else
						_reportName = "piclist6_a5_seq.rpt";
				}
				if (this.radioPicType7_sunchang.Checked)
				{
					this.txtTitle.Text = this.radioPicType7.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist6_a5_sunchang.frx";
						else
							_reportName = "piclist6_a5_seq_sunchang.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "piclist6_a5_sunchang.rpt";
					else
						_reportName = "piclist6_a5_seq_sunchang.rpt";
				}
				if (this.radioPicType8.Checked)
				{
					this.txtTitle.Text = this.radioPicType8.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "piclist6_a4.frx";
						else
							_reportName = "piclist6_a4_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "piclist6_a4.rpt";
					else
						_reportName = "piclist6_a4_seq.rpt";
				}
				if (this.radioList1.Checked)
				{
					this.txtTitle.Text = this.radioList1.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "gyojuk_card.frx";
						else
							_reportName = "gyojuk_card_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "gyojuk_card.rpt";
					else
						_reportName = "gyojuk_card_seq.rpt";
				}
				// chkGuyukNewPage is not consulted here, so only the engine setting chooses
				// between the two names.
				if (this.radioListFG.Checked)
				{
					this.txtTitle.Text = this.radioListFG.Text;
					if (Constants.USEFASTREPORT) _reportName = "gyojuk_card_fg.frx";
					else _reportName = "gyojuk_card_fg.rpt";
				}
				// This layout and the later label-style ones make the count controls visible again
				// after the reset at the top of the method.
				if (this.radioPicType81.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioPicType81.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "smlab4.frx";
						else
							_reportName = "smlab4_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "smlab4.rpt";
					else
						_reportName = "smlab4_seq.rpt";
				}
				// Both checkbox branches give the same file name, so chkGuyukNewPage does not
				// change the template for this layout.
				if (this.radioList2.Checked)
				{
					this.txtTitle.Text = this.radioList2.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3rangelistbdcado.frx";
						else
							_reportName = "3rangelistbdcado.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "3rangelistbdcado.rpt";
					else
						_reportName = "3rangelistbdcado.rpt";
				}
				if (this.radioList3.Checked)
				{
					this.txtTitle.Text = this.radioList3.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3rangelistbdcado1.frx";
						else
							_reportName = "3rangelistbdcado1.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "3rangelistbdcado1.rpt";
					else
						_reportName = "3rangelistbdcado1.rpt";
				}
				// The two checkbox branches produce names that differ only in letter case.
				if (this.radioList4.Checked)
				{
					this.txtTitle.Text = this.radioList4.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3rangefamlistbdc_a.frx";
						else
							_reportName = "3RangeFamListBdc_a.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "3rangefamlistbdc_a.rpt";
					else
						_reportName = "3RangeFamListBdc_a.rpt";
				}
				if (this.radioList5.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList5.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1.frx";
						else
							_reportName = "3smpers1_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "3smpers1.rpt";
					else
						_reportName = "3smpers1_seq.rpt";
				}
				if (this.radioList5Pray.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList5.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_pray.frx";
						else
							_reportName = "3smpers1_pray_seq.frx";
				}
				
				if (this.radioList58.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList5.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_partner.frx";
						else
							_reportName = "3smpers1_partner_seq.frx";
				}

				if (this.radioList57.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList57.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_rid.frx";
						else
							_reportName = "3smpers1_rid_seq.frx";
				}
				
				if (this.radioList22.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList22.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_att_a4_2.frx";
						else
							_reportName = "3smpers1_att_a4_2_seq.frx";
				}

				if (this.radioList51.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList51.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_a4_2.frx";
						else
							_reportName = "3smpers1_a4_2.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "3smpers1_a4_2.rpt";
					else
						_reportName = "3smpers1_a4_2.rpt";
				}

				if (this.radioList52.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList52.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_a4_landscape.frx";
						else
							_reportName = "3smpers1_a4_seq_landscape.frx";
				}

				if (this.radioList9.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList9.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_a5.frx";
						else
							_reportName = "3smpers1_a5_seq.frx";
				}
				
				if (this.radioList99.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList99.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_singil.frx";
						else
							_reportName = "3smpers1_singil_seq.frx";
				}

				if (this.radioList199.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList199.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_b5_rid.frx";
						else
							_reportName = "3smpers1_b5_rid_seq.frx";
				}

				// This block does not test USEFASTREPORT, and both branches give the same name.
				// The .frx file is therefore chosen in every case when radioList6 is checked.
				if (this.radioList6.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList6.Text;
					if (this.chkGuyukNewPage.Checked)
						_reportName = "3smpers1_sk_small_seq.frx";
					else
						_reportName = "3smpers1_sk_small_seq.frx";
				}

				if (this.radioList7.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList7.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_sk_seq.frx";
						else
							_reportName = "3smpers1_sk_seq.frx";
				}
				if (this.radioList7_division.Checked)
				{
					this.lblCnt.Visible = true;
					this.txtVCount.Visible = true;
					this.txtTitle.Text = this.radioList7_division.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3smpers1_sk_seq_division.frx";
						else
							_reportName = "3smpers1_sk_seq_division.frx";
				}
				// The title comes from radioList52's text. The file name ignores chkGuyukNewPage,
				// and the count controls stay hidden.
				if (this.radioList51_buksuwon.Checked)
				{
					this.txtTitle.Text = this.radioList52.Text;
					if (Constants.USEFASTREPORT)
						_reportName = "northsuwon.frx";
				}
				if (this.radioList8.Checked)
				{
					this.txtTitle.Text = this.radioList8.Text;
					if (Constants.USEFASTREPORT)
						if (this.chkGuyukNewPage.Checked)
							_reportName = "3edugpers1.frx";
						else
							_reportName = "3edugpers1_seq.frx";
					else
						if (this.chkGuyukNewPage.Checked)
						_reportName = "3edugpers1.rpt";
					else
						_reportName = "3edugpers1_seq.rpt";
				}

				#endregion
			}
			catch (Exception ex)
			{
				// Any exception is reported through the base form's DisplayError. _reportName then
				// keeps the last value assigned before the failure.
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}


		private void radioTest_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Replaces _printTable with an empty table that has the person query's columns. Because
		/// the field gets a new object, rows added earlier, including those held by a form already
		/// shown, are not in the new table.
		/// </summary>
		private void InitDataPFast()
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();

				// The query is built from the encryption option, EVNKEY and the argument "-1".
				// Only its first result table is used.
				ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));

				dt = ds.Tables[0];

				// DataTable.Clone copies columns and constraints but no rows, so rows the query
				// returns are dropped.
				_printTable = dt.Clone();
			}
			catch (Exception ex)
			{

				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Gives _familyTableH and _familyTableR the family query's columns as two separate empty
		/// tables. Rows added to one therefore never appear in the other.
		/// </summary>
		private void InitDataFamFast()
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();

				ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, "-1", false));

				dt = ds.Tables[0];

				_familyTableH = dt.Clone();
				_familyTableR = dt.Clone();
			}
			catch (Exception ex)
			{

				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		/// <summary>
		/// Takes _attTable's column layout from the result of PTable.GetSampleAttQuery. No rows are
		/// kept.
		/// </summary>
		private void InitDataAttFast()
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();

				ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery());

				dt = ds.Tables[0];

				_attTable = dt.Clone();
			}
			catch (Exception ex)
			{

				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Re-creates _eunsaTable as an empty table with the columns of the GetEunsaQuery result.
		/// </summary>
		private void InitDataEunsa()
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();

				ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetEunsaQuery("", "-1", false, Constants.EVNKEY));

				dt = ds.Tables[0];

				_eunsaTable = dt.Clone();
			}
			catch (Exception ex)
			{

				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		/// <summary>
		/// This also replaces _eunsaTable, using the GetPrayQuery2 columns. Whichever of
		/// InitDataEunsa and InitDataPray2 runs last decides that table's layout.
		/// </summary>
		private void InitDataPray2()
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();

				ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPrayQuery2("-1"));

				dt = ds.Tables[0];

				_eunsaTable = dt.Clone();
			}
			catch (Exception ex)
			{

				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		private void InitDataVisit()
		{
			try
			{
				DataSet ds = new DataSet();
				DataTable dt = new DataTable();

				// The current text of _cmbEXSunchangShow is read at call time and becomes part of
				// the query arguments.
				ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetVisitQuery("HID", "-1", false, Constants.EVNKEY, "", _cmbEXSunchangShow.Text));

				dt = ds.Tables[0];

				_vTable = dt.Clone();
			}
			catch (Exception ex)
			{

				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}


		/// <summary>
		/// printMode true sends the report straight to print, and false shows it for viewing. The
		/// four scope radios decide which rows are loaded; if none is checked, the tables from a
		/// previous run are passed on unchanged.
		/// </summary>
		private void PrintDataPFamFast(bool printMode)
		{
			try
			{
				bool bExistData = false;

				// Every scope except the blank form needs the search result form to report data.
				// This includes the current-person scope, so it is checked before any branching.
				if (!this.radioEmpty.Checked)
				{
					bExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
					if (!bExistData)
					{
						InformationMessage("출력할 데이터가 존재하지 않습니다.");
						return;
					}
				}

				// The blank-form scope adds one person row and one family row with ID set to
				// DBNull, and AGE set to DBNull on the person row. The report then renders a
				// single empty record.
				if (this.radioEmpty.Checked)
				{
					InitDataPFast();

					DataRow newRow = _printTable.NewRow();
					newRow["ID"] = System.DBNull.Value;
					newRow["AGE"] = System.DBNull.Value;

					_printTable.Rows.Add(newRow);

					InitDataFamFast();

					DataRow newRowFam = _familyTableH.NewRow();
					newRowFam["ID"] = System.DBNull.Value;
					_familyTableH.Rows.Add(newRowFam);
				}

				else if (this.radioCURRENT.Checked)
				{
					string id = string.Empty;
					string hid = string.Empty;
					// The registry setting decides which personal form supplies the IDs, with
					// 개인신상2 used when it is empty. Any other value leaves id and hid as empty
					// strings.
					string formType = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

					if (formType.Equals(""))
					{
						formType = "개인신상2";
					}

					if (formType.Equals("개인신상2"))
					{
						DimodeChurch.Forms.보기.개인신상2 PersFrm
							   = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];

						id = PersFrm.Getid();
						hid = PersFrm.GetHid();
					}
					else if (formType.Equals("개인신상3"))
					{
						DimodeChurch.Forms.보기.개인신상3 PersFrm
							= (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];

						id = PersFrm.Getid();
						hid = PersFrm.GetHid();
					}

					// Each Init call must come before its Set calls, because Init swaps in a fresh
					// empty table and would discard anything added before it.
					InitDataPFast();

					SetDataPFast(id);

					InitDataFamFast();

					SetDataFamFast("HID", hid);
				}
				else if (this.radioSEARCH.Checked)
				{
					// _seqNo restarts at 1 for a search-based run. The current-person branch does
					// not reset it.
					_seqNo = 1;

					// The search result form is shown before its PID and HID lists are read.
					_mdiForm.ShowResForm("검색결과");

					ArrayList arrPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
					ArrayList arrHIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();


					InitDataPFast();

					// SetDataPFast is called once per searched person ID, in list order. Household
					// IDs are loaded separately below, so the two tables are filled independently.
					foreach (string id in arrPIDs)
					{
						SetDataPFast(id);
					}

					InitDataFamFast();

					foreach (string hid in arrHIDs)
					{
						SetDataFamFast("HID", hid);
					}


				}
				else if (this.radioSELECT.Checked)
				{
					_seqNo = 1;
					// Selection scope needs at least one selected row. Otherwise a message is
					// shown and no report form is created.
					bExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
					if (!bExistData)
					{
						InformationMessage("선택한 데이터가 존재하지 않습니다.");
						return;
					}

					_mdiForm.ShowResForm("검색결과");

					ArrayList arrPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
					ArrayList arrHIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();


					InitDataPFast();

					foreach (string id in arrPIDs)
					{
						SetDataPFast(id);
					}

					InitDataFamFast();

					foreach (string hid in arrHIDs)
					{
						SetDataFamFast("HID", hid);
					}
				}
						
				// The report form receives references to the current tables. Later runs assign new
				// tables to the fields rather than clearing these, so an already open report keeps
				// its own data.
				새레포트출력 frm = new 새레포트출력();
				// CallBackGetCode is subscribed to the new form's FormSendEvent.
				frm.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
				frm._reportName = _reportName;
				// Only the person table and _familyTableH are passed to the report form.
				frm._dataTable = _printTable; 
				frm._dataTableFam = _familyTableH;
				frm._printMode = printMode;
				frm._title = txtTitle.Text;

				// Direct printing never keeps the screen. In preview mode the chkPreview checkbox
				// decides whether it stays open.
				if (printMode)
				{
					frm._screenKeep = false;
				}
				else
				{
					if (chkPreview.Checked)
					{
						frm._screenKeep = true;
					}
					else
					{
						frm._screenKeep = false;
					}
				}
				frm._title = txtTitle.Text;
				// Show is non-modal, so this method returns while the report form is still open.
				frm.Show();
			}
			catch (Exception ex)
			{
				// If a step throws, the error is displayed and no report form is shown. Tables may
				// be left partly filled until the next run re-creates them.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}
		
	}//클래스
}//네임 스페이스
