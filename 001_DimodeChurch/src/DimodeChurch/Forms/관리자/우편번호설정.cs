/*
 * Windows Forms screen for looking up and maintaining rows of the ZIP table by code, province,
 * district, town and lot number. The same five text boxes act as search filters and as the values
 * for add and edit. fillGridView_ZIP runs the select and binds the first table of the shared DsZip
 * to the ZIP grid. The add, edit and delete handlers each run one command and then patch that same
 * table, so the grid shows the change without a new query. Edit and delete act on the grid's
 * current row, so a search has to fill the grid first, and every database call carries the
 * _zipRoadType chosen in the Load handler.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using System.Data.OleDb;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// 우편번호설정   
    /// </summary>
    public class 우편번호설정 : DimodeBaseSDI
    {
        #region 폼변수 선언

        /// <summary>
        /// Holds the rows of the last search. Its first table is what the grid shows and what the
        /// add, edit and delete handlers change by column index 0 to 4.
        /// </summary>
        private DataSet DsZip;
        /// <summary>
        /// Read-only grid with single full-row selection. Its CurrentRow is the row that edit,
        /// delete and double-click act on, and its column 0 holds the stored code used as the key.
        /// </summary>
        private DimodeDataGridView ZIP;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// These five boxes are read by the search, add and edit code alike. A double-click on a
        /// row fills them, and CLEAR empties them.
        /// </summary>
        private DimodeTextBox ZIPCODE;
        private DimodeTextBox SIDO;
        private DimodeTextBox GUGUN;
        private DimodeTextBox DONG;
        private DimodeTextBox BUNJI;
        private DimodeFlatButton 검색;
        protected DimodeFlatButton CLEAR;
        protected DimodeFlatButton btnClose;
        protected DimodeFlatButton 삭제;
        protected DimodeFlatButton 수정;
        protected DimodeFlatButton 추가;
        private DimodeFlatButton btnInsert1;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is set only in Load. It stays empty unless ZIPROADTYPE is "2" through "6".
        /// </summary>
        private string _zipRoadType = string.Empty;

        #endregion


        #region Form생성자 : 우편번호설정()

        public 우편번호설정()
        {
            // Builds the controls and wires every handler used below, including Load. It also lays
            // out dimodeGroupBoxFill1, which this class uses but does not declare.
            InitializeComponent();
            // One DataSet is kept for the life of the form. It is refilled by each search, and
            // add, edit and delete change its first table directly.
            DsZip = new DataSet();
        }
        #endregion


        #region 함수 : IsAllTextBoxEmpty()

        /// <summary>
        /// True only when all five boxes are empty. Whitespace counts as input.
        /// </summary>
        private bool IsAllTextBoxEmpty()
        {
            if (ZIPCODE.Text.Length == 0 &&
                SIDO.Text.Length == 0 &&
                GUGUN.Text.Length == 0 &&
                DONG.Text.Length == 0 &&
                BUNJI.Text.Length == 0)
                return true;
            else
                return false;
        }

        #endregion


        #region 함수 : fillGridView_ZIP()

        /// <summary>
        /// 입력한 조건으로 우편번호 테이블을 조회하여 DataGridView에 출력을 한다.
        /// </summary>
        private void fillGridView_ZIP()
        {
            try
            {
                // Each entry pairs a column name with a second string. The order of these five
                // fixes the column order of DsZip.Tables[0], which the add, edit and double-click
                // code index as 0 to 4.
                ArrayList colList = new ArrayList();
                ArrayList whereList = new ArrayList();

                colList.Add(new DictionaryEntry("ZIPCODE", "우편번호"));
                colList.Add(new DictionaryEntry("SIDO", "시/도"));
                colList.Add(new DictionaryEntry("GUGUN", "구/군"));
                colList.Add(new DictionaryEntry("DONG", "동/면"));
                colList.Add(new DictionaryEntry("BUNJI", "번지"));

                // Empty boxes add no condition, so each filled box narrows the result by AND.
                if (ZIPCODE.Text.Length != 0)
                    whereList.Add(new DictionaryEntry("ZIPCODE", ZIPCODE.Text.ToString()));
                // Province, district, code and lot number are passed exactly as typed.
                if (SIDO.Text.Length != 0)
                    whereList.Add(new DictionaryEntry("SIDO", SIDO.Text.ToString()));
                if (GUGUN.Text.Length != 0)
                    whereList.Add(new DictionaryEntry("GUGUN", GUGUN.Text.ToString()));
                // Only the town value gets % added on both sides before it is handed to the
                // builder. For example, typing 석수 sends %석수%.
                if (DONG.Text.Length != 0)
                    whereList.Add(new DictionaryEntry("DONG", "%" + DONG.Text.ToString() + "%"));
                if (BUNJI.Text.Length != 0)
                    whereList.Add(new DictionaryEntry("BUNJI", BUNJI.Text.ToString()));

                // The select clause comes first, and the ordering is appended after it on its own
                // line.
                System.Text.StringBuilder strWQ = new System.Text.StringBuilder();
                strWQ.AppendLine(SQLStringBuilder.GetSelectClause(colList, TblNm.ZIP, whereList, SQLStringBuilder.AndOr.And));
                // Rows come back sorted by code. Rows added later by 추가_Click are appended at the
                // end of the table, not placed in this order.
                strWQ.AppendLine(" ORDER BY ZIPCODE ");

                // Every query and command on this screen passes _zipRoadType, so all of them use
                // the value chosen when the form loaded.
                DataAccess.GetDataSet(ref DsZip, strWQ.ToString(), CommandType.Text, _zipRoadType);

                // Binding to the table rather than a copy is what lets the other handlers change
                // the grid by editing DsZip.Tables[0].
                ZIP.DataSource = DsZip.Tables[0];

                // The date and time are fetched just before the history call, so they mark when
                // the search finished, not when it started.
                String frDate = DimodeDate.GetServerYearMonthDay10();
                String frTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList possibleChkColList = new ArrayList();
                possibleChkColList.Add(new DictionaryEntry("-1", "없음"));

                // The executed select text is logged together with the user and the server date
                // and time. All four actions pass the same one-entry list here.
                DataAccess.WriteHistory(strWQ.ToString(), this.Name, "검색",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    possibleChkColList, frDate, frTime);
            }
            catch (Exception ex)
            {
                // A failure in the query or in the history write is reported here and not
                // rethrown. If only the history write fails, the grid stays bound to the new
                // results.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion


        /// <summary>
        /// Runs the search after the empty-box and town checks. The Enter key in any box also comes
        /// here.
        /// </summary>
        private void 검색_Click(object sender, EventArgs e)
        {
            try
            {
                // With all five boxes empty the search does nothing, so the whole table is never
                // loaded without a filter.
                if (IsAllTextBoxEmpty()) return;
                // This message does not stop the search. The query still runs without a town
                // filter.
                if (DONG.Text.Length == 0)
                {
                    InformationMessage("동은 반드시 입력해야 합니다.\n예) 석수2동 -> 석수2동 ");
                }

                // Every search goes through this guard, which makes it the only caller of
                // fillGridView_ZIP.
                fillGridView_ZIP();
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
        /// Adds a row in this order: required-field check, duplicate query, insert, local row add,
        /// history. A return at any earlier step skips all later ones.
        /// </summary>
        private void 추가_Click(object sender, EventArgs e)
        {
            try
            {
                // The lot number may be empty. The other four are required for both add and edit.
                if (ZIPCODE.Text.Length == 0 ||
                    SIDO.Text.Length == 0 ||
                    GUGUN.Text.Length == 0 ||
                    DONG.Text.Length == 0
                    )
                {
                    InformationMessage("우편번호, 시/도, 구/군, 동/면은 반드시 입력해야 합니다.");
                    return;
                }

                // 중복된 우편번호가 있는지 체크
                ArrayList nextList = new ArrayList();
                // The duplicate query selects only the code column, with a single condition of
                // exact equality to the typed code.
                nextList.Add(new DictionaryEntry("ZIPCODE", "우편번호"));
                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("ZIPCODE", ZIPCODE.Text.ToString()));
                System.Text.StringBuilder strWQ = new System.Text.StringBuilder();
                strWQ.AppendLine(SQLStringBuilder.GetSelectClause(nextList, TblNm.ZIP, whereList, SQLStringBuilder.AndOr.And));
                DataSet ds = new DataSet();
                // This result goes into a throwaway DataSet, so the grid's DsZip is not touched by
                // the check.
                DataAccess.GetDataSet(ref ds, strWQ.ToString(), CommandType.Text, _zipRoadType);

                if (ds.Tables[0].Rows.Count >= 1)
                {
                    // Any stored row with this code stops the insert, the selected row's own
                    // code included.
                    InformationMessage("중복된 우편 번호가 존재합니다.");
                    return;
                }

                // 우편번호 추가
                ArrayList colList = new ArrayList();
                colList.Add(new DictionaryEntry("ZIPCODE", ZIPCODE.Text.ToString()));
                colList.Add(new DictionaryEntry("SIDO", SIDO.Text.ToString()));
                colList.Add(new DictionaryEntry("GUGUN", GUGUN.Text.ToString()));
                colList.Add(new DictionaryEntry("DONG", DONG.Text.ToString()));
                colList.Add(new DictionaryEntry("BUNJI", BUNJI.Text.ToString()));

                // Built from all five boxes. An empty lot-number box is inserted as an empty
                // string.
                string strQ = SQLStringBuilder.GetInsertClause(TblNm.ZIP, colList);

                // Execute returns the affected row count, which is checked next.
                int rtnVal = DataAccess.Execute(strQ, CommandType.Text, _zipRoadType);
                // A zero row count is turned into an exception. The catch then reports it, and the
                // grid and audit history are left untouched, so history records only commands that
                // changed a row.
                if (rtnVal == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The values must be in the column order of the search query (ZIPCODE, SIDO,
                // GUGUN, DONG, BUNJI), because the table was built from that select.
                DsZip.Tables[0].Rows.Add(new object[] {
                    ZIPCODE.Text,
                    SIDO.Text,
                    GUGUN.Text,
                    DONG.Text,
                    BUNJI.Text
                });

                String frDate = DimodeDate.GetServerYearMonthDay10();
                String frTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList possibleChkColList = new ArrayList();
                possibleChkColList.Add(new DictionaryEntry("-1", "없음"));

                // The logged text is the insert statement actually executed.
                DataAccess.WriteHistory(strQ, this.Name, "등록",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    possibleChkColList, frDate, frTime);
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
        /// Updates the row selected in the grid with the five box values. It uses the same required
        /// fields and duplicate query as add, and allows the selected row's own code.
        /// </summary>
        private void 수정_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so the count is exactly the number of data rows.
                // Zero means no search result to edit.
                if (ZIP.Rows.Count == 0)
                {
                    InformationMessage("수정할 데이터가 없습니다.");
                    return;
                }

                if (ZIPCODE.Text.Length == 0 ||
                    SIDO.Text.Length == 0 ||
                    GUGUN.Text.Length == 0 ||
                    DONG.Text.Length == 0
                    )
                {
                    InformationMessage("우편번호, 시/도, 구/군, 동/면은 반드시 입력해야 합니다.");
                    return;
                }

                // 중복된 우편번호가 있는지 체크
                ArrayList colList = new ArrayList();
                colList.Add(new DictionaryEntry("ZIPCODE", "우편번호"));
                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("ZIPCODE", ZIPCODE.Text.ToString()));
                System.Text.StringBuilder strWQ = new System.Text.StringBuilder();
                strWQ.AppendLine(SQLStringBuilder.GetSelectClause(colList, TblNm.ZIP, whereList, SQLStringBuilder.AndOr.And));
                DataSet ds = new DataSet();
                // As in add, the check uses a separate DataSet and leaves the grid's data alone.
                DataAccess.GetDataSet(ref ds, strWQ.ToString(), CommandType.Text, _zipRoadType);

                if (ds.Tables[0].Rows.Count >= 1)
                {
                    // A found code counts as a duplicate unless it is the
                    // selected row's own code. This lets the other fields of the same code be
                    // edited without tripping the check.
                    if (!(ds.Tables[0].Rows[0][0].ToString()).Equals(ZIP.CurrentRow.Cells[0].Value))
                    {
                        InformationMessage("중복된 우편 번호가 존재합니다.");
                        return;
                    }
                }

                // 우편번호 수정
                colList = new ArrayList();
                colList.Add(new DictionaryEntry("ZIPCODE", ZIPCODE.Text.ToString()));
                colList.Add(new DictionaryEntry("SIDO", SIDO.Text.ToString()));
                colList.Add(new DictionaryEntry("GUGUN", GUGUN.Text.ToString()));
                colList.Add(new DictionaryEntry("DONG", DONG.Text.ToString()));
                colList.Add(new DictionaryEntry("BUNJI", BUNJI.Text.ToString()));

                whereList = new ArrayList();
                // The row is located by the code it had when selected, not the typed one. Changing
                // the code itself therefore renames that row. For example, selecting 123-456 and
                // typing 123-457 updates the row keyed 123-456.
                whereList.Add(new DictionaryEntry("ZIPCODE", ZIP.CurrentRow.Cells[0].Value));

                // All five columns are set, the code included, so an edit can change every field
                // of the row in one statement.
                string strQ = SQLStringBuilder.GetUpdateClause(TblNm.ZIP, colList, whereList);

                int rtnVal = DataAccess.Execute(strQ, CommandType.Text, _zipRoadType);
                // A zero count here also covers the case where the selected code no longer exists
                // in the table, because then no row matches.
                if (rtnVal == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The DataTable row bound to the selected grid row is updated, so the grid's
                // display order does not matter.
                DataRow editRow = ((DataRowView)ZIP.CurrentRow.DataBoundItem).Row;
                // Indexes 0 to 4 follow the search column order ZIPCODE, SIDO, GUGUN, DONG, BUNJI.
                editRow[0] = ZIPCODE.Text;
                editRow[1] = SIDO.Text;
                editRow[2] = GUGUN.Text;
                editRow[3] = DONG.Text;
                editRow[4] = BUNJI.Text;

                String frDate = DimodeDate.GetServerYearMonthDay10();
                String frTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList possibleChkColList = new ArrayList();
                possibleChkColList.Add(new DictionaryEntry("-1", "없음"));

                DataAccess.WriteHistory(strQ, this.Name, "수정",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    possibleChkColList, frDate, frTime);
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
        /// Deletes the grid's current row from the table and from DsZip. The text boxes play no
        /// part.
        /// </summary>
        private void 삭제_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is no current row to read, so the handler stops before the
                // key is built.
                if (ZIP.Rows.Count == 0)
                {
                    InformationMessage("삭제할 데이터가 없습니다.");
                    return;
                }

                // 우편번호 삭제
                ArrayList colList = new ArrayList();
                // The delete key is the code of the selected grid row, not the ZIPCODE box.
                // Whatever was typed in the boxes has no effect here.
                colList.Add(new DictionaryEntry("ZIPCODE", ZIP.CurrentRow.Cells[0].Value.ToString()));
                string strQ = SQLStringBuilder.GetDeleteClause(TblNm.ZIP, colList);

                // The delete is built from the code alone, so every stored row with that code is
                // removed.
                int rtnVal = DataAccess.Execute(strQ, CommandType.Text, _zipRoadType);
                if (rtnVal == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The local row is removed only after the database delete succeeded, so the grid
                // never loses a row the table still has.
                DsZip.Tables[0].Rows.Remove(((DataRowView)ZIP.CurrentRow.DataBoundItem).Row);

                // As in the other actions, history is written only after both the database and the
                // local table were changed.
                String frDate = DimodeDate.GetServerYearMonthDay10();
                String frTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList possibleChkColList = new ArrayList();
                possibleChkColList.Add(new DictionaryEntry("-1", "없음"));

                DataAccess.WriteHistory(strQ, this.Name, "삭제",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    possibleChkColList, frDate, frTime);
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
        /// Only the boxes are emptied. The grid, DsZip and the selected row stay as they were, so
        /// edit and delete still target the last selected row.
        /// </summary>
        private void CLEAR_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing all five boxes also makes the next search do nothing until at least one
                // box is filled.
                ZIPCODE.Clear();
                SIDO.Clear();
                GUGUN.Clear();
                DONG.Clear();
                BUNJI.Clear();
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
        /// Reads CurrentRow rather than the event's row index. A DBNull cell becomes an empty
        /// string through ToString, so a row without a lot number leaves BUNJI empty.
        /// </summary>
        private void ZIP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This copies the selected row into the boxes in query column order, 0 to 4, so an
                // edit or add starts from that row's values.
                ZIPCODE.Text = ZIP.CurrentRow.Cells[0].Value.ToString();
                SIDO.Text = ZIP.CurrentRow.Cells[1].Value.ToString();
                GUGUN.Text = ZIP.CurrentRow.Cells[2].Value.ToString();
                DONG.Text = ZIP.CurrentRow.Cells[3].Value.ToString();
                BUNJI.Text = ZIP.CurrentRow.Cells[4].Value.ToString();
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
        /// Enter in any of the five boxes runs the same search as the button, including its
        /// empty-box and town checks.
        /// </summary>
        private void ZIPCODE_KeyDown(object sender, KeyEventArgs e)
        {
            // The key event args are passed on as plain EventArgs. 검색_Click ignores both its
            // arguments.
            if (e.KeyCode == Keys.Enter)
                검색_Click(sender, e);
        }

        /// <summary>
        /// Same behaviour as ZIPCODE_KeyDown for the province box.
        /// </summary>
        private void SIDO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                검색_Click(sender, e);
        }

        /// <summary>
        /// Same behaviour as ZIPCODE_KeyDown for the district box.
        /// </summary>
        private void GUGUN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                검색_Click(sender, e);
        }

        /// <summary>
        /// Same behaviour as ZIPCODE_KeyDown for the town box.
        /// </summary>
        private void DONG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                검색_Click(sender, e);
        }

        /// <summary>
        /// Same behaviour as ZIPCODE_KeyDown for the lot-number box.
        /// </summary>
        private void BUNJI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                검색_Click(sender, e);
        }

        /// <summary>
        /// Runs once, before the user can press any button, so every later query and command sees
        /// the value chosen here.
        /// </summary>
        private void 우편번호설정_Load(object sender, EventArgs e)
        {
            try
            {
                #region 도로명주소설정

                // "1" and any unlisted value both give an empty string. "2".."6" map to
                // "Zip2".."Zip6", so for example "4" gives "Zip4".
                if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("1"))
                {
                    _zipRoadType = "";
                }
                else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("2"))
                {
                    _zipRoadType = "Zip2";
                }
                else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("3"))
                {
                    _zipRoadType = "Zip3";
                }
                else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("4"))
                {
                    _zipRoadType = "Zip4";
                }
                else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("5"))
                {
                    _zipRoadType = "Zip5";
                }
                else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("6"))
                {
                    _zipRoadType = "Zip6";
                }
                else
                {
                    // Any exception thrown while the setting is read is reported by the catch
                    // below, and _zipRoadType keeps its empty starting value.
                    _zipRoadType = "";
                }

                #endregion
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
        /// Closes only this form. Any window opened by btnInsert_Click stays open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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
        /// Wired to btnInsert1, the button labelled 도로명코드 등록. Nothing is passed to the new form,
        /// and this form does not read anything back from it.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // A new modeless window is opened on every click. This form stays usable, and several
            // copies can be open at once.
            도로명코드설정 f = new 도로명코드설정();
            f.Show();        
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose. A call from a
            // finalizer skips straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form then disposes its own resources, including the controls added to it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ZIP = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.ZIPCODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.SIDO = new IxveNix.Win.Controls.DimodeTextBox();
            this.GUGUN = new IxveNix.Win.Controls.DimodeTextBox();
            this.DONG = new IxveNix.Win.Controls.DimodeTextBox();
            this.BUNJI = new IxveNix.Win.Controls.DimodeTextBox();
            this.검색 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.CLEAR = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.삭제 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.수정 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.추가 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnInsert1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZIP)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnInsert1);
            this.dimodeGroupBoxFill1.Controls.Add(this.CLEAR);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.삭제);
            this.dimodeGroupBoxFill1.Controls.Add(this.수정);
            this.dimodeGroupBoxFill1.Controls.Add(this.추가);
            this.dimodeGroupBoxFill1.Controls.Add(this.검색);
            this.dimodeGroupBoxFill1.Controls.Add(this.BUNJI);
            this.dimodeGroupBoxFill1.Controls.Add(this.DONG);
            this.dimodeGroupBoxFill1.Controls.Add(this.GUGUN);
            this.dimodeGroupBoxFill1.Controls.Add(this.SIDO);
            this.dimodeGroupBoxFill1.Controls.Add(this.ZIPCODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.ZIP);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(795, 532);
            // 
            // ZIP
            // 
            this.ZIP.AllowUserToAddRows = false;
            this.ZIP.AllowUserToDeleteRows = false;
            this.ZIP.AllowUserToResizeRows = false;
            this.ZIP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ZIP.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ZIP.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.ZIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ZIP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ZIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ZIP.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ZIP.DefaultCellStyle = dataGridViewCellStyle2;
            this.ZIP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.ZIP.Location = new System.Drawing.Point(8, 68);
            this.ZIP.Margin = new System.Windows.Forms.Padding(2);
            this.ZIP.MultiSelect = false;
            this.ZIP.Name = "ZIP";
            this.ZIP.ReadOnly = true;
            this.ZIP.RowHeadersVisible = false;
            this.ZIP.RowTemplate.Height = 23;
            this.ZIP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZIP.Size = new System.Drawing.Size(688, 404);
            this.ZIP.StandardTab = true;
            this.ZIP.TabIndex = 7;
            this.ZIP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ZIP_CellDoubleClick);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(8, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 8;
            this.dimodeLabel1.Text = "우편번호";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(107, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel2.TabIndex = 9;
            this.dimodeLabel2.Text = "시/도";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(186, 16);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel3.TabIndex = 10;
            this.dimodeLabel3.Text = "구/군";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(349, 16);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel4.TabIndex = 11;
            this.dimodeLabel4.Text = "동/면";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(532, 16);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 12;
            this.dimodeLabel5.Text = "번지";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // ZIPCODE
            // 
            this.ZIPCODE.BackColor = System.Drawing.SystemColors.Window;
            this.ZIPCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZIPCODE.Location = new System.Drawing.Point(8, 36);
            this.ZIPCODE.Name = "ZIPCODE";
            this.ZIPCODE.Size = new System.Drawing.Size(88, 21);
            this.ZIPCODE.TabIndex = 13;
            this.ZIPCODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.ZIPCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZIPCODE_KeyDown);
            // 
            // SIDO
            // 
            this.SIDO.BackColor = System.Drawing.SystemColors.Window;
            this.SIDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SIDO.Location = new System.Drawing.Point(107, 36);
            this.SIDO.Name = "SIDO";
            this.SIDO.Size = new System.Drawing.Size(68, 21);
            this.SIDO.TabIndex = 14;
            this.SIDO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.SIDO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SIDO_KeyDown);
            // 
            // GUGUN
            // 
            this.GUGUN.BackColor = System.Drawing.SystemColors.Window;
            this.GUGUN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GUGUN.Location = new System.Drawing.Point(186, 36);
            this.GUGUN.Name = "GUGUN";
            this.GUGUN.Size = new System.Drawing.Size(152, 21);
            this.GUGUN.TabIndex = 15;
            this.GUGUN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.GUGUN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GUGUN_KeyDown);
            // 
            // DONG
            // 
            this.DONG.BackColor = System.Drawing.SystemColors.Window;
            this.DONG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DONG.Location = new System.Drawing.Point(349, 36);
            this.DONG.Name = "DONG";
            this.DONG.Size = new System.Drawing.Size(172, 21);
            this.DONG.TabIndex = 16;
            this.DONG.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.DONG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DONG_KeyDown);
            // 
            // BUNJI
            // 
            this.BUNJI.BackColor = System.Drawing.SystemColors.Window;
            this.BUNJI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BUNJI.Location = new System.Drawing.Point(532, 36);
            this.BUNJI.Name = "BUNJI";
            this.BUNJI.Size = new System.Drawing.Size(100, 21);
            this.BUNJI.TabIndex = 17;
            this.BUNJI.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.BUNJI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BUNJI_KeyDown);
            // 
            // 검색
            // 
            this.검색.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.검색.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.검색.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.검색.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.검색.Font = new System.Drawing.Font("돋움", 9F);
            this.검색.ForeColor = System.Drawing.Color.Transparent;
            this.검색.Location = new System.Drawing.Point(705, 67);
            this.검색.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.검색.Name = "검색";
            this.검색.Size = new System.Drawing.Size(78, 26);
            this.검색.TabIndex = 279;
            this.검색.Text = "검색(&S)";
            this.검색.UseVisualStyleBackColor = false;
            this.검색.Click += new System.EventHandler(this.검색_Click);
            // 
            // CLEAR
            // 
            this.CLEAR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.CLEAR.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.CLEAR.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.CLEAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CLEAR.Font = new System.Drawing.Font("돋움", 9F);
            this.CLEAR.ForeColor = System.Drawing.Color.Transparent;
            this.CLEAR.Location = new System.Drawing.Point(705, 194);
            this.CLEAR.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.CLEAR.Name = "CLEAR";
            this.CLEAR.Size = new System.Drawing.Size(78, 26);
            this.CLEAR.TabIndex = 289;
            this.CLEAR.Text = "화면지움";
            this.CLEAR.UseVisualStyleBackColor = false;
            this.CLEAR.Click += new System.EventHandler(this.CLEAR_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(705, 226);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 288;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 삭제
            // 
            this.삭제.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.삭제.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.삭제.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.삭제.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.삭제.Font = new System.Drawing.Font("돋움", 9F);
            this.삭제.ForeColor = System.Drawing.Color.Transparent;
            this.삭제.Location = new System.Drawing.Point(705, 162);
            this.삭제.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.삭제.Name = "삭제";
            this.삭제.Size = new System.Drawing.Size(78, 26);
            this.삭제.TabIndex = 287;
            this.삭제.Text = "삭제(&D)";
            this.삭제.UseVisualStyleBackColor = false;
            this.삭제.Click += new System.EventHandler(this.삭제_Click);
            // 
            // 수정
            // 
            this.수정.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.수정.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Edit;
            this.수정.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.수정.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.수정.Font = new System.Drawing.Font("돋움", 9F);
            this.수정.ForeColor = System.Drawing.Color.Transparent;
            this.수정.Location = new System.Drawing.Point(705, 130);
            this.수정.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.수정.Name = "수정";
            this.수정.Size = new System.Drawing.Size(78, 26);
            this.수정.TabIndex = 286;
            this.수정.Text = "수정(&M)";
            this.수정.UseVisualStyleBackColor = false;
            this.수정.Click += new System.EventHandler(this.수정_Click);
            // 
            // 추가
            // 
            this.추가.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.추가.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Insert;
            this.추가.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.추가.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.추가.Font = new System.Drawing.Font("돋움", 9F);
            this.추가.ForeColor = System.Drawing.Color.Transparent;
            this.추가.Location = new System.Drawing.Point(705, 98);
            this.추가.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.추가.Name = "추가";
            this.추가.Size = new System.Drawing.Size(78, 26);
            this.추가.TabIndex = 285;
            this.추가.Text = "추가(&N)";
            this.추가.UseVisualStyleBackColor = false;
            this.추가.Click += new System.EventHandler(this.추가_Click);
            // 
            // btnInsert1
            // 
            this.btnInsert1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnInsert1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Edit;
            this.btnInsert1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnInsert1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnInsert1.ForeColor = System.Drawing.Color.White;
            this.btnInsert1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsert1.Location = new System.Drawing.Point(504, 477);
            this.btnInsert1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DefaultYesNo;
            this.btnInsert1.Name = "btnInsert1";
            this.btnInsert1.Size = new System.Drawing.Size(192, 45);
            this.btnInsert1.TabIndex = 290;
            this.btnInsert1.Text = "도로명코드 등록";
            this.btnInsert1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInsert1.UseVisualStyleBackColor = false;
            this.btnInsert1.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // 우편번호설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(795, 532);
            this.Name = "우편번호설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "우편번호 설정(지번주소)";
            this.Load += new System.EventHandler(this.우편번호설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZIP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
