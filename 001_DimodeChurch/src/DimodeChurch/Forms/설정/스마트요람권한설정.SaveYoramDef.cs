/*
 * Copies the settings on this smart-yoram permission form into the shared SmartYoramDef.Instance
 * object. It then writes them to the YORAMDEF table with one parameterized UPDATE. After that it
 * rewrites the per-row IS_YORAMCHK flags from two grids as two batches of single-row UPDATE
 * statements. Every control value reaches the singleton before any database call, and the YORAMDEF
 * parameters are read back from the singleton rather than from the controls. The order is fixed:
 * singleton, YORAMDEF, grdCVName_Y batch, grdJDNAME_Y batch, then the completion message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
namespace DimodeChurch.Forms.설정
{
    public partial class 스마트요람권한설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effects are the singleton fields, three
        /// database calls and a message box. Text-box name fields are trimmed, but the Adultwhere,
        /// Youthwhere, Schoolwhere and ALLWHERE texts are stored exactly as typed.
        /// </summary>
        private void SaveYORAMDEF()
        {
            // 데이터 저장
            // 직분명
            SmartYoramDef.Instance.tStateName = txtTStateName_Y.Text.Trim();
            // The five-field groups (tStateName..4, tAdultName..4, tState3Name..4) each map
            // one-to-one to a text box. They later become NVarChar(50) parameters, so text longer
            // than 50 characters is cut to the parameter size.
            SmartYoramDef.Instance.tStateName1 = txtTStateName1_Y.Text.Trim();
            SmartYoramDef.Instance.tStateName2 = txtTStateName2_Y.Text.Trim();
            SmartYoramDef.Instance.tStateName3 = txtTStateName3_Y.Text.Trim();
            SmartYoramDef.Instance.tStateName4 = txtTStateName4_Y.Text.Trim();
            SmartYoramDef.Instance.tAdultName = txtTAdultName_Y.Text.Trim();
            SmartYoramDef.Instance.tAdultName1 = txtTAdultName1_Y.Text.Trim();
            SmartYoramDef.Instance.tAdultName2 = txtTAdultName2_Y.Text.Trim();
            SmartYoramDef.Instance.tAdultName3 = txtTAdultName3_Y.Text.Trim();
            SmartYoramDef.Instance.tAdultName4 = txtTAdultName4_Y.Text.Trim();
            SmartYoramDef.Instance.tState3Name = txtTState3Name_Y.Text.Trim();
            SmartYoramDef.Instance.tState3Name1 = txtTState3Name1_Y.Text.Trim();
            SmartYoramDef.Instance.tState3Name2 = txtTState3Name2_Y.Text.Trim();
            SmartYoramDef.Instance.tState3Name3 = txtTState3Name3_Y.Text.Trim();
            SmartYoramDef.Instance.tState3Name4 = txtTState3Name4_Y.Text.Trim();
            SmartYoramDef.Instance.tNewFamilyName = txtTNewFamilyName_Y.Text.Trim();
            // 체크박스
            SmartYoramDef.Instance.cvnamechk = chkCVNAMECHK_Y.Checked ? 1 : 0;
            // Check boxes in this block are stored as int 1/0 and sent as SqlDbType.Int. The later
            // "smart yoram" flags are stored as the strings "1"/"0" instead.
            SmartYoramDef.Instance.rvnamechk = chkRVNAMECHK_Y.Checked ? 1 : 0;
            SmartYoramDef.Instance.corechk = chkCoreChk_Y.Checked ? 1 : 0;
            // 환경설정
            SmartYoramDef.Instance.tEnv1 = txtEnv1.Text.Trim();
            // Only ENV1 and ENV2 come from controls here. ENV3 and ENV4 are written to the table
            // from whatever tEnv3 and tEnv4 already hold on the singleton.
            SmartYoramDef.Instance.tEnv2 = txtEnv2.Text.Trim();
            // 정렬방식
            if (rdoSORTFORM1_N.Checked)
                SmartYoramDef.Instance.SORTFORM1 = "N";
            else if (rdoSORTFORM1_C.Checked)
                SmartYoramDef.Instance.SORTFORM1 = "C";
            else if (rdoSORTFORM1_CV.Checked)
                SmartYoramDef.Instance.SORTFORM1 = "CV";
            else
                SmartYoramDef.Instance.SORTFORM1 = "N";
            // Each SORTFORM group falls back to "N" when none of its radio buttons is checked, so
            // the stored value is never empty. Groups 2, 3, 4, 6 and 7 choose among N, C, CA and
            // CV, while group 1 has no CA option.
            if (rdoSORTFORM2_N.Checked)
                SmartYoramDef.Instance.SORTFORM2 = "N";
            else if (rdoSORTFORM2_C.Checked)
                SmartYoramDef.Instance.SORTFORM2 = "C";
            else if (rdoSORTFORM2_CA.Checked)
                SmartYoramDef.Instance.SORTFORM2 = "CA";
            else if (rdoSORTFORM2_CV.Checked)
                SmartYoramDef.Instance.SORTFORM2 = "CV";
            else
                SmartYoramDef.Instance.SORTFORM2 = "N";
            if (rdoSORTFORM3_N.Checked)
                SmartYoramDef.Instance.SORTFORM3 = "N";
            else if (rdoSORTFORM3_C.Checked)
                SmartYoramDef.Instance.SORTFORM3 = "C";
            else if (rdoSORTFORM3_CA.Checked)
                SmartYoramDef.Instance.SORTFORM3 = "CA";
            else if (rdoSORTFORM3_CV.Checked)
                SmartYoramDef.Instance.SORTFORM3 = "CV";
            else
                SmartYoramDef.Instance.SORTFORM3 = "N";
            if (rdoSORTFORM4_N.Checked)
                SmartYoramDef.Instance.SORTFORM4 = "N";
            else if (rdoSORTFORM4_C.Checked)
                SmartYoramDef.Instance.SORTFORM4 = "C";
            else if (rdoSORTFORM4_CA.Checked)
                SmartYoramDef.Instance.SORTFORM4 = "CA";
            else if (rdoSORTFORM4_CV.Checked)
                SmartYoramDef.Instance.SORTFORM4 = "CV";
            else
                SmartYoramDef.Instance.SORTFORM4 = "N";
            // Groups 5 and 8 only distinguish "N" and "S".
            if (rdoSORTFORM5_N.Checked)
                SmartYoramDef.Instance.SORTFORM5 = "N";
            else if (rdoSORTFORM5_S.Checked)
                SmartYoramDef.Instance.SORTFORM5 = "S";
            else
                SmartYoramDef.Instance.SORTFORM5 = "N";
            if (rdoSORTFORM6_N.Checked)
                SmartYoramDef.Instance.SORTFORM6 = "N";
            else if (rdoSORTFORM6_C.Checked)
                SmartYoramDef.Instance.SORTFORM6 = "C";
            else if (rdoSORTFORM6_CA.Checked)
                SmartYoramDef.Instance.SORTFORM6 = "CA";
            else if (rdoSORTFORM6_CV.Checked)
                SmartYoramDef.Instance.SORTFORM6 = "CV";
            else
                SmartYoramDef.Instance.SORTFORM6 = "N";
            if (rdoSORTFORM7_N.Checked)
                SmartYoramDef.Instance.SORTFORM7 = "N";
            else if (rdoSORTFORM7_C.Checked)
                SmartYoramDef.Instance.SORTFORM7 = "C";
            else if (rdoSORTFORM7_CA.Checked)
                SmartYoramDef.Instance.SORTFORM7 = "CA";
            else if (rdoSORTFORM7_CV.Checked)
                SmartYoramDef.Instance.SORTFORM7 = "CV";
            else
                SmartYoramDef.Instance.SORTFORM7 = "N";
            if (rdoSORTFORM8_N.Checked)
                SmartYoramDef.Instance.SORTFORM8 = "N";
            else if (rdoSORTFORM8_S.Checked)
                SmartYoramDef.Instance.SORTFORM8 = "S";
            else
                SmartYoramDef.Instance.SORTFORM8 = "N";
            // VIEWP
            SmartYoramDef.Instance.VIEWP = string.Empty;
            // Builds VIEWP as a 21-character string, one character per chkVIEWP1..chkVIEWP21 in
            // that order. A checked box gives '1' and an unchecked box gives '0'. A box that
            // cannot be found under gbxVIEWP counts as '1'. Example: all boxes present and checked
            // except chkVIEWP3 gives "110111111111111111111".
            for (int i = 1; i <= 21; i++)
            {
                // Controls.Find with searchAllChildren set to true also finds boxes nested in
                // child containers of the group box. It returns an empty array, not null, when
                // nothing matches.
                var ctrl = this.gbxVIEWP.Controls.Find("chkVIEWP" + i, true);
                if (ctrl != null && ctrl.Length > 0)
                {
                    // Only the first match is used if several controls share the name.
                    var tmpVIEWP = ctrl[0] as DimodeCheckBox;
                    SmartYoramDef.Instance.VIEWP += tmpVIEWP.Checked ? "1" : "0";
                }
                else
                    SmartYoramDef.Instance.VIEWP += "1";
            }
            // 스마트요람 전체 탭
            SmartYoramDef.Instance.Picview = rblPicView_All.Checked ? "0" : "1";
            // Picview is inverted compared with the check boxes that follow: it is "0" when the
            // All radio is checked and "1" otherwise.
            SmartYoramDef.Instance.Adultcheck = chkAdultcheck.Checked ? "1" : "0";
            SmartYoramDef.Instance.Youthcheck = chkYouthcheck.Checked ? "1" : "0";
            SmartYoramDef.Instance.Schoolcheck = chkSchoolcheck.Checked ? "1" : "0";
            SmartYoramDef.Instance.Adultwhere = txtAdultwhere.Text;
            SmartYoramDef.Instance.Youthwhere = txtYouthwhere.Text;
            SmartYoramDef.Instance.Schoolwhere = txtSchoolwhere.Text;
            // HomeView is "Y" or an empty string, not "N", and is sent as NVarChar(1).
            SmartYoramDef.Instance.HomeView = chkHOMEVIEW.Checked ? "Y" : "";
            SmartYoramDef.Instance.ALLWHERE = txtALLWHERE.Text;
            // Stores the literal value "CVNAME" when that radio is checked and "CVNAME1" in every
            // other case.
            SmartYoramDef.Instance.CVNAMEVIEW = rdoCVNAMEVIEW_CVNAME.Checked ? "CVNAME" : "CVNAME1";
            SmartYoramDef.Instance.PARTNERVIEW1 = chkPARTNERVIEW1.Checked ? "1" : "0";

            // DB에 저장
            StringBuilder query = new StringBuilder();
            // The statement has no WHERE clause, so it sets these columns on every row of
            // YORAMDEF.
            query.AppendLine("UPDATE [dbo].[YORAMDEF]");
            query.AppendLine("SET [TSTATENAME] = @TSTATENAME");
            query.AppendLine(",[TSTATENAME1] = @TSTATENAME1");
            query.AppendLine(",[TSTATENAME2] = @TSTATENAME2");
            query.AppendLine(",[TSTATENAME3] = @TSTATENAME3");
            query.AppendLine(",[TSTATENAME4] = @TSTATENAME4");
            query.AppendLine(",[TADULTNAME] =  @TADULTNAME");
            query.AppendLine(",[TADULTNAME1] = @TADULTNAME1");
            query.AppendLine(",[TADULTNAME2] = @TADULTNAME2");
            query.AppendLine(",[TADULTNAME3] = @TADULTNAME3");
            query.AppendLine(",[TADULTNAME4] = @TADULTNAME4");
            query.AppendLine(",[TSTATE3NAME] = @TSTATE3NAME");
            query.AppendLine(",[TSTATE3NAME1] = @TSTATE3NAME1");
            query.AppendLine(",[TSTATE3NAME2] = @TSTATE3NAME2");
            query.AppendLine(",[TSTATE3NAME3] = @TSTATE3NAME3");
            query.AppendLine(",[TSTATE3NAME4] = @TSTATE3NAME4");
            query.AppendLine(",[TNEWFAMILYNAME] = @TNEWFAMILYNAME");
            query.AppendLine(",[CVNAMECHK] = @CVNAMECHK");
            query.AppendLine(",[RVNAMECHK] = @RVNAMECHK");
            query.AppendLine(",[CORECHK] = @CORECHK");
            // Each placeholder in this SET list needs a same-named SqlParameter in the array
            // below. Adding a column means adding both a line here and a parameter.
            query.AppendLine(",[ENV1] = @ENV1 ");
            query.AppendLine(",[ENV2] = @ENV2 ");
            query.AppendLine(",[ENV3] = @ENV3 ");
            query.AppendLine(",[ENV4] = @ENV4 ");
            query.AppendLine(",[SORTFORM1] = @SORTFORM1");
            query.AppendLine(",[SORTFORM2] = @SORTFORM2");
            query.AppendLine(",[SORTFORM3] = @SORTFORM3");
            query.AppendLine(",[SORTFORM4] = @SORTFORM4");
            query.AppendLine(",[SORTFORM5] = @SORTFORM5");
            query.AppendLine(",[SORTFORM6] = @SORTFORM6");
            query.AppendLine(",[SORTFORM7] = @SORTFORM7");
            query.AppendLine(",[SORTFORM8] = @SORTFORM8");
            query.AppendLine(",[VIEWP] = @VIEWP");

            // 스마트요람 기타
			query.AppendLine(",Picview     = @Picview    ");
			query.AppendLine(",Adultcheck  = @Adultcheck ");
			query.AppendLine(",Youthcheck  = @Youthcheck ");
			query.AppendLine(",Schoolcheck = @Schoolcheck");
			query.AppendLine(",Adultwhere  = @Adultwhere ");
			query.AppendLine(",Youthwhere  = @Youthwhere ");
			query.AppendLine(",Schoolwhere = @Schoolwhere");
            query.AppendLine(",HOMEVIEW = @HOMEVIEW");
            query.AppendLine(",ALLWHERE = @ALLWHERE");
            query.AppendLine(",CVNAMEVIEW = @CVNAMEVIEW");
            query.AppendLine(",PARTNERVIEW1 = @PARTNERVIEW1");

            // The size 43 matches the placeholder count exactly: 16 name fields, 3 int flags, 4
            // ENV values, 8 SORTFORM values, VIEWP, and 11 smart-yoram fields. One more parameter
            // without enlarging the array throws IndexOutOfRangeException.
            SqlParameter[] parameters = new SqlParameter[43];
            int index = 0;
            // Each pair of lines first creates the parameter at the current index and then sets
            // Value with index++. Keeping each pair together keeps name and value in the same
            // slot.
            parameters[index] = new SqlParameter("@TSTATENAME", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tStateName;
            parameters[index] = new SqlParameter("@TSTATENAME1", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tStateName1;
            parameters[index] = new SqlParameter("@TSTATENAME2", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tStateName2;
            parameters[index] = new SqlParameter("@TSTATENAME3", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tStateName3;
            parameters[index] = new SqlParameter("@TSTATENAME4", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tStateName4;
            parameters[index] = new SqlParameter("@TADULTNAME", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tAdultName;
            parameters[index] = new SqlParameter("@TADULTNAME1", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tAdultName1;
            parameters[index] = new SqlParameter("@TADULTNAME2", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tAdultName2;
            parameters[index] = new SqlParameter("@TADULTNAME3", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tAdultName3;
            parameters[index] = new SqlParameter("@TADULTNAME4", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tAdultName4;
            parameters[index] = new SqlParameter("@TSTATE3NAME", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tState3Name;
            parameters[index] = new SqlParameter("@TSTATE3NAME1", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tState3Name1;
            parameters[index] = new SqlParameter("@TSTATE3NAME2", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tState3Name2;
            parameters[index] = new SqlParameter("@TSTATE3NAME3", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tState3Name3;
            parameters[index] = new SqlParameter("@TSTATE3NAME4", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tState3Name4;
            parameters[index] = new SqlParameter("@TNEWFAMILYNAME", SqlDbType.NVarChar, 50);
            parameters[index++].Value = SmartYoramDef.Instance.tNewFamilyName;
            parameters[index] = new SqlParameter("@CVNAMECHK", SqlDbType.Int);
            parameters[index++].Value = SmartYoramDef.Instance.cvnamechk;
            parameters[index] = new SqlParameter("@RVNAMECHK", SqlDbType.Int);
            parameters[index++].Value = SmartYoramDef.Instance.rvnamechk;
            parameters[index] = new SqlParameter("@CORECHK", SqlDbType.Int);
            parameters[index++].Value = SmartYoramDef.Instance.corechk;
            parameters[index] = new SqlParameter("@ENV1", SqlDbType.NVarChar, 100);
            parameters[index++].Value = SmartYoramDef.Instance.tEnv1;
            parameters[index] = new SqlParameter("@ENV2", SqlDbType.NVarChar, 100);
            parameters[index++].Value = SmartYoramDef.Instance.tEnv2;
            parameters[index] = new SqlParameter("@ENV3", SqlDbType.NVarChar, 100);
            parameters[index++].Value = SmartYoramDef.Instance.tEnv3;
            parameters[index] = new SqlParameter("@ENV4", SqlDbType.NVarChar, 100);
            parameters[index++].Value = SmartYoramDef.Instance.tEnv4;
            parameters[index] = new SqlParameter("@SORTFORM1", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM1;
            parameters[index] = new SqlParameter("@SORTFORM2", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM2;
            parameters[index] = new SqlParameter("@SORTFORM3", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM3;
            parameters[index] = new SqlParameter("@SORTFORM4", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM4;
            parameters[index] = new SqlParameter("@SORTFORM5", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM5;
            parameters[index] = new SqlParameter("@SORTFORM6", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM6;
            parameters[index] = new SqlParameter("@SORTFORM7", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM7;
            parameters[index] = new SqlParameter("@SORTFORM8", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.SORTFORM8;
            // The length of 21 matches the 21 characters built by the VIEWP loop.
            parameters[index] = new SqlParameter("@VIEWP", SqlDbType.NVarChar, 21);
            parameters[index++].Value = SmartYoramDef.Instance.VIEWP;

            parameters[index] = new SqlParameter("@PicView", SqlDbType.NVarChar, 1);
            parameters[index++].Value = SmartYoramDef.Instance.Picview;

            parameters[index] = new SqlParameter("@AdultCheck", SqlDbType.NVarChar, 1);
            parameters[index++].Value = SmartYoramDef.Instance.Adultcheck;

            parameters[index] = new SqlParameter("@Youthcheck", SqlDbType.NVarChar, 1);
            parameters[index++].Value = SmartYoramDef.Instance.Youthcheck;

            parameters[index] = new SqlParameter("@Schoolcheck", SqlDbType.NVarChar, 1);
            parameters[index++].Value = SmartYoramDef.Instance.Schoolcheck;

            parameters[index] = new SqlParameter("@Adultwhere", SqlDbType.NVarChar, 200);
            parameters[index++].Value = SmartYoramDef.Instance.Adultwhere;

            parameters[index] = new SqlParameter("@Youthwhere", SqlDbType.NVarChar, 200);
            parameters[index++].Value = SmartYoramDef.Instance.Youthwhere;

            parameters[index] = new SqlParameter("@Schoolwhere", SqlDbType.NVarChar, 200);
            parameters[index++].Value = SmartYoramDef.Instance.Schoolwhere;

            parameters[index] = new SqlParameter("@HOMEVIEW", SqlDbType.NVarChar, 1);
            parameters[index++].Value = SmartYoramDef.Instance.HomeView;

            parameters[index] = new SqlParameter("@ALLWHERE", SqlDbType.NVarChar, 200);
            parameters[index++].Value = SmartYoramDef.Instance.ALLWHERE;
            parameters[index] = new SqlParameter("@CVNAMEVIEW", SqlDbType.NVarChar, 10);
            parameters[index++].Value = SmartYoramDef.Instance.CVNAMEVIEW;

            // PARTNERVIEW1 holds the string "1" or "0", and the SmallInt type makes the value go
            // to the server as a number.
            parameters[index] = new SqlParameter("@PARTNERVIEW1", SqlDbType.SmallInt);
            parameters[index++].Value = SmartYoramDef.Instance.PARTNERVIEW1;

            // Runs the UPDATE with the form name, the label "저장", and the logged-in user's PID and
            // name passed along with the SQL.
            DataAccess.Execute(query.ToString(), parameters, this.Name, "저장", Constants.Login.USERPID, Constants.Login.USERNAME);

            // 직분권한 DB에 저장
            var colNames = new List<DictionaryEntry>();
            // Each grdCVName_Y column whose name contains "NAME" yields a pair of derived column
            // names. The key replaces "NAME" with "U" (the ID column) and the value replaces it
            // with "IS_YORAMCHK" (the flag column). For example, a column "ANAME" maps to "AU" and
            // "AIS_YORAMCHK". Replace changes every occurrence of "NAME" in the name.
            foreach (DataGridViewColumn grdDG in this.grdCVName_Y.Columns)
            {
                // The grid must contain both derived columns for every matching column, because
                // the string indexer on Cells throws ArgumentException for an unknown column name.
                if (grdDG.Name.Contains("NAME"))
                    colNames.Add(new DictionaryEntry(grdDG.Name.Replace("NAME", "U"), grdDG.Name.Replace("NAME", "IS_YORAMCHK")));
            }

            ArrayList objAl = new ArrayList();
            // Columns form the outer loop and rows the inner one, so the batch lists every row's
            // statement for the first column group before moving to the next.
            foreach (DictionaryEntry de in colNames)
            {
                foreach (DataGridViewRow dg in this.grdCVName_Y.Rows)
                {
                    // A null ID cell means nothing is stored in that slot for this row, so no
                    // statement is made.
                    if (dg.Cells[de.Key.ToString()].Value == null)
                        continue;

                    string tmpPID = dg.Cells[de.Key.ToString()].Value.ToString();
                    // The flag cell is read before the empty-ID check below, so it must be
                    // non-null in any row whose ID cell is non-null.
                    string tmpYORAMCHK = dg.Cells[de.Value.ToString()].Value.ToString();
                    // An empty ID string is skipped the same way as a null cell.
                    if (tmpPID == string.Empty)
                        continue;


                    // fa holds the fields to set and wa the match conditions: one UPDATE per cell
                    // that sets IS_YORAMCHK on the row whose U equals the ID.
                    ArrayList fa = new ArrayList();
                    ArrayList wa = new ArrayList();

                    fa.Add(new DictionaryEntry("IS_YORAMCHK", tmpYORAMCHK));
                    wa.Add(new DictionaryEntry("U", tmpPID));

                    // Each generated statement goes to TblNm.VD, and the whole list is run
                    // together by ExecuteMultiple below.
                    objAl.Add(SQLStringBuilder.GetUpdateClause(TblNm.VD, fa, wa));
                }
            }

            // This runs after the YORAMDEF update, with its own label for this batch.
            DataAccess.ExecuteMultiple(objAl, this.Name, "스마트요람직분권한설정");

            // 직책권한 DB에 저장
            objAl = new ArrayList();

            // grdJDNAME_Y has fixed "U" and "IS_YORAMCHK" columns, so there is one statement per
            // row with a non-empty ID instead of one per column group. objAl was replaced with a
            // new list just above, so the previous batch is not sent again.
            foreach (DataGridViewRow dg in this.grdJDNAME_Y.Rows)
            {
                if (dg.Cells["U"].Value == null)
                    continue;

                string tmpPID = dg.Cells["U"].Value.ToString();
                string tmpYORAMCHK = dg.Cells["IS_YORAMCHK"].Value.ToString();
                if (tmpPID == string.Empty)
                    continue;

                ArrayList fa = new ArrayList();
                ArrayList wa = new ArrayList();

                fa.Add(new DictionaryEntry("IS_YORAMCHK", tmpYORAMCHK));
                wa.Add(new DictionaryEntry("U", tmpPID));

                // Same shape of statement as the first grid, but aimed at TblNm.JD.
                objAl.Add(SQLStringBuilder.GetUpdateClause(TblNm.JD, fa, wa));
            }

            DataAccess.ExecuteMultiple(objAl, this.Name, "스마트요람직책권한설정");
            // Shown only once the code reaches this line after all three database calls have
            // returned.
            InformationMessage("저장이 완료되었습니다.");
        }
    }
}
