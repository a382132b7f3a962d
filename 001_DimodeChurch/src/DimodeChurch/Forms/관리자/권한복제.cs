/*
 * Copies one menu group's menu permissions onto another group. Choosing a source group in
 * comboGROUPNAME loads that group's menu categories, menu programs and PERMCODE into the form's
 * fields. The copy button reads only those cached values, so a source must be chosen before
 * copying. The copy deletes the target group's category and program rows, re-inserts the cached
 * source rows under the target's GROUPNO, sets the target's PERMCODE, and passes every statement
 * to DataAccess.ExecuteMultiple in that order. Each handler catches failures and shows them
 * through DisplayError.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace DimodeChurch.Forms.관리자
{
    public partial class 권한복제 : DimodeBaseSDI
    {
        /// <summary>
        /// Source group's menu categories, replaced each time the source selection changes; each
        /// row becomes one insert for the target group.
        /// </summary>
        DataTable _dataTableGroupMenuCategoryAll = new System.Data.DataTable();
        /// <summary>
        /// Source group's menu programs, replaced on each source change; each row becomes one
        /// insert into the target's program rows.
        /// </summary>
        DataTable _dataTableGroupMenuProgramAll = new System.Data.DataTable();
        DataTable _dataTablePermcodeAll = new System.Data.DataTable();

        /// <summary>
        /// PERMCODE of the selected source group, written to the target's MENUGROUPINFO row on
        /// copy; empty until a source has been loaded.
        /// </summary>
        string _strPermCode = string.Empty;

        public 권한복제()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnCopyRight_Click(object sender, EventArgs e)
        {
            try
            {
                // Both groups must be chosen; -1 means no item is selected, which is also the
                // state Load leaves both lists in.
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("원본 그룹을 선택해주세요.");
                    return;
                }
                if (comboTargetGroup.SelectedIndex == -1)
                {
                    InformationMessage("대상 그룹을 선택해주세요.");
                    return;
                }
                // Comparing indexes works as a same-group check because both lists are filled by
                // the same FillMenuGroupList call in Load, so equal indexes mean the same group.
                if (comboGROUPNAME.SelectedIndex == comboTargetGroup.SelectedIndex)
                {
                    InformationMessage("동일 그룹으로 권한 복사를 할 수 없습니다.");
                    return;
                }

                // clauses collects the statements in run order: the two deletes, then the category
                // inserts, then the program inserts, then the PERMCODE update. For example, a
                // source with 3 categories and 10 programs gives 2 + 3 + 10 + 1 = 16 statements.
                ArrayList clauses = new ArrayList();
                ArrayList ht = new ArrayList();
                ht.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                ht.Add(new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ht.Add(new DictionaryEntry("CS", "*"));
                }
                // Removing the target's existing category rows first keeps the inserts below from
                // adding to rows it already had; the delete runs even when the source has no
                // categories, which leaves the target with none.
                string clause = SQLStringBuilder.GetDeleteClause(Constants.TblNm.GROUPMENUCATEGORY, ht, SQLStringBuilder.AndOr.And);
                // Each statement is only gathered here; all of them run in one transaction at the
                // end, so an exception on the way leaves the target's rows as they were.
                clauses.Add(clause);

                // The same filter, rebuilt, clears the target's program rows.
                ht = new ArrayList();
                ht.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                ht.Add(new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ht.Add(new DictionaryEntry("CS", "*"));
                }
                clause = SQLStringBuilder.GetDeleteClause(Constants.TblNm.GROUPMENUPROGRAM, ht, SQLStringBuilder.AndOr.And);
                clauses.Add(clause);

                //메뉴 카태고리 insert
                foreach (DataRow dr in _dataTableGroupMenuCategoryAll.Rows)
                {
                    // Each cached category row is copied with GROUPNO replaced by the target's key
                    // and SUBSYSTEMNO taken from Constants; the other values come from the source
                    // row.
                    ArrayList hash = new ArrayList();
                    hash.Add(new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                    hash.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                    hash.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    hash.Add(new DictionaryEntry("CATEGORYID", dr["CATEGORYID"].ToString()));
                    // An empty or non-numeric ORDERNUM throws here, which stops the copy before
                    // anything is run.
                    hash.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    hash.Add(new DictionaryEntry("CATEGORYNAME", dr["CATEGORYNAME"].ToString()));
                    // CATEGORYNAMESPACE takes the CATEGORYNAME value because the select that
                    // filled the cache does not fetch a CATEGORYNAMESPACE column, so reading it
                    // from dr would throw.
                    hash.Add(new DictionaryEntry("CATEGORYNAMESPACE", dr["CATEGORYNAME"].ToString()));
                    hash.Add(new DictionaryEntry("USE", dr["USE"].ToString()));
                    // The CS column is written only when the CSMNUUSE setting is "Y", matching the
                    // delete filters above.
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        hash.Add(new DictionaryEntry("CS", "*"));
                    }
                    clause = SQLStringBuilder.GetInsertClause(Constants.TblNm.GROUPMENUCATEGORY, hash);
                    clauses.Add(clause);
                }

                //메뉴 프로그램 insert
                foreach (DataRow dr in _dataTableGroupMenuProgramAll.Rows)
                {
                    // Program rows carry the per-program flags (NEW, EXCEL, SEARCH and the rest)
                    // unchanged from the source, so the target gets the same rights on each
                    // program; ORDERNUM converts as in the category loop.
                    ArrayList hash = new ArrayList();
                    hash.Add(new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                    hash.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                    hash.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    hash.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    hash.Add(new DictionaryEntry("PROGRAMNO", dr["PROGRAMNO"].ToString()));
                    hash.Add(new DictionaryEntry("PROGRAMID", dr["PROGRAMID"].ToString()));
                    hash.Add(new DictionaryEntry("PROGRAMNAME", dr["PROGRAMNAME"].ToString()));
                    hash.Add(new DictionaryEntry("PROGRAMFORMNAME", dr["PROGRAMFORMNAME"].ToString()));
                    hash.Add(new DictionaryEntry("OPENTYPE", dr["OPENTYPE"].ToString()));
                    hash.Add(new DictionaryEntry("USE", dr["USE"].ToString()));
                    hash.Add(new DictionaryEntry("NEW", dr["NEW"].ToString()));
                    hash.Add(new DictionaryEntry("EXCEL", dr["EXCEL"].ToString()));
                    hash.Add(new DictionaryEntry("SEARCH", dr["SEARCH"].ToString()));
                    hash.Add(new DictionaryEntry("MODIFY", dr["MODIFY"].ToString()));
                    hash.Add(new DictionaryEntry("DELETE", dr["DELETE"].ToString()));
                    hash.Add(new DictionaryEntry("PRINT", dr["PRINT"].ToString()));
                    hash.Add(new DictionaryEntry("APPLY", dr["APPLY"].ToString()));
                    hash.Add(new DictionaryEntry("SMS", dr["SMS"].ToString()));
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        hash.Add(new DictionaryEntry("CS", "*"));
                    }

                    clause = SQLStringBuilder.GetInsertClause(Constants.TblNm.GROUPMENUPROGRAM, hash);
                    clauses.Add(clause);
                }

                // hto holds the column to set and ht2 the filter columns, so only the target
                // group's MENUGROUPINFO row in this subsystem receives the source's PERMCODE.
                ArrayList hto = new ArrayList();
                hto.Add(new DictionaryEntry("PERMCODE", _strPermCode));

                ArrayList ht2 = new ArrayList();
                ht2.Add(new DictionaryEntry("GROUPNO", Convert.ToInt32(comboTargetGroup.SelectedItemKey)));
                ht2.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                clause = SQLStringBuilder.GetUpdateClause(Constants.TblNm.MENUGROUPINFO, hto, ht2);

                clauses.Add(clause);
                // Runs the whole list; the success message appears only if this call returns
                // without throwing, otherwise the catch below shows the error.
                int i4 = DataAccess.ExecuteMultiple(clauses, this.Name, "적용", "-1", "없음");
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 권한복제_Load(object sender, EventArgs e)
        {
            try
            {
                // Both lists come from the same call, so their items line up by index, which the
                // same-group check in the copy handler depends on; clearing the selections
                // afterwards makes the user pick both groups.
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);
                DefineLists.FillMenuGroupList(ref comboTargetGroup);
                comboGROUPNAME.SelectedIndex = -1;
                comboTargetGroup.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the source group's categories, ordered by ORDERNUM, into
        /// _dataTableGroupMenuCategoryAll, fetching the columns the copy handler reads. If the
        /// query fails, the error is shown and the table keeps what the previous selection loaded.
        /// </summary>
        private void FilDataMenuCategoryAll()
        {
            try
            {
                ArrayList ar = new ArrayList();
                ar.AddRange(new object[] { "USE", "CATEGORYNAME", "ORDERNUM", "CATEGORYNO", "CATEGORYID" });

                ArrayList Order = new ArrayList();
                Order.Add("ORDERNUM");

                ArrayList ht = new ArrayList();
                ht.Add(new DictionaryEntry("USE", "*"));
                ht.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                // GROUPNO is converted to an int here, so a non-numeric key throws and ends in the
                // catch.
                ht.Add(new DictionaryEntry("GROUPNO", Convert.ToInt32(comboGROUPNAME.SelectedItemKey)));

                String clause = SQLStringBuilder.GetSelectClause(ar, Constants.TblNm.GROUPMENUCATEGORY, ht, SQLStringBuilder.AndOr.And, Order);
                System.Data.DataSet ts = DataAccess.GetDataSet(clause);
                _dataTableGroupMenuCategoryAll = ts.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the source group's programs, ordered by ORDERNUM, with every column the program
        /// insert reads; failure handling matches FilDataMenuCategoryAll.
        /// </summary>
        private void FilDataMenuProgramAll()
        {
            try
            {
                ArrayList ar = new ArrayList();
                ar.AddRange(new object[]
                                {   "USE", "PROGRAMNAME",  "ORDERNUM",
                      				"OPENTYPE", "SEARCH", "NEW", "MODIFY",
                      				"DELETE", "PRINT","EXCEL","APPLY","SMS",
                      				"PROGRAMFORMNAME", "CATEGORYNO",  "PROGRAMNO",
                      				"PROGRAMID"
                                }
                );
                ArrayList Order = new ArrayList();
                Order.Add("ORDERNUM");

                ArrayList ht = new ArrayList();
                ht.Add(new DictionaryEntry("USE", "*"));
                ht.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                ht.Add(new DictionaryEntry("GROUPNO", Convert.ToInt32(comboGROUPNAME.SelectedItemKey)));

                String clause = SQLStringBuilder.GetSelectClause(ar, Constants.TblNm.GROUPMENUPROGRAM, ht, SQLStringBuilder.AndOr.And, Order);
                System.Data.DataSet ts = DataAccess.GetDataSet(clause);
                _dataTableGroupMenuProgramAll = ts.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the source group's PERMCODE from MENUGROUPINFO, taking the first returned row.
        /// </summary>
        private void FilDataPermcodeAll()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUGROUPINFO + "");
                sb.AppendLine(" WHERE GROUPNO = " + Convert.ToInt32(comboGROUPNAME.SelectedItemKey) + "");
                sb.AppendLine("");

                System.Data.DataSet ts = DataAccess.GetDataSet(sb.ToString());

                // With no matching row, Rows[0] throws, the error is shown and _strPermCode keeps
                // its earlier value.
                _strPermCode = ts.Tables[0].Rows[0]["PERMCODE"].ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refreshes all three caches whenever the source changes; each load catches its own
        /// errors, so one failing does not stop the others.
        /// </summary>
        private void comboGROUPNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilDataMenuCategoryAll();
            FilDataMenuProgramAll();
            FilDataPermcodeAll();
        }
    }
}
