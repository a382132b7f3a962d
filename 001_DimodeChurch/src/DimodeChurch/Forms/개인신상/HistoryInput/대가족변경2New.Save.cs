using IxveNix.Win;
namespace DimodeChurch.Forms.개인신상.HistoryInput
{
  public partial class 대가족변경2New : DimodeBaseSDI
  {
    private void btnSave_Click(object sender, System.EventArgs e)
    {
      string dbDate = null;
      string dbDateTime = null;
      try
      {
        dbDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
        dbDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
        if (!this.chk1.Checked && !this.chk2.Checked && (!this.chk3.Checked && !this.chk4.Checked) && (!this.chk5.Checked && !this.chk6.Checked && !this.chk7.Checked && (!this.chk8.Checked && !this.chk9.Checked)) && (!this.chk10.Checked && !this.chkA11.Checked && (!this.chkA12.Checked && !this.chkA13.Checked) && (!this.chkA14.Checked && !this.chkA15.Checked && !this.chkA16.Checked && !this.chkA17.Checked) && !this.chkA18.Checked && !this.chkA19.Checked))
        {
          if (!this.chkA20.Checked)
          {
            this.InformationMessage("\u0020\uC138\uB300\uC8FC\x0020\uC815\uBCF4\uB97C\x0020\uBCC0\uACBD\uD560\x0020\uC0AC\uB78C\uC744\x0020\uC120\uD0DD\uD574\x0020\uC8FC\uC154\uC57C\x0020\uD569\uB2C8\uB2E4\u002E");
            return;
          }
        }
        System.Collections.ArrayList arrayList1 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList2 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList3 = new System.Collections.ArrayList();
        string where = null;
        int Changed = 0;
        if (!this.lblid1.Text.Equals(""))
        {
          if (this.chk1.Checked)
          {
            if (!this.txtHid1.Text.Equals(""))
              arrayList1.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid1.Text)));
            else
              arrayList1.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList1.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore1.Text));
            arrayList1.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative1.Text));
            if (this.txtRrelOrd1.Text.Trim().Equals(""))
              arrayList1.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative1.Text)));
            else
              arrayList1.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd1.Text));
            arrayList1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList2.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid1.Text)));
            arrayList3.Add(new System.Collections.DictionaryEntry(this.lblid1.Text, this.lblName1.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList3, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList1, arrayList2, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid1.Text, this.lblName1.Text);
          }
        }
        System.Collections.ArrayList arrayList4 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList5 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList6 = new System.Collections.ArrayList();
        if (!this.lblid2.Text.Equals(""))
        {
          if (this.chk2.Checked)
          {
            if (!this.txtHid2.Text.Equals(""))
              arrayList4.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid2.Text)));
            else
              arrayList4.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList4.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore2.Text));
            arrayList4.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative2.Text));
            if (this.txtRrelOrd2.Text.Trim().Equals(""))
              arrayList4.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative2.Text)));
            else
              arrayList4.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd2.Text));
            arrayList4.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList5.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid2.Text)));
            arrayList6.Add(new System.Collections.DictionaryEntry(this.lblid2.Text, this.lblName2.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList4, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList6, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList4, arrayList5, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid2.Text, this.lblName2.Text);
          }
        }
        System.Collections.ArrayList arrayList7 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList8 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList9 = new System.Collections.ArrayList();
        if (!this.lblid3.Text.Equals(""))
        {
          if (this.chk3.Checked)
          {
            if (!this.txtHid3.Text.Equals(""))
              arrayList7.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid3.Text)));
            else
              arrayList7.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList7.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore3.Text));
            arrayList7.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative3.Text));
            if (this.txtRrelOrd3.Text.Trim().Equals(""))
              arrayList7.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative3.Text)));
            else
              arrayList7.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd3.Text));
            arrayList7.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList8.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid3.Text)));
            arrayList9.Add(new System.Collections.DictionaryEntry(this.lblid3.Text, this.lblName3.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList7, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList9, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList7, arrayList8, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid3.Text, this.lblName3.Text);
          }
        }
        System.Collections.ArrayList arrayList10 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList11 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList12 = new System.Collections.ArrayList();
        if (!this.lblid4.Text.Equals(""))
        {
          if (this.chk4.Checked)
          {
            if (!this.txtHid4.Text.Equals(""))
              arrayList10.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid4.Text)));
            else
              arrayList10.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList10.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore4.Text));
            arrayList10.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative4.Text));
            if (this.txtRrelOrd4.Text.Trim().Equals(""))
              arrayList10.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative4.Text)));
            else
              arrayList10.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd4.Text));
            arrayList10.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList11.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid4.Text)));
            arrayList12.Add(new System.Collections.DictionaryEntry(this.lblid4.Text, this.lblName4.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList10, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList12, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList10, arrayList11, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid4.Text, this.lblName4.Text);
          }
        }
        System.Collections.ArrayList arrayList13 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList14 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList15 = new System.Collections.ArrayList();
        if (!this.lblid5.Text.Equals(""))
        {
          if (this.chk5.Checked)
          {
            if (!this.txtHid5.Text.Equals(""))
              arrayList13.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid5.Text)));
            else
              arrayList13.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList13.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore5.Text));
            arrayList13.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative5.Text));
            if (this.txtRrelOrd5.Text.Trim().Equals(""))
              arrayList13.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative5.Text)));
            else
              arrayList13.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd5.Text));
            arrayList13.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList14.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid5.Text)));
            arrayList15.Add(new System.Collections.DictionaryEntry(this.lblid5.Text, this.lblName5.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList13, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList15, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList13, arrayList14, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid5.Text, this.lblName5.Text);
          }
        }
        System.Collections.ArrayList arrayList16 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList17 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList18 = new System.Collections.ArrayList();
        if (!this.lblid6.Text.Equals(""))
        {
          if (this.chk6.Checked)
          {
            if (!this.txtHid6.Text.Equals(""))
              arrayList16.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid6.Text)));
            else
              arrayList16.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList16.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore6.Text));
            arrayList16.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative6.Text));
            if (this.txtRrelOrd6.Text.Trim().Equals(""))
              arrayList16.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative6.Text)));
            else
              arrayList16.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd6.Text));
            arrayList16.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList17.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid6.Text)));
            arrayList18.Add(new System.Collections.DictionaryEntry(this.lblid6.Text, this.lblName6.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList16, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList18, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList16, arrayList17, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid6.Text, this.lblName6.Text);
          }
        }
        System.Collections.ArrayList arrayList19 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList20 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList21 = new System.Collections.ArrayList();
        if (!this.lblid7.Text.Equals(""))
        {
          if (this.chk7.Checked)
          {
            if (!this.txtHid7.Text.Equals(""))
              arrayList19.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid7.Text)));
            else
              arrayList19.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList19.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore7.Text));
            arrayList19.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative7.Text));
            if (this.txtRrelOrd7.Text.Trim().Equals(""))
              arrayList19.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative7.Text)));
            else
              arrayList19.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd7.Text));
            arrayList19.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList20.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid7.Text)));
            arrayList21.Add(new System.Collections.DictionaryEntry(this.lblid7.Text, this.lblName7.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList19, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList21, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList19, arrayList20, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid7.Text, this.lblName7.Text);
          }
        }
        System.Collections.ArrayList arrayList22 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList23 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList24 = new System.Collections.ArrayList();
        if (!this.lblid8.Text.Equals(""))
        {
          if (this.chk8.Checked)
          {
            if (!this.txtHid8.Text.Equals(""))
              arrayList22.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid8.Text)));
            else
              arrayList22.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList22.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore8.Text));
            arrayList22.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative8.Text));
            if (this.txtRrelOrd8.Text.Trim().Equals(""))
              arrayList22.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative8.Text)));
            else
              arrayList22.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd8.Text));
            arrayList22.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList23.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid8.Text)));
            arrayList24.Add(new System.Collections.DictionaryEntry(this.lblid8.Text, this.lblName8.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList22, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList24, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList22, arrayList23, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid8.Text, this.lblName8.Text);
          }
        }
        System.Collections.ArrayList arrayList25 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList26 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList27 = new System.Collections.ArrayList();
        if (!this.lblid9.Text.Equals(""))
        {
          if (this.chk9.Checked)
          {
            if (!this.txtHid9.Text.Equals(""))
              arrayList25.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid9.Text)));
            else
              arrayList25.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList25.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore9.Text));
            arrayList25.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative9.Text));
            if (this.txtRrelOrd9.Text.Trim().Equals(""))
              arrayList25.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative9.Text)));
            else
              arrayList25.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd9.Text));
            arrayList25.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList26.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid9.Text)));
            arrayList27.Add(new System.Collections.DictionaryEntry(this.lblid9.Text, this.lblName9.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList25, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList27, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList25, arrayList26, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid9.Text, this.lblName9.Text);
          }
        }
        System.Collections.ArrayList arrayList28 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList29 = new System.Collections.ArrayList();
        System.Collections.ArrayList arrayList30 = new System.Collections.ArrayList();
        if (!this.lblid10.Text.Equals(""))
        {
          if (this.chk10.Checked)
          {
            if (!this.txtHid10.Text.Equals(""))
              arrayList28.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHid10.Text)));
            else
              arrayList28.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList28.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCore10.Text));
            arrayList28.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelative10.Text));
            if (this.txtRrelOrd10.Text.Trim().Equals(""))
              arrayList28.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelative10.Text)));
            else
              arrayList28.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRrelOrd10.Text));
            arrayList28.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList29.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.lblid10.Text)));
            arrayList30.Add(new System.Collections.DictionaryEntry(this.lblid10.Text, this.lblName10.Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList28, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList30, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList28, arrayList29, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.lblid10.Text, this.lblName10.Text);
          }
        }
        int index;
        System.Collections.ArrayList arrayList31;
        System.Collections.ArrayList arrayList32;
        System.Collections.ArrayList arrayList33;
        for (index = 0; index < 10; ++index)
        {
          if (!this.txtidAArray[index].Text.Trim().Equals("") && this.chkAArray[index].Checked && !this.txtHidAArray[index].Text.Trim().Equals(""))
          {
            arrayList31 = new System.Collections.ArrayList();
            arrayList32 = new System.Collections.ArrayList();
            arrayList33 = new System.Collections.ArrayList();
            if (!this.txtHidAArray[index].Text.Equals(""))
              arrayList31.Add(new System.Collections.DictionaryEntry("RID1", System.Convert.ToDecimal(this.txtHidAArray[index].Text)));
            else
              arrayList31.Add(new System.Collections.DictionaryEntry("RID1", 0));
            arrayList31.Add(new System.Collections.DictionaryEntry("RCORE1", this.txtCoreAArray[index].Text));
            arrayList31.Add(new System.Collections.DictionaryEntry("RREL1", this.cboRelativeAArray[index].Text));
            if (this.txtRRelaord[index].Text.Trim().Equals(""))
              arrayList31.Add(new System.Collections.DictionaryEntry("RRELORD1", IxveNix.Win.DimodeUtils.DefineLists.GetRelativeOrd(this.cboRelativeAArray[index].Text)));
            else
              arrayList31.Add(new System.Collections.DictionaryEntry("RRELORD1", this.txtRRelaord[index].Text));
            arrayList31.Add(new System.Collections.DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
            arrayList32.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(this.txtidAArray[index].Text)));
            arrayList33.Add(new System.Collections.DictionaryEntry(this.txtidAArray[index].Text, this.txtNameAArray[index].Text));
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrayList31, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("\u0057\u0048\u0045\u0052\u0045", "");
            IxveNix.Win.DataAccess.WriteHistory(where, this.Name, "\uC218\uC815", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList33, dbDate, dbDateTime);
            where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayList31, arrayList32, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            Changed = DataAccess.Execute(where, this.Name, "\uC800\uC7A5", this.txtidAArray[index].Text, this.txtNameAArray[index].Text);
          }
        }
        DimodeChurch.Forms.설정.일괄코드적용.SetVHidUpdate();
        this._Dirty = true;
        this.InformationMessage("\uC644\uB8CC\uD558\uC600\uC2B5\uB2C8\uB2E4\u002E");
        this.Close();
      }
      catch (System.Exception ex)
      {
        this.DisplayError(this.Name, ex.Message, ex);
      }
    }
  }
}
