namespace DimodeChurch.Forms.출결
{
    public partial class 종합출결 : DimodeBaseSDI
    {
        #region 자개발 전용 메서드

        private static string EscapeSql(string value)
        {
            if (value == null)
                return value;

            return value.Replace("'", "''");
        }

        private System.Text.StringBuilder GetAllQry()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();
            
            try
            {
                // WHERE 구문
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));

                // SELECT 항목
                System.Collections.ArrayList cols = new System.Collections.ArrayList();

                cols.Add("ID");
                cols.Add("NAME");
                cols.Add("NAMEDISTINCT");
                cols.Add("CVNAME");
                cols.Add("RELATIVE");
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    cols.Add("TEL");
                    cols.Add("HANDPHONE");
                }
                cols.Add("HID");
                cols.Add("RANGE");
                cols.Add("RANGE1");
                cols.Add("RANGE2");
                cols.Add("RANGE2CODE");
                cols.Add("SEX");
                cols.Add("BIRTH");
                cols.Add("RVNAME");
                cols.Add("RVORD");
                cols.Add("STATE");
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    cols.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                    cols.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                }
                else
                {
                    cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                    cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                }
                cols.Add("CVNAME1");
                cols.Add("STATE1");
                cols.Add("CVORD");
                cols.Add("CORE");
                cols.Add("RELAORD");

                SetState1Condition();
                
                qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.PTABLE, orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
            }
            finally
            { }

            return qry;
        }

        private System.Text.StringBuilder GetRnageQry()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();

            try
            {
                // WHERE 구문
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                // 선택한 구역 조건
                string strRange1 = string.Empty;
                string strRange = string.Empty;
                string strSrange = string.Empty;

                if (treeArea.SelectedNode == null)
                    orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));
                else
                {
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        strRange1 = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        orders.Add(new System.Collections.DictionaryEntry("", strRange1));
                    }

                    if (treeArea.SelectedNode.Level == 1)
                    {
                        strRange = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strSrange = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        orders.Add(new System.Collections.DictionaryEntry("", strRange + " OR " + strSrange));
                    }

                    if (treeArea.SelectedNode.Level == 2)
                    {
                        strRange = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strSrange = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        orders.Add(new System.Collections.DictionaryEntry("", strRange + " OR " + strSrange));
                    }
                }

                // SELECT 항목
                System.Collections.ArrayList cols = new System.Collections.ArrayList();

                cols.Add("ID");
                cols.Add("NAME");
                cols.Add("NAMEDISTINCT");
                cols.Add("CVNAME");
                cols.Add("RELATIVE");
                cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                cols.Add("HID");
                cols.Add("RANGE");
                cols.Add("RANGE1");
                cols.Add("RANGE2");
                cols.Add("RANGE2CODE");
                cols.Add("SEX");
                cols.Add("BIRTH");
                cols.Add("RVNAME");
                cols.Add("RVORD");
                cols.Add("STATE");
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    cols.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                    cols.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                }
                else
                {
                    cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                    cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                }
                cols.Add("CVNAME1");
                cols.Add("STATE1");
                cols.Add("CVORD");
                cols.Add("CORE");
                cols.Add("RELAORD");

                SetState1Condition();

                qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.PTABLE, orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
            }
            finally
            { }

            return qry;
        }

        private System.Text.StringBuilder GetAllQryNotinAtt()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();

            try
            {
                // WHERE 구문
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                // 회계연도
                string arg1 = monthWeekPicker.SelectionStart.Year.ToString();

                orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));

                // SELECT 항목
                System.Collections.ArrayList cols = new System.Collections.ArrayList();

                cols.Add("ID");
                cols.Add("NAME");
                cols.Add("NAMEDISTINCT");

                SetState1Condition();

                qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.PTABLE, orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
                qry.AppendLine(" AND [ID] NOT IN  ");
                qry.AppendLine("                  (");
                qry.AppendLine("                  SELECT DISTINCT ID ");
                qry.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.ATT);
                qry.AppendLine("                  WHERE [YEAR] = '" + arg1 + "'");
                qry.AppendLine("                  )");
            }
            finally
            { }

            return qry;
        }

        private System.Text.StringBuilder GetRnageQryNotinAtt()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();

            try
            {
                // WHERE 구문
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                // 회계연도
                string arg1 = monthWeekPicker.SelectionStart.Year.ToString();

                // 선택한 구역 조건
                string strRange1 = string.Empty;
                string strRange = string.Empty;
                string strSrange = string.Empty;

                if (treeArea.SelectedNode == null)
                    orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));
                else
                {
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        strRange1 = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "' OR SRANGE = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        orders.Add(new System.Collections.DictionaryEntry("", strRange1));
                    }

                    if (treeArea.SelectedNode.Level == 1)
                    {
                        strRange = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strSrange = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        orders.Add(new System.Collections.DictionaryEntry("", strRange + " OR " + strSrange));
                    }

                    if (treeArea.SelectedNode.Level == 2)
                    {
                        strRange = "(RANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "' AND RANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND RANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        strSrange = "(SRANGE = '" + EscapeSql(treeArea.SelectedNode.Parent.Parent.Text) + "' AND SRANGE1 = '" + EscapeSql(treeArea.SelectedNode.Parent.Text) + "' AND SRANGE2 = '" + EscapeSql(treeArea.SelectedNode.Text) + "')";
                        orders.Add(new System.Collections.DictionaryEntry("", strRange + " OR " + strSrange));
                    }

                }

                // SELECT 항목
                System.Collections.ArrayList cols = new System.Collections.ArrayList();

                cols.Add("ID");
                cols.Add("NAME");
                cols.Add("NAMEDISTINCT");

                SetState1Condition();

                qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.PTABLE, orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
                qry.AppendLine(" AND [ID] NOT IN  ");
                qry.AppendLine("                  (");
                qry.AppendLine("                  SELECT DISTINCT ID ");
                qry.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.ATT);
                qry.AppendLine("                  WHERE [YEAR] = '" + arg1 + "'");
                qry.AppendLine("                  )");
            }
            finally
            { }

            return qry;
        }

        private System.Text.StringBuilder GetYouthCaQry()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();

            try
            {
                // SELECT 항목
                System.Collections.ArrayList cols = new System.Collections.ArrayList();

                cols.Add("ID");
                cols.Add("NAME");
                cols.Add("NAMEDISTINCT");
                cols.Add("CVNAME");
                cols.Add("RELATIVE");
                cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                cols.Add("HID");
                cols.Add("RANGE");
                cols.Add("RANGE1");
                cols.Add("RANGE2");
                cols.Add("RANGE2CODE");
                cols.Add("SEX");
                cols.Add("BIRTH");
                cols.Add("RVNAME");
                cols.Add("RVORD");
                cols.Add("STATE");
                cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                cols.Add("CVNAME1");
                cols.Add("STATE1");
                cols.Add("CVORD");
                cols.Add("CORE");
                cols.Add("RELAORD");

                // ** 하위쿼리 내 WHERE ********************************
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                string arg = monthWeekPicker.SelectionStart.Year.ToString();

                orders.Add(new System.Collections.DictionaryEntry("YEAR", arg));

                if (treeArea.SelectedNode == null)
                    orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));
                else
                {
                    if (treeArea.SelectedNode.Level == 0)
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Text));
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH1", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH1", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH2", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH1", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH2", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH3", treeArea.SelectedNode.Text));
                    }
                }

                qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(cols));
                qry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                qry.AppendLine(" WHERE ID IN ( ");
                qry.AppendLine("               SELECT DISTINCT ID  ");
                qry.AppendLine("               FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                qry.AppendLine("               " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine("             ) ");
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
            }
            finally
            { }

            return qry;
        }

        private System.Text.StringBuilder GetYouthCaQryNotinAtt()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();

            try
            {
                // ** 하위쿼리 내 WHERE ********************************
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                string arg = monthWeekPicker.SelectionStart.Year.ToString();

                orders.Add(new System.Collections.DictionaryEntry("YEAR", arg));

                if (treeArea.SelectedNode == null)
                    orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));
                else
                {
                    if (treeArea.SelectedNode.Level == 0)
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Text));
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH1", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH1", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH2", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH1", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH2", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("YOUTH3", treeArea.SelectedNode.Text));
                    }
                }

                qry.AppendLine(" SELECT ID, NAME, NAMEDISTINCT ");
                qry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                qry.AppendLine(" WHERE ID IN ( ");
                qry.AppendLine("               SELECT DISTINCT ID  ");
                qry.AppendLine("               FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                qry.AppendLine("               " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine("             ) ");
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
                qry.AppendLine(" AND [ID] NOT IN  ");
                qry.AppendLine("                  (");
                qry.AppendLine("                  SELECT DISTINCT ID ");
                qry.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.ATT);
                qry.AppendLine("                  WHERE [YEAR] = '" + arg + "'");
                qry.AppendLine("                  )");

            }
            finally
            { }

            return qry;
        }
        
        private System.Text.StringBuilder GetStcQry()
        {
            System.Text.StringBuilder qry = new System.Text.StringBuilder();

            try
            {
                // SELECT 항목
                System.Collections.ArrayList cols = new System.Collections.ArrayList();

                cols.Add("ID");
                cols.Add("NAME");
                cols.Add("NAMEDISTINCT");
                cols.Add("CVNAME");
                cols.Add("RELATIVE");
                cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                cols.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                cols.Add("HID");
                cols.Add("RANGE");
                cols.Add("RANGE1");
                cols.Add("RANGE2");
                cols.Add("RANGE2CODE");
                cols.Add("SEX");
                cols.Add("BIRTH");
                cols.Add("RVNAME");
                cols.Add("RVORD");
                cols.Add("STATE");
                cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS");
                cols.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS RANGE2BOSS1");
                cols.Add("CVNAME1");
                cols.Add("STATE1");
                cols.Add("CVORD");
                cols.Add("CORE");
                cols.Add("RELAORD");

                // ** 하위쿼리 내 WHERE ********************************
                System.Collections.ArrayList orders = new System.Collections.ArrayList();

                string arg = monthWeekPicker.SelectionStart.Year.ToString();

                orders.Add(new System.Collections.DictionaryEntry("YEAR", arg));

                if (treeArea.SelectedNode == null)
                    orders.Add(new System.Collections.DictionaryEntry("", "1 = 1"));
                else
                {
                    if (treeArea.SelectedNode.Level == 0)
                        orders.Add(new System.Collections.DictionaryEntry("GNAME", treeArea.SelectedNode.Text));
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME1", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME2", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME2", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME3", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 4)
                    {
                        orders.Add(new System.Collections.DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME2", treeArea.SelectedNode.Parent.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME3", treeArea.SelectedNode.Parent.Text));
                        orders.Add(new System.Collections.DictionaryEntry("GNAME4", treeArea.SelectedNode.Text));
                    }
                }

                qry.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(cols));
                qry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                qry.AppendLine(" WHERE ID IN ( ");
                qry.AppendLine("               SELECT DISTINCT ID  ");
                qry.AppendLine("               FROM " + IxveNix.Win.Constants.TblNm.STCA);
                qry.AppendLine("               " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(orders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                qry.AppendLine("             ) ");
                qry.AppendLine(_strState);
                qry.AppendLine(_strState1);
                qry.AppendLine(_strState3);
            }
            finally
            { }

            return qry;
        }

        #endregion
    }
}
