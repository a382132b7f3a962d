/*
 * Saves and loads one set of name and setting definitions for this form. On save, the depth and
 * two required names are checked first. Each text box value is then added to the form's
 * SQLParameters list through SetSQLParameterArray, and one UPDATE is built from those parameter
 * names and run through DataAccess.Execute. When TG has text, the 'zundodef' program entry is also
 * renamed in two menu tables. On load, the install password check may close the form; otherwise
 * level-3 fields are shown when the stored depth is "4", and then FillPanelInfo fills the panel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using static IxveNix.Win.Constants;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 구역명칭정의
    /// </summary>
    public partial class 구역명칭정의 : DimodeBaseSDI
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each Execute call is made separately, so an exception from a menu update is reported
            // after the main UPDATE has already been sent. Any exception in this method reaches
            // the catch below and is shown through DisplayError.
            try
            {
                #region Validation...
                // Equals is an exact ordinal comparison, so only the strings "1" to "4" pass. Text
                // such as " 2", "02" or "5" shows the message and puts focus back on the box so
                // the user can correct it.
                if (!this.txtTrangeDepth.Text.Equals("1") &&
                    !this.txtTrangeDepth.Text.Equals("2") &&
                    !this.txtTrangeDepth.Text.Equals("3") &&
                    !this.txtTrangeDepth.Text.Equals("4"))
                {
                    InformationMessage("교구 설정 단계 지정이 잘 못 되었습니다. ");
                    this.txtTrangeDepth.Focus();
                    return;
                }

                // An empty TRANGENAME or TRANGE1NAME stops the save with no message. Text made
                // only of spaces is not trimmed and is accepted.
                if (this.txtTRANGENAME.Text.Equals(""))
                {
                    return;
                }
                if (this.txtTRANGE1NAME.Text.Equals(""))
                {
                    return;
                }
                #endregion

                // SQLParameters is a form-level list, so it must be cleared first. Otherwise a
                // second save would append a second copy of every parameter, and the UPDATE would
                // repeat each column.
                this.SQLParameters.Clear();

                //기본정보
                this.SetSQLParameterArray("TRANGEDEPTH", this.txtTrangeDepth.Text, SqlDbType.Int, 1);
                // The same depth text is sent for both the TRANGEDEPTH and RANGEDEPTH columns, so
                // the two always get the same value.
                this.SetSQLParameterArray("RANGEDEPTH", this.txtTrangeDepth.Text, SqlDbType.Int, 1);
                this.SetSQLParameterArray("TRANGENAME", this.txtTRANGENAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE1NAME", this.txtTRANGE1NAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2NAME", this.txtTRANGE2NAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE3NAME", this.txtTRANGE3NAME.Text, SqlDbType.NVarChar, 50);
                // Numeric parameters are given raw text. SqlClient converts the text to the
                // declared type when the command runs, so non-numeric or empty text in any Float
                // or Int box fails at Execute and is reported by the catch.
                this.SetSQLParameterArray("TRANGECODEFROM", this.txtTRANGECODEFROM.Text, SqlDbType.Float, 8);
                this.SetSQLParameterArray("TRANGECODETO", this.txtTRANGECODETO.Text, SqlDbType.Float, 8);
                this.SetSQLParameterArray("TRANGEBOSS", this.txtTRANGEBOSS.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEBOSS1", this.txtTRANGEBOSS1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEBOSS2", this.txtTRANGEBOSS2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEBOSS3", this.txtTRANGEBOSS3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEBOSS4", this.txtTRANGEBOSS4.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE1BOSS", this.txtTRANGE1BOSS.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE1BOSS1", this.txtTRANGE1BOSS1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE1BOSS2", this.txtTRANGE1BOSS2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE1BOSS3", this.txtTRANGE1BOSS3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE1BOSS4", this.txtTRANGE1BOSS4.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2BOSSNAME", this.txtTRANGE2BOSSNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2BOSSNAME1", this.txtTRANGE2BOSSNAME1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2BOSSNAME2", this.txtTRANGE2BOSSNAME2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2BOSSNAME3", this.txtTRANGE2BOSSNAME3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2BOSSNAME4", this.txtTRANGE2BOSSNAME4.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE3BOSSNAME", this.txtTRANGE3BOSSNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE3BOSSNAME1", this.txtTRANGE3BOSSNAME1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE3BOSSNAME2", this.txtTRANGE3BOSSNAME2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE3BOSSNAME3", this.txtTRANGE3BOSSNAME3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE3BOSSNAME4", this.txtTRANGE3BOSSNAME4.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2START", this.txtTRANGE2START.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGE2TYPE", this.txtTRANGE2TYPE.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRNAME", this.txtTRNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TR1NAME", this.txtTR1NAME.Text, SqlDbType.NVarChar, 50);
               
                this.SetSQLParameterArray("TRANGESCHOOLNAME", this.txtTRANGESCHOOLNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGESCHOOL1NAME", this.txtTRANGESCHOOL1NAME.Text, SqlDbType.NVarChar, 50);

                this.SetSQLParameterArray("TRANGESCHOOL2NAME", this.txtTRANGESCHOOL2NAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGESCHOOL3NAME", this.txtTRANGESCHOOL3NAME.Text, SqlDbType.NVarChar, 50);

                this.SetSQLParameterArray("TSCHOOLCODEFROM", this.txtTSCHOOLCODEFROM.Text, SqlDbType.Float, 8);
                this.SetSQLParameterArray("TSCHOOLCODETO", this.txtTSCHOOLCODETO.Text, SqlDbType.Float, 8);
                this.SetSQLParameterArray("TTEACHERNAME", this.txtTTEACHERNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TSCHOOLBUDEPTH", this.txtTSCHOOLBUDEPTH.Text, SqlDbType.Int, 4);
                this.SetSQLParameterArray("TSCHOOLBANDEPTH", this.txtTSCHOOLBANDEPTH.Text, SqlDbType.Int, 4);
                
                this.SetSQLParameterArray("TRANGEYOUTHNAME", this.txtTRANGEYOUTHNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEYOUTH1NAME", this.txtTRANGEYOUTH1NAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEYOUTH2NAME", this.txtTRANGEYOUTH2NAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TRANGEYOUTH3NAME", this.txtTRANGEYOUTH3NAME.Text, SqlDbType.NVarChar, 50);

                this.SetSQLParameterArray("TYOUTHCODEFROM", this.txtTYOUTHCODEFROM.Text, SqlDbType.Float, 8);
                this.SetSQLParameterArray("TYOUTHCODETO", this.txtTYOUTHCODETO.Text, SqlDbType.Float, 8);
               
                // Only an exactly empty box falls back to the default. For example, "" becomes
                // "3", while " " is passed through unchanged and fails conversion to Int.
                String _TYOUTHBUDEPTH = this.txtTYOUTHBUDEPTH.Text == string.Empty ? "3" : this.txtTYOUTHBUDEPTH.Text;
                this.SetSQLParameterArray("TYOUTHBUDEPTH", _TYOUTHBUDEPTH , SqlDbType.Int, 4);
                this.SetSQLParameterArray("TLEADERNAME", this.txtTLEADERNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TLEADERNAME1", this.txtTLEADERNAME1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TLEADERNAME2", this.txtTLEADERNAME2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TLEADERNAME3", this.txtTLEADERNAME3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TLEADERNAME4", this.txtTLEADERNAME4.Text, SqlDbType.NVarChar, 50);
                
                // Uses the same empty-string fallback as TYOUTHBUDEPTH, but the default here is
                // "4".
                String _TYOUTHBANDEPTH = this.txtTYOUTHBANDEPTH.Text == string.Empty ? "4" : this.txtTYOUTHBANDEPTH.Text;
                this.SetSQLParameterArray("TYOUTHBANDEPTH", _TYOUTHBANDEPTH, SqlDbType.Int, 4);
                
                this.SetSQLParameterArray("TSTATENAME", this.txtTStateName.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TSTATENAME1", this.txtTStateName1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TSTATENAME2", this.txtTStateName2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TSTATENAME3", this.txtTStateName3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TSTATENAME4", this.txtTStateName4.Text, SqlDbType.NVarChar, 50);
                
                this.SetSQLParameterArray("TADULTNAME", this.txtTADULTNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TADULTNAME1", this.txtTADULTNAME1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TADULTNAME2", this.txtTADULTNAME2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TADULTNAME3", this.txtTADULTNAME3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TADULTNAME4", this.txtTADULTNAME4.Text, SqlDbType.NVarChar, 50);
                
                this.SetSQLParameterArray("TYOUTHNAME", this.txtTYouthName.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TYOUTHNAME1", this.txtTYouthName1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TYOUTHNAME2", this.txtTYouthName2.Text, SqlDbType.NVarChar, 50);
                
                this.SetSQLParameterArray("TDECEASE", this.txtTDECEASE.Text, SqlDbType.NVarChar, 20);
                
                this.SetSQLParameterArray("TG", this.txtTG.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TNEWFAMILYNAME", this.txtTNEWFAMILYNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TBAPTNAME", this.txtTBAPTNAME.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("TSCHOOLNAME", this.txtTSCHOOLNAME.Text, SqlDbType.NVarChar, 50);
                
                this.SetSQLParameterArray("EDUTITLE1", this.txtEDUTITLE1.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE2", this.txtEDUTITLE2.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE3", this.txtEDUTITLE3.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE4", this.txtEDUTITLE4.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE5", this.txtEDUTITLE5.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE6", this.txtEDUTITLE6.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE7", this.txtEDUTITLE7.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE8", this.txtEDUTITLE8.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE9", this.txtEDUTITLE9.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("EDUTITLE10", this.txtEDUTITLE10.Text, SqlDbType.NVarChar, 30);
               
                this.SetSQLParameterArray("TLEADER1NAME", this.txtTLeader1Name.Text, SqlDbType.NVarChar, 30);
                
                this.SetSQLParameterArray("TLEADER2NAME", this.txtTLeader2Name.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("TLEADER3NAME", this.txtTLeader3Name.Text, SqlDbType.NVarChar, 30);
                
                this.SetSQLParameterArray("TVISIT1NAME", this.txtTVisit1Name.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("TVISIT2NAME", this.txtTVisit2Name.Text, SqlDbType.NVarChar, 30);
                this.SetSQLParameterArray("TVISIT3NAME", this.txtTVisit3Name.Text, SqlDbType.NVarChar, 30);              

                this.SetSQLParameterArray("PDELETENAME", this.txtPdeleteName.Text, SqlDbType.NVarChar, 50);
                // CMEMBERSQL allows 1024 characters, far more than the 20 to 50 used for the name
                // fields. SqlClient truncates longer input to the declared size.
                this.SetSQLParameterArray("CMEMBERSQL", this.txtCMEMBERSQL.Text, SqlDbType.NVarChar, 1024);

                this.SetSQLParameterArray("TENONE", this.txtTENONE.Text, SqlDbType.Int, 4);
                this.SetSQLParameterArray("TENONE1", this.txtTENONE1.Text, SqlDbType.Int, 4);
                this.SetSQLParameterArray("THANKYOU", this.txtTHANKYOU.Text, SqlDbType.Int, 4);
                this.SetSQLParameterArray("MISSION", this.txtMISSION.Text, SqlDbType.Int, 4);
                this.SetSQLParameterArray("CON", this.txtCON.Text, SqlDbType.Int, 4);
                this.SetSQLParameterArray("THOUSANDBURNT", this.txtTHOUSANDBURNT.Text, SqlDbType.Int, 4);

                this.SetSQLParameterArray("D12NAME", this.txtD12NAME.Text, SqlDbType.NVarChar, 20);

                this.SetSQLParameterArray("RANGEREPORTDEFNAME1", this.txtRANGEREPORTDEFNAME1.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("RANGEREPORTDEFNAME2", this.txtRANGEREPORTDEFNAME2.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("RANGEREPORTDEFNAME3", this.txtRANGEREPORTDEFNAME3.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("RANGEREPORTDEFNAME4", this.txtRANGEREPORTDEFNAME4.Text, SqlDbType.NVarChar, 50);
                this.SetSQLParameterArray("RANGEREPORTDEFNAME5", this.txtRANGEREPORTDEFNAME5.Text, SqlDbType.NVarChar, 50);

                // The array is sized only after every parameter has been added, so index i in the
                // loop matches index i in SQLParameters.
                SqlParameter[] paramList = new SqlParameter[this.SQLParameters.Count];

                // The SET column names come from the parameter names, so every key passed to
                // SetSQLParameterArray must match a column of TblNm.RDNAMEDEF. The statement has
                // no WHERE clause, so it applies to every row in that table.
                string strSqlUpdate = "UPDATE " + TblNm.RDNAMEDEF + Environment.NewLine + "SET ";
                for (int i = 0; i < this.SQLParameters.Count; i++)
                {
                    string key = this.SQLParameters[i].ParameterName.Replace("@", "");
                    string value = this.SQLParameters[i].ParameterName;

                    // Removing "@" from the name gives the column, and the full name is the
                    // placeholder. For example, "@TRANGEDEPTH" produces "TRANGEDEPTH =
                    // @TRANGEDEPTH".
                    strSqlUpdate += ((i == 0) ? "" : "") + key + " = " + value;

                    // A comma follows every pair except the last. With three parameters A, B and
                    // C, the SET clause becomes "A = @A, B = @B, C = @C", one pair per line.
                    if (!(this.SQLParameters.Count - 1).Equals(i))
                    {
                        strSqlUpdate += ", ";
                    }

                    strSqlUpdate += Environment.NewLine;

                    // The same SqlParameter objects are reused in the array, so the values are
                    // exactly those set by SetSQLParameterArray.
                    paramList[i] = this.SQLParameters[i];
                }

                int retValue = 0;

                // sender is cast to DimodeFlatButton so that its Text can be passed along with the
                // form name. If this handler were wired to any other control type, the cast would
                // throw InvalidCastException before anything is saved.
                retValue = DataAccess.Execute(strSqlUpdate, paramList, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");

                // A return of 0 is treated as failure. The exception carries the message to the
                // catch block, and the menu updates and the success message are skipped.
                if (retValue == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                StringBuilder sqlMenu = new StringBuilder();
                // The menu rename runs only when TG is non-blank after trimming. The stored name
                // is the trimmed text plus "정의"; for example, "  ABC " becomes "ABC정의".
                if (!this.txtTG.Text.Trim().Equals(""))
                {
                    sqlMenu = new StringBuilder();
                    sqlMenu.AppendLine(" update " + TblNm.MENUPROGRAM + " SET ");
                    sqlMenu.AppendLine(" [PROGRAMNAME] = @PROGRAMNAME ");
                    sqlMenu.AppendLine(" where [programid] = 'zundodef' ");

                    // A new SqlParameter is created for each call, so a parameter object is never
                    // placed in two commands at once.
                    retValue = DataAccess.Execute(sqlMenu.ToString(), new SqlParameter[] { new SqlParameter("@PROGRAMNAME", SqlDbType.NVarChar, 100) { Value = txtTG.Text.Trim() + "정의" } }, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");

                    // A fresh builder is needed here; appending to the old one would send both
                    // UPDATE statements in the second call.
                    sqlMenu = new StringBuilder();
                    sqlMenu.AppendLine(" update " + TblNm.GROUPMENUPROGRAM + " SET ");
                    sqlMenu.AppendLine(" [PROGRAMNAME] = @PROGRAMNAME ");
                    sqlMenu.AppendLine(" where [programid] = 'zundodef' ");

                    retValue = DataAccess.Execute(sqlMenu.ToString(), new SqlParameter[] { new SqlParameter("@PROGRAMNAME", SqlDbType.NVarChar, 100) { Value = txtTG.Text.Trim() + "정의" } }, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, "-1", "없음");
                }

                // This message is shown only when the main UPDATE returned non-zero and no
                // exception occurred. It asks the user to log in again.
                InformationMessage("변경사항이 적용되었으니 다시 로그인 부탁 드립니다.");
            }
            catch (Exception ex)
            {
                // Shows the exception together with the form name. The form stays open, and
                // whatever the user typed is kept.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Adds "@" to the key and appends the parameter in call order. That order becomes the
        /// column order of the SET clause. The value is always passed as a string, whatever the
        /// declared SqlDbType.
        /// </summary>
        private void SetSQLParameterArray(string key, string value, SqlDbType type, int typeSize) {
            this.SQLParameters.Add(new SqlParameter("@" + key, type, typeSize) { Value = value });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosed, which releases the SmartYoramDef instance.
            this.Close();
        }

        private void 구역명칭정의_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any exception from DisposeInstance is swallowed, so an error there never blocks
                // closing the form.
                IxveNix.Win.Constants.SmartYoramDef.DisposeInstance();
            }
            catch
            { }
        }

        private void 구역명칭정의_Load(object sender, EventArgs e)
        {
            try
            {
                // _blExit is read right after CheckInstallPassword. When it is true, the form
                // closes before any control is changed or filled.
                this.CheckInstallPassword();
                if (_blExit)
                {
                    this.Close();
                    return;
                }
                else
                {
                    // The depth here is the stored StDf.RANGEDEPTH value, not the txtTrangeDepth
                    // box. For any value other than "4", the level-3 label and text boxes keep
                    // their designer visibility.
                    if (StDf.RANGEDEPTH.Equals("4"))
                    {
                        //설정
                        this.lblTRANGE3NAME.Visible = true;
                        this.lblTRANGE3BOSSNAME.Visible = true;

                        //입력
                        this.txtTRANGE3NAME.Visible = true;
                        this.txtTRANGE3BOSSNAME.Visible = true;
                        this.txtTRANGE3BOSSNAME1.Visible = true;
                        this.txtTRANGE3BOSSNAME2.Visible = true;
                        this.txtTRANGE3BOSSNAME3.Visible = true;
                        this.txtTRANGE3BOSSNAME4.Visible = true;
                    }
                    // FillPanelInfo runs after the visibility changes, so the level-3 boxes are
                    // already shown when their values are filled.
                    this.FillPanelInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            // ShowDialog opens the window modally, so this form stays blocked until that dialog is
            // closed.
            스마트요람권한설정 frm = new 스마트요람권한설정();
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // and only when it exists. The base class is always disposed afterward.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
