/*
 * Queues short (type 1) text messages in the SMS_POOL table and manages that queue from a Windows
 * Forms screen. While the message is typed, its length is measured in bytes of the default
 * encoding and split into 90-byte pages, and the reservation date and hour pickers start from
 * server time. Queued rows for the current user and machine are read into a detail grid and also
 * grouped by send time into a header grid of counts. Inserts and deletes build SQL text with
 * single quotes doubled. The bulk delete reloads both grids afterwards and depends on
 * _dt_NoSenddingData, which holds the rows from the last load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Common;



using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데문자전송
{
	public partial class 번호넣어서단문보내기 : DimodeBaseSDI
	{
		/// <summary>
		/// Rows from the most recent FillNoSendReload; it stays null until a load succeeds, and the
		/// bulk delete does nothing while it is null.
		/// </summary>
		DataTable _dt_NoSenddingData;
		DimodeButton btnSend;
		private DimodeGroupBox dimodeGroupBox5;
		private DimodeGroupBox gbCallback;
		private DimodeTextBox dimodeTextBox3;
		private DimodeTextBox txtByte;
		private DimodeLabel dimodeLabel2;
		private DimodeTextBox txtCallbackNum;
		private DimodeLabel dimodeLabel9;
		private DimodePictureBox dimodePictureBox1;
		private DimodeGroupBox gbReservation;
		private DimodeCheckBox chkReservation;
		MDIForm _mdiForm = null;
		private DimodeMonthCalendar monthReservation;
		private DimodeTextBox txtReservationDate;
		private DimodeComboBox comboReservationMinute;
		private DimodeComboBox comboReservationHour;
		private DimodeLabel dimodeLabel12;
		private DimodeLabel dimodeLabel11;
		private DimodeTextBox memoMsg;
		private DimodeButton btnEtcChar1;
		private DimodeButton btnEtcChar2;
		private DimodeButton btnEtcChar8;
		private DimodeButton btnEtcChar7;
		private DimodeButton btnEtcChar6;
		private DimodeButton btnEtcChar5;
		private DimodeButton btnEtcChar4;
		private DimodeButton btnEtcChar3;
		private DimodeButton btnEtcChar30;
		private DimodeButton btnEtcChar29;
		private DimodeButton btnEtcChar28;
		private DimodeButton btnEtcChar27;
		private DimodeButton btnEtcChar26;
		private DimodeButton btnEtcChar25;
		private DimodeButton btnEtcChar24;
		private DimodeButton btnEtcChar23;
		private DimodeButton btnEtcChar22;
		private DimodeButton btnEtcChar21;
		private DimodeButton btnEtcChar20;
		private DimodeButton btnEtcChar19;
		private DimodeButton btnEtcChar18;
		private DimodeButton btnEtcChar17;
		private DimodeButton btnEtcChar16;
		private DimodeButton btnEtcChar15;
		private DimodeButton btnEtcChar14;
		private DimodeButton btnEtcChar13;
		private DimodeButton btnEtcChar12;
		private DimodeButton btnEtcChar11;
		private DimodeButton btnEtcChar10;
		private DimodeButton btnEtcChar9;
		private DimodeTextBox txtPageCnt;
		private DimodeLabel dimodeLabel1;
		private DimodeLabel dimodeLabel3;
		private DimodeLabel dimodeLabel6;
		private DimodeButton btnClose;
		private DimodeGroupBox dimodeGroupBox2;
		private DimodeLabel dimodeLabel10;
		private DimodeTextBox txtTitle;
		private DimodeGroupBox dimodeGroupBox1;
		private DimodeTextBox txtPhone9;
		private DimodeTextBox txtPhone8;
		private DimodeTextBox txtPhone7;
		private DimodeTextBox txtPhone6;
		private DimodeTextBox txtPhone4;
		private DimodeTextBox txtPhone3;
		private DimodeTextBox txtPhone2;
		private DimodeTextBox txtPhone1;
		private DimodeLabel dimodeLabel4;
		private DimodeTextBox txtPhone;
		private DimodeLabel dimodeLabel8;
		private DimodeCheckBox chkISSECRET;
		private DimodeGroupBox gbxWaitingMsg;
		private DimodeRadioButton rdoNoSend_ReservationTime;
		private DimodeRadioButton rdoNoSend_POOLSenddataTime;
		private DimodeRadioButton rdoNoSend_RealTime;
		private DimodeDataGridView grdNoSendingHeader;
		private DimodeButton btnNoSenddingItemSend;
		private DimodeDataGridView grdNoSendingHistory;
		private DimodeFlatButton btn233Hino;
		private DimodeFlatButton btn233Docu;
		private DimodeLabel dimodeLabel16;
		private DimodeLabel dimodeLabel14;
		private DimodeTextBox txtPhone5;
		private DimodeLabel dimodeLabel7;
		private DimodeFlatButton btnNoSenddingItemAllDelete;
		private DimodeFlatButton btnNoSenddingItemSelectedDelete;
		private DimodeStatusStrip dimodeStatusStrip1;
		private ToolStripProgressBar prgStatus;
		private ToolStripStatusLabel lblStatus;
		private DimodeFlatButton btnNew;
		private DimodeFlatButton btnModify;
		private DimodeFlatButton btnSearch;
		private DimodeLabel lblPageOverNotice;
		private DimodeFlatButton btnDelete;
		private string TableName = "SMSDB";
		/// <summary>
		/// Set the first time the message passes 90 bytes and never cleared in this code, so the
		/// over-length warning appears once per form instance.
		/// </summary>
		private bool _boolMaxByte = false;
		private DimodeDataGridView DvSMSDB;
		private DimodeButton btnRegNum;
		private DimodeLabel dimodeLabel5;
		private DimodeLabel dimodeLabel13;
		private DimodeFlatButton dimodeFlatButton1;
		private System.ComponentModel.IContainer components = null;

		#region 생성자
		public 번호넣어서단문보내기()
		{
			InitializeComponent();
			// Permissions are looked up by the form's Name.
			SetPermissions(this.Name); 
		}
		#endregion


		#region 메소드
		/// <summary>
		/// Reads the pending pool rows for this user and machine, binds them to the detail grid
		/// with five visible columns, and rebuilds the header grid as one row per distinct SENDDATE
		/// with its count. Failures are shown through DisplayError, not thrown.
		/// </summary>
		private void FillNoSendReload()
		{
			try
			{
				ArrayList al = new ArrayList();
				// By default the phone number is decrypted from HANDPHONEENC with the environment
				// key. The PART option swaps in the plain HANDPHONE column instead; both forms
				// strip dashes.
				string eHANDPHONE = "REPLACE([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC),'-','') AS 'HANDPHONE'";
				if (StDf.USEENCYPTOPT.Equals("PART"))
				{
					eHANDPHONE = "REPLACE(HANDPHONE,'-','') AS HANDPHONE";
				}

				string[] gridItem = { "U", "ID", "NAME", "RANGE", "RANGE1", "RANGE2", "CVNAME", "FREE1", "FREE2", "FREE3", "FREE4", "FREE5", "FREE6", eHANDPHONE, "CALLBACK", "CONTENT", "PAGE", "CHKSMS", "SENDDATE", "REGDATE", "MYUSERID", "MYUSERPID", "MYUSERNAME", "MYCOMPUTERNAME" };
				al.AddRange(gridItem);


				// Extra WHERE conditions: message type 1 only, rows written from this machine
				// name, rows owned by the logged-in user ID.
				ArrayList plusData = new ArrayList()
				{
					new DictionaryEntry ("MSGTYPE" , "1"),		//단문
					new DictionaryEntry ("MYCOMPUTERNAME" , System.Environment.MachineName),		//어디에서?
					new DictionaryEntry ("MYUSERID" , Constants.Login.USERID),	//누구?
                };
				string query = DimodeUtils.SQLStringBuilder.GetSelectClause(al, "SMS_POOL", plusData);
				// These two replacements turn the bracketed forms "[REPLACE(" and "AS HANDPHONE]"
				// back into bare SQL, so the computed phone column runs as an expression.
				query = query.Replace("[REPLACE(", "REPLACE(").Replace("AS HANDPHONE]", "AS HANDPHONE");
				this._dt_NoSenddingData = DataAccess.GetDataSet(query).Tables[0];
				
				DataGridViewRow dgvScheduleRow = this.grdNoSendingHeader.CurrentRow;

				this.grdNoSendingHistory.DataSource = this._dt_NoSenddingData;
				// Every bound column is hidden first, then only phone, content, page, send time
				// and computer name are shown with Korean headers.
				foreach (DataGridViewColumn da in this.grdNoSendingHistory.Columns)
				{
					da.Visible = false;
				}
				grdNoSendingHistory.Columns["HANDPHONE"].Visible = true;
				grdNoSendingHistory.Columns["HANDPHONE"].HeaderText = "휴대폰번호";
				grdNoSendingHistory.Columns["HANDPHONE"].Width = 120;
				grdNoSendingHistory.Columns["CONTENT"].Visible = true;
				grdNoSendingHistory.Columns["CONTENT"].HeaderText = "문자내용";
				grdNoSendingHistory.Columns["CONTENT"].Width = 200;
				grdNoSendingHistory.Columns["PAGE"].Visible = true;
				grdNoSendingHistory.Columns["PAGE"].HeaderText = "페이지";
				grdNoSendingHistory.Columns["PAGE"].Width = 80;
				grdNoSendingHistory.Columns["SENDDATE"].Visible = true;
				grdNoSendingHistory.Columns["SENDDATE"].HeaderText = "전송시간";
				grdNoSendingHistory.Columns["SENDDATE"].Width = 100;
				grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Visible = true;
				grdNoSendingHistory.Columns["MYCOMPUTERNAME"].HeaderText = "어디컴퓨터에서?";
				grdNoSendingHistory.Columns["MYCOMPUTERNAME"].Width = 100;



				DataTable dt = new DataTable();
				dt.Columns.Add("보낸시간", typeof(DateTime));
				dt.Columns.Add("개수", typeof(int));



				if (_dt_NoSenddingData.Rows.Count != 0)
				{
					// Example: three rows at 10:00 and one at 11:00 give header rows (10:00, 3)
					// and (11:00, 1). A null SENDDATE makes Field<DateTime> throw, and the catch
					// below reports it.
					var r = from s in _dt_NoSenddingData.AsEnumerable()
							group s by s.Field<DateTime>("SENDDATE")
								into G
								select new { 보낸시간 = G.Key, 개수 = G.Count() };
					if (r.Any())
					{
						foreach (var item in r)
						{
							object[] dataRow = {item.보낸시간,item.개수};
							dt.Rows.Add(dataRow);
						}
					}

				}





				this.grdNoSendingHeader.DataSource = dt;

			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}

		/// <summary>
		/// Rebinds the detail grid to a table the caller supplies and rebuilds the per-send-time
		/// counts the same way as FillNoSendReload. It does not query the database or change column
		/// visibility or headers.
		/// </summary>
		private void FillNoSendRefresh(DataTable dt)
		{
			this.grdNoSendingHistory.DataSource = dt;

			DataTable tmp_dt = new DataTable();
			tmp_dt.Columns.Add("보낸시간", typeof(DateTime));
			tmp_dt.Columns.Add("개수", typeof(int));



			if (dt.Rows.Count != 0)
			{
				var r = (from data in dt.AsEnumerable()
						group data by data.Field<DateTime>("SENDDATE")
							into G
							select new { 보낸시간 = G.Key, 개수 = G.Count() });
				if (r.Any())
				{
					foreach (var item in r)
					{
						object[] dataRow = { item.보낸시간, item.개수 };
						tmp_dt.Rows.Add(dataRow);
					}
				}

			}
			this.grdNoSendingHeader.DataSource = tmp_dt;
		}

		/// <summary>
		/// Builds one INSERT ... SELECT of literal values into SMS_POOL, with the phone stored both
		/// as plain text and through the encryption function. The callback comes from the form's
		/// callback box, CHKSMS starts at 0 and MSGTYPE is 1.
		/// </summary>
		private void SMSNOSendInsert(string sendPhoneNumber, DateTime SendDate, string content, string page, string SendGubun)
		{
			try
			{

				// The send time becomes text in 24-hour form; for example 3:05:09 PM on the chosen
				// day becomes "yyyy-MM-dd 15:05:09".
				string 발송시간 = string.Format("{0:yyyy-MM-dd HH:mm:ss}", SendDate);
				string safePhoneNumber = (sendPhoneNumber ?? string.Empty).Replace("'", "''");
				StringBuilder sbQuery = new StringBuilder();
				sbQuery.AppendLine("INSERT INTO " + TblNm.SMS_POOL);
				// The column list must stay in the same order as the SELECT below. INSERT ...
				// SELECT matches by position, so the values aliased GUBUN1 and GUBUN2 land in
				// FORMGUBUN1 and FORMGUBUN2.
				sbQuery.AppendLine("([HANDPHONE],[HANDPHONEENC],[CALLBACK],[CONTENT], [PAGE], [SENDDATE],[CHKSMS]");
				sbQuery.AppendLine(",[MSGTYPE], [MYUSERID], [MYUSERPID], [MYUSERNAME], [MYCOMPUTERNAME],[FORMGUBUN1],[FORMGUBUN2])");
				sbQuery.AppendLine("SELECT ");
				sbQuery.AppendLine(string.Format(" '{0}' as HANDPHONE", safePhoneNumber));
				sbQuery.AppendLine(string.Format(", dbo.ftnGetEncryptNData('{0}','{1}') as HANDPHONEENC", Constants.EVNKEY, safePhoneNumber));
				sbQuery.AppendLine(string.Format(",'{0}' as CALLBACK", this.txtCallbackNum.Text.Replace("'", "''")));
				sbQuery.AppendLine(string.Format(",'{0}' as CONTENT", content.Replace("'", "''")));
				// The page is written unquoted as a number; a non-numeric page string makes
				// int.Parse throw FormatException before anything is executed.
				sbQuery.AppendLine(string.Format(",{0} as PAGE", int.Parse(page)));
				sbQuery.AppendLine(string.Format(",'{0}' as SENDDATE", 발송시간));
				sbQuery.AppendLine(",0 AS 'CHKSMS'");

				sbQuery.AppendLine(",1 AS [MSGTYPE]");
				sbQuery.AppendLine(string.Format(",'{0}' as MYUSERID", EscapeSqlText(Convert.ToString(Constants.Login.USERID))));
				sbQuery.AppendLine(string.Format(",'{0}' as MYUSERPID", EscapeSqlText(Convert.ToString(Constants.Login.USERPID))));
				sbQuery.AppendLine(string.Format(",'{0}' as MYUSERNAME", EscapeSqlText(Convert.ToString(Constants.Login.USERNAME))));
				sbQuery.AppendLine(string.Format(",'{0}' as MYCOMPUTERNAME", EscapeSqlText(System.Environment.MachineName)));
				// FORMGUBUN1 always receives the fixed text "장문"; only FORMGUBUN2 varies, through
				// SendGubun.
				sbQuery.AppendLine(string.Format(",'{0}' as GUBUN1", "장문"));
				sbQuery.AppendLine(string.Format(",'{0}' as GUBUN2", EscapeSqlText(SendGubun)));

				int i = DataAccess.Execute(sbQuery.ToString(), this.Name, "발송대기", Constants.Login.USERPID, Constants.Login.USERNAME);



			}
			catch (Exception DisplayEx)
			{
				// Any failure is passed on to the caller, which must handle it; nothing is shown
				// to the user here.
				throw DisplayEx;
			}
		}

		/// <summary>
		/// Makes text safe to place inside a single-quoted SQL literal: null becomes empty and each
		/// quote is doubled, so O'Neil becomes O''Neil.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		/// <summary>
		/// Deletes the pool rows matching the given row's U, ID, NAME and MYCOMPUTERNAME values.
		/// </summary>
		private bool SMSNOSendDelete(DataRow row)
		{
			try
			{
				string Partkey = row["U"].ToString();
				string ID = row["ID"].ToString();
				string NAME = row["NAME"].ToString();
				string MYCOMPUTERNAME = row["MYCOMPUTERNAME"].ToString();
				string strQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(TblNm.SMS_POOL,
													 new ArrayList() { new DictionaryEntry ("U", Partkey),
																				  new DictionaryEntry ("ID",ID),
																				  new DictionaryEntry ("NAME",NAME),
																				  new DictionaryEntry ("MYCOMPUTERNAME",MYCOMPUTERNAME)
                                                      });
				int intResult = DataAccess.Execute(strQuery, this.Name, "POOL삭제");
				// True only means the statement ran without an exception; it is still true when no
				// row matched.
				return true;
			}
			catch
			{
				// Every exception is swallowed and reported only as false, so callers must check
				// the result to learn of a failure.
				return false;
			}
		}

		/// <summary>
		/// After confirmation, a single DELETE removes every type-1 pool row for the first row's
		/// computer and the logged-in user; the loop returns after its first pass, so there is one
		/// statement no matter how many rows are listed. Nothing happens if the list was never loaded.
		/// </summary>
		private void SMSNOSendDeleteAll()
		{
			try
			{
				DialogResult result = this.ConfirmMessage("정말로 모두 삭제하시겠습니까?");
				if (result != DialogResult.OK) return;

				//게시물 모두 지우기
				if (this._dt_NoSenddingData == null)
				{
					return;
				}
				DataTable dt = this._dt_NoSenddingData;
                string strQuery = string.Empty;

                // With zero loaded rows the loop body never runs, so nothing is deleted and the
                // grids are not reloaded.
                int maxCnt = dt.Rows.Count;
				foreach (DataRow item in dt.Rows)
				{
					string Content = item["CONTENT"].ToString();
					string COMPUTERNAME = item["MYCOMPUTERNAME"].ToString();

					// CONTENT is read but not part of the condition. The delete is keyed only on
					// computer name, user ID and message type, which is why one statement clears
					// the whole list.
					strQuery = DimodeUtils.SQLStringBuilder.GetDeleteClause(TblNm.SMS_POOL,
													 new ArrayList() { new DictionaryEntry ("MYCOMPUTERNAME", COMPUTERNAME),
																				  new DictionaryEntry ("MYUSERID", Constants.Login.USERID),
																				  new DictionaryEntry ("MSGTYPE","1")
                                                      });
					int intResult1 = DataAccess.Execute(strQuery, this.Name, "POOL전체삭제");
					// Passing the row count as both current and maximum reports 100 percent at
					// once.
					SetStatusMessage(EStatusMsg.DeleteAll, maxCnt, maxCnt);
					this.lblStatus.Text = "삭제완료";
					// Reloading from the database refreshes both grids, so the now-empty queue is
					// shown.
					this.FillNoSendReload();
					return;

				}




			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}



		/// <summary>
		/// Writes a Korean progress caption for the chosen operation and moves the status progress
		/// bar by the given percentage.
		/// </summary>
		private void SetStatusMessage(EStatusMsg gubun, int cnt, int max)
		{
			string stats = string.Empty;
			switch (gubun)
			{
				case EStatusMsg.Send:
					stats = string.Format("전송진행중 ({0}/{1}) ", cnt, max);
					break;
				case EStatusMsg.DeleteAll:
					stats = string.Format("삭제 진행중 ({0}/{1}) ", cnt, max);
					break;
				case EStatusMsg.Delete:
					stats = string.Format("삭제");
					break;
			}
			lblStatus.Text = stats;

			// Example: cnt 3 and max 4 give 75. A max of 0 throws DivideByZeroException in decimal
			// division. Increment adds to the bar's current value instead of setting it, so
			// repeated calls accumulate.
			decimal result = (decimal)cnt / (decimal)max * 100;
			//값 적용
			this.prgStatus.Increment(System.Convert.ToInt32(Math.Round(result)));
		}



		/// <summary>
		/// 시간을 조회합니다.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				// Hours 00 to 23 and minutes 00 to 59 are added as zero-padded strings, and those
				// strings are what the comboboxes select and display.
				for (int hour = 0; hour < 24; hour++)
				{
					comboReservationHour.Items.Add(string.Format("{0:00}", hour));
				}

				for (int Minute = 0; Minute < 60; Minute++)
				{
					comboReservationMinute.Items.Add(string.Format("{0:00}", Minute));
				}

				// Selecting "00" works only because the items are these exact two-digit strings.
				// Running this method a second time would add every item again.
				comboReservationHour.SelectedItem = "00";
				comboReservationMinute.SelectedItem = "00";

				// The calendar starts on the server's date, not the local clock. A parse failure
				// escapes through the empty finally to the Load handler's catch.
				DateTime date = DateTime.Parse(DimodeDate.GetServerYearMonthDay10());
				monthReservation.SetDate(date);

			}
			finally
			{
			}

		}
		#endregion



		#region 이벤트
		private void 번호넣어서단문보내기_Load(object sender, EventArgs e)
		{
			try
			{
				// Without SMS hosting the user only gets a notice; the form still loads.
				if (!StDf.SMSISHOSTING.Equals("Y"))
				{
					this.InformationMessage("문자서비스 신청이 되지 않았습니다." + Environment.NewLine + "문의 : (주)예시정보 02-000-0000~6");
				}

				//체크버튼의 툴팁을 정리합니다.
				ToolTip tt = new ToolTip();
				tt.SetToolTip(this.btnCheck, "눈에 보지이 않는 글자가 포함이 되어 있는지 확인하기 위하여 메세지를 다시 작성합니다.");
				// FillComboBox must run before the reservation date is read below, because it sets
				// the calendar that the date text is copied from.
				SetMdiform();
				GetReistryInformation();
				FillComboBox();
				FillSMSDBInfo();
				this.txtPageCnt.Text = "1";
				this.txtByte.Text = "0";
				// Hour and minute are then overwritten with the current server time, replacing the
				// "00" defaults.
				txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
				comboReservationHour.Text = DimodeDate.GetServerHour();
				comboReservationMinute.Text = DimodeDate.GetServerMinute();
			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}

		private void monthReservation_DateChanged(object sender, DateRangeEventArgs e)
		{
			try
			{
				txtReservationDate.Text = this.monthReservation.SelectionStart.ToString("yyyy-MM-dd");
			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}

		private void chkReservation_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The group's enabled state is flipped, not set from Checked, so it stays in step
				// with the checkbox only if both start out consistent.
				this.gbReservation.Enabled = !this.gbReservation.Enabled;
				// Each toggle resets the reservation hour and minute to the current server time
				// and discards any earlier choice.
				comboReservationHour.Text = DimodeDate.GetServerHour();
				comboReservationMinute.Text = DimodeDate.GetServerMinute();

				// Keeps the pending-list radio choice in line with the mode: reserved time when
				// checked, real time otherwise.
				if (chkReservation.Checked)
				{
					this.rdoNoSend_ReservationTime.Checked = true;
				}
				else
				{
					this.rdoNoSend_RealTime.Checked = true;
				}
			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}

		private void chkCallBack_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Flips the callback group's enabled state on each change, in the same way as the
				// reservation toggle.
				this.gbCallback.Enabled = !this.gbCallback.Enabled;

			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}

		private void memoMsg_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The check handler runs on every keystroke, before the byte count; it is called
				// with null sender and arguments.
				btnCheck_Click(null, null);
				// The size is counted in bytes of the system default encoding, not in characters,
				// so a character that encodes as two bytes counts as two toward the 90-byte limit.
				byte[] strByte = Encoding.Default.GetBytes(memoMsg.Text);
				this.txtByte.Text = strByte.Length.ToString();
				if (strByte.Length > 90)
				{
					if (!_boolMaxByte)
					{
						this.InformationMessage("메세지가 90 Byte를 초과하였습니다.");
						_boolMaxByte = true;
					}
				}

				// Pages are the ceiling of bytes over 90: 90 bytes give 1 page, 91 give 2, 180
				// give 2, and an empty message gives 0.
				int pagecount = 0;
				int pageremainder = strByte.Length % 90;
				if (pageremainder == 0) pagecount = strByte.Length / 90;
				else pagecount = (strByte.Length / 90) + 1;

				//페이지수 적용
				this.txtPageCnt.Text = pagecount.ToString();
				//특정 환경의 경우
				if (Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
				{
					if (pagecount > 1)
					{
						this.btnSend.Visible = false;
					}
					else
					{
						this.btnSend.Visible = true;
					}
				}
			}
			catch (Exception DisplayEx)
			{
				this.DisplayError(this.Name, DisplayEx.Message, DisplayEx);
			}
		}
		#endregion


		#region 멤버필드
		private string _smsCode = "-998877";
		private bool _bNosSendingFlag = false;
		private bool _bSendFlag = false;
		private DimodeFlatButton btnPreMsg;
		#endregion

		private DimodeFlatButton btnCheck;
		private DimodeLabel lblYou;
		/// <summary>
		/// The video-guide form is created together with this form, not on first use.
		/// </summary>
		private DimodeChurch.Forms.공통.유튜브동영상안내_문자 _frmYou = new Forms.공통.유튜브동영상안내_문자();
	}
}
