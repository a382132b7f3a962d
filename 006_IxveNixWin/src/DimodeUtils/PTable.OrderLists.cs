/*
 * Fills DimodeComboBox controls with the fixed choices that the search and sort screens offer, and
 * looks up which of two groups a member id belongs to for a year. The search and order lists add
 * DictionaryEntryPair items, each pairing a column name (or, once, a comma list of two) with the
 * Korean text shown. The Type3, Type4, Pray, AwardPrize, Relief and Prois lists instead bind a
 * three-column DataTable through DataSource. Several labels come from Constants.StDf rather than
 * literals, so the shown text changes with those values while the column names stay fixed. No
 * method reassigns Combo; the ref only passes the same control in and every change is made on it.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using IxveNix.DataAccess;
using System.Data;
namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
        /// <summary>
        /// Builds the search-field list from scratch: Clear runs first, so a second call on the
        /// same combo replaces the choices instead of appending a duplicate set. Entries keep this
        /// fixed order, which is the order the user sees, and each names a single column.
        /// </summary>
        public static void FillDefaultSearchItemList(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("HANDPHONE", "핸드폰"));
                Combo.Items.Add(new DictionaryEntryPair("RELATIVE", "가족관계"));
                Combo.Items.Add(new DictionaryEntryPair("BORNFROM", "본적"));
                Combo.Items.Add(new DictionaryEntryPair("SCHOOL", "학력"));
                Combo.Items.Add(new DictionaryEntryPair("MAJOR", "전공"));
                Combo.Items.Add(new DictionaryEntryPair("MARDAY", "결혼기념일"));
                Combo.Items.Add(new DictionaryEntryPair("RELINLAW", "결혼관계"));
                // The three range labels come from Constants.StDf; this list always offers exactly
                // three range levels and has no RANGEDEPTH check like the order lists below.
                Combo.Items.Add(new DictionaryEntryPair("RANGE", Constants.StDf.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", Constants.StDf.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", Constants.StDf.TRANGE2NAME));
                Combo.Items.Add(new DictionaryEntryPair("OCCU", "직업"));
                Combo.Items.Add(new DictionaryEntryPair("OFFGRADE", "직위"));
                Combo.Items.Add(new DictionaryEntryPair("GRADE", "신급"));
                Combo.Items.Add(new DictionaryEntryPair("STATE", "교인구분1"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME", "직분"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME1", "세부직분"));
                Combo.Items.Add(new DictionaryEntryPair("CARNUM", "차량번호"));
                Combo.Items.Add(new DictionaryEntryPair("CARKIND", "차종"));
                Combo.Items.Add(new DictionaryEntryPair("ADDR", "전체주소"));
                // Level labels are a configured base name plus a numbered level suffix. For a base
                // name X, G shows "X 1단계" and G1 shows "X 2단계"; the school and youth groups go on
                // to four levels the same way.
                Combo.Items.Add(new DictionaryEntryPair("G", Constants.StDf.TG + " 1단계"));
                Combo.Items.Add(new DictionaryEntryPair("G1", Constants.StDf.TG + " 2단계"));
                Combo.Items.Add(new DictionaryEntryPair("GNAME", Constants.StDf.TSCHOOLNAME + " 1단계"));
                Combo.Items.Add(new DictionaryEntryPair("GNAME1", Constants.StDf.TSCHOOLNAME + " 2단계"));
                Combo.Items.Add(new DictionaryEntryPair("GNAME2", Constants.StDf.TSCHOOLNAME + " 3단계"));
                Combo.Items.Add(new DictionaryEntryPair("GNAME3", Constants.StDf.TSCHOOLNAME + " 4단계"));
                Combo.Items.Add(new DictionaryEntryPair("YOUTH", Constants.StDf.TYOUTHNAME + " 1단계"));
                Combo.Items.Add(new DictionaryEntryPair("YOUTH1", Constants.StDf.TYOUTHNAME + " 2단계"));
                Combo.Items.Add(new DictionaryEntryPair("YOUTH2", Constants.StDf.TYOUTHNAME + " 3단계"));
                Combo.Items.Add(new DictionaryEntryPair("YOUTH3", Constants.StDf.TYOUTHNAME + " 4단계"));
            }
            finally
            {
            }
        }
        /// <summary>
        /// Answers "청년" when the YOUTHCA table has a row for this year and id with AUTH_FLAG = 1,
        /// else "교회학교" when the STCA table has such a row, else an empty string. Both tables are
        /// asked in a single round trip.
        /// </summary>
        public static string GetSimabangBubun(string year, string targetId)
        {
            string sBubun = string.Empty;

            try
            {
                long nTargetId;
                // An id that does not parse as a long, such as "" or "12a", answers empty without
                // touching the database; formatting the parsed long puts only digits and a sign
                // into the query text.
                if (!long.TryParse(targetId, out nTargetId))
                {
                    return sBubun;
                }
                // The year goes inside a quoted SQL literal, so each single quote is doubled and a
                // null year becomes an empty literal. For example 2024' becomes 2024'' and the
                // value stays between the quotes.
                string sYear = (year ?? string.Empty).Replace("'", "''");

                // One template serves both tables: {0} is the table name, {1} the quoted year and
                // {2} the numeric id.
                string sQuery = "SELECT ID FROM {0} WHERE [YEAR] = '{1}' AND [ID] = {2} AND AUTH_FLAG = 1";
                string sQueryYoungthCa = string.Format(sQuery, Constants.TblNm.YOUTHCA, sYear, nTargetId);
                string sQueryStCa = string.Format(sQuery, Constants.TblNm.STCA, sYear, nTargetId);

                // The two SELECTs are joined with a newline and sent as one batch; the checks
                // below read Tables[0] as the youth result and Tables[1] as the STCA result, so
                // that order must match the order of concatenation here.
                sQuery = sQueryYoungthCa + Environment.NewLine + sQueryStCa;

                DataSet dsTable = DataAccess.GetDataSet(sQuery);
                // Tables[1] is read only when Tables[0] is empty, so the youth answer wins: for
                // year 2024 and id 15 with a matching YOUTHCA row, the result is "청년" whatever
                // STCA holds.
                if (dsTable.Tables[0].Rows.Count > 0)
                {
                    sBubun = "청년";
                }
                else if (dsTable.Tables[1].Rows.Count > 0)
                {
                    sBubun = "교회학교";
                }

                return sBubun;
            }
            finally { }
        }

        /// <summary>
        /// Builds the sort-order list. Unlike the search list, the name entry holds two columns,
        /// NAME, NAMEDISTINCT, as a single value, so choosing 이름 selects both at once.
        /// </summary>
        public static void FillDefaultOrderLIst(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("NAME, NAMEDISTINCT", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("CORE", "세대주이름"));
                Combo.Items.Add(new DictionaryEntryPair("BIRTH", "생년월일"));
                Combo.Items.Add(new DictionaryEntryPair("CASHID", "헌금번호"));
                Combo.Items.Add(new DictionaryEntryPair("CBIRTH", "금년생일"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE", Constants.StDf.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", Constants.StDf.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", Constants.StDf.TRANGE2NAME));
                // A fourth range level is offered only when RANGEDEPTH is exactly the string "4";
                // any other value, such as "3" or "04", leaves the list at three range levels.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    Combo.Items.Add(new DictionaryEntryPair("RANGE3", Constants.StDf.TRANGE3NAME));
                }
                // These two entries reuse configured level names with a literal suffix, so their
                // text follows TRANGE2NAME and TRANGENAME.
                Combo.Items.Add(new DictionaryEntryPair("RANGE2CODE", Constants.StDf.TRANGE2NAME + "코드"));
                Combo.Items.Add(new DictionaryEntryPair("RVORD", Constants.StDf.TRANGENAME + "직책"));
                Combo.Items.Add(new DictionaryEntryPair("ZIPCODE", "우편번호"));
                Combo.Items.Add(new DictionaryEntryPair("GRADE", "신급"));
                Combo.Items.Add(new DictionaryEntryPair("BAPTDAY", "세례일"));
                Combo.Items.Add(new DictionaryEntryPair("REGDAY", "등록일"));
                Combo.Items.Add(new DictionaryEntryPair("REGDAY1", "입교일"));
                Combo.Items.Add(new DictionaryEntryPair("HOLYBAPTDAY", "성령세례일"));
                Combo.Items.Add(new DictionaryEntryPair("FIRSTINPUTDAY", "최초입력일"));
                Combo.Items.Add(new DictionaryEntryPair("SCHOOL", "학력"));
                Combo.Items.Add(new DictionaryEntryPair("SEX", "성별"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME", "직분"));
                Combo.Items.Add(new DictionaryEntryPair("CVDAY", "직분임명일"));
                Combo.Items.Add(new DictionaryEntryPair("CV", "직분순서"));
                Combo.Items.Add(new DictionaryEntryPair("CARNUM", "차량번호"));
                Combo.Items.Add(new DictionaryEntryPair("MARDAY", "결혼기념일"));
                Combo.Items.Add(new DictionaryEntryPair("ADDR", "주소"));
                // The twelve FREE columns are listed one by one, and each label number matches its
                // column suffix, from FREE1 as 자유1 through FREE12 as 자유12.
                Combo.Items.Add(new DictionaryEntryPair("FREE1", "자유1"));
                Combo.Items.Add(new DictionaryEntryPair("FREE2", "자유2"));
                Combo.Items.Add(new DictionaryEntryPair("FREE3", "자유3"));
                Combo.Items.Add(new DictionaryEntryPair("FREE4", "자유4"));
                Combo.Items.Add(new DictionaryEntryPair("FREE5", "자유5"));
                Combo.Items.Add(new DictionaryEntryPair("FREE6", "자유6"));
                Combo.Items.Add(new DictionaryEntryPair("FREE7", "자유7"));
                Combo.Items.Add(new DictionaryEntryPair("FREE8", "자유8"));
                Combo.Items.Add(new DictionaryEntryPair("FREE9", "자유9"));
                Combo.Items.Add(new DictionaryEntryPair("FREE10", "자유10"));
                Combo.Items.Add(new DictionaryEntryPair("FREE11", "자유11"));
                Combo.Items.Add(new DictionaryEntryPair("FREE12", "자유12"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the order list for find results. Compared with FillDefaultOrderLIst it starts
        /// with an entry-order choice, lists NAME and NAMEDISTINCT as separate choices, uses RVNAME
        /// in place of RVORD, adds CVNAME1 and GORD, and drops RANGE2CODE, REGDAY1 and HOLYBAPTDAY.
        /// </summary>
        public static void FillDefaultOrFindrLIst(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                // SEQNO is the only entry here qualified with a table name, taken from the
                // TMP_IDOR_TABLE constant; every other entry is a bare column name.
                Combo.Items.Add(new DictionaryEntryPair(Constants.TblNm.TMP_IDOR_TABLE + ".SEQNO", "입력순서"));
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("NAMEDISTINCT", "이름구분"));
                Combo.Items.Add(new DictionaryEntryPair("CORE", "세대주이름"));
                Combo.Items.Add(new DictionaryEntryPair("BIRTH", "생년월일"));
                Combo.Items.Add(new DictionaryEntryPair("CASHID", "헌금번호"));
                Combo.Items.Add(new DictionaryEntryPair("CBIRTH", "금년생일"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE", Constants.StDf.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", Constants.StDf.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", Constants.StDf.TRANGE2NAME));
                // Same depth rule as the order list: RANGE3 appears only when RANGEDEPTH is "4".
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    Combo.Items.Add(new DictionaryEntryPair("RANGE3", Constants.StDf.TRANGE3NAME));
                }
                Combo.Items.Add(new DictionaryEntryPair("RVNAME", Constants.StDf.TRANGENAME + "직책"));
                Combo.Items.Add(new DictionaryEntryPair("ZIPCODE", "우편번호"));
                Combo.Items.Add(new DictionaryEntryPair("GRADE", "신급"));
                Combo.Items.Add(new DictionaryEntryPair("BAPTDAY", "세례일"));
                Combo.Items.Add(new DictionaryEntryPair("REGDAY", "등록일"));
                Combo.Items.Add(new DictionaryEntryPair("FIRSTINPUTDAY", "최초입력일"));
                Combo.Items.Add(new DictionaryEntryPair("SCHOOL", "학력"));
                Combo.Items.Add(new DictionaryEntryPair("SEX", "성별"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME", "직분"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME1", "세부직분"));
                Combo.Items.Add(new DictionaryEntryPair("CVDAY", "직분임명일"));
                Combo.Items.Add(new DictionaryEntryPair("CV", "직분순서"));
                Combo.Items.Add(new DictionaryEntryPair("CARNUM", "차량번호"));
                Combo.Items.Add(new DictionaryEntryPair("MARDAY", "결혼기념일"));
                Combo.Items.Add(new DictionaryEntryPair("ADDR", "주소"));
                Combo.Items.Add(new DictionaryEntryPair("FREE1", "자유1"));
                Combo.Items.Add(new DictionaryEntryPair("FREE2", "자유2"));
                Combo.Items.Add(new DictionaryEntryPair("FREE3", "자유3"));
                Combo.Items.Add(new DictionaryEntryPair("FREE4", "자유4"));
                Combo.Items.Add(new DictionaryEntryPair("FREE5", "자유5"));
                Combo.Items.Add(new DictionaryEntryPair("FREE6", "자유6"));
                Combo.Items.Add(new DictionaryEntryPair("FREE7", "자유7"));
                Combo.Items.Add(new DictionaryEntryPair("FREE8", "자유8"));
                Combo.Items.Add(new DictionaryEntryPair("FREE9", "자유9"));
                Combo.Items.Add(new DictionaryEntryPair("FREE10", "자유10"));
                Combo.Items.Add(new DictionaryEntryPair("FREE11", "자유11"));
                Combo.Items.Add(new DictionaryEntryPair("FREE12", "자유12"));
                // GORD is added last, so it is the final choice; its label is the configured TG
                // name followed by 순서.
                Combo.Items.Add(new DictionaryEntryPair("GORD", Constants.StDf.TG + "순서"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds a DataTable instead of adding items. Each row holds CODE, the text shown because
        /// DisplayMember is CODE, then CODENAME, the column name, and ORDERING, the direction ASC
        /// or DESC. The selected row therefore carries both the column and the direction.
        /// </summary>
        public static void FillOrderLIstType3(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                // The name and type arrays must line up with each other and with the value order
                // of every row added below: label, column, direction.
                string[] FieldName = { "CODE", "CODENAME", "ORDERING" };
                string[] FieldType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(FieldName, FieldType);
                dt.Rows.Add(new object[] { "교번", "ID", "ASC" });
                dt.Rows.Add(new object[] { "이름", "NAME", "ASC" });
                dt.Rows.Add(new object[] { "기타입력사항", "ETC", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Order list for education records: nine choices, all ascending, so ORDERING never varies
        /// in this list.
        /// </summary>
        public static void FillOrderLIstType4(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] FieldName = { "CODE", "CODENAME", "ORDERING" };
                string[] FieldType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(FieldName, FieldType);
                dt.Rows.Add(new object[] { "일련번호", "E_ID", "ASC" });
                dt.Rows.Add(new object[] { "교번", "ID", "ASC" });
                dt.Rows.Add(new object[] { "이름", "NAME", "ASC" });
                dt.Rows.Add(new object[] { "교육 시작일", "EDSDAY", "ASC" });
                dt.Rows.Add(new object[] { "교육 종료일", "EDEDAY", "ASC" });
                dt.Rows.Add(new object[] { "강사명", "EDTEACHER", "ASC" });
                dt.Rows.Add(new object[] { "1단계명칭", "EDANME", "ASC" });
                dt.Rows.Add(new object[] { "2단계명칭", "EDANME1", "ASC" });
                dt.Rows.Add(new object[] { "교육 코드", "ECODE", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Order list for prayer records. MeetingDay and EndDay each appear twice, once DESC for
        /// newest first and once ASC; only the labels tell those rows apart, so a lookup by
        /// CODENAME alone would find two rows.
        /// </summary>
        public static void FillOrderLIstPray(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] FieldName = { "CODE", "CODENAME", "ORDERING" };
                string[] FieldType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(FieldName, FieldType);
                dt.Rows.Add(new object[] { "교번", "ID", "ASC" });
                dt.Rows.Add(new object[] { "대상자", "NAME", "ASC" });
                // These labels come from Constants.StDf, so the shown CODE for these rows changes
                // with those values while CODENAME stays RANGE, RANGE1 and RANGE2.
                dt.Rows.Add(new object[] { Constants.StDf.TRANGENAME, "RANGE", "ASC" });
                dt.Rows.Add(new object[] { Constants.StDf.TRANGE1NAME, "RANGE1", "ASC" });
                dt.Rows.Add(new object[] { Constants.StDf.TRANGE2NAME, "RANGE2", "ASC" });
                dt.Rows.Add(new object[] { "기록일최근", "MeetingDay", "DESC" });
                dt.Rows.Add(new object[] { "기록일", "MeetingDay", "ASC" });
                dt.Rows.Add(new object[] { "마감일최근", "EndDay", "DESC" });
                dt.Rows.Add(new object[] { "마감일", "EndDay", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }
        /// <summary>
        /// A shorter variant of the prayer list: id, name and MeetingDay in both directions, with
        /// no range or EndDay rows.
        /// </summary>
        public static void FillOrderLIstAwardPrize(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] FieldName = { "CODE", "CODENAME", "ORDERING" };
                string[] FieldType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(FieldName, FieldType);
                dt.Rows.Add(new object[] { "교번", "ID", "ASC" });
                dt.Rows.Add(new object[] { "대상자", "NAME", "ASC" });
                dt.Rows.Add(new object[] { "기록일최근", "MeetingDay", "DESC" });
                dt.Rows.Add(new object[] { "기록일", "MeetingDay", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same rows as the prayer list up to the MeetingDay pair, without the EndDay pair.
        /// </summary>
        public static void FillReliefOrderLIst(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] FieldName = { "CODE", "CODENAME", "ORDERING" };
                string[] FieldType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(FieldName, FieldType);
                dt.Rows.Add(new object[] { "교번", "ID", "ASC" });
                dt.Rows.Add(new object[] { "대상자", "NAME", "ASC" });
                dt.Rows.Add(new object[] { Constants.StDf.TRANGENAME, "RANGE", "ASC" });
                dt.Rows.Add(new object[] { Constants.StDf.TRANGE1NAME, "RANGE1", "ASC" });
                dt.Rows.Add(new object[] { Constants.StDf.TRANGE2NAME, "RANGE2", "ASC" });
                dt.Rows.Add(new object[] { "기록일최근", "MeetingDay", "DESC" });
                dt.Rows.Add(new object[] { "기록일", "MeetingDay", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }
        /// <summary>
        /// Order list for issued certificates; UPDATEDATE is offered DESC first and then ASC, the
        /// same two-direction pattern as MeetingDay in the other lists.
        /// </summary>
        public static void FillProisList(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] FieldName = { "CODE", "CODENAME", "ORDERING" };
                string[] FieldType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(FieldName, FieldType);
                dt.Rows.Add(new object[] { "교번", "ID", "ASC" });
                dt.Rows.Add(new object[] { "대상자", "NAME", "ASC" });
                dt.Rows.Add(new object[] { "증명서구분", "ISSTYPE", "ASC" });
                dt.Rows.Add(new object[] { "출력시간최근", "UPDATEDATE", "DESC" });
                dt.Rows.Add(new object[] { "출력시간", "UPDATEDATE", "ASC" });
                dt.Rows.Add(new object[] { "증명서번호", "ISSNO", "ASC" });
                dt.Rows.Add(new object[] { "출력년도", "DOCUYEAR", "ASC" });
                dt.Rows.Add(new object[] { "출력번호", "DOCUNUM", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }
    }
}
