/*
 * Event handlers and public accessors for a personal-details form. Three name boxes (core, partner
 * and R-core) resolve a typed name into an ID through the same-name picker when they lose focus.
 * The ID goes into a paired textbox, and that textbox is cleared whenever the name is emptied. Two
 * picture buttons delete or export the image row keyed by the PID, then hide the enlarged-picture
 * panel. The family getters read every row of DvFamily, but only once _CurrentCells is set; the
 * other getters return the current textbox values.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Common;
using IxveNix.DataAccess;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// 개인 신상
    /// </summary>
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private void txtCORE_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name also empties the ID, so no ID stays paired with a blank name.
                if( txtCore.Text.Equals( "" ) )
                {
                    txtHID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 doongmeong = new DimodeChurch.Forms.공통.동명이인선택();
                // The lookup returns a DictionaryEntry: its Key is written to txtHID and its Value
                // replaces the typed text, so a partial name becomes the resolved one.
                DictionaryEntry doongmeongentry = doongmeong.FindPidByNameLike( StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore.Text, "" );
                // The single | evaluates both null checks. If either part is null, both textboxes
                // are left exactly as they are.
                if( doongmeongentry.Key == null | doongmeongentry.Value == null ) return;

                txtHID.Text = doongmeongentry.Key.ToString();
                // Rewriting the text raises txtCORE_TextChanged, but the text is not empty there,
                // so txtHID keeps the ID just set.
                txtCore.Text = doongmeongentry.Value.ToString();
            }
            catch( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }

        private void txtPARTNER_Leave( object sender, EventArgs e )
        {
            try
            {
                if( txtPARTNER.Text.Equals( "" ) )
                {
                    txtPARTNERID.Text = string.Empty;
                    return;
                }

                // Same lookup as the core name, but the resolved pair goes into txtPARTNERID and
                // txtPARTNER.
                DimodeChurch.Forms.공통.동명이인선택 doongmeong = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry doongmeongentry = doongmeong.FindPidByNameLike( StDf.USEENCYPTOPT, Constants.EVNKEY, txtPARTNER.Text, "" );
                if( doongmeongentry.Key == null | doongmeongentry.Value == null ) return;

                txtPARTNERID.Text = doongmeongentry.Key.ToString();
                txtPARTNER.Text = doongmeongentry.Value.ToString();
            }
            catch( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }

        private void txtPARTNER_TextChanged( object sender, EventArgs e )
        {
            try
            {
                // Clears the partner ID as soon as the text is emptied, without waiting for the
                // Leave handler.
                if( txtPARTNER.Text.Equals( "" ) )
                    txtPARTNERID.Text = "";
            }
            catch( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }

        private void txtCORE_TextChanged( object sender, EventArgs e )
        {
            try
            {
                // Keeps txtHID in step with txtCore while typing; only a fully empty box clears
                // it.
                if( txtCore.Text.Equals( "" ) )
                    txtHID.Text = "";
            }
            catch( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }

        private void btnPictureDelete_Click( object sender, EventArgs e )
        {
            try
            {
                // With no PID there is no image row to target.
                if( txtPID.Text.Trim().Equals( "" ) )
                    return;

                DialogResult result = ConfirmMessage( "사진을 정말로 지우시겠습니까?" );
                // Any answer other than OK leaves the image in place.
                if( result != DialogResult.OK ) return;

                ArrayList whereClauseValues = new ArrayList();
                // The row is matched on ID equal to the PID. A non-numeric PID makes
                // Convert.ToInt32 throw a FormatException, which the catch below reports before
                // any delete runs.
                whereClauseValues.Add( new DictionaryEntry( "ID", Convert.ToInt32( txtPID.Text ) ) );
                string sqlstring = SQLStringBuilder.GetDeleteClause( TblNm.PIMAGE, whereClauseValues );
                // The statement is passed along with the form label, an action label, the PID and
                // the name.
                int kq = DataAccess.Execute( sqlstring, "개인신상", "사진지우기", txtPID.Text, txtName.Text );

                // Reloads the picture display so it reflects the deleted row.
                FillPicture();

                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;
            }
            catch( Exception mmException )
            {
                DisplayError( this.Name, mmException.Message, mmException );
            }
        }

        private void btnGetPicture_Click( object sender, EventArgs e )
        {
            try
            {
                string myPID = txtPID.Text;
                StringBuilder pictureQuery = new StringBuilder();

                pictureQuery.AppendLine( " SELECT * FROM " + TblNm.PIMAGE );
                // The PID is converted to Int32 before being concatenated into the query, so only
                // a number reaches the SQL text. Text such as "12a" throws instead.
                pictureQuery.AppendLine( " WHERE ID =" + Convert.ToInt32( myPID ) );
                DataSet dataSet = DataAccess.GetDataSet( pictureQuery.ToString() );

                StringBuilder myMessage = new StringBuilder();
                SqlParameter[] loaderValues = new SqlParameter[7];

                if( dataSet.Tables[0].Rows.Count > 0 )
                {
                    // Exports only when at least one row came back and its first column is not
                    // DBNull.
                    if( dataSet.Tables[0].Rows[0][0] != DBNull.Value )
                    {
                        // The whole result table is handed over; the saving step decides which
                        // columns to write.
                        this.SavePictureToDesktopFolder( dataSet.Tables[0] );
                        InformationMessage( "바탕화면으로 사진 가져오기를 완료하였습니다." );
                    }
                }

                // The panels are hidden whether or not a picture was found.
                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;
            }
            catch( Exception mmException )
            {
                DisplayError( this.Name, mmException.Message, mmException );
            }
        }

        private void chkRREL_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
            }
            catch( Exception mmException )
            {
                DisplayError( this.Name, mmException.Message, mmException );
            }
        }

        private void txtRCORE_Leave( object sender, EventArgs e )
        {
            try
            {
                // Length == 0 is the same emptiness test the other name boxes make with
                // Equals("").
                if( txtRCORE.Text.Length == 0 )
                {
                    txtRID.Text = string.Empty;
                    return;
                }

                // Resolves the R-core name into txtRID, using the same pattern as the core and
                // partner boxes.
                DimodeChurch.Forms.공통.동명이인선택 doongmeong = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry doongmeongentry = doongmeong.FindPidByNameLike( StDf.USEENCYPTOPT, Constants.EVNKEY, txtRCORE.Text, "" );
                if( doongmeongentry.Key == null | doongmeongentry.Value == null ) return;

                txtRID.Text = doongmeongentry.Key.ToString();
                txtRCORE.Text = doongmeongentry.Value.ToString();
            }
            catch( Exception ex )
            {
                DisplayError( this.Name, ex.Message, ex );
            }
        }

        /// <summary>
        /// PID Selection
        /// </summary>
        public System.Collections.ArrayList GetPIDsOfFamily()
        {
            ArrayList arrlFamilyPids = null;
            try
            {
                arrlFamilyPids = new ArrayList();
                // Returns an empty list, not null, when no current cells are set.
                if( _CurrentCells == null ) { return arrlFamilyPids; }

                // Iterates all rows of DvFamily, not only selected ones. If a row's ID cell is
                // null, ToString throws and the list keeps only the rows read before it. For
                // example, with 3 rows and a null ID in the third, 2 IDs are returned.
                foreach( DataGridViewRow selectedRow in DvFamily.Rows )
                {
                    arrlFamilyPids.Add( selectedRow.Cells["ID"].Value.ToString() );
                }
            }
            catch( Exception mmException )
            {
                DisplayError( this.Name, mmException.Message, mmException );
            }

            return arrlFamilyPids;
        }

        /// <summary>
        /// NAME and PID Selection
        /// </summary>
        public System.Collections.ArrayList GetPIDsNAMEsOfFamily()
        {
            ArrayList arrlFamilyPidNames = null;

            try
            {
                arrlFamilyPidNames = new ArrayList();

                if( _CurrentCells == null ) return arrlFamilyPidNames;

                // Each entry pairs the ID as Key with the NAME as Value, both as strings.
                foreach( DataGridViewRow selectedRow in DvFamily.Rows )
                    arrlFamilyPidNames.Add( new DictionaryEntry( selectedRow.Cells["ID"].Value.ToString(),
                        selectedRow.Cells["NAME"].Value.ToString() ) );
            }
            catch( Exception mmException )
            {
                DisplayError( this.Name, mmException.Message, mmException );
            }

            return arrlFamilyPidNames;
        }

        /// <summary>
        /// GetHIDofFamily
        /// </summary>
        public string GetHIDofFamily()
        {
            try
            {
                if( _CurrentCells == null ) return "";

                // A result of -1 is treated as no row whose RELATIVE is "본인".
                int headIndex = DvFamily.ColumnContainsIndex( "RELATIVE", "본인" );
                // Falls back to the first row's ID. This method has no catch, so an empty grid
                // throws ArgumentOutOfRangeException to the caller.
                if( headIndex == -1 ) return DvFamily.Rows[0].Cells["ID"].Value.ToString();
                else return DvFamily.Rows[headIndex].Cells["ID"].Value.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get PID
        /// </summary>
        public string Getid()
        {
            try
            {
                // Returns the raw textbox text, untrimmed.
                return txtPID.Text;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get RID
        /// </summary>
        public string GetRid()
        {
            try
            {
                // txtRID is filled by txtRCORE_Leave and cleared when txtRCORE is emptied.
                return txtRID.Text;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get RID1
        /// </summary>
        public string GetRid1()
        {
            try
            {
                return txtRID1.Text;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get HID
        /// </summary>
        public string GetHid()
        {
            try
            {
                // txtHID holds the ID resolved from txtCore in txtCORE_Leave.
                return txtHID.Text;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get NAME
        /// </summary>
        public string GetName()
        {
            try
            {
                return txtName.Text;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get NAMEDISTINCT
        /// </summary>
        public string GetNameDistinct()
        {
            try
            {
                return txtNAMEDISTINCT.Text;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Get CORE
        /// </summary>
        public string GetCore()
        {
            try
            {
                // This is the display name. The matching ID comes from GetHid, and the two stay
                // paired only through the Leave and TextChanged handlers above.
                return txtCore.Text;
            }
            finally
            {
            }
        }
    }
}
