/*
 * Builds SQL INSERT statements from the values entered on the new-member form, one method per
 * history record. Each method collects column-value pairs as DictionaryEntry items in an ArrayList
 * and passes them with a table name to SQLStringBuilder.GetInsertClause, returning the SQL text
 * without running it. Most of them key the row on txtPID converted to a decimal. Their try blocks
 * have empty finally clauses and no catch, so any conversion or substring error goes straight to
 * the caller.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Security.Permissions;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록3 : DimodeBaseSDI
    {
        /// <summary>
        /// The sub-area row takes its year, moved day and end day from the registration date, or
        /// from the server's current date when that box is blank.
        /// </summary>
        private string MakeSqlStringHistorySubArea()
        {
            try
            {
                ArrayList alCols = new ArrayList();

                // Convert.ToDecimal throws when the PID text is empty or not a number, so the PID
                // must be filled before any of these builders is called.
                alCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("NAME", txtName.Text));
                alCols.Add(new DictionaryEntry("CGNAME1", cboSrange.Text));
                alCols.Add(new DictionaryEntry("CGNAME2", cboSrange1.Text));
                alCols.Add(new DictionaryEntry("CGNAME3", cboSrange2.Text));
                alCols.Add(new DictionaryEntry("CGNAME4", cboSrange3.Text));
                alCols.Add(new DictionaryEntry("GID", GetSrange2Code()));
                alCols.Add(new DictionaryEntry("CELLATT", comboCELLATT.SelectedItem));
                alCols.Add(new DictionaryEntry("SRVNAME", comboSRVNAME.Text));
                alCols.Add(new DictionaryEntry("PRGGBN", "2")); // 0은 파송, 1은 이명, 2는 새가족, 3은 기타
                alCols.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                alCols.Add(new DictionaryEntry("AUTH_FLAG", "1")); // 인증

                // A blank or whitespace-only registration date makes all three date columns come
                // from the server date, so they stay consistent with one another.
                if (timeREGDAY.timeDateValue.Trim().Equals(""))
                {
                    alCols.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    alCols.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    alCols.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    // The first four characters are taken as the year, e.g. a yyyy-MM-dd value
                    // gives its yyyy part, which also drives ENDDAY. A non-blank value shorter
                    // than four characters makes Substring throw.
                    string year = timeREGDAY.timeDateValue.Substring(0, 4);

                    alCols.Add(new DictionaryEntry("YEAR", year));
                    alCols.Add(new DictionaryEntry("MOVEDDAY", timeREGDAY.timeDateValue));
                    alCols.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(year)));
                }

                return SQLStringBuilder.GetInsertClause(TblNm.G, alCols);
            }
            finally { }
        }

        private string MakeSqlStringHistoryEducation()
        {
            throw new Exception("나중에 구현 할 부분");
        }

        private string MakeSqlStringHistoryBapt()
        {
            try
            {
                ArrayList alCols = new ArrayList();

                // MID and ID are both filled from the same PID.
                alCols.Add(new DictionaryEntry("MID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("BAPTNAME", cboGrade.Text));
                alCols.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                alCols.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                alCols.Add(new DictionaryEntry("BAPTCHURCH", this.txtBAPTCHURCH.Text));

                return SQLStringBuilder.GetInsertClause(TblNm.BAPT, alCols);
            }
            finally { }
        }

        private string MakeSqlStringHistoryAddress()
        {
            try
            {
                ArrayList alCols = new ArrayList();

                alCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("ZIPCODE", this.txtZipCode.Text));
                alCols.Add(new DictionaryEntry("SIDO", this.txtSido.Text));
                alCols.Add(new DictionaryEntry("GUGUN", this.txtGugun.Text));
                alCols.Add(new DictionaryEntry("DONG", this.txtDong.Text));
                // An empty or "ALL" option writes the encrypted BUNJIENC column and "PART" writes
                // the plain BUNJI column. Any other option value adds neither column.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // The value is an SQL function-call expression, not plain text. Single quotes
                    // are stripped from the typed text so it cannot end the quoted argument early.
                    alCols.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.txtBunji.Text.Replace("'", "") + "')"));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alCols.Add(new DictionaryEntry("BUNJI", this.txtBunji.Text));
                }
                // Unlike the sub-area row, CONVDAY gets no server-date fallback, so a blank
                // registration date is written as it stands.
                alCols.Add(new DictionaryEntry("CONVDAY", timeREGDAY.timeDateValue));
                return SQLStringBuilder.GetInsertClause(TblNm.ADDR, alCols);
            }
            finally { }
        }

        private string MakeSqlStringHistoryVictim()
        {
            try
            {
                ArrayList alCols = new ArrayList();

                alCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("CVNAME", this.cboCvname.SelectedItem));
                alCols.Add(new DictionaryEntry("CVNAME1", this.cboCvname1.SelectedItem));
                alCols.Add(new DictionaryEntry("NAME", this.txtName.Text));
                alCols.Add(new DictionaryEntry("CVDAY", this.timeCVDAY.timeDateValue));

                return SQLStringBuilder.GetInsertClause(TblNm.C, alCols);
            }
            finally { }
        }

        private string MakeSqlStringHistoryStca()
        {
            try
            {
                ArrayList alCols = new ArrayList();

                alCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("NAME", this.txtName.Text));
                // YEAR comes from the selected school year, the same year that the school and
                // youth lists are filled for.
                alCols.Add(new DictionaryEntry("YEAR", this.cboSchoolYear.SelectedItem));                
                alCols.Add(new DictionaryEntry("GNAME", this.cboGname.Text));
                alCols.Add(new DictionaryEntry("GNAME1", this.cboGname1.Text));
                alCols.Add(new DictionaryEntry("GNAME2", this.cboGname2.Text));
                alCols.Add(new DictionaryEntry("GNAME3", this.cboGname3.Text));
                // txtCode holds the key of the deepest school level selected in the cboGname
                // chain, so CODE records the most specific choice made.
                alCols.Add(new DictionaryEntry("CODE", this.txtCode.Text));
                alCols.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                return SQLStringBuilder.GetInsertClause(TblNm.STCA, alCols);
            }
            finally { }
        }

        private string MakeSqlStringHistoryYouthca()
        {
            try
            {
                ArrayList alCols = new ArrayList();

                alCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                alCols.Add(new DictionaryEntry("NAME", this.txtName.Text));
                alCols.Add(new DictionaryEntry("YEAR", this.cboSchoolYear.SelectedItem));
                alCols.Add(new DictionaryEntry("YOUTH", this.cboYouth.Text));
                alCols.Add(new DictionaryEntry("YOUTH1", this.cboYouth1.Text));
                alCols.Add(new DictionaryEntry("YOUTH2", this.cboYouth2.Text));
                alCols.Add(new DictionaryEntry("YOUTH3", this.comboYouth3.Text));
                // txtYouthCode follows the same deepest-level rule, filled by the cboYouth chain.
                alCols.Add(new DictionaryEntry("CODE", this.txtYouthCode.Text));
                alCols.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                return SQLStringBuilder.GetInsertClause(TblNm.YOUTHCA, alCols);
            }
            finally { }
        }
    }
}
