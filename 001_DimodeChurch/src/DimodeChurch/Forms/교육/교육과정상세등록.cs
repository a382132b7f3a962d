/*
 * Records one education course entry and its optional attachments, and shows past entries in a
 * grid. The constructor sets which fields can be edited from the login and the environment. The
 * Load handler then fills the lookup lists, selects the server year, loads the history and chooses
 * which attachment controls to show. The New button inserts a row into the ERECEIPT table under a
 * fresh ENEWID. It then reuses that same ENEWID to attach up to three files to the row, one UPDATE
 * each, so those updates must come after the insert. When all steps finish, the history grid is
 * reloaded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.교육;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using System.Data;
using System.Text;
using System.Data.SqlClient;

namespace DimodeChurch.Forms.교육
{
	/// <summary>
	/// 교육과정상세등록 에 대한 요약 설명입니다.
	/// </summary>
	public partial class 교육과정상세등록 : DimodeBaseSDI
	{
        private DimodeLabel dimodeLabel2;
        private Label label1;
        private DimodeListBox listEDName2;
        private DimodeListBox listEDName1;
        private DimodeListBox listEDName;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtTitle;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtEDTEACHER;
        private DimodeTextBox txtManCount;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel5;
        private DimodeComboBox cboEYear;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel6;
        private DimodeTimePickerJ timeEdsDay;
        private DimodeTimePickerJ timeErsDay;
        private DimodeLabel dimodeLabel8;
        private DimodeComboBox cboEState;
        private DimodeLabel dimodeLabel9;
        private DimodeTextBox txtETel;
        private DimodeLabel dimodeLabel10;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label5;
        private Label label4;
        private DimodeDataGridView DvHistoryPray;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnSearch;
        private DimodeTimePickerJ timeEreDay;
        private DimodeTimePickerJ timeEdeDay;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel lblLogin2;
        private DimodeTextBox txtCode;
        private DimodeFlatButton btnClear;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label7;
        private DimodeLabel dimodeLabel12;
        private DimodeTextBox txtELocation;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboEStandard;
        private DimodeLabel dimodeLabel15;
        private Label label8;
        private Label label9;
        private DimodeLabel dimodeLabel16;
        private DimodeTextBox txtEisCloseYn;
        private DimodeRichTextBox memoEtc;
        private DimodeRichTextBox memoEBogo1;
        private DimodeFlatButton btnMultiSeekDef;
        /// <summary>
        /// txtDefid, txtMName and txtMName1 are saved together: btnNew adds the DefID, MNAME and
        /// MNAME1 columns only when txtDefid is not empty, and otherwise leaves all three out of
        /// the insert.
        /// </summary>
        private DimodeTextBox txtFullMname;
        private DimodeTextBox txtDefid;
        private DimodeTextBox txtMName1;
        private DimodeTextBox txtMName;
        private DimodeLabel dimodeLabel17;
        private DimodeFlatButton btnEduExcel;
        private DimodeTextBox txtETotalCnt;
        private DimodeLabel dimodeLabel18;
        private DimodeFlatButton btnFile3;
        private DimodeFlatButton btnFile2;
        private DimodeFlatButton btnFile1;
        private DimodeTextBox txtFile3;
        private DimodeTextBox txtFile2;
        private DimodeTextBox txtFile1;
        /// <summary>
        /// txtNewFile1 to txtNewFile3 hold local file paths; in btnNew, each non-empty one causes
        /// that file to be read and stored in the matching numbered attachment columns of the new
        /// row.
        /// </summary>
        private DimodeTextBox txtNewFile3;
        private DimodeTextBox txtNewFile2;
        private DimodeTextBox txtNewFile1;
        private OpenFileDialog openFileDialog;
        private DimodeTextBox txtNewFileExt3;
        private DimodeTextBox txtNewFileExt2;
        private DimodeTextBox txtNewFileExt1;
        private DimodeFlatButton btnDown1;
        private DimodeFlatButton btnDown3;
        private DimodeFlatButton btnDown2;
        private DimodeFlatButton btnFileDel1;
        private DimodeFlatButton btnFileDel3;
        private DimodeFlatButton btnFileDel2;
        private System.Windows.Forms.Label label10;
        private DimodeFlatButton btnSetup3;
        private DimodeFlatButton btnSetup1;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnSetupSuryo;
        private DimodeFlatButton btnToEducation;
        /// <summary>
        /// radio1 and radio2 map to EOPT values "1" and "2"; radio3, or no selection at all, is
        /// stored as an empty EOPT.
        /// </summary>
        private DimodeRadioButton radio2;
        private DimodeRadioButton radio3;
        private DimodeRadioButton radio1;
        private DimodeLabel dimodeLabel14;
        private DimodeComboBox cboSearchYear;
        private Label label11;
        private DimodeFlatButton btnFileDel_ONLINE;
        private DimodeFlatButton btnDown_ONLINE;
        private DimodeTextBox txtFile_ONLINE;
        private DimodeFlatButton btnFile_ONLINE;
        private DimodeTextBox txtNewFileExt_ONLINE;
        private DimodeTextBox txtNewFile_ONLINE;
        private DimodePanel dimodePanel1;
        private DimodeCheckBox chkEnd;
        private DimodeCheckBox chkOnLineGbn;
        private DimodeLabel lblBoradid;
        private DimodeTextBox txtONLINE_BOARD_ID;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Holds the text of the last INSERT built by btnNew; it is written only after
        /// DataAccess.Execute returns for that insert.
        /// </summary>
        private string _lastQry = string.Empty;
        /// <summary>
        /// Set in the Load handler from the form's Owner.
        /// </summary>
        private MDIForm _mdiForm = null;	        
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        /// <summary>
        /// 교육과정상세등록 의 새 인스턴스를 초기화합니다.
        /// </summary>
        public 교육과정상세등록()
		{
			InitializeComponent();
            
            // The full-name box is display-only; the saved member fields come from txtDefid,
            // txtMName and txtMName1.
            this.txtFullMname.ReadOnly = true;

            // Only an administrator login can edit the close flag, whose text btnNew stores as
            // EISCLOSEYN.
            if (Constants.Login.IS_ADMIN)
            {
                this.txtEisCloseYn.ReadOnly = false;
            }
            else
            {
                this.txtEisCloseYn.ReadOnly = true;
            }

            // The name and the online board ID field show only for the "landerel" environment.
            // This check ignores case and surrounding spaces, unlike the exact comparison in the
            // Load handler.
            if(Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
            {
                this.Text = "torrefen 양육과정";
                this.lblBoradid.Visible = true;
                this.txtONLINE_BOARD_ID.Visible = true;
            }

            // The attachment name boxes are read-only, so each file path has to come from its file
            // button and can't be typed.
            this.txtFile1.ReadOnly = true;
            this.txtFile2.ReadOnly = true;
            this.txtFile3.ReadOnly = true;
        }
        #endregion

        #region [UI 함수] - 버튼 클릭 이벤트
        /// <summary>
        /// 닫기 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생 객체</param>
        /// <param name="e">이벤트 인자</param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Any exception during Close is shown through DisplayError rather than escaping the
            // click handler.
            try
            {
                Close();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        private void 교육과정상세등록화면_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The list fills run before _mdiForm is set, and the history load and attachment
                // visibility come after it. An exception at any step jumps to the catch and skips
                // every later step.
                DefineLists.FillAttSuro(ref this.cboEStandard); 

                DefineLists.FillYears(ref this.cboEYear);
                // The server's year, converted to Int32, becomes the selected item. For example, a
                // server year of 2024 selects the item 2024, and the search-year combo at the next
                // step is set the same way.
                this.cboEYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());

                // A null Owner casts to null without error. An Owner of any other type throws
                // InvalidCastException, which leaves the course list, state list, search year,
                // history grid and attachment visibility unset.
                _mdiForm = (MDIForm)this.Owner;

                DefineLists.FillEduList(ref this.listEDName);
                DefineLists.FillEState(ref this.cboEState);
                
                DefineLists.FillYears(ref cboSearchYear);
                this.cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());

                this.toolStripStatusLabel1.Text = "";

                // The grid is loaded once the search-year combo has its value.
                FillHistoryEreceipt();


                // This is an exact, case-sensitive match, so it can pick a different branch than
                // the constructor when C_ENV has other casing or padding. Outside "landerel", the
                // three numbered attachment rows are hidden and only the online attachment row
                // shows. Inside it, the reverse holds.
                if (!Constants.StDf.C_ENV.Equals("landerel"))
                {
                    this.btnFile1.Visible = false;
                    this.btnFileDel1.Visible = false;
                    this.txtFile1.Visible = false;
                    this.btnDown1.Visible = false;

                    this.btnFile2.Visible = false;
                    this.btnFileDel2.Visible = false;
                    this.txtFile2.Visible = false;
                    this.btnDown2.Visible = false;

                    this.btnFile3.Visible = false;
                    this.btnFileDel3.Visible = false;
                    this.txtFile3.Visible = false;
                    this.btnDown3.Visible = false;

                    this.btnFile_ONLINE.Visible = true;
                    this.btnFileDel_ONLINE.Visible = true;
                    this.txtFile_ONLINE.Visible = true;
                    this.btnDown_ONLINE.Visible = true;
                }
                else
                {
                    this.btnFile1.Visible = true;
                    this.btnFileDel1.Visible = true;
                    this.txtFile1.Visible = true;
                    this.btnDown1.Visible = true;

                    this.btnFile2.Visible = true;
                    this.btnFileDel2.Visible = true;
                    this.txtFile2.Visible = true;
                    this.btnDown2.Visible = true;

                    this.btnFile3.Visible = true;
                    this.btnFileDel3.Visible = true;
                    this.txtFile3.Visible = true;
                    this.btnDown3.Visible = true;

                    this.btnFile_ONLINE.Visible = false;
                    this.btnFileDel_ONLINE.Visible = false;
                    this.txtFile_ONLINE.Visible = false;
                    this.btnDown_ONLINE.Visible = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        
        /// <summary>
        /// Runs without its own try/catch, so an exception from this reload is not routed through
        /// DisplayError here the way it is in the other handlers.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            FillHistoryEreceipt();
        }


        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A course must be chosen in the first list, and a title must be entered, before
                // anything is written. Either failure shows a message and returns before any
                // database call.
                if (this.listEDName.SelectedIndex == -1)
                {
                    InformationMessage("교육과정을 선택해주세요. 교육과정설정 화면에서 코드를 정의해 주세요.");
                    return;
                }

                if (this.txtTitle.Text.Equals(""))
                {
                    InformationMessage("제목을 입력해 주세요.");
                    this.txtTitle.Focus();
                    return;
                }

                // The insert is built from name/value DictionaryEntry pairs in an ArrayList, which
                // SQLStringBuilder.GetInsertClause turns into the statement. Each text value is
                // passed through Replace("'", ""), so an apostrophe typed by the user does not
                // appear in the stored value.
                ArrayList list = new ArrayList();				
				
			    // The second and third course lists are read through SelectedItemValue whether or
			    // not anything is selected in them; only the first list is checked.
			    list.Add(new System.Collections.DictionaryEntry("NAME", listEDName.SelectedItemValue));
                list.Add(new System.Collections.DictionaryEntry("NAME1", listEDName1.SelectedItemValue));
                list.Add(new System.Collections.DictionaryEntry("NAME2", listEDName2.SelectedItemValue));
                list.Add(new System.Collections.DictionaryEntry("ECODE", this.txtCode.Text.Replace("'", "")));
				list.Add(new System.Collections.DictionaryEntry("TITLE", this.txtTitle.Text.Replace("'","")));
				list.Add(new System.Collections.DictionaryEntry("EDTEACHER", this.txtEDTEACHER.Text.Replace("'", "")));			
				// The count text is trimmed, passed through Code.GetZero and then converted to
				// Int32. If that conversion throws, the catch runs before any insert, so no row is
				// created.
				list.Add(new System.Collections.DictionaryEntry("MANCOUNT", Convert.ToInt32(Code.GetZero(this.txtManCount.Text.Trim()))));				
                list.Add(new System.Collections.DictionaryEntry("EYEAR", this.cboEYear.Text.Replace("'", "")));
				// The four date pickers are saved as their displayed Text, unchanged.
				list.Add(new System.Collections.DictionaryEntry("ERSDAY", this.timeErsDay.Text));					
				list.Add(new System.Collections.DictionaryEntry("EREDAY", this.timeEreDay.Text));					
				list.Add(new System.Collections.DictionaryEntry("EDSDAY", this.timeEdsDay.Text));					
				list.Add(new System.Collections.DictionaryEntry("EDEDAY", this.timeEdeDay.Text));
                list.Add(new System.Collections.DictionaryEntry("ESTATE", this.cboEState.Text.Replace("'", "")));
                list.Add(new System.Collections.DictionaryEntry("ETEL", this.txtETel.Text.Replace("'", "")));
                list.Add(new System.Collections.DictionaryEntry("ETC", this.memoEtc.Text.Replace("'", "")));                
                list.Add(new System.Collections.DictionaryEntry("REGDATE", DimodeDate.GetCurrentDateTimeType1()));
                list.Add(new System.Collections.DictionaryEntry("ELOCATION", this.txtELocation.Text.Replace("'", ""))); 
 
                // An empty standard is stored as the integer 0 rather than as text; any other
                // value is stored as its text without apostrophes.
                if (this.cboEStandard.Text.Equals(""))
                {
                    list.Add(new System.Collections.DictionaryEntry("ESTANDARD", 0));
                }
                else
                {
                    list.Add(new System.Collections.DictionaryEntry("ESTANDARD", this.cboEStandard.Text.Replace("'", "")));
                }

                // The total count follows the same rule: an empty box becomes the integer 0, while
                // a filled box such as "30" is passed as the string "30".
                if (this.txtETotalCnt.Text.Equals(""))
                {
                    list.Add(new System.Collections.DictionaryEntry("ETOTALCNT", 0));
                }
                else
                {
                    list.Add(new System.Collections.DictionaryEntry("ETOTALCNT", this.txtETotalCnt.Text.Replace("'", "")));
                }

                list.Add(new System.Collections.DictionaryEntry("EBOGO1", this.memoEBogo1.Text.Replace("'", "")));
                list.Add(new System.Collections.DictionaryEntry("EISCLOSEYN", this.txtEisCloseYn.Text.Replace("'", "")));


                if (this.radio1.Checked)
                    list.Add(new System.Collections.DictionaryEntry("EOPT", "1"));
                else if (this.radio2.Checked)
                    list.Add(new System.Collections.DictionaryEntry("EOPT", "2"));
                else
                    list.Add(new System.Collections.DictionaryEntry("EOPT", ""));

                if (!this.txtDefid.Text.Equals(""))
                {
                    list.Add(new System.Collections.DictionaryEntry("DefID", this.txtDefid.Text.Replace("'", "")));
                    list.Add(new System.Collections.DictionaryEntry("MNAME", this.txtMName.Text.Replace("'", "")));
                    list.Add(new System.Collections.DictionaryEntry("MNAME1", this.txtMName1.Text.Replace("'", "")));
                }

                list.Add(new System.Collections.DictionaryEntry("ONLINEGBN", this.chkOnLineGbn.CheckedByStar));
                list.Add(new System.Collections.DictionaryEntry("ONLINE_BOARD_ID", this.txtONLINE_BOARD_ID.Text.Replace("'", "")));

                // The new id is generated here, before the insert, because it is both a column of
                // the new row and the key the later attachment updates use to find that row.
                string strEnewId = DefineLists.GetNewid();
                list.Add(new System.Collections.DictionaryEntry("ENEWID", strEnewId));

                string strSql = SQLStringBuilder.GetInsertClause(Constants.TblNm.ERECEIPT, list);
				// If this insert throws, the catch runs, so no attachment update is attempted and
				// the history is not reloaded.
				int iResult = DataAccess.Execute(strSql, this.Name, "등록", "-1", "없음");
                _lastQry = strSql;

                // Attachment 1 is stored only when a new file path was chosen. The file name goes
                // to rfilename1, the bytes read by ExtUtil.ReadFile go to RIMAGE1 as an Image
                // parameter, and the extension without its dot goes to REXTENTION1. For example,
                // C:\docs\plan.hwp gives rfilename1 "plan.hwp" and REXTENTION1 "hwp".
                if (!this.txtNewFile1.Text.Equals(""))
                {
                    FileInfo fileInfo = new FileInfo(this.txtNewFile1.Text);
                    SqlParameter[] aparam = new SqlParameter[3];
                    aparam[0] = new SqlParameter("@rfilename1", SqlDbType.NVarChar, 50);
                    aparam[0].Value = fileInfo.Name;
                    // The Image parameter's size comes from the file length converted to Int32. A
                    // file longer than Int32.MaxValue bytes makes this conversion throw, and the
                    // catch then stops the rest of the save, although the row inserted above
                    // remains.
                    aparam[1] = new SqlParameter("@RIMAGE1", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    aparam[1].Value = ExtUtil.ReadFile(fileInfo);
                    aparam[2] = new SqlParameter("@REXTENTION1", SqlDbType.NVarChar, 5);
                    aparam[2].Value = fileInfo.Extension.Replace(".", "");

                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);
                    sb.AppendLine(" SET rfilename1 = @rfilename1, RIMAGE1 = @RIMAGE1, REXTENTION1 = @REXTENTION1  ");
                    // The update matches the row by the ENEWID generated above. The id is placed
                    // into the SQL text directly, while the file data goes in as parameters.
                    sb.AppendLine(" WHERE ENEWID = '" + strEnewId + "'");
                    iResult = DataAccess.Execute(sb.ToString(), aparam, this.Name, "파일첨부1", "-1", "없음");
                }

                // Attachment 2 follows the same steps as attachment 1 but writes the columns
                // numbered 2. Each attachment runs its own UPDATE, so a failure in a later one
                // leaves the earlier ones saved.
                if (!this.txtNewFile2.Text.Equals(""))
                {
                    FileInfo fileInfo = new FileInfo(this.txtNewFile2.Text);
                    SqlParameter[] aparam = new SqlParameter[3];
                    aparam[0] = new SqlParameter("@rfilename2", SqlDbType.NVarChar, 50);
                    aparam[0].Value = fileInfo.Name;
                    aparam[1] = new SqlParameter("@RIMAGE2", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    aparam[1].Value = ExtUtil.ReadFile(fileInfo);
                    aparam[2] = new SqlParameter("@REXTENTION2", SqlDbType.NVarChar, 5);
                    aparam[2].Value = fileInfo.Extension.Replace(".", "");

                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);
                    sb.AppendLine(" SET rfilename2 = @rfilename2, RIMAGE2 = @RIMAGE2, REXTENTION2 = @REXTENTION2 ");
                    sb.AppendLine(" WHERE ENEWID = '" + strEnewId + "'");
                    iResult = DataAccess.Execute(sb.ToString(), aparam, this.Name, "파일첨부2", "-1", "없음");
                }


                // Attachment 3 writes the columns numbered 3. As with the other two, a missing or
                // unreadable path throws and reaches the catch, so the grid is not refreshed and
                // no success status is shown.
                if (!this.txtNewFile3.Text.Equals(""))
                {
                    FileInfo fileInfo = new FileInfo(this.txtNewFile3.Text);
                    SqlParameter[] aparam = new SqlParameter[3];
                    aparam[0] = new SqlParameter("@rfilename3", SqlDbType.NVarChar, 50);
                    aparam[0].Value = fileInfo.Name;
                    aparam[1] = new SqlParameter("@RIMAGE3", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    aparam[1].Value = ExtUtil.ReadFile(fileInfo);
                    aparam[2] = new SqlParameter("@REXTENTION3", SqlDbType.NVarChar, 5);
                    aparam[2].Value = fileInfo.Extension.Replace(".", "");

                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);
                    sb.AppendLine(" SET rfilename3 = @rfilename3, RIMAGE3= @RIMAGE3, REXTENTION3 = @REXTENTION3 ");
                    sb.AppendLine(" WHERE ENEWID = '" + strEnewId + "'");
                    iResult = DataAccess.Execute(sb.ToString(), aparam, this.Name, "파일첨부3", "-1", "없음");
                }


                // The grid is refreshed only after the insert and every requested attachment
                // update have returned.
                ReFillHistoryEreceipt();

                // The success status is set last, so it appears only when no step has thrown;
                // otherwise DisplayError reports the exception message instead.
                lbStatus.Text = "등록하였습니다.";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
    }		
}
