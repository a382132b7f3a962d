using System.Collections;
using IxveNix.Win.DimodeUtils;

namespace IxveNix.Win.Structs
{
    /// <summary>
    /// 키/값 한 쌍 (콤보박스 항목 등). 화면에는 Value 가 보인다.
    /// </summary>
    public class DictionaryEntryPair
    {
        public string Key;
        public string Value;

        public DictionaryEntryPair(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// Equal to a pair of the same code and name, and to its shown name as text: lists find,
        /// select and remove their items by either (SelectedItem = "새가족", Items.Contains(name)).
        /// </summary>
        public override bool Equals(object obj)
        {
            DictionaryEntryPair pair = obj as DictionaryEntryPair;
            if (pair != null) return Key == pair.Key && Value == pair.Value;
            return obj is string && (string)obj == Value;
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }
    }

    /// <summary>
    /// 값 세 개 묶음 (예: 컬럼, NULL 대체값, 비교값 / ID, 이름, 동명이인구분).
    /// </summary>
    public class TrioEntry
    {
        public string Value1;
        public string Value2;
        public string Value3;

        public TrioEntry(string value1, string value2, string value3)
        {
            Value1 = value1;
            Value2 = value2;
            Value3 = value3;
        }
    }

    /// <summary>
    /// 검색 이력 한 건: 다시 검색할 조건, 정렬, AND/OR.
    /// </summary>
    public class SearchHistoryEntry
    {
        public ArrayList whereCond;
        public ArrayList orderCond;
        public SQLStringBuilder.AndOr AndOr;

        public SearchHistoryEntry(ArrayList whereCond, ArrayList orderCond, SQLStringBuilder.AndOr andOr)
        {
            this.whereCond = whereCond;
            this.orderCond = orderCond;
            this.AndOr = andOr;
        }
    }
}
