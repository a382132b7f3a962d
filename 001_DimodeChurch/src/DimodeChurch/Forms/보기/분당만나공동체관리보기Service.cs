/*
 * Loads meeting-status rows from a DataTable into one shared instance and looks them up by section
 * values, returning a short slash-joined summary. SetListData must run first to fill itemList.
 * Show then filters that list by one, two or three section values, keeps the matches in
 * itemSearchList and returns the first match's display text, or an empty string when nothing
 * matches. Instance creates the object on first access, and InstanceDispose drops it so the next
 * access starts with empty lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    public class 분당만나공동체관리보기Service
    {        
        public MDIForm _mdiForm;

        private static 분당만나공동체관리보기Service _instance;

        public static 분당만나공동체관리보기Service Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new 분당만나공동체관리보기Service();
                }
                return _instance;
            }
            // Assigning null resets the shared instance the same way InstanceDispose does, so the
            // next get builds a fresh one.
            set
            {
                if (_instance == null)
                {
                    _instance = new 분당만나공동체관리보기Service();
                }
                _instance = value;
            }
        }

        public static void InstanceDispose()
        {
            _instance = null;
        }

        /// <summary>
        /// itemList holds every row from the latest SetListData call, and itemSearchList holds the
        /// matches from the most recent Show.
        /// </summary>
        public List<분당만나공동체관리보기Service.Items> itemList = new List<분당만나공동체관리보기Service.Items>();
        public List<분당만나공동체관리보기Service.Items> itemSearchList = new List<분당만나공동체관리보기Service.Items>();

        public 분당만나공동체관리보기Service()
        {
            
        }

        /// <summary>
        /// The ItemDepth argument is not used here: the call always matches on SECTION1 only, and
        /// the summary text is discarded.
        /// </summary>
        public void Show(string FormTitle , int ItemDepth , string Range)
        {
            Show(FormTitle, 1, Range , string.Empty, string.Empty);
        }

        /// <summary>
        /// ItemDepth is ignored here as well, and depth 2 is passed, so rows must match both
        /// SECTION1 and SECTION2.
        /// </summary>
        public string Show(string FormTitle, int ItemDepth, string Range, string Range1)
        {
            return Show(FormTitle, 2, Range, Range1, string.Empty);
        }
        /// <summary>
        /// Depth sets how many leading sections must equal Range, Range1 and Range2 in turn. Any
        /// other depth throws. For example, depth 2 with "A" and "B" keeps rows whose SECTION1 is
        /// "A" and SECTION2 is "B", whatever their SECTION3. When several rows match, the first in
        /// load order supplies the text.
        /// </summary>
        public string Show(string FormTitle, int ItemDepth, string Range , string Range1 , string Range2)
        {
            if (ItemDepth.Equals(1))
            {
                itemSearchList = itemList.FindAll(x => x.SECTION1.Equals(Range));
            }
            else if (ItemDepth.Equals(2))
            {
                itemSearchList = itemList.FindAll(x => x.SECTION1.Equals(Range) && x.SECTION2.Equals(Range1));
            }
            else if (ItemDepth.Equals(3))
            {
                itemSearchList = itemList.FindAll(x => x.SECTION1.Equals(Range) && x.SECTION2.Equals(Range1) && x.SECTION3.Equals(Range2));
            }
            else
            {
                throw new Exception("Depth를 찾지못함");
            }

            // FindAll returns an empty list rather than null, so the count check is what decides
            // the empty result.
            if (itemSearchList == null)
                return string.Empty;
            else if (itemSearchList.Count == 0)
                return string.Empty;
            else
                return itemSearchList[0].getShowText;
        }

        /// <summary>
        /// Replaces the list instead of appending, so each call discards earlier rows. Every column
        /// read below must exist in dt, or the row indexer throws. DBNull values become empty
        /// strings, which getShowText then skips.
        /// </summary>
        public void SetListData(DataTable dt)   //모임현황
        {
            itemList = new List<Items>();
            foreach (DataRow dr in dt.Rows)
            {
                Items item = new Items()
                {
                    YEAR = dr["YEAR"].ToString(),
                    GID = dr["GID"].ToString(),
                    SECTION1 = dr["SECTION1"].ToString(),
                    SECTION2 = dr["SECTION2"].ToString(),
                    SECTION3 = dr["SECTION3"].ToString(),
                    SECTION4 = dr["SECTION4"].ToString(),
                    WEEKMEET = dr["WEEKMEET"].ToString(),
                    TIMEMEET = dr["TIMEMEET"].ToString(),
                    AGEMEET = dr["AGEMEET"].ToString(),
                    FMEET = dr["FMEET"].ToString(),
                    ONMEET = dr["ONMEET"].ToString(),
                    MANAGERMEET = dr["MANAGERMEET"].ToString(),
                    ETCMEET = dr["ETCMEET"].ToString()                    
                };
                itemList.Add(item);
            }
        }

        public struct Items
        {
            public string YEAR;
            public string GID;
            public string SECTION1;
            public string SECTION2;
            public string SECTION3;
            public string SECTION4;
            public string WEEKMEET;
            public string TIMEMEET;
            public string AGEMEET;
            public string FMEET;
            public string ONMEET;
            public string MANAGERMEET;
            public string ETCMEET;
            /// <summary>
            /// Packs the thirteen fields in declaration order. The setter needs an array of at
            /// least thirteen entries in that same order; a shorter array throws, and a non-string
            /// entry fails its cast.
            /// </summary>
            public object[] all
            {
                get { return new object[] { YEAR, GID, SECTION1, SECTION2, SECTION3,
                    SECTION4, WEEKMEET, TIMEMEET, AGEMEET, FMEET, ONMEET, MANAGERMEET, ETCMEET }; }
                set
                {
                    YEAR = (string)value[0];
                    GID = (string)value[1];
                    SECTION1 = (string)value[2];
                    SECTION2 = (string)value[3];
                    SECTION3 = (string)value[4];
                    SECTION4 = (string)value[5];
                    WEEKMEET = (string)value[6];
                    TIMEMEET = (string)value[7];
                    AGEMEET = (string)value[8];
                    FMEET = (string)value[9];
                    ONMEET = (string)value[10];
                    MANAGERMEET = (string)value[11];
                    ETCMEET = (string)value[12];                    
                }
            }

            /// <summary>
            /// Always starts with WEEKMEET, even when it is empty, then appends each non-empty
            /// field after a "/". For example, WEEKMEET "W", an empty TIMEMEET and AGEMEET "30"
            /// give "W/30", while an empty WEEKMEET with the same AGEMEET gives "/30".
            /// </summary>
            public string getShowText
            {
                get
                {
                    string buf = WEEKMEET;
                    if (TIMEMEET != string.Empty) buf += "/" + TIMEMEET;
                    if (AGEMEET != string.Empty) buf += "/" + AGEMEET;
                    if (FMEET != string.Empty) buf += "/" + FMEET;
                    if (ONMEET != string.Empty) buf += "/" + ONMEET;
                    if (MANAGERMEET != string.Empty) buf += "/" + MANAGERMEET;
                    if (ETCMEET != string.Empty) buf += "/" + ETCMEET;

                    return buf;
                }
            }
        }
            
    }
}
