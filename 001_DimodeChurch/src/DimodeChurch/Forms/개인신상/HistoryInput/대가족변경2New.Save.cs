/*
 * Saves relationship edits for a fixed set of family rows on a Windows Forms screen. The save
 * handler first makes sure at least one row checkbox is ticked. It then goes through ten named
 * rows and ten array-backed rows, and for every ticked row that has an id it builds the same set
 * of column values. It writes a history entry from those values before running an UPDATE against
 * the people table keyed by that row's id. After all rows are written it calls a batch refresh on
 * another form, sets the dirty flag, confirms and closes. Any exception stops the remaining rows
 * and is shown through the base form's error display.
 */
using IxveNix.Win;
namespace DimodeChurch.Forms.개인신상.HistoryInput
{
  public partial class 대가족변경2New : DimodeBaseSDI
  {
    /// <summary>
    /// Click handler for the save button and the only entry point here. Each selected row gets its
    /// own history write and its own Execute call, in order from row 1 to row 10 and then array
    /// entries 0 to 9.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e)
    {
      // Declared outside the try so both date values exist before any row is processed. They start
      // null until the server date calls below succeed.
      string dbDate = null;
      string dbDateTime = null;
      try
      {
        // The date and the date-time are captured once per save and passed to every WriteHistory
        // call. All history entries from one click therefore share the same timestamp pair,
        // whatever the number of rows saved.
        dbDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
        dbDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
        // Guard against an empty save: this test is true only when none of chk1 through chk10 and
        // chkA11 through chkA19 is ticked. The nested test then brings chkA20 in too.
        if (!this.chk1.Checked && !this.chk2.Checked && (!this.chk3.Checked && !this.chk4.Checked) && (!this.chk5.Checked && !this.chk6.Checked && !this.chk7.Checked && (!this.chk8.Checked && !this.chk9.Checked)) && (!this.chk10.Checked && !this.chkA11.Checked && (!this.chkA12.Checked && !this.chkA13.Checked) && (!this.chkA14.Checked && !this.chkA15.Checked && !this.chkA16.Checked && !this.chkA17.Checked) && !this.chkA18.Checked && !this.chkA19.Checked))
        {
          // Only when chkA20 is also unticked does the handler stop. A single ticked box among the
          // twenty is enough to proceed.
          if (!this.chkA20.Checked)
          {
            // Shows an information message and returns before any history or update is written, so
            // nothing in the database changes on this path.
            this.InformationMessage("\u0020\uC138\uB300\uC8FC\x0020\uC815\uBCF4\uB97C\x0020\uBCC0\uACBD\uD560\x0020\uC0AC\uB78C\uC744\x0020\uC120\uD0DD\uD574\x0020\uC8FC\uC154\uC57C\x0020\uD569\uB2C8\uB2E4\u002E");
            return;
          }
        }
        // Per-row lists of DictionaryEntry pairs. The set list is used twice, first to build the
        // history text and then as the SET part of the UPDATE. The where list holds only the ID
        // key, and the history list maps the row id to its displayed name.
        System.Collections.ArrayList setColumns1 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns1 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames1 = new System.Collections.ArrayList();
        // Reused scratch string: it holds the history text for one row and is then overwritten
        // with that row's UPDATE statement.
        string where = null;
        // Overwritten by every Execute call, so after the handler runs it holds only the result of
        // the last row executed.
        int Changed = 0;
        // Row 1 is skipped entirely when its id label is empty, even if chk1 is ticked. Both the
        // id and the tick are needed before anything is built.
        if (!this.lblid1.Text.Equals(""))
        {
          if (this.chk1.Checked)
          {
            // RID1 comes from the hidden id box as a decimal, or 0 when that box is empty.
            // Non-numeric text makes Convert.ToDecimal throw, which ends the whole save in the
            // catch block.
            if (!this.txtHid1.Text.Equals(""))
              setColumns1.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid1.Text)));
            else
              setColumns1.Add(new System.Collections.DictionaryEntry("RID1", 0));
            // Core text and relationship text are stored exactly as shown, without trimming.
            setColumns1.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore1.Text));
            setColumns1.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative1.Text));
            // The order override is tested after Trim, but when used it is stored untrimmed as
            // text. Example: a box holding only spaces trims to empty, so RRELORD1 is looked up
            // from the relationship combo instead. A box holding "3" stores the string "3".
            if (this.txtRrelOrd1.Text.Trim().Equals(""))
              setColumns1.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative1.Text)));
            else
              setColumns1.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd1.Text));
            // UPDATEDATE is fetched by a separate call for each row, unlike the single dbDateTime
            // above. Rows saved in one click can therefore carry slightly different update times
            // while sharing one history timestamp.
            setColumns1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            // The update targets the row whose ID equals the label's value as a decimal. An empty
            // label never reaches here because of the check above.
            whereColumns1.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid1.Text)));
            // Identifies the person in the history entry as id to name, using the label texts as
            // displayed.
            historyNames1.Add(new System.Collections.DictionaryEntry(this.lblid1.Text, this.lblName1.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            // History is written before the update, from the same set columns with EVNKEY applied
            // and a fixed leading token stripped from the generated text. If WriteHistory throws,
            // this row's update never runs.
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames1, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns1, whereColumns1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            // The UPDATE statement is built from the same set list and the ID where list against
            // PTABLE, then executed with the form name, an action label, and this row's id and
            // name.
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid1.Text, this.lblName1.Text);
          }
        }
        // Row 2 repeats row 1 with the suffix-2 controls. Fresh lists are created for every row so
        // no column pairs from an earlier row leak into this one.
        System.Collections.ArrayList setColumns2 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns2 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames2 = new System.Collections.ArrayList();
        // Needs both a non-empty lblid2 and a ticked chk2. The blank-hidden-id case still writes
        // RID1 as 0 here.
        if (!this.lblid2.Text.Equals(""))
        {
          if (this.chk2.Checked)
          {
            if (!this.txtHid2.Text.Equals(""))
              setColumns2.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid2.Text)));
            else
              setColumns2.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns2.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore2.Text));
            setColumns2.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative2.Text));
            if (this.txtRrelOrd2.Text.Trim().Equals(""))
              setColumns2.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative2.Text)));
            else
              setColumns2.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd2.Text));
            setColumns2.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns2.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid2.Text)));
            historyNames2.Add(new System.Collections.DictionaryEntry(this.lblid2.Text, this.lblName2.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns2, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames2, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns2, whereColumns2, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid2.Text, this.lblName2.Text);
          }
        }
        // Row 3 follows the same build, history-then-update order using the suffix-3 controls.
        System.Collections.ArrayList setColumns3 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns3 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames3 = new System.Collections.ArrayList();
        // Rows that are ticked but have no id are skipped silently without any message.
        if (!this.lblid3.Text.Equals(""))
        {
          if (this.chk3.Checked)
          {
            if (!this.txtHid3.Text.Equals(""))
              setColumns3.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid3.Text)));
            else
              setColumns3.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns3.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore3.Text));
            setColumns3.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative3.Text));
            if (this.txtRrelOrd3.Text.Trim().Equals(""))
              setColumns3.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative3.Text)));
            else
              setColumns3.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd3.Text));
            setColumns3.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns3.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid3.Text)));
            historyNames3.Add(new System.Collections.DictionaryEntry(this.lblid3.Text, this.lblName3.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns3, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames3, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns3, whereColumns3, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            // A failure here leaves rows 1 and 2, if they were saved, already written, because
            // each row is executed on its own before the next is built.
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid3.Text, this.lblName3.Text);
          }
        }
        // Row 4 uses the suffix-4 controls, with the same fallback to 0 for RID1 and the
        // combo-based lookup for RRELORD1.
        System.Collections.ArrayList setColumns4 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns4 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames4 = new System.Collections.ArrayList();
        if (!this.lblid4.Text.Equals(""))
        {
          if (this.chk4.Checked)
          {
            if (!this.txtHid4.Text.Equals(""))
              setColumns4.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid4.Text)));
            else
              setColumns4.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns4.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore4.Text));
            setColumns4.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative4.Text));
            if (this.txtRrelOrd4.Text.Trim().Equals(""))
              setColumns4.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative4.Text)));
            else
              setColumns4.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd4.Text));
            setColumns4.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns4.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid4.Text)));
            historyNames4.Add(new System.Collections.DictionaryEntry(this.lblid4.Text, this.lblName4.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns4, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames4, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns4, whereColumns4, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid4.Text, this.lblName4.Text);
          }
        }
        // Row 5 uses the suffix-5 controls and the same per-row lists.
        System.Collections.ArrayList setColumns5 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns5 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames5 = new System.Collections.ArrayList();
        if (!this.lblid5.Text.Equals(""))
        {
          if (this.chk5.Checked)
          {
            if (!this.txtHid5.Text.Equals(""))
              setColumns5.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid5.Text)));
            else
              setColumns5.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns5.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore5.Text));
            setColumns5.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative5.Text));
            // Same override rule as row 1: blank after trimming means the order is derived from
            // cboRelative5.Text.
            if (this.txtRrelOrd5.Text.Trim().Equals(""))
              setColumns5.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative5.Text)));
            else
              setColumns5.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd5.Text));
            setColumns5.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns5.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid5.Text)));
            historyNames5.Add(new System.Collections.DictionaryEntry(this.lblid5.Text, this.lblName5.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns5, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames5, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns5, whereColumns5, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid5.Text, this.lblName5.Text);
          }
        }
        // Row 6 uses the suffix-6 controls.
        System.Collections.ArrayList setColumns6 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns6 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames6 = new System.Collections.ArrayList();
        if (!this.lblid6.Text.Equals(""))
        {
          if (this.chk6.Checked)
          {
            if (!this.txtHid6.Text.Equals(""))
              setColumns6.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid6.Text)));
            else
              setColumns6.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns6.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore6.Text));
            setColumns6.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative6.Text));
            if (this.txtRrelOrd6.Text.Trim().Equals(""))
              setColumns6.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative6.Text)));
            else
              setColumns6.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd6.Text));
            setColumns6.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns6.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid6.Text)));
            historyNames6.Add(new System.Collections.DictionaryEntry(this.lblid6.Text, this.lblName6.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns6, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames6, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns6, whereColumns6, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid6.Text, this.lblName6.Text);
          }
        }
        // Row 7 uses the suffix-7 controls.
        System.Collections.ArrayList setColumns7 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns7 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames7 = new System.Collections.ArrayList();
        if (!this.lblid7.Text.Equals(""))
        {
          if (this.chk7.Checked)
          {
            if (!this.txtHid7.Text.Equals(""))
              setColumns7.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid7.Text)));
            else
              setColumns7.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns7.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore7.Text));
            setColumns7.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative7.Text));
            if (this.txtRrelOrd7.Text.Trim().Equals(""))
              setColumns7.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative7.Text)));
            else
              setColumns7.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd7.Text));
            setColumns7.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns7.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid7.Text)));
            historyNames7.Add(new System.Collections.DictionaryEntry(this.lblid7.Text, this.lblName7.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns7, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames7, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns7, whereColumns7, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid7.Text, this.lblName7.Text);
          }
        }
        // Row 8 uses the suffix-8 controls.
        System.Collections.ArrayList setColumns8 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns8 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames8 = new System.Collections.ArrayList();
        if (!this.lblid8.Text.Equals(""))
        {
          if (this.chk8.Checked)
          {
            if (!this.txtHid8.Text.Equals(""))
              setColumns8.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid8.Text)));
            else
              setColumns8.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns8.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore8.Text));
            setColumns8.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative8.Text));
            if (this.txtRrelOrd8.Text.Trim().Equals(""))
              setColumns8.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative8.Text)));
            else
              setColumns8.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd8.Text));
            setColumns8.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns8.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid8.Text)));
            historyNames8.Add(new System.Collections.DictionaryEntry(this.lblid8.Text, this.lblName8.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns8, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames8, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns8, whereColumns8, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid8.Text, this.lblName8.Text);
          }
        }
        // Row 9 uses the suffix-9 controls.
        System.Collections.ArrayList setColumns9 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns9 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames9 = new System.Collections.ArrayList();
        if (!this.lblid9.Text.Equals(""))
        {
          if (this.chk9.Checked)
          {
            if (!this.txtHid9.Text.Equals(""))
              setColumns9.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid9.Text)));
            else
              setColumns9.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns9.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore9.Text));
            setColumns9.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative9.Text));
            if (this.txtRrelOrd9.Text.Trim().Equals(""))
              setColumns9.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative9.Text)));
            else
              setColumns9.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd9.Text));
            setColumns9.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns9.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid9.Text)));
            historyNames9.Add(new System.Collections.DictionaryEntry(this.lblid9.Text, this.lblName9.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns9, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames9, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns9, whereColumns9, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid9.Text, this.lblName9.Text);
          }
        }
        // Row 10 is the last of the individually named rows. After it, processing moves on to the
        // array-backed entries.
        System.Collections.ArrayList setColumns10 = new System.Collections.ArrayList();
        System.Collections.ArrayList whereColumns10 = new System.Collections.ArrayList();
        System.Collections.ArrayList historyNames10 = new System.Collections.ArrayList();
        if (!this.lblid10.Text.Equals(""))
        {
          if (this.chk10.Checked)
          {
            if (!this.txtHid10.Text.Equals(""))
              setColumns10.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid10.Text)));
            else
              setColumns10.Add(new System.Collections.DictionaryEntry("RID1", 0));
            setColumns10.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore10.Text));
            setColumns10.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative10.Text));
            if (this.txtRrelOrd10.Text.Trim().Equals(""))
              setColumns10.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative10.Text)));
            else
              setColumns10.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd10.Text));
            setColumns10.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            whereColumns10.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid10.Text)));
            historyNames10.Add(new System.Collections.DictionaryEntry(this.lblid10.Text, this.lblName10.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumns10, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNames10, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumns10, whereColumns10, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            // Like the other rows, the result replaces the previous value of Changed rather than
            // adding to it.
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid10.Text, this.lblName10.Text);
          }
        }
        // Loop variables shared across iterations. The lists are reassigned inside the loop rather
        // than reused.
        int index;
        System.Collections.ArrayList setColumnsA;
        System.Collections.ArrayList whereColumnsA;
        System.Collections.ArrayList historyNamesA;
        // Walks indexes 0 to 9 across parallel control arrays. Every array read here must have at
        // least ten elements, otherwise an IndexOutOfRangeException ends the save in the catch
        // block.
        for (index = 0; index < 10; ++index)
        {
          // Stricter than the named rows: the id and hidden id are tested after Trim, and a blank
          // hidden id skips the entry entirely. Such an entry is never written with RID1 0.
          // Example: id "12", ticked, hidden id "  " is skipped.
          if (!this.txtidAArray[index].Text.Trim().Equals("") && this.chkAArray[index].Checked && !this.txtHidAArray[index].Text.Trim().Equals(""))
          {
            // New lists for each qualifying entry so the SET, WHERE and history pairs belong to
            // one entry only.
            setColumnsA = new System.Collections.ArrayList();
            whereColumnsA = new System.Collections.ArrayList();
            historyNamesA = new System.Collections.ArrayList();
            if (!this.txtHidAArray[index].Text.Equals(""))
              setColumnsA.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHidAArray[index].Text)));
            else
              setColumnsA.Add(new System.Collections.DictionaryEntry("RID1", 0));
            // Core and relationship text come from the entry's own slot in the parallel arrays, so
            // all arrays must stay aligned by index.
            setColumnsA.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCoreAArray[index].Text));
            setColumnsA.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelativeAArray[index].Text));
            // The order override comes from txtRRelaord at the same index and follows the same
            // rule: blank after trimming falls back to GetRelativeOrd on the combo text.
            if (this.txtRRelaord[index].Text.Trim().Equals(""))
              setColumnsA.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelativeAArray[index].Text)));
            else
              setColumnsA.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRRelaord[index].Text));
            setColumnsA.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            // The id text is converted without trimming. Surrounding spaces are accepted by
            // Convert.ToDecimal, but any other non-numeric text throws.
            whereColumnsA.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.txtidAArray[index].Text)));
            historyNamesA.Add(new System.Collections.DictionaryEntry(this.txtidAArray[index].Text, this.txtNameAArray[index].Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(setColumnsA, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            // As for the named rows, history is written first with the shared date pair, then the
            // UPDATE is built from the same set list.
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, historyNamesA, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, setColumnsA, whereColumnsA, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            // Executes the update for this entry, logging its id and name from the array controls.
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.txtidAArray[index].Text, this.txtNameAArray[index].Text);
          }
        }
        // Runs once after all rows, however many were actually written, and only if no earlier
        // step threw.
        DimodeChurch.Forms.설정.일괄코드적용.SetVHidUpdate();
        // Marks the form as having changed data before it closes. This is set even if every ticked
        // row was skipped for lacking an id.
        this._Dirty = true;
        // Confirms completion, then closes the form. Neither step runs when an exception occurs.
        this.InformationMessage("\uC644\uB8CC\uD558\uC600\uC2B5\uB2C8\uB2E4\u002E");
        this.Close();
      }
      catch (System.Exception ex)
      {
        // Catches failures from parsing, lookups, history writes or updates. The message is shown,
        // the form stays open, and rows already executed before the failure are not undone.
        this.DisplayError(this.Name, ex.Message, ex);
      }
    }
  }
}
