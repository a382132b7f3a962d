/*
 * Records course completion and manages the attached image for the selected history row on this
 * form. btnToEducation_Click reads the course details from the current DvHistoryPray row. It then
 * calls MoveEducation once for the id in txtDefid, or, when GroupAtt.isParent reports that id as a
 * parent, once for each child U found in MULTI_SEEK_DEF. MoveEducation deletes the id's earlier
 * ETYPE '1' history rows and re-inserts every member from MULTI_SEEK_NAME, marked either '수료' or
 * '미수료'. The other handlers pick, download or clear the RIMAGE_ONLINE image in ERECEIPT, filter
 * key presses to digits, and reload the list when the year or end filter changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using static IxveNix.Win.Constants;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Data.SqlClient;


namespace DimodeChurch.Forms.교육
{
    /// <summary>
    /// 이력 조회 Form의 요약 설명입니다.
    /// </summary>
    public partial class 교육과정상세등록 : DimodeBaseSDI
    {
        #region 수료 처리
        /// <summary>
        /// Asks for confirmation and then writes completion history. It does nothing, with no
        /// message, when no grid row is current or txtDefid is empty.
        /// </summary>
        private void btnToEducation_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DvHistoryPray.CurrentRow == null) return;
                if (txtDefid.Text.Equals("")) return;

                DialogResult dr = ConfirmMessage("수료 처리된 분들을 교육 이력 데이터로 남기시겠습니까?");
                if (dr != DialogResult.OK) return;

                // The result decides whether txtDefid is processed as one entry or replaced by
                // each of its child entries.
                bool isGroup = GroupAtt.isParent(txtDefid.Text.Trim());
                // Each cell read calls Value.ToString(), so a null cell value throws
                // NullReferenceException; the catch below reports it and no history is written.
                string totalday = DvHistoryPray.CurrentRow.Cells["ETOTALCNT"].Value.ToString();

                string Sday = "";

                string Sd = DvHistoryPray.CurrentRow.Cells["EDSDAY"].Value.ToString();
                string Ed = DvHistoryPray.CurrentRow.Cells["EDEDAY"].Value.ToString();

                string Tc = DvHistoryPray.CurrentRow.Cells["EDTEACHER"].Value.ToString();
                string name = DvHistoryPray.CurrentRow.Cells["NAME"].Value.ToString();
                string name1 = DvHistoryPray.CurrentRow.Cells["NAME1"].Value.ToString();
                string name2 = DvHistoryPray.CurrentRow.Cells["NAME2"].Value.ToString();
                
                string title = DvHistoryPray.CurrentRow.Cells["TITLE"].Value.ToString();

                // The course code typed in txtCode becomes the ECODE column of every inserted
                // history row.
                String Cu = txtCode.Text;

                if (isGroup)
                {
                    Sday = txtDefid.Text.ToString();

                    // 해당 다락방의 자녀 유아의 정보를 가져온다
                    ArrayList als = new ArrayList();
                    // These two pairs become the WHERE clause built by SQLStringBuilder.GetWhere:
                    // children whose PARENTU is the entered id and whose useattspecial is 1.
                    als.Add(new DictionaryEntry("PARENTU", Sday));
                    als.Add(new DictionaryEntry("useattspecial", 1));

                    StringBuilder sbql1 = new StringBuilder();
                    sbql1.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    sbql1.AppendLine(" FROM " + TblNm.MULTI_SEEK_DEF);
                    sbql1.Append(SQLStringBuilder.GetWhere(als));
                    sbql1.AppendLine(" ORDER BY U ");
                    DataSet ds1 = DataAccess.GetDataSet(sbql1.ToString());

                    // Each child U is processed in ascending U order. MoveEducation catches its
                    // own errors, so a failing child shows an error and the loop still moves on to
                    // the next one.
                    foreach (DataRow rows in ds1.Tables[0].Rows)
                    {
                        string SU = rows["U"].ToString();
                        MoveEducation(SU, title, Cu, name, name1, name2, Sd, Ed, Tc);
                    }

                    // The completion message is shown even when the query returned no children and
                    // nothing was written.
                    InformationMessage("수료처리 작업을 완료하였습니다.");
                }
                else
                {
                    Sday = txtDefid.Text.ToString();
                    MoveEducation(Sday, title, Cu, name, name1, name2, Sd, Ed, Tc);
                    InformationMessage("수료처리 작업을 완료하였습니다.");
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }
        #endregion "수료 처리"

        #region 수료처리 
        /// <summary>
        /// 수료처리 
        /// </summary>
        private void MoveEducation(String defid, String title, String ecode, String edname, String edname1, String edname2, String startDay, String endDay, String teacher)
        {
            try
            {
                // An empty id is replaced by a fixed placeholder value, so the queries below never
                // compare DEFID against an empty string.
                if (defid.Equals("")) defid = "-99887766";

                // Every value is escaped because all of them are concatenated into SQL string
                // literals. For example, a title a'b becomes a''b, which the server reads back as
                // a'b.
                defid = EscapeSql(defid);
                title = EscapeSql(title);
                ecode = EscapeSql(ecode);
                edname = EscapeSql(edname);
                edname1 = EscapeSql(edname1);
                edname2 = EscapeSql(edname2);
                startDay = EscapeSql(startDay);
                endDay = EscapeSql(endDay);
                teacher = EscapeSql(teacher);

                // 1. 먼저 해당 인원들에 대한 중복 제거 
                string sbql = "DELETE FROM " + TblNm.E + " WHERE EDEFID = '" + defid + "' AND ETYPE = '1'";

                // The delete runs first so that running completion again replaces the id's ETYPE
                // '1' rows instead of duplicating them. A delete count of zero is not treated as
                // an error.
                int count = DataAccess.Execute(sbql, this.Name, "삭제");

                // 2. 해당 인원 입력
                StringBuilder sb3 = new StringBuilder();
                // The first insert copies every member with suryogbn = '1' and sets OKNOK to '수료'.
                // The course details are passed as literal columns, and the id goes into both
                // EDEFID and the WHERE clause.
                sb3.AppendLine(" INSERT INTO [" + TblNm.E + "] ");
                sb3.AppendLine("([ID],[NAME], ECODE, EDNAME, ");
                sb3.AppendLine(" EDNAME1, EDNAME2, EDSDAY,  ");
                sb3.AppendLine(" EDEDAY,  EDTEACHER, OKNOK, EDEFID, ETYPE, ETC ) ");
                sb3.AppendLine(" SELECT ID, NAME , '" + ecode + "','" + edname + "', '" + edname1 + "', '" + edname2 + "' ,");
                sb3.AppendLine(" '" + startDay + "', '" + endDay + "', '" + teacher +"' , '수료' ,'" + defid + "', '1' , '" + title + "'");
                sb3.AppendLine(" FROM " + TblNm.MULTI_SEEK_NAME);
                sb3.AppendLine(" WHERE DEFID = '" + defid + "' AND suryogbn = '1' ");
                count = DataAccess.Execute(sb3.ToString(), this.Name, "교육입력", "-1", "없음");

                // The second insert covers members whose suryogbn is null or 0 and marks them
                // '미수료'. Rows holding any other suryogbn value fall into neither insert.
                sb3 = new StringBuilder();
                sb3.AppendLine(" INSERT INTO [" + TblNm.E + "] ");
                sb3.AppendLine("([ID],[NAME], ECODE, EDNAME, ");
                sb3.AppendLine(" EDNAME1, EDNAME2, EDSDAY,  ");
                sb3.AppendLine(" EDEDAY,  EDTEACHER, OKNOK, EDEFID, ETYPE, ETC ) ");
                sb3.AppendLine(" SELECT ID, NAME , '" + ecode + "','" + edname + "', '" + edname1 + "', '" + edname2 + "' ,");
                sb3.AppendLine(" '" + startDay + "', '" + endDay + "', '" + teacher + "' , '미수료' ,'" + defid + "', '1' , '" + title + "'");
                sb3.AppendLine(" FROM " + TblNm.MULTI_SEEK_NAME);
                sb3.AppendLine(" WHERE DEFID = '" + defid + "' AND isnull(suryogbn, 0) = 0 ");
                DataAccess.Execute(sb3.ToString(), this.Name, "교육입력", "-1", "없음");
            }
            catch (Exception exception)
            {
                // Errors are shown here and not rethrown, so a group caller keeps going with its
                // remaining children.
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프합니다.
        /// </summary>
        private static String EscapeSql(String value)
        {
            // A null value becomes an empty string. Only single quotes are doubled; nothing else
            // is changed.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion


        #region 숫자만 입력하기
        /// <summary>
        /// Keeps only digits and backspace (char code 8) in txtManCount. Any other key, such as
        /// 'a', is swallowed by setting Handled, while '5' or backspace reach the text box.
        /// </summary>
        private void txtManCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 숫자하고, BackSpace 키를 화면상에 출력해 준다.
                if (!Char.IsDigit(e.KeyChar))
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }
        #endregion

        #region 년도 콤보 선택
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the form first so that no values from the previous year remain, then
                // reloads the list for the newly selected year.
                btnClear_Click(sender, e);
                FillHistoryEreceiptByYear();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }
        #endregion
        #region 첨부하기
        private void btnFile_ONLINE_Click(object sender, EventArgs e)
        {
            try
            {
                // Restricts the dialog to jpg, bmp, gif, png and jpeg files.
                openFileDialog.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) |*.jpg;*.bmp;*.gif;*.png;*.jpeg";
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() != DialogResult.OK) return;
                if (openFileDialog.FileName.Equals("")) return;

                FileInfo fi = new FileInfo(openFileDialog.FileName);
                double fileSize = Convert.ToDouble(fi.Length) / 1024;

                // Only an existing file is accepted. Its short name is shown in txtFile_ONLINE and
                // its full path is kept in txtNewFile_ONLINE.
                if (System.IO.File.Exists(openFileDialog.FileName))
                {
                    txtFile_ONLINE.Text = fi.Name;
                    txtNewFile_ONLINE.Text = openFileDialog.FileName;
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }
        #endregion

        #region 다운로드 
        private void btnDown_ONLINE_Click(object sender, EventArgs e)
        {
            try
            {
                // Downloads the RIMAGE_ONLINE image of the selected row, looked up by that row's
                // E_ID.
                if (DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("출력할 데이터를 선택해주세요.");
                    return;
                }
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("E_ID", DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));

                if (al.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT RIMAGE_ONLINE FROM " + TblNm.ERECEIPT);
                    sb.AppendLine(SQLStringBuilder.GetWhere(al));
                    DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                    String Path = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                    // Rows[0] assumes the query returned a row; when none comes back, the
                    // resulting exception is reported by the catch. A null or empty image produces
                    // no file and no message.
                    if (ds1.Tables[0].Rows[0]["RIMAGE_ONLINE"] != System.DBNull.Value && (!ds1.Tables[0].Rows[0]["RIMAGE_ONLINE"].ToString().Equals("")))
                    {
                        byte[] rimage_online = (byte[])ds1.Tables[0].Rows[0]["RIMAGE_ONLINE"];
                        // Writes the image to the desktop as RIMAGE_ONLINE_<E_ID>.jpg whatever its
                        // real format, replacing any existing file with that name.
                        System.IO.File.WriteAllBytes(System.IO.Path.Combine(Path, "RIMAGE_ONLINE_" + DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString() + ".jpg"), rimage_online);
                        InformationMessage("바탕화면으로 다운로드 완료하였습니다.");
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }
        #endregion

        #region 첨부삭제 
        private void btnFileDel_ONLINE_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("삭제할 데이터를 선택해주세요.");
                    return;
                }

                DialogResult dlr = ConfirmMessage("정말 첨부 파일을 삭제하시겠습니까?");
                if (dlr != DialogResult.OK)
                    return;

                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("E_ID", DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));

                if (al.Count > 0)
                {
                    // Empties the file text boxes before clearing the stored image.
                    txtNewFile1.Text = "";
                    txtNewFileExt1.Text = "";
                    txtFile1.Text = "";

                    ArrayList als = new ArrayList();
                    // The update sets RIMAGE_ONLINE to NULL and stamps UPDATEDATE. The E_ID pair
                    // in al becomes the WHERE clause.
                    als.Add(new DictionaryEntry("RIMAGE_ONLINE", System.DBNull.Value));
                    als.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    String sq = SQLStringBuilder.GetUpdateClause(TblNm.ERECEIPT, als, al);
                    int cnt = DataAccess.Execute(sq, this.Name, "삭제", "-1", "없음");

                    // An update that affects no row is treated as a failure.
                    if (cnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                    // The index is saved before the grid is refilled so the selection can be
                    // restored. The row before it is selected: for example, clearing row 3 selects
                    // row 2. Index 0 is raised to 1 so that row 0 is selected.
                    int idx = DvHistoryPray.CurrentRow.Index;
                    ReFillHistoryEreceipt();

                    if (idx == 0) idx += 1;
                    if (DvHistoryPray.Rows.Count != 0)
                        DvHistoryPray.CurrentCell = DvHistoryPray.Rows[idx - 1].Cells[0];

                    lbStatus.Text = "삭제하였습니다.";
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }
        #endregion

        #region 종료자 포함 체크
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the same clear-and-reload as a year change, using the new state of the
                // end checkbox.
                btnClear_Click(sender, e);
                FillHistoryEreceiptByYear();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
                
            }
        }
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when disposing is true, then lets the base
            // form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
