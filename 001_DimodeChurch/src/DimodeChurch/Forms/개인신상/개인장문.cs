#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch;
using System.Collections;
using IxveNix.Win;

#endregion
namespace DimodeChurch.Forms.개인신상
{
	public partial class 개인장문 : DimodeChurch.Forms.DimodeBaseSDI
	{
		#region FindDesignController
		
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox5;
		private IxveNix.Win.Controls.DimodeGroupBox gbCallback;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
		private IxveNix.Win.Controls.DimodeRadioButton radioCurrentPerson;
		private IxveNix.Win.Controls.DimodeRadioButton radioSelectedPerson;
		private IxveNix.Win.Controls.DimodeRadioButton radioSearchedPerson;
		private IxveNix.Win.Controls.DimodeTextBox dimodeTextBox3;
		private IxveNix.Win.Controls.DimodeTextBox txtByte;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		private IxveNix.Win.Controls.DimodeTextBox txtCallbackNum;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		private IxveNix.Win.Controls.DimodePictureBox dimodePictureBox1;
		private IxveNix.Win.Controls.DimodeGroupBox gbReservation;
		private IxveNix.Win.Controls.DimodeCheckBox chkReservation;
		private IxveNix.Win.Controls.DimodeMonthCalendar monthReservation;
		private IxveNix.Win.Controls.DimodeTextBox txtReservationDate;
		private IxveNix.Win.Controls.DimodeComboBox comboReservationMinute;
		private IxveNix.Win.Controls.DimodeComboBox comboReservationHour;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
		private IxveNix.Win.Controls.DimodeTextBox memoMsg;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar1;

		private IxveNix.Win.Controls.DimodeButton btnEtcChar2;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar8;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar7;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar6;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar5;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar4;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar3;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar30;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar29;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar28;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar27;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar26;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar25;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar24;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar23;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar22;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar21;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar20;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar19;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar18;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar17;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar16;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar15;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar14;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar13;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar12;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar11;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar10;
		private IxveNix.Win.Controls.DimodeButton btnEtcChar9;
		private IxveNix.Win.Controls.DimodeCheckBox chkInsertCvname;
		private IxveNix.Win.Controls.DimodeCheckBox chkInsertName;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeDataGridView DvSMSDB;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeTextBox txtTitle;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
		private IxveNix.Win.Controls.DimodeDataGridView DvSMS;
		private IxveNix.Win.Controls.DimodeComboBox comboFREE;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeLabel labelSMSMMS;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeCheckBox chkInsertId;
		private IxveNix.Win.Controls.DimodeCheckBox chkISSECRET;
		private IxveNix.Win.Controls.DimodeTextBox txtSubject;
		private IxveNix.Win.Controls.DimodeLabel lblSubjectTitle;
		private IxveNix.Win.Controls.DimodeButton btnRegNum;
		private IxveNix.Win.Controls.DimodeDataGridView dvSmsList;
		private IxveNix.Win.Controls.DimodeRadioButton rdoMyRegNo;
		private IxveNix.Win.Controls.DimodeRadioButton rdoAllRegNo;
		private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
		private IxveNix.Win.Controls.DimodeFlatButton btnModify;
		private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
		private IxveNix.Win.Controls.DimodeFlatButton btnNew;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeButton btnSend1;
		private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
		private IxveNix.Win.Controls.DimodeFlatButton btn233Hino;
		private IxveNix.Win.Controls.DimodeFlatButton btn233Docu;
		private IxveNix.Win.Controls.DimodeFlatButton btnCheck;
		private MDIForm _mdiForm=null;
		/// <summary>
		/// Set once the over-2000 warning has been shown, so it is not repeated while typing.
		/// </summary>
		private bool _boolMaxByte=false;
		private string TableName = "SMSDB";
		
		/// <summary>
		/// Used as the SMS code whenever the hosting lookup in SMS_Load does not replace it.
		/// </summary>
		private string _smsCode = "-998877";
		private IxveNix.Win.Controls.DimodeCheckBox chkInsertNamedis;
		private System.ComponentModel.IContainer components = null;
		#endregion 개인신상2 Code
		
