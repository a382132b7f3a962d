/*
 * Prints one of several church certificate reports for one or more members. Each print stamps the
 * member's rows with a certificate number, writes a history row, and opens a report window. The
 * document-type radio buttons set the report file and the type string (_reportGubun). That type
 * string, together with the chosen year, decides which number series the number box shows.
 * PrintData first gathers PIDs from the current-person window or from the search result window.
 * For each PID, SetData copies that person's rows into the print table, and a history row is then
 * written. StDf.C_ENV controls which types are visible and whether eligibility checks run. On
 * close, the separator, target mode and title are saved to the registry profile and restored on
 * the next Load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win;

namespace DimodeChurch.Forms.인쇄
{
	/// <summary>
	/// Uses the base form's SetPermissions, InformationMessage, DisplayError and
	/// dimodeGroupBoxFill1. It finds the people to print through the docked windows of the owning
	/// MDIForm.
	/// </summary>
	public class 세례증명서인쇄 : DimodeBaseSDI
	{
		/// <summary>
		/// Set once in Load from Owner. PrintData reads the docked windows and ShowResForm from it,
		/// so it must be set before either button works.
		/// </summary>
		private MDIForm _mdiForm=null;
		/// <summary>
		/// Recreated empty by InitData on each run, filled by SetData, and then handed to the
		/// report window as its data source.
		/// </summary>
		private DataTable _printTable=null;
		/// <summary>
		/// Shared by SetData and SetDataOrgXi. It is reset in PrintData, so it only counts within
		/// one run.
		/// </summary>
		private int    _seqNo=1;

		/// <summary>
		/// Report file name passed to the report window. Load and the radio handlers overwrite it
		/// when the document type changes.
		/// </summary>
		private string _reportName="";
		/// <summary>
		/// Type string used for history rows, for the number lookup in GetMaxProissList, and for
		/// the history search dialog.
		/// </summary>
		private string _reportGubun="";
		private IxveNix.Win.Controls.DimodeComboBox cboYear;
		private IxveNix.Win.Controls.DimodeTextBox txtNUMBER;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
		private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
		private IxveNix.Win.Controls.DimodeTextBox txtSPACE;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
		private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
		private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
		private IxveNix.Win.Controls.DimodeTextBox txtTitle1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeRadioButton radio3;
		private IxveNix.Win.Controls.DimodeRadioButton radio2;
		private IxveNix.Win.Controls.DimodeRadioButton radio1;
		private IxveNix.Win.Controls.DimodeRadioButton radio5;
		private IxveNix.Win.Controls.DimodeRadioButton radio4;
		private IxveNix.Win.Controls.DimodeLabel lblTitle;
		private IxveNix.Win.Controls.DimodeTextBox txtTitle;
		private IxveNix.Win.Controls.DimodeTimePicker timeTitle1;
		private IxveNix.Win.Controls.DimodeRadioButton radio6;
		private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
		private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
		private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;
		private IxveNix.Win.Controls.DimodeRadioButton radio7;
		private IxveNix.Win.Controls.DimodeCheckBox chkBaptName;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// SetPermissions receives the Name that InitializeComponent assigned, so the order of
		/// these two calls matters.
		/// </summary>
		public 세례증명서인쇄()
		{
			InitializeComponent();
			SetPermissions(this.Name);
		} 

		/// <summary>
		/// The finally block is empty and there is no catch, so a failure while filling years
		/// propagates to Load's catch.
		/// </summary>
		private void FillCode()
		{
			try
			{
				IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.cboYear);
			}
			finally
			{
			}
		}

		/// <summary>
		/// The steps run in this order: type labels and visibility, the year list, the owner
		/// reference, registry values, the title, and then the print date and default report. An
		/// exception at any step skips the remaining ones and is shown through DisplayError.
		/// </summary>
		private void 세례증명서인쇄_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Under saemoonan, radio1 is relabelled and radio2 to radio6 are shown. radio7
				// stays hidden.
				if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
				{
					this.radio1.Text="세례교인증명서";
					_reportGubun="세례교인증명서";
					this.radio2.Visible=true;
					this.radio3.Visible=true;
					this.radio4.Visible=true;
					this.radio5.Visible=true;
					this.radio6.Visible=true;					
				}
				else
				{
					// Elsewhere only radio1 is shown, and its label and type string are built from
					// StDf.TBAPTNAME.
					this.radio1.Text=  StDf.TBAPTNAME + "증명서";
					this._reportGubun=StDf.TBAPTNAME + "증명서";					
				}

				// This comparison is exact, with no trim or lowercasing, unlike the other
				// environment checks.
				if (StDf.C_ENV.Equals("lampv6"))
				{
					this.lblTitle.Visible=true;
					this.txtTitle.Visible=true;
					this.timeTitle1.Visible=true;
					this.chkBaptName.Visible=true;
				}

				// The three environments that show radio7 all compare trimmed, lowercased values.
				if (StDf.C_ENV.Trim().ToLower().Equals("fggn") || StDf.C_ENV.Trim().ToLower().Equals("fgkmc") || StDf.C_ENV.Trim().ToLower().Equals("fgbless"))
				{
					this.radio7.Visible=true;
					// Moves radio7 to the slot radio2 occupies, since radio2 stays hidden outside
					// saemoonan.
					this.radio7.Location = new Point(16,59);
				}
				// GetReistryInformation runs after FillCode, so the separator and target mode are
				// set on a form that already has its year list.
				FillCode();
				SetMdiform();
				GetReistryInformation();
				// Replaces the caption that the designer set.
				this.Text=StDf.TBAPTNAME + "증명서인쇄";
				// The print date is set from the server date, not from the local clock.
				this.timePrintDate.timeDateValue=IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
				// Matches the report that radio1, the designer default, selects.
				this._reportName="3baptprn_9.frx";
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}		
		}

		/// <summary>
		/// The preview also goes through PrintData's history insert, so a preview uses up
		/// certificate numbers just as a print does.
		/// </summary>
		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
				{
					//저장없이
				}
				else
				{
					// Empty and "0" are rejected except under saemoonan, where PrintData treats an
					// empty box as 1.
					if (this.txtNUMBER.Text.Equals("") || this.txtNUMBER.Text.Equals("0"))
					{
						InformationMessage("발행호수를 입력해 주세요.");
						return;
					}
				}

				// PrintData catches its own exceptions and returns normally, so the re-enable
				// lines below still run after a failed run.
				btn_Preview.Enabled=false;
				btnPrint.Enabled=false;

				PrintData(false);

				btn_Preview.Enabled=true;
				btnPrint.Enabled=true;

			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same checks as the preview, but the report opens in print mode and the form closes
		/// afterwards.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{ 
				if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
				{
					//저장없이
				}
				else
				{
					if (this.txtNUMBER.Text.Equals("") || this.txtNUMBER.Text.Equals("0"))
					{
						InformationMessage("발행호수를 입력해 주세요.");
						return;
					}
				}

				btn_Preview.Enabled=false;
				btnPrint.Enabled=false;

				// PrintData returns normally even when it stops early with a message, so the Close
				// below still runs in that case.
				PrintData(true);

				btn_Preview.Enabled=true;
				btnPrint.Enabled=true;

				// The form closes after printing. The number has already been advanced and saved
				// to the history.
				this.Close();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}		
		}

		private void 닫기_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closing raises FormClosed, which saves the current settings to the registry.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}		
		}

		/// <summary>
		/// Casts Owner to MDIForm. A null Owner leaves _mdiForm null. A non-MDIForm owner throws
		/// here, and that exception reaches Load's catch.
		/// </summary>
		private void SetMdiform()
		{
			try
			{
				_mdiForm=(MDIForm)this.Owner;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Builds one print table for the chosen target mode, logs one history row per person and
		/// advances the issue number, then opens the report window. Each person is logged straight
		/// after their rows are added, so stopping partway leaves the earlier people logged and the
		/// number box unchanged.
		/// </summary>
		private void PrintData(bool printMode)
		{
			try
			{
				// SEQNO restarts at 1 for every run, so numbering in the report always counts from
				// the first person of this batch.
				_seqNo=1;
				

				// Used only to collect the names of people who fail the saemoonan checks. Each
				// check block starts a fresh builder.
				StringBuilder sb=new StringBuilder();
				// Every mode requires the search result window to hold data, even when printing
				// only the current person.
				bool isExist=((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
				// Stops before any table is built or any history is written.
				if (!isExist)
				{
					InformationMessage("출력할 데이터가 존재하지 않습니다.");
					return;
				}				

				// All three target modes follow the same order: optional saemoonan checks, then
				// InitData, then SetData and one history insert per person, then the number box is
				// updated.
				if (this.radioCURRENT.Checked)
				{
					//현재 보고 있는 한사람... 개인신상2 정보
					string targetPID="";
					string targetName="";

					// An empty profile value falls back to 개인신상2. Any value other than 개인신상2 or
					// 개인신상3 leaves targetPID and targetName empty.
					string perForm=DimodeRegistry.GetRigistryProfile("MDIFORM","PERSMFRM").ToString();
					if (perForm.Equals(""))
					{
						perForm="개인신상2";
					}

					if ( perForm.Equals("개인신상2"))
					{
						// The docked form is looked up by key. If it is missing, the Hashtable
						// returns null, and calling Getid throws into the outer catch.
						개인신상2 person=(개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
						targetPID=person.Getid();
						targetName=person.GetName();
					}
					else if ( perForm.Equals("개인신상3"))
					{
						개인신상3 person=(개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
						targetPID=person.Getid();
						targetName=person.GetName();
					}

					if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
					{
						// The whole run is refused when the person fails the check. Nothing is
						// added or logged.
						if (this.radio1.Checked || radio2.Checked || radio4.Checked)
						{
							bool isbapt=IxveNix.Win.DimodeUtils.PTable.isLanderelBaptChurch(targetPID);
							if (!isbapt)
							{
								InformationMessage("타교회에서 세례 받은 분을 제외하세요.[" + targetName + "]");
								return;
							}
						}

						if (this.radio5.Checked)
						{
							bool isbapt=IxveNix.Win.DimodeUtils.PTable.isLanderelipGyoChurch(targetPID);
							if (!isbapt)
							{
								InformationMessage("신급이 입교가 아닌 분들을 제외하세요.[" + targetName + "]");
								return;
							}
						}
					}

					// The table must be rebuilt before SetData so that ImportRow lands in a table
					// with matching columns and no rows left from an earlier run.
					InitData();
					int  targetNumber=1;
					// An empty box starts at 1. Text that is not a whole number makes
					// Convert.ToInt32 throw, and the outer catch shows it before anything is
					// logged.
					if (!this.txtNUMBER.Text.Equals(""))
						targetNumber=Convert.ToInt32(this.txtNUMBER.Text);


					// The rows go into the print table first. The history insert below uses the
					// same number.
					SetData(targetPID,  targetNumber);
					// Same text as CERTIFICATENUMBER in SetData. For example, year "YYYY",
					// separator " - " and number 15 give "YYYY - 15".
					string certi= this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
					// An empty year makes Convert.ToDecimal throw here, after the person's rows
					// are already in the print table.
					string query=IxveNix.Win.DimodeUtils.History.InsertProissList(this._reportGubun,certi,Convert.ToDecimal(this.cboYear.Text),targetNumber,Constants.Login.USERNAME,targetPID.ToString(),targetName);
					// History is written here, before the report window is shown, so the entry
					// exists even if the report is later cancelled.
					int ret=DataAccess.Execute(query,this.Name,"저장",targetPID,targetName);

					//이 환경은 저장만 하고 번호는 증가시키지 않음 (번호 수동입력)
					if (StDf.C_ENV.Trim().ToLower().Equals("daedeokchurch"))
					{
					}
					else
					{
						targetNumber=targetNumber+1;
					}
					// The box is left showing the next number to issue. For example, issuing 15
					// leaves 16, or 15 again under daedeokchurch.
					this.txtNUMBER.Text=targetNumber.ToString();
				}
				else if (this.radioSELECT.Checked)
				{
					// Selected mode adds a second check on top of the general data check: at least
					// one row must be selected.
					isExist=((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
					if (!isExist)
					{
						InformationMessage("선택한 데이터가 존재하지 않습니다.");
						return;
					}

					// The result window is shown before the selected PIDs are read from it.
					this._mdiForm.ShowResForm("검색결과");


					// Each element is cast to string by the foreach loops below.
					ArrayList selectedArrayList=((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
				
					if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
					{
						if (this.radio1.Checked || radio2.Checked || radio4.Checked)
						{
							sb=new StringBuilder();
							foreach (string pid in selectedArrayList)
							{
								bool isbapt=IxveNix.Win.DimodeUtils.PTable.isLanderelBaptChurch(pid);
								if (!isbapt)
								{
									string name=IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);
									sb.Append("[" + name + "] ");
								}
							}
							// Each name adds at least "[] ", so any length over 1 means at least
							// one person failed. One failure blocks the whole batch.
							if (sb.Length>1)
							{
								InformationMessage("타교회에서 세례 받은 분을 제외하세요." + sb.ToString());
								return;
							}
						}

						if (this.radio5.Checked)
						{
							sb=new StringBuilder();
							foreach (string pid in selectedArrayList)
							{
								bool isbapt=IxveNix.Win.DimodeUtils.PTable.isLanderelipGyoChurch(pid);
								if (!isbapt)
								{
									string name=IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);
									sb.Append("[" + name + "] ");
								}
							}
							if (sb.Length>1)
							{
								InformationMessage("신급이 입교가 아닌 분들을 제외하세요. " + sb.ToString());
								return;
							}
						}
					}


					// Rebuilt only after every check has passed, so a refused batch leaves the
					// previous table as it was.
					InitData();
					int  targetNumber=1;
					if (!this.txtNUMBER.Text.Equals(""))
						targetNumber=Convert.ToInt32(this.txtNUMBER.Text);

					// Numbers are given out in list order, one per person. For example, starting
					// at 15 with three people gives 15, 16 and 17 and leaves 18 in the box.
					foreach (string pid in selectedArrayList)
					{
						// SetData also moves _seqNo on by one, so SEQNO and the certificate number
						// advance together for each person.
						SetData(pid,  targetNumber);

						string name=IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);

						string certi= this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
						string query=IxveNix.Win.DimodeUtils.History.InsertProissList(this._reportGubun,certi,Convert.ToDecimal(this.cboYear.Text),targetNumber,Constants.Login.USERNAME,pid,name);
						int ret=DataAccess.Execute(query,this.Name,"저장",pid,name);
						// Selected and searched runs always advance the number, whatever the
						// environment.
						targetNumber=targetNumber+1;
					}
					this.txtNUMBER.Text=targetNumber.ToString();
				}
				else if (this.radioSEARCH.Checked)
				{
					// Searched mode has no separate selection check. It prints every PID the
					// result window reports as found.
					this._mdiForm.ShowResForm("검색결과");
					ArrayList searchedPIDs=((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

					if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
					{
						if (this.radio1.Checked || radio2.Checked || radio4.Checked)
						{
							sb=new StringBuilder();
							foreach (string pid in searchedPIDs)
							{
								bool isbapt=IxveNix.Win.DimodeUtils.PTable.isLanderelBaptChurch(pid);
								if (!isbapt)
								{
									string name=IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);
									sb.Append("[" + name + "] ");
								}
							}
							if (sb.Length>1)
							{
								InformationMessage("타교회에서 세례 받은 분을 제외하세요." + sb.ToString());
								return;
							}
						}

						if (this.radio5.Checked)
						{
							sb=new StringBuilder();
							foreach (string pid in searchedPIDs)
							{
								bool isbapt=IxveNix.Win.DimodeUtils.PTable.isLanderelipGyoChurch(pid);
								if (!isbapt)
								{
									string name=IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);
									sb.Append("[" + name + "] ");
								}
							}
							if (sb.Length>1)
							{
								InformationMessage("신급이 입교가 아닌 분들을 제외하세요. " + sb.ToString());
								return;
							}
						}
					}

					InitData();
					int  targetNumber=1;
					if (!this.txtNUMBER.Text.Equals(""))
						targetNumber=Convert.ToInt32(this.txtNUMBER.Text);

					// Numbering and logging work as in selected mode. For example, starting at 7
					// with two found people gives 7 and 8 and leaves 9 in the box.
					foreach (string pid in searchedPIDs)
					{
						SetData(pid,  targetNumber);

						string name=IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);

						string certi= this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
						string query=IxveNix.Win.DimodeUtils.History.InsertProissList(this._reportGubun,certi,Convert.ToDecimal(this.cboYear.Text),targetNumber,Constants.Login.USERNAME,pid,name);
						int ret=DataAccess.Execute(query,this.Name,"저장",pid,name);
						targetNumber=targetNumber+1;
					}
					this.txtNUMBER.Text=targetNumber.ToString();
				}



				// The report window is created fresh for each run and takes its settings from the
				// fields set below.
				DimodeChurch.Forms.공통.새레포트출력 frm = new DimodeChurch.Forms.공통.새레포트출력();
				// Lets the report window close this form through CallBackGetCode.
				frm.FormSendEvent+=new 새레포트출력.FormSendDataHandler(CallBackGetCode);

				// The report receives the flag as the string "Y" or "N", not as a bool.
				if (this.chkBaptName.Checked)
				{
					frm._printBaptName="Y";
				}
				else
				{
					frm._printBaptName="N";
				}
				frm._reportName=this._reportName;
				frm._dataTable=this._printTable;
				// The print date, title and title date are passed as the control values. txtTitle1
				// is the only value that is trimmed.
				frm._printDate=this.timePrintDate.timeDateValue;
				frm._printMode=printMode;
				frm._title=this.txtTitle.Text;
                frm._subTitle = this.txtTitle1.Text.Trim();
				frm._title2=this.timeTitle1.timeDateValue;

				// A real print never keeps the report window. A preview keeps it only while 창유지 is
				// checked.
				if (printMode)
				{
					frm._screenKeep=false;	
				}
				else
				{
					if (this.chkPreview.Checked)
						frm._screenKeep=true;
					else
						frm._screenKeep=false;
				}
				// Show is non-modal, so PrintData returns while the report window stays open.
				frm.Show();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Replaces _printTable with an empty table whose columns match what SetData imports.
		/// </summary>
		private void InitData()
		{
			try
			{
				// The "-1" query is run only to take its column layout. Clone copies the columns
				// without any rows.
				DataSet ds=DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(StDf.USEENCYPTOPT,Constants.EVNKEY,"-1",false));
				// Only the first table of the result is used, here and in SetData.
				DataTable table=ds.Tables[0];

				this._printTable=table.Clone();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}
		}

		private void SetData(string targetPID, int targetNumber)
		{
			try
			{
				// Fetches every row for one PID with the same query builder as InitData, so the
				// columns line up for ImportRow.
				DataSet ds=DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(StDf.USEENCYPTOPT,Constants.EVNKEY,targetPID,false));
				DataTable table=ds.Tables[0];

				// Every row returned for one person gets the same SEQNO and certificate number.
				// _seqNo moves on once per call, not once per row.
				foreach (DataRow Row in table.Rows)
				{
					// For example, SIDO "A", GUGUN "B", DONG "C" and BUNJI "1" give ADDR "A B C
					// 1".
					Row["ADDR"] = Row["SIDO"] + " " + Row["GUGUN"] + " " + Row["DONG"] + " " +  Row["BUNJI"];
					// For example, the second person in a run gets SEQNO 2 on each of their rows.
					Row["SEQNO"] = this._seqNo;
					if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
					{
						Row["CERTIFICATENUMBER"]=this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
					}
					else
					{
						Row["CERTIFICATENUMBER"]=this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();					
					}
					// ImportRow copies the edited row, including ADDR, SEQNO and
					// CERTIFICATENUMBER, into _printTable. The source table is not changed.
					this._printTable.ImportRow(Row);
				}				
				this._seqNo=this._seqNo+1;
				
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}
		}

		/// <summary>
		/// Same as InitData, but the column layout comes from GetPersonQueryType1. It matches the
		/// rows that SetDataOrgXi imports.
		/// </summary>
		private void InitDataOrgXi()
		{
			try
			{
				DataSet ds=DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPersonQueryType1("-1",false));
				DataTable table=ds.Tables[0];

				this._printTable=table.Clone();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}
		}

		/// <summary>
		/// Same steps as SetData, but it fills the table from GetPersonQueryType1 and sets the
		/// certificate number without the environment branch.
		/// </summary>
		private void SetDataOrgXi(string targetPID, int targetNumber)
		{
			try
			{
				// Works on the same _printTable and _seqNo as SetData, so it expects InitDataOrgXi
				// to have built the table.
				DataSet ds=DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPersonQueryType1(targetPID,false));
				DataTable table=ds.Tables[0];

				foreach (DataRow Row in table.Rows)
				{
					Row["ADDR"] = Row["SIDO"] + " " + Row["GUGUN"] + " " + Row["DONG"] + " " +  Row["BUNJI"];
					Row["SEQNO"] = this._seqNo;
					Row["CERTIFICATENUMBER"]=this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
					this._printTable.ImportRow(Row);
				}				

				this._seqNo=this._seqNo+1;
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}
		}

		/// <summary>
		/// Called from Load. It restores what SetReistryInformation saved on the last close.
		/// </summary>
		private void GetReistryInformation()
		{
			try
			{
				// An empty stored separator falls back to " - ", which is also the designer
				// default.
				if (DimodeRegistry.GetRigistryProfile("BAPTPRINT","SPACE").Equals(""))
					this.txtSPACE.Text= " - ";
				else
					this.txtSPACE.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","SPACE");

				// An unknown or missing SELECT value falls back to the current person.
				if (DimodeRegistry.GetRigistryProfile("BAPTPRINT","SELECT").Equals("CURRENT"))
					this.radioCURRENT.Checked=true;
				else if (DimodeRegistry.GetRigistryProfile("BAPTPRINT","SELECT").Equals("SEARCH"))
					this.radioSEARCH.Checked=true;
				else if (DimodeRegistry.GetRigistryProfile("BAPTPRINT","SELECT").Equals("SELECT"))
					this.radioSELECT.Checked=true;
				else
					this.radioCURRENT.Checked=true;

				// The title has no fallback, so a missing entry leaves the box empty.
				this.txtTitle.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","TITLE");
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Runs on FormClosed, so the separator, target mode and title are kept for the next time
		/// the form opens.
		/// </summary>
		private void SetReistryInformation()
		{
			try
			{
				// The separator is saved as typed. An empty value is saved too, and on the next
				// load it becomes " - ".
				DimodeRegistry.SetRegistryProfile("BAPTPRINT","SPACE",this.txtSPACE.Text);

				// Only these three values are written, and they match the three values that
				// GetReistryInformation checks.
				if (this.radioCURRENT.Checked)
					DimodeRegistry.SetRegistryProfile("BAPTPRINT","SELECT","CURRENT");
				else if (this.radioSEARCH.Checked)
					DimodeRegistry.SetRegistryProfile("BAPTPRINT","SELECT","SEARCH");
				else if (this.radioSELECT.Checked)
					DimodeRegistry.SetRegistryProfile("BAPTPRINT","SELECT","SELECT");

				// The issue number is not saved here. The number box is refilled from the registry
				// NUMBER or BAPTNUMBER entries or from GetMaxProissList.
				DimodeRegistry.SetRegistryProfile("BAPTPRINT","TITLE",this.txtTitle.Text);
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}
		}

		private void 세례증명서인쇄_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Runs for every close path, including the one triggered by CallBackGetCode.
			this.SetReistryInformation();
		}

		private void timePrintDate_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 출력후 닫기 버튼 누르면 작동
		/// </summary>		
		private void CallBackGetCode(string code, string cont,bool close)
		{
			try
			{
				// The report window raises this event. The form closes only when the report window
				// passes close as true.
				if (close)
				{
					// Close then raises FormClosed, so settings are saved here as well.
					this.Close();
				}
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}		
		}

		private void radio1_CheckedChanged(object sender, System.EventArgs e)
		{
			// The registry number only survives when no year is chosen. Otherwise it is replaced
			// by the value GetMaxProissList returns for this document type and year.
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","NUMBER");
			// radio1 is checked in the designer before this handler is attached, so the handler
			// does not run at startup. Load sets the same report name itself.
			this._reportName="3baptprn_9.frx";
			if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
			{
				// _reportGubun keys both the history rows and the number lookup. Renaming a type
				// string starts a separate number series.
				this._reportGubun="세례교인증명서";
			}
			else
			{
				this._reportGubun=StDf.TBAPTNAME + "증명서";
			}

			// With a year chosen, the number series follows the type string set just above.
			// Switching types therefore switches series.
			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}

		}

		private void radio2_CheckedChanged(object sender, System.EventArgs e)
		{
			// The handler does not test Checked, so it also runs when radio2 is being unchecked.
			// Values from the handler of the button being checked stand only if no later handler
			// overwrites them.
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","NUMBER");
			// Each type has its own report file, and together with the type string this decides
			// what the print table is rendered with.
			this._reportName="3baptprn_9_1.frx";
			this._reportGubun="유아세례증명서";
			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}
		}

		private void radio3_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","NUMBER");
			this._reportName="3baptprn_9_2.frx";
			this._reportGubun="세례입교증명서";
			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}
		}

		private void radio4_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","NUMBER");
			this._reportName="3baptprn_9_3.frx";
			this._reportGubun="세례증명서";
			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}
		}

		private void radio5_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","NUMBER");
			this._reportName="3baptprn_9_4.frx";
			this._reportGubun="입교증명서";
			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}
		}

		private void btnRangeSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				DimodeChurch.Forms.검색.증명서검색 frm=new DimodeChurch.Forms.검색.증명서검색();
				// The history dialog is filtered by the current type string, so it shows only
				// entries for the selected document type.
				frm._isType=this._reportGubun;
				// Modal, so this form waits until the history dialog closes.
				frm.ShowDialog();
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{

			}
		}

		private void timeTitle1_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
		}

		private void radio6_CheckedChanged(object sender, System.EventArgs e)
		{			
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","NUMBER");
			this._reportName="3baptprn_9_6.frx";
			// Outside saemoonan, _reportGubun keeps the previously selected type, so the number
			// comes from that type's series.
			if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
			{
				this._reportGubun="세례증명서(타교인)";
			}

			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}
		}

		private void radio7_CheckedChanged(object sender, System.EventArgs e)
		{
			// This type reads BAPTNUMBER rather than NUMBER.
			this.txtNUMBER.Text=DimodeRegistry.GetRigistryProfile("BAPTPRINT","BAPTNUMBER");
			this._reportName="3baptprn_fggn.frx";
			this._reportGubun="침례증";
			if (!this.cboYear.Text.Equals(""))
			{
				this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
			}
		}

		/// <summary>
		/// Changing the year reloads the number for the current type. An empty year leaves the box
		/// unchanged.
		/// </summary>
		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!this.cboYear.Text.Equals(""))
				{
					// The box is overwritten even if a number was typed by hand.
					this.txtNUMBER.Text=IxveNix.Win.DimodeUtils.CashCode.GetMaxProissList(this._reportGubun,this.cboYear.Text);
				}
			}
			catch(Exception ex)
			{
				DisplayError(base.Name,ex.Message,ex);
			}
			finally
			{
			}		
		}

		/// <summary>
		/// Disposes the designer container only when called through Dispose, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtNUMBER = new IxveNix.Win.Controls.DimodeTextBox();
			this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtSPACE = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
			this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
			this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.radio7 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radio6 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radio5 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radio4 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radio3 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.lblTitle = new IxveNix.Win.Controls.DimodeLabel();
			this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
			this.timeTitle1 = new IxveNix.Win.Controls.DimodeTimePicker();
			this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.chkBaptName = new IxveNix.Win.Controls.DimodeCheckBox();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeGroupBox2.SuspendLayout();
			this.dimodeGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.chkBaptName);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.lblTitle);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeTitle1);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle1);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
			this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel60);
			this.dimodeGroupBoxFill1.Controls.Add(this.timePrintDate);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtSPACE);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtNUMBER);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(528, 541);
			// 
			// txtNUMBER
			// 
			this.txtNUMBER.BackColor = System.Drawing.SystemColors.Window;
			this.txtNUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNUMBER.Location = new System.Drawing.Point(124, 16);
			this.txtNUMBER.MaxLength = 8;
			this.txtNUMBER.Name = "txtNUMBER";
			this.txtNUMBER.Size = new System.Drawing.Size(56, 21);
			this.txtNUMBER.TabIndex = 11;
			this.txtNUMBER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.AlphaNumeric;
			// 
			// cboYear
			// 
			this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(12, 16);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(67, 20);
			this.cboYear.TabIndex = 10;
			this.cboYear.TabStop = false;
			this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
			// 
			// dimodeGroupBox2
			// 
			this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
			this.dimodeGroupBox2.BorderThickness = 1F;
			this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
			this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
			this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
			this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox2.GroupImage = null;
			this.dimodeGroupBox2.GroupTitle = "대상";
			this.dimodeGroupBox2.Location = new System.Drawing.Point(203, 49);
			this.dimodeGroupBox2.Name = "dimodeGroupBox2";
			this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox2.PaintGroupBox = false;
			this.dimodeGroupBox2.RoundCorners = 3;
			this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox2.ShadowControl = true;
			this.dimodeGroupBox2.ShadowThickness = 4;
			this.dimodeGroupBox2.Size = new System.Drawing.Size(139, 164);
			this.dimodeGroupBox2.TabIndex = 11;
			// 
			// radioSELECT
			// 
			this.radioSELECT.AutoSize = true;
			this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
			this.radioSELECT.Location = new System.Drawing.Point(16, 90);
			this.radioSELECT.Name = "radioSELECT";
			this.radioSELECT.Size = new System.Drawing.Size(87, 16);
			this.radioSELECT.TabIndex = 17;
			this.radioSELECT.Text = "선택된 교인";
			this.radioSELECT.UseVisualStyleBackColor = true;
			// 
			// radioSEARCH
			// 
			this.radioSEARCH.AutoSize = true;
			this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
			this.radioSEARCH.Location = new System.Drawing.Point(16, 60);
			this.radioSEARCH.Name = "radioSEARCH";
			this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
			this.radioSEARCH.TabIndex = 15;
			this.radioSEARCH.Text = "검색된 교인";
			this.radioSEARCH.UseVisualStyleBackColor = true;
			// 
			// radioCURRENT
			// 
			this.radioCURRENT.AutoSize = true;
			this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
			this.radioCURRENT.Checked = true;
			this.radioCURRENT.Location = new System.Drawing.Point(16, 32);
			this.radioCURRENT.Name = "radioCURRENT";
			this.radioCURRENT.Size = new System.Drawing.Size(75, 16);
			this.radioCURRENT.TabIndex = 14;
			this.radioCURRENT.TabStop = true;
			this.radioCURRENT.Text = "현재 교인";
			this.radioCURRENT.UseVisualStyleBackColor = true;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(180, 20);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
			this.dimodeLabel2.TabIndex = 12;
			this.dimodeLabel2.Text = "호";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// txtSPACE
			// 
			this.txtSPACE.BackColor = System.Drawing.SystemColors.Window;
			this.txtSPACE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSPACE.Location = new System.Drawing.Point(84, 16);
			this.txtSPACE.MaxLength = 5;
			this.txtSPACE.Name = "txtSPACE";
			this.txtSPACE.Size = new System.Drawing.Size(36, 21);
			this.txtSPACE.TabIndex = 10;
			this.txtSPACE.TabStop = false;
			this.txtSPACE.Text = " - ";
			this.txtSPACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSPACE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.AlphaNumeric;
			// 
			// dimodeLabel60
			// 
			this.dimodeLabel60.AutoSize = true;
			this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel60.Location = new System.Drawing.Point(19, 281);
			this.dimodeLabel60.Name = "dimodeLabel60";
			this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel60.TabIndex = 309;
			this.dimodeLabel60.Text = "출력일자";
			this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dimodeLabel60.UseCustomBorder = false;
			// 
			// timePrintDate
			// 
			this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
			this.timePrintDate.Location = new System.Drawing.Point(77, 277);
			this.timePrintDate.Name = "timePrintDate";
			this.timePrintDate.Size = new System.Drawing.Size(65, 21);
			this.timePrintDate.TabIndex = 308;
			this.timePrintDate.timeDateValue = "";
			this.timePrintDate.userEventHandler_DateChanged += new System.EventHandler(this.timePrintDate_userEventHandler_DateChanged);
			// 
			// chkPreview
			// 
			this.chkPreview.AutoSize = true;
			this.chkPreview.BackColor = System.Drawing.Color.Transparent;
			this.chkPreview.Checked = true;
			this.chkPreview.CheckedByStar = "*";
			this.chkPreview.CheckedByYN = "Y";
			this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreview.Location = new System.Drawing.Point(359, 49);
			this.chkPreview.Name = "chkPreview";
			this.chkPreview.Size = new System.Drawing.Size(60, 16);
			this.chkPreview.TabIndex = 317;
			this.chkPreview.Text = "창유지";
			this.chkPreview.UseVisualStyleBackColor = true;
			// 
			// txtTitle1
			// 
			this.txtTitle1.BackColor = System.Drawing.SystemColors.Window;
			this.txtTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTitle1.Location = new System.Drawing.Point(77, 249);
			this.txtTitle1.MaxLength = 20;
			this.txtTitle1.Name = "txtTitle1";
			this.txtTitle1.Size = new System.Drawing.Size(120, 21);
			this.txtTitle1.TabIndex = 319;
			this.txtTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.AlphaNumeric;
			// 
			// dimodeLabel10
			// 
			this.dimodeLabel10.AutoSize = true;
			this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel10.Location = new System.Drawing.Point(20, 253);
			this.dimodeLabel10.Name = "dimodeLabel10";
			this.dimodeLabel10.Size = new System.Drawing.Size(41, 12);
			this.dimodeLabel10.TabIndex = 318;
			this.dimodeLabel10.Text = "제출처";
			this.dimodeLabel10.UseCustomBorder = false;
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.radio7);
			this.dimodeGroupBox1.Controls.Add(this.radio6);
			this.dimodeGroupBox1.Controls.Add(this.radio5);
			this.dimodeGroupBox1.Controls.Add(this.radio4);
			this.dimodeGroupBox1.Controls.Add(this.radio3);
			this.dimodeGroupBox1.Controls.Add(this.radio2);
			this.dimodeGroupBox1.Controls.Add(this.radio1);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "문서형식";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 49);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 3;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(187, 164);
			this.dimodeGroupBox1.TabIndex = 320;
			// 
			// radio7
			// 
			this.radio7.AutoSize = true;
			this.radio7.BackColor = System.Drawing.Color.Transparent;
			this.radio7.Location = new System.Drawing.Point(126, 60);
			this.radio7.Name = "radio7";
			this.radio7.Size = new System.Drawing.Size(59, 16);
			this.radio7.TabIndex = 20;
			this.radio7.Text = "침례증";
			this.radio7.UseVisualStyleBackColor = true;
			this.radio7.Visible = false;
			this.radio7.CheckedChanged += new System.EventHandler(this.radio7_CheckedChanged);
			// 
			// radio6
			// 
			this.radio6.AutoSize = true;
			this.radio6.BackColor = System.Drawing.Color.Transparent;
			this.radio6.Location = new System.Drawing.Point(16, 131);
			this.radio6.Name = "radio6";
			this.radio6.Size = new System.Drawing.Size(153, 16);
			this.radio6.TabIndex = 19;
			this.radio6.Text = "세례교인증명서(타교회)";
			this.radio6.UseVisualStyleBackColor = true;
			this.radio6.Visible = false;
			this.radio6.CheckedChanged += new System.EventHandler(this.radio6_CheckedChanged);
			// 
			// radio5
			// 
			this.radio5.AutoSize = true;
			this.radio5.BackColor = System.Drawing.Color.Transparent;
			this.radio5.Location = new System.Drawing.Point(16, 106);
			this.radio5.Name = "radio5";
			this.radio5.Size = new System.Drawing.Size(83, 16);
			this.radio5.TabIndex = 18;
			this.radio5.Text = "입교증명서";
			this.radio5.UseVisualStyleBackColor = true;
			this.radio5.Visible = false;
			this.radio5.CheckedChanged += new System.EventHandler(this.radio5_CheckedChanged);
			// 
			// radio4
			// 
			this.radio4.AutoSize = true;
			this.radio4.BackColor = System.Drawing.Color.Transparent;
			this.radio4.Location = new System.Drawing.Point(16, 81);
			this.radio4.Name = "radio4";
			this.radio4.Size = new System.Drawing.Size(83, 16);
			this.radio4.TabIndex = 17;
			this.radio4.Text = "세례증명서";
			this.radio4.UseVisualStyleBackColor = true;
			this.radio4.Visible = false;
			this.radio4.CheckedChanged += new System.EventHandler(this.radio4_CheckedChanged);
			// 
			// radio3
			// 
			this.radio3.AutoSize = true;
			this.radio3.BackColor = System.Drawing.Color.Transparent;
			this.radio3.Location = new System.Drawing.Point(16, 170);
			this.radio3.Name = "radio3";
			this.radio3.Size = new System.Drawing.Size(107, 16);
			this.radio3.TabIndex = 16;
			this.radio3.Text = "세례입교증명서";
			this.radio3.UseVisualStyleBackColor = true;
			this.radio3.Visible = false;
			this.radio3.CheckedChanged += new System.EventHandler(this.radio3_CheckedChanged);
			// 
			// radio2
			// 
			this.radio2.AutoSize = true;
			this.radio2.BackColor = System.Drawing.Color.Transparent;
			this.radio2.Location = new System.Drawing.Point(16, 59);
			this.radio2.Name = "radio2";
			this.radio2.Size = new System.Drawing.Size(107, 16);
			this.radio2.TabIndex = 15;
			this.radio2.Text = "유아세례증명서";
			this.radio2.UseVisualStyleBackColor = true;
			this.radio2.Visible = false;
			this.radio2.CheckedChanged += new System.EventHandler(this.radio2_CheckedChanged);
			// 
			// radio1
			// 
			this.radio1.AutoSize = true;
			this.radio1.BackColor = System.Drawing.Color.Transparent;
			this.radio1.Checked = true;
			this.radio1.Location = new System.Drawing.Point(16, 34);
			this.radio1.Name = "radio1";
			this.radio1.Size = new System.Drawing.Size(83, 16);
			this.radio1.TabIndex = 14;
			this.radio1.TabStop = true;
			this.radio1.Text = "세례증명서";
			this.radio1.UseVisualStyleBackColor = true;
			this.radio1.CheckedChanged += new System.EventHandler(this.radio1_CheckedChanged);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lblTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lblTitle.Location = new System.Drawing.Point(20, 226);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(29, 12);
			this.lblTitle.TabIndex = 324;
			this.lblTitle.Text = "제목";
			this.lblTitle.UseCustomBorder = false;
			this.lblTitle.Visible = false;
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
			this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTitle.Location = new System.Drawing.Point(77, 222);
			this.txtTitle.MaxLength = 60;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(120, 21);
			this.txtTitle.TabIndex = 323;
			this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.AlphaNumeric;
			this.txtTitle.Visible = false;
			// 
			// timeTitle1
			// 
			this.timeTitle1.BackColor = System.Drawing.Color.Transparent;
			this.timeTitle1.Location = new System.Drawing.Point(203, 222);
			this.timeTitle1.Name = "timeTitle1";
			this.timeTitle1.Size = new System.Drawing.Size(65, 21);
			this.timeTitle1.TabIndex = 322;
			this.timeTitle1.timeDateValue = "";
			this.timeTitle1.Visible = false;
			this.timeTitle1.userEventHandler_DateChanged += new System.EventHandler(this.timeTitle1_userEventHandler_DateChanged);
			// 
			// btn_Preview
			// 
			this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
			this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
			this.btn_Preview.Location = new System.Drawing.Point(425, 49);
			this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
			this.btn_Preview.Name = "btn_Preview";
			this.btn_Preview.Size = new System.Drawing.Size(91, 41);
			this.btn_Preview.TabIndex = 331;
			this.btn_Preview.Text = "미리보기";
			this.btn_Preview.UseVisualStyleBackColor = false;
			this.btn_Preview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
			this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
			this.btnPrint.Location = new System.Drawing.Point(425, 94);
			this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(91, 41);
			this.btnPrint.TabIndex = 330;
			this.btnPrint.Text = "인쇄(&P)";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Location = new System.Drawing.Point(425, 139);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(91, 41);
			this.btnClose.TabIndex = 329;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnRangeSearch
			// 
			this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
			this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NoImage;
			this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRangeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnRangeSearch.ForeColor = System.Drawing.Color.Transparent;
			this.btnRangeSearch.Location = new System.Drawing.Point(12, 304);
			this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
			this.btnRangeSearch.Name = "btnRangeSearch";
			this.btnRangeSearch.Size = new System.Drawing.Size(127, 42);
			this.btnRangeSearch.TabIndex = 348;
			this.btnRangeSearch.Text = "출력 이력 보기";
			this.btnRangeSearch.UseVisualStyleBackColor = false;
			this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
			// 
			// chkBaptName
			// 
			this.chkBaptName.AutoSize = true;
			this.chkBaptName.BackColor = System.Drawing.Color.Transparent;
			this.chkBaptName.CheckedByStar = "";
			this.chkBaptName.CheckedByYN = "N";
			this.chkBaptName.Location = new System.Drawing.Point(282, 223);
			this.chkBaptName.Name = "chkBaptName";
			this.chkBaptName.Size = new System.Drawing.Size(84, 16);
			this.chkBaptName.TabIndex = 349;
			this.chkBaptName.Text = "집례자출력";
			this.chkBaptName.UseVisualStyleBackColor = false;
			this.chkBaptName.Visible = false;
			// 
			// 세례증명서인쇄
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(528, 541);
			this.Name = "세례증명서인쇄";
			this.Text = "세례증명서 인쇄";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.세례증명서인쇄_FormClosed);
			this.Load += new System.EventHandler(this.세례증명서인쇄_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.dimodeGroupBox2.ResumeLayout(false);
			this.dimodeGroupBox2.PerformLayout();
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
