/*
 * Builds a daily ministry report for one pastor, or for every pastor in the pastor list, over a
 * date range, and opens it in the 새레포트출력 report form. On load, both date pickers are set to the
 * server date and comboP1 is filled according to the login role; range-limited users get an extra
 * SQL filter fragment. Preview first resets _printTable1 to an empty table through InitDataType1,
 * then calls GetHistoryVisitInfo once per pastor per day, each call appending rows. The filled
 * table, title and date label then go to the report form, whose callback can also close this form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using Microsoft.Win32;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;
using IxveNix.Win;

namespace DimodeChurch.Forms.보고서
{
	/// <summary>
	/// 일일사역보고일괄출력에 대한 요약 설명입니다.
	/// </summary>
	public class 일일사역보고서일괄출력 : DimodeBaseSDI
	{
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeComboBox comboP1;
		private IxveNix.Win.Controls.DimodeTextBox txtP1ID;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
		public IxveNix.Win.Controls.DimodeTextBox txtTitle;
		private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeFlatButton btnVisitClear;
		private IxveNix.Win.Controls.DimodeFlatButton btnPreSearch;

		/// <summary>
		/// Shared report buffer. InitDataType1 replaces it with an empty copy of a schema, and
		/// GetHistoryVisitInfo appends rows to it, so it has to be reset before each preview run.
		/// </summary>
		DataTable _printTable1 = null;		

		private System.ComponentModel.IContainer components = null;

		public 일일사역보고서일괄출력()
		{
			InitializeComponent();
		}

		private void 일일사역보고일괄출력_Load(object sender, System.EventArgs e)
		{
			try
			{
				//일일심방
				timeIODateStart.Value = DimodeDate.GetServerYearMonthDay10();
				timeIODateEnd.Value = DimodeDate.GetServerYearMonthDay10();

				string tpreYear = DimodeDate.GetServerYear();

				#region comboP1변수할당
				// Range code bounds, converted to numbers for the gid BETWEEN condition below.
				double GidFrom = Convert.ToDouble(Code.GetZero(StDf.TRANGECODEFROM));
				double GidTo = Convert.ToDouble(Code.GetZero(StDf.TRANGECODETO));
				StringBuilder tstrRange = new StringBuilder();
				StringBuilder tstrSql = new StringBuilder();
				#endregion

				if(Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN)
					DefineLists.FillEssentialUserWork(ref comboP1);
				else if(Constants.Login.IS_RANGELIMITUSE)
				{
					if(! Constants.Login.IS_RANGE)
					{
						#region 권역할당

						// Each non-empty level string is pasted as-is inside IN (...), so it must
						// already be a comma-separated SQL value list.
						if(!Constants.Login.m_RangeStrLevel1.Equals(""))
							tstrRange.AppendLine(" AND (cgname1 IN (" + Constants.Login.m_RangeStrLevel1 + "))");
						if(!Constants.Login.m_RangeStrLevel2.Equals(""))
							tstrRange.AppendLine(" AND (cgname2 IN (" + Constants.Login.m_RangeStrLevel2 + "))");
						if(!Constants.Login.m_RangeStrLevel3.Equals(""))
							tstrRange.AppendLine(" AND (cgname3 IN (" + Constants.Login.m_RangeStrLevel3 + "))");
						// With at least one level restriction, the filter admits the login user's
						// own id or any id from g for the current server year that has auth_flag
						// '1', a srvname in TRANGEALLSRVNAME, a gid within the range bounds, and
						// matching level names. With no level restriction, only the user's own
						// p1id matches.
						if(tstrRange.ToString().Length > 0)
						{
							//내사람이거나	
							tstrSql.AppendLine(" and (USERPID = '" + Constants.Login.USERPID + "' ");
							//아니면
							tstrSql.AppendLine(" or USERPID in (select id from g where [year]=" + tpreYear + " ");
							//지도권이 있으면서 해당 지역 우리 소속에 포함된것이라면.
							tstrSql.AppendLine(" and isnull (auth_flag,'')='1' AND srvname IN (" + StDf.TRANGEALLSRVNAME + ")  ");
							tstrSql.AppendLine(" AND gid Between " + GidFrom + " AND " + GidTo + tstrRange.ToString() + ") ");
							tstrSql.AppendLine(" ) ");
						}
						else
						{
							tstrSql.AppendLine(" and (p1id = '" + Constants.Login.USERPID + "') ");
						}
						DefineLists.FillEssentialUserWorkRangeLimit(ref comboP1, tstrSql.ToString());

						#endregion
					}
					else
					{
						#region 모든권한이 있는경우에는
						// Users with IS_RANGE set see only themselves in the list.
						tstrSql.AppendLine(" and (USERPID = '" + Constants.Login.USERPID + "' )");
						DefineLists.FillEssentialUserWorkRangeLimit(ref comboP1, tstrSql.ToString());
						#endregion
					}
				}
				else
					DefineLists.FillEssentialUserWork(ref comboP1);
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void FillCode()
		{
			try
			{
				//-담당교역자
				DefineLists.FillEssentialUser(ref comboP1);
			}
			finally
			{
			}
		}

		private void btnPreSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The button stays disabled while the report is built; the finally block
				// re-enables it even on an early return or an error.
				btnPreSearch.Enabled = false;


				String tReportName = @"3dayplan_list.frx";
				//컬럼셋팅
				InitDataType1();


				DateTime sDate;
				sDate =new DateTime();
				DateTime eDate;
				eDate=new DateTime();

				// Parses the picker Text, which shows the custom yyyy-MM-dd format.
				sDate=DateTime.Parse(timeIODateStart.Text);
				eDate=DateTime.Parse(timeIODateEnd.Text);

				// A start date later than the end date ends the click silently, without a report.
				if(sDate > eDate )
					return;

				// The loops below run from 0 to dur.Days inclusive. For example, a start three
				// days before the end gives Days = 3 and four report days.
				TimeSpan dur = eDate - sDate; //날짜 간격
				System.Console.WriteLine(dur.Days);


				// Index 1 or higher reports only the selected pastor, using txtP1ID and the combo
				// text. Index 0 or -1 (nothing selected) reports every list entry.
				if(comboP1.SelectedIndex >= 1)
				{
					for(int i=0; i<=dur.Days; i++)
					{
						DateTime resultDate;
						resultDate=new DateTime();
						resultDate = sDate.AddDays(i);

							
						GetHistoryVisitInfo(resultDate.ToShortDateString(),txtP1ID.Text,comboP1.Text);
						
					}
				}
				else
				{
					// Every item, starting at index 0, is cast to DictionaryEntryPair. Key is
					// passed as the pastor id and Value as the pastor name.
					int tDictionaryCount = comboP1.Items.Count;//총 교역자 숫자

					int i=0;

					sDate=DateTime.Parse(timeIODateStart.Text); //날짜초기화
					
					for(i = 0; i < tDictionaryCount; i++)
					{						
						DictionaryEntryPair pair1 = (DictionaryEntryPair) comboP1.Items[i];
						

						DateTime resultDate;
						resultDate=new DateTime();
						resultDate = DateTime.Parse(timeIODateStart.Text);

						for(int j = 0; j <= dur.Days; j++)
						{
							DateTime resultDate1;
							resultDate1=new DateTime();
							resultDate1 = resultDate.AddDays(j);
							// This makes one call per pastor per day, and each call runs two
							// database queries.
							GetHistoryVisitInfo(resultDate1.ToShortDateString(), pair1.Key.ToString(),pair1.Value.ToString());
						}
					}										
				}

				

				// The report form receives the filled table, and the combo text as the reporter.
				DimodeChurch.Forms.공통.새레포트출력 reportOnlySearch = new DimodeChurch.Forms.공통.새레포트출력();
				reportOnlySearch._reportName = tReportName;
				reportOnlySearch._dataTable = _printTable1;
				reportOnlySearch._tReporter = comboP1.Text;

				// A single day is labeled with one formatted date; a range is labeled "start ~
				// end".
				if(timeIODateStart.Text.Equals(timeIODateEnd.Text))
				{
					reportOnlySearch._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
				}
				else
				{
					reportOnlySearch._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Text);
				}
				reportOnlySearch._printMode = false;
				// An empty title falls back to the default report title.
				if(txtTitle.Text.Equals(""))
					reportOnlySearch._title = "일일사역보고서";
				else
					reportOnlySearch._title = txtTitle.Text;
				// Lets the report form close this form through CallBackGetCode.
				reportOnlySearch.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
				// The keep-window flag mirrors chkPreview, which is checked by default.
				if (chkPreview.Checked == true)
					reportOnlySearch._screenKeep = true;
				else
					reportOnlySearch._screenKeep = false;
				reportOnlySearch.Show();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
				btnPreSearch.Enabled = true;
			}
		
		}
		
			//일일심방 보고서 검색
		void InitDataType1()
		{
			try
			{
				//[dbo].[v_dayplan]
				DataSet ds = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
				DataTable resultpltableWork = ds.Tables[0];
				_printTable1 = resultpltableWork.Clone();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// For one day and one pastor, reads that day's visit records and the pastor's day plan,
		/// and appends rows to _printTable1 for the report.
		/// </summary>
		private void GetHistoryVisitInfo(string day1, string tid, string user)
		{
			try
			{
				// An empty day adds nothing.
				if(day1 == "")
					return;

				ArrayList aryList = new ArrayList();
				//일일심방 기록 뿌리기
				if(!tid.Equals(""))
				{
					// The entry with an empty key carries a prebuilt condition matching the pastor
					// as either P1ID or P2ID. It is added only when tid is non-empty; otherwise
					// the visits are filtered only by DAY and DELETE_FLAG.
					System.String tttttt = "P1ID =" + Convert.ToDecimal(tid) + "  OR P2ID = " + Convert.ToDecimal(tid) + " ";
					aryList.Add(new System.Collections.DictionaryEntry("", tttttt));
				}
				aryList.Add(new System.Collections.DictionaryEntry("DAY", day1));
				aryList.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
				StringBuilder strSQL = new StringBuilder();
				strSQL.AppendLine(" SELECT * , ");
				// When USEENCYPTOPT is empty or "ALL", the address, content, mobile and phone
				// columns are decrypted with ftnGetDecryptNData and EVNKEY. With "PART", only the
				// content is decrypted and the other three are read as plain columns under the
				// same aliases.
				if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
				{
					strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +"', BUNJIENC) BUNJIDEC, ");
					strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
					strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
					strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
				}
				else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
				{
					strSQL.AppendLine("BUNJI BUNJIDEC, ");
					strSQL.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
					strSQL.AppendLine("HANDPHONE HANDPHONEDEC, ");
					strSQL.AppendLine("TEL TELDEC ");
				}
						
				strSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.V_P);
				strSQL.AppendLine(SQLStringBuilder.GetWhere(aryList,SQLStringBuilder.AndOr.AND));
				strSQL.AppendLine(" ORDER BY DAY DESC ");

				// The second query reads the DAYPLAN row for this pastor and date.
				// Convert.ToDecimal needs a numeric tid; if it throws, the catch shows the error
				// and this call adds no rows.
				aryList = new ArrayList();
				aryList.Add(new System.Collections.DictionaryEntry("P1ID",Convert.ToDecimal(tid)));
				aryList.Add(new System.Collections.DictionaryEntry("IODATE", day1));				

				StringBuilder strSQL1 = new StringBuilder();
				strSQL1.AppendLine(" SELECT * ");
				strSQL1.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DAYPLAN);
				strSQL1.AppendLine(SQLStringBuilder.GetWhere(aryList,SQLStringBuilder.AndOr.AND));

				DataSet ds1 = DataAccess.GetDataSet(strSQL1.ToString());

				DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
				// Each visit record becomes one output row. Only the first DAYPLAN row, if any,
				// supplies the plan fields, and it is copied into every row for that day.
				if(ds.Tables[0].Rows.Count > 0)
				{	
					foreach (DataRow tRow in ds.Tables[0].Rows)
					{
						DataRow newDataRow = _printTable1.NewRow();
						// Address parts are joined with single spaces. RANGETOTAL and SRANGETOTAL
						// are joined the same way and keep a trailing space.
						newDataRow["ADDR"]			= tRow["SIDO"] + " " + tRow["GUGUN"] + " " + tRow["DONG"] + " " + tRow["BUNJIDEC"];				
						newDataRow["RANGE"]			= tRow["RANGE"];
						newDataRow["RANGE1"]		= tRow["RANGE1"];
						newDataRow["RANGE2"]		= tRow["RANGE2"];
						newDataRow["RANGETOTAL"]	= tRow["RANGE"] + " " + tRow["RANGE1"] + " " + tRow["RANGE2"] + " ";				
						newDataRow["SRANGE"]		= tRow["SRANGE"];
						newDataRow["SRANGE1"]		= tRow["SRANGE1"];
						newDataRow["SRANGE2"]		= tRow["SRANGE2"];
						newDataRow["SRANGETOTAL"]	= tRow["SRANGE"] + " " + tRow["SRANGE1"] + " " + tRow["SRANGE2"] + " ";				
						newDataRow["NAME"]			= tRow["NAME"];			
						newDataRow["NAMEDISTINCT"]	= tRow["NAMEDISTINCT"];
						// Name and NAMEDISTINCT are joined with no separator.
						newDataRow["NAMETOTAL"]		= tRow["NAME"].ToString() + tRow["NAMEDISTINCT"];
						newDataRow["DAY"]			= tRow["DAY"];
						newDataRow["STATE"]			= tRow["STATE"];
						newDataRow["STATE1"]		= tRow["STATE1"];
						newDataRow["CVNAME"]		= tRow["CVNAME"];
						newDataRow["CVNAME1"]		= tRow["CVNAME1"];
						newDataRow["CONT"]			= tRow["CONTDEC"];
						newDataRow["CONT1"]			= tRow["CONT1"];
						newDataRow["TEL"]			= tRow["TELDEC"];
						newDataRow["HANDPHONE"]		= tRow["HANDPHONEDEC"];
						newDataRow["SEC"]			= tRow["SEC"];
						newDataRow["SEC1"]			= tRow["SEC1"];
						newDataRow["P1"]			= tRow["P1"];
						newDataRow["P2"]			= tRow["P2"];
						newDataRow["P3"]			= tRow["P3"];
						newDataRow["P4"]			= tRow["P4"];
						newDataRow["ILEVEL"]		= tRow["ILEVEL"];
						newDataRow["HID"]			= tRow["ID"];
					
						if(ds1.Tables[0].Rows.Count > 0)
						{
							newDataRow["BOGODAY"]		= day1;
							newDataRow["BOGOMAN"]		= user;																
							newDataRow["BOGOMANID"]		= tid;																								
							newDataRow["DAYPLAN"]		= ds1.Tables[0].Rows[0]["DAYPLAN"].ToString();
							newDataRow["DAYRESULT"]		= ds1.Tables[0].Rows[0]["DAYRESULT"].ToString();
							newDataRow["BOSSSAY"]		= ds1.Tables[0].Rows[0]["BOSSSAY"].ToString();
							// A four-character time such as "0930" becomes "09시 30분"; any other
							// length leaves the column unset. LEAVINGTIME below follows the same
							// rule.
							if( ds1.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length ==4 )
							{
								newDataRow["ATTENDANCETIME"]	= ds1.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0,2) + "시 " +
									ds1.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2,2) + "분" ;
							}
							
							if( ds1.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length ==4 )
							{
								newDataRow["LEAVINGTIME"]	= ds1.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0,2) + "시 " +
									ds1.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2,2) + "분" ;
							}					
						}
						else
						{
							newDataRow["BOGODAY"]		= day1;
							newDataRow["BOGOMAN"]		= user;																
							newDataRow["BOGOMANID"]		= tid;																								
						}			
						_printTable1.Rows.Add(newDataRow);
					}
				}
				else
				{
					//일일심방 기록이 없다면 그래도 추려내야한다 리포트 포멧을 바꾸지 않고 한다면 이렇게 해주어야 한다
					DataRow newDataRow1 = _printTable1.NewRow();
					// Without visit records, one row carrying only the day plan is added, so the
					// pastor's day still appears in the report. If there is no plan either,
					// nothing is added for that day.
					if(ds1.Tables[0].Rows.Count > 0)
					{												
						newDataRow1["BOGODAY"]		= day1;
						newDataRow1["BOGOMAN"]		= user;																
						newDataRow1["BOGOMANID"]	= tid;																								
						newDataRow1["DAYPLAN"]		= ds1.Tables[0].Rows[0]["DAYPLAN"].ToString();
						newDataRow1["DAYRESULT"]	= ds1.Tables[0].Rows[0]["DAYRESULT"].ToString();
						newDataRow1["BOSSSAY"]		= ds1.Tables[0].Rows[0]["BOSSSAY"].ToString();
						if( ds1.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length ==4 )
						{
							newDataRow1["ATTENDANCETIME"]= ds1.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0,2) + "시 " +
								ds1.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2,2) + "분" ;
						}
							
						if( ds1.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length ==4 )
						{
							newDataRow1["LEAVINGTIME"]	= ds1.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0,2) + "시 " +
								ds1.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2,2) + "분" ;
						}
						_printTable1.Rows.Add(newDataRow1);
					}	
				}					
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnVisitClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				//일일심방
				txtP1ID.Text = string.Empty;
				// Clearing sets SelectedIndex to -1, so the next preview covers every pastor in
				// the list.
				comboP1.SelectedIndex = -1;
				comboP1.Text = string.Empty;
			}
			finally
			{
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				Close();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void comboP1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The -1 set by clearing is skipped, so txtP1ID is not overwritten. Otherwise the
				// selected key is copied, and preview uses it as the pastor id.
				if(comboP1.SelectedIndex == -1)
					return;

				txtP1ID.Text = comboP1.SelectedItemKey;
			}
			finally
			{
			}		
		}

		private void btnRangeSearch_Click(object sender, System.EventArgs e)
		{
		}

		private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Changing the start date resets the end date to the same day, so the end date has
				// to be picked after the start date.
				timeIODateEnd.Value = timeIODateStart.Value;
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
			}
		
		}

		private void CallBackGetCode(string code, string cont, bool close)
		{
			try
			{
				// The report form passes close = true to shut this form as well.
				if(close)
					Close();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#region "Windows Form Designer generated code"

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires the Load, start-date ValueChanged, combo SelectionChanged and
		/// button Click handlers, sets txtTitle's default text with MaxLength 30, and checks
		/// chkPreview.
		/// </summary>
		private void InitializeComponent()
		{
			this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.comboP1 = new IxveNix.Win.Controls.DimodeComboBox();
			this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnPreSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.btnPreSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitClear);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
			this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
			this.dimodeGroupBoxFill1.Controls.Add(this.comboP1);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtP1ID);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(534, 245);
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.AutoSize = true;
			this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel17.Location = new System.Drawing.Point(190, 64);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel17.TabIndex = 249;
			this.dimodeLabel17.Text = "~";
			this.dimodeLabel17.UseCustomBorder = false;
			// 
			// timeIODateEnd
			// 
			this.timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
			this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateEnd.Location = new System.Drawing.Point(204, 60);
			this.timeIODateEnd.Name = "timeIODateEnd";
			this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
			this.timeIODateEnd.TabIndex = 3;
			this.timeIODateEnd.TabStop = false;
			this.timeIODateEnd.Value = "2007-12-03";
			// 
			// timeIODateStart
			// 
			this.timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
			this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateStart.Location = new System.Drawing.Point(102, 60);
			this.timeIODateStart.Name = "timeIODateStart";
			this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
			this.timeIODateStart.TabIndex = 2;
			this.timeIODateStart.TabStop = false;
			this.timeIODateStart.Value = "2007-12-03";
			this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(45, 63);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel1.TabIndex = 245;
			this.dimodeLabel1.Text = "검색일자";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// comboP1
			// 
			this.comboP1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboP1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboP1.FormattingEnabled = true;
			this.comboP1.Location = new System.Drawing.Point(102, 34);
			this.comboP1.Name = "comboP1";
			this.comboP1.Size = new System.Drawing.Size(97, 20);
			this.comboP1.TabIndex = 0;
			this.comboP1.TabStop = false;
			this.comboP1.SelectedIndexChanged += new System.EventHandler(this.comboP1_SelectedIndexChanged);
			// 
			// txtP1ID
			// 
			this.txtP1ID.BackColor = System.Drawing.SystemColors.Window;
			this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtP1ID.Location = new System.Drawing.Point(205, 34);
			this.txtP1ID.Name = "txtP1ID";
			this.txtP1ID.Size = new System.Drawing.Size(48, 21);
			this.txtP1ID.TabIndex = 1;
			this.txtP1ID.TabStop = false;
			this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(34, 38);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(65, 12);
			this.dimodeLabel2.TabIndex = 253;
			this.dimodeLabel2.Text = "담당교역자";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// chkPreview
			// 
			this.chkPreview.AutoSize = true;
			this.chkPreview.BackColor = System.Drawing.Color.Transparent;
			this.chkPreview.Checked = true;
			this.chkPreview.CheckedByStar = "*";
			this.chkPreview.CheckedByYN = "Y";
			this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreview.Location = new System.Drawing.Point(300, 62);
			this.chkPreview.Name = "chkPreview";
			this.chkPreview.Size = new System.Drawing.Size(60, 16);
			this.chkPreview.TabIndex = 317;
			this.chkPreview.Text = "창유지";
			this.chkPreview.UseVisualStyleBackColor = true;
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
			this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTitle.Location = new System.Drawing.Point(102, 90);
			this.txtTitle.MaxLength = 30;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(156, 21);
			this.txtTitle.TabIndex = 318;
			this.txtTitle.Text = "일일사역보고서";
			this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(447, 86);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 320;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnVisitClear
			// 
			this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
			this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnVisitClear.ForeColor = System.Drawing.Color.White;
			this.btnVisitClear.Location = new System.Drawing.Point(447, 58);
			this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnVisitClear.Name = "btnVisitClear";
			this.btnVisitClear.Size = new System.Drawing.Size(75, 23);
			this.btnVisitClear.TabIndex = 319;
			this.btnVisitClear.Text = "화면지움";
			this.btnVisitClear.UseVisualStyleBackColor = false;
			this.btnVisitClear.Click += new System.EventHandler(this.btnVisitClear_Click);
			// 
			// btnPreSearch
			// 
			this.btnPreSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
			this.btnPreSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
			this.btnPreSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreSearch.ForeColor = System.Drawing.Color.White;
			this.btnPreSearch.Location = new System.Drawing.Point(360, 58);
			this.btnPreSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnPreSearch.Name = "btnPreSearch";
			this.btnPreSearch.Size = new System.Drawing.Size(84, 22);
			this.btnPreSearch.TabIndex = 321;
			this.btnPreSearch.Text = "미리보기";
			this.btnPreSearch.UseVisualStyleBackColor = false;
			this.btnPreSearch.Click += new System.EventHandler(this.btnPreSearch_Click);
			// 
			// 일일사역보고서일괄출력
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 245);
			this.Name = "일일사역보고서일괄출력";
			this.Text = "일일사역보고서일괄출력";
			this.Load += new System.EventHandler(this.일일사역보고일괄출력_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