		public 개인장문()
		{
			InitializeComponent();
			
		}
		#region FillComboBox / FillSMSDBInfo
		private void FillComboBox()
		{
			try
			{
				// Items are two-digit strings, "00"–"23" and "00"–"59", so the "00" assignments
				// and the server time text match an existing item.
				for(int i=0; i<24; i++)
					comboReservationHour.Items.Add(string.Format("{0:00}", i));
				for(int i=0; i<60; i++)
					comboReservationMinute.Items.Add(string.Format("{0:00}", i));
				comboReservationHour.SelectedItem = "00";
				comboReservationMinute.SelectedItem = "00";
				monthReservation.SetDate(System.DateTime.Now);

			}
			catch
			{
				throw;
			}
		}


		private void FillSMSDBInfo()
		{
			try
			{
				ArrayList htWhere = new ArrayList();
				// With no login PID, only shared templates (ISSECRET null or 0) are listed.
				// Otherwise the user's own secret templates are listed as well.
				if(Constants.Login.USERPID.Equals(""))
				{
					htWhere.Add(new DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
				}
				else
				{
					string query1="(isnull(ISSECRET, 0) = 0)";
					// The PID is converted to decimal before it goes into the SQL text, so a
					// non-numeric PID throws here and never reaches the query.
					string query2="(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";

					htWhere.Add(new DictionaryEntry("", query1 + " OR " +query2));
				}
				htWhere.Add(new DictionaryEntry("", "isnull(SMSTYPE, 0) = 1"));
				
				StringBuilder strSql = new StringBuilder();
				strSql.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
				strSql.AppendLine(" FROM " + this.TableName);
				strSql.Append(SQLStringBuilder.GetWhere(htWhere, SQLStringBuilder.AndOr.And));
				strSql.AppendLine(" ORDER BY U ");
				DataSet ds = DataAccess.GetDataSet(strSql.ToString());
				// With no table returned, the grid keeps its previous rows.
				if (ds.Tables.Count == 0) return;		
				DvSMSDB.DataSource = ds.Tables[0];
				// Labels follow the SELECT column order. U and isSecret are hidden but stay in the
				// table, because modify, delete and CellClick read them by name.
				DvSMSDB.ColumnsLabelText(new string[] {"제목", "내용", "일련번호","공유"});
				DvSMSDB.ColumnsSize(new int[] {150, 350, 80, 80});			
				DvSMSDB.ColumnsInvisible(new string[] {"U", "isSecret"});
			}
			catch
			{
				throw;
			}
		}
		#endregion
	
		#region SMS_Load()
		private void SMS_Load(object sender, System.EventArgs e)
		{
			try
			{
				if(!IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y"))
				{
					InformationMessage("문자서비스 신청이 되지 않았습니다."+ Environment.NewLine+"문의 : (주)가온소프트 02-000-0000");
				}

				ToolTip tp = new ToolTip();
				tp.SetToolTip(btnCheck,"내용에 눈에 보지이 않는 글자가 포함이 되어 있는지 확인하기 위하여 메세지를 다시 작성합니다.");
				this.InitDataGridView();
				this.SetMdiform();
				this.GetReistryInformation();
				// The combos must be filled before the server hour and minute are written over the
				// "00" defaults.
				this.FillComboBox();
				comboReservationHour.Text = DimodeDate.GetServerHour();
				comboReservationMinute.Text = DimodeDate.GetServerMinute();

				this.FillSMSDBInfo();
				txtByte.Text = "0";
				DefineLists.FillFreeTitle(ref this.comboFREE);

				if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y")||IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y")) {
					// Each early return leaves the reply-number list unfilled. If hosting is off,
					// this block is skipped and the list is filled with the default _smsCode.
					if (IxveNix.Win.Constants.StDf.C_ENV.Equals(""))
					{
						return;
					}

					// Single quotes are doubled so the environment value stays inside the SQL
					// string literal.
					string sql = "SELECT cUsesms,cSMSCode,cArsCode from v5churchinfo where cchurchid = '" + IxveNix.Win.Constants.StDf.C_ENV.Replace("'", "''") + "'";
					DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sql, "DimodeWChurch");

					if (ds.Tables.Count == 0)
					{
						return;
					}									
					_smsCode = ds.Tables[0].Rows[0]["cSMSCode"].ToString();
					if(_smsCode.Equals(""))
					{
						return;
					}					
				}	
				// "All" lists every registered reply number. Otherwise only numbers matching the
				// user's cell phone and office phone are listed.
				if(rdoAllRegNo.Checked)
				{
					DefineLists.FillSmsList(dvSmsList  , Constants.RETNUMKEY, _smsCode);
				}
				else
				{
					ArrayList aList=new ArrayList();
					aList.Add(Constants.Login.CELLPHONE);
					aList.Add(Constants.Login.OFFTEL);
					DefineLists.FillMySmsList(dvSmsList  , Constants.RETNUMKEY, _smsCode,aList);
				}
				// Leaves no reply number preselected, so the user has to pick one.
				dvSmsList.ClearSelection();
				
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}
		}
		#endregion

