/*
 * Shows one person's details as a read-only dialog: photo, basic profile fields, completed courses
 * and recent organization roles. The caller passes the person's ID, a value matched against
 * HangjonjikU, and a flag through the ShowDialog overload, which stores them in fields before the
 * base dialog opens. Load then calls FillPicture, FillData, FillEdu and FillG in that order, and
 * each queries the database with _id. FillG hands its styling to ApplyStyleDvG, and the
 * DataBindingComplete handlers clear the grids' initial selection. When the flag is "1", the 추천제외
 * button shows; it logs a history entry and deletes the person's row from Hangjonjik_target before
 * closing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.항존직후보검색
{
    public partial class 항존직후보개인상 : DimodeBaseSDI
    {
        /// <summary>
        /// Person ID used by every query. FillData quotes it as a string, while FillEdu,
        /// FillEduOrg, FillG and btnDel_Click pass it through Convert.ToDecimal, so a non-numeric
        /// value throws there and goes to that method's catch. The initial value stays only if the
        /// form is opened without the three-argument ShowDialog.
        /// </summary>
        private string _id = "-998877";
        /// <summary>
        /// Matched against the HangjonjikU column in the DELETE in btnDel_Click, together with the
        /// ID. Nothing else reads it.
        /// </summary>
        private string _u = "-998877";
        /// <summary>
        /// Only the exact string "1" makes btnDel visible in Load. The empty default hides it.
        /// </summary>
        private string _saveYn = "";

        public 항존직후보개인상()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields must be set before base.ShowDialog, because showing the form raises Load, and
        /// Load reads all three values.
        /// </summary>
        public DialogResult ShowDialog(string tid, string tHangjonjikdefU, string tSaveYn)
        {
            try
            {
                _id = tid;
                _u = tHangjonjikdefU;
                _saveYn = tSaveYn;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
            // Returns whatever result the modal dialog ends with.
            return base.ShowDialog();
        }

        /// <summary>
        /// Each Fill method catches and reports its own errors, so one failed query still lets the
        /// later ones run. This method has only try/finally, so an exception thrown directly here,
        /// such as Equals on a null _saveYn, is not caught in this method.
        /// </summary>
        private void 항존직후보개인상_Load(object sender, EventArgs e)
        {
            try
            {
                this.txtGender.ReadOnly = true;
                this.txtName.ReadOnly = true;
                this.txtNAMEDISTINCT.ReadOnly = true;
                this.txtCvname.ReadOnly = true;
                this.timeBIRTH.isShow = false;


                this.txtSolar.ReadOnly = true;
                this.txtAGE.ReadOnly = true;

                this.txtState.ReadOnly = true;
                this.txtState1.ReadOnly = true;
                this.txtState3.ReadOnly = true;

                // The photo is loaded first and is independent of the data queries. FillEdu and
                // FillG both convert _id to a decimal, so a non-numeric ID shows an error from
                // each of them.
                FillPicture();

                FillData();
                FillEdu();

                FillG();

                // Hidden unless the caller passed "1", so the delete path in btnDel_Click is only
                // reachable in that mode.
                if (_saveYn.Equals("1"))
                {
                    btnDel.Visible = true;
                }
                else
                {
                    btnDel.Visible = false;
                }
            }
            finally { }
        }

        /// <summary>
        /// 사진 세팅
        /// </summary>
        private void FillPicture()
        {
            // The designer sets a default BackgroundImage on picFace. A PictureBox draws its Image
            // on top of that background, so if ExtUtil returns null, the default picture still
            // shows.
            try
            {
                Image img = ExtUtil.FillPicture(_id, "개인");
                this.picFace.Image = img;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Reads one row from the table named by Constants.TblNm.P and copies selected columns into
        /// the read-only text boxes. TEL and HANDPHONE are selected, but none of the assignments
        /// below use them.
        /// </summary>
        private void FillData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                sb.AppendLine(" ,SEX GENDER , AGE, SOLAR, BIRTH, GRADE, CVNAME, CVNAME1 , STATE, STATE1, STATE3");

                // With USEENCYPTOPT "" or "ALL", the phone columns are decrypted in SQL from the
                // *ENC columns using Constants.EVNKEY. With "PART", the plain columns are read.
                // Any other value adds no phone columns at all.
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

                sb.AppendLine("FROM " + Constants.TblNm.P);
                // A null _id becomes an empty string, and each single quote is doubled. For
                // example, 12'3 becomes WHERE ID = '12''3'.
                sb.AppendLine("WHERE ID = '" + (_id ?? "").Replace("'", "''") + "'");

                // Unlike the grid loaders, this does not check Tables.Count first. A result with
                // no table throws at Tables[0], and the catch reports it.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Only the first row is used. With zero rows, the text boxes keep their designer
                // defaults.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtGender.Text = ds.Tables[0].Rows[0]["GENDER"].ToString();
                    txtName.Text = ds.Tables[0].Rows[0]["NAME"].ToString();
                    txtNAMEDISTINCT.Text = ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
                    txtCvname.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    // BIRTH is handed over as text, and the picker's timeDateValue property parses
                    // or shows it.
                    timeBIRTH.timeDateValue = ds.Tables[0].Rows[0]["BIRTH"].ToString();

                    txtSolar.Text = ds.Tables[0].Rows[0]["SOLAR"].ToString();
                    txtAGE.Text = ds.Tables[0].Rows[0]["AGE"].ToString();

                    txtState.Text = ds.Tables[0].Rows[0]["STATE"].ToString();
                    txtState1.Text = ds.Tables[0].Rows[0]["STATE1"].ToString();
                    txtState3.Text = ds.Tables[0].Rows[0]["STATE3"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// [ 활동정보 ] 교육
        /// </summary>
        private void FillEdu()
        {
            // Lists the person's completed courses from table E, together with the category pair
            // gbn/gbn1 taken from Hangjonjik_EDUCATION.
            try
            {
                StringBuilder sb = new StringBuilder();
                // isnull turns a missing category into '', so the grid shows blanks instead of
                // DBNull. The ORDER BY at the end uses the same expressions, so it sorts the same
                // way.
                sb.AppendLine(" select e.ID, e.NAME,  isnull(ee.GBN, '') gbn , isnull(ee.GBN1, '') gbn1 , edname, edname1, edname2, EDSDAY, EDEDAY, OKNOK  ");
                sb.AppendLine(" FROM E  inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select * from ");
                sb.AppendLine("     ( ");
                // ROW_NUMBER per EDUCODE, ordered by U descending, keeps one category row per
                // course code: the one with the highest U. If EDUCODE A has rows with U 3 and U 7,
                // only the U 7 row's gbn and gbn1 are joined.
                sb.AppendLine("     SELECT ROW_NUMBER() OVER(PARTITION BY EDUCODE ORDER BY U DESC) AS rk, gbn, gbn1, EDUCODE ");
                sb.AppendLine("     from Hangjonjik_EDUCATION ");
                sb.AppendLine("     ) a where a.rk = 1 ");
                sb.AppendLine(" ) ee ");
                // This is an inner join, so courses in E whose ECODE has no row in
                // Hangjonjik_EDUCATION are left out entirely.
                sb.AppendLine(" on e.ECODE  = ee.EDUCODE ");
                sb.AppendLine(" where ");
                sb.AppendLine(" OKNOK = '수료'  ");
                // The ID is inserted unquoted as a number. A non-numeric _id makes
                // Convert.ToDecimal throw before any query runs.
                sb.AppendLine(" and e.ID = " + Convert.ToDecimal(_id));


                sb.AppendLine(" order by isnull(ee.GBN, '') , isnull(ee.GBN1, '') , ee.EDUCODE ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // No result table leaves the grid unbound and unstyled.
                if (ds.Tables.Count == 0) return;

                DvHistoryEdu.DataSource = ds.Tables[0];

                DvHistoryEdu.ColumnsInvisibleAll();
                // idx hands out DisplayIndex values in the order the columns are configured, from
                // 0 to 7 here.
                int idx = 0;

                DvHistoryEdu.ColumnHeadersHeight = 38;

                // The query returns lowercase names such as edname and gbn, while the lookups
                // below use EDNAME. This relies on the grid's column-name indexer ignoring case. A
                // name with no column returns null and throws, which ends in the catch.
                DvHistoryEdu.Columns["gbn"].HeaderText = "과목구분1";
                DvHistoryEdu.Columns["gbn"].Width = 90;
                DvHistoryEdu.Columns["gbn"].DisplayIndex = idx;
                DvHistoryEdu.Columns["gbn"].Visible = true;
                DvHistoryEdu.Columns["gbn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["gbn1"].HeaderText = "과목구분2";
                DvHistoryEdu.Columns["gbn1"].Width = 100;
                DvHistoryEdu.Columns["gbn1"].DisplayIndex = idx;
                DvHistoryEdu.Columns["gbn1"].Visible = true;
                DvHistoryEdu.Columns["gbn1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                // EDNAME and EDNAME1 still take DisplayIndex slots 2 and 3 but stay hidden. The
                // visible order is gbn, gbn1, EDNAME2, EDSDAY, EDEDAY, OKNOK.
                DvHistoryEdu.Columns["EDNAME"].HeaderText = "과정" + Environment.NewLine + "명칭1";
                DvHistoryEdu.Columns["EDNAME"].Width = 65;
                DvHistoryEdu.Columns["EDNAME"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDNAME"].Visible = false;
                DvHistoryEdu.Columns["EDNAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDNAME1"].HeaderText = "과정" + Environment.NewLine + "명칭2";
                DvHistoryEdu.Columns["EDNAME1"].Width = 110;
                DvHistoryEdu.Columns["EDNAME1"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDNAME1"].Visible = false;
                DvHistoryEdu.Columns["EDNAME1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDNAME2"].HeaderText = "과정명칭";
                DvHistoryEdu.Columns["EDNAME2"].Width = 120;
                DvHistoryEdu.Columns["EDNAME2"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDNAME2"].Visible = true;
                DvHistoryEdu.Columns["EDNAME2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDSDAY"].HeaderText = "시작일";
                DvHistoryEdu.Columns["EDSDAY"].Width = 70;
                DvHistoryEdu.Columns["EDSDAY"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDSDAY"].Visible = true;
                DvHistoryEdu.Columns["EDSDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDEDAY"].HeaderText = "종료일";
                DvHistoryEdu.Columns["EDEDAY"].Width = 70;
                DvHistoryEdu.Columns["EDEDAY"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDEDAY"].Visible = true;
                DvHistoryEdu.Columns["EDEDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;


                DvHistoryEdu.Columns["OKNOK"].HeaderText = "수료" + Environment.NewLine + "구분";
                DvHistoryEdu.Columns["OKNOK"].Width = 70;
                DvHistoryEdu.Columns["OKNOK"].DisplayIndex = idx;
                DvHistoryEdu.Columns["OKNOK"].Visible = true;
                DvHistoryEdu.Columns["OKNOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Loads the same education grid through SQLStringBuilder instead of raw SQL. Load does not
        /// call it. It shows all three name columns, and its filters differ from FillEdu's.
        /// </summary>
        private void FillEduOrg()
        {
            try
            {
                ArrayList arySel = new ArrayList();
                arySel.Add("ID");
                arySel.Add("NAME");
                arySel.Add("EDNAME");
                arySel.Add("EDNAME1");
                arySel.Add("EDNAME2");
                arySel.Add("EDSDAY");
                arySel.Add("EDEDAY");
                arySel.Add("OKNOK");
                arySel.Add("ETC");

                ArrayList aryOrder = new ArrayList();
                aryOrder.Add(new DictionaryEntry("ECODE", "ASC"));
                aryOrder.Add(new DictionaryEntry("EDSDAY", "ASC"));

                ArrayList aryWhere = new ArrayList();
                // The entry with an empty key carries a complete condition text rather than a
                // column/value pair. It limits EDNAME to the three listed values.
                aryWhere.Add(new DictionaryEntry("", "EDNAME IN ('기본', '선택' , '기타' ) "));
                aryWhere.Add(new DictionaryEntry("OKNOK", "수료"));

                // DELETE_FLAG "S" is the same filter FillG applies to its table.
                aryWhere.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                aryWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(_id)));

                // Rows are ordered by ECODE and then EDSDAY, both ascending, from the aryOrder
                // list built above.
                string sSelect = SQLStringBuilder.GetSelectClause(arySel, Constants.TblNm.E, aryWhere, whereOp: SQLStringBuilder.AndOr.AND, orderCond: aryOrder);
                DataSet ds = DataAccess.GetDataSet(sSelect);
                if (ds.Tables.Count == 0) return;

                DvHistoryEdu.DataSource = ds.Tables[0];

                // ID, NAME and ETC are selected but never configured below.
                DvHistoryEdu.ColumnsInvisibleAll();
                int idx = 0;

                DvHistoryEdu.ColumnHeadersHeight = 38;

                DvHistoryEdu.Columns["EDNAME"].HeaderText = "과정" + Environment.NewLine + "명칭1";
                DvHistoryEdu.Columns["EDNAME"].Width = 65;
                DvHistoryEdu.Columns["EDNAME"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDNAME"].Visible = true;
                DvHistoryEdu.Columns["EDNAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDNAME1"].HeaderText = "과정" + Environment.NewLine + "명칭2";
                DvHistoryEdu.Columns["EDNAME1"].Width = 110;
                DvHistoryEdu.Columns["EDNAME1"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDNAME1"].Visible = true;
                DvHistoryEdu.Columns["EDNAME1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                // Here EDNAME2 is labelled 명칭3, whereas FillEdu labels it 과정명칭.
                DvHistoryEdu.Columns["EDNAME2"].HeaderText = "과정" + Environment.NewLine + "명칭3";
                DvHistoryEdu.Columns["EDNAME2"].Width = 120;
                DvHistoryEdu.Columns["EDNAME2"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDNAME2"].Visible = true;
                DvHistoryEdu.Columns["EDNAME2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDSDAY"].HeaderText = "시작일";
                DvHistoryEdu.Columns["EDSDAY"].Width = 70;
                DvHistoryEdu.Columns["EDSDAY"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDSDAY"].Visible = true;
                DvHistoryEdu.Columns["EDSDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;

                DvHistoryEdu.Columns["EDEDAY"].HeaderText = "종료일";
                DvHistoryEdu.Columns["EDEDAY"].Width = 70;
                DvHistoryEdu.Columns["EDEDAY"].DisplayIndex = idx;
                DvHistoryEdu.Columns["EDEDAY"].Visible = true;
                DvHistoryEdu.Columns["EDEDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;


                DvHistoryEdu.Columns["OKNOK"].HeaderText = "수료" + Environment.NewLine + "구분";
                DvHistoryEdu.Columns["OKNOK"].Width = 70;
                DvHistoryEdu.Columns["OKNOK"].DisplayIndex = idx;
                DvHistoryEdu.Columns["OKNOK"].Visible = true;
                DvHistoryEdu.Columns["OKNOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                idx++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// [ 활동정보 ] 조직
        /// </summary>
        private void FillG()
        {
            // Lists the person's roles from the table named by Constants.TblNm.G over roughly the
            // last ten years, newest year first, with a derived ACTIONGBN marker column.
            try
            {
                string now = DimodeDate.GetServerYear();
                // If the server year is N, the YEAR filter below pairs N-10 with N. A non-numeric
                // year string throws here, and the catch reports it.
                int preSetYear5 = Convert.ToInt32(now) - 10;

                ArrayList arySel = new ArrayList();
                arySel.Add("ID");
                arySel.Add("NAME");
                arySel.Add("GID");
                arySel.Add("CGNAME1");
                arySel.Add("CGNAME2");
                arySel.Add("CGNAME3");
                arySel.Add("CGNAME4");
                arySel.Add("CGNAME5");
                arySel.Add("SRVNAME");
                arySel.Add("MOVEDDAY");
                arySel.Add("YEAR");
                arySel.Add("AUTH_FLAG");
                arySel.Add("U");
                arySel.Add("PRGGBN");

                ArrayList aryWhere = new ArrayList();
                aryWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(_id)));
                aryWhere.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // SQL Server LEN returns NULL for NULL and ignores trailing spaces. So rows whose
                // SRVNAME is null, empty or a single character fail this test and are dropped.
                string where = "(Len(SRVNAME) > 1)";
                aryWhere.Add(new DictionaryEntry("", where));

                // The value is itself a DictionaryEntry holding the lower and upper year, both as
                // strings. SQLStringBuilder.GetWhere turns it into the YEAR condition.
                aryWhere.Add(new DictionaryEntry("YEAR", new DictionaryEntry(preSetYear5.ToString(), now)));

                ArrayList aryOrder = new ArrayList();
                aryOrder.Add(new DictionaryEntry("YEAR", "DESC"));

                StringBuilder sb = new StringBuilder();
                // The CASE line starts with a comma, so it must come right after the column list
                // from GetSelect and before FROM. Reordering these AppendLine calls breaks the
                // statement.
                sb.AppendLine(SQLStringBuilder.GetSelect(arySel));
                // auth_flag '1' maps to 'O'. Any other value, and NULL through isnull, maps to ''.
                sb.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN 'O' ");
                sb.AppendLine("WHEN isnull(auth_flag, '') <> '1' THEN '' ");
                sb.AppendLine("ELSE ''  ");
                sb.AppendLine("END AS 'ACTIONGBN' ");
                sb.AppendLine(" FROM " + Constants.TblNm.G);
                sb.AppendLine(SQLStringBuilder.GetWhere(aryWhere, SQLStringBuilder.AndOr.AND));
                sb.AppendLine(SQLStringBuilder.GetOrder(aryOrder));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables.Count == 0) return;

                // Binding the table creates the grid columns, so ApplyStyleDvG can only run after
                // this line.
                DvHistoryG.DataSource = ds.Tables[0];
                ApplyStyleDvG();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Gives every column of DvHistoryG a fixed DisplayIndex from 0 to 14 and sets its header
        /// and width. It expects exactly the column names built in FillG, and a missing name throws
        /// into the catch.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                DvHistoryG.ColumnsInvisibleAll();

                DvHistoryG.Columns["ID"].HeaderText = "교번";
                DvHistoryG.Columns["ID"].Visible = false;
                DvHistoryG.Columns["ID"].DisplayIndex = 0;
                DvHistoryG.Columns["ID"].Width = 60;

                DvHistoryG.Columns["NAME"].HeaderText = "성명";
                DvHistoryG.Columns["NAME"].Visible = false;
                DvHistoryG.Columns["NAME"].DisplayIndex = 1;
                DvHistoryG.Columns["NAME"].Width = 100;

                DvHistoryG.Columns["GID"].HeaderText = "조직CODE";
                DvHistoryG.Columns["GID"].Visible = false;
                DvHistoryG.Columns["GID"].DisplayIndex = 2;
                DvHistoryG.Columns["GID"].Width = 90;

                DvHistoryG.Columns["CGNAME1"].HeaderText = "조직1";
                DvHistoryG.Columns["CGNAME1"].Visible = true;
                DvHistoryG.Columns["CGNAME1"].DisplayIndex = 3;
                DvHistoryG.Columns["CGNAME1"].Width = 100;

                DvHistoryG.Columns["CGNAME2"].HeaderText = "조직2";
                DvHistoryG.Columns["CGNAME2"].Visible = true;
                DvHistoryG.Columns["CGNAME2"].DisplayIndex = 4;
                DvHistoryG.Columns["CGNAME2"].Width = 100;

                DvHistoryG.Columns["CGNAME3"].HeaderText = "조직3";
                DvHistoryG.Columns["CGNAME3"].Visible = true;
                DvHistoryG.Columns["CGNAME3"].DisplayIndex = 5;
                DvHistoryG.Columns["CGNAME3"].Width = 100;

                DvHistoryG.Columns["CGNAME4"].HeaderText = "조직4";
                DvHistoryG.Columns["CGNAME4"].Visible = true;
                DvHistoryG.Columns["CGNAME4"].DisplayIndex = 6;
                DvHistoryG.Columns["CGNAME4"].Width = 100;

                DvHistoryG.Columns["CGNAME5"].HeaderText = "조직5";
                // The fifth organization level shows only when Constants.StDf.UseG5 is true. Its
                // DisplayIndex slot is taken either way.
                DvHistoryG.Columns["CGNAME5"].Visible = Constants.StDf.UseG5;
                DvHistoryG.Columns["CGNAME5"].DisplayIndex = 7;
                DvHistoryG.Columns["CGNAME5"].Width = 100;

                DvHistoryG.Columns["SRVNAME"].HeaderText = "직책";
                DvHistoryG.Columns["SRVNAME"].Visible = true;
                DvHistoryG.Columns["SRVNAME"].DisplayIndex = 8;
                DvHistoryG.Columns["SRVNAME"].Width = 70;

                DvHistoryG.Columns["MOVEDDAY"].HeaderText = "임명일";
                DvHistoryG.Columns["MOVEDDAY"].Visible = true;
                DvHistoryG.Columns["MOVEDDAY"].DisplayIndex = 9;
                DvHistoryG.Columns["MOVEDDAY"].Width = 70;

                DvHistoryG.Columns["YEAR"].HeaderText = "년도";
                DvHistoryG.Columns["YEAR"].Visible = true;
                DvHistoryG.Columns["YEAR"].DisplayIndex = 10;
                DvHistoryG.Columns["YEAR"].Width = 50;
                DvHistoryG.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DvHistoryG.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                DvHistoryG.Columns["AUTH_FLAG"].Visible = false;
                DvHistoryG.Columns["AUTH_FLAG"].DisplayIndex = 11;
                DvHistoryG.Columns["AUTH_FLAG"].Width = 50;


                DvHistoryG.Columns["U"].HeaderText = "U";
                DvHistoryG.Columns["U"].Visible = false;
                DvHistoryG.Columns["U"].DisplayIndex = 12;
                DvHistoryG.Columns["U"].Width = 100;

                DvHistoryG.Columns["PRGGBN"].HeaderText = "PRGGBN";
                DvHistoryG.Columns["PRGGBN"].Visible = false;
                DvHistoryG.Columns["PRGGBN"].DisplayIndex = 13;
                DvHistoryG.Columns["PRGGBN"].Width = 100;

                // ACTIONGBN is the CASE column from FillG. It is centred on a light-yellow
                // background so the 'O' marks stand out.
                DvHistoryG.Columns["ACTIONGBN"].HeaderText = "활동" + Environment.NewLine + "여부";
                DvHistoryG.Columns["ACTIONGBN"].Visible = true;
                DvHistoryG.Columns["ACTIONGBN"].DisplayIndex = 14;
                DvHistoryG.Columns["ACTIONGBN"].Width = 55;
                DvHistoryG.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvHistoryG.Columns["ACTIONGBN"].DefaultCellStyle.BackColor = Color.LightYellow;

                // A 33-pixel header gives the two-line 활동/여부 header room.
                DvHistoryG.ColumnHeadersHeight = 33;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void DvHistoryEdu_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Setting DataSource raises DataBindingComplete. Clearing here keeps the first cell
            // from appearing selected when the dialog opens.
            DvHistoryEdu.ClearSelection();
        }

        private void DvHistoryG_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DvHistoryG.ClearSelection();
        }

        /// <summary>
        /// The order is confirm, write history, delete, inform, close. The history entry is written
        /// before the DELETE, so if the DELETE throws, the entry already exists and the form stays
        /// open showing the error.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("정말 추천 제외를 하시겠습니까?");
                // Any answer other than OK returns with nothing written or deleted.
                if (dr != DialogResult.OK) return;

                string nowYMD = DimodeDate.GetServerYearMonthDay10();
                string nowDateTime = DimodeDate.GetCurrentDateTimeType5();

                // The message uses the name FillData put into txtName. If FillData found no row,
                // the name part is empty.
                String s = "[" + this.txtName.Text + "] 추전 제외함";
                ArrayList ary = new ArrayList();
                // The history detail list holds one entry pairing the person ID with the displayed
                // name.
                ary.Add(new DictionaryEntry(_id, this.txtName.Text));
                DataAccess.WriteHistory(s, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, ary, nowYMD, nowDateTime);


                string sql;
                // Deletes only rows matching both the numeric ID and _u, with quotes in _u
                // doubled. If none match, nothing is removed, and the count in result is not
                // examined before the success message.
                sql = "DELETE Hangjonjik_target WHERE ID = '"+ Convert.ToDecimal(_id) +  "' AND HangjonjikU ='"+ (_u ?? "").Replace("'", "''") +"'";
                int result = DataAccess.Execute(sql, Name, "추천제외", _id, this.txtName.Text.Trim());

                InformationMessage("추천 제외를 하였습니다.");

                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
    }
}
