using IxveNix.Win;
namespace DimodeChurch.Forms.출결 {
    partial class UC교회학교출결2 {
        /// <summary>
        /// Hides all three buttons first, so they stay hidden when the query fails, when a
        /// non-numeric GROUPNO makes Convert.ToInt32 throw into the catch, or when no permission
        /// row exists.
        /// </summary>
        private void SetVisitVisible() {
            try {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // An empty GROUPNO reads the permission row of group 0. Otherwise the login's
                // group number is embedded as an integer.
                if (Constants.Login.GROUPNO.Equals("")) {
                    sql.AppendLine(" SELECT * ");
                    sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    sql.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                } else {
                    sql.AppendLine(" SELECT * ");
                    sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    sql.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    sql.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sql.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                System.Data.DataSet ds = DataAccess.GetDataSet(sql.ToString());
                // Only the first matching row counts. Its NEW, MODIFY and DELETE columns each
                // decide one button.
                if (ds.Tables[0].Rows.Count > 0) {
                    btnNew.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        private void chkNoPerAtt_CheckedChanged(object sender, System.EventArgs e) {
            try {
                // Toggling the option only unbinds dimodeDataGridViewPersonAtt; nothing is
                // reloaded here.
                dimodeDataGridViewPersonAtt.DataSource = null;
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        private void chkMinus5DayATTEdit_CheckedChanged(object sender, System.EventArgs e) {
            try {
                // Both ticking and unticking write a history entry stamped with the server date
                // and the local date-time. arrDt carries a single entry keyed "-1".
                string serverDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string datetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                System.Collections.ArrayList arrDt = new System.Collections.ArrayList();
                arrDt.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                string desc = "";
                if (chkMinus5DayATTEdit.Checked) {
                    desc = "5주 출결하기 체크박스를 체크함(교회학교)";
                    IxveNix.Win.DataAccess.WriteHistory(desc, this.Name, "선택", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrDt, serverDate, datetime);
                } else {
                    desc = "5주 출결하기 체크박스를 체크 해제함(교회학교)";
                    IxveNix.Win.DataAccess.WriteHistory(desc, this.Name, "선택", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrDt, serverDate, datetime);
                }
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Persists the option as "1" or "0" under SCHOOLATT/DEPTH1. The DEPTH2 to DEPTH4 handlers
        /// below follow the same pattern, each with its own key.
        /// </summary>
        private void chkDepth1_CheckedChanged(object sender, System.EventArgs e) {
            try {
                if (chkDepth1.Checked) {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "1");
                } else {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "0");
                }
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        private void chkDepth2_CheckedChanged(object sender, System.EventArgs e) {
            try {
                if (chkDepth2.Checked) {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "1");
                } else {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "0");
                }
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        private void chkDepth3_CheckedChanged(object sender, System.EventArgs e) {
            try {
                if (chkDepth3.Checked) {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "1");
                } else {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "0");
                }
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        private void chkDepth4_CheckedChanged(object sender, System.EventArgs e) {
            try {
                if (chkDepth4.Checked) {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "1");
                } else {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "0");
                }
            } catch (System.Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Releases designer components only on explicit disposal, then always defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
