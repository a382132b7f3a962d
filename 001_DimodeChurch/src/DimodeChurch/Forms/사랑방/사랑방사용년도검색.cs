/*
 * A search form for picking a year and up to three levels of a category hierarchy, which builds a
 * SQL query and passes it to a docked result window of the owning main form. Load fills the year
 * list, selects the current year, fills the first level and captures the owner. Changing the year
 * or a higher level clears the lower selections and refills the next level through
 * DefineLists.FillGroup1Type2, passing how many levels to trace. Each event handler reports
 * exceptions through DisplayError.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using IxveNix;
using IxveNix.Win;
using CodeVendor.Controls;
using DimodeChurch.Forms.보기;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.사랑방
{
	/// <summary>
	/// 사랑방사용년도검색
	/// </summary>
	public class 사랑방사용년도검색 : DimodeChurch.Forms.DimodeBaseSDI
	{
		#region ▒▒▒▒▒ [클래스 내부 전역변수 선언 ] ▒▒▒▒▒
		// ----------------------------------------------
		// 추가 사용하는 전역변수 선언
		// ----------------------------------------------
		private MDIForm			_mdiForm = null;			//메인Mdi폼(공통적으로 사용하는것들이 있을때)

		#endregion


		#region ▒▒▒▒▒ [디자이너에 의해 생성된 변수 선언] ▒▒▒▒▒
		private IxveNix.Win.Controls.DimodeLabel lblRangeName;
		private IxveNix.Win.Controls.DimodeComboBox comboRANGE2;
		private IxveNix.Win.Controls.DimodeComboBox comboRANGE1;
		/// <summary>
		/// comboRANGE, comboRANGE1 and comboRANGE2 hold levels one, two and three, matching the
		/// depths 1, 2 and 3 passed when each is filled.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboRANGE;
		private IxveNix.Win.Controls.DimodeComboBox comboYear;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeButton btnSearch;

		private System.ComponentModel.IContainer components = null;
		#endregion


		#region ▒▒▒▒▒ [클래스의 생성자] ▒▒▒▒▒
		public 사랑방사용년도검색()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}
		#endregion


		#region ▒▒▒▒▒ [모든 컨트롤의 이벤트 메쏘드] ▒▒▒▒▒
		/// <summary>
		/// A new first-level choice clears both lower levels, then fills comboRANGE1 by tracing two
		/// levels under the chosen year and first-level name.
		/// </summary>
		private void comboRANGE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
				//대분류가 선택되는 순간 하위 계층의 아이템들을 비움
				comboRANGE1.SelectedIndex = -1;
				comboRANGE2.SelectedIndex = -1;
				// The level-3 box accepts typed text, and the search reads its Text, so the text
				// is blanked as well as the index.
				comboRANGE2.Text = "";

				//------------------------------
				//대목자 생성
				//------------------------------

				DefineLists.FillGroup1Type2
					(
					ref comboRANGE1,
					comboYear.Text,									//사용년도
					Constants.StDf.TRANGECODEFROM,					//맨처음 코드
					Constants.StDf.TRANGECODETO,					//맨마지막 코드
					comboRANGE.Text,								//대분류
					"",												//중분류
					"",												//소분류
					"",												//세분류
					2);												//2단계까지 추적, 끝나는 명칭
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally 
			{
			}
		}

		private void comboRANGE1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// The index becomes -1 when comboRANGE's handler resets this box; returning here
				// keeps level 3 from being filled with an empty level-2 name.
				if (comboRANGE1.SelectedIndex == -1) return;

				//대분류가 선택되는 순간 하위 계층의 아이템들을 비움
				comboRANGE2.SelectedIndex = -1;

				//------------------------------
				//중목자 생성
				//------------------------------
				DefineLists.FillGroup1Type2
					(
					ref comboRANGE2,
					comboYear.Text,									//사용년도
					Constants.StDf.TRANGECODEFROM,					//맨처음 코드
					Constants.StDf.TRANGECODETO,					//맨마지막 코드
					comboRANGE.Text,								//대분류
					comboRANGE1.Text,								//중분류
					"",												//소분류
					"",												//세분류
					3);												//3단계까지 추적, 끝나는 명칭
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally 
			{
			}
		}

		private void 사랑방사용년도검색_Load(object sender, System.EventArgs e)
		{
			try 
			{
				DefineLists.FillYears(ref this.comboYear);		//사용년도
                // The selection takes effect only if FillYears added an item equal to the boxed
                // int year; when it does, comboYear's handler fires and fills comboRANGE before
                // the call below fills it again.
                this.comboYear.SelectedItem = DateTime.Now.Year;//로드하면서 사용년도를 현재 사용년도로 자동 선택함
				DefineLists.FillGroup1Type2
					(
					ref comboRANGE,
					comboYear.Text,									//사용년도
					Constants.StDf.TRANGECODEFROM,					//맨처음 코드
					Constants.StDf.TRANGECODETO,					//맨마지막 코드
					"",												//대분류
					"",												//중분류
					"",												//소분류
					"",												//세분류
					1);												//1단계까지 추적, 끝나는 명칭

				// This must run before any search, because btnSearch_Click reaches the result
				// window through _mdiForm.
				this.SetMdiform();
				lblRangeName.Text = Constants.StDf.TRANGE2NAME;
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally 
			{
			}

		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The three category texts are sent even when empty, and PRGGBN is always "1";
				// what GetWhere does with empty values is decided inside SQLStringBuilder.
				ArrayList		param = new ArrayList();
				param.Add(new DictionaryEntry("YEAR"	, comboYear.Text));
				param.Add(new DictionaryEntry("CGNAME1"	, comboRANGE.Text));
				param.Add(new DictionaryEntry("CGNAME2"	, comboRANGE1.Text));
				param.Add(new DictionaryEntry("CGNAME3"	, comboRANGE2.Text));
				param.Add(new DictionaryEntry("PRGGBN"	, "1"));

				StringBuilder strSql = new StringBuilder();

				//WHERE
				if(SQLStringBuilder.GetWhere(param, SQLStringBuilder.AndOr.AND).Length > 0)
				{
					// The column template names the table through the placeholder PTABLE and the
					// key through PWPWPWPW; both are replaced before the text goes into the
					// SELECT.
					string queryColumns = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);

					strSql.AppendLine(" SELECT " + queryColumns.Replace("PWPWPWPW", Constants.EVNKEY));
					strSql.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
					// The outer query returns the rows of PTABLE whose ID is among the distinct
					// IDs in table G that meet the WHERE built from param.
					strSql.AppendLine(" WHERE [ID] IN ");
					strSql.AppendLine("                 (");
					strSql.AppendLine("                      SELECT DISTINCT ID ");
					strSql.AppendLine("                      FROM " + Constants.TblNm.G);
					strSql.AppendLine(" " + SQLStringBuilder.GetWhere(param, SQLStringBuilder.AndOr.AND));
					strSql.AppendLine("                 )");
					strSql.AppendLine(" ");

				}

				// ShowResForm must come first so that "검색결과" exists in _htDockingFormsNew; if
				// GetWhere returned an empty string, strSql is still empty and an empty text is
				// handed to FillPerson.
				this._mdiForm.ShowResForm("검색결과");
				((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strSql.ToString());
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally 
			{
			}
		}
		#endregion


		#region ▒▒▒▒▒ [모든 컨트롤의 함수 메쏘드] ▒▒▒▒▒
		private void SetMdiform()
		{
			try 
			{
				// If the owner is a different form type, the cast throws, and Load's catch reports
				// it; with no owner, _mdiForm stays null.
				_mdiForm = (MDIForm)this.Owner;
			}
			finally 
			{
			}
		}
		#endregion

		/// <summary>
		/// Resetting comboRANGE to -1 raises its own handler when the index actually changes, and
		/// that handler clears the second and third levels before level one is refilled for the new
		/// year.
		/// </summary>
		private void comboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
				//대분류가 선택되는 순간 하위 계층의 아이템들을 비움
				comboRANGE.SelectedIndex = -1;

				//--------------------------------------
				//대목자 생성
				//--------------------------------------
				DefineLists.FillGroup1Type2
					(
					ref comboRANGE,
					comboYear.Text,									//사용년도
					Constants.StDf.TRANGECODEFROM,					//맨처음 코드
					Constants.StDf.TRANGECODETO,					//맨마지막 코드
					"",												//대분류
					"",												//중분류
					"",												//소분류
					"",												//세분류
					1);												//1단계까지 추적, 끝나는 명칭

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
		/// btnClose also carries DialogResult Cancel, so a modal caller sees Cancel.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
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

		
		#region ▒▒▒▒▒ [컨테이너 폼에 의해 생성된 코드] ▒▒▒▒▒
		/// <summary>
		/// 컨테이너가 사용하는 불필요한 자원들을 정리합니다.
		/// </summary>
		/// <param name="disposing">불필요한 자원을 제거해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// 디자이너 지원에 필요한 메소드입니다. 
		/// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.comboRANGE2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboRANGE1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboRANGE = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRANGE2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRANGE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRANGE);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(510, 166);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.Location = new System.Drawing.Point(23, 78);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 32;
            this.lblRangeName.Text = "3단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboRANGE2
            // 
            this.comboRANGE2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRANGE2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRANGE2.FormattingEnabled = true;
            this.comboRANGE2.Location = new System.Drawing.Point(305, 74);
            this.comboRANGE2.Name = "comboRANGE2";
            this.comboRANGE2.Size = new System.Drawing.Size(84, 20);
            this.comboRANGE2.TabIndex = 3;
            // 
            // comboRANGE1
            // 
            this.comboRANGE1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRANGE1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRANGE1.FormattingEnabled = true;
            this.comboRANGE1.Location = new System.Drawing.Point(193, 74);
            this.comboRANGE1.Name = "comboRANGE1";
            this.comboRANGE1.Size = new System.Drawing.Size(104, 20);
            this.comboRANGE1.TabIndex = 2;
            this.comboRANGE1.SelectedIndexChanged += new System.EventHandler(this.comboRANGE1_SelectedIndexChanged);
            // 
            // comboRANGE
            // 
            this.comboRANGE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRANGE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRANGE.FormattingEnabled = true;
            this.comboRANGE.Location = new System.Drawing.Point(81, 74);
            this.comboRANGE.Name = "comboRANGE";
            this.comboRANGE.Size = new System.Drawing.Size(104, 20);
            this.comboRANGE.TabIndex = 1;
            this.comboRANGE.SelectedIndexChanged += new System.EventHandler(this.comboRANGE_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(82, 44);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(90, 20);
            this.comboYear.TabIndex = 0;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(23, 44);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel18.TabIndex = 242;
            this.dimodeLabel18.Text = "사용년도";
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CLOSE;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(406, 72);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OFF;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(406, 44);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OFF;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 사랑방사용년도검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 166);
            this.Name = "사랑방사용년도검색";
            this.Text = "사랑방사용년도검색";
            this.Load += new System.EventHandler(this.사랑방사용년도검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
