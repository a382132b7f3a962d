/*
 * Builds SQL insert strings for the history tables from the new-family registration form, without
 * running them. Each method collects column and value pairs as DictionaryEntry items in an
 * ArrayList and passes them, with a table name, to SQLStringBuilder.GetInsertClause, then returns
 * the resulting string to the caller. The static method takes every value as a parameter. The
 * instance methods read the form's controls, sharing the member number from txtPID and the
 * registration date from timeREGDAY.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
	public partial class 새가족등록 : DimodeBaseSDI
	{
    /// <summary>
    /// Builds the P_STATE_HIS insert from its parameters. In the "the3rd2" environment the passed
    /// 성도변동구분 and 세대변동구분 are ignored, and codes are derived from HUSAINT and HUFAM instead.
    /// tRelative must not be null on that path, since its Equals call would throw.
    /// </summary>
    public static string fg_Save_p_state_his(string 변동전소교구번호, string 변동후소교구번호, string 성도변동일, string 세대변동구분, string 성도변동구분, string 변동일련번호, string 변동성도번호, string 변동성도이름, string 변경시간, string 변경자이름, string tHid, string tRelative, string HUSAINT, string HUFAM)
    {
      try
      {
        ArrayList var_record = new ArrayList();

        var_record.Add(new DictionaryEntry("변동전소교구번호", 변동전소교구번호));
        var_record.Add(new DictionaryEntry("변동후소교구번호", 변동후소교구번호));
        var_record.Add(new DictionaryEntry("성도변동일", 성도변동일));

        // The environment name is trimmed and lowercased, so the match ignores case and
        // surrounding spaces.
        if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
        {
          // Each letter code maps to a fixed two-digit code; for example, HUSAINT "C" stores "93".
          // A value matching no case adds no 성도변동구분 column at all.
          switch (HUSAINT)
          {
            case "A":
              var_record.Add(new DictionaryEntry("성도변동구분", "95"));        
              break;
            case "B":
              var_record.Add(new DictionaryEntry("성도변동구분", "96"));        
              break;
            case "C":
              var_record.Add(new DictionaryEntry("성도변동구분", "93"));        
              break;
            case "R":
              var_record.Add(new DictionaryEntry("성도변동구분", "97"));        
              break;
            case "S":
              var_record.Add(new DictionaryEntry("성도변동구분", "98"));        
              break;
            case "가입력":
              var_record.Add(new DictionaryEntry("성도변동구분", "91"));        
              break;
          }
          // 세대주 이거나 본인 인경우 저장함
          if (tRelative.Equals("세대주") || tRelative.Equals("본인"))
          {
            // Uses the same mapping as the member switch, except that "가입력" adds nothing here. An
            // unmatched value or "가입력" leaves 세대변동구분 out of the insert entirely.
            switch (HUFAM)
            {
              case "A":
                var_record.Add(new DictionaryEntry("세대변동구분", "95") );        
                break;
              case "B":
                var_record.Add(new DictionaryEntry("세대변동구분", "96") );        
                break;
              case "C":
                var_record.Add(new DictionaryEntry("세대변동구분", "93") );        
                break;
              case "R":
                var_record.Add(new DictionaryEntry("세대변동구분", "97") );        
                break;
              case "S":
                var_record.Add(new DictionaryEntry("세대변동구분", "98") );        
                break;
              case "가입력":
                break;
            }
          }
          else
          {
            // Members who are not head of household or self always get an explicit empty household
            // code.
            var_record.Add(new DictionaryEntry("세대변동구분", "") );        
          }
          // ZUNSAINT and ZUNFAM are always stored empty, while the raw HUSAINT and HUFAM letters
          // are stored alongside the derived codes.
          var_record.Add(new DictionaryEntry("ZUNSAINT", "") );        
          var_record.Add(new DictionaryEntry("HUSAINT", HUSAINT) );        
          var_record.Add(new DictionaryEntry("ZUNFAM", "") );        
          var_record.Add(new DictionaryEntry("HUFAM", HUFAM) );        
        }
        else
        {
          // Outside "the3rd2", the caller's codes are passed through unchanged, and ZUNSAINT and
          // ZUNFAM are not written.
          var_record.Add(new DictionaryEntry("세대변동구분", 세대변동구분));
          var_record.Add(new DictionaryEntry("성도변동구분", 성도변동구분));
          var_record.Add(new DictionaryEntry("HUSAINT", HUSAINT));
          var_record.Add(new DictionaryEntry("HUFAM", HUFAM));
        }

        var_record.Add(new DictionaryEntry("변동일련번호", 변동일련번호));
        var_record.Add(new DictionaryEntry("변동성도번호", 변동성도번호));
        var_record.Add(new DictionaryEntry("변동성도이름", 변동성도이름));
        var_record.Add(new DictionaryEntry("변경시간", 변경시간));
        var_record.Add(new DictionaryEntry("변경자이름", 변경자이름));
        var_record.Add(new DictionaryEntry("hid", tHid));        
        var_record.Add(new DictionaryEntry("relative", tRelative));        


        // Only the statement text is returned; the caller is responsible for executing it.
        return SQLStringBuilder.GetInsertClause(TblNm.P_STATE_HIS, var_record);
      }
      finally
      {
      }
    
    }
		/// <summary>
		/// 처리현황 이력테이블 입력
		/// </summary>
		private string MakeSqlStringHistoryArea()
		{
			try
			{
				ArrayList var_record    = new ArrayList(); 

				// An empty or non-numeric number box makes Convert.ToDecimal throw. Nothing
				// catches it here, so the exception reaches the caller.
				var_record.Add(new DictionaryEntry("ID"   , Convert.ToDecimal(txtPID.Text)));

          
				// In "lampv6", the trimmed namesake suffix is appended to the name, so a name with
				// suffix "2" is stored with "2" on the end. The name itself is not trimmed.
				if (StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
				{
					var_record.Add(new DictionaryEntry("NAME" , txtName.Text+txtNAMEDISTINCT.Text.Trim()));
				}
				else
				{
					var_record.Add(new DictionaryEntry("NAME" , txtName.Text));
				}         
			
				var_record.Add(new DictionaryEntry("CGNAME1" , cboRange.Text));
				var_record.Add(new DictionaryEntry("CGNAME2" , cboRange1.Text));
 				var_record.Add(new DictionaryEntry("CGNAME3" , cboRange2.Text));
				var_record.Add(new DictionaryEntry("CGNAME4" , cboRange3.Text));
            
				
				var_record.Add(new DictionaryEntry("GID" ,GetRange2Code()));
				// CELLATT takes the selected item object rather than the box text, so it is null
				// when nothing is selected.
				var_record.Add(new DictionaryEntry("CELLATT" , comboCELLATT.SelectedItem));
   			    
				var_record.Add(new DictionaryEntry("SRVNAME" , comboRVNAME.Text));
				// PRGGBN "1" marks the main range rows. MakeSqlStringHistorySubArea writes to the
				// same table TblNm.G with "2".
				var_record.Add(new DictionaryEntry("PRGGBN" , "1"));
   			
				var_record.Add(new DictionaryEntry("DELETE_FLAG" , "S"));
				var_record.Add(new DictionaryEntry("AUTH_FLAG"   , "1")   );//본인

				// With no registration date, the server's current year, current date and that
				// year's end date are used. Otherwise the first four characters of the date are
				// taken as the year, so a date shorter than four characters makes Substring throw.
				if(this.timeREGDAY.timeDateValue.Trim().Equals(""))//등록일
				{ 
					var_record.Add(new DictionaryEntry("YEAR" , DimodeDate.GetServerYear()));
					var_record.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
					var_record.Add(new DictionaryEntry("ENDDAY" , DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
				}
				else
				{
					string year = this.timeREGDAY.timeDateValue.Substring(0,4);
					var_record.Add(new DictionaryEntry("YEAR" , year));
					var_record.Add(new DictionaryEntry("MOVEDDAY", this.timeREGDAY.timeDateValue));
					var_record.Add(new DictionaryEntry("ENDDAY" , DimodeDate.GetYearEndDateType1(year)));
				}	   
				return SQLStringBuilder.GetInsertClause(TblNm.G  , var_record);

			}
			finally
			{
			}

			
		}
		/// <summary>
		/// 처리현황 이력테이블 입력
		/// </summary>
		private string MakeSqlStringHistorySubArea()
		{
			// Mirrors MakeSqlStringHistoryArea but reads the sub-range boxes, comboSRVNAME and
			// GetSrange2Code. It never appends the namesake suffix, in any environment.
			try
			{
				ArrayList var_record    = new ArrayList(); 

				var_record.Add(new DictionaryEntry("ID"   , Convert.ToDecimal(txtPID.Text)));
				var_record.Add(new DictionaryEntry("NAME" , txtName.Text));

				var_record.Add(new DictionaryEntry("CGNAME1" , cboSrange.Text));
				var_record.Add(new DictionaryEntry("CGNAME2" , cboSrange1.Text));
				var_record.Add(new DictionaryEntry("CGNAME3" , cboSrange2.Text));
				var_record.Add(new DictionaryEntry("CGNAME4" , cboSrange3.Text));
            
				var_record.Add(new DictionaryEntry("GID" ,GetSrange2Code()));
				var_record.Add(new DictionaryEntry("CELLATT" , comboCELLATT.SelectedItem));
				
				var_record.Add(new DictionaryEntry("SRVNAME" , comboSRVNAME.Text));
				// PRGGBN "2" separates these rows from the main range rows written with "1".
				var_record.Add(new DictionaryEntry("PRGGBN" , "2"));
   			
				var_record.Add(new DictionaryEntry("DELETE_FLAG" , "S"));
				var_record.Add(new DictionaryEntry("AUTH_FLAG"   , "1")   );//본인

				if(this.timeREGDAY.timeDateValue.Trim().Equals(""))//등록일
				{ 
					var_record.Add(new DictionaryEntry("YEAR" , DimodeDate.GetServerYear()));
					var_record.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
					var_record.Add(new DictionaryEntry("ENDDAY" , DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
				}
				else
				{
					string year = this.timeREGDAY.timeDateValue.Substring(0,4);
					var_record.Add(new DictionaryEntry("YEAR" , year));
					var_record.Add(new DictionaryEntry("MOVEDDAY", this.timeREGDAY.timeDateValue));
					var_record.Add(new DictionaryEntry("ENDDAY" , DimodeDate.GetYearEndDateType1(year)));
				}	   
				return SQLStringBuilder.GetInsertClause(TblNm.G  , var_record);

			}
			finally
			{
			}
		}
		private string MakeSqlStringHistoryEducation()
		{

			throw new Exception("나중에 구현 할 부분");
		}
		/// <summary>
		/// 세례
		/// </summary>
		private string MakeSqlStringHistoryBapt()
		{
			try
			{
				ArrayList var_record    = new ArrayList(); 

				// MID and ID both receive the same number parsed from txtPID.
				var_record.Add(new DictionaryEntry("MID"  , Convert.ToDecimal(txtPID.Text)));
				var_record.Add(new DictionaryEntry("ID"   , Convert.ToDecimal(txtPID.Text)));

				var_record.Add(new DictionaryEntry("BAPTNAME" , cboGrade.Text));
				var_record.Add(new DictionaryEntry("BAPTIST"  , txtBAPTIST.Text));
				// The baptism date is passed as it stands, so an empty date is written as an empty
				// value.
				var_record.Add(new DictionaryEntry("BAPTDAY" , timeBAPTDAY.timeDateValue));
				var_record.Add(new DictionaryEntry("BAPTCHURCH" , txtBAPTCHURCH.Text));

            
				return SQLStringBuilder.GetInsertClause(TblNm.BAPT , var_record);

			}
			finally
			{
			}

			
		}
		private string MakeSqlStringHistoryAddress()
		{
			try
			{
        
				ArrayList var_record    = new ArrayList(); 
				var_record.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

				var_record.Add(new DictionaryEntry("ZIPCODE"  ,txtZipCode.Text));
				var_record.Add(new DictionaryEntry("SIDO"     ,txtSido.Text));
				var_record.Add(new DictionaryEntry("GUGUN"    ,txtGugun.Text));
				var_record.Add(new DictionaryEntry("DONG"     ,txtDong.Text));
				// The encryption option decides how the lot text is stored. An empty option or
				// "ALL" writes BUNJIENC, "PART" writes plain BUNJI, and any other option writes no
				// lot column.
				if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
				{
					// The value is the text of a call to [dbo].[ftnGetEncryptNData] with the key
					// and the lot. Single quotes are removed from the lot so that it stays inside
					// its quoted argument.
					var_record.Add(new DictionaryEntry("BUNJIENC" , "[dbo].[ftnGetEncryptNData]('"+Constants.EVNKEY+"', '"+txtBunji.Text.Replace("'", "" )+"')"));
				}
				else if (StDf.USEENCYPTOPT.Equals("PART"))
				{
					var_record.Add(new DictionaryEntry("BUNJI"    ,txtBunji.Text));
				}
				// Unlike the range methods, there is no server-date fallback here, so an empty
				// registration date is stored as it is.
				var_record.Add(new DictionaryEntry("CONVDAY"    ,this.timeREGDAY.timeDateValue));//등록일
			
				return SQLStringBuilder.GetInsertClause(TblNm.ADDR, var_record);
			}
			finally
			{
			}

		}
		private string MakeSqlStringHistoryVictim()
		{
			try
			{
        
				ArrayList var_record    = new ArrayList(); 
				var_record.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

				// Both CVNAME columns take selected item objects, which are null when nothing is
				// chosen.
				var_record.Add(new DictionaryEntry("CVNAME" , cboCvname.SelectedItem));
				var_record.Add(new DictionaryEntry("CVNAME1" , cboCvname1.SelectedItem));
				var_record.Add(new DictionaryEntry("NAME"	, txtName.Text));
				var_record.Add(new DictionaryEntry("CVDAY" , timeCVDAY.timeDateValue));
			
				return SQLStringBuilder.GetInsertClause(TblNm.C, var_record);
			}
			finally
			{
			}

		}
		private string MakeSqlStringHistoryStca()
		{
			try
			{
        
				ArrayList var_record    = new ArrayList(); 
				var_record.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

				var_record.Add(new DictionaryEntry("NAME"   , txtName.Text));
            
				// YEAR comes from the school-year selection, not from the registration date used
				// by the range methods.
				var_record.Add(new DictionaryEntry("YEAR" ,cboSchoolYear.SelectedItem));
				var_record.Add(new DictionaryEntry("GNAME" , cboGname.Text));
				var_record.Add(new DictionaryEntry("GNAME1"	, cboGname1.Text));
				var_record.Add(new DictionaryEntry("GNAME2" , cboGname2.Text));
				var_record.Add(new DictionaryEntry("GNAME3" , cboGname3.Text));
				var_record.Add(new DictionaryEntry("CODE" , txtCode.Text));
				// AUTH_FLAG "1" matches the value written by the range history methods.
				var_record.Add(new DictionaryEntry("AUTH_FLAG" , "1"));

            
				return SQLStringBuilder.GetInsertClause(TblNm.STCA, var_record);

			}
			finally
			{
			}

			
		}
		/// <summary>
		/// Has the same shape as MakeSqlStringHistoryStca, but reads the youth boxes and
		/// txtYouthCode and writes to TblNm.YOUTHCA.
		/// </summary>
		private string MakeSqlStringHistoryYouthca()
		{
			try
			{
        
				ArrayList var_record    = new ArrayList(); 
				var_record.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

				var_record.Add(new DictionaryEntry("NAME"   , txtName.Text));
            
				var_record.Add(new DictionaryEntry("YEAR" ,cboSchoolYear.SelectedItem));
				var_record.Add(new DictionaryEntry("YOUTH" , cboYouth.Text));
				var_record.Add(new DictionaryEntry("YOUTH1"	, cboYouth1.Text));
				var_record.Add(new DictionaryEntry("YOUTH2" , cboYouth2.Text));
				// The fourth youth value is read from comboYouth3, while the first three come from
				// the cboYouth boxes.
				var_record.Add(new DictionaryEntry("YOUTH3" , comboYouth3.Text));
				var_record.Add(new DictionaryEntry("CODE" , txtYouthCode.Text));
				var_record.Add(new DictionaryEntry("AUTH_FLAG" , "1"));

            
				return SQLStringBuilder.GetInsertClause(TblNm.YOUTHCA, var_record);

			}
			finally
			{
			}
		}
    
  }
}
