/*
 * Registers a year's service entries in the REALG table for people in a chosen group hierarchy. A
 * year combo box drives five cascading list boxes: changing the year refills the first list, and
 * each selection clears the lists below it and fills the next one a level deeper, while txtCode
 * shows the key of the latest selection. On 등록, btnAdd_Click validates the input and asks for
 * confirmation twice. It then counts and optionally deletes existing REALG rows under a filter
 * chosen by the two radio buttons, reads candidate people from VIEW_SERVICEName_P, and inserts
 * rows based on their earlier G entries or on a default.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// Form whose working state lives in its controls and in the two public fields, which are read
    /// during Load and registration.
    /// </summary>
    public class 섬김등록 : DimodeBaseSDI
    {

        /// <summary>
        /// Year to preselect on load. 섬김등록_Load converts it with Convert.ToInt32, so an empty or
        /// non-numeric value throws FormatException, which the handler's catch reports through
        /// DisplayError.
        /// </summary>
        public string _attYear = "";
        /// <summary>
        /// 선택한 조직 동적쿼리 문장 변수
        /// </summary>
        public string _defid = "";
        public 섬김등록()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Level 1 handler: shows the selected key, clears all four deeper lists so no stale child
        /// stays selectable, and fills listCGName1 with the next level under the chosen name.
        /// txtCode is blanked first so that a deselection (index -1) leaves it empty rather than
        /// holding the old key.
        /// </summary>
        private void listCGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;
                if (listCGName.SelectedIndex == -1) return;
                txtCode.Text = listCGName.SelectedItemKey;

                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                // The parent path is passed as level names, with unused levels as empty strings.
                // The final number grows by one per level: 2 here, up to 5 for listCGName4.
                DefineLists.FillGroup1Type2(ref listCGName1, cboYear.Text, "", "", listCGName.Text.ToString(), "", "", "",2);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Same pattern one level down: listCGName keeps its selection, levels 3 to 5 are cleared,
        /// and listCGName2 is filled using the first two names.
        /// </summary>
        private void listCGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;
                if (listCGName1.SelectedIndex == -1) return;
                txtCode.Text = listCGName1.SelectedItemKey;
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();


                DefineLists.FillGroup1Type2(ref listCGName2, cboYear.Text, "", "", listCGName.Text.ToString(), listCGName1.Text.ToString(), "", "",3);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears the two deepest lists and fills listCGName3 from the first three names with depth
        /// 4.
        /// </summary>
        private void listCGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;
                if (listCGName2.SelectedIndex == -1) return;
                txtCode.Text = listCGName2.SelectedItemKey;
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                DefineLists.FillGroup1Type2(ref listCGName3, cboYear.Text, "", "", listCGName.Text.ToString(), listCGName1.Text.ToString(), listCGName2.Text.ToString(), "",4);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the last list from all four selected names with depth 5.
        /// </summary>
        private void listCGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;
                if (listCGName3.SelectedIndex == -1) return;
                txtCode.Text = listCGName3.SelectedItemKey;
                listCGName4.Items.Clear();

                DefineLists.FillGroup1Type2(ref listCGName4, cboYear.Text, "", "", listCGName.Text.ToString(), listCGName1.Text.ToString(), listCGName2.Text.ToString(), listCGName3.Text.ToString(),5);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Deepest level: only txtCode is updated, since there is no further list to fill.
        /// </summary>
        private void listCGName4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;
                if (listCGName4.SelectedIndex == -1) return;
                txtCode.Text = listCGName4.SelectedItemKey;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// FillYears must run before the preselection, because SelectedItem only matches an item
        /// already in the list. When it does match, the resulting index change runs
        /// cboYear_SelectedIndexChanged, which loads the first level.
        /// </summary>
        private void 섬김등록_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillYears(ref cboYear);
                cboYear.SelectedItem = Convert.ToInt32(_attYear);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// The hierarchy is loaded per year, so every list and the shown key are reset before level
        /// 1 is reloaded for the new year.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                listCGName.Items.Clear();
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();

                txtCode.Text = string.Empty;

                DefineLists.FillGroup1Type2(ref listCGName, cboYear.Text, "", "", "", "", "", "",1);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Runs the whole registration with the form disabled. The finally block re-enables it on
        /// every exit, including the early returns after a failed check or a declined confirmation.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Enabled = false;
            try
            {
                // Only the trimmed length is checked: 2024 passes, while an empty or two-digit
                // entry stops here.
                if (!(cboYear.Text.Trim().Length == 4))
                {
                    InformationMessage("섬김등록 년도 정보가 올바르지 않습니다.");
                    return;
                }
                if (listCGName.SelectedIndex == -1)
                {
                    InformationMessage("섬김등록 명칭을 선택해 주세요.");
                    return;
                }
                DialogResult d1;
                d1 = ConfirmMessage("[" + cboYear.Text + "]년 정보가 맞습니까?");
                if (d1 != DialogResult.OK) return;
                // Joins the non-empty level names with spaces; for example, levels A and B give
                // the prompt [2024]년 [A B] 정보가 맞습니까?
                StringBuilder sbM = new StringBuilder();
                if (!listCGName.Text.Equals(""))
                {
                    sbM.Append(listCGName.Text + " ");
                }
                if (!listCGName1.Text.Equals(""))
                {
                    sbM.Append(listCGName1.Text + " ");
                }
                if (!listCGName2.Text.Equals(""))
                {
                    sbM.Append(listCGName2.Text + " ");
                }
                if (!listCGName3.Text.Equals(""))
                {
                    sbM.Append(listCGName3.Text + " ");
                }
                if (!listCGName4.Text.Equals(""))
                {
                    sbM.Append(listCGName4.Text + " ");
                }
                d1 = ConfirmMessage("[" + cboYear.Text + "]년 [" + sbM.ToString().Trim() + "] 정보가 맞습니까?");
                if (d1 != DialogResult.OK) return;

                // Counting and deleting use the same filter, so the number the user confirms is
                // exactly the set DeleteRealG removes before new rows are written. Declining ends
                // the registration with nothing deleted or inserted.
                int cnt = GetCountRealG();
                if (cnt > 0)
                {
                    d1 = ConfirmMessage("기 입력된 [" + cnt.ToString() + "]건을 삭제하시고 재등록하시겠습니까?");
                    if (d1 != DialogResult.OK) return;
                    DeleteRealG();
                }
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT DefID, U, ID, NAME, NAMEDISTINCT ");
                sb.AppendLine(" ,CVNAME, CVNAME1 ");
                // USEENCYPTOPT chooses the phone columns. Empty or ALL decrypts the encrypted
                // columns with the database function and the key, PART reads the plain columns,
                // and any other value selects no phone columns at all.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sb.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sb.AppendLine(",TEL");
                    sb.AppendLine(",HANDPHONE");
                }
                sb.AppendLine(" FROM VIEW_SERVICEName_P ");
                // Only rows whose suryogbn is '1' and whose DefID is in _defid become candidates,
                // and each candidate yields at least one insert below.
                sb.AppendLine(" WHERE DefID IN ( " + _defid + " ) AND suryogbn = '1' ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                ArrayList al1 = new ArrayList();
                
                // First mode: each level is given as a column/value pair and the year as YEAR, and
                // SQLStringBuilder.GetWhere joins them with AND.
                if (rdoSubTogether.Checked)
                {
                    al1.Add(new System.Collections.DictionaryEntry("CGNAME1", listCGName.Text));
                    al1.Add(new System.Collections.DictionaryEntry("CGNAME2", listCGName1.Text));
                    al1.Add(new System.Collections.DictionaryEntry("CGNAME3", listCGName2.Text));
                    al1.Add(new System.Collections.DictionaryEntry("CGNAME4", listCGName3.Text));
                    al1.Add(new System.Collections.DictionaryEntry("CGNAME5", listCGName4.Text));
                    al1.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                }
                // Second mode: each entry has an empty key and a complete condition as its value.
                // All five levels must equal the trimmed selected text, ISNULL lets an empty level
                // match both NULL and '', and quotes are doubled for the SQL literal.
                if (rdoOnlyPart.Checked)
                {
                    al1.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME1,'') ='" + listCGName.Text.Trim().Replace("'", "''") + "'" ));
                    al1.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME2,'') ='" + listCGName1.Text.Trim().Replace("'", "''") + "'"));
                    al1.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME3,'') ='" + listCGName2.Text.Trim().Replace("'", "''") + "'"));
                    al1.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME4,'') ='" + listCGName3.Text.Trim().Replace("'", "''") + "'"));
                    al1.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME5,'') ='" + listCGName4.Text.Trim().Replace("'", "''") + "'"));
                    al1.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                }
                // Keeps only G rows whose SRVNAME is longer than one character, so people with a
                // blank or one-letter service name fall through to the default branch below.
                string cond = "(Len(SRVNAME) > 1)";
                al1.Add(new System.Collections.DictionaryEntry("", cond));
                ///기 등록된 내역 스크립들을 추출한다.
                StringBuilder sb1 = new StringBuilder();
                sb1.AppendLine("SELECT ID, NAME, isnull(CGNAME1, '') cg1, isnull(CGNAME2, '') cg2 , isnull(CGNAME3, '') cg3, isnull(CGNAME4, '') cg4,isnull(CGNAME5, '') cg5, isnull(SRVNAME, '') srv FROM " + Constants.TblNm.G);
                sb1.AppendLine(SQLStringBuilder.GetWhere(al1, SQLStringBuilder.AndOr.AND));
                DataSet ds1 = DataAccess.GetDataSet(sb1.ToString());               
                string tid = "", tname = "", tcgname1 = "", tcgname2 = "", tcgname3 = "", tcgname4 = "", tcgname5 = "", tjd = "";
                int i1 = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        tid = row["ID"].ToString();
                        tname = row["NAME"].ToString();
                        tcgname1 = "";
                        tcgname2 = "";
                        tcgname3 = "";
                        tcgname4 = "";
                        tcgname5 = "";
                        tjd = "";
                        // Finds this person's earlier G rows in the already-loaded ds1, so no
                        // query is run per person; the ID goes into the filter unquoted.
                        DataRow[] dr = ds1.Tables[0].Select("ID = " + tid);        
                        if (dr.Length > 0)
                        {
                            // Each earlier G row becomes its own REALG row, copying that row's
                            // five level names and service name. A person with two earlier entries
                            // is therefore inserted twice and counted as 2.
                            for (int i = 0; i < dr.Length; i++)
                            {
                                tcgname1 = dr[i]["cg1"].ToString();
                                tcgname2 = dr[i]["cg2"].ToString();
                                tcgname3 = dr[i]["cg3"].ToString();
                                tcgname4 = dr[i]["cg4"].ToString();
                                tcgname5 = dr[i]["cg5"].ToString();
                                tjd = dr[i]["srv"].ToString();
                                SetAddG(_defid, tid, tname, tcgname1, tcgname2, tcgname3, tcgname4, tcgname5, tjd);
                                i1++;
                            }
                        }
                        else
                        {
                            // Without an earlier entry, the person is placed at the currently
                            // selected levels with the default service name 봉사자.
                            tjd = "봉사자";
                            SetAddG(_defid, tid, tname, listCGName.Text, listCGName1.Text, listCGName2.Text, listCGName3.Text, listCGName4.Text, tjd);
                            i1++;
                        }
                    }
                    // i1 counts insert attempts. SetAddG shows and absorbs its own errors, so a
                    // failed insert does not stop the loop and is still included in this number.
                    InformationMessage( i1.ToString() + "건 등록을 완료하였습니다.");
                }
                else
                {
                    InformationMessage("처리할 내역이 존재하지 않습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }
        /// <summary>
        /// Inserts one REALG row for a person. GID comes from txtCode, the key of the most recently
        /// selected list, not from the level names passed in. The validity period spans the chosen
        /// year, for example 2024-01-01 to 2024-12-31, and SRVORD is looked up from the trimmed
        /// service name.
        /// </summary>
        private void SetAddG(string tDefid, string tid, string tname,string cgname1, string cgname2, string cgname3, string cgname4,string cgname5, string tjd)
        {
            try
            {
                // Returns without inserting when no first level is selected, and shows this
                // message on each such call.
                if (listCGName.SelectedIndex == -1)
                {
                    InformationMessage("활동 명칭을 선택해 주세요.");
                    return;
                }
                ArrayList al = new ArrayList();
                // An empty ID leaves the ID column out of the insert. A non-numeric ID throws in
                // Convert.ToDecimal and is reported by the catch below.
                if (!tid.Equals("")) al.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(tid)));
                al.Add(new System.Collections.DictionaryEntry("NAME", tname));
                al.Add(new System.Collections.DictionaryEntry("GID", txtCode.Text));
                string PGID = txtCode.Text.Trim();
                al.Add(new System.Collections.DictionaryEntry("PRGGBN", ""));
                al.Add(new System.Collections.DictionaryEntry("CGNAME1", cgname1));
                al.Add(new System.Collections.DictionaryEntry("CGNAME2", cgname2));
                al.Add(new System.Collections.DictionaryEntry("CGNAME3", cgname3));
                al.Add(new System.Collections.DictionaryEntry("CGNAME4", cgname4));
                al.Add(new System.Collections.DictionaryEntry("CGNAME5", cgname5));
                al.Add(new System.Collections.DictionaryEntry("SRVNAME", tjd));
                al.Add(new System.Collections.DictionaryEntry("MOVEDDAY", cboYear.Text + "-01-01"));
                al.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                al.Add(new System.Collections.DictionaryEntry("ENDDAY", cboYear.Text + "-12-31"));
                al.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
                al.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));
                al.Add(new System.Collections.DictionaryEntry("SRVORD", DefineLists.GetJdOrd(tjd.Trim()) ));
                al.Add(new System.Collections.DictionaryEntry("realgdefid", tDefid));
                string q = SQLStringBuilder.GetInsertClause(Constants.TblNm.REALG, al);
                int i = DataAccess.Execute(q, this.Name, "등록", tid, tname);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Counts GROUP1 rows that match the five selected names as SECTION1 to SECTION5, with
        /// HASCHILD 0 and the year. Returns true only when exactly one row matches; zero or several
        /// rows give false. There is no catch, so a query error reaches the caller.
        /// </summary>
        private bool isHasChild()
        {
            bool result = false;
            try
            {
                ArrayList al = new ArrayList();
                al.Add(new System.Collections.DictionaryEntry("SECTION1", listCGName.Text));
                al.Add(new System.Collections.DictionaryEntry("SECTION2", listCGName1.Text));
                al.Add(new System.Collections.DictionaryEntry("SECTION3", listCGName2.Text));
                al.Add(new System.Collections.DictionaryEntry("SECTION4", listCGName3.Text));
                al.Add(new System.Collections.DictionaryEntry("SECTION5", listCGName4.Text));
                al.Add(new System.Collections.DictionaryEntry("HASCHILD", "0"));
                al.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine("SELECT COUNT(*) FROM " + Constants.TblNm.GROUP1);
                sb2.AppendLine(SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.AND));
                int cg = DimodeUtils.Code.GetNumberFromDataBaseType2(sb2.ToString());
                if (cg == 1)
                {
                    result = true;
                }
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// Counts REALG rows under the radio-selected filter. It is built exactly as in DeleteRealG
        /// and as the first part of btnAdd_Click's G filter, so the three must be changed together.
        /// Errors propagate to btnAdd_Click's catch.
        /// </summary>
        private int GetCountRealG()
        {
            int result = 0;
            try
            {
                ArrayList al = new ArrayList();
                if (rdoSubTogether.Checked)
                {
                    al.Add(new System.Collections.DictionaryEntry("CGNAME1", listCGName.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME2", listCGName1.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME3", listCGName2.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME4", listCGName3.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME5", listCGName4.Text));
                    al.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                }
                if (rdoOnlyPart.Checked)
                {
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME1,'') ='" + listCGName.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME2,'') ='" + listCGName1.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME3,'') ='" + listCGName2.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME4,'') ='" + listCGName3.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME5,'') ='" + listCGName4.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                }
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine("SELECT COUNT(*) FROM " + Constants.TblNm.REALG);
                sb2.AppendLine(SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.AND));
                result = DimodeUtils.Code.GetNumberFromDataBaseType2(sb2.ToString());
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// Removes the rows GetCountRealG counted, using the identical filter; errors propagate to
        /// the caller's catch.
        /// </summary>
        private void DeleteRealG()
        {
            try
            {
                ArrayList al = new ArrayList();
                if (rdoSubTogether.Checked)
                {
                    al.Add(new System.Collections.DictionaryEntry("CGNAME1", listCGName.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME2", listCGName1.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME3", listCGName2.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME4", listCGName3.Text));
                    al.Add(new System.Collections.DictionaryEntry("CGNAME5", listCGName4.Text));
                    al.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                }
                if (rdoOnlyPart.Checked)
                {
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME1,'') ='" + listCGName.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME2,'') ='" + listCGName1.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME3,'') ='" + listCGName2.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME4,'') ='" + listCGName3.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("", "ISNULL(CGNAME5,'') ='" + listCGName4.Text.Trim().Replace("'", "''") + "'"));
                    al.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                }
                // When neither radio button is checked, the list stays empty and no delete is
                // issued, rather than a delete without conditions.
                if (al.Count > 0)
                {
                    string sQry = SQLStringBuilder.GetDeleteClause(Constants.TblNm.REALG, al);
                    int ResultQuery = DataAccess.Execute(sQry, this.Name, "삭제");
                }
            }
            finally
            {
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the year combo and txtCode on top, the five level lists from
        /// listCGName to listCGName4 left to right, and the two mode radio buttons with 등록 and 닫기
        /// below. rdoSubTogether starts checked, so its filter is the default mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.listCGName4 = new IxveNix.Win.Controls.DimodeListBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.listCGName3 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.listCGName = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnAdd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoSubTogether = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoOnlyPart = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoOnlyPart);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoSubTogether);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAdd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(843, 442);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.listCGName4);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.listCGName3);
            this.dimodeGroupBox1.Controls.Add(this.listCGName2);
            this.dimodeGroupBox1.Controls.Add(this.listCGName1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.listCGName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 45);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(822, 262);
            this.dimodeGroupBox1.TabIndex = 230;
            // 
            // listCGName4
            // 
            this.listCGName4.FormattingEnabled = true;
            this.listCGName4.ItemHeight = 12;
            this.listCGName4.Location = new System.Drawing.Point(651, 29);
            this.listCGName4.Name = "listCGName4";
            this.listCGName4.Size = new System.Drawing.Size(148, 208);
            this.listCGName4.TabIndex = 6;
            this.listCGName4.SelectedIndexChanged += new System.EventHandler(this.listCGName4_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(190, 5);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // listCGName3
            // 
            this.listCGName3.FormattingEnabled = true;
            this.listCGName3.ItemHeight = 12;
            this.listCGName3.Location = new System.Drawing.Point(499, 29);
            this.listCGName3.Name = "listCGName3";
            this.listCGName3.Size = new System.Drawing.Size(148, 208);
            this.listCGName3.TabIndex = 5;
            this.listCGName3.SelectedIndexChanged += new System.EventHandler(this.listCGName3_SelectedIndexChanged);
            // 
            // listCGName2
            // 
            this.listCGName2.FormattingEnabled = true;
            this.listCGName2.ItemHeight = 12;
            this.listCGName2.Location = new System.Drawing.Point(345, 29);
            this.listCGName2.Name = "listCGName2";
            this.listCGName2.Size = new System.Drawing.Size(148, 208);
            this.listCGName2.TabIndex = 4;
            this.listCGName2.SelectedIndexChanged += new System.EventHandler(this.listCGName2_SelectedIndexChanged);
            // 
            // listCGName1
            // 
            this.listCGName1.FormattingEnabled = true;
            this.listCGName1.ItemHeight = 12;
            this.listCGName1.Location = new System.Drawing.Point(191, 29);
            this.listCGName1.Name = "listCGName1";
            this.listCGName1.Size = new System.Drawing.Size(148, 208);
            this.listCGName1.TabIndex = 3;
            this.listCGName1.SelectedIndexChanged += new System.EventHandler(this.listCGName1_SelectedIndexChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(5, 33);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 59;
            this.dimodeLabel7.Text = "부서";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // listCGName
            // 
            this.listCGName.FormattingEnabled = true;
            this.listCGName.ItemHeight = 12;
            this.listCGName.Location = new System.Drawing.Point(37, 29);
            this.listCGName.Name = "listCGName";
            this.listCGName.Size = new System.Drawing.Size(148, 208);
            this.listCGName.TabIndex = 2;
            this.listCGName.SelectedIndexChanged += new System.EventHandler(this.listCGName_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(5, 9);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 58;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(37, 5);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(121, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnAdd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(367, 354);
            this.btnAdd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(138, 50);
            this.btnAdd.TabIndex = 232;
            this.btnAdd.Text = "등록";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(511, 354);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(138, 50);
            this.btnClose.TabIndex = 231;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 9);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(586, 19);
            this.dimodeLabel2.TabIndex = 233;
            this.dimodeLabel2.Text = "*반드시 2번째 단계 부서정보를 정확하게 선택해 주셔야 합니다.";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 315);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(586, 19);
            this.dimodeLabel3.TabIndex = 234;
            this.dimodeLabel3.Text = "*반드시 2번째 단계 부서정보를 정확하게 선택해 주셔야 합니다.";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // rdoSubTogether
            // 
            this.rdoSubTogether.AutoSize = true;
            this.rdoSubTogether.BackColor = System.Drawing.Color.Transparent;
            this.rdoSubTogether.Checked = true;
            this.rdoSubTogether.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoSubTogether.Location = new System.Drawing.Point(49, 357);
            this.rdoSubTogether.Name = "rdoSubTogether";
            this.rdoSubTogether.Size = new System.Drawing.Size(302, 17);
            this.rdoSubTogether.TabIndex = 235;
            this.rdoSubTogether.TabStop = true;
            this.rdoSubTogether.Text = "선택한 부서 하위 항목 포함 검색/삭제/등록";
            this.rdoSubTogether.UseVisualStyleBackColor = true;
            // 
            // rdoOnlyPart
            // 
            this.rdoOnlyPart.AutoSize = true;
            this.rdoOnlyPart.BackColor = System.Drawing.Color.Transparent;
            this.rdoOnlyPart.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoOnlyPart.Location = new System.Drawing.Point(49, 387);
            this.rdoOnlyPart.Name = "rdoOnlyPart";
            this.rdoOnlyPart.Size = new System.Drawing.Size(306, 17);
            this.rdoOnlyPart.TabIndex = 236;
            this.rdoOnlyPart.Text = "선택한 부서정보로 한정하여 검색/삭제/등록";
            this.rdoOnlyPart.UseVisualStyleBackColor = true;
            // 
            // 섬김등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 442);
            this.Name = "섬김등록";
            this.Text = "섬김등록";
            this.Load += new System.EventHandler(this.섬김등록_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeListBox listCGName4;
        /// <summary>
        /// Read-only display of the latest selected key; SetAddG stores its text as GID.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeListBox listCGName3;
        private IxveNix.Win.Controls.DimodeListBox listCGName2;
        private IxveNix.Win.Controls.DimodeListBox listCGName1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        /// <summary>
        /// First level of the hierarchy. listCGName1 to listCGName4 are the deeper levels in order,
        /// and their Text values are the names used in every filter and insert.
        /// </summary>
        private IxveNix.Win.Controls.DimodeListBox listCGName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeFlatButton btnAdd;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoOnlyPart;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSubTogether;
    }
}
