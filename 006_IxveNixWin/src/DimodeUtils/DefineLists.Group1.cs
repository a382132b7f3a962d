using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 구역(GROUP1) 목록. GROUP1 한 행은 한 해(YEAR)의 구역 하나로, ID 가 구역코드, DEPTH 가 단계(1 ~ 5),
    /// SECTION1 ~ SECTION5 가 위에서부터의 이름이다. 장년/청년/주일학교 구역은 ID 범위(codeFrom ~ codeTo)로
    /// 나뉜다 (범위가 비면 전체). 단계 depth 의 항목은 이름 SECTIONdepth, 키 ID 이며, 위 단계 이름 가운데
    /// 빈 것은 조건에서 빠진다.
    /// </summary>
    public partial class DefineLists
    {
        /// <summary>구역 목록 (키 ID, 이름 SECTIONdepth), ID 순.</summary>
        public static void FillGroup1Type2(ref DimodeComboBox Combo, string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth)
        {
            FillPairs(Combo.Items, Group1Rows(year, codeFrom, codeTo, section1, section2, section3, section4, depth), false);
        }

        public static void FillGroup1Type2(ref DimodeListBox List, string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth)
        {
            FillPairs(List.Items, Group1Rows(year, codeFrom, codeTo, section1, section2, section3, section4, depth), false);
        }

        /// <summary>FillGroup1Type2 와 같은 목록을 도구모음 콤보에.</summary>
        public static void FillGroup1Type3(ref ToolStripComboBox Combo, string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth)
        {
            FillPairs(Combo.Items, Group1Rows(year, codeFrom, codeTo, section1, section2, section3, section4, depth), false);
        }

        /// <summary>FillGroup1Type2 와 같은 목록을 DictionaryEntryPair(ID, 이름)의 ArrayList 로 (트리 만들기 등).</summary>
        public static ArrayList FillGroup1Type4(string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth)
        {
            ArrayList list = new ArrayList();
            FillPairs(list, Group1Rows(year, codeFrom, codeTo, section1, section2, section3, section4, depth), false);
            return list;
        }

        /// <summary>
        /// 3단계 먼저 고르기: depth -1 이면 그 해 범위 안의 3단계 구역 전체(이름 SECTION3, 위 단계와 상관없이),
        /// 그 밖에는 FillGroup1Type2 와 같다.
        /// </summary>
        public static void FillGroup1Type5(ref DimodeComboBox Combo, string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth)
        {
            if (depth == -1)
                FillPairs(Combo.Items, Group1Rows(year, codeFrom, codeTo, "", "", "", "", 3), false);
            else
                FillGroup1Type2(ref Combo, year, codeFrom, codeTo, section1, section2, section3, section4, depth);
        }

        /// <summary>
        /// 3단계 먼저 고르기에서 위 단계 채우기: 단계 depth 의 구역 가운데 주어진 이름들에 맞는 것의
        /// column(SECTION1, SECTION2 ...) 값을 중복 없이 (키와 이름 모두 그 값). 이름 조건은 depth 단계까지 본다.
        /// </summary>
        public static void FillGroup1Type22(ref DimodeComboBox Combo, string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth, string column)
        {
            string col = column.Trim().ToUpper();
            if (!col.StartsWith("SECTION") || col.Length != 8 || col[7] < '1' || col[7] > '5')
                throw new ArgumentException("column must be SECTION1 ~ SECTION5", "column");
            ArrayList prms = new ArrayList();
            string where = Group1Where(year, codeFrom, codeTo, section1, section2, section3, section4, depth, depth, prms);
            DataTable dt = GetTable("SELECT " + col + " U, " + col + " NAME FROM " + Constants.TblNm.GROUP1 + where
                + " GROUP BY " + col + " ORDER BY MIN(ID)", (SqlParameter[])prms.ToArray(typeof(SqlParameter)));
            FillPairs(Combo.Items, dt, false);
        }

        /// <summary>
        /// 여러 개 고르는 콤보에 2단계 등 구역 이름: depth 단계 구역, section1 이 "-1" 이면 위 단계 조건 없이 전체.
        /// </summary>
        public static void FillGangNameRange(ref DimodeCheckedComboBox Combo, string year, string section1, string section2, string section3, string depth)
        {
            string s1 = "-1".Equals(section1) ? "" : section1;
            FillPairs(Combo.Items, Group1Rows(year, "", "", s1, section2, section3, "", Convert.ToInt32(depth)), false);
        }

        /// <summary>2단계 구역을 "1단계 2단계" 이름으로 (위 단계 이름을 붙여 같은 이름을 가른다).</summary>
        public static void FillGroup1Fggn(ref DimodeListBox List, string year)
        {
            ArrayList prms = new ArrayList();
            string where = Group1Where(year, "", "", "", "", "", "", 2, prms);
            DataTable dt = GetTable("SELECT ID U, ISNULL(SECTION1, '') + ' ' + ISNULL(SECTION2, '') NAME FROM " + Constants.TblNm.GROUP1 + where + " ORDER BY ID",
                (SqlParameter[])prms.ToArray(typeof(SqlParameter)));
            FillPairs(List.Items, dt, false);
        }

        /// <summary>
        /// 이름들로 찾은 level 단계 구역 행들 (ID, YEAR, SECTION1 ~ SECTION5, DEPTH, HASCHILD). level 아래의
        /// 이름은 조건에 쓰지 않는다. 없으면 null.
        /// </summary>
        public static DataTable GetGroup1Information(string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int level)
        {
            string[] sections = { section1, section2, section3, section4 };
            ArrayList prms = new ArrayList();
            string where = Group1Where(year, codeFrom, codeTo, "", "", "", "", level, prms);
            for (int i = 0; i < Math.Min(level, 4); i++)
            {
                where += " AND SECTION" + (i + 1) + " = @S" + (i + 1);
                prms.Add(new SqlParameter("@S" + (i + 1), sections[i] ?? string.Empty));
            }
            DataTable dt = GetTable("SELECT ID, [YEAR], SECTION1, SECTION2, SECTION3, SECTION4, SECTION5, DEPTH, HASCHILD FROM " + Constants.TblNm.GROUP1
                + where + " ORDER BY ID", (SqlParameter[])prms.ToArray(typeof(SqlParameter)));
            return dt.Rows.Count == 0 ? null : dt;
        }

        /// <summary>
        /// 새 하위 구역의 ID: 그 해 parentColumn(SEC1 ~ SEC3)이 parentID 인 childDepth 단계 구역 가운데 가장 큰 ID
        /// (없으면 parentID)에 interval 을 더한 값. 가운데 구역이 지워진 뒤에도 남은 형제의 ID 와 겹치지 않는다.
        /// </summary>
        public static decimal NextGroup1ChildID(string year, string parentColumn, decimal parentID, int childDepth, int interval)
        {
            DataTable table = GetTable("SELECT ISNULL(MAX(ID), @PARENT) FROM " + Constants.TblNm.GROUP1 +
                " WHERE [YEAR] = @YEAR AND " + parentColumn + " = @PARENT AND DEPTH = @DEPTH",
                new SqlParameter[] { new SqlParameter("@PARENT", parentID), new SqlParameter("@YEAR", Convert.ToInt32(year)), new SqlParameter("@DEPTH", childDepth) });
            return Convert.ToDecimal(table.Rows[0][0]) + interval;
        }

        private static DataTable Group1Rows(string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth)
        {
            if (depth < 1 || depth > 5) throw new ArgumentOutOfRangeException("depth");
            ArrayList prms = new ArrayList();
            string where = Group1Where(year, codeFrom, codeTo, section1, section2, section3, section4, depth, prms);
            return GetTable("SELECT ID U, SECTION" + depth + " NAME FROM " + Constants.TblNm.GROUP1 + where + " ORDER BY ID",
                (SqlParameter[])prms.ToArray(typeof(SqlParameter)));
        }

        /// <summary>WHERE [YEAR], DEPTH, ID 범위(둘 다 있을 때), 위 단계 이름(빈 것은 빼고).</summary>
        private static string Group1Where(string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth, ArrayList prms)
        {
            return Group1Where(year, codeFrom, codeTo, section1, section2, section3, section4, depth, depth - 1, prms);
        }

        /// <summary>같은 조건, 이름은 1 ~ sectionsUpTo 단계까지 본다.</summary>
        private static string Group1Where(string year, string codeFrom, string codeTo,
            string section1, string section2, string section3, string section4, int depth, int sectionsUpTo, ArrayList prms)
        {
            string where = " WHERE [YEAR] = @YEAR AND DEPTH = @DEPTH";
            prms.Add(new SqlParameter("@YEAR", Convert.ToInt32(year)));
            prms.Add(new SqlParameter("@DEPTH", depth));
            if (!string.IsNullOrEmpty(codeFrom) && !string.IsNullOrEmpty(codeTo))
            {
                where += " AND ID BETWEEN @FROM AND @TO";
                prms.Add(new SqlParameter("@FROM", Convert.ToInt64(codeFrom)));
                prms.Add(new SqlParameter("@TO", Convert.ToInt64(codeTo)));
            }
            string[] sections = { section1, section2, section3, section4 };
            for (int i = 0; i < Math.Min(sectionsUpTo, 4); i++)
            {
                if (string.IsNullOrEmpty(sections[i])) continue;
                where += " AND SECTION" + (i + 1) + " = @S" + (i + 1);
                prms.Add(new SqlParameter("@S" + (i + 1), sections[i]));
            }
            return where;
        }
    }
}
