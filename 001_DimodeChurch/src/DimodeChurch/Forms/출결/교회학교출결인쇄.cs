/*
 * Lets the user pick one of five church school attendance reports and hands the chosen one, with
 * its data table, title and week, to a 새레포트출력 window that prints or previews it. The public tables
 * and SelectedWeek are read but never set in this form, so they must hold data before a report is
 * chosen. On load the form sets its captions from StDf and adapts its layout to StDf.C_ENV. Print
 * and Preview both dispatch on the checked radio button to the same PrintDataType methods and
 * differ only in the printMode flag. The teacher-report path first changes _printTable1_fenlerio
 * in place with database lookups, and every report window reports back through CallBackGetCode,
 * which can close this form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;


using System.Text;
using System.Collections.Generic;

namespace DimodeChurch.Forms.출결
{
    public partial class 교회학교출결인쇄 : DimodeBaseSDI
    {
        // [Datas]
        public DataTable _printTable1 = null;
        /// <summary>
        /// Printed by the teacher report, which writes the RANGE2BOSS1, SEX, BIRTH, M6, M7 and R1
        /// columns of its rows matched by GCODE and ID, so those columns must exist; the group
        /// codes used for matching come from _printTable1.
        /// </summary>
        public DataTable _printTable1_fenlerio = null;
        /// <summary>
        /// These three tables go unchanged to the PrintDataType2, PrintDataType3 and PrintDataType4
        /// reports respectively.
        /// </summary>
        public DataTable _printTable2 = null;
        public DataTable _printTable3 = null;
        public DataTable _printTable4 = null;

        public MDIForm _mdiForm = null;
        /// <summary>
        /// Its first four characters are used as the year in both teacher-report queries, so a
        /// shorter value makes Substring throw, which that method's catch shows as an error; the
        /// whole string goes to every report as _weekDate.
        /// </summary>
        public string SelectedWeek = string.Empty;


        public 교회학교출결인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs at the end of the Load handler, after the captions are set.
        /// </summary>
        public void 교회학교출결인쇄C_ENV()
        {
            // Only the alritia configuration shows the teacher report choice and the notice box,
            // and it widens the form to fit them. Any other configuration shrinks the form and
            // hides both.
            if (StDf.C_ENV.Equals("alritia"))
            {
                this.Size = new System.Drawing.Size(662, 340);
                radioType1_fenvalix.Visible = true;
                txtbdc_Notice.Visible = true;
            }
            else
            {
                this.Size = new System.Drawing.Size(368, 267);
                radioType1_fenvalix.Visible = false;
                txtbdc_Notice.Visible = false;
            }
        }

        #region [이벤트 제어]

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel; the handler closes the form
        /// explicitly as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// printMode true is passed, so the report window is told to print and _screenKeep is false
        /// whatever chkPreview says. If no radio button is checked nothing happens; radioType1
        /// starts checked in the designer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(radioType1.Checked)
            { 
                PrintDataType1(true);
            }
            else if (radioType2.Checked)
            {
                PrintDataType2(true);
            }
            else if (radioType3.Checked)
            {
                PrintDataType3(true);
            }
            else if(radioType4.Checked)
            {
                PrintDataType4(true);
            }
            else if(radioType1_fenvalix.Checked)
            {
                PrintDataType1_fenvalix(true);
            }

        }

        /// <summary>
        /// Builds the teacher report in three steps: collect the distinct group codes of
        /// _printTable1 in first-seen order, write up to five teacher names per group into
        /// _printTable1_fenlerio, then copy each group's member details and parent phones into the
        /// same table before showing it with the notice text. Unlike the other print methods it
        /// does not check Constants.USEFASTREPORT.
        /// </summary>
        private void PrintDataType1_fenvalix(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 fmPrint = new DimodeChurch.Forms.공통.새레포트출력();
                fmPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // _screenKeep follows chkPreview only when previewing; printing sends false. The
                // four other print methods set it the same way.
                if (printMode == true)
                {
                    fmPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked == true)
                    {
                        fmPrint._screenKeep = true;
                    }
                    else
                    {
                        fmPrint._screenKeep = false;
                    }
                }


                string CvList = "  ";
                ArrayList arrReportFont = new ArrayList();


                // 구역별에 교사 붙여서 보내기
                string fieldNm = string.Empty;
                fieldNm = "GCODE";
                List<string> gidList = new List<string>(); // 중복제거하여 넣을 구역번호 리스트
                List<string> gCVList = new List<string>();// 중복제거하여 넣을 구역보고 리스트

                // Only the first row of each GCODE is kept, with its RANGETOTAL; later rows with
                // the same code are skipped. Codes are compared as strings, so "1" and "01" count
                // as different groups.
                foreach (DataRow dr in _printTable1.Rows)
                {
                    if (!gidList.Contains(dr[fieldNm].ToString()))
                    {
                        gidList.Add(dr[fieldNm].ToString());
                        gCVList.Add(dr["RANGETOTAL"].ToString());
                    }
                }

                if (gidList.Count != 0)
                {
                    // 구역별로 교사 데이터만 셀렉트
                    foreach (string gid in gidList)
                    {
                        // Teachers are rows of TblNm.G with a non-empty AUTH_FLAG, SRVNAME 교사, the
                        // year from SelectedWeek and this group's GID, ordered by U.
                        string sTeacherquery =  "SELECT ID,NAME FROM {0} ";
                                sTeacherquery += "WHERE ";
                                sTeacherquery += "ISNULL(AUTH_FLAG,'') != '' ";
                                sTeacherquery += "AND YEAR = '{1}' AND GID = '{2}' ";
                                sTeacherquery += "AND ISNULL(SRVNAME,'') = '교사' ORDER BY U";

                        // Single quotes in the year and group code are doubled so they stay inside
                        // the SQL string literals.
                        sTeacherquery = string.Format(sTeacherquery, TblNm.G, SelectedWeek.Substring(0,4).Replace("'", "''"), gid.Replace("'", "''"));
                        DataTable dtTch = DataAccess.GetDataSet(sTeacherquery, this.Name, "telratra 교사보고서").Tables[0];

                        // At most five names are taken, with a newline after each of the first
                        // four. For a group after the first, teachers A, B, C give "A\nB\nC\n"
                        // with the trailing newline kept; six teachers give "A\nB\nC\nD\nE" and
                        // the sixth is dropped by the break.
                        int cnt = 0;
                        foreach (DataRow dr in dtTch.Rows)
                        {
                            if (cnt == 5)
                            {
                                break;
                            }
                            CvList += dr["NAME"].ToString();
                            cnt++;

                            if (cnt != 5)
                            {
                                CvList += Environment.NewLine; //엔터키
                            }
                        }


                        // The group codes come from _printTable1, but the teacher text goes into
                        // _printTable1_fenlerio, the table that is printed. Its rows with a code
                        // absent from _printTable1 keep their RANGE2BOSS1. A group with no
                        // teachers still gets written, with empty text, or only the leading spaces
                        // if it is the first group.
                        foreach (DataRow dr in _printTable1_fenlerio.Rows)
                        {
                            if(dr["GCODE"].ToString() == gid) dr["RANGE2BOSS1"] = CvList;
                        }
                        // Cleared so the next group's names do not append to this group's.
                        CvList = string.Empty;
                    }
                }

                if(CvList.Trim().Length == 0) CvList = " ";

                // Second pass over the same codes: one query per group fetches each member's sex,
                // birth date and last school, plus the phones of a male and a female member of the
                // same HID whose PARTNER is non-empty.
                foreach (string gid in gidList)
                {
                    StringBuilder RootQuery = new StringBuilder();
                    RootQuery.AppendLine("SELECT A.ID, A.LASTSCHOOL,");
                    RootQuery.AppendLine("		ISNULL(A.SEX, '') SEX,");
                    RootQuery.AppendLine("		ISNULL(A.BIRTH, '') BIRTH,");
                    RootQuery.AppendLine("		ISNULL(A.HANDPHONE,'') '본인핸드폰', ");
                    RootQuery.AppendLine("		ISNULL(B.HANDPHONE,'') 'PAPAHANDPHONE',");
                    RootQuery.AppendLine("		ISNULL(C.HANDPHONE,'') 'MAMAHANDPHONE'");
                    RootQuery.AppendLine(" FROM P A ");
                    // The ATT join keeps only people with an attendance row for the year whose
                    // GCODE is this group.
                    RootQuery.AppendLine(string.Format("  JOIN ATT AA ON A.ID =   AA.ID AND AA.YEAR = '{0}' AND A.GCODE = '{1}'",SelectedWeek.Substring(0, 4).Replace("'", "''"),gid.Replace("'", "''")));
                    RootQuery.AppendLine("  LEFT JOIN  P B ON A.HID = B.HID AND B.SEX = '남' AND ISNULL(B.[PARTNER],'') != '' ");
                    RootQuery.AppendLine("  LEFT JOIN  P C ON A.HID = C.HID AND C.SEX = '여' AND ISNULL(C.[PARTNER],'') != '' ");

                    DataTable dtBirthData = DataAccess.GetDataSet(RootQuery.ToString()).Tables[0];

                    // Picks this group's printed rows; the code is written into the DataTable
                    // filter expression without quotes.
                    DataRow[] drrID = _printTable1_fenlerio.Select("GCODE = " + gid);
                    foreach (DataRow dr in drrID)
                    {
                        // Each printed row scans every fetched row by ID. The left joins can
                        // return several rows for one ID when a household has more than one
                        // matching parent, and then the last such row's values are the ones kept.
                        foreach (DataRow drs in dtBirthData.Rows)
                        {
                            if(dr["ID"].ToString() == drs["ID"].ToString())
                            {
                                dr["SEX"] = drs["SEX"].ToString();
                                dr["BIRTH"] = drs["BIRTH"].ToString();
                                // M6 and M7 receive the male and female household member's phones,
                                // and R1 the last school.
                                dr["M6"] = drs["PAPAHANDPHONE"].ToString();
                                dr["M7"] = drs["MAMAHANDPHONE"].ToString();
                                dr["R1"] = drs["LASTSCHOOL"].ToString();
                            }
                        }
                    }

                }

                // FR3 레포트 파일명(레포트 쿼리를 포함)
                fmPrint._reportName = "3ppreab_fenvalix_school.frx";
                // The table is passed after the in-place edits above, so the report shows the
                // teacher names and member details; _printCv carries the notice box text.
                fmPrint._dataTable = _printTable1_fenlerio;
                fmPrint._printMode = printMode; // 인쇄 진행여부(True=인쇄처리 False=미리보기처리)
                fmPrint._title = txtPrintTitle.Text;
                fmPrint._weekDate = SelectedWeek; // 주차정보
                fmPrint._printCv = txtbdc_Notice.Text; // 전달사항

                fmPrint.Show();
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Shows the attendance encouragement sheet for _printTable1 as it stands. When
        /// Constants.USEFASTREPORT is false nothing is shown and no message appears.
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    DimodeChurch.Forms.공통.새레포트출력 fmPrint = new DimodeChurch.Forms.공통.새레포트출력();
                    fmPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        fmPrint._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                        {
                            fmPrint._screenKeep = true;
                        }
                        else
                        {
                            fmPrint._screenKeep = false;
                        }
                    }

                    // FR3 레포트 파일명(레포트 쿼리를 포함)
                    fmPrint._reportName = "3ppreab_fenlerio_school.frx";
                    fmPrint._dataTable = _printTable1;
                    fmPrint._printMode = printMode; // 인쇄 진행여부(True=인쇄처리 False=미리보기처리)
                    fmPrint._weekDate = SelectedWeek; // 주차정보
                    fmPrint._title = txtPrintTitle.Text;

                    fmPrint.Show();
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, but sends _printTable2 to the weekly absence list report
        /// file.
        /// </summary>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    DimodeChurch.Forms.공통.새레포트출력 fmPrint = new DimodeChurch.Forms.공통.새레포트출력();
                    fmPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        fmPrint._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                        {
                            fmPrint._screenKeep = true;
                        }
                        else
                        {
                            fmPrint._screenKeep = false;
                        }
                    }

                    // FR3 레포트 파일명(레포트 쿼리를 포함)
                    fmPrint._reportName = "3pab_fenlerio_school.frx";
                    fmPrint._dataTable = _printTable2;
                    fmPrint._printMode = printMode; // 인쇄 진행여부(True=인쇄처리 False=미리보기처리)
                    fmPrint._weekDate = SelectedWeek; // 주차정보
                    fmPrint._title = txtPrintTitle.Text;

                    fmPrint.Show();
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, but sends _printTable3 to the weekly attendance statistics
        /// report file.
        /// </summary>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    DimodeChurch.Forms.공통.새레포트출력 fmPrint = new DimodeChurch.Forms.공통.새레포트출력();
                    fmPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        fmPrint._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                        {
                            fmPrint._screenKeep = true;
                        }
                        else
                        {
                            fmPrint._screenKeep = false;
                        }
                    }

                    // FR3 레포트 파일명(레포트 쿼리를 포함)
                    fmPrint._reportName = "weekly_attn_stat_school.frx";
                    fmPrint._dataTable = _printTable3;
                    fmPrint._printMode = printMode; // 인쇄 진행여부(True=인쇄처리 False=미리보기처리)
                    fmPrint._weekDate = SelectedWeek; // 주차정보
                    fmPrint._title = txtPrintTitle.Text;

                    fmPrint.Show();
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, but sends _printTable4 to the report whose radio caption is
        /// set from StDf.TSCHOOLNAME on load.
        /// </summary>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    DimodeChurch.Forms.공통.새레포트출력 fmPrint = new DimodeChurch.Forms.공통.새레포트출력();
                    fmPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        fmPrint._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                        {
                            fmPrint._screenKeep = true;
                        }
                        else
                        {
                            fmPrint._screenKeep = false;
                        }
                    }

                    // FR3 레포트 파일명(레포트 쿼리를 포함)
                    fmPrint._reportName = "3ppreab_evvelin_school.frx";
                    fmPrint._dataTable = _printTable4;
                    fmPrint._printMode = printMode; // 인쇄 진행여부(True=인쇄처리 False=미리보기처리)
                    fmPrint._weekDate = SelectedWeek; // 주차정보
                    fmPrint._title = txtPrintTitle.Text;

                    fmPrint.Show();
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the window caption, the default print title and the radioType4 caption from StDf,
        /// then applies the environment layout. There is no catch here, so an exception leaves the
        /// Load handler.
        /// </summary>
        private void 교회학교출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = StDf.ATTSCHOOLNAME + "인쇄";
                txtPrintTitle.Text = string.Format("[{0}] 출석현황", StDf.TSCHOOLNAME);
                radioType4.Text = StDf.TSCHOOLNAME + "보고서";
                교회학교출결인쇄C_ENV();
            }
            finally
            {
            }
        }

        /// <summary>
        /// printMode false is passed, so the report window previews and _screenKeep follows
        /// chkPreview. Both buttons are disabled during the dispatch and re-enabled after it; since
        /// each print method catches its own exceptions, control normally reaches the re-enable
        /// lines.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;
                if (radioType1.Checked)
                {
                    PrintDataType1(false);
                }
                else if (radioType1_fenvalix.Checked)
                {
                    PrintDataType1_fenvalix(false);
                }
                else if (radioType2.Checked)
                {
                    PrintDataType2(false);
                }
                else if (radioType3.Checked)
                {
                    PrintDataType3(false);
                }
                else if (radioType4.Checked)
                {
                    PrintDataType4(false);
                }
                btnPreview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region [Callback function]
        /// <summary>
        /// Handler for FormSendEvent, attached by every print method to its report window. Only the
        /// close flag is acted on: when it is true this form closes too; code and cont are not
        /// read.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion





    }

}
