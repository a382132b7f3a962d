/*
 * Form for searching and displaying education-completion records. Three cascading list boxes pick
 * a course at three levels, and their selection, together with the completion, teacher, note, date
 * and code inputs, becomes a WHERE clause built by SQLStringBuilder. The query runs through
 * DataAccess.GetDataSet, and the first table is bound to DvHistoryEdu with fixed headers, widths
 * and a hidden E_ID column, followed by a row-count message. The search methods store the WHERE
 * and ORDER BY text in _whereCondition and _orderCondition, and FillHistoryEduInfoReFill later
 * reuses them to requery with the same filter. The Load handler has to run before any search,
 * because it fills the list boxes and the order combo boxes that the searches read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using DBNull = System.DBNull;
using Directory = System.IO.Directory;
using EventArgs = System.EventArgs;
using FileInfo = System.IO.FileInfo;
using FileSystemInfo = System.IO.FileSystemInfo;
using Timer = System.Windows.Forms.Timer;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using Win = IxveNix.Win;

namespace DimodeChurch.Forms.교육
{
	/// <summary>
	/// 교육이수자입력 폼
	/// </summary>
	public partial class 교육이수자입력 : DimodeBaseSDI
	{
		/// <summary>
		/// Third course level; it is filled from the selected values of listEDName and listEDName1.
		/// </summary>
		private IxveNix.Win.Controls.DimodeListBox listEDName2;
		/// <summary>
		/// Second course level; it is refilled from listEDName's selected value each time that
		/// selection changes.
		/// </summary>
		private IxveNix.Win.Controls.DimodeListBox listEDName1;
		/// <summary>
		/// Top course level; FillListBox fills it when the form loads.
		/// </summary>
		private IxveNix.Win.Controls.DimodeListBox listEDName;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		/// <summary>
		/// Shows the key of the most recently selected course level, so it always holds the code of
		/// the deepest level the user clicked.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtCode;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeBirth;
		private IxveNix.Win.Controls.DimodeTextBox txtCVName;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
		private IxveNix.Win.Controls.DimodeTextBox txtEDTEACHER;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeComboBox cboOkNok;
		private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lbStatus;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeTextBox txtETC;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		private IxveNix.Win.Controls.DimodeTextBox txtID;
		private IxveNix.Win.Controls.DimodeTextBox txtName;
		private IxveNix.Win.Controls.DimodeTimePicker timeEDEDay;
		private IxveNix.Win.Controls.DimodeTimePicker timeEDSDay;
		private IxveNix.Win.Controls.DimodeDataGridView DvHistoryEdu;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// The 53 attendance boxes; the grid shows the matching columns E1 to E53, and FillOX lists
		/// them in that order.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtE1;
		private IxveNix.Win.Controls.DimodeTextBox txtE18;
		private IxveNix.Win.Controls.DimodeTextBox txtE17;
		private IxveNix.Win.Controls.DimodeTextBox txtE16;
		private IxveNix.Win.Controls.DimodeTextBox txtE15;
		private IxveNix.Win.Controls.DimodeTextBox txtE14;
		private IxveNix.Win.Controls.DimodeTextBox txtE13;
		private IxveNix.Win.Controls.DimodeTextBox txtE12;
		private IxveNix.Win.Controls.DimodeTextBox txtE11;
		private IxveNix.Win.Controls.DimodeTextBox txtE10;
		private IxveNix.Win.Controls.DimodeTextBox txtE9;
		private IxveNix.Win.Controls.DimodeTextBox txtE8;
		private IxveNix.Win.Controls.DimodeTextBox txtE7;
		private IxveNix.Win.Controls.DimodeTextBox txtE6;
		private IxveNix.Win.Controls.DimodeTextBox txtE5;
		private IxveNix.Win.Controls.DimodeTextBox txtE4;
		private IxveNix.Win.Controls.DimodeTextBox txtE3;
		private IxveNix.Win.Controls.DimodeTextBox txtE2;
		private IxveNix.Win.Controls.DimodeTextBox txtE53;
		private IxveNix.Win.Controls.DimodeTextBox txtE52;
		private IxveNix.Win.Controls.DimodeTextBox txtE51;
		private IxveNix.Win.Controls.DimodeTextBox txtE50;
		private IxveNix.Win.Controls.DimodeTextBox txtE49;
		private IxveNix.Win.Controls.DimodeTextBox txtE48;
		private IxveNix.Win.Controls.DimodeTextBox txtE47;
		private IxveNix.Win.Controls.DimodeTextBox txtE46;
		private IxveNix.Win.Controls.DimodeTextBox txtE45;
		private IxveNix.Win.Controls.DimodeTextBox txtE44;
		private IxveNix.Win.Controls.DimodeTextBox txtE43;
		private IxveNix.Win.Controls.DimodeTextBox txtE42;
		private IxveNix.Win.Controls.DimodeTextBox txtE41;
		private IxveNix.Win.Controls.DimodeTextBox txtE40;
		private IxveNix.Win.Controls.DimodeTextBox txtE39;
		private IxveNix.Win.Controls.DimodeTextBox txtE38;
		private IxveNix.Win.Controls.DimodeTextBox txtE37;
		private IxveNix.Win.Controls.DimodeTextBox txtE36;
		private IxveNix.Win.Controls.DimodeTextBox txtE35;
		private IxveNix.Win.Controls.DimodeTextBox txtE34;
		private IxveNix.Win.Controls.DimodeTextBox txtE33;
		private IxveNix.Win.Controls.DimodeTextBox txtE32;
		private IxveNix.Win.Controls.DimodeTextBox txtE31;
		private IxveNix.Win.Controls.DimodeTextBox txtE30;
		private IxveNix.Win.Controls.DimodeTextBox txtE29;
		private IxveNix.Win.Controls.DimodeTextBox txtE28;
		private IxveNix.Win.Controls.DimodeTextBox txtE27;
		private IxveNix.Win.Controls.DimodeTextBox txtE26;
		private IxveNix.Win.Controls.DimodeTextBox txtE25;
		private IxveNix.Win.Controls.DimodeTextBox txtE24;
		private IxveNix.Win.Controls.DimodeTextBox txtE23;
		private IxveNix.Win.Controls.DimodeTextBox txtE22;
		private IxveNix.Win.Controls.DimodeTextBox txtE21;
		private IxveNix.Win.Controls.DimodeTextBox txtE20;
		private IxveNix.Win.Controls.DimodeTextBox txtE19;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel39;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
		private IxveNix.Win.Controls.DimodeTimePicker timePrizeDay;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
		private IxveNix.Win.Controls.DimodeComboBox cboPrizeOkNok;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeTimePicker timeFinishDay;
		private IxveNix.Win.Controls.DimodeFlatButton btnCodeNew;
		private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
		private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
		private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
		private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeFlatButton btnClear;
		private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
		private IxveNix.Win.Controls.DimodeFlatButton btnModify;
		private IxveNix.Win.Controls.DimodeFlatButton btnNew;
		private IxveNix.Win.Controls.DimodeFlatButton btnCurrentPersonLoad;
		private System.Windows.Forms.Label label5;
		private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
		private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
		private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
		/// <summary>
		/// The four order combo boxes hold the same sort list, and their priority order is
		/// cboOrder, cboOrder1, cboOrder2, cboOrder3; one left at index -1 takes no part in
		/// sorting.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
		private IxveNix.Win.Controls.DimodeComboBox cboOrder;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
		private IxveNix.Win.Controls.DimodeComboBox cboOrder3;
		/// <summary>
		/// Code search label and box start hidden and are shown only in one configured environment;
		/// FillHistoryEduInfoSma is the only method that reads the box.
		/// </summary>
		private DimodeLabel lblECodeSearch;
		private DimodeTextBox txtECodeSearch;

		/// <summary>
		/// Owner form cast in SetMdiform during Load; it stays null until then.
		/// </summary>
		MDIForm _mdiForm = null;
		/// <summary>
		/// Full SQL text of the most recent search or refill, kept as a string after each query is
		/// built.
		/// </summary>
		private string _lastQry = string.Empty;
		/// <summary>
		/// WHERE clause from the last FillHistoryEduInfo or FillHistoryEduInfoSma call;
		/// FillHistoryEduInfoReFill reuses it when it is longer than one character.
		/// </summary>
		private string _whereCondition = string.Empty;
		/// <summary>
		/// ORDER BY clause saved alongside _whereCondition so a refill keeps the same sort as the
		/// search it repeats.
		/// </summary>
		private string _orderCondition = string.Empty;
		/// <summary>
		/// Result of the last query; the grid binds to its first table, so the grid shows whatever
		/// this last held.
		/// </summary>
		private DataSet DsHistoryEdu = null;

		private bool isLoadPersonInfo = true;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 생성자
		/// </summary>
		public 교육이수자입력()
		{
			// Controls must exist before SetPermissions and the visibility changes below touch
			// them.
			InitializeComponent();
			SetPermissions(Name);

			// The environment constant is trimmed and lower-cased before comparison, so spacing
			// and letter case in the setting do not matter.
			if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
			{
				this.lblECodeSearch.Visible = true;
				this.txtECodeSearch.Visible = true;
			}
		}


		#region 도움 함수
		/// <summary>
		/// 리스트 박스에 데이터 넣기.
		/// </summary>
		private void FillListBox()
		{
			try
			{
				// Fills only the top level; the two lower levels are filled later by the selection
				// handlers.
				DefineLists.FillEduList(ref listEDName);
			}
			finally
			{
			}
		}
		private void FillOX()
		{
			try
			{
				// Index i of this array holds txtE(i+1), so index 0 is txtE1 and index 52 is
				// txtE53.
				DimodeTextBox[] textBoxes = new DimodeTextBox[]
				{
					txtE1,
					txtE2,
					txtE3,
					txtE4,
					txtE5,
					txtE6,
					txtE7,
					txtE8,
					txtE9,
					txtE10,
					txtE11,
					txtE12,
					txtE13,
					txtE14,
					txtE15,
					txtE16,
					txtE17,
					txtE18,
					txtE19,
					txtE20,
					txtE21,
					txtE22,
					txtE23,
					txtE24,
					txtE25,
					txtE26,
					txtE27,
					txtE28,
					txtE29,
					txtE30,
					txtE31,
					txtE32,
					txtE33,
					txtE34,
					txtE35,
					txtE36,
					txtE37,
					txtE38,
					txtE39,
					txtE40,
					txtE41,
					txtE42,
					txtE43,
					txtE44,
					txtE45,
					txtE46,
					txtE47,
					txtE48,
					txtE49,
					txtE50,
					txtE51,
					txtE52,
					txtE53
				};
			}
			finally
			{
			}
		}
		private void FillOKNOK()
		{
			try
			{
				// Completion and prize combo boxes are filled here; the search methods read
				// cboOkNok.Text as the completion filter.
				DefineLists.FillComplete(ref cboOkNok);
				DefineLists.FillPrize(ref cboPrizeOkNok);
			}
			finally
			{
			}

		}
		private void listEDName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Clearing or refilling the list can raise this event with no selection; returning
				// early avoids reading keys from an empty selection.
				if (this.listEDName.SelectedIndex == -1)
					return;
				// The code box switches to this level's key, overwriting any key left from a lower
				// level.
				txtCode.Text = listEDName.SelectedItemKey;
				// Both lower levels are cleared first so entries from the previous top-level
				// choice cannot stay selectable.
				listEDName1.Items.Clear();
				listEDName2.Items.Clear();
				DefineLists.FillEdu1List(ref listEDName1, listEDName.SelectedItemValue);
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void listEDName1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listEDName1.SelectedIndex == -1)
					return;
				txtCode.Text = listEDName1.SelectedItemKey;
				listEDName2.Items.Clear();
				// The third level depends on both the top-level and second-level values, so both
				// are passed.
				DefineLists.FillEdu2List(ref listEDName2, listEDName.SelectedItemValue, listEDName1.SelectedItemValue);
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void listEDName2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listEDName2.SelectedIndex == -1)
					return;
				// The deepest level only updates the code box, because nothing lies below it to
				// refill.
				txtCode.Text = listEDName2.SelectedItemKey;
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 부모폼 설정
		/// </summary>
		private void SetMdiform()
		{
			try
			{
				// A non-null Owner that is not an MDIForm makes this cast throw, and the exception
				// reaches the Load handler's catch and DisplayError; a null Owner leaves _mdiForm
				// null.
				_mdiForm = (MDIForm)Owner;
			}
			finally
			{
			}
		}
		#endregion

		private void 교육이수자입력_Load(object sender, System.EventArgs e)
		{
			try
			{
				#region 부모폼 설정
				SetMdiform();
				#endregion

				// The same sort list goes into each combo, with default picks 0, 1 and 2; the
				// fourth is set to -1 so default searches sort on three keys.
				DefineLists.FillEOrderListType1(ref cboOrder);
				cboOrder.SelectedIndex = 0;

				DefineLists.FillEOrderListType1(ref cboOrder1);
				cboOrder1.SelectedIndex = 1;

				DefineLists.FillEOrderListType1(ref cboOrder2);
				cboOrder2.SelectedIndex = 2;

				DefineLists.FillEOrderListType1(ref cboOrder3);
				cboOrder3.SelectedIndex = -1;

				// Lists must be filled before the user can select anything that the searches read.
				FillListBox();
				FillOX();
				FillOKNOK();
				DvHistoryEdu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

				// The date pickers and birth date start empty, so the form opens with no dates
				// entered.
				timeEDSDay.timeDateValue = string.Empty;
				timeEDEDay.timeDateValue = string.Empty;
				timeBirth.Value = string.Empty;

				#region 툴팁액션을 정의한다.
				ToolTip toolTip = new ToolTip();
				toolTip.SetToolTip(txtCode, "선택한 항목의 코드입니다.");
				#endregion

				toolStripStatusLabel1.Text = "";

				// Multi-selection lets several grid rows be selected together.
				DvHistoryEdu.MultiSelect = true;
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}



		/// <summary>
		/// 순차검색
		/// </summary>
		private void FillHistoryEduInfo()
		{
			try
			{
				#region 검색조건을 정의한다.
				// Select list: 13 named columns, then E1 to E53, then E_ID, for 67 columns in all;
				// the header and width lists below follow the same order for the first 66.
				ArrayList arrFld = new ArrayList();
				arrFld.Add("ID");
				arrFld.Add("NAME");
				arrFld.Add("EDNAME");
				arrFld.Add("EDNAME1");
				arrFld.Add("EDNAME2");
				arrFld.Add("EDSDAY");
				arrFld.Add("EDEDAY");
				arrFld.Add("OKNOK");
				arrFld.Add("EDTeacher");
				arrFld.Add("ETC");
				arrFld.Add("FINISHDAY");
				arrFld.Add("PRIZEOKNOK");
				arrFld.Add("PRIZEDAY");
				for (int i = 1; i < 54; i++)
					arrFld.Add("E" + i);
				arrFld.Add("E_ID");

				#region 정렬순서를 정의한다.
				// Combo boxes are added in priority order and any left at -1 is skipped; with the
				// Load defaults this gives three sort keys.
				ArrayList arrOrderParams = new ArrayList();

				if (cboOrder.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder);
				}
				if (cboOrder1.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder1);
				}
				if (cboOrder2.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder2);
				}
				if (cboOrder3.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder3);
				}
				#endregion

				ArrayList arrParams = new ArrayList();
				// Every course level is sent as a condition, even when a lower level has no
				// selection.
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));

				// A constant "S" flag condition is added to every search.
				arrParams.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
				arrParams.Add(new System.Collections.DictionaryEntry("OKNOK", this.cboOkNok.Text));

				// The note filter is added only when non-empty and is wrapped in % wildcards, so
				// "abc" becomes "%abc%".
				if (!this.txtETC.Text.Trim().Equals(""))
				{
					arrParams.Add(new System.Collections.DictionaryEntry("ETC", "%" + txtETC.Text.Trim() + "%"));
				}

				arrParams.Add(new System.Collections.DictionaryEntry("EDTEACHER", txtEDTEACHER.Text.Trim()));
				arrParams.Add(new System.Collections.DictionaryEntry("EDSDAY", timeEDSDay.timeDateValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDEDAY", timeEDEDay.timeDateValue));
				#endregion

				// The WHERE and ORDER BY text are built and stored separately from the full query
				// so FillHistoryEduInfoReFill can reuse them.
				_whereCondition = SQLStringBuilder.GetWhere(arrParams, SQLStringBuilder.AndOr.And);         // 조건문을 만든다.
				_orderCondition = SQLStringBuilder.GetOrder(arrOrderParams);

				// The query itself is built by GetSelectClause from the same parameter lists, not
				// from the stored strings.
				string qry = SQLStringBuilder.GetSelectClause(arrFld, TblNm.E, arrParams, SQLStringBuilder.AndOr.And, arrOrderParams);
				_lastQry = qry;

				DsHistoryEdu = DataAccess.GetDataSet(qry);
				// With no result table the method returns early, leaving the grid and status text
				// from the previous search.
				if (DsHistoryEdu.Tables.Count == 0)
					return;

				// Thirteen headers match the first 13 selected fields; the loop adds labels 1 to
				// 53 for E1 to E53, giving 66 labels, one per visible column.
				ArrayList arrLblText = new ArrayList(new object[]{"교번",
																	 "성명",
																	 "1단계명칭",
																	 "2단계명칭",
																	 "3단계명칭",
																	 "시작일",
																	 "종료일",
																	 "수료여부",
																	 "강사명",
																	 "비고",
																	 "수료일자",
																	 "시상여부",
																	 "시상일자"
																 });

				for (int i = 1; i < 54; i++)
					arrLblText.Add(i.ToString() + "출석");


				// Thirteen widths for the named columns plus 53 widths of 50 for the attendance
				// columns, kept aligned with the header list.
				ArrayList arrColSize = new ArrayList(new int[]
                                                    {50,
                                                    100,
                                                    100,
                                                    100,
                                                    100,
                                                    100,
                                                    100,
                                                    80,
                                                    100,
                                                    100,
                                                    100,
                                                    100,
                                                    100
                                                    });

				for (int i = 1; i < 54; i++)
					arrColSize.Add(50);

				DvHistoryEdu.DataSource = DsHistoryEdu.Tables[0];
				DvHistoryEdu.ColumnsLabelText(arrLblText);
				DvHistoryEdu.ColumnsSize(arrColSize);
				// E_ID is fetched but hidden, so it is the only column with no header or width
				// entry.
				DvHistoryEdu.ColumnsInvisible(new string[] { "E_ID" });

				#region 결과건수를 출력한다.
				// The count is read from the grid after binding, so it reflects the rows the grid
				// holds.
				lbStatus.Text = "총 인원수 : " + DvHistoryEdu.Rows.Count;
				#endregion
			}
			finally
			{
			}
		}

		/// <summary>
		/// Requeries with the stored filter when one exists, so the grid can be refreshed without
		/// the user repeating the search.
		/// </summary>
		private void FillHistoryEduInfoReFill()
		{
			try
			{
				#region 검색조건을 정의한다.
				ArrayList arrFld = new ArrayList();
				arrFld.Add("ID");
				arrFld.Add("NAME");
				arrFld.Add("EDNAME");
				arrFld.Add("EDNAME1");
				arrFld.Add("EDNAME2");
				arrFld.Add("EDSDAY");
				arrFld.Add("EDEDAY");
				arrFld.Add("OKNOK");
				arrFld.Add("EDTeacher");
				arrFld.Add("ETC");
				arrFld.Add("FINISHDAY");
				arrFld.Add("PRIZEOKNOK");
				arrFld.Add("PRIZEDAY");
				for (int i = 1; i < 54; i++)
					arrFld.Add("E" + i);
				arrFld.Add("E_ID");

				#region 정렬순서를 정의한다.
				ArrayList arrOrderParams = new ArrayList();

				// Fallback sort used only when no stored WHERE clause exists: E_ID ascending.
				arrOrderParams.Add(new System.Collections.DictionaryEntry("E_ID", "ASC"));
				#endregion

				ArrayList arrParams = new ArrayList();
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));

				arrParams.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
				arrParams.Add(new System.Collections.DictionaryEntry("OKNOK", this.cboOkNok.Text));

				if (!this.txtETC.Text.Trim().Equals(""))
				{
					arrParams.Add(new System.Collections.DictionaryEntry("ETC", "%" + txtETC.Text.Trim() + "%"));
				}

				arrParams.Add(new System.Collections.DictionaryEntry("EDTEACHER", txtEDTEACHER.Text.Trim()));
				arrParams.Add(new System.Collections.DictionaryEntry("EDSDAY", timeEDSDay.timeDateValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDEDAY", timeEDEDay.timeDateValue));
				#endregion

				System.Text.StringBuilder qry = new System.Text.StringBuilder();

				// A stored WHERE longer than one character means an earlier search ran; its WHERE
				// and ORDER BY are reused as-is, so later edits to the controls do not change the
				// refreshed rows.
				if (_whereCondition.Length > 1)
				{
					qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(arrFld));
					qry.AppendLine(" FROM " + TblNm.E);
					qry.AppendLine(_whereCondition);
					qry.AppendLine(_orderCondition);
				}
				else
				{
					// Without a stored condition, WHERE is built from the current controls and
					// ORDER BY from the E_ID fallback.
					qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(arrFld));
					qry.AppendLine(" FROM " + TblNm.E);
					qry.AppendLine(SQLStringBuilder.GetWhere(arrParams, SQLStringBuilder.AndOr.And));
					qry.AppendLine(SQLStringBuilder.GetOrder(arrOrderParams));
				}
				_lastQry = qry.ToString();

				// Binding, headers, widths and the count below repeat FillHistoryEduInfo, so a
				// refill gives the same grid layout.
				DsHistoryEdu = DataAccess.GetDataSet(qry.ToString());
				if (DsHistoryEdu.Tables.Count == 0)
					return;

				ArrayList arrLblText = new ArrayList(new object[]
                                                    {"교번",
                                                    "성명",
                                                    "1단계명칭",
                                                    "2단계명칭",
                                                    "3단계명칭",
                                                    "시작일",
                                                    "종료일",
                                                    "수료여부",
                                                    "강사명",
                                                    "비고",
                                                    "수료일자",
                                                    "시상여부",
                                                    "시상일자"
                                                    });

				for (int i = 1; i < 54; i++)
					arrLblText.Add(i.ToString() + "출석");


				ArrayList arrColSize = new ArrayList(new int[]
				{50,
                    100,
                    100,
                    100,
                    100,
                    100,
                    100,
                    80,
                    100,
                    100,
                    100,
                    100,
                    100
				});

				for (int i = 1; i < 54; i++)
					arrColSize.Add(50);

				DvHistoryEdu.DataSource = DsHistoryEdu.Tables[0];
				DvHistoryEdu.ColumnsLabelText(arrLblText);
				DvHistoryEdu.ColumnsSize(arrColSize);
				DvHistoryEdu.ColumnsInvisible(new string[] { "E_ID" });

				#region 결과건수를 출력한다.
				lbStatus.Text = "총 인원수 : " + DvHistoryEdu.Rows.Count;
				#endregion
			}
			finally
			{
			}
		}

		/// <summary>
		/// Search variant that adds a group column from a joined table and an optional code filter,
		/// using hand-written SQL instead of GetSelectClause.
		/// </summary>
		private void FillHistoryEduInfoSma()
		{
			try
			{
				#region 정렬순서를 정의한다.
				ArrayList arrOrderParams = new ArrayList();

				if (cboOrder.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder);
				}
				if (cboOrder1.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder1);
				}
				if (cboOrder2.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder2);
				}
				if (cboOrder3.SelectedIndex > -1)
				{
					arrOrderParams.Add(cboOrder3);
				}
				#endregion

				ArrayList arrParams = new ArrayList();
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME", listEDName.SelectedItemValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME1", listEDName1.SelectedItemValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDNAME2", listEDName2.SelectedItemValue));

				arrParams.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
				arrParams.Add(new System.Collections.DictionaryEntry("OKNOK", this.cboOkNok.Text));

				if (!this.txtETC.Text.Trim().Equals(""))
				{
					arrParams.Add(new System.Collections.DictionaryEntry("ETC", "%" + txtETC.Text.Trim() + "%"));
				}

				arrParams.Add(new System.Collections.DictionaryEntry("EDTEACHER", txtEDTEACHER.Text.Trim()));
				arrParams.Add(new System.Collections.DictionaryEntry("EDSDAY", timeEDSDay.timeDateValue));
				arrParams.Add(new System.Collections.DictionaryEntry("EDEDAY", timeEDEDay.timeDateValue));

				// The code filter is added only when the box is non-empty, and unlike the note
				// filter its text is not trimmed.
				if (!this.txtECodeSearch.Text.Equals(""))
				{
					arrParams.Add(new System.Collections.DictionaryEntry("ECODE", this.txtECodeSearch.Text));
				}

				// Stored like FillHistoryEduInfo's conditions so a later refill reuses this
				// filter.
				_whereCondition = SQLStringBuilder.GetWhere(arrParams, SQLStringBuilder.AndOr.And);         // 조건문을 만든다.
				_orderCondition = SQLStringBuilder.GetOrder(arrOrderParams);

				System.Text.StringBuilder qry = new System.Text.StringBuilder();

				// GBN joins gbn and gbn1 with a space, with each NULL turned into an empty string
				// first so one missing part does not null the whole value; "A" and NULL give "A ".
				qry.AppendLine(" SELECT ID, E.NAME, isnull(hh.GBN, '') + ' ' + isnull(hh.GBN1, '') GBN, E.ECODE, E.EDNAME, E.EDNAME1, E.EDNAME2, EDSDAY ");
				qry.AppendLine(" ,EDEDAY, OKNOK, EDTeacher, ETC, FINISHDAY, PRIZEOKNOK, PRIZEDAY ");
				// Append without a line break puts ",E1" through ",E53" on one line, followed by
				// E_ID.
				for (int i = 1; i < 54; i++)
					qry.Append(",E" + i);
				qry.AppendLine(" ,E_ID ");
				qry.AppendLine(" FROM E  left join ");
				qry.AppendLine(" ( ");
				qry.AppendLine("     select * from ");
				qry.AppendLine("     ( ");
				// ROW_NUMBER within each EDUCODE, highest U first, so keeping rk = 1 leaves one
				// row per code and the join cannot multiply E rows.
				qry.AppendLine("     SELECT ROW_NUMBER() OVER(PARTITION BY ISNULL(EDUCODE, '') ORDER BY U DESC) AS rk, gbn, gbn1, EDUCODE ");
				qry.AppendLine("     from Hangjonjik_EDUCATION ");
				qry.AppendLine("     ) a where a.rk = 1 ");
				qry.AppendLine(" ) hh ");
				// ISNULL on both sides makes NULL and empty codes match each other; a plain
				// equality would never match NULL values.
				qry.AppendLine(" on ISNULL(e.ECODE, '') = ISNULL(hh.EDUCODE, '') ");

				qry.AppendLine(SQLStringBuilder.GetWhere(arrParams, SQLStringBuilder.AndOr.And));
				qry.AppendLine(SQLStringBuilder.GetOrder(arrOrderParams));

				_lastQry = qry.ToString();

				DsHistoryEdu = DataAccess.GetDataSet(qry.ToString());
				if (DsHistoryEdu.Tables.Count == 0)
					return;

				// Fifteen headers, one per named column in the select list above (ID through
				// PRIZEDAY), followed by 53 attendance labels.
				ArrayList arrLblText = new ArrayList(new object[]{"교번",
                                                                  "성명",
                                                                  "항존직",
                                                                  "코드",
																	 "1단계명칭",
																	 "2단계명칭",
																	 "3단계명칭",
																	 "시작일",
																	 "종료일",
																	 "수료여부",
																	 "강사명",
																	 "비고",
																	 "수료일자",
																	 "시상여부",
																	 "시상일자"
																 });

				for (int i = 1; i < 54; i++)
					arrLblText.Add(i.ToString() + "출석");


				// Fifteen widths matching those fifteen headers, then 53 widths of 50, so the
				// lists stay aligned with the columns.
				ArrayList arrColSize = new ArrayList(new int[]{50,
                                                                 100,
                                                                 100,
                                                                 80,
                                                                 100,
                                                                 100,
                                                                 100,
                                                                 100,
                                                                 80,
                                                                 100,
                                                                 100,
                                                                 100,
                                                                 100,
                                                                 100,
                                                                 100
                                                                 });

				for (int i = 1; i < 54; i++)
					arrColSize.Add(50);

				DvHistoryEdu.DataSource = DsHistoryEdu.Tables[0];
				DvHistoryEdu.ColumnsLabelText(arrLblText);
				DvHistoryEdu.ColumnsSize(arrColSize);
				// E_ID is hidden here as well, so only the visible columns need headers and
				// widths.
				DvHistoryEdu.ColumnsInvisible(new string[] { "E_ID" });

				#region 결과건수를 출력한다.
				lbStatus.Text = "총 인원수 : " + DvHistoryEdu.Rows.Count;
				#endregion
			}
			finally
			{
			}
		}
	}
}
