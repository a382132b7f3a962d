/*
 * Holds the form's person-merge tool and some one-off data maintenance actions. The run button
 * moves the records of a source person ID to a target ID in the tables whose check boxes are
 * ticked. Attendance tables are merged year by year through MergeATT before the remaining UPDATE
 * batch runs. The name boxes fill in the ID boxes that the run button reads, through a name search
 * run on Enter or on leaving the box. Separate buttons recompute a family-list column on table p
 * and build a three-level group tree in TblNm.GROUP1 from the distinct level names in [교구조직코드].
 */
namespace DimodeChurch.Forms.설정
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;

	using IxveNix.Common;
	using IxveNix.DataAccess;
	using IxveNix.Win;
	using static IxveNix.Win.Constants;
	using IxveNix.Win.DimodeUtils;

	public partial class 디비컨트롤 : DimodeBaseSDI
	{
        private void btnC_Run_Click(object sender, EventArgs e)
        {
            // Each check trims the box and tests it for empty. The four checks run in order and
            // only the first failing one is reported, so nothing is written unless both IDs and
            // both names are filled in.
            if(txtID.Text.Trim().Length==0 || txtID.Text.Trim() ==System.String.Empty)
            {
                InformationMessage("변경(전) 교인ID를 입력하세요.");
            }   
            else if(txtID_Target.Text.Trim().Length==0 || txtID_Target.Text.Trim() ==System.String.Empty)
            {
                InformationMessage("변경(후) 교인ID를 입력하세요.");
            }   
            else if(txtName.Text.Trim().Length==0 || txtName.Text.Trim() ==System.String.Empty)
            {
                InformationMessage("변경(전) 교인이름이 이상한데요...");
            }
            else if(txtName_target.Text.Trim().Length==0 || txtName_target.Text.Trim() ==System.String.Empty)
            {
                InformationMessage("변경(후) 교인이름이 이상한데요...");
            }
            else
            {
                long checkedId;
                // Both IDs must parse as long before they are pasted into SQL text. checkedId is
                // only a scratch target; its value is not used afterwards.
                if (!long.TryParse(txtID.Text, out checkedId) || !long.TryParse(txtID_Target.Text, out checkedId))
                {
                    InformationMessage("교인ID는 숫자로 입력하세요.");
                    return;
                }

                try
                {
                    // Statements are collected into one batch in which {0} stands for the target
                    // ID and {1} for the source ID; string.Format fills both in below. Each
                    // statement moves rows from the source to the target and records the source in
                    // OLD_ID.
                    System.Text.StringBuilder bld = new System.Text.StringBuilder();
                if(chkC_ADDR.Checked)
                {
                    bld.AppendLine("update addr set ID = {0}, OLD_ID = {1} where ID = {1}");
                }

                if(chkC_ATTSeries.Checked)
                {
                    // Attendance tables are not added to the batch. MergeATT runs its own
                    // statements immediately, one table at a time in the listed order, so they are
                    // written before the batch below. An exception from any of them jumps to the
                    // catch and skips the batch.
                    MergeATT("ATT",txtID.Text, txtID_Target.Text);
                    MergeATT("ATT_S",txtID.Text, txtID_Target.Text);

                    MergeATT("ATT_WEN",txtID.Text, txtID_Target.Text);
                    MergeATT("ATT_F",txtID.Text, txtID_Target.Text);

                    MergeATT("ATT1",txtID.Text, txtID_Target.Text);
                    MergeATT("ATT2",txtID.Text, txtID_Target.Text);
                    MergeATT("ATT3",txtID.Text, txtID_Target.Text);
                    MergeATT("ATT4",txtID.Text, txtID_Target.Text);
                    MergeATT("ATT5",txtID.Text, txtID_Target.Text);
                }
                
                if(chkC_BART.Checked)
                {
                    bld.AppendLine("update " + TblNm.BAPT + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }
                if(chkC_C.Checked)
                {
                    bld.AppendLine("update " + TblNm.C + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }
                if(chkC_E.Checked)
                {
                    bld.AppendLine("update " + TblNm.E + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }
              
                if(chkC_RANGE.Checked)
                {
                    // Only rows with PRGGBN = 1 move for this table; rows with other PRGGBN values
                    // keep the source ID.
                    bld.AppendLine("update " + TblNm.G + " set ID = {0}, OLD_ID = {1} where ID = {1} and PRGGBN = 1");
                }
                if(chkC_STCA.Checked)
                {
                    bld.AppendLine("update " + TblNm.STCA + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }
                if (chkC_CELLPRAY.Checked)
                {
                    bld.AppendLine("update " + TblNm.CELLPRAY + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }
                
                if(chkC_STATEH.Checked)
                {
                    bld.AppendLine("update " + TblNm.STATEH + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }
                
                if(chkC_V.Checked)
                {
                    bld.AppendLine("update " + TblNm.V + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }

                if (chkC_DOLBOM.Checked)
                {
                    // Both the PASTORID column and the ID column are moved, as two separate
                    // statements, and both stamp the source ID into OLD_ID.
                    bld.AppendLine("update " + TblNm.DOLBOM + " set PASTORID = {0}, OLD_ID = {1} where PASTORID = {1}");
                    bld.AppendLine("update " + TblNm.DOLBOM + " set ID = {0}, OLD_ID = {1} where ID = {1}");
                }

                    

                if(chkC_IODETAIL.Checked)
                {
                    // One statement per detail table, iodetail1d through iodetail20d (20 tables),
                    // matched on iopersID rather than ID.
                    for(int i=1; i<=20; i++)
                    {
                        bld.AppendLine("update iodetail" + (i) + "d set iopersID = {0}, OLD_ID = {1} where iopersID = {1}");
                    }
                    
                    // The GIBUGUM update is nested here, so it is added only when the IODETAIL box
                    // is also checked; checking GIBUGUM alone moves nothing.
                    if(chkC_GIBUGUM.Checked)
                    {
                        bld.AppendLine("update " + TblNm.GIBUGUM + " set gibid = {0}, OLD_ID = {1} where gibID = {1}");
                    }
                }

                        

                string strQry = bld.ToString();
                // Fills every {0} with the target ID and every {1} with the source ID. For
                // example, source 100 and target 200 turn "set ID = {0}" into "set ID = 200" and
                // "where ID = {1}" into "where ID = 100". If no batch box is checked the builder
                // is empty, Format returns an empty string, and the Execute call is skipped.
                strQry =string.Format(strQry, txtID_Target.Text, txtID.Text);
                if (strQry != System.String.Empty)  DataAccess.Execute(strQry, this.Name, "저장", txtID_Target.Text, txtName_target.Text);

                // This message is shown whenever no exception was thrown, including when no table
                // box was checked and nothing was updated.
                InformationMessage(string.Format("[{0},{1}]가 [{2}]ID로 성공적으로 이동되었습니다.",txtID.Text, txtName.Text, txtID_Target.Text));

                }
                catch(Exception ex)
                {
                    // Any failure, including one rethrown from MergeATT, is shown here. This
                    // method does not undo statements that already ran before the failure.
                    DisplayError(this.Name, ex.Message, ex);
                }
            }

        }




        /// <summary>
        /// 연속 데이터 모두 합치기
        /// </summary>
        private void MergeATT(string tableName, string pID, string pTargetID)
        {
            // Merges one weekly attendance table year by year. A year held only by the source is
            // moved to the target ID, and a year held by both is merged week by week into the
            // target's row. A year held only by the target is left alone. Statements are collected
            // first and executed only after every year has been examined.
            try
            {
                StringBuilder sb = new StringBuilder();
                ArrayList mergeAtt = new ArrayList();
                // First result set: the W01 to W53 week columns of every row belonging to either
                // ID, limited to four-character YEAR values.
                sb.AppendLine("SELECT ID,YEAR,");
                sb.AppendLine("W01,W02,W03,W04,W05,W06,W07,W08,W09,W10,");
                sb.AppendLine("W11,W12,W13,W14,W15,W16,W17,W18,W19,W20,");
                sb.AppendLine("W21,W22,W23,W24,W25,W26,W27,W28,W29,W30,");
                sb.AppendLine("W31,W32,W33,W34,W35,W36,W37,W38,W39,W40,");
                sb.AppendLine("W41,W42,W43,W44,W45,W46,W47,W48,W49,W50,");
                sb.AppendLine("W51,W52,W53");
                sb.AppendLine(string.Format("FROM {0}", tableName));
                sb.AppendLine(string.Format("WHERE ID IN ({0},{1})", pID,pTargetID));
                sb.AppendLine("AND LEN(YEAR) = 4");

                // Second result set, with one row per year: a correlated COUNT for each ID. Its
                // columns are aliased to the ID strings themselves so they can be read below as
                // dr[pID] and dr[pTargetID]. For a year where source 100 has one row and target
                // 200 has none, the row reads [100]=1, [200]=0.
                sb.AppendLine("SELECT  YEAR,");
                sb.AppendLine(string.Format(" (SELECT COUNT(ID) FROM {1} B WHERE ID = {0}  AND  B.YEAR = {1}.YEAR ) AS [{0}],",pID,tableName));
                sb.AppendLine(string.Format(" (SELECT COUNT(ID) FROM {1} B WHERE ID = {0}  AND  B.YEAR = {1}.YEAR ) AS [{0}]", pTargetID, tableName));
                sb.AppendLine(string.Format("FROM {0}", tableName));
                sb.AppendLine(string.Format("WHERE ID IN ({0},{1})", pID, pTargetID));
                sb.AppendLine("AND LEN(YEAR) = 4");
                sb.AppendLine("GROUP BY YEAR");

                // Both SELECTs are sent in one batch, so the data set holds two tables in query
                // order: index 0 holds the week rows and index 1 the per-year counts.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataTable dtTarget = ds.Tables[0];
                DataTable dtFinded = ds.Tables[1];
                

                var isFinded = false;
                var isTarget = false;
                //연도단위 루프

                foreach (DataRow dr in dtFinded.Rows)
                {
                    DataRow drOld = null;
                    DataRow drNew = null;
                    ArrayList arrCols = new ArrayList();  //값 None을 확인해서 업데이트 컬럼을 결정하는 부분
                    // OLD_ID = source ID is always the first column set, so a year with no weeks
                    // to copy still produces an UPDATE that stamps OLD_ID on the target's row.
                    arrCols.Add(new DictionaryEntry("OLD_ID", pID));
                    ArrayList arrWhere = new ArrayList();   //Where필터 컬럼
                    // Together with the ID entry below, this filter limits the UPDATE to the
                    // target's row for this year.
                    arrWhere.Add(new DictionaryEntry("YEAR", dr["YEAR"].ToString()));
                    arrWhere.Add(new DictionaryEntry("ID", pTargetID));

                    // A count of "0" means that ID has no row for the year; any other count counts
                    // as present.
                    isFinded = !dr[pID].ToString().Equals("0");
                    isTarget = !dr[pTargetID].ToString().Equals("0");

                    if (isFinded && isTarget)   //id변경대상 다 존재하는 연도
                    {
                        // Picks out this year's rows from the week data: drOld is the source row
                        // and drNew the target row. If an ID has more than one row for the year,
                        // the last one seen is kept.
                        DataRow[] drs = dtTarget.Select("YEAR = " + dr["YEAR"].ToString());
                        foreach (DataRow row in drs)
                        {
                            if (row["ID"].ToString().Equals(pID))
                                drOld = row;
                            else if (row["ID"].ToString().Equals(pTargetID))
                                drNew = row;

                        }
                        //WEEK 체크 루프
                        for (int i = 1; i <= 53; i++)
                        {
                            // Builds zero-padded column names: i = 7 gives "W07" and i = 12 gives
                            // "W12".
                            string drField = "W{0}";
                            if (i.ToString().Length == 1)
                                drField = string.Format(drField, "0" + i);
                            else
                                drField = string.Format(drField, i);
                            //만약 비어있으면 업데이트 컬럼, 조건절에서 빼기
                            if (drOld.Field<string>(drField) == string.Empty && drNew.Field<string>(drField) == string.Empty)   
                            {
                                continue;
                            }
                            else if (drOld[drField].ToString() != string.Empty && drNew[drField].ToString() == string.Empty)
                            {
                                // A week is copied only when the source has a value and the
                                // target's cell is empty, so an existing target value always wins.
                                // For example, source W05 "1" with target "" adds W05 = "1", while
                                // source "1" with target "2" changes nothing. Field<string>
                                // returns null for a database null, which fails the first empty
                                // test; the ToString() tests here then treat that cell as empty.
                                arrCols.Add(new DictionaryEntry(drField, drOld[drField].ToString()));
                            }
                        }//업데이트컬럼 결정
                        // GetUpdateClause turns the column list and the YEAR/ID filter into a
                        // single UPDATE on the target's row for this year.
                        mergeAtt.Add(SQLStringBuilder.GetUpdateClause(tableName, arrCols, arrWhere));
                    }
                    else if (isFinded && !isTarget) //없으면 에러날텐데 숨긴다.
                    {
                        // For a year that only the source has, its row is moved by rewriting ID to
                        // the target, with the source kept in OLD_ID.
                        mergeAtt.Add(string.Format("update {3} set ID = {0}, OLD_ID = {1}  where ID = {1} AND YEAR = {2}", pTargetID, pID, dr["YEAR"].ToString(), tableName));
                    }
                }

                // Statements run one by one in year order, each as its own Execute call.
                foreach (string att in mergeAtt)
                {
                    DataAccess.Execute(att, this.Name, tableName + "합치기");
                }

                

            }
            catch (Exception ex)
            {
                // The exception goes back to the caller. In btnC_Run_Click this skips the
                // remaining UPDATE batch and shows the error.
                throw ex;
            }
        }


        private void txtName_Leave(object sender, EventArgs e)
        {
            // Clearing the name also clears the ID, so the run button's validation rejects the
            // source side until a person is chosen again.
            if (this.txtName.Text.Length == 0)
            {
                txtID.Text = string.Empty;
                return;
            }

            DimodeChurch.Forms.공통.동명이인선택 lcFind = new DimodeChurch.Forms.공통.동명이인선택();

            // The search returns the chosen person as a DictionaryEntry, with the ID in Key and
            // the name in Value.
            DictionaryEntry findData = lcFind.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");

            // When either part is null, both boxes are left exactly as they were.
            if (findData.Key == null || findData.Value == null)
                return;

            // Both boxes are overwritten, so the name box shows the name returned by the search
            // instead of the typed text.
            this.txtID.Text = findData.Key.ToString();
            this.txtName.Text = findData.Value.ToString();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Same lookup as txtName_Leave, run on Enter so the user can confirm without leaving
            // the box.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtName.Text.Length == 0)
                {
                    txtID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 lcFind = new DimodeChurch.Forms.공통.동명이인선택();

                DictionaryEntry findData = lcFind.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");

                if (findData.Key == null || findData.Value == null)
                    return;

                this.txtID.Text = findData.Key.ToString();
                this.txtName.Text = findData.Value.ToString();
            }
        }

        private void txtName_target_Leave(object sender, EventArgs e)
        {
            // Mirror of txtName_Leave for the target side: it fills txtID_Target and
            // txtName_target, and clears txtID_Target when the name is empty.
            if (this.txtName_target.Text.Length == 0)
            {
                txtID_Target.Text = string.Empty;
                return;
            }

            DimodeChurch.Forms.공통.동명이인선택 lcFind = new DimodeChurch.Forms.공통.동명이인선택();

            DictionaryEntry findData = lcFind.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName_target.Text, "");

            if (findData.Key == null || findData.Value == null)
                return;

            this.txtID_Target.Text = findData.Key.ToString();
            this.txtName_target.Text = findData.Value.ToString();
        }

        private void txtName_target_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirror of txtName_KeyDown for the target side, using the same Enter-triggered
            // lookup.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtName_target.Text.Length == 0)
                {
                    txtID_Target.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 lcFind = new DimodeChurch.Forms.공통.동명이인선택();

                DictionaryEntry findData = lcFind.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName_target.Text, "");

                if (findData.Key == null || findData.Value == null)
                    return;

                this.txtID_Target.Text = findData.Key.ToString();
                this.txtName_target.Text = findData.Value.ToString();
            }
        }

        private void chkC_JOJIK_CheckedChanged(object sender, System.EventArgs e)
        {
            // The chained assignment runs right to left, copying chkC_YOUTHCA's current state into
            // chkC_STCA and then into chkC_RANGE. The sender's own state is not read.
            chkC_RANGE.Checked = chkC_STCA.Checked = chkC_YOUTHCA.Checked = chkC_YOUTHCA.Checked;
        }


        /// <summary>
        /// Row5의 가족을 setting해줍니다
        /// </summary>
        private void btnFamilyType5_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls stay disabled during the update and are re-enabled only on the success
                // path, after the message.
                SetControlEnable(false); //사용자가 클릭, 다른 조작 중지
                // Recomputes ran1 for every row of p, since there is no WHERE clause, from the
                // function applied to each row's hid.
                string strQry = "update p set ran1 = [dbo].[ftnGetFamilyList5byid](hid) from p";
                var afRow = DataAccess.Execute(strQry, this.Name, "가족관계적용");
                InformationMessage("자료 처리가 완료되었습니다.");
                SetControlEnable(true); //사용자가 클릭, 다른 조작 다시 사용가능
            }
            catch (Exception lcEx)
            {
                DisplayError(this.Name, lcEx.Message, lcEx);
            }
        }

        private void btnFamilyType6_Click(object sender, EventArgs e)
        {
            try
            {
                SetControlEnable(false); //사용자가 클릭, 다른 조작 중지
                // Same as btnFamilyType5_Click, but with the 6 variant of the family-list
                // function.
                string strQry = "update p set ran1 = [dbo].[ftnGetFamilyList6byid](hid) from p";
                var afRow = DataAccess.Execute(strQry, this.Name, "가족관계적용");
                InformationMessage("자료 처리가 완료되었습니다.");
                SetControlEnable(true); //사용자가 클릭, 다른 조작 다시 사용가능
            }
            catch (Exception lcEx)
            {
                DisplayError(this.Name, lcEx.Message, lcEx);
            }
        }

        //교구 셋팅
        private void btnGroup1ZaldaTec_Click(object sender, EventArgs e)
        {
            try
            {

                // Group IDs start 10 above TRANGECODEFROM and step by 10 per inserted row, in
                // depth-first order. With TRANGECODEFROM 1000, the first level-1 group gets 1010,
                // its first level-2 group 1020, and that group's level-3 groups 1030 and 1040. The
                // next level-2 group then follows at 1050.
                decimal idx = Convert.ToDecimal(StDf.TRANGECODEFROM) + 10;


                ArrayList ht = new ArrayList();

                StringBuilder sb = new StringBuilder();
                // GROUP BY yields each distinct level-1 name once, in sorted order.
                sb.AppendLine(" select   [1단계] from [교구조직코드] ");
                sb.AppendLine(" group by [1단계] ");
                sb.AppendLine(" order by [1단계] ");

                

                
                DataSet ds;
                StringBuilder sb2;
                StringBuilder sb3;
                int rtn = 0;
                ds = DataAccess.GetDataSet(sb.ToString());

                string name1 = "";
                string name2 = "";
                string name3 = "";

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        name1 = dr["1단계"].ToString();


                        // An empty level-1 name is skipped together with all its children. Empty
                        // level-2 and level-3 names are not checked and are inserted.
                        if (!name1.Equals(""))
                        {
                            ht = new ArrayList();
                            ht.Add(new DictionaryEntry("ID", idx));
                            ht.Add(new DictionaryEntry("SECTION1", name1));
                            ht.Add(new DictionaryEntry("depth", 1));
                            ht.Add(new DictionaryEntry("YEAR", 2020));                            

                            // Each inserted row carries its full path of section names, its depth
                            // (1 to 3) and a fixed YEAR value.
                            string strQry = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, ht);
                            rtn = DataAccess.Execute(strQry, this.Name, "입력", "-1", "없음");

                            idx = idx + 10;

                            sb2 = new StringBuilder();
                            // The name is embedded as an SQL literal with single quotes doubled,
                            // so a name containing ' stays inside the string.
                            sb2.AppendLine(" select   [2단계] from [교구조직코드] where [1단계] = '" + name1.Replace("'", "''") + "'");
                            sb2.AppendLine(" group by [2단계] ");
                            sb2.AppendLine(" order by [2단계] ");                            



                            DataSet ds2 = DataAccess.GetDataSet(sb2.ToString());

                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in ds2.Tables[0].Rows)
                                {
                                    name2 = dr2["2단계"].ToString();

                                    ht = new ArrayList();
                                    ht.Add(new DictionaryEntry("ID", idx));
                                    ht.Add(new DictionaryEntry("SECTION1", name1));
                                    ht.Add(new DictionaryEntry("SECTION2", name2));
                                    ht.Add(new DictionaryEntry("depth", 2));
                                    ht.Add(new DictionaryEntry("YEAR", 2020));                                    

                                    strQry = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, ht);
                                    rtn = DataAccess.Execute(strQry, this.Name, "입력", "-1", "없음");

                                    idx = idx + 10;

                                    sb3 = new StringBuilder();
                                    // Level-3 names are filtered by both parent names, so the same
                                    // level-2 name under different level-1 groups gets its own
                                    // separate children.
                                    sb3.AppendLine(" select   [3단계] from [교구조직코드] where [1단계] = '" + name1.Replace("'", "''") + "' and [2단계] = '" + name2.Replace("'", "''") + "' ");
                                    sb3.AppendLine(" group by [3단계] ");
                                    sb3.AppendLine(" order by [3단계] ");
                                    

                                    DataSet ds3 = DataAccess.GetDataSet(sb3.ToString());

                                    if (ds3.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                        {
                                            name3 = dr3["3단계"].ToString();

                                            ht = new ArrayList();
                                            ht.Add(new DictionaryEntry("ID", idx));
                                            ht.Add(new DictionaryEntry("SECTION1", name1));
                                            ht.Add(new DictionaryEntry("SECTION2", name2));
                                            ht.Add(new DictionaryEntry("SECTION3", name3));
                                            ht.Add(new DictionaryEntry("depth", 3));
                                            ht.Add(new DictionaryEntry("YEAR", 2020));                                            

                                            strQry = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, ht);
                                            rtn = DataAccess.Execute(strQry, this.Name, "입력", "-1", "없음");

                                            idx = idx + 10;
                                        }
                                    }
                                    else
                                    {
                                        name3 = "";
                                    }

                                }
                            }
                            else 
                            {
                                name2 = "";
                                name3 = "";
                            }
                        }

                    }
                }
            }
            catch (Exception lcEx)
            {
                DisplayError(this.Name, lcEx.Message, lcEx);
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only when called through Dispose(), not from the
            // finalizer path.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
	}
}
