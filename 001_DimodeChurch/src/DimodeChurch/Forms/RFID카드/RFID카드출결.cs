/*
 * Records weekly attendance by matching an RFID read from a serial port, or a typed card number,
 * to a member, then marking that member's week in a yearly attendance table. The calendar picks
 * the week, snapped to its Sunday, and txtWeek holds the week number that chooses which columns
 * get updated. FindCardUser stores the matched code and name in _ucode and _uname, and MakeAtt
 * then reads them to write the update. Serial reads arrive on a port thread, so every control
 * change from that path goes through the Invoke helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.RFID카드
{
    /// <summary>
    /// <b>교인관리/서비스(RFID카드 출결)에 대한 요약 설명입니다.</b>
    /// </summary>
    public partial class RFID카드출결 : DimodeBaseSDI
    {
        #region Designer

        private DimodeTextBox txtCardNum;
        private DimodeTextBox txtRFID;

        private DimodeRadioButton rdoInput_RFID;
        private DimodeRadioButton rdoInput_CardNO;
        private SerialPort SP;

        /// <summary>
        /// Set only by FindCardUser on a match and read by MakeAtt; a failed lookup leaves the
        /// previous values in place.
        /// </summary>
        private string _uname="-9871271";
        private string _ucode="-9871271";

        #endregion

        #region 생성자
        /// <summary>
        /// <b>Form 생성자</b><br></br>
        /// 폼이 실행될때 가장 먼저 한번 호출됩니다.
        /// </summary>
        public RFID카드출결()
        {
            InitializeComponent();
        }

        #endregion

        #region 이벤트 처리

        /// <summary>
        /// <b>Form Load Event</b><br></br>
        /// Form이 최초로 로딩될 때 발생하는 이벤트<br></br>
        /// 화면에서 콤보박스,라디오버튼등의 선택항목을 Display하고 <br></br>
        /// 입력컨트롤의 초기값을 세팅한다.<br></br>
        /// </summary>
        private void RFID카드출결_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the port opens, so txtWeek already holds a week number when the
                // first card read reaches MakeAtt.
                ChangeDate();
                InitSerialPortRFID();
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void InitSerialPortRFID()
        {
            bool isSucceed = false;
            // Tries COM1 through COM20 in order and keeps the first port that opens; a port that
            // is missing or busy throws and is skipped.
            for (int i = 1; i <= 20; i++)
            {
                try
                {
                    SP.PortName = "COM" + i;
                    SP.Open();
                }
                catch
                {
                    continue;
                }
                isSucceed = true;
                break;
            }
            tstxtStatus_RFID.Text = string.Format("[RFID 연결{0}]", isSucceed ? "성공" : "실패");
            // With no reader, RFID mode is switched off and input falls back to typed card
            // numbers.
            if (!isSucceed)
            {
                rdoInput_RFID.Enabled = false;
                rdoInput_CardNO.Checked = true;
                txtRFID.Enabled = false;
            }
        }

        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            ChangeDate();
        }


        private void ChangeDate()
        {
            try
            {
                // DayOfWeek's hash is its enum value, with Sunday as 0, so a Wednesday (3) moves
                // back three days to its Sunday.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));

                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // MakeAtt parses this text to build the week columns.
                txtWeek.Text = Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// isRFID picks which card column to match. When several rows match, the first one wins; on
        /// an exception the error is shown and the method returns false.
        /// </summary>
        private bool FindCardUser(string value,bool isRFID)
        {
            try
            {
                ArrayList reList = new ArrayList();
                reList.Add("UCODE");
                reList.Add("UNAME");
                ArrayList serachData = new ArrayList();
                if (isRFID) serachData.Add(new DictionaryEntry("UCARDIDPASS", value));
                else serachData.Add(new DictionaryEntry("UCARDIDPASS1", value));

                string selectClause = SQLStringBuilder.GetSelectClause(reList, "AC_USERLISTMEMBER", serachData);
                DataSet ds = DataAccess.GetDataSet(selectClause);
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    _ucode = dt.Rows[0]["UCODE"].ToString();
                    _uname = dt.Rows[0]["UNAME"].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// These delegates let the helpers below call themselves again on the UI thread.
        /// </summary>
        delegate void DelInvokeTextFocus(DimodeTextBox txtctrl);
        delegate void DelInvokeTextInput(DimodeTextBox txtCtrl, string msg);
        /// <summary>
        /// Recurses through Invoke when called off the UI thread, then focuses on the second pass.
        /// </summary>
        private void InvokeFocus(DimodeTextBox txtctrl)
        {
            if(txtctrl.InvokeRequired)
                txtctrl.Invoke(new DelInvokeTextFocus(InvokeFocus), new object[] { txtctrl });
            else
                txtctrl.Focus();
        }
        /// <summary>
        /// A member can be marked only if a row for that year and ID already exists; otherwise only
        /// a message is shown.
        /// </summary>
        private void MakeAtt()
        {
            try
            {
                string yyyy = monthWeekPicker.SelectionStart.Year.ToString();
                
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.STCA );
                sb.AppendLine(" WHERE [YEAR] = '" + yyyy + "'");
                // Convert.ToDecimal throws if _ucode is not numeric, and the catch below then
                // reports it.
                sb.AppendLine(" AND [ID] = " + Convert.ToDecimal(_ucode));

                DataSet existDs =DataAccess.GetDataSet(sb.ToString());
                DataTable dt = existDs.Tables[0];
                if (dt == null || dt.Rows.Count < 1)
                {
                    InvokeInputMsg(txtCardNum, "부서에 등록되어있지 않은 사람입니다.");
                    return;
                }
                // The week number picks a column pair; week 5 gives W05 for the mark and X05 for
                // the time flag.
                string colOX = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string colTime = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.TblNm.STCA);
                sb.AppendLine(" SET " + colOX + " = 'O' ");
                sb.AppendLine(" , " + colTime + " = '1' ");
                sb.AppendLine(" WHERE [YEAR] = '" + yyyy + "' ");
                sb.AppendLine(" AND [ID] = " + Convert.ToDecimal(_ucode));

                int result =DataAccess.Execute(sb.ToString(),Name,"바코드출결","-1","없음");
                InvokeInputMsg(txtInfo, string.Format("{0} {1} 출석저장", _ucode, _uname));
                // Clears and refocuses the box of the active input mode, ready for the next card.
                if (rdoInput_CardNO.Checked)
                {
                    InvokeFocus(txtCardNum);
                    InvokeInputMsg(txtCardNum, string.Empty);
                }
                else if (rdoInput_RFID.Checked)
                {
                    InvokeFocus(txtRFID);
                    InvokeInputMsg(txtRFID, string.Empty);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// SerialPort raises this on a secondary thread, so the controls are touched only through
        /// the Invoke helpers.
        /// </summary>
        private void SP_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (SP.IsOpen)
                {
                    // ReadLine blocks until the port's newline arrives; the framing characters
                    // listed next are then stripped out.
                    string msg = SP.ReadLine();
                    List<string> sptRemove = new List<string>();
                    sptRemove.Add("\x02");
                    sptRemove.Add("\x03");
                    sptRemove.Add("\r");
                    int RemoveInvalidChar = 0;
                    foreach (string str in sptRemove)
                    {
                        if (msg.Contains(str))
                        {
                            msg = msg.Replace(str, "");
                            RemoveInvalidChar++;
                        }
                    }
                    InvokeInputMsg(txtRFID, msg);
                    // The lookup runs on the port thread, while MakeAtt is marshalled whole to the
                    // UI thread because it reads calendar and radio state.
                    bool isSuccess = FindCardUser(msg,true);
                    if(isSuccess)
                        Invoke(new MethodInvoker(MakeAtt));
                    else
                    {
                        InvokeInputMsg(txtInfo, DateTime.Now.ToString() + " 카드사용자가 존재하지않습니다.");
                        InvokeInputMsg(txtRFID, string.Empty);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are reported only while the port is still open, so exceptions raised
                // after it has closed pass silently.
                if (SP.IsOpen)
                {
                    tstxtStatus_RFID.Text = string.Format("[RIFD 입력에러:]" + ex.Message);
                    DisplayError(Name, ex.Message, ex);                    
                }
                
            }

        }
        /// <summary>
        /// Works the same way as InvokeFocus, but sets the text.
        /// </summary>
        private void InvokeInputMsg(DimodeTextBox txtCtrl,string msg)
        {
            if(txtCtrl.InvokeRequired)
                txtCtrl.Invoke(new DelInvokeTextInput(InvokeInputMsg), new object[] { txtCtrl,msg });
            else
                txtCtrl.Text = msg;
        }
        private void txtRFID_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter submits the typed number and forces card-number mode. On a miss the text is
        /// selected so it can be retyped.
        /// </summary>
        private void txtCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                //RFID와 카드번호입력을 라디오버튼으로 구분한다.
                rdoInput_CardNO.Checked = true;
                if (FindCardUser(this.txtCardNum.Text, false))
                {
                    MakeAtt();
                }
                else
                {
                    InvokeInputMsg(txtInfo, string.Format("{0} [{1}] 카드사용자가 존재하지않습니다.", DateTime.Now.ToString(), txtCardNum.Text));
                    txtCardNum.SelectAll();
                }
            }

        }
        #endregion

        /// <summary>
        /// Any change, including text written after a serial read, switches the mode to RFID.
        /// </summary>
        private void txtRFID_TextChanged(object sender, EventArgs e)
        {
            rdoInput_RFID.Checked = true;
        }

        /// <summary>
        /// Closing the port frees it for other programs and stops further DataReceived calls.
        /// </summary>
        private void RFID카드출결_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SP.IsOpen) SP.Close();
        }

        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
        }

        /// <summary>
        /// This is the handler the designer wires to DateSelected. It re-snaps the chosen date to
        /// its week's Sunday and refreshes the week fields.
        /// </summary>
        private void monthWeekPicker_DateSelected_1(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

		
    }
}
