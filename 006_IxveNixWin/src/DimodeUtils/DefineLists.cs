using System;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 콤보박스 목록 채우기. 코드 테이블(STATE, SEX, RELATIVE ...)은 U, NAME, NAME1, ORD, DEPTH, [USE] 열을
    /// 가지며, DEPTH 1 이 1단계 항목, DEPTH 2 가 NAME 아래의 2단계 항목(NAME1)이다. [USE] '*' 만 쓴다.
    /// </summary>
    public class DefineLists
    {
        /// <summary>년도: 서버 년도 20년 전부터 다음 해까지 (항목은 정수).</summary>
        public static void FillYears(ref DimodeComboBox Combo)
        {
            int year = Convert.ToInt32(DimodeDate.GetServerYear());
            Combo.Items.Clear();
            for (int y = year - 20; y <= year + 1; y++) Combo.Items.Add(y);
        }

        /// <summary>월 "01" ~ "12".</summary>
        public static void FillMonths(ref DimodeComboBox Combo)
        {
            FillNumbers(Combo, 1, 12);
        }

        /// <summary>시 "00" ~ "23".</summary>
        public static void FillHH(ref DimodeComboBox Combo)
        {
            FillNumbers(Combo, 0, 23);
        }

        /// <summary>분 "00" ~ "59".</summary>
        public static void FillMM(ref DimodeComboBox Combo)
        {
            FillNumbers(Combo, 0, 59);
        }

        /// <summary>예/아니오 (Y, N).</summary>
        public static void FillYNType1(ref DimodeComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add(new DictionaryEntryPair("Y", "Y"));
            Combo.Items.Add(new DictionaryEntryPair("N", "N"));
        }

        /// <summary>1단계 항목 (키 U, 이름 NAME), 순서대로.</summary>
        public static void FillDefineItemLv1List(ref DimodeComboBox Combo, string tableName)
        {
            FillFromTable(Combo, "SELECT U, NAME FROM " + tableName + " WHERE DEPTH = 1 AND [USE] = '*' ORDER BY ORD", null);
        }

        /// <summary>1단계 항목, 맨 앞에 빈 항목 하나 (선택 안 함).</summary>
        public static void FillDefineItemLv1ListType1(ref DimodeComboBox Combo, string tableName)
        {
            FillDefineItemLv1List(ref Combo, tableName);
            Combo.Items.Insert(0, new DictionaryEntryPair("", ""));
        }

        /// <summary>교인구분(STATE 1단계).</summary>
        public static void FillStateList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.STATE);
        }

        /// <summary>2단계 항목(NAME1) 전체, 중복 없이 순서대로, 맨 앞에 빈 항목.</summary>
        public static void FillState1New(ref DimodeComboBox Combo, string tableName)
        {
            FillFromTable(Combo, "SELECT MIN(U) U, NAME1 NAME FROM " + tableName + " WHERE DEPTH = 2 AND [USE] = '*' GROUP BY NAME1 ORDER BY MIN(ORD1)", null);
            Combo.Items.Insert(0, new DictionaryEntryPair("", ""));
        }

        /// <summary>성별.</summary>
        public static void FillSexList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1List(ref Combo, Constants.TblNm.SEX);
        }

        /// <summary>가족관계, 맨 앞에 빈 항목.</summary>
        public static void FillRelativeList(ref DimodeComboBox Combo)
        {
            FillDefineItemLv1ListType1(ref Combo, Constants.TblNm.RELATIVE);
        }

        /// <summary>가족관계 이름의 순서(ORD). 없으면 0.</summary>
        public static int GetRelativeOrd(string relative)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT ORD FROM " + Constants.TblNm.RELATIVE + " WHERE DEPTH = 1 AND NAME = @NAME",
                new SqlParameter[] { new SqlParameter("@NAME", relative ?? string.Empty) }, CommandType.Text, string.Empty);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return 0;
            return Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0]));
        }

        private static void FillNumbers(DimodeComboBox Combo, int from, int to)
        {
            Combo.Items.Clear();
            for (int i = from; i <= to; i++) Combo.Items.Add(new DictionaryEntryPair(i.ToString("00"), i.ToString("00")));
        }

        private static void FillFromTable(DimodeComboBox Combo, string sql, SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, string.Empty);
            Combo.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
                Combo.Items.Add(new DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
        }
    }
}
