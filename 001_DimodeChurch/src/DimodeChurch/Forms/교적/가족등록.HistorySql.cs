/*
 * Builds INSERT statement text from the form's current control values without running it. One
 * method lists the person ID, postal code, region fields, bunji and registration date for the ADDR
 * table. The other lists the person ID, two combo-box selections, the name and a date for table C.
 * Each passes its column/value pairs to SQLStringBuilder.GetInsertClause and returns that string.
 */
using System;
using System.Collections;
using System.Security;  
using System.Security.Permissions;
using System.Windows.Forms;

using System.Data.SqlClient;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    public partial class 가족등록 : DimodeBaseSDI
    {
        private String MakeSqlStringHistoryAddress()
        {
            try
            {
                ArrayList list = new ArrayList(); // DictionaryEntry

                // Convert.ToDecimal throws a FormatException when txtPID is empty or non-numeric,
                // so no SQL is built without a numeric ID.
                list.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtPID.Text)));

                list.Add(new DictionaryEntry("ZIPCODE", this.txtZipCode.Text));

                list.Add(new DictionaryEntry("SIDO", this.txtSido.Text));

                list.Add(new DictionaryEntry("GUGUN", this.txtGugun.Text));

                list.Add(new DictionaryEntry("DONG", this.txtDong.Text));

                // The option picks the bunji column: empty or "ALL" gives BUNJIENC, "PART" gives
                // plain BUNJI, and any other value leaves bunji out of the insert.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // The value is the text of a function call expression. Single quotes are
                    // removed because the bunji is spliced between quotes, so "12'3" becomes
                    // "123".
                    list.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.txtBunji.Text.Replace("'", "") + "')"));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    list.Add(new DictionaryEntry("BUNJI", this.txtBunji.Text));
                }

                list.Add(new DictionaryEntry("CONVDAY", this.timeREGDAY.timeDateValue));


                return SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, list);
            }
            finally
            {

            }
        }

        private String MakeSqlStringHistoryVictim()
        {
            try
            {
                ArrayList list = new ArrayList(); // DictionaryEntry

                list.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtPID.Text)));

                // SelectedItem is null when nothing is chosen, and that null is passed on as the
                // column value.
                list.Add(new DictionaryEntry("CVNAME", this.cboCvname.SelectedItem));

                list.Add(new DictionaryEntry("CVNAME1", this.cboCvname1.SelectedItem));

                list.Add(new DictionaryEntry("NAME", this.txtName.Text));

                list.Add(new DictionaryEntry("CVDAY", this.timeCVDAY.timeDateValue));

                
                return SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.C, list);
            }
            finally
            {

            }
        }
    }
}
