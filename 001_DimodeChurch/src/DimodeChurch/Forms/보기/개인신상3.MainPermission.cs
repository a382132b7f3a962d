/*
 * Sets which fields and action controls of the 개인신상3 form are visible for the logged-in user.
 * SetMainPermcode first hides role-restricted fields in the "landerel" environment. It then hides
 * seventeen action controls and turns them back on one grant at a time: four GROUPMENUCATEGORY
 * lookups, the GIB, IS_ADMIN and IS_VISIT flags, and single characters of the _permcode string.
 * When range limits are in force, it finally hides all seventeen again unless the current row's
 * range or youth values pass the login checks. It reads Constants.Login, _permcode, _CurrentCells
 * and _mdiForm.cboYear, so those must already hold their values when it runs.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Data;
using System.Text;

namespace DimodeChurch.Forms.보기
{
  public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
  {
    #region "권한설정"

    /// <summary>
    /// Runs every step in order inside one try block. An exception from any lookup or conversion
    /// ends the method at that point.
    /// </summary>
    private void SetMainPermcode()
    {
      try
      {
        // Only in the "landerel" environment are fields hidden by role. The comparison ignores
        // case and surrounding spaces. In every other environment, all these fields keep their
        // designer visibility.
        if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
        {
          //목회자 권한이상인 사용자만 사용가능한 기능임.
          if (Constants.Login.IS_DANGHOI)
          {
            // Fields in this block are only ever hidden. Nothing later in the method shows them
            // again.
            this.btnSaveHid.Visible = false;//스크롤숨기기
            this.btnFamily.Visible = false;
            this.btnCashMemo.Visible = false;//성경읽기표
            this.txtMEMO.Visible = false;//특이사항 메모
            this.btnEtc.Visible = false;//기타정보
            this.chkFamily.Visible = false;//가족정보 저장 체크

            // Hiding txtSRANGE, txtSRANGE1 and txtSRANGE2 does not change their Text, and the
            // range check near the end still passes that text to UseRange.
            this.txtSRANGE.Visible = false;
            this.txtSRANGE1.Visible = false;
            this.txtSRANGE2.Visible = false;
            this.txtSCELLATT.Visible = false;
            this.txtSRVNAME.Visible = false;
            this.txtSRANGE2BOSS.Visible = false;
            this.txtGRADE.Visible = false;
            this.timeBAPTDAY.Visible = false;
            this.txtBAPTCHURCH.Visible = false;
            this.txtBAPTIST.Visible = false;
            this.txtLeader.Visible = false;
            this.txtLeader1.Visible = false;
            this.dimodeLabel57.Visible = false;

            this.txtPRECHURCH.Visible = false;
            this.txtPreCvname.Visible = false;

            this.dimodeLabel1.Visible = false;
            this.txtTaChurch.Visible = false;
            this.dimodeLabel23.Visible = false;
            this.txtBornFrom.Visible = false;

            this.lblMAIL.Visible = false;
            this.comboRELINLAW.Visible = false;
            this.dimodeLabel10.Visible = false;

            this.timeMARDAY.Visible = false;
            this.dimodeLabel9.Visible = false;
            this.dimodeLabel59.Visible = false;
            this.cboCarKind.Visible = false;
            this.txtCarnum.Visible = false;
            this.cboCarKind1.Visible = false;
            this.txtCarnum1.Visible = false;
            this.lblMAIL.Visible = false;
            this.txtEMAIL.Visible = false;
            this.lblTG.Visible = false;
            this.comboG.Visible = false;
            this.comboG1.Visible = false;
            this.dimodeLabel25.Visible = false;
            this.txtUpdatedate.Visible = false;
            this.dimodeLabel12.Visible = false;
            this.timeINCLUDEDDAY.Visible = false;
            this.lblTDECEASE.Visible = false;
            this.timeSLEEPDAY.Visible = false;

            this.dimodeLabel20.Visible = false;
            this.cboOccu.Visible = false;
            this.cboOccu1.Visible = false;
            this.dimodeLabel21.Visible = false;
            this.txtOFFNAME.Visible = false;
            this.btnOfftel.Visible = false;
            this.txtOFFTEL.Visible = false;
            this.dimodeLabel26.Visible = false;
            this.txtOffGrade.Visible = false;
            this.dimodeLabel11.Visible = false;
            this.txtOffZip.Visible = false;
            this.dimodeLabel8.Visible = false;
            this.txtOFFICE.Visible = false;
            this.txtOFFICE1.Visible = false;
            this.dimodeLabel7.Visible = false;
            this.cboSchool.Visible = false;
            this.dimodeLabel18.Visible = false;
            this.txtLASTSCHOOL.Visible = false;
            this.dimodeLabel22.Visible = false;
            this.txtMAJOR.Visible = false;

            this.btnAddVip.Visible = false;
            this.txtVIP.Visible = false;

            this.lblBongsa.Visible = false;
            this.txtService.Visible = false;
            this.dimodeLabel13.Visible = false;
            this.txtEducation.Visible = false;
            this.btnFamilyPicture.Visible = false;
            this.chkNew1.Visible = false;
            this.chkNew2.Visible = false;
            this.chkNew3.Visible = false;
            this.chkNew4.Visible = false;
            this.chkNew5.Visible = false;
            this.chkNew21.Visible = false;
            this.chkNew22.Visible = false;
            this.chkNew23.Visible = false;
            this.chkNew24.Visible = false;
            this.chkNew25.Visible = false;
            this.chkNew26.Visible = false;
            this.chkNew27.Visible = false;
            this.chkNew28.Visible = false;
            this.chkNew29.Visible = false;
            this.chkNew30.Visible = false;
            this.chkNew31.Visible = false;
            this.chkNew41.Visible = false;
            this.chkNew42.Visible = false;
            this.chkNew43.Visible = false;
            this.chkNew44.Visible = false;
            this.chkNew45.Visible = false;
            this.chkNew46.Visible = false;
            this.chkNew47.Visible = false;
            this.chkNew48.Visible = false;
            this.chkNew49.Visible = false;
            this.chkNew50.Visible = false;
            this.chkNew61.Visible = false;
            this.chkNew81.Visible = false;
            this.chkNew82.Visible = false;
            this.chkNew83.Visible = false;
            this.chkNew84.Visible = false;
            this.chkNew85.Visible = false;
            this.chkNew86.Visible = false;
            this.chkNew87.Visible = false;
            this.chkNew88.Visible = false;
            this.chkNew89.Visible = false;
            this.chkNew90.Visible = false;
            this.btnSaveYoram.Visible = false;
            this.txtYORAMID.Visible = false;
            this.txtYORAMNAME.Visible = false;
            this.cboYORAMRELATIVE.Visible = false;
            this.btnChangePersmfrm.Visible = false;
          }
          if (Constants.Login.IS_ACADEMY)
          {
            // For IS_ACADEMY logins, the history tabs, the family panel and list, and the 보기
            // control are hidden. This block also applies when IS_DANGHOI is set, so a login with
            // both flags gets both sets hidden.
            this.dimodeTabControlHistory.Visible = false;
            this.dimodePanelChkRFam.Visible = false;
            this.DvFamily.Visible = false;
            this.보기.Visible = false;
          }
        }

        // All seventeen action controls start hidden, whatever the designer set. Most later steps
        // can only turn one on, so a control stays hidden unless some grant below applies to it.
        // The range-limit block at the end hides this same set again.
        등록.Visible = false;
        가족등록.Visible = false;
        심방.Visible = false;
        관계.Visible = false;
        활동.Visible = false;
        기도환자.Visible = false;
        돌봄.Visible = false;
        인쇄.Visible = false;
        교육.Visible = false;
        메모.Visible = false;
        기타.Visible = false;
        보류.Visible = false;
        기부금.Visible = false;
        단문.Visible = false;
        장문.Visible = false;
        단문1.Visible = false;
        장문1.Visible = false;

        System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();

        // With an empty GROUPNO, the query reads the GROUPNO = 0 row for category SMS. With a
        // group, it reads that group's LGSMS row.
        if (Constants.Login.GROUPNO.Equals(""))
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'SMS' ");//단문
          // The CS = '*' filter is added only when CSMNUUSE is exactly "Y". Any other value,
          // including lowercase "y", leaves the filter out.
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        else
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          // GROUPNO is parsed as an integer before it is placed into the query text. A non-numeric
          // value makes Convert.ToInt32 throw, which goes to the catch block.
          sbSQL.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
          sbSQL.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
          sbSQL.AppendLine(" AND CATEGORYID = 'LGSMS' ");
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        // GetDataSet runs the assembled text. Only Tables[0] of its result is read below.
        System.Data.DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());

        // Only the first returned row is used. With no row, 단문 keeps the hidden state set above.
        // Otherwise the USE column text is passed to GetBoolByStar to get the visibility.
        if (ds.Tables[0].Rows.Count > 0)
        {
          단문.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["USE"].ToString());
        }


        // The second lookup follows the same pattern for 장문, using category LMS with no group or
        // LGLMS with a group.
        sbSQL = new System.Text.StringBuilder();

        if (Constants.Login.GROUPNO.Equals(""))
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LMS' ");//장문
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        else
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
          sbSQL.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
          sbSQL.AppendLine(" AND CATEGORYID = 'LGLMS' ");
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        ds = DataAccess.GetDataSet(sbSQL.ToString());

        if (ds.Tables[0].Rows.Count > 0)
        {
          장문.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["USE"].ToString());
        }

        // The third lookup drives 단문1. With an empty GROUPNO it builds the same SMS query as the
        // first lookup, so 단문 and 단문1 then get the same value. Only a group login reads a separate
        // Smsinfo row.
        sbSQL = new System.Text.StringBuilder();
        if (Constants.Login.GROUPNO.Equals(""))
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'SMS' ");//단문
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        else
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
          sbSQL.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
          sbSQL.AppendLine(" AND CATEGORYID = 'Smsinfo' ");
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        ds = DataAccess.GetDataSet(sbSQL.ToString());

        if (ds.Tables[0].Rows.Count > 0)
        {
          단문1.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["USE"].ToString());
        }

        // Likewise, 장문1 reads the Lmsinfo row for a group, or the same LMS row as 장문 when GROUPNO
        // is empty.
        sbSQL = new System.Text.StringBuilder();
        if (Constants.Login.GROUPNO.Equals(""))
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LMS' ");//장문
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        else
        {
          sbSQL.AppendLine(" SELECT * ");
          sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
          sbSQL.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
          sbSQL.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
          sbSQL.AppendLine(" AND CATEGORYID = 'Lmsinfo' ");
          if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
          {
            sbSQL.AppendLine(" AND CS = '*' ");
          }
        }
        ds = DataAccess.GetDataSet(sbSQL.ToString());

        if (ds.Tables[0].Rows.Count > 0)
        {
          장문1.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["USE"].ToString());
        }

        // GIB can only show 기부금. When GIB is false, the control keeps its hidden state.
        if (Constants.Login.GIB)
        {
          기부금.Visible = true;
        }

        // Unlike the other grants, 심방 is set both ways here. The _permcode checks below never
        // touch it.
        if(Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
        {
          심방.Visible = true;
        }
        else
        {
          심방.Visible = false;
        }

        //사용권한이 있으면(개별 권한) 표시
        if (_permcode.Length > 127)
        {
          // A length of at least 128 keeps every index read below in range; the highest is 79. A
          // shorter string skips all of these grants. Each index is one character, and only "1"
          // grants the control; any other character leaves it hidden. For example, a string whose
          // character at index 2 is "1" shows both 등록 and 가족등록.
          if (_permcode.Substring(2, 1).Equals("1"))
          {
            등록.Visible = true;
            가족등록.Visible = true;
          }
          if (_permcode.Substring(4, 1).Equals("1"))
          {
            인쇄.Visible = true;
          }
          if (_permcode.Substring(55, 1).Equals("1"))
          {
            기도환자.Visible = true;
          }
          if (_permcode.Substring(61, 1).Equals("1"))
          {
            돌봄.Visible = true;
          }
          if (_permcode.Substring(73, 1).Equals("1"))
          {
            메모.Visible = true;
          }
          if (_permcode.Substring(50, 1).Equals("1"))
          {
            활동.Visible = true;
          }
          if (_permcode.Substring(67, 1).Equals("1"))
          {
            교육.Visible = true;
          }
          if (_permcode.Substring(34, 1).Equals("1"))
          {
            관계.Visible = true;
          }
          if (_permcode.Substring(79, 1).Equals("1"))
          {
            기타.Visible = true;
          }
          // Index 5 grants 보류, except where C_ENV is "seltador". There 보류 stays hidden whatever
          // the string says. This test is case-sensitive and untrimmed, unlike the "landerel" test
          // above.
          if (_permcode.Substring(5, 1).Equals("1"))
          {
              if (!IxveNix.Win.Constants.StDf.C_ENV.Equals("seltador"))
              {//해당 교회는 보류사용등록중단
                보류.Visible = true;
              }
          }
          if (_permcode.Substring(4, 1).Equals("1"))
          {
            인쇄.Visible = true;
          }
        }

        // These four values come from the selected row's RANGE, RANGE1, RANGE2 and YOUTH cells. A
        // null _CurrentCells or a DBNull cell leaves the matching value as an empty string.
        string range = string.Empty;
        string range1 = string.Empty;
        string range2 = string.Empty;
        string youthca = string.Empty;
        if (_CurrentCells != null)
        {
          if (!_CurrentCells["RANGE"].Value.Equals(DBNull.Value)) range = _CurrentCells["RANGE"].Value.ToString();
          if (!_CurrentCells["RANGE1"].Value.Equals(DBNull.Value)) range1 = _CurrentCells["RANGE1"].Value.ToString();
          if (!_CurrentCells["RANGE2"].Value.Equals(DBNull.Value)) range2 = _CurrentCells["RANGE2"].Value.ToString();
          if (!_CurrentCells["YOUTH"].Value.Equals(DBNull.Value)) youthca = _CurrentCells["YOUTH"].Value.ToString();
        }

        //범교적 사용제한여부
        if (Constants.Login.IS_RANGELIMITUSE)
        {
          // When IS_RANGELIMITUSE is set, the controls keep the state chosen above only if
          // UseRange or UseYouthca returns true for the year in _mdiForm.cboYear. UseYouthca is
          // called only when UseRange returns false. If neither returns true, all seventeen
          // controls are hidden again, overriding every grant above, including 기부금 and 심방.
          if (Constants.Login.UseRange(_mdiForm.cboYear.Text, range, range1, range2, this.txtSRANGE.Text, this.txtSRANGE1.Text, this.txtSRANGE2.Text) 
            || Constants.Login.UseYouthca(youthca, _mdiForm.cboYear.Text))
          {
          }
          else
          {
            this.등록.Visible = false;
            this.가족등록.Visible = false;
            this.심방.Visible = false;
            this.관계.Visible = false;
            this.활동.Visible = false;
            this.기도환자.Visible = false;
            this.돌봄.Visible = false;
            this.인쇄.Visible = false;
            this.교육.Visible = false;
            this.메모.Visible = false;
            this.기타.Visible = false;
            this.보류.Visible = false;
            this.기부금.Visible = false;
            this.단문.Visible = false;
            this.장문.Visible = false;
            this.단문1.Visible = false;
            this.장문1.Visible = false;
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are reported with this form's Name and the exception message, and the exception
        // is not rethrown. Controls the method had not yet reached keep whatever visibility they
        // had when the error occurred.
        DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    #endregion
  }
}
