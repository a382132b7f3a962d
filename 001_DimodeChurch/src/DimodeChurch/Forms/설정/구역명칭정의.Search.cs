/*
 * Shows the stored naming and text settings in the form's text boxes when the search button is
 * clicked. The click handler calls FillPanelInfo. FillPanelInfo first calls StDf.FillStephenDefine
 * with the server year, then copies StDf's static string properties into matching text boxes and
 * one label. Any exception on that path reaches the handler's catch, which passes it to
 * DisplayError. Warning 1591 is turned off for the file, so public members without XML doc
 * comments raise no compiler warning; it is restored at the end.
 */
#pragma warning disable 1591

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.설정
{
    public partial class 구역명칭정의 : DimodeBaseSDI
    {
        #region 로드 종료 저장 취소

        /// <summary>
        /// Handles the search button by loading the panel inside a try block, so a failure shows
        /// through DisplayError instead of escaping the event handler.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // FillPanelInfo has no catch of its own, so exceptions from DimodeDate,
                // FillStephenDefine or any StDf property surface here.
                FillPanelInfo();
            }
            catch (System.Exception err)
            {
                // The form's Name labels where the error came from; the message and the full
                // exception are passed along with it.
                DisplayError(Name, err.Message, err);
            }
        }
        /// <summary>
        /// Reads each setting from the static StDf holder and writes it into its matching control;
        /// nothing is written back to StDf here, so the method only displays values.
        /// </summary>
        private void FillPanelInfo()
        {
            // The try has an empty finally and no catch, so it adds no handling; errors flow
            // straight to the caller.
            try
            {
                // This box is filled before the FillStephenDefine call below, so it gets the
                // RANGEDEPTH value StDf holds before that call.
                txtTrangeDepth.Text = IxveNix.Win.Constants.StDf.RANGEDEPTH;
                // Passes the year from DimodeDate.GetServerYear; every assignment after this line
                // reads StDf as it stands once this call returns.
                IxveNix.Win.Constants.StDf.FillStephenDefine(DimodeDate.GetServerYear());
				// Control names mirror the StDf property names, so a new setting needs a box and a
				// line here that copies the property of the same name.
				txtTRNAME.Text = IxveNix.Win.Constants.StDf.TRNAME;
				txtTR1NAME.Text = IxveNix.Win.Constants.StDf.TR1NAME;
				txtTRANGENAME.Text = IxveNix.Win.Constants.StDf.TRANGENAME;
                txtTRANGE1NAME.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                txtTRANGE2NAME.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME;

                txtTRANGE3NAME.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                txtTRANGE2START.Text = IxveNix.Win.Constants.StDf.TRANGE2START;
                txtTRANGE2TYPE.Text = IxveNix.Win.Constants.StDf.TRANGE2TYPE;
                txtTRANGEBOSS.Text = IxveNix.Win.Constants.StDf.TRANGEBOSS;
                txtTRANGEBOSS1.Text = IxveNix.Win.Constants.StDf.TRANGEBOSS1;
                txtTRANGEBOSS2.Text = IxveNix.Win.Constants.StDf.TRANGEBOSS2;
                txtTRANGEBOSS3.Text = IxveNix.Win.Constants.StDf.TRANGEBOSS3;
                txtTRANGEBOSS4.Text = IxveNix.Win.Constants.StDf.TRANGEBOSS4;
                // The TRANGEBOSS and TRANGE1BOSS groups each hold a base value plus numbered
                // variants 1 to 4, five slots per group.
                txtTRANGE1BOSS.Text = IxveNix.Win.Constants.StDf.TRANGE1BOSS;
                txtTRANGE1BOSS1.Text = IxveNix.Win.Constants.StDf.TRANGE1BOSS1;
                txtTRANGE1BOSS2.Text = IxveNix.Win.Constants.StDf.TRANGE1BOSS2;
                txtTRANGE1BOSS3.Text = IxveNix.Win.Constants.StDf.TRANGE1BOSS3;
                txtTRANGE1BOSS4.Text = IxveNix.Win.Constants.StDf.TRANGE1BOSS4;
                // TRANGE2BOSSNAME and TRANGE3BOSSNAME follow the same five-slot pattern: a base
                // name and suffixes 1 to 4.
                txtTRANGE2BOSSNAME.Text = IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME;
                txtTRANGE2BOSSNAME1.Text = IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1;
                txtTRANGE2BOSSNAME2.Text = IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME2;
                txtTRANGE2BOSSNAME3.Text = IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME3;
                txtTRANGE2BOSSNAME4.Text = IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME4;
                txtTRANGE3BOSSNAME.Text = IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME;
                txtTRANGE3BOSSNAME1.Text = IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME1;
                txtTRANGE3BOSSNAME2.Text = IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME2;
                txtTRANGE3BOSSNAME3.Text = IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME3;
                txtTRANGE3BOSSNAME4.Text = IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME4;

                //장년
                txtTBAPTNAME.Text = IxveNix.Win.Constants.StDf.TBAPTNAME;
                // The adult names form another five-slot group, TADULTNAME and TADULTNAME1 to
                // TADULTNAME4.
                txtTADULTNAME.Text = IxveNix.Win.Constants.StDf.TADULTNAME;
                txtTADULTNAME1.Text = IxveNix.Win.Constants.StDf.TADULTNAME1;
                txtTADULTNAME2.Text = IxveNix.Win.Constants.StDf.TADULTNAME2;
                txtTADULTNAME3.Text = IxveNix.Win.Constants.StDf.TADULTNAME3;
                txtTADULTNAME4.Text = IxveNix.Win.Constants.StDf.TADULTNAME4;

                //청소년
                txtTYouthName.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME;
                // The youth name group has three slots: the base TYOUTHNAME plus 1 and 2.
                txtTYouthName1.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME1;
                txtTYouthName2.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME2;
                //학생
                txtTSCHOOLNAME.Text = IxveNix.Win.Constants.StDf.TSCHOOLNAME;
                txtTG.Text = IxveNix.Win.Constants.StDf.TG;
                // The source property is spelled TSCHOOLCODEFROME while the box is
                // txtTSCHOOLCODEFROM; together with txtTSCHOOLCODETO it forms the school from/to
                // pair.
                txtTSCHOOLCODEFROM.Text = IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME;
                txtTSCHOOLCODETO.Text = IxveNix.Win.Constants.StDf.TSCHOOLCODETO;
                txtTYOUTHCODEFROM.Text = IxveNix.Win.Constants.StDf.TYOUTHCODEFROM;
                txtTYOUTHCODETO.Text = IxveNix.Win.Constants.StDf.TYOUTHCODETO;
                // Code ranges come as from/to pairs for school, youth and range; the strings are
                // copied as they are, with no parsing or comparison between the two ends.
                txtTRANGECODEFROM.Text = IxveNix.Win.Constants.StDf.TRANGECODEFROM;               
                txtTRANGECODETO.Text = IxveNix.Win.Constants.StDf.TRANGECODETO;
                // The caption is built from TRANGENAME plus the fixed suffix 코드범위 ("code range");
                // a TRANGENAME of 구역 gives 구역코드범위. A null TRANGENAME is treated as empty by string
                // concatenation, leaving only the suffix.
                lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "코드범위";
                ////성도정보 조회할때 기본 SQL
                txtCMEMBERSQL.Text = IxveNix.Win.Constants.StDf.CMEMBERSQL;

                //임원회구성원리스트 기본 SQL
                txtTBOSSSAY.Text = IxveNix.Win.Constants.StDf.TBOSSSAY;

                //일정 타이틀
                txtTDAYPLAN.Text = IxveNix.Win.Constants.StDf.TDAYPLAN;

                //성도명단조회/성명대장 조회할때 성명에 남여구분은?(SQL)
                txtCVNAMESQL.Text = IxveNix.Win.Constants.StDf.CVNAMESQL;

                //주소라벨명단->소천자
                txtTDEAD.Text = IxveNix.Win.Constants.StDf.TDEAD;

                //기존세례교인/원입인도인->선생님->앞에
                txtTENONE.Text = IxveNix.Win.Constants.StDf.TENONE;

                //원입세례자/추천출신도 리스트->선생님->뒤에
                txtTENONE1.Text = IxveNix.Win.Constants.StDf.TENONE1;

                //주소라벨명단->감사합니다.
                txtTHANKYOU.Text = IxveNix.Win.Constants.StDf.THANKYOU;

                //주소라벨명단->선교/비전
                txtMISSION.Text = IxveNix.Win.Constants.StDf.MISSION;

                //주소라벨명단->접속에필요한 정보
                txtCON.Text = IxveNix.Win.Constants.StDf.CON;

                //주소라벨명단->천세
                txtTHOUSANDBURNT.Text = IxveNix.Win.Constants.StDf.THOUSANDBURNT;

                //주소라벨명단->교육제목->12과
                txtD12NAME.Text = IxveNix.Win.Constants.StDf.D12NAME;

                //주소라벨명단->기념사업->소천신고
                txtTDECEASE.Text = IxveNix.Win.Constants.StDf.TDECEASE;

                //주소라벨명단->교육제목 1
                txtEDUTITLE1.Text = IxveNix.Win.Constants.StDf.EDUTITLE1;

                //주소라벨명단->교육제목 2
                txtEDUTITLE2.Text = IxveNix.Win.Constants.StDf.EDUTITLE2;

                //주소라벨명단->교육제목 3
                txtEDUTITLE3.Text = IxveNix.Win.Constants.StDf.EDUTITLE3;

                //주소라벨명단->교육제목 4
                txtEDUTITLE4.Text = IxveNix.Win.Constants.StDf.EDUTITLE4;

                //주소라벨명단->교육제목 5
                txtEDUTITLE5.Text = IxveNix.Win.Constants.StDf.EDUTITLE5;

                //주소라벨명단->교육제목 6
                txtEDUTITLE6.Text = IxveNix.Win.Constants.StDf.EDUTITLE6;

                //주소라벨명단->교육제목 7
                txtEDUTITLE7.Text = IxveNix.Win.Constants.StDf.EDUTITLE7;

                //주소라벨명단->교육제목 8
                txtEDUTITLE8.Text = IxveNix.Win.Constants.StDf.EDUTITLE8;

                //주소라벨명단->교육제목 9
                txtEDUTITLE9.Text = IxveNix.Win.Constants.StDf.EDUTITLE9;

                //주소라벨명단->교육제목 10
                txtEDUTITLE10.Text = IxveNix.Win.Constants.StDf.EDUTITLE10;

                //돌봄목회그룹
                txtTLeader1Name.Text = IxveNix.Win.Constants.StDf.TLEADER1NAME;
                // The leader group has three numbered slots, 1 to 3, and no unsuffixed base,
                // unlike the five-slot groups.
                txtTLeader2Name.Text = IxveNix.Win.Constants.StDf.TLEADER2NAME;
                txtTLeader3Name.Text = IxveNix.Win.Constants.StDf.TLEADER3NAME;

                //성도관리 심방관리
                txtTVisit1Name.Text = IxveNix.Win.Constants.StDf.TVISIT1NAME;
                // Visit names likewise use three numbered slots with no base entry.
                txtTVisit2Name.Text = IxveNix.Win.Constants.StDf.TVISIT2NAME;
                txtTVisit3Name.Text = IxveNix.Win.Constants.StDf.TVISIT3NAME;

                //청소년
                txtTRANGEYOUTHNAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTHNAME;
                // The range youth names use a base slot plus numbered slots 1 to 3.
                txtTRANGEYOUTH1NAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTH1NAME;
                txtTRANGEYOUTH2NAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTH2NAME;
                txtTRANGEYOUTH3NAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTH3NAME;

                //청년
                txtTYOUTHBANDEPTH.Text = IxveNix.Win.Constants.StDf.TYOUTHBANDEPTH;
                // Depth settings are copied as plain text like the names; any numeric meaning is
                // left to whatever reads StDf.
                txtTYOUTHBUDEPTH.Text = IxveNix.Win.Constants.StDf.TYOUTHBUDEPTH;

                //구역또는 남전도회 또는 여전도회
                txtTStateName.Text = IxveNix.Win.Constants.StDf.TSTATENAME;
                // Together with the unsuffixed TSTATENAME above, these give five state name slots,
                // 1 to 4 after the base.
                txtTStateName1.Text = IxveNix.Win.Constants.StDf.TSTATENAME1;
                txtTStateName2.Text = IxveNix.Win.Constants.StDf.TSTATENAME2;
                txtTStateName3.Text = IxveNix.Win.Constants.StDf.TSTATENAME3;
                txtTStateName4.Text = IxveNix.Win.Constants.StDf.TSTATENAME4;

                //셀명 또는 지방회명
                txtTLEADERNAME.Text = IxveNix.Win.Constants.StDf.TLEADERNAME;
                // The leader names follow the same five-slot layout: TLEADERNAME and 1 to 4.
                txtTLEADERNAME1.Text = IxveNix.Win.Constants.StDf.TLEADERNAME1;
                txtTLEADERNAME2.Text = IxveNix.Win.Constants.StDf.TLEADERNAME2;
                txtTLEADERNAME3.Text = IxveNix.Win.Constants.StDf.TLEADERNAME3;
                txtTLEADERNAME4.Text = IxveNix.Win.Constants.StDf.TLEADERNAME4;

                //교육팀이름들
                txtTRANGESCHOOLNAME.Text = IxveNix.Win.Constants.StDf.TRANGESCHOOLNAME;
                // The school team names use a base plus 1 to 3, followed by the teacher title and
                // the school depth pair.
                txtTRANGESCHOOL1NAME.Text = IxveNix.Win.Constants.StDf.TRANGESCHOOL1NAME;
                txtTRANGESCHOOL2NAME.Text = IxveNix.Win.Constants.StDf.TRANGESCHOOL2NAME;
                txtTRANGESCHOOL3NAME.Text = IxveNix.Win.Constants.StDf.TRANGESCHOOL3NAME;
                txtTTEACHERNAME.Text = IxveNix.Win.Constants.StDf.TTEACHERNAME;
                txtTSCHOOLBUDEPTH.Text = IxveNix.Win.Constants.StDf.TSCHOOLBUDEPTH;
                txtTSCHOOLBANDEPTH.Text = IxveNix.Win.Constants.StDf.TSCHOOLBANDEPTH;
                
                //청소년통제
                txtTRANGEYOUTHNAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTHNAME;
                txtTRANGEYOUTH1NAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTH1NAME;
                txtTRANGEYOUTH2NAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTH2NAME;
                txtTRANGEYOUTH3NAME.Text = IxveNix.Win.Constants.StDf.TRANGEYOUTH3NAME;
                txtTYOUTHBUDEPTH.Text = IxveNix.Win.Constants.StDf.TYOUTHBUDEPTH;
                txtTYOUTHBANDEPTH.Text = IxveNix.Win.Constants.StDf.TYOUTHBANDEPTH;
                txtTYouthName.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME;
                txtTYouthName1.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME1;
                txtTYouthName2.Text = IxveNix.Win.Constants.StDf.TYOUTHNAME2;
                // Report definition names run RANGEREPORTDEFNAME1 to RANGEREPORTDEFNAME5, one box
                // each, with no unsuffixed base.
                txtRANGEREPORTDEFNAME1.Text = IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME1;
                txtRANGEREPORTDEFNAME2.Text = IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME2;
                txtRANGEREPORTDEFNAME3.Text = IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME3;
                txtRANGEREPORTDEFNAME4.Text = IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME4;
                txtRANGEREPORTDEFNAME5.Text = IxveNix.Win.Constants.StDf.RANGEREPORTDEFNAME5;
                // The last two boxes take single values, TNEWFAMILYNAME and PDELETENAME, neither
                // with numbered variants.
                txtTNEWFAMILYNAME.Text = IxveNix.Win.Constants.StDf.TNEWFAMILYNAME;
                txtPdeleteName.Text = IxveNix.Win.Constants.StDf.PDELETENAME;
            }
            finally
            {
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
