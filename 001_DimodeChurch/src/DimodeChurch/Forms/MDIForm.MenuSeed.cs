/*
 * Brings the menu tables up to date by adding a fixed set of menu categories and menu programs
 * when they are missing, then adjusting a few existing entries. Each block follows the same
 * pattern: query by category id or program id, and only if no row comes back, look up the parent
 * category number and the next free order number, then insert. Two locals, categoryNo and
 * maxOrderNum, are shared by every block and overwritten as the method goes on. Because every
 * insert is guarded by an existence check, calling SetMenu again adds nothing that is already
 * there. The deletes and renames near the end run unconditionally on every call.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using IxveNix.Win;
using IxveNix.Win.BaseForms;
using IxveNix.Win.DimodeUtils;
using System.Data;
using System.Text;
using System.Data.SqlTypes;
using System.Security.Cryptography;

namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Runs a long chain of synchronous queries and statements in a fixed order. Later steps
        /// depend on rows inserted by earlier ones. For example, a program insert looks up a
        /// category that the step before it may have just created, and each order number is read
        /// after the previous insert. Any exception stops the remaining steps. Nothing in this
        /// method wraps the sequence in a transaction, so rows already written stay in place.
        /// </summary>
        private void SetMenu()
        {
            try
            {
                // A new StringBuilder is created before each statement, so text from a previous
                // query never leaks into the next one.
                StringBuilder sb = new StringBuilder();
                int IsExecuteResult = 0;

                // Holds the parent category number for the next insert. It is never reset between
                // blocks. If a category lookup returns no row, the insert that follows reuses the
                // number left by the previous block, or 0 in the first block.
                int categoryNo = 0;

                // Holds the next order number. It is recomputed before each insert. If its query
                // returns no row, it keeps whatever value the previous block left.
                int maxOrderNum = 0;
                System.Data.DataSet ds = new System.Data.DataSet();

                #region 디모데 문자전송
                sb = new StringBuilder();
                // Reads the highest category order number in this subsystem, so a new category is
                // placed after every existing one.
                sb.AppendLine(" select max(ordernum) from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO);


                ds = DataAccess.GetDataSet(sb.ToString());
                // Lets the window process pending messages between the blocking database calls,
                // which keeps the UI responsive while the method runs.
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Adds one to the current maximum: if the highest category ordernum is 7, the
                    // new category gets 8. MAX always returns one row. When no category exists,
                    // that row holds a database null, its ToString gives an empty string,
                    // Convert.ToInt32 throws, and control jumps to the catch block.
                    maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                };

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUCATEGORY);
                // Checks whether the short-message category already exists. The order number above
                // is computed whether or not it does.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LGSMS'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                // Only an empty result leads to the inserts. A category that exists keeps its
                // programs as they are, even if some of them are missing.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuCategory ( subsystemno, categoryid, categoryname, categorynamespace, [USE], CS , ordernum) ");
                    // The insert gives no category number, so the number is fetched by category id
                    // right after. [USE] and CS are both set to '*'.
                    sb.AppendLine(" values ( 1, 'LGSMS', '문자전송LG', '문자전송LG' , '*' ,'*' , " + maxOrderNum + ")");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    // Reads back the number assigned to the category just inserted. The program
                    // rows below must reference it.
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LGSMS' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    // If this returns no row, for example because the insert did not create one,
                    // categoryNo stays at its previous value and the program inserts use that
                    // value.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    // The four programs of this category get fixed order numbers 0 to 3 instead of
                    // a computed maximum, because the category was just created and is empty.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SendLGSMS', '문자전송' , 'SMS', '모달', 0, '*', '*'  ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SendLGInputSMS', '번호넣어서문자보내기' , '번호넣어서문자보내기', '모달', 1, '*', '*'  ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SendLgSMSFromExcel', '엑셀 파일로 문자 보내기' , 'ExcelToSMS', '모달', 2, '*', '*'  ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'LgSMSHistory', 'SMS발송내역조회' , 'SMS발송내역조회', '모달', 3, '*', '*'  ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }


                #endregion

                #region 디모데 장문전송
                sb = new StringBuilder();
                // The maximum is read again after the first block. If that block added a category
                // at 8, the long-message category now gets 9 instead of colliding at 8.
                sb.AppendLine(" select max(ordernum) from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO);


                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                };

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUCATEGORY);
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LGLMS'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                // Same guard as the short-message block: the four long-message programs are only
                // added together with their category.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuCategory ( subsystemno, categoryid, categoryname, categorynamespace, [USE], CS , ordernum) ");
                    // The value list here orders [USE] and CS the same way as the column list,
                    // with both set to '*'.
                    sb.AppendLine(" values ( 1, 'LGLMS', '장문전송LG', '장문전송LG' , '*' , '*',  " + maxOrderNum + ")");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LGLMS' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    // Order numbers are again fixed at 0 to 3 within the new category.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SendLGLMS', '장문전송' , 'LMS', '모달', 0, '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'LgLmsInput', '번호넣어서문자보내기' , '번호넣어서문자보내기', '모달', 1, '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SendLgLMSFromExcel', '엑셀로 장문 보내기' , 'ExcelToLMS', '모달', 2, '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'LgLmsSearch', '장문발송내역조회' , 'LMS발송내역조회', '모달', 3, '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                #endregion

                #region 기부금증명서이력 메뉴입력
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // From here on the checks are per program id rather than per category. The program
                // is added to an existing category, which this method does not create.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'SearchGibumHis'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    // Finds the parent category by its id 'Search'. If it is absent, categoryNo
                    // keeps the long-message category number from the earlier block, or whatever
                    // value it last held.
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Search' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    // Takes the highest order number among programs already in that category. If
                    // 'Search' holds programs numbered 0 to 5, the new entry gets 6.
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A category with no programs yields a null maximum here, and the ToString
                        // conversion throws, which ends the method in the catch block.
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    // This program is opened '모달리스' rather than '모달', and its [USE] value is an
                    // empty string where most other rows use '*'.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SearchGibumHis', '기부금증명서이력' , '기부금증명서이력', '모달리스', " + maxOrderNum + ", '', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }

                #endregion

                #region 수요예배출결

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // The three attendance programs that follow all go into the 'Att' category. Each
                // one repeats the lookup on its own, so each can be added independently of the
                // others.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'AttentionWednesday'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    // Looks up the 'Att' category number again inside this block. That keeps the
                    // block self-contained even though the following two blocks repeat the same
                    // query.
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Att' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    // The maximum is scoped to subsystem and category, so order numbers in other
                    // categories have no effect.
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    // Example: if 'Att' holds programs up to order 4, 'AttentionWednesday' is
                    // inserted with 5.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'AttentionWednesday', '출결보기(수요예배)' , '수요예배출결', '모달리스', " + maxOrderNum + ", '*' , '*') ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
                #endregion

                #region 금요예배출결

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Runs after the Wednesday insert, so its maximum query already sees that row. If
                // Wednesday was just added at 5, Friday gets 6.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'AttentionFriday'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Att' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The number is read fresh rather than incremented from the Wednesday
                        // block. It stays correct when the Wednesday program already existed and
                        // its block was skipped.
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'AttentionFriday', '출결보기(금요예배)' , '금요예배출결', '모달리스', " + maxOrderNum + ", '*' , '*') ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
                #endregion

                #region 심방출결
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Last of the three attendance entries. If all three were missing, they end up
                // numbered consecutively after the category's previous maximum.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'AttentionVisit'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Att' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'AttentionVisit', '심방출결(주일예배)' , '심방출결', '모달리스', " + maxOrderNum + ", '*' , '*') ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
                #endregion

                #region 일일사역보고서일괄출력
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Starts three blocks that add programs to the 'Report' category, each checked by
                // its own program id.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'DayReportList'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Report' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Chained example: if 'Report' had programs up to 4 and all three are
                        // missing, 'DayReportList' gets 5, 'ReportRangeRange2Boss' gets 6 and
                        // 'PastorSay' gets 7.
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };

                    sb = new StringBuilder();
                    // The column is written as Cs here. The other inserts in this method spell it
                    // CS or cs.
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], Cs ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'DayReportList', '일일사역보고서일괄출력' , '일일사역보고서일괄출력', '모달리스', " + maxOrderNum + ", '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
                #endregion

                #region 교구목자보고서
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'ReportRangeRange2Boss'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Report' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE] , CS) ");
                    // Like the 'SearchGibumHis' row, this program is inserted with an empty [USE]
                    // value.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'ReportRangeRange2Boss', '교구목자보고서' , '교구목자보고서', '모달리스', " + maxOrderNum + ", '', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
                #endregion

                #region 지시사항검색
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // The last 'Report' program. Its order number is read after the two inserts above,
                // so it follows them.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'PastorSay'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Report' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'PastorSay', '지시사항검색' , '지시사항검색', '모달리스', " + maxOrderNum + ", '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
                #endregion

                #region 담임목사

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUCATEGORY);
                // Unlike the first two category blocks, the existence check runs first and the
                // category maximum is only read when the category is missing.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Pastor'");
                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();

                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO);


                    // This is the category-level maximum again, not a per-category program
                    // maximum, because the row to insert is a category.
                    ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuCategory ( subsystemno, categoryid, categoryname, categorynamespace, [USE], CS , ordernum) ");
                    // The category row gets an empty [USE] value and '*' for CS.
                    sb.AppendLine(" values ( 1, 'Pastor', '담임목사', '담임목사' , '', '*' , " + maxOrderNum + ")");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                    sb = new StringBuilder();
                    // Fetches the number assigned to the category just created, which the single
                    // program row below needs.
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Pastor' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    // The only program in this category starts at order 0, since the category was
                    // created in the same step.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'PastorOnlySearch', '업무조회' , '업무조회', '모달', 0, '' , '*') ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                #endregion

                #region 홈페이지바로가기

                sb = new StringBuilder();
                // Computed unconditionally, as in the first two category blocks. If the category
                // already exists, the value is only overwritten later.
                sb.AppendLine(" select max(ordernum) from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO);


                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                };


                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUCATEGORY);
                // The category check and the three program checks below are independent. A program
                // can still be added under an existing 'HOMEPAGE' category.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'HOMEPAGE'");

                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuCategory ( subsystemno, categoryid, categoryname, categorynamespace, [USE] , Cs, ordernum) ");
                    // This category insert lists its column as Cs and sets it to '*', with [USE]
                    // also '*'.
                    sb.AppendLine(" values ( 1, 'HOMEPAGE', '홈페이지바로가기', '홈페이지바로가기' , '*' , '*' , " + maxOrderNum + ")");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Runs whether or not the category insert above happened, so a missing program is
                // restored even when its category already existed.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'DimodeHomePage'");

                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    // If 'HOMEPAGE' cannot be found, for example because the insert above failed
                    // without throwing, categoryNo keeps its previous value.
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'HOMEPAGE' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // In this block and the later ones, the maximum is passed through
                        // Code.GetZero before conversion, instead of ToString as in the earlier
                        // blocks.
                        maxOrderNum = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0])) + 1;
                    };

                    sb = new StringBuilder();
                    // The column list here puts CS before [USE]. Both receive '*', so the swapped
                    // order does not change the row. Opentype '링크' marks these three entries
                    // differently from the form-based programs.
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, CS, [USE] ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'DimodeHomePage', '스데반정보홈페이지' , '스데반정보홈페이지', '링크', " + maxOrderNum + ", '*' , '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Second link entry in the same category. Its order number is read after the
                // previous link insert, so it lands one higher when both are new.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'ChurchHomePage'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'HOMEPAGE' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0])) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'ChurchHomePage', '교회홈페이지' , '교회홈페이지', '링크', " + maxOrderNum + ", '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Third link entry. The order number is computed before the branch below, so both
                // paths insert the same number.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'AsHomePage'");

                ds = DataAccess.GetDataSet(sb.ToString());
                Application.DoEvents();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'HOMEPAGE' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0])) + 1;
                    };

                    // Compares the CSMNUUSE setting to "Y". Both branches insert the same column
                    // values. Only the spelling of the last column name differs.
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        sb = new StringBuilder();
                        sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], cs ) ");
                        sb.AppendLine(" values ( 1,  " + categoryNo + " , 'AsHomePage', '원격지원' , '원격지원', '링크', " + maxOrderNum + ", '*' , '*') ");
                        IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                    }
                    else
                    {
                        // Taken whenever CSMNUUSE is anything other than exactly "Y", which
                        // includes any other case such as "y".
                        sb = new StringBuilder();
                        sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                        sb.AppendLine(" values ( 1,  " + categoryNo + " , 'AsHomePage', '원격지원' , '원격지원', '링크', " + maxOrderNum + ", '*', '*' ) ");
                        IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                    }
                }
                #endregion

                #region 심방검색
                sb = new StringBuilder();
                // Deletes by a literal category number and program id, not by a looked-up
                // category, and runs on every call. It applies to any subsystem, since there is no
                // subsystem filter.
                sb.AppendLine(" delete from MenuProgram where categoryno = 26 and programid = 'SearchVisit' ");
                IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                sb = new StringBuilder();
                // Removes the matching rows from groupMenuProgram as well, so no group still
                // refers to the program deleted above.
                sb.AppendLine(" delete from groupMenuProgram where categoryno = 26 and programid = 'SearchVisit' ");
                IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                sb = new StringBuilder();
                // The category maximum is read after the deletes and before the 'Visit' check. It
                // is only used if the category has to be inserted.
                sb.AppendLine(" select max(ordernum) from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO);


                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                };

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUCATEGORY);
                // Makes sure the 'Visit' category exists before the two programs below look it up.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Visit'");

                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuCategory ( subsystemno, categoryid, categoryname, categorynamespace, [USE] , cs, ordernum) ");
                    sb.AppendLine(" values ( 1, 'Visit', '심방', '심방' , '*' , '*' ," + maxOrderNum + ")");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'insertVisit'");

                // 'insertVisit' is checked and added on its own, independent of 'SearchVisit'.
                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Visit' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // On the first run this is the category inserted a few steps earlier in
                        // the same call, because the category insert runs before this lookup.
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        maxOrderNum = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0])) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], cs ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'insertVisit', '심방등록' , '심방등록', '모달리스', " + maxOrderNum + ", '*' , '*') ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // If 'SearchVisit' was removed above, this check finds no row and adds it back
                // under 'Visit'. If it exists in some other category, neither the delete nor this
                // insert touches it.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'SearchVisit'");

                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Visit' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // When 'insertVisit' was just added at order n, 'SearchVisit' gets n + 1,
                        // since the maximum is read after that insert.
                        maxOrderNum = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0])) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], cs ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'SearchVisit', '심방검색' , '심방검색', '모달리스', " + maxOrderNum + ", '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                #endregion


                #region 직책별권한정의
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // Adds the position permission program to the 'Administrator' category if no
                // program with this id exists in the subsystem.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'PositionPermManager'");

                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Administrator' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Uses Code.GetZero like the blocks after the homepage section, rather
                        // than ToString.
                        maxOrderNum = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0])) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], cs ) ");
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'PositionPermManager', '직책별권한정의' , '직책별권한정의', '모달리스', " + maxOrderNum + ", '*', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");
                }
                #endregion

                #region 문자관련 메뉴 이름 수정

                sb = new StringBuilder();
                sb.AppendLine("update menucategory ");
                // Renames a category matched by either name column. It runs every time, but after
                // the first run the WHERE clause finds nothing. It has no subsystem filter.
                sb.AppendLine("set categoryname = '디모데문자전송' , categorynamespace = '디모데문자전송' ");
                sb.AppendLine("where categoryname = '문자전송LG' or categorynamespace = '문자전송LG' ");
                IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                sb = new StringBuilder();
                sb.AppendLine("update menucategory");
                // Same rename pattern for the long-message category. Matching either column also
                // catches rows where only one of the two names still holds the old text.
                sb.AppendLine("set categoryname = '디모데장문전송' , categorynamespace = '디모데장문전송' ");
                sb.AppendLine("where categoryname = '장문전송LG' or categorynamespace = '장문전송LG' ");
                IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");


                sb = new StringBuilder();
                sb.AppendLine("update groupmenucategory");
                // Applies the same rename to groupmenucategory, so group-level copies of the
                // category show the new names too.
                sb.AppendLine("set categoryname = '디모데문자전송' , categorynamespace = '디모데문자전송' ");
                sb.AppendLine("where categoryname = '문자전송LG' or categorynamespace = '문자전송LG' ");
                IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                sb = new StringBuilder();
                sb.AppendLine("update groupmenucategory");
                // Group-level counterpart of the long-message rename above. It also updates every
                // matching row regardless of subsystem.
                sb.AppendLine("set categoryname = '디모데장문전송' , categorynamespace = '디모데장문전송' ");
                sb.AppendLine("where categoryname = '장문전송LG' or categorynamespace = '장문전송LG' ");
                IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                #endregion

                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                // The last block adds 'DvAreaUpdate' to the 'Install' category, using the same
                // lookup, maximum and insert steps as the other per-program blocks.
                sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'DvAreaUpdate'");

                ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Install' ");


                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        categoryNo = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" select max(ordernum) ");
                    sb.AppendLine(" FROM " + Constants.TblNm.MENUPROGRAM);
                    sb.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND categoryno = " + categoryNo);

                    ds = DataAccess.GetDataSet(sb.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // This block goes back to the ToString conversion, so an 'Install'
                        // category with no programs throws here.
                        maxOrderNum = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) + 1;
                    };

                    sb = new StringBuilder();
                    sb.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    // Inserted with an empty [USE] value and '*' for CS, like the other entries
                    // that leave [USE] empty.
                    sb.AppendLine(" values ( 1,  " + categoryNo + " , 'DvAreaUpdate', '개발자코드일괄처리' , '개발자코드일괄처리', '모달리스', " + maxOrderNum + ", '', '*' ) ");
                    IsExecuteResult = DataAccess.Execute(sb.ToString(), this.Name, "메뉴자동입력");

                }
            }
            catch (Exception ex)
            {
                // Reports the failure with the form name and the exception message. Every
                // statement after the failing one is skipped for this call, and a later call
                // resumes through the existence checks.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
