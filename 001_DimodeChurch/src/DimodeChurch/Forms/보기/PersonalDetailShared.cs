// Members that 개인신상2 and 개인신상3 both use, the same logic over each screen's own controls:
// moved here from the one screen's piece (named at each) so that one copy serves both screens.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.BaseForms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// Holds no fields. Each method receives the form, the MDI parent and the controls it touches
    /// as arguments, so one body serves both screens. Most methods catch errors and show them
    /// through form.DisplayError. SendPdeleteManna and MakeSqlStringHistoryState have no catch, and
    /// CheckAllViewOptions has no try, so their exceptions reach the caller.
    /// </summary>
    internal static class PersonalDetailShared
    {
        // moved from 개인신상3 (개인신상3.HistoryButtons.cs); 개인신상2 calls it too
        /// <summary>
        /// Column layout for the second earlier grouping in the "alritia" environment. It must run
        /// after DataSource is set, because it looks up columns by name and throws if one is
        /// missing. The error is shown rather than passed up.
        /// </summary>
        public static void ApplyStyleBeforeFamily1AlriTia(BasicPageBase form, DimodeDataGridView DvFamily)
        {
            try
            {
                // Hiding every column first means only the thirteen columns set below are visible,
                // whatever else the DataSource carries. Each block then sets the column's header,
                // visibility, place and width.
                DvFamily.ColumnsInvisibleAll();

                // cols is the next DisplayIndex and is raised after each block. ID gets 0, NAME
                // gets 1, and OFFNAME, the thirteenth column, gets 12. Moving a block moves that
                // column and every column after it.
                int cols = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = cols;
                DvFamily.Columns["ID"].Width = 55;
                cols++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].DisplayIndex = cols;
                DvFamily.Columns["NAME"].Width = 60;
                cols++;

                DvFamily.Columns["RREL1"].HeaderText = "관계";
                DvFamily.Columns["RREL1"].Visible = true;
                DvFamily.Columns["RREL1"].DisplayIndex = cols;
                DvFamily.Columns["RREL1"].Width = 45;
                cols++;

                DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = cols;
                DvFamily.Columns["STATE"].Width = 80;
                cols++;

                DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].DisplayIndex = cols;
                DvFamily.Columns["STATE1"].Width = 75;
                cols++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].DisplayIndex = cols;
                DvFamily.Columns["AGE"].Width = 35;
                cols++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = cols;
                DvFamily.Columns["SEX"].Width = 20;
                cols++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = cols;
                DvFamily.Columns["BIRTH"].Width = 75;
                cols++;

                // A single-space header leaves SOLAR's 20-pixel column untitled beside BIRTH.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = cols;
                DvFamily.Columns["SOLAR"].Width = 20;
                cols++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = cols;
                DvFamily.Columns["GRADE"].Width = 50;
                cols++;

                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = cols;
                DvFamily.Columns["CVNAME1"].Width = 60;
                cols++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = cols;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                cols++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = cols;
                DvFamily.Columns["OFFNAME"].Width = 180;
                cols++;

                // Colouring runs after the layout, row by row. A cell Value of null makes ToString
                // throw; the catch then shows the error, and rows not yet reached keep their
                // default colours. A DBNull value reads as an empty string and simply fails the
                // test.
                foreach (DataGridViewRow dr in DvFamily.Rows)
                {
                    if (dr.Cells["RREL1"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }

                    // The NAME cell's own Style outranks the row's DefaultCellStyle. A 본인 row for
                    // which IsIdPassAway is true therefore shows IndianRed with a PaleGreen name
                    // cell.
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // moved from 개인신상3 (개인신상3.HistoryButtons.cs); 개인신상2 calls it too
        /// <summary>
        /// Layout for the second earlier grouping in the "cs_brivavel" environment. It adds RVNAME
        /// and G, whose headers come from StDf, and it narrows OFFNAME from 180 to 140.
        /// </summary>
        public static void ApplyStyleBeforeFamily1Kyesanch(BasicPageBase form, DimodeDataGridView DvFamily)
        {
            try
            {
                // Uses the same hide-then-show scheme as the AlriTia layout, but with fifteen
                // columns. RVNAME takes index 12 between HANDPHONE and OFFNAME (13), and G comes
                // last at 14.
                DvFamily.ColumnsInvisibleAll();

                int cols = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = cols;
                DvFamily.Columns["ID"].Width = 55;
                cols++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].DisplayIndex = cols;
                DvFamily.Columns["NAME"].Width = 60;
                cols++;

                DvFamily.Columns["RREL1"].HeaderText = "관계";
                DvFamily.Columns["RREL1"].Visible = true;
                DvFamily.Columns["RREL1"].DisplayIndex = cols;
                DvFamily.Columns["RREL1"].Width = 45;
                cols++;

                DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = cols;
                DvFamily.Columns["STATE"].Width = 80;
                cols++;

                DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].DisplayIndex = cols;
                DvFamily.Columns["STATE1"].Width = 75;
                cols++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].DisplayIndex = cols;
                DvFamily.Columns["AGE"].Width = 35;
                cols++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = cols;
                DvFamily.Columns["SEX"].Width = 20;
                cols++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = cols;
                DvFamily.Columns["BIRTH"].Width = 75;
                cols++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = cols;
                DvFamily.Columns["SOLAR"].Width = 20;
                cols++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = cols;
                DvFamily.Columns["GRADE"].Width = 50;
                cols++;

                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = cols;
                DvFamily.Columns["CVNAME1"].Width = 60;
                cols++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = cols;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                cols++;

                // RVNAME and G take their headers from StDf, so their titles follow those values,
                // while every other header here is fixed Korean text.
                DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily.Columns["RVNAME"].Visible = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = cols;
                DvFamily.Columns["RVNAME"].Width = 70;
                cols++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = cols;
                DvFamily.Columns["OFFNAME"].Width = 140;
                cols++;

                // G is the last block, so cols is not raised after it. A block added below this
                // one needs that increment added first, or two columns would share index 14.
                DvFamily.Columns["G"].HeaderText = StDf.TG;
                DvFamily.Columns["G"].Visible = true;
                DvFamily.Columns["G"].DisplayIndex = cols;
                DvFamily.Columns["G"].Width = 90;

                foreach (DataGridViewRow dr in DvFamily.Rows)
                {
                    if (dr.Cells["RREL1"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }

                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // moved from 개인신상2 (개인신상2.FillFamily.cs); 개인신상3 calls it too
        /// <summary>
        /// Family initialize,  
        /// </summary>
        public static void ApplyStyleBeforeFamilyKyesanch(BasicPageBase form, DimodeDataGridView DvFamily, string statename1, string statename2)
        {
            // Rebuilds the household grid for the "cs_brivavel" layout when showing an earlier
            // family group (RID). This layout's group column is G1, where the Syritia layout uses
            // G.
            try
            {
                DvFamily.ColumnsInvisibleAll();

                int displayIndex = 0;

                // Widths are narrower than in the two earlier-grouping layouts: ID is 40 against
                // 55, STATE is 65 against 80, BIRTH is 70 against 75, and OFFNAME is 130. The
                // order ends with RVNAME at 12, G1 at 13 and OFFNAME at 14.
                DvFamily.Columns["ID"].HeaderText       = "ID";
                DvFamily.Columns["ID"].Visible          = true;
                DvFamily.Columns["ID"].DisplayIndex     = displayIndex;
                DvFamily.Columns["ID"].Width            = 40;
                displayIndex++;

                DvFamily.Columns["NAME"].HeaderText     = "이름";
                DvFamily.Columns["NAME"].Visible        = true;
                DvFamily.Columns["NAME"].DisplayIndex   = displayIndex;
                DvFamily.Columns["NAME"].Width            = 55;
                displayIndex++;

                DvFamily.Columns["RREL"].HeaderText     = "관계";
                DvFamily.Columns["RREL"].Visible        = true;
                DvFamily.Columns["RREL"].DisplayIndex   = displayIndex;
                DvFamily.Columns["RREL"].Width            = 45;
                displayIndex++;

                // Both state headers come from the caller's statename1 and statename2, so each
                // screen supplies its own labels. An empty argument leaves the column untitled.
                DvFamily.Columns["STATE"].HeaderText    = statename1;
                DvFamily.Columns["STATE"].Visible       = true;
                DvFamily.Columns["STATE"].DisplayIndex  = displayIndex;
                DvFamily.Columns["STATE"].Width            = 65;
                displayIndex++;

                DvFamily.Columns["STATE1"].HeaderText   = statename2;
                DvFamily.Columns["STATE1"].Visible      = true;
                DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
                DvFamily.Columns["STATE1"].Width        = 65;
                displayIndex++;

                DvFamily.Columns["AGE"].HeaderText      = "연령";
                DvFamily.Columns["AGE"].Visible         = true;
                DvFamily.Columns["AGE"].DisplayIndex    = displayIndex;
                DvFamily.Columns["AGE"].Width            = 35;
                displayIndex++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
                DvFamily.Columns["SEX"].Width = 20;
                displayIndex++;

                DvFamily.Columns["BIRTH"].HeaderText    = "생년월일";
                DvFamily.Columns["BIRTH"].Visible       = true;
                DvFamily.Columns["BIRTH"].DisplayIndex  = displayIndex;
                DvFamily.Columns["BIRTH"].Width            = 70;
                displayIndex++;

                DvFamily.Columns["SOLAR"].HeaderText    = " ";
                DvFamily.Columns["SOLAR"].Visible       = true;
                DvFamily.Columns["SOLAR"].DisplayIndex  = displayIndex;
                DvFamily.Columns["SOLAR"].Width            = 20;
                displayIndex++;

                DvFamily.Columns["GRADE"].HeaderText    = "신급";
                DvFamily.Columns["GRADE"].Visible       = true;
                DvFamily.Columns["GRADE"].DisplayIndex  = displayIndex;
                DvFamily.Columns["GRADE"].Width            = 50;
                displayIndex++;

                DvFamily.Columns["CVNAME1"].HeaderText  = "직분";        
                DvFamily.Columns["CVNAME1"].Visible     = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex= displayIndex;
                DvFamily.Columns["CVNAME1"].Width        = 60;
                displayIndex++;

                DvFamily.Columns["HANDPHONE"].HeaderText= "핸드폰";        
                DvFamily.Columns["HANDPHONE"].Visible   = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
                DvFamily.Columns["HANDPHONE"].Width        = 85;
                displayIndex++;

                DvFamily.Columns["RVNAME"].HeaderText   = StDf.BONGSA_HEADERTEXT;        
                DvFamily.Columns["RVNAME"].Visible      = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = displayIndex;
                DvFamily.Columns["RVNAME"].Width        = 60;
                displayIndex++;

                DvFamily.Columns["G1"].HeaderText       = StDf.TG;        
                DvFamily.Columns["G1"].Visible          = true;
                DvFamily.Columns["G1"].DisplayIndex     = displayIndex;
                DvFamily.Columns["G1"].Width            = 70;
                displayIndex++;
                
                DvFamily.Columns["OFFNAME"].HeaderText   = "직장";        
                DvFamily.Columns["OFFNAME"].Visible      = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
                DvFamily.Columns["OFFNAME"].Width        = 130;
                displayIndex++;
            
                foreach(DataGridViewRow row in DvFamily.Rows)
                {
                    // This layout tests RREL where the earlier-grouping layouts test RREL1. Its
                    // DataSource therefore needs an RREL column; without one, the cell lookup
                    // throws and the catch shows the error.
                    if(row.Cells["RREL"].Value.ToString().Equals("본인"))
                    {
                        row.Cells["NAME"].Style.BackColor   = Color.PaleGreen;
                    }
                    if(PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
                    {
                        row.DefaultCellStyle.BackColor      = Color.IndianRed;
                    }
                }                    
            }
            catch (Exception exp)
            {                
                form.DisplayError(form.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        // moved from 개인신상3 (개인신상3.GridBinding.cs); 개인신상2 calls it too
        /// <summary>
        /// 채번제적 순으로 이동하자.
        /// </summary>
        /// <returns></returns>
        public static bool SendPdeleteManna(TextBox txtPID, TextBox txtName, MDIForm _mdiForm)
        {
            // isExe is the result. It stays false unless the three move statements below all
            // return.
            bool isExe = false;
            try
            {
                // 헌금기록이 존재한다면 헌금이동을 진행하자.
                bool isGo = false;
                StringBuilder sql1 = new StringBuilder();

                sql1.AppendLine(" SELECT COUNT(*) ");
                // The ID text is converted to a decimal before being joined into the SQL. Blank or
                // non-numeric text throws FormatException, and with no catch here the caller
                // receives it.
                sql1.AppendLine(" FROM IODETAIL1D WHERE IO = 1 AND IOPERSID = " + Convert.ToDecimal(txtPID.Text.Trim()));

                // iCount is the number of IODETAIL1D rows with IO = 1 for this member. A count of
                // zero skips the question and goes straight to the move.
                double iCount = Code.GetNumberFromDataBase(sql1.ToString());

                if (iCount > 0)
                {
                    // Yes opens the 헌금이동 dialog and goes on only if that dialog closes with OK. No
                    // goes on without the dialog, and Cancel stops. For example, with 3 such rows,
                    // Yes followed by a dialog closed without OK leaves isGo false, and nothing is
                    // copied or deleted.
                    DialogResult result1 = MessageBox.Show("교인은 헌금기록이 있습니다. 헌금이동후 제적하시겠습니까? 아니오를 선택하시면 헌금이동 없이 제적됩니다. ", "개인헌금이동", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (result1)
                    {
                        case DialogResult.Yes:
                            DimodeChurch.Forms.개인신상.헌금이동 _from = new DimodeChurch.Forms.개인신상.헌금이동();
                            _from._mdiForm = _mdiForm;
                            DialogResult result = _from.ShowDialog();
                            if (result == System.Windows.Forms.DialogResult.OK)
                            {
                                isGo = true;
                            }
                            else
                            {
                                isGo = false;
                            }
                            break;
                        case DialogResult.No: // No를 눌렀을 경우 이동없이 지워준다.
                            isGo = true;
                            break;
                        case DialogResult.Cancel:
                            isGo = false;
                            isExe = false;
                            break;
                    }
                }
                else
                {
                    isGo = true;
                }

                if (!isGo)
                {
                    isExe = false;
                }
                else
                {
                    // 제적 수행
                    string sql = "INSERT PDELETE SELECT * FROM P WHERE ID = " + Convert.ToDecimal(txtPID.Text.ToString());

                    // INSERT … SELECT * copies P's row by column position, so PDELETE's columns
                    // must match P's in number and order.
                    int ret = DataAccess.Execute(sql, "개인신상", "이동", txtPID.Text.Trim(), txtName.Text.Trim());

                    // The stamp matches every PDELETE row with this ID. An ID copied there earlier
                    // therefore gets its MOVEDDAY and UPDATEDATE overwritten as well.
                    sql = " UPDATE PDELETE SET MOVEDDAY = '" + DimodeDate.GetServerYearMonthDay10() + "',  UPDATEDATE = '" + DimodeDate.GetCurrentDateTimeType1() + "' WHERE ID = " + Convert.ToDecimal(txtPID.Text.ToString());

                    ret = DataAccess.Execute(sql, "개인신상", "이동", txtPID.Text.Trim(), txtName.Text.Trim());

                    // The P row is deleted last, after it has been copied and stamped. The three
                    // statements run as separate Execute calls, so a throw in a later one leaves
                    // the earlier ones applied.
                    sql = "DELETE P WHERE ID = " + Convert.ToDecimal(txtPID.Text.ToString());

                    ret = DataAccess.Execute(sql, "개인신상", "이동", txtPID.Text.Trim(), txtName.Text.Trim());
                    // Set once the three calls return. Their row counts in ret are not consulted,
                    // so a statement that touched no row still yields true.
                    isExe = true;
                }
            }
            finally
            {
            }
            return isExe;
        }

        // moved from 개인신상3 (개인신상3.GridBinding.cs); 개인신상2 calls it too
        public static string MakeSqlStringHistoryState(Control txtPID, Control txtSTATE, Control txtSTATE1, Control cboState3)
        {
            // Builds one INSERT into STATEH but does not run it. The statement holds the new state
            // values from the controls, the date from DimodeDate and, when history exists,
            // OLD_STATE and OLD_STATE1 from the latest history row.
            try
            {
                StringBuilder sb = new StringBuilder();

                // TOP 1 with STATEDAY DESC picks the newest entry. U DESC breaks ties between
                // entries on the same day.
                sb.AppendLine(" SELECT TOP 1 ID, OLD_STATE, OLD_STATE1");
                sb.AppendLine(" FROM " + Constants.TblNm.STATEH);
                sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(txtPID.Text));
                sb.AppendLine(" ORDER BY STATEDAY DESC, U DESC ");

                // An ArrayList of DictionaryEntry keeps insertion order, so GetInsertClause
                // receives ID first and the old_ keys last, in the order they are added here.
                ArrayList hash = new ArrayList();

                hash.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                hash.Add(new DictionaryEntry("STATE", txtSTATE.Text));
                hash.Add(new DictionaryEntry("STATE1", txtSTATE1.Text));
                hash.Add(new DictionaryEntry("STATE3", cboState3.Text));

                hash.Add(new DictionaryEntry("STATEDAY", DimodeDate.GetServerYearMonthDay10()));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no earlier history row, the old_ keys are left out, and the list passed on
                // has five entries instead of seven.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    hash.Add(new DictionaryEntry("old_STATE", ds.Tables[0].Rows[0]["OLD_STATE"].ToString()));
                    hash.Add(new DictionaryEntry("old_STATE1", ds.Tables[0].Rows[0]["OLD_STATE1"].ToString()));
                }

                return SQLStringBuilder.GetInsertClause(Constants.TblNm.STATEH, hash);
            }
            finally
            {
            }
        }

        // moved from 개인신상3 (개인신상3.GridHover.cs); 개인신상2 calls it too
        /// <summary>
        /// Deletes the PHONEAUTH rows for the member in txtPID, after confirmation. This resets the
        /// member's phone login for the mobile directory.
        /// </summary>
        public static void DeletePhoneAuth(BasicPageBase form, MDIForm _mdiForm, object _CurrentCells, Control txtPID, Control txtName)
        {

            try
            {
                // A count of zero returns without any message. Unlike GiveCashid, SaveRid and
                // 구제장학, this method does not open 검색결과 first; with no such entry, the lookup or
                // the call throws and the catch shows the error.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                if (_CurrentCells == null)
                {
                    form.InformationMessage("교인을 선택해주세요.");
                    return;
                }

                if (txtPID.Text.Equals(""))
                {
                    form.InformationMessage("교인을 선택해주세요.");
                    return;
                }



                // Only OK goes on. Any other answer returns with nothing deleted.
                DialogResult dlgs=form.ConfirmMessage("정말 스마트요람 인증 정보 초기화를 진행 하시겠습니까?");
                if (dlgs != DialogResult.OK) return;

                StringBuilder sb = new StringBuilder();
                // Here the ID is quoted as text with single quotes doubled, instead of being
                // converted to a decimal as in SendPdeleteManna. A non-numeric ID therefore
                // reaches the query instead of throwing.
                sb.AppendLine("DELETE FROM PHONEAUTH WHERE ID ='" + txtPID.Text.Trim().Replace("'", "''") + "'");
                int iResult = DataAccess.Execute(sb.ToString(), form.Name, "스마트요람인증초기화", txtPID.Text, txtName.Text);

                // Shown once Execute returns, whatever iResult holds, including when no row was
                // deleted.
                form.InformationMessage("처리하였습니다.");
            }
            catch (Exception err)
            {
                form.DisplayError(form.Name, err.Message, err);
            }
        }

        // moved from 개인신상3 (개인신상3.MiscButtons.cs); 개인신상2 calls it too
        public static void GiveCashid(BasicPageBase form, MDIForm _mdiForm, Control txtCashid)
        {
            try
            {
                // If 검색결과 is not open, it is opened and its grid refreshed before the count below
                // is read.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // With nobody listed, the call ends silently, before any confirmation is asked.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }



                DialogResult dr = form.ConfirmMessage("헌금 번호를 부여하시겠습니까?");
                if (dr != DialogResult.OK) return;

                // Only txtCashid changes here; nothing in this method writes the new number to the
                // database.
                decimal newcashid = PTable.GetCashid();
                txtCashid.Text = Convert.ToString(newcashid);
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        // moved from 개인신상3 (개인신상3.GridHover.cs); 개인신상2 calls it too
        /// <summary>
        /// Ticks or clears chkVIEWP1 to chkVIEWP21 together; the chkYoramAll and chkVIEWP22 handlers
        /// both call it.
        /// </summary>
        public static void CheckAllViewOptions(CheckBox chkYoramAll, Control tabPage5)
        {
            // Both branches walk the same 21 names and differ only in the value they set.
            // chkVIEWP22 and any higher name are never touched.
            if (chkYoramAll.Checked)
            {
                for (int i = 1; i <= 21; i++)
                {
                    // Passing true makes Find search nested containers, so boxes inside panels of
                    // tabPage5 are found. A missing name, or a control that is not a
                    // DimodeCheckBox, is skipped. Each box whose state changes raises its own
                    // CheckedChanged.
                    Control[] ctls = tabPage5.Controls.Find("chkVIEWP" + i, true);
                    if (ctls != null && ctls.Length > 0)
                    {
                        DimodeCheckBox chkselect = ctls[0] as DimodeCheckBox;
                        if (chkselect != null) chkselect.Checked = true;
                    }
                }

            }
            else
            {
                for (int i = 1; i <= 21; i++)
                {
                    Control[] ctls = tabPage5.Controls.Find("chkVIEWP" + i, true);
                    if (ctls != null && ctls.Length > 0)
                    {
                        DimodeCheckBox chkselect = ctls[0] as DimodeCheckBox;
                        if (chkselect != null) chkselect.Checked = false;
                    }
                }
            }
        }

        // moved from 개인신상3 (개인신상3.GridBinding.cs); 개인신상2 calls it too
        public static void SaveRid(BasicPageBase form, MDIForm _mdiForm, RadioButton rdoCurrent, RadioButton rdoRid, RadioButton rdoRid1)
        {
            try
            {
                // The first checked button decides: rdoCurrent opens 세대주변경New, rdoRid opens
                // 대가족변경New, and rdoRid1 opens 대가족변경2New. With none checked, the method does
                // nothing.
                if (rdoCurrent.Checked)
                {
                    // Each branch repeats the same guard: open and refresh 검색결과 if it is absent,
                    // then return when it lists nobody.
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }

                    if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                    DimodeChurch.Forms.개인신상.HistoryInput.세대주변경New _form = new DimodeChurch.Forms.개인신상.HistoryInput.세대주변경New();
                    _form._mdiForm = _mdiForm;

                    // Owner ties the dialog to the calling screen. ShowDialog blocks until the
                    // dialog closes, and its result is not read.
                    _form.Owner = form;
                    _form.ShowDialog();
                }
                else if (rdoRid.Checked)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }

                    if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                    DimodeChurch.Forms.개인신상.HistoryInput.대가족변경New _form = new DimodeChurch.Forms.개인신상.HistoryInput.대가족변경New();
                    _form._mdiForm = _mdiForm;

                    _form.Owner = form;
                    _form.ShowDialog();
                }
                else if (rdoRid1.Checked)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }

                    if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                    DimodeChurch.Forms.개인신상.HistoryInput.대가족변경2New _form = new DimodeChurch.Forms.개인신상.HistoryInput.대가족변경2New();
                    _form._mdiForm = _mdiForm;

                    _form.Owner = form;
                    // Only this dialog's title is set, built from StDf.TR1NAME followed by 변경관리.
                    _form.Text = Constants.StDf.TR1NAME + "변경관리";
                    _form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // moved from 개인신상3 (개인신상3.GridBinding.cs); 개인신상2 calls it too
        public static void 구제장학(BasicPageBase form, MDIForm _mdiForm, object _CurrentCells)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // With nobody listed, the call returns before _CurrentCells is looked at.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // With no current row, nothing opens and no message appears. The dialog receives
                // only _mdiForm and no member ID.
                if (_CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.구제장학내역검색 _frm = new DimodeChurch.Forms.개인신상.구제장학내역검색();
                    _frm._mdiForm = _mdiForm;
                    _frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                form.DisplayError(form.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
