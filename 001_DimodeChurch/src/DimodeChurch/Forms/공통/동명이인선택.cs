/*
 * Looks people up in the table named by TblNm.PTABLE by a name fragment or a free condition, and
 * when more than one row matches, shows itself as a modal picker so the user can choose one. Each
 * public Find method builds a SELECT from the TPITEMS template, binds the result to grid P, and
 * returns at once for zero or one row; otherwise it calls ShowDialog. Enter or a double-click
 * stores the chosen row in selectedIndex and closes with OK, and the Find method reads that row
 * back after the dialog returns. While the dialog is shown, a registry setting decides whether P
 * gets a fixed column layout for the C_ENV environment or a user profile loaded from the USERRES
 * table. On close, the radio choice and profile name are saved back to the registry.
 */
using IxveNix.Win.DimodeUtils;
using System;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// FindPidByNameLike - 가장 일반적인 형태
    /// FindPHidByNameLike - 전화번호로 찾았을때 사용
    /// FindPidOrFindName - 전체를 반환(list)
    /// </summary>
    public partial class 동명이인선택 : IxveNix.Win.BaseForms.BasicPageBase
    {
        /// <summary>
        /// Running display position used by ApplyPColumnSetting. Each fixed layout resets it to 0,
        /// so columns appear left to right in the order of the calls.
        /// </summary>
        private int ColDisplayIdx = 0;

        /// <summary>
        /// Login user id taken once in the constructor. When it is empty, FillStyleComboBox loads
        /// the style list for "0" instead.
        /// </summary>
        string _USERPID = string.Empty;
        /// <summary>
        /// Grid row index set by P_CellDoubleClick or P_KeyDown just before the dialog closes with
        /// OK. The Find methods read it only in their OK branch.
        /// </summary>
        private int selectedIndex;                      // 선택한 인덱스 반환--..

        public 동명이인선택()
        {
            InitializeComponent();

            // Read only here, so a login change after the form is built is not seen by
            // FillStyleComboBox.
            _USERPID = Constants.Login.USERPID;         // 개인별 보기 형식 가져오기

            if (IxveNix.Win.Constants.StDf.C_ENV.Equals("lampv6"))
            {
                // In the lampv6 environment the form is widened to 1204 and the grid to the form
                // width minus 10, to make room for the wider lamp column set.
                this.Width = 1204;
                this.P.Width = this.Width - 10;
            }
        }

        // 폼이 나타난 시간
        private void 동명이인선택_Shown(object sender, EventArgs e)
        {
            // 레지스트리에 값을 가져온다.
            GetRegistryInformation();

            // Called directly with nulls because the registry value may leave rdoShowCustom
            // unchecked, its designer default, and then CheckedChanged never fires. Without this
            // call no layout would be applied. It runs during ShowDialog, after a Find method has
            // bound P, so the named columns already exist.
            rdoShowCustom_CheckedChanged(null, null);
        }

        private void 닫기_Click(object sender, EventArgs e)
        {
            // Cancel is the result the Find methods treat as nothing chosen.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        // 값을 선택하면.. 닫음.. (OK버튼)
        private void P_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so a double-click on a column header neither
            // selects a row nor closes the dialog.
            if (e.RowIndex < 0) return;
            // The index must be stored before Close, because the caller reads it only after
            // ShowDialog returns.
            this.selectedIndex = e.RowIndex;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void P_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SelectionMode is CellSelect, so the row taken is the one holding the current
                // cell, which the arrow keys move.
                this.selectedIndex = this.P.CurrentRow.Index;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        // 결과보기 설정에 따라...
        private void rdoShowCustom_CheckedChanged(object sender, EventArgs e)
        {
            // The format button and the profile combo follow the radio together. The button's
            // visibility then picks the branch below.
            this.검색결과형식설정.Visible = rdoShowCustom.Checked;      // 형식 선택값

            this.comboPViewStyle.Visible = rdoShowCustom.Checked;        // 형식 선택값

            if (this.검색결과형식설정.Visible)
            {
                // 환경설정값을 가져옴
                string USERRESDEFNAME = DimodeRegistry.GetRigistryProfile("DuplicationP", "USERRESDEFNAME");

                // 확장형 뷰 스타일 정보를 가져옴
                FillStyleComboBox(USERRESDEFNAME);

                // 사용자 스타일 보기(사용자)
                ApplyPStyle_Custom();
            }
            else
            {
                // The environment name is lowercased first, so any letter case selects the lamp or
                // landerel layout. Every other value gets the general layout.
                switch (IxveNix.Win.Constants.StDf.C_ENV.ToLower())
                {
                    case "lampv6": ApplyPStyle_lamp(); break;           //램프 구현
                    case "landerel": ApplyPStyle_landerel(); break;
                    default: ApplyPStyle(); break;                      // 전체사용자 스타일 보기

                }
            }
        }

        // 스타일이 바뀌었을때... 바로 적용되서 보임
        private void comboPViewStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is -1 while the combo is empty or being refilled. ApplyPStyle_Custom
                // would then cast a null SelectedItem.
                if (this.comboPViewStyle.SelectedIndex == -1) return;

                ApplyPStyle_Custom();
            }
            catch (Exception ex)
            {
                // Errors are shown through DisplayError and not rethrown, so a bad profile does
                // not escape the event handler.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 검색결과 형식설정
        private void 검색결과형식설정_Click(object sender, EventArgs e)
        {
            //PROFILE명
            string Oripro = comboPViewStyle.Text;

            // The editor gets the current profile text. Its name is captured first so the same
            // profile can be reselected after the refill.
            검색결과.형식수정 cStyle = new 검색결과.형식수정();

            cStyle.MDICategoryName = this.comboPViewStyle.Text;

            // ShowDialog blocks, so the combo is refilled only after the editor closes, and
            // changes made there appear at once.
            cStyle.ShowDialog();

            // 콤보박스 채우기...
            FillStyleComboBox(Oripro);
        }

        /// <summary>
        /// Runs on every close, OK or Cancel, so the next dialog restores the last radio choice and
        /// profile.
        /// </summary>
        private void 동명이인선택_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 레지스트리에 값을 입력한다.
            SetRegistryInformation();
        }

        private void 동명이인선택_Load(object sender, EventArgs e)
        {

        }

        // 가장 일반적 찾기방식
        public DictionaryEntry FindPidByNameLike(string encType, string key, string NAME, string etcCond)
        {
            // Passes false, so the NAMEDISTINCT suffix is dropped unless the environment switch
            // below forces it on.
            return FindPidByNameLike(encType, key, NAME, etcCond, false);
        }

        #region 사람찾기.....using T_PEOPLE * 400*1
        /// <summary>
        /// Returns Key = ID and Value = NAME followed by the formatted NAMEDISTINCT when
        /// importNAMEDISTINCT is true. An empty DictionaryEntry, with null Key and Value, means
        /// nothing was found or the user cancelled.
        /// </summary>
        public DictionaryEntry FindPidByNameLike(string encType, string key, string NAME, string etcCond, bool importNAMEDISTINCT)
        {
            // 1.1
            // 동적계산 부분.. Table and Item
            // 1. 기본쿼리를 만들고
            string PTABLE = IxveNix.Win.Constants.TblNm.PTABLE;

            // 2. 포함하고 싶은 Field를 정하고 포함한다.
            System.Collections.ArrayList wherelist = new ArrayList();
            // orderlist holds (column, direction) pairs for SQLStringBuilder.GetOrder. wherelist
            // entries carry the condition text in Value with an empty Key and are joined with AND
            // by GetWhere.
            System.Collections.ArrayList orderlist = new ArrayList();

            // The placeholders "PTABLE" and "PWPWPWPW" in the TPITEMS column template are replaced
            // with the table name and the key argument. The returned columns therefore depend on
            // that template.
            string mQuery = "SELECT "
                          + IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", PTABLE).Replace("PWPWPWPW", key);
            mQuery += " FROM " + PTABLE;

            // 3. 결과를 뽑을 조건을 정하고
                string wp1 = " NAME like '%" + NAME.Trim().Replace("'", "''") + "%'";
            // NAME is trimmed, its single quotes are doubled, and it is wrapped in % wildcards. A
            // one-character fragment thus matches every NAME that contains that character
            // anywhere.
            wherelist.Add(new System.Collections.DictionaryEntry("", wp1));
            // etcCond is added as raw SQL text only when its trimmed length is over 1, so a blank
            // or one-character condition is ignored.
            if (etcCond.Trim().Length > 1) wherelist.Add(new DictionaryEntry("", etcCond));

            // 4. 결과가 나올때 정렬을 정렬 조건을 위하여..
            switch (IxveNix.Win.Constants.StDf.C_ENV.ToLower())
            {
                case "lampv6":
                    // lampv6 and draderix force the suffix on whatever the caller passed. lampv6
                    // also sorts by STATE and then RANGE after NAME and NAMEDISTINCT.
                    importNAMEDISTINCT = true;

                    // 램프인 경우
                    orderlist.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new System.Collections.DictionaryEntry("NAMEDISTINCT", "ASC"));
                    orderlist.Add(new System.Collections.DictionaryEntry("STATE", "ASC"));
                    orderlist.Add(new System.Collections.DictionaryEntry("RANGE", "ASC"));
                    break;
                case "draderix":
                    // draderix keeps the general sort order and differs only by forcing the suffix
                    // on.
                    importNAMEDISTINCT = true;
                    orderlist.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new System.Collections.DictionaryEntry("NAMEDISTINCT", "ASC"));
                    break;
                case "landerel":
                    orderlist.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new System.Collections.DictionaryEntry("NAMEDISTINCT", "ASC"));
                    break;
                default:
                    // 일반적인 것... 
                    orderlist.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new System.Collections.DictionaryEntry("NAMEDISTINCT", "ASC"));
                    break;
            }

            // 여기까지~~
            mQuery += Environment.NewLine 
                + SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.AND) + Environment.NewLine 
                + SQLStringBuilder.GetOrder(orderlist);

            DataSet PDs = null;

            try
            {
                PDs = DataAccess.GetDataSet(mQuery);
                // The grid is bound before the row count is checked, so it already holds all the
                // rows when the dialog opens in the two-or-more branch.
                P.DataSource = PDs.Tables[0];

                // 검색회 된게 없음
                if (PDs.Tables[0].Rows.Count == 0)
                {
                    // Zero rows returns without showing the form.
                    return new DictionaryEntry();
                }
                else if (PDs.Tables[0].Rows.Count == 1)
                {
                    // 검색된 교인이 1명
                    string key2 = PDs.Tables[0].Rows[0]["ID"].ToString();

                    // 20220922
                    // 1명만 찾은 경우에는... 이름뒤에 정보와 동명이인을 설정된 값으로 넣어줌
                    string name = PDs.Tables[0].Rows[0]["NAME"].ToString();
                    // With exactly one match the form is never shown. GetFd is applied to the
                    // NAMEDISTINCT text of that row.
                    string DIST = IxveNix.Win.DimodeUtils.Code.GetFd(PDs.Tables[0].Rows[0]["NAMEDISTINCT"].ToString());
                    // With the flag off the suffix is blanked, so Value is the plain name.
                    if (importNAMEDISTINCT == false) DIST = string.Empty;

                    // The suffix is appended directly with no separator. Key is the ID column
                    // rendered as a string.
                    return new DictionaryEntry(key2, name + DIST);
                }
                else if (PDs.Tables[0].Rows.Count >= 2)
                {
                    // Blocks until Enter or a double-click closes with OK, or Esc or the close
                    // button closes with Cancel. The close button is both CancelButton and
                    // DialogResult Cancel in the designer. The Shown event applies the column
                    // layout during this call.
                    base.ShowDialog();

                    // Only OK and Cancel are handled. Any other result falls through to the empty
                    // return at the end.
                    if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return new DictionaryEntry();
                    }
                    else if (DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Values are read from the grid row the user picked, not from the
                        // DataTable, so the pair matches what was on screen. GetFd is applied to
                        // both NAME and NAMEDISTINCT here.
                        string key2 = this.P.Rows[selectedIndex].Cells["ID"].Value.ToString();
                        string name = IxveNix.Win.DimodeUtils.Code.GetFd(this.P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                        string DIST = IxveNix.Win.DimodeUtils.Code.GetFd(this.P.Rows[selectedIndex].Cells["NAMEDISTINCT"].Value.ToString());
                        if (importNAMEDISTINCT == false) DIST = string.Empty;

                        return new DictionaryEntry(key2, name + DIST);
                    }
                }
            }
            finally
            {
                // Every return sits inside the try, so the DataSet is disposed on each path,
                // including after the dialog.
                if (PDs != null) PDs.Dispose();
            }

            // Reached only when the dialog ends with a result other than OK or Cancel.
            return new DictionaryEntry();
        }
        #endregion

        // 전화번호 찾기 방식
        public DictionaryEntry FindPHidByNameLike(string encType, string key, string NAME)
        {
            // Same name search as FindPidByNameLike, but with no extra condition and a NAME,
            // NAMEDISTINCT order whatever the environment. It returns HID as Key and CORE as
            // Value, so the TPITEMS template for the given key must produce those columns.
            string PTABLE = IxveNix.Win.Constants.TblNm.PTABLE;

            System.Collections.ArrayList wherelist = new ArrayList();
            System.Collections.ArrayList orderlist = new ArrayList();

            string mQuery = "SELECT "
            + IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", PTABLE).Replace("PWPWPWPW", key);
            mQuery += " FROM " + PTABLE;

            DataSet PDs = null;

            // Same quote doubling and % wrapping as in FindPidByNameLike.
            string wp1 = " NAME like '%" + NAME.Trim().Replace("'", "''") + "%'";

            wherelist.Add(new DictionaryEntry("", wp1));
            orderlist.Add(new DictionaryEntry("NAME", "ASC"));
            orderlist.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));

            mQuery += Environment.NewLine
                + SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.AND) + Environment.NewLine
                + SQLStringBuilder.GetOrder(orderlist);

            try
            {
                PDs = DataAccess.GetDataSet(mQuery);
                P.DataSource = PDs.Tables[0];

                if (PDs.Tables[0].Rows.Count == 0)
                {
                    return new DictionaryEntry();
                }
                else if (PDs.Tables[0].Rows.Count == 1)
                {
                    // One match returns HID and CORE unformatted, with no suffix handling.
                    return new DictionaryEntry(PDs.Tables[0].Rows[0]["HID"].ToString(), PDs.Tables[0].Rows[0]["CORE"].ToString());
                }
                else
                {
                    // Same modal pick as in FindPidByNameLike. selectedIndex is valid only in the
                    // OK branch.
                    this.ShowDialog();

                    if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return new DictionaryEntry();
                    }
                    else if (DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        return new DictionaryEntry(this.P.Rows[selectedIndex].Cells["HID"].Value.ToString(), this.P.Rows[selectedIndex].Cells["CORE"].Value.ToString());
                    }
                }
            }
            finally
            {
                if (PDs != null) PDs.Dispose();
            }

            return new DictionaryEntry();
        }

        public DictionaryEntry FindPidOrFindName(string encType, string key, string NAME, string etcCond)
        {
            // No name condition is added here. Rows are filtered only by etcCond, so a blank or
            // one-character etcCond selects every row of the table. Key is ID and Value is the raw
            // NAME, with no NAMEDISTINCT suffix.
            string PTABLE = IxveNix.Win.Constants.TblNm.PTABLE;
            System.Collections.ArrayList wherelist = new ArrayList();
            System.Collections.ArrayList orderlist = new ArrayList();
            string mQuery = "SELECT "
            + IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", PTABLE).Replace("PWPWPWPW", key);
            mQuery += " FROM " + PTABLE;

            DataSet PDs = null;

            if (etcCond.Trim().Length > 1) wherelist.Add(new DictionaryEntry("", etcCond));

            // 4. 결과가 나올때 정렬을 정렬 조건을 위하여..
            switch (IxveNix.Win.Constants.StDf.C_ENV.ToLower())
            {
                // This switch has no draderix case, so that environment gets the default order
                // here.
                case "lampv6":
                    // 램프인 경우
                    orderlist.Add(new DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));
                    orderlist.Add(new DictionaryEntry("STATE", "ASC"));
                    orderlist.Add(new DictionaryEntry("RANGE", "ASC"));
                    break;
                case "landerel":
                    orderlist.Add(new DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));
                    break;
                default:
                    // 일반적인 것... 
                    orderlist.Add(new DictionaryEntry("NAME", "ASC"));
                    orderlist.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));
                    break;
            }

            // 여기까지~~
            mQuery += Environment.NewLine
                + SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.AND) + Environment.NewLine
                + SQLStringBuilder.GetOrder(orderlist);

            try
            {
                PDs = DataAccess.GetDataSet(mQuery);
                P.DataSource = PDs.Tables[0];

                if (PDs.Tables[0].Rows.Count == 0)
                {
                    return new DictionaryEntry();
                }
                else if (PDs.Tables[0].Rows.Count == 1)
                {
                    // A single row returns at once without showing the form.
                    return new DictionaryEntry(PDs.Tables[0].Rows[0]["ID"].ToString(), PDs.Tables[0].Rows[0]["NAME"].ToString());
                }
                else
                {
                    this.ShowDialog();

                    if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return new DictionaryEntry();
                    }
                    else if (DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Name and ID come straight from the chosen grid row, with no GetFd
                        // formatting.
                        return new DictionaryEntry(this.P.Rows[selectedIndex].Cells["ID"].Value.ToString(), this.P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                    }
                }
            }
            finally
            {
                if (PDs != null) PDs.Dispose();
            }

            return new DictionaryEntry();
        }

        #region 검색결과형식에 관련된 함수들...
        // 시작시에 사용자 보기 형식
        private void ApplyPStyle()
        {
            // Hides every column, then shows only the listed ones in call order. Each field named
            // must be a column of the bound table: the Columns indexer returns null for an unknown
            // name and the call then fails.
            ColDisplayIdx = 0;

            P.ColumnsInvisibleAll();

            ApplyPColumnSetting("ID", "ID", 50);
            ApplyPColumnSetting("NAME", "이름", 60);
            ApplyPColumnSetting("NAMEDISTINCT", " ", 28);
            ApplyPColumnSetting("STATE", "교인구분1", 70);
            ApplyPColumnSetting("STATE1", "교인구분2", 70);
            ApplyPColumnSetting("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90);
            ApplyPColumnSetting("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 90);
            ApplyPColumnSetting("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME, 90);
            // RANGE3 is shown only when RANGEDEPTH is "4". Otherwise that column stays hidden.
            if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                ApplyPColumnSetting("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME, 90);
            }
            ApplyPColumnSetting("PARTNER", "배우자", 60);
            ApplyPColumnSetting("TEL", "전화", 90);
            ApplyPColumnSetting("HANDPHONE", "핸드폰", 90);
            ApplyPColumnSetting("CVNAME", "직분", 70);
            ApplyPColumnSetting("CVNAME1", "상세직분", 80);
            ApplyPColumnSetting("BIRTH", "생일", 80);
            ApplyPColumnSetting("AGE", "나이", 45);
            ApplyPColumnSetting("DONG", "동", 120);
            ApplyPColumnSetting("BUNJI", "번지", 140);
            ApplyPColumnSetting("RAN1", "가족전체", 100);

            P.SortDisable();

            // ID, NAME and NAMEDISTINCT share one light blue style and are frozen. Because they
            // sit at display positions 0 to 2, they stay in view during horizontal scrolling.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.LightBlue;

            P.Columns["ID"].DefaultCellStyle = style;
            P.Columns["ID"].Frozen = true;
            P.Columns["NAME"].DefaultCellStyle = style;
            P.Columns["NAME"].Frozen = true;
            P.Columns["NAMEDISTINCT"].DefaultCellStyle = style;
            P.Columns["NAMEDISTINCT"].Frozen = true;

            // Focus goes to the grid so the arrow keys and Enter work without a click.
            P.Select();
        }

        // 램프 시작시에 사용자 보기 형식
        private void ApplyPStyle_lamp()
        {
            // Lamp layout: fewer range columns are shown, with narrower widths, and a full address
            // column ADDR and REGDAY are added.
            ColDisplayIdx = 0;

            P.ColumnsInvisibleAll();

            ApplyPColumnSetting("ID", "ID", 50);
            ApplyPColumnSetting("NAME", "이름", 60);
            ApplyPColumnSetting("NAMEDISTINCT", " ", 28);

            ApplyPColumnSetting("STATE", "교인구분1", 70);
            ApplyPColumnSetting("CVNAME1", "상세직분", 60);
            // STATE is set a second time here. Its header "등록구분" and width 60 from this call are
            // what remain.
            ApplyPColumnSetting("STATE", "등록구분", 60);
            ApplyPColumnSetting("STATE1", "교인구분", 60);
            ApplyPColumnSetting("BIRTH", "생일", 70);
            ApplyPColumnSetting("AGE", "나이", 45);
            ApplyPColumnSetting("HANDPHONE", "핸드폰", 85);
            ApplyPColumnSetting("TEL", "전화", 85);
            ApplyPColumnSetting("PARTNER", "배우자", 65);
            ApplyPColumnSetting("ADDR", "전체주소", 260);
            ApplyPColumnSetting("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 55);
            ApplyPColumnSetting("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 60);
            ApplyPColumnSetting("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME, 60);
            if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                ApplyPColumnSetting("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME, 90);
            }
            ApplyPColumnSetting("REGDAY", "등록일", 70);

            P.SortDisable();

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.LightBlue;

            P.Columns["ID"].DefaultCellStyle = style;
            P.Columns["ID"].Frozen = true;
            P.Columns["NAME"].DefaultCellStyle = style;
            P.Columns["NAME"].Frozen = true;
            P.Columns["NAMEDISTINCT"].DefaultCellStyle = style;
            P.Columns["NAMEDISTINCT"].Frozen = true;

            P.Select();
        }

        // 시작시에 사용자 보기 형식
        private void ApplyPStyle_landerel()
        {
            // Same column set as ApplyPStyle, except that CVNAME1 is left hidden.
            ColDisplayIdx = 0;

            P.ColumnsInvisibleAll();

            ApplyPColumnSetting("ID", "ID", 50);
            ApplyPColumnSetting("NAME", "이름", 60);
            ApplyPColumnSetting("NAMEDISTINCT", " ", 28);
            ApplyPColumnSetting("STATE", "교인구분1", 70);
            ApplyPColumnSetting("CVNAME", "직분", 80);
            // Repeats the STATE settings, so this later call decides the final display position of
            // STATE.
            ApplyPColumnSetting("STATE", "교인구분1", 70);
            ApplyPColumnSetting("STATE1", "교인구분2", 70);
            ApplyPColumnSetting("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME, 90);
            ApplyPColumnSetting("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME, 90);
            ApplyPColumnSetting("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME, 90);
            if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                ApplyPColumnSetting("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME, 90);
            }
            ApplyPColumnSetting("PARTNER", "배우자", 60);
            ApplyPColumnSetting("TEL", "전화", 90);
            ApplyPColumnSetting("HANDPHONE", "핸드폰", 90);
            ApplyPColumnSetting("BIRTH", "생일", 80);
            ApplyPColumnSetting("AGE", "나이", 45);
            ApplyPColumnSetting("DONG", "동", 120);
            ApplyPColumnSetting("BUNJI", "번지", 140);
            ApplyPColumnSetting("RAN1", "가족전체", 100);

            P.SortDisable();

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.LightBlue;

            P.Columns["ID"].DefaultCellStyle = style;
            P.Columns["ID"].Frozen = true;
            P.Columns["NAME"].DefaultCellStyle = style;
            P.Columns["NAME"].Frozen = true;
            P.Columns["NAMEDISTINCT"].DefaultCellStyle = style;
            P.Columns["NAMEDISTINCT"].Frozen = true;

            P.Select();
        }

        // 사용자 정의 스타일
        private void ApplyPStyle_Custom()
        {
            try
            {
                // 01. 콤보박스의 값(메인코드값을 가져옴)
                string Oripro = ((IxveNix.Win.Structs.DictionaryEntryPair)this.comboPViewStyle.SelectedItem).Key;      // 선택한 값(소유자)
                // An empty owner key is replaced with -1 below, so the unquoted REGMANID
                // comparison stays valid numeric SQL.
                string DEFNAME = ((IxveNix.Win.Structs.DictionaryEntryPair)this.comboPViewStyle.SelectedItem).Value;   // 선택한 이름(표시사용자)

                // 빈값(Default)일때는..
                if (Oripro.Equals("")) Oripro = "-1";

                // 그냥 쿼리 던지는 걸로 대체.. 2019년 6월 7일
                System.Text.StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT FieldName, titlename, ColumnSize, ColumnColor, [Use], ord");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERRES);
                // DEFNAME is quoted with its quotes doubled. Oripro is inserted unquoted as a
                // number.
                sb.AppendLine(string.Format(" WHERE DEFNAME ='{0}' ", DEFNAME.Replace("'", "''")));
                sb.AppendLine(string.Format(" AND REGMANID = {0} ", Oripro));
                // Sorting by ord gives the left-to-right order in which the saved columns are
                // placed.
                sb.AppendLine(" ORDER BY ord");

                // If there is no table or no row, the method returns before touching the grid,
                // leaving the current layout in place.
                DataSet DS = DataAccess.GetDataSet(sb.ToString());

                // 01. 쿼리값이 없다면...
                if (DS.Tables.Count == 0) return;

                // 02. 0번 테이블이 없다면...
                if (DS.Tables[0].Rows.Count == 0) return;

                // 우선 숨기기
                P.ColumnsInvisibleAll();

                // 그중 기본으로 Essential한 것부터 변경
                this.P.Columns["ID"].Visible = true;
                // ID, NAME and NAMEDISTINCT are always shown at positions 0 to 2 with fixed
                // widths, whatever the saved profile contains.
                this.P.Columns["NAME"].Visible = true;
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.BackColor = Color.LightBlue;
                this.P.Columns["ID"].HeaderText = "ID";
                this.P.Columns["ID"].DefaultCellStyle = style;
                this.P.Columns["ID"].Width = 50;
                this.P.Columns["NAME"].HeaderText = "이름";
                this.P.Columns["NAME"].DefaultCellStyle = style;
                this.P.Columns["NAME"].Width = 60;
                this.P.Columns["NAMEDISTINCT"].HeaderText = " ";
                this.P.Columns["NAMEDISTINCT"].Visible = true;
                this.P.Columns["NAMEDISTINCT"].Width = 25;

                this.P.Columns["ID"].ReadOnly = true;
                this.P.Columns["NAME"].ReadOnly = true;
                this.P.Columns["NAMEDISTINCT"].ReadOnly = true;

                this.P.Columns["ID"].DisplayIndex = 0;
                this.P.Columns["NAME"].DisplayIndex = 1;
                this.P.Columns["NAMEDISTINCT"].DisplayIndex = 2;

                // Saved columns start at display index 3, right after the three fixed ones. For
                // example, four saved rows get indices 3, 4, 5 and 6.
                int j = 3;
                foreach (DataRow r in DS.Tables[0].Rows)
                {
                    // 항목명 가져와서 변경
                    Console.WriteLine(r["FieldName"].ToString());
                    // Console output only. It does not affect the grid.
                    Console.WriteLine(r["titlename"].ToString());

                    // For range, free, RVORD, RVNAME, CVNAME1 and BIRTH fields the header comes
                    // from environment constants or fixed text, not the saved titlename.
                    if (r["FieldName"].ToString().Equals("RANGE"))
                        this.P.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                    else if (r["FieldName"].ToString().Equals("RANGE1"))
                        this.P.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                    else if (r["FieldName"].ToString().Equals("RANGE2"))
                        this.P.Columns["RANGE2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                    else if (r["FieldName"].ToString().Equals("RANGE3"))
                        this.P.Columns["RANGE3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                    else if (r["FieldName"].ToString().Equals("FREE1"))
                        this.P.Columns["FREE1"].HeaderText = IxveNix.Win.Constants.StDf.TFREE1;
                    else if (r["FieldName"].ToString().Equals("FREE2"))
                        this.P.Columns["FREE2"].HeaderText = IxveNix.Win.Constants.StDf.TFREE2;
                    else if (r["FieldName"].ToString().Equals("FREE3"))
                        this.P.Columns["FREE3"].HeaderText = IxveNix.Win.Constants.StDf.TFREE3;
                    else if (r["FieldName"].ToString().Equals("FREE4"))
                        this.P.Columns["FREE4"].HeaderText = IxveNix.Win.Constants.StDf.TFREE4;
                    else if (r["FieldName"].ToString().Equals("FREE5"))
                        this.P.Columns["FREE5"].HeaderText = IxveNix.Win.Constants.StDf.TFREE5;
                    else if (r["FieldName"].ToString().Equals("FREE6"))
                        this.P.Columns["FREE6"].HeaderText = IxveNix.Win.Constants.StDf.TFREE6;
                    else if (r["FieldName"].ToString().Equals("RVORD"))
                        this.P.Columns["RVORD"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME + "직책순서";
                    else if (r["FieldName"].ToString().Equals("CVNAME1"))
                        this.P.Columns["CVNAME1"].HeaderText = "상세" + Environment.NewLine + "직분";
                    else if (r["FieldName"].ToString().Equals("RVNAME"))
                        this.P.Columns["RVNAME"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME + "직책";
                    else if (r["FieldName"].ToString().Equals("BIRTH"))
                        this.P.Columns["BIRTH"].HeaderText = "생년" + Environment.NewLine + "월일";
                    else if (r["FieldName"].ToString().Equals("NAMEDISTINCT"))
                        continue;
                    else
                    {
                        // 그밖의 필드는 저장된 제목을 사용
                        this.P.Columns[r["FieldName"].ToString()].HeaderText = r["titlename"].ToString();
                    }

                    // The unboxing cast requires ColumnSize to come back as a 32-bit integer. Any
                    // other numeric type throws and is reported by the catch below.
                    this.P.Columns[r["FieldName"].ToString()].Width = (int)r["ColumnSize"];
                    // Saved rows can hide a column through the Use flag, which GetBoolByStar
                    // converts, but the column still takes a display index.
                    this.P.Columns[r["FieldName"].ToString()].Visible = Code.GetBoolByStar(r["Use"].ToString());
                    this.P.Columns[r["FieldName"].ToString()].DefaultCellStyle.BackColor = Color.FromName(r["ColumnColor"].ToString());
                    this.P.Columns[r["FieldName"].ToString()].ReadOnly = true;
                    this.P.Columns[r["FieldName"].ToString()].DisplayIndex = j++;
                }
                // 고정시킬 열을 설정해 줍니다.!!!
                this.P.Columns["ID"].Frozen = true;
                this.P.Columns["NAME"].Frozen = true;
                this.P.Columns["NAMEDISTINCT"].Frozen = true;

                // Puts the current cell on the first row, so pressing Enter at once picks row 0.
                if (this.P.Rows.Count != 0) this.P.CurrentCell = P.Rows[0].Cells["ID"];

                DS.Dispose();
            }
            catch (Exception ex)
            {
                // A saved FieldName that has no grid column fails on the null column and lands
                // here, leaving the layout partly applied.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                // The grid gets focus on every path, including errors and the early returns.
                this.P.Select();
            }
        }

        // _Width시작너비
        private void ApplyPColumnSetting(string _FiledName, string _HeaderText, int _Width)
        {
            // Places the column at ColDisplayIdx and then advances it. For example, after ID (0),
            // NAME (1) and NAMEDISTINCT (2), the next call gets 3.
            this.P.Columns[_FiledName].HeaderText = _HeaderText;
            this.P.Columns[_FiledName].Width = _Width;
            this.P.Columns[_FiledName].Visible = true;
            this.P.Columns[_FiledName].ReadOnly = true;
            this.P.Columns[_FiledName].DisplayIndex = ColDisplayIdx;
            ColDisplayIdx++;
        }

        #region 보기 형식 콤보박스에 관련된 것...
        /// <summary>
        /// Fills the combo through FillPStyleList for the login id, or "0" when there is none. It
        /// then selects the item whose Value equals name, falling back to index 0. Each
        /// SelectedIndex change can raise SelectedIndexChanged and apply that profile.
        /// </summary>
        public void FillStyleComboBox(string name)
        {
            try
            {
                // 01. USERPID가 없는 예를 들면 교인의 사진을 관리하는 유틸등에는 appholder가 없다.
                if (this._USERPID.Equals(""))
                {
                    // 즉 사용자의 이력서 경력사항 등의 정보를 파일로 넣어줄 무권한 계정을 가지고 동작한다.
                    IxveNix.Win.DimodeUtils.DefineLists.FillPStyleList(ref this.comboPViewStyle, "0");
                }
                else
                {
                    // 02. 원래 로그인한 사용자를 소유자로 하는 UserRes 쿼리를 만듦
                    // UserRes에서 DefName이 같은 Query를 리턴
                    IxveNix.Win.DimodeUtils.DefineLists.FillPStyleList(ref this.comboPViewStyle, _USERPID);
                }

                // 03
                if (name.Equals(""))
                {
                    // 아무런 정보가 없으면 (기본보기)
                    if (this.comboPViewStyle.Items.Count != 0) this.comboPViewStyle.SelectedIndex = 0;
                }
                else
                {
                    // 사용자가 선택했던 값을 셋팅해준다.
                    comboPViewStyle.SelectedIndex = 0;

                    // Records whether a matching profile was found, so the fallback below runs
                    // only on a miss.
                    bool isFind = false;

                    // Matching uses each item's Value, the profile name that ApplyPStyle_Custom
                    // also passes as DEFNAME.
                    for (int i = 0; i < comboPViewStyle.Items.Count; i++)
                    {
                        // 저장되 어 있는 Profile명
                        IxveNix.Win.Structs.DictionaryEntryPair item = (IxveNix.Win.Structs.DictionaryEntryPair)this.comboPViewStyle.Items[i];

                        string mID = item.Value;

                        if (mID.Equals(name))
                        {
                            comboPViewStyle.SelectedIndex = i;
                            isFind = true;
                            break;
                        }
                    }

                    if (!isFind)
                    {
                        // No item matched the saved name, so the first profile is used. An empty
                        // combo is left without a selection.
                        if (this.comboPViewStyle.Items.Count != 0) this.comboPViewStyle.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while filling are shown, not thrown, so opening the dialog still goes
                // on.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        #endregion

        // 레지스트리에 설정 정보를 넣어준다.
        private void SetRegistryInformation()
        {
            // DuplicationP 폼에 검색결과 형식사용유무를 저장함.
            string chk1 = (this.rdoShowCustom.Checked == true) ? "1" : "0";
            // Stored as "1" or "0". GetRegistryInformation tests only for "1", so a missing or
            // other value means the default view.
            DimodeRegistry.SetRegistryProfile("DuplicationP", "USESEARCHLIST", chk1);

            // DuplicationP 폼에 선택한 프로필 이름을 저장함.
            DimodeRegistry.SetRegistryProfile("DuplicationP", "USERRESDEFNAME", this.comboPViewStyle.Text);
        }

        // 레지스트리에서 설정 정보를 가져온다.
        private void GetRegistryInformation()
        {
            // 환경설정값을 가져옴
            string 환경설정값 = DimodeRegistry.GetRigistryProfile("DuplicationP", "USESEARCHLIST");

            // Setting Checked to true raises CheckedChanged and applies the custom layout. Leaving
            // it false relies on the direct call in the Shown handler.
            if (환경설정값 == "1") this.rdoShowCustom.Checked = true;
            else this.rdoShowCustom.Checked = false;
        }

        /// <summary>
        /// The close button ends the dialog through its designer-set DialogResult of Cancel, so
        /// this handler needs no body.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