		#region btnNew_Click
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(txtTitle.Text.Length == 0)
				{
					InformationMessage("제목을 입력하셔야합니다.");
					return;
				}


				ArrayList htList = new ArrayList();
				htList.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
				htList.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));
					// Convert.ToDecimal throws on an empty PID, so saving without a logged-in PID
					// ends in the error dialog and inserts nothing.
					htList.Add(new DictionaryEntry("PID", Convert.ToDecimal(Constants.Login.USERPID)));
				if(chkISSECRET.Checked)
				{
					htList.Add(new DictionaryEntry("ISSECRET", 1));
				}
				else
				{
					htList.Add(new DictionaryEntry("ISSECRET", 0));
				}
				htList.Add(new DictionaryEntry("SMSTYPE", 1));

				string strSql = SQLStringBuilder.GetInsertClause(this.TableName, htList);
				int intExecNoneQuery = DataAccess.Execute(strSql, this.Name, ((DimodeButton)sender).Text);
				// Zero affected rows counts as a failure and goes to the error dialog, so the grid
				// is not refreshed.
				if(intExecNoneQuery == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
				this.FillSMSDBInfo();
				// Relies on the new record sorting last under ORDER BY U.
				DvSMSDB.CurrentCell = DvSMSDB.Rows[DvSMSDB.Rows.Count-1].Cells[0];
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}
		}
		#endregion

		#region btnSearch_Click
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				ArrayList htWhere = new ArrayList();
				if(Constants.Login.USERPID.Equals(""))
				{
					htWhere.Add(new DictionaryEntry("", "isnull(ISSECRET, 0) = 0"));
				}
				else
				{
					string query1="(isnull(ISSECRET, 0) = 0)";
					string query2="(PID = " + Convert.ToDecimal(Constants.Login.USERPID) + ")";

					htWhere.Add(new DictionaryEntry("", query1 + " OR " +query2));
				}
				htWhere.Add(new DictionaryEntry("", "isnull(SMSTYPE, 0) = 1"));
				// An empty title gives "%%", which lists every title that is not null.
				htWhere.Add(new DictionaryEntry("KEYWORD1", "%" + txtTitle.Text + "%"));
				
				StringBuilder strSql = new StringBuilder();
				strSql.AppendLine(" SELECT KEYWORD1, CONTENTS, U, isSecret ");
				strSql.AppendLine(" FROM " + this.TableName);
				strSql.Append(SQLStringBuilder.GetWhere(htWhere, SQLStringBuilder.AndOr.And));
				strSql.AppendLine(" ORDER BY U ");
				DataSet ds = DataAccess.GetDataSet(strSql.ToString());
				if (ds.Tables.Count == 0) return;		
				DvSMSDB.DataSource = ds.Tables[0];
				DvSMSDB.ColumnsLabelText(new string[] {"제목", "내용", "일련번호","공유"});
				DvSMSDB.ColumnsSize(new int[] {150, 350, 80, 80});			
				DvSMSDB.ColumnsInvisible(new string[] {"U", "isSecret"});
			}
			catch
			{
				throw;
			}
		}

		#endregion

		#region btnModify_Click
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(DvSMSDB.CurrentRow == null)
				{
					InformationMessage("수정할 열을 선택해주세요.");
					return;
				}

				System.Windows.Forms.DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
				if(result != System.Windows.Forms.DialogResult.OK) return;


				ArrayList htList = new ArrayList();
				htList.Add(new DictionaryEntry("KEYWORD1", txtTitle.Text));
				htList.Add(new DictionaryEntry("CONTENTS", memoMsg.Text));
				if(chkISSECRET.Checked)
				{
					htList.Add(new DictionaryEntry("ISSECRET", 1));
				}
				else
				{
					htList.Add(new DictionaryEntry("ISSECRET", 0));
				}
				htList.Add(new DictionaryEntry("SMSTYPE", 1));

				ArrayList htWhere = new ArrayList();
				htWhere.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));
				
				string strSql = SQLStringBuilder.GetUpdateClause(this.TableName, htList, htWhere);

				int intExecNoneQuery = DataAccess.Execute(strSql, this.Name, ((DimodeButton)sender).Text);
				if(intExecNoneQuery == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
				// The index is read before the refill because FillSMSDBInfo replaces the
				// DataSource and with it CurrentRow. The update does not change U, so under ORDER
				// BY U the same record comes back at this position.
				int index = DvSMSDB.CurrentRow.Index;
				this.FillSMSDBInfo();
				DvSMSDB.CurrentCell = DvSMSDB.Rows[index].Cells[0];
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}
		}

		#endregion

		#region btnDelete_Click
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(DvSMSDB.CurrentRow == null)
				{
					InformationMessage("삭제할 열을 선택해주세요.");
					return;
				}

				System.Windows.Forms.DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
				if(result != System.Windows.Forms.DialogResult.OK) return;


				ArrayList htList = new ArrayList();
				htList.Add(new DictionaryEntry("U", DvSMSDB.CurrentRow.Cells["U"].Value.ToString()));

				string strSql = SQLStringBuilder.GetDeleteClause(this.TableName, htList);
				int intExecNoneQuery = DataAccess.Execute(strSql, this.Name, ((DimodeButton)sender).Text);
				if(intExecNoneQuery == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
				int index = DvSMSDB.CurrentRow.Index;
				this.FillSMSDBInfo();
				// Reselects the row above the deleted one. Deleting row 3 selects row 2, and
				// deleting row 0 is bumped so row 0 is selected again.
				if(index == 0) index++;
				// Nothing is selected when the last remaining record was deleted.
				if(DvSMSDB.Rows.Count != 0) DvSMSDB.CurrentCell = DvSMSDB.Rows[index-1].Cells[0];
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}
		}
		#endregion
		
		#region monthReservation_DateChanged

		private void monthReservation_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			try
			{
				txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}			
		}
		#endregion

		#region chkReservation_CheckedChanged

		private void chkReservation_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Toggles rather than following Checked, so the group box must start in the state
				// that matches the checkbox. Each toggle also resets the time to server time.
				gbReservation.Enabled=!gbReservation.Enabled;

				comboReservationHour.Text = DimodeDate.GetServerHour();
				comboReservationMinute.Text = DimodeDate.GetServerMinute();
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}			
		}

		#endregion

		#region chkCallBack_CheckedChanged

		private void chkCallBack_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Toggles rather than following Checked, so the initial Enabled state must match
				// the checkbox.
				gbCallback.Enabled=!gbCallback.Enabled;
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}			
		}
		#endregion

		#region memoMsg_TextChanged

		private void memoMsg_TextChanged(object sender, System.EventArgs e)
		{
			try
			{ 
				// The count depends on Encoding.Default, the system ANSI code page on .NET
				// Framework, not on character count. On a double-byte code page, 45 such
				// characters give 90 bytes and still count as a short message, while 46 give 92
				// and switch to long.
				byte[] TestByte = System.Text.Encoding.Default.GetBytes(memoMsg.Text);
				txtByte.Text  = TestByte.Length.ToString();

				// Bands: 0–90 bytes is short, 91–2000 is long and shows the subject box, and over
				// 2000 only warns. Above 2000 the label, colour and subject box keep whatever the
				// previous keystroke set.
				if(TestByte.Length <= 90)
				{
					labelSMSMMS.Text = "단문 메세지로 전송";
					memoMsg.BackColor = Color.White;
					lblSubjectTitle.Visible = false;
					txtSubject.Visible = false;
					// A short message sends no subject, so any subject typed while the text was
					// long is dropped.
					txtSubject.Text="";
					_boolMaxByte = false;
				}
				else if(TestByte.Length > 90 && TestByte.Length <= 2000)
				{
					labelSMSMMS.Text = "장문 메세지로 전송";
					memoMsg.BackColor = Color.Azure;
					lblSubjectTitle.Visible = true;
					txtSubject.Visible = true;
					_boolMaxByte = false;
				}
				else if(TestByte.Length > 2000)
				{
					// Warns once per crossing, not on every keystroke. The flag is cleared only
					// when the text drops back to 2000 bytes or fewer.
					if(_boolMaxByte==false)
					{
						InformationMessage("메세지가 2000 Byte를 초과하였습니다.");
						_boolMaxByte = true;
					}
				}
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}			
		}
		#endregion

		private void DvSMSDB_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if(DvSMSDB.CurrentRow==null)
					return;
				// Only "1" marks a template secret. A DBNull value becomes "" and leaves it
				// unchecked.
				if(DvSMSDB.CurrentRow.Cells["isSecret"].Value.ToString().Equals("1"))
				{
					chkISSECRET.Checked = true;
				}
				else
				{
					chkISSECRET.Checked = false;
				}
				// Setting the text fires memoMsg_TextChanged, which recounts bytes and switches
				// between short and long.
				memoMsg.Text = DvSMSDB.CurrentRow.Cells["CONTENTS"].Value.ToString();
				txtTitle.Text = DvSMSDB.CurrentRow.Cells["KEYWORD1"].Value.ToString();
			}
			catch (Exception exp)
			{
				DisplayError(this.Name, exp.Message, exp);
				return;
			}
		}

		#region MakeQuerySearchResultSolo
		private string MakeQuerySearchResultSolo()
		{
			try
			{	

				string strSql = "";
				// An empty or "ALL" option reads the encrypted phone columns through the database
				// decrypt function with EVNKEY. "PART" reads the plain columns.
				if(IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
				{
					strSql  = "SELECT ID,NAME,NAMEDISTINCT,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL," ;
					strSql += "CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6,STATE, STATE1 ";
					strSql += "FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";
				}
				else if(IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
				{
					strSql  = "SELECT ID,NAME,NAMEDISTINCT, HANDPHONE, TEL ,CVNAME,CHKSMS,FREE1,FREE2,FREE3,FREE4,FREE5,FREE6,STATE, STATE1 " ;
					strSql += "FROM " + IxveNix.Win.Constants.TblNm.PTABLE + " ";
				}
				ArrayList aWhere = new ArrayList();
				string id = "";
				string formName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
				// An empty registry value falls back to 개인신상2.
				if(formName.Equals(""))
				{
					formName = "개인신상2";
				}
				if(formName.Equals("개인신상2"))
				{
					DimodeChurch.Forms.보기.개인신상2 f2=(DimodeChurch.Forms.보기.개인신상2)(_mdiForm._htDockingFormsNew["개인신상2"]);
				id=f2.Getid();
				}
				else  if(formName.Equals("개인신상3"))
				{
					DimodeChurch.Forms.보기.개인신상3 f3=(DimodeChurch.Forms.보기.개인신상3)(_mdiForm._htDockingFormsNew["개인신상3"]);
					id=f3.Getid();
				}
				// An empty id filters on ID -1 rather than dropping the filter, so the query never
				// lists every person.
				if(id.Equals(""))
				{
					aWhere.Add(new DictionaryEntry("ID", "-1"));
				}
				else
				{
					aWhere.Add(new DictionaryEntry("ID", id));
				}



				if(aWhere.Count == 0) return string.Empty;
				strSql+= SQLStringBuilder.GetWhere(aWhere, SQLStringBuilder.AndOr.Or);
				strSql+= " ORDER BY ID ";
				return strSql;		
			}
			finally
			{
			}
		}
		#endregion 

	}
}
