namespace DimodeChurch.Forms.보고서
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using IxveNix.Win;

    // Members of 사역 that its handlers call and no kept file held: the load, the labels of the week and
    // the plan, absence and attendance lists of the week chosen in monthWeekPicker.
    public partial class 사역
    {
        private string WeekDay => monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

        /// <summary>Week column of ATT (W01..W53) for the chosen day.</summary>
        private string WeekColumn => "W" + string.Format("{0:D2}", IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart));

        private void 사역_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();
                FillChoice(cboRange, "RANGE");
                FillChoice(cboYouth, "YOUTH");
                FillChoice(cboSchool, "GNAME");
                ChangeDate();
                GetReistryInformation();
                if (cboRange.Items.Count > 0) cboRange.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        private static void FillChoice(IxveNix.Win.Controls.DimodeComboBox combo, string column)
        {
            combo.Items.Clear();
            DataSet ds = DataAccess.GetDataSet("SELECT DISTINCT " + column + " FROM P WHERE ISNULL(" + column + ", '') <> '' ORDER BY " + column);
            foreach (DataRow dr in ds.Tables[0].Rows) combo.Items.Add(dr[0].ToString());
        }

        /// <summary>The chosen group (area, youth or school) and week in the list titles.</summary>
        private void SetLabel()
        {
            string who = radioYouth.Checked ? cboYouth.Text : radioSchool.Checked ? cboSchool.Text : cboRange.Text;
            lbDay.Text = WeekDay;
            lblVisitPlan.Text = WeekDay + " 심방계획";
            lblWorkPlan.Text = WeekDay + " 업무계획";
            lblWorkPlan7.Text = "7일간 업무계획";
            lblRangeNotAttend.Text = who + " " + txtWeek.Text + "주 결석자";
            lblRangeAttendStatistic.Text = who + " 주별 출석 인원";
        }

        /// <summary>The group column and value the absence lists filter on.</summary>
        private void GroupFilter(out string column, out string value)
        {
            if (radioYouth.Checked) { column = "YOUTH"; value = cboYouth.Text; }
            else if (radioSchool.Checked) { column = "GNAME"; value = cboSchool.Text; }
            else { column = "RANGE"; value = cboRange.Text; }
        }

        /// <summary>Members of the group with no attendance mark in the chosen week of ATT.</summary>
        private void FillRangeNotAttend()
        {
            GroupFilter(out string column, out string value);
            string sql = "SELECT P.NAME, P.CVNAME, P.RANGE, P.RANGE1, P.ID FROM P LEFT JOIN ATT A ON A.ID = P.ID AND A.[YEAR] = @YEAR"
                       + " WHERE P.[STATE] = '교인' AND P." + column + " = @VALUE AND ISNULL(A." + WeekColumn + ", '') = ''"
                       + (_strState == "" ? "" : " AND " + _strState) + (_strState1 == "" ? "" : " AND " + _strState1)
                       + " ORDER BY P.NAME";
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] {
                new SqlParameter("@YEAR", monthWeekPicker.SelectionStart.Year), new SqlParameter("@VALUE", value) }, CommandType.Text, "");
            DvRangeNotAttend.DataSource = ds.Tables[0];
            DvRangeNotAttend.Columns["ID"].Visible = false;
            txtTotal.Text = ds.Tables[0].Rows.Count.ToString();
        }

        /// <summary>Members of the group marked present in each of the last weeks up to the chosen one.</summary>
        private void FillRangeAttendStatistic()
        {
            GroupFilter(out string column, out string value);
            int week = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart);
            var parts = new System.Collections.Generic.List<string>();
            for (int w = Math.Max(1, week - 4); w <= week; w++)
                parts.Add("SUM(CASE WHEN ISNULL(A.W" + w.ToString("D2") + ", '') <> '' THEN 1 ELSE 0 END) AS [" + w + "주]");
            string sql = "SELECT " + string.Join(", ", parts) + " FROM P JOIN ATT A ON A.ID = P.ID AND A.[YEAR] = @YEAR"
                       + " WHERE P.[STATE] = '교인' AND P." + column + " = @VALUE";
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] {
                new SqlParameter("@YEAR", monthWeekPicker.SelectionStart.Year), new SqlParameter("@VALUE", value) }, CommandType.Text, "");
            DvRangeAttendStatistic.DataSource = ds.Tables[0];
        }

        private DataTable Plans(string table, string column, int days)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds,
                "SELECT DATE1, HOUR1, " + column + ", dbo.ftnGetnamebyid(PASTORID) PASTORNAME, U FROM " + table
                + " WHERE DATE1 >= @FROM AND DATE1 < @TO ORDER BY DATE1, HOUR1",
                new SqlParameter[] {
                    new SqlParameter("@FROM", WeekDay),
                    new SqlParameter("@TO", monthWeekPicker.SelectionStart.AddDays(days).ToString("yyyy'-'MM'-'dd")) }, CommandType.Text, "");
            return ds.Tables[0];
        }

        /// <summary>Visit plans of the chosen day (심방및업무계획서작성).</summary>
        private void FillVisitPlan()
        {
            DvVisitPlan.DataSource = Plans(IxveNix.Win.Constants.TblNm.VISIT_PLAN, "VISIT_PLAN1", 1);
        }

        /// <summary>Work plans of the chosen day.</summary>
        private void FillWorkPlan()
        {
            DvWorkPlan.DataSource = Plans(IxveNix.Win.Constants.TblNm.WORK_PLAN, "WORK_PLAN1", 1);
        }

        /// <summary>Work plans of the seven days from the chosen one.</summary>
        private void FillWorkPlan7()
        {
            DvWorkPlan7.DataSource = Plans(IxveNix.Win.Constants.TblNm.WORK_PLAN, "WORK_PLAN1", 7);
        }
    }
}
