/*
 * Shows and saves two extra personal fields, MSN and HOMEPAGE, for the member currently selected
 * in the MDI parent's search results form. On load and after each navigation click, it reads the
 * current row's ID and NAME from _mdiForm.CurrentCellsNew, sets the title and queries the P_ADD
 * table by ID to fill the text boxes. Modify checks whether a P_ADD row exists for that ID, then
 * inserts or updates it through SQLStringBuilder and DataAccess. Button visibility comes from the
 * admin flag or the permission code string. Closing reshows the search results and personal forms
 * and refreshes their grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.보기;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.개인신상
{
	/// <summary>
	/// Summary description for Extra.
	/// </summary>
    public class 기타 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// MaxLength is 20 in the designer, and single quotes are stripped from the text before it
        /// is saved.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtMSN;
        /// <summary>
        /// MaxLength is 50 in the designer, and single quotes are stripped from the text before it
        /// is saved.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtHOMEPAGE;
        /// <summary>
        /// Disabled in InitializeComponent, so its text changes only through FillId and
        /// ClearControl, and btnModify_Click takes the key from it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// The four navigation buttons start hidden in the designer and are made visible only by
        /// SetPermcode.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnRecordFirst;
        private IxveNix.Win.Controls.DimodeButton btnRecordPrev;
        private IxveNix.Win.Controls.DimodeButton btnRecordEnd;
        private IxveNix.Win.Controls.DimodeButton btnRecordFwd;
        /// <summary>
        /// Its DialogResult is Cancel, so when the form is shown with ShowDialog a click also
        /// closes it through that property.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
		/// <summary>
		/// This must be assigned before the form loads, because Load, navigation and closing all
		/// dereference it. A null value surfaces through DisplayError.
		/// </summary>
		public MDIForm _mdiForm = null;
		/// <summary>
		/// Released in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public 기타()
		{
			// GetPermCode runs here, ahead of Load, where SetPermcode reads _permcode.
			InitializeComponent();

			//권한 정보 획득
			GetPermCode();
		}

		/// <summary>
		/// 모달폼 종료
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosed, whose handler reshows the search results and personal
			// forms.
			try
			{
				this.Close();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 개인신상(ADD) 정보 수정 또는 입력처리한다.
		/// </summary>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
            try
            {
                // The ID is empty after ClearControl when no current member could be read, so
                // saving is skipped without a message.
                if (txtID.Text.Equals(""))
                    return;

                // Any answer other than OK ends the method before anything is written.
                DialogResult drst = ConfirmMessage("정말 수정하시겠습니까?");
                if (drst != DialogResult.OK)
                    return;

                // 수정: 레코드가 존재하지 않으면 INSERT
                StringBuilder sb = new StringBuilder();
                // This lookup only decides between insert and update, because only its row count
                // is checked.
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.P_ADD);
                // A non-numeric ID makes Convert.ToInt32 throw, and the catch below reports it.
                sb.AppendLine(" WHERE ID = " + Convert.ToInt32(txtID.Text));
                DataSet dsrst = DataAccess.GetDataSet(sb.ToString());
                // A missing P_ADD row means this member has never saved these fields, so insert a
                // row with the ID. Otherwise update the existing row by ID.
                if (dsrst.Tables[0].Rows.Count == 0)
                {
                    // Single quotes are removed before the values go into the generated SQL, so a
                    // value such as O'Neil is stored as ONeil.
                    ArrayList al = new ArrayList()
					{
						new DictionaryEntry("ID",   Convert.ToInt32(txtID.Text)),
						new DictionaryEntry("MSN",  txtMSN.Text.Replace("'", "")),
						new DictionaryEntry("HOMEPAGE",  txtHOMEPAGE.Text.Replace("'", ""))
					};

                    string strSQL = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_ADD, al);
                    // This cast assumes the handler is only wired to a DimodeFlatButton. Its
                    // caption is passed to Execute with the form name and ID.
                    int nrst = DataAccess.Execute(strSQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, "");
                    // Zero affected rows is treated as a failure and shown through the catch.
                    if (nrst == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");

                    InformationMessage("자료 저장이 완료되었습니다.");
                }
                else
                {
                    // The update sets only MSN and HOMEPAGE. ID is passed separately as the key,
                    // as the raw text rather than the converted int.
                    ArrayList al = new ArrayList()
					{
						new DictionaryEntry("MSN",  txtMSN.Text.Replace("'", "")),
						new DictionaryEntry("HOMEPAGE",  txtHOMEPAGE.Text.Replace("'", ""))
					};

                    ArrayList alKey = new ArrayList()
					{
						new DictionaryEntry("ID", txtID.Text)
					};

                    string strSQL = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P_ADD, al, alKey);
                    int nrst = DataAccess.Execute(strSQL, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, "");
                    if (nrst == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");

                    // Neither branch reloads the text boxes, so they keep showing what the user
                    // typed.
                    InformationMessage("자료 수정이 완료되었습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		/// <summary>
		/// Moves the search results to their first row and reloads this form for that member.
		/// </summary>
		private void btnRecordFirst_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The search results form is shown first so that it is present in
                // _htDockingFormsNew before the cast and the move.
                _mdiForm.ShowResForm("검색결과");

				((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFirst();

                // Fields are cleared first so that if reading the new current member fails, the
                // previous member's values are not left on screen.
                ClearControl();
                // FillPAddInformation runs once inside FillId and again after FillTitle, so P_ADD
                // is queried twice per move.
                FillId();
                FillTitle();
                FillPAddInformation();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same sequence as btnRecordFirst_Click, moving the search results one row back.
		/// </summary>
		private void btnRecordPrev_Click(object sender, System.EventArgs e)
		{
			try
			{
                _mdiForm.ShowResForm("검색결과");

                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordPrev();

                ClearControl();
                FillId();
                FillTitle();
                FillPAddInformation();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same sequence as btnRecordFirst_Click, moving the search results one row forward.
		/// </summary>
		private void btnRecordFwd_Click(object sender, System.EventArgs e)
		{
			try
			{
                _mdiForm.ShowResForm("검색결과");

				((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFwd();

                ClearControl();
                FillId();
                FillTitle();
                FillPAddInformation();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same sequence as btnRecordFirst_Click, moving the search results to their last row.
		/// </summary>
		private void btnRecordEnd_Click(object sender, System.EventArgs e)
		{
			try
			{
                _mdiForm.ShowResForm("검색결과");

				((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordEnd();

                ClearControl();
                FillId();
                FillTitle();
                FillPAddInformation();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 현재 레코드 정보 바인딩
		/// </summary>
		private void 기타_Load(object sender, System.EventArgs e)
		{
			// The Fill methods and SetPermcode each catch and report their own exceptions, so one
			// failed step does not stop the later ones.
			try
			{
                FillId();
                FillTitle();
                FillPAddInformation();

                // Permissions are applied after the fields are filled, so buttons appear only once
                // the current member is shown.
                SetPermcode();
			}
			finally
			{
			}
		}

		/// <summary>
		/// 컨트롤의 정보 초기화
		/// </summary>
		private void ClearControl()
		{
			// Blanking txtID also makes btnModify_Click return early until FillId sets a new ID.
			try
			{
				txtID.Text = "";
                txtMSN.Text = "";
                txtHOMEPAGE.Text = "";
			}
			finally
			{
			}
		}

        /// <summary>
        /// 개인ID 정보 획득
        /// </summary>
        private void FillId()
        {
            try
            {
                // The ID comes from the search results' current row. FillId also reloads MSN and
                // HOMEPAGE, so any caller that sets the ID refreshes them too.
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

                FillPAddInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		/// <summary>
		/// 제목 정보 획득
		/// </summary>
		private void FillTitle()
		{
			// A missing NAME cell or a null value throws here, and the caught error leaves the
			// previous title in place.
			try
			{
                this.Text = "개인신상 MSN, HOMEPAGE 정보 (" +
                    _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

        /// <summary>
        /// 개인신상 기본정보 획득
        /// </summary>
        private void FillPAddInformation()
        {
            try
            {
                // Reads MSN, HOMEPAGE and ID, with one equality condition on the integer ID.
                ArrayList arrSelCol = new ArrayList();
                arrSelCol.AddRange(new object[] { "MSN", "HOMEPAGE", "ID" });

                // An empty txtID, as after ClearControl, makes Convert.ToInt32 throw here. The
                // catch reports it, and the text boxes are left unchanged.
                ArrayList arrWhr = new ArrayList() { 
					new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)) 
				};

                string SQL = SQLStringBuilder.GetSelectClause(arrSelCol, IxveNix.Win.Constants.TblNm.P_ADD, arrWhr);
                DataSet dsRst = DataAccess.GetDataSet(SQL);

                // With no P_ADD row both fields are blanked, and the next save will insert.
                if (dsRst.Tables[0].Rows.Count == 0)
                {
                    txtMSN.Text = String.Empty;
                    txtHOMEPAGE.Text = String.Empty;
                }
                else
                {
                    // If several rows match the ID, only the first is used. A DBNull value shows
                    // as an empty string through ToString.
                    txtMSN.Text = dsRst.Tables[0].Rows[0]["MSN"].ToString();
                    txtHOMEPAGE.Text = dsRst.Tables[0].Rows[0]["HOMEPAGE"].ToString();
                }

                dsRst.Dispose();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

		/// <summary>
		/// 권한 코드 정보 불러오기
		/// </summary>
		private void SetPermcode()
		{
			try
			{
                //초기화
                btnRecordFirst.Visible = false;
                btnRecordPrev.Visible = false;
                btnRecordFwd.Visible = false;
                btnRecordEnd.Visible = false;
                btnModify.Visible = false;

                //관리자
                if (Constants.Login.IS_ADMIN)
                {
                    btnRecordFirst.Visible = true;
                    btnRecordPrev.Visible = true;
                    btnRecordFwd.Visible = true;
                    btnRecordEnd.Visible = true;
                    btnModify.Visible = true;

                    return;
                }

                // Codes of 127 characters or fewer leave every button hidden. Position 79 gates
                // all four navigation buttons together and position 80 gates Modify.
                if (_permcode.Length > 127)
                {
                    // Substring indexes from zero. For example, a 128-character code with '1' at
                    // index 79 and '0' at index 80 shows the four navigation buttons and keeps
                    // Modify hidden.
                    if (_permcode.Substring(79, 1).Equals("1")) btnRecordFirst.Visible = true;
                    if (_permcode.Substring(79, 1).Equals("1")) btnRecordPrev.Visible = true;
                    if (_permcode.Substring(79, 1).Equals("1")) btnRecordFwd.Visible = true;
                    if (_permcode.Substring(79, 1).Equals("1")) btnRecordEnd.Visible = true;

                    if (_permcode.Substring(80, 1).Equals("1")) btnModify.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		#region ▒▒▒ Handler 함수 ▒▒▒
        /// <summary>
        /// 폼이 종료되면 검색 결과 폼을 Change시킨다.
        /// </summary>
        private void 기타_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Errors here are reported but cannot stop the close, because FormClosed runs after
            // the form has closed.
            try
            {
                // The search results and both personal forms are reshown and the grid refreshed,
                // so they pick up anything saved here.
                _mdiForm.ShowResForm("검색결과");
                // Both personal forms are reshown by name after the search results form.
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");

                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
		#endregion ▒▒▒ Handler 함수 ▒▒▒

		/// <summary>
		/// Releases the components container when disposing, then defers to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

        #region 컨트롤 초기화

        /// <summary>
        /// Creates the labels, text boxes and buttons and adds them to dimodeGroupBoxFill1, which
        /// this class uses but does not declare. It also wires the Click, Load and FormClosed
        /// events to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기타));
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHOMEPAGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMSN = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRecordFirst = new IxveNix.Win.Controls.DimodeButton();
            this.btnRecordPrev = new IxveNix.Win.Controls.DimodeButton();
            this.btnRecordEnd = new IxveNix.Win.Controls.DimodeButton();
            this.btnRecordFwd = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRecordFirst);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRecordPrev);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRecordEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRecordFwd);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMSN);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHOMEPAGE);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtID);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(372, 135);


            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(13, 9);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(16, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "ID";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(13, 87);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 3;
            this.dimodeLabel2.Text = "홈페이지";
            this.dimodeLabel2.UseCustomBorder = false;
            //
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(12, 48);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(201, 12);
            this.dimodeLabel3.TabIndex = 4;
            this.dimodeLabel3.Text = "카카오톡,네이버Line 와 같은 메신저";
            this.dimodeLabel3.UseCustomBorder = false;

            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.Window;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(14, 22);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(100, 21);
            this.txtID.TabIndex = 6;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // txtHOMEPAGE
            // 
            this.txtHOMEPAGE.BackColor = System.Drawing.SystemColors.Window;
            this.txtHOMEPAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHOMEPAGE.Location = new System.Drawing.Point(14, 102);
            this.txtHOMEPAGE.MaxLength = 50;
            this.txtHOMEPAGE.Name = "txtHOMEPAGE";
            this.txtHOMEPAGE.Size = new System.Drawing.Size(236, 21);
            this.txtHOMEPAGE.TabIndex = 9;
            this.txtHOMEPAGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // txtMSN
            // 
            this.txtMSN.BackColor = System.Drawing.SystemColors.Window;
            this.txtMSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMSN.Location = new System.Drawing.Point(14, 63);
            this.txtMSN.MaxLength = 20;
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.Size = new System.Drawing.Size(236, 21);
            this.txtMSN.TabIndex = 8;
            this.txtMSN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;

            //
            // btnRecordFirst
            // 
            this.btnRecordFirst.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.정보;
            this.btnRecordFirst.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordFirst.Location = new System.Drawing.Point(286, 186);
            this.btnRecordFirst.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.없음;
            this.btnRecordFirst.Name = "btnRecordFirst";
            this.btnRecordFirst.Size = new System.Drawing.Size(30, 20);
            this.btnRecordFirst.TabIndex = 12;
            this.btnRecordFirst.Text = "|<";
            this.btnRecordFirst.Visible = false;
            this.btnRecordFirst.Click += new System.EventHandler(this.btnRecordFirst_Click);
            // 
            // btnRecordPrev
            // 
            this.btnRecordPrev.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.정보;
            this.btnRecordPrev.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordPrev.Location = new System.Drawing.Point(316, 186);
            this.btnRecordPrev.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.없음;
            this.btnRecordPrev.Name = "btnRecordPrev";
            this.btnRecordPrev.Size = new System.Drawing.Size(30, 20);
            this.btnRecordPrev.TabIndex = 13;
            this.btnRecordPrev.Text = "<";
            this.btnRecordPrev.Visible = false;
            this.btnRecordPrev.Click += new System.EventHandler(this.btnRecordPrev_Click);
            // 
            // btnRecordEnd
            // 
            this.btnRecordEnd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.정보;
            this.btnRecordEnd.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordEnd.Location = new System.Drawing.Point(376, 186);
            this.btnRecordEnd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.없음;
            this.btnRecordEnd.Name = "btnRecordEnd";
            this.btnRecordEnd.Size = new System.Drawing.Size(30, 20);
            this.btnRecordEnd.TabIndex = 15;
            this.btnRecordEnd.Text = ">|";
            this.btnRecordEnd.Visible = false;
            this.btnRecordEnd.Click += new System.EventHandler(this.btnRecordEnd_Click);
            // 
            // btnRecordFwd
            // 
            this.btnRecordFwd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.정보;
            this.btnRecordFwd.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordFwd.Location = new System.Drawing.Point(346, 186);
            this.btnRecordFwd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.없음;
            this.btnRecordFwd.Name = "btnRecordFwd";
            this.btnRecordFwd.Size = new System.Drawing.Size(30, 20);
            this.btnRecordFwd.TabIndex = 14;
            this.btnRecordFwd.Text = ">";
            this.btnRecordFwd.Visible = false;
            this.btnRecordFwd.Click += new System.EventHandler(this.btnRecordFwd_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(275, 58);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.확인;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(275, 22);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 20;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // 기타
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(372, 135);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "기타";
            this.Text = "개인신상 기타";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기타_FormClosed);
            this.Load += new System.EventHandler(this.기타_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion

		#endregion
	}
}
