/*
 * Two static holders of column-name constants: Pertio.A serves the member grid of 개인신상2, and
 * CellNm serves 교인검색. Neither holds state or runs code. Callers index grid cells or build SQL text
 * with a constant, so each value has to match the column name that the bound data really carries.
 * Both classes are internal, so only code in this assembly reads them, and a changed value reaches
 * every use when the assembly is rebuilt.
 */
namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// The member-grid column names 개인신상2's save code reads the current row by
    /// (_CurrentCells[Pertio.A.NAME]): each constant is its column's name.
    /// </summary>
    internal static class Pertio
    {
        /// <summary>
        /// Nested so that callers write Pertio.A.NAME. The outer Pertio holds nothing but this
        /// class, so every member-grid name lives here.
        /// </summary>
        internal static class A
        {
            public const string AGE = "AGE";
            public const string BIRTH = "BIRTH";
            public const string BORNFROM = "BORNFROM";
            public const string CARKIND = "CARKIND";
            public const string CARKIND1 = "CARKIND1";
            public const string CARNUM = "CARNUM";
            public const string CARNUM1 = "CARNUM1";
            public const string CASHID = "CASHID";
            public const string CBIRTH = "CBIRTH";
            public const string CORE = "CORE";
            public const string CV = "CV";
            public const string EMAIL = "EMAIL";
            /// <summary>
            /// Pertio.A pairs each of EMAIL, HANDPHONE, OFFTEL and TEL with a name ending in ENC.
            /// CellNm has none of these eight names, so code that works through CellNm has no
            /// constant for them.
            /// </summary>
            public const string EMAILENC = "EMAILENC";
            public const string ETC = "ETC";
            /// <summary>
            /// Names are kept in ordinal string order, which is why FREE10 to FREE12 come between
            /// FREE1 and FREE2: the character '0' sorts before end-of-string comparisons reach '2'.
            /// Keeping that order lets a maintainer find a name by scanning.
            /// </summary>
            public const string FREE1 = "FREE1";
            public const string FREE10 = "FREE10";
            public const string FREE11 = "FREE11";
            public const string FREE12 = "FREE12";
            public const string FREE2 = "FREE2";
            public const string FREE3 = "FREE3";
            public const string FREE4 = "FREE4";
            public const string FREE5 = "FREE5";
            public const string FREE6 = "FREE6";
            public const string FREE7 = "FREE7";
            public const string FREE8 = "FREE8";
            public const string FREE9 = "FREE9";
            /// <summary>
            /// G and G1 are separate columns. PersonalDetailShared shows G in one family layout and
            /// G1 in another, and it writes both as string literals, not through these constants.
            /// </summary>
            public const string G = "G";
            public const string G1 = "G1";
            public const string HANDPHONE = "HANDPHONE";
            public const string HANDPHONEENC = "HANDPHONEENC";
            public const string HID = "HID";
            public const string HOLYBAPTDAY = "HOLYBAPTDAY";
            public const string ID = "ID";
            public const string INCLUDEDDAY = "INCLUDEDDAY";
            public const string LASTSCHOOL = "LASTSCHOOL";
            public const string MAJOR = "MAJOR";
            public const string MARDAY = "MARDAY";
            public const string MASTER = "MASTER";
            public const string MASTERID = "MASTERID";
            public const string NAME = "NAME";
            public const string NAMEDISTINCT = "NAMEDISTINCT";
            public const string NEWCHECK = "NEWCHECK";
            public const string OCCU = "OCCU";
            public const string OCCU1 = "OCCU1";
            public const string OFFGRADE = "OFFGRADE";
            public const string OFFICE = "OFFICE";
            public const string OFFICE1 = "OFFICE1";
            public const string OFFNAME = "OFFNAME";
            public const string OFFTEL = "OFFTEL";
            public const string OFFTELENC = "OFFTELENC";
            public const string OFFZIP = "OFFZIP";
            public const string PARTNER = "PARTNER";
            public const string PARTNERID = "PARTNERID";
            public const string PRECHURCH = "PRECHURCH";
            public const string PRECVNAME = "PRECVNAME";
            public const string RCORE = "RCORE";
            public const string RCORE1 = "RCORE1";
            public const string REGDAY = "REGDAY";
            public const string REGDAY1 = "REGDAY1";
            public const string RELAORD = "RELAORD";
            public const string RELATIVE = "RELATIVE";
            public const string RELINLAW = "RELINLAW";
            /// <summary>
            /// RID, RID1, RREL, RREL1, RRELORD and RRELORD1 come as plain and 1-suffixed pairs of
            /// distinct columns. Choosing the other member of a pair compiles without complaint but
            /// reads a different column. The shared family layouts, for instance, test RREL in one
            /// method and RREL1 in the others.
            /// </summary>
            public const string RID = "RID";
            public const string RID1 = "RID1";
            public const string RREL = "RREL";
            public const string RREL1 = "RREL1";
            public const string RRELORD = "RRELORD";
            public const string RRELORD1 = "RRELORD1";
            public const string SCHOOL = "SCHOOL";
            public const string SEX = "SEX";
            public const string SLEEP = "SLEEP";
            public const string SOLAR = "SOLAR";
            public const string STATE3 = "STATE3";
            public const string TACHURCH = "TACHURCH";
            public const string TEL = "TEL";
            public const string TELENC = "TELENC";
            public const string UPDATEDATE = "UPDATEDATE";
            public const string VIEWP = "VIEWP";
            public const string YORAMAUTH = "YORAMAUTH";
            public const string YORAMFLAG = "YORAMFLAG";
            public const string YORAMID = "YORAMID";
            public const string YORAMNAME = "YORAMNAME";
            public const string YORAMRELATIVE = "YORAMRELATIVE";
        }
    }
}

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// The column names 교인검색 builds its conditions and result columns from: each constant is
    /// its column's name.
    /// </summary>
    internal static class CellNm
    {
        /// <summary>
        /// Unlike Pertio.A, CellNm is not nested, so callers write CellNm.AGE directly. It carries
        /// the RANGE, YOUTH, GNAME and STATE families, which Pertio.A lacks, alongside the names
        /// the two classes share.
        /// </summary>
        public const string AGE = "AGE";
        public const string APPOINTCHURCH = "APPOINTCHURCH";
        public const string AUTH_FLAG = "AUTH_FLAG";
        public const string BAPTCHURCH = "BAPTCHURCH";
        public const string BAPTDAY = "BAPTDAY";
        public const string BAPTIST = "BAPTIST";
        public const string BIRTH = "BIRTH";
        /// <summary>
        /// Mixed case, whereas Pertio.A.BORNFROM holds the same letters in upper case. The two
        /// classes therefore hand callers different spellings. Its place after BIRTH follows
        /// ordinal order, where the lower-case 'o' sorts after the upper-case 'I'.
        /// </summary>
        public const string BornFrom = "BornFrom";
        public const string CARKIND = "CARKIND";
        public const string CARKIND1 = "CARKIND1";
        public const string CARNUM = "CARNUM";
        public const string CARNUM1 = "CARNUM1";
        public const string CASHID = "CASHID";
        public const string CBIRTH = "CBIRTH";
        public const string CELLATT = "CELLATT";
        public const string CGNAME1 = "CGNAME1";
        public const string CGNAME2 = "CGNAME2";
        public const string CGNAME3 = "CGNAME3";
        public const string CGNAME4 = "CGNAME4";
        public const string CHKSMS = "CHKSMS";
        public const string CORE = "CORE";
        public const string CURMARDAY = "CURMARDAY";
        public const string CVDAY = "CVDAY";
        public const string CVNAME = "CVNAME";
        public const string CVNAME1 = "CVNAME1";
        public const string DONG = "DONG";
        public const string E1 = "E1";
        public const string E2 = "E2";
        public const string E3 = "E3";
        public const string E4 = "E4";
        public const string E5 = "E5";
        public const string EDNAME = "EDNAME";
        public const string EDNAME1 = "EDNAME1";
        public const string EDNAME2 = "EDNAME2";
        public const string ETC = "ETC";
        public const string FIRSTINPUTDAY = "FIRSTINPUTDAY";
        public const string FREE1 = "FREE1";
        public const string FREE10 = "FREE10";
        public const string FREE11 = "FREE11";
        public const string FREE12 = "FREE12";
        public const string FREE2 = "FREE2";
        public const string FREE3 = "FREE3";
        public const string FREE4 = "FREE4";
        public const string FREE5 = "FREE5";
        public const string FREE6 = "FREE6";
        public const string FREE7 = "FREE7";
        public const string FREE8 = "FREE8";
        public const string FREE9 = "FREE9";
        public const string G = "G";
        public const string G1 = "G1";
        public const string GNAME = "GNAME";
        public const string GNAME1 = "GNAME1";
        public const string GNAME2 = "GNAME2";
        public const string GNAME3 = "GNAME3";
        /// <summary>
        /// GRADE, STATE, STATE1 and the other family-grid names in PersonalDetailShared appear
        /// there as literals. Changing a value here therefore leaves those grid layouts untouched.
        /// </summary>
        public const string GRADE = "GRADE";
        public const string GUGUN = "GUGUN";
        public const string HID = "HID";
        public const string HOLYBAPTDAY = "HOLYBAPTDAY";
        public const string ID = "ID";
        public const string INCLUDEDDAY = "INCLUDEDDAY";
        public const string LASTSCHOOL = "LASTSCHOOL";
        public const string LASTVISITDAY = "LASTVISITDAY";
        public const string LEADER = "LEADER";
        public const string LEADER1 = "LEADER1";
        public const string LEADER1ID = "LEADER1ID";
        public const string LEADER2 = "LEADER2";
        public const string LEADER2ID = "LEADER2ID";
        public const string LEADERID = "LEADERID";
        public const string MAJOR = "MAJOR";
        public const string MARDAY = "MARDAY";
        public const string MASTER = "MASTER";
        public const string MASTERID = "MASTERID";
        public const string NAME = "NAME";
        public const string NAMEDISTINCT = "NAMEDISTINCT";
        public const string NEWE = "NEWE";
        public const string OCCU = "OCCU";
        public const string OCCU1 = "OCCU1";
        public const string OFFGRADE = "OFFGRADE";
        public const string OFFICE = "OFFICE";
        public const string OFFICE1 = "OFFICE1";
        public const string OFFNAME = "OFFNAME";
        public const string OFFZIP = "OFFZIP";
        public const string OKNOK = "OKNOK";
        public const string PARTNER = "PARTNER";
        public const string PARTNERID = "PARTNERID";
        public const string PRECHURCH = "PRECHURCH";
        public const string PRIZEOKNOK = "PRIZEOKNOK";
        public const string RANGE = "RANGE";
        public const string RANGE1 = "RANGE1";
        public const string RANGE2 = "RANGE2";
        public const string RANGE3 = "RANGE3";
        public const string REGDAY = "REGDAY";
        public const string REGMOTIVE = "REGMOTIVE";
        public const string RELATIVE = "RELATIVE";
        public const string RELINLAW = "RELINLAW";
        public const string RVNAME = "RVNAME";
        public const string SCELLATT = "SCELLATT";
        public const string SCHOOL = "SCHOOL";
        public const string SEX = "SEX";
        public const string SIDO = "SIDO";
        public const string SLEEP = "SLEEP";
        public const string SOLAR = "SOLAR";
        public const string SRVNAME = "SRVNAME";
        public const string STATE = "STATE";
        public const string STATE1 = "STATE1";
        public const string STATE3 = "STATE3";
        public const string STATEDAY = "STATEDAY";
        /// <summary>
        /// Sits after STATEDAY because, in ordinal order, the lower-case 'e' sorts after every
        /// upper-case letter, including the 'T' of STATEDAY. It still comes before TACHURCH because
        /// 'S' sorts before 'T'.
        /// </summary>
        public const string ServiceGrade = "ServiceGrade";
        public const string TACHURCH = "TACHURCH";
        public const string UPDATEDATE = "UPDATEDATE";
        public const string YEAR = "YEAR";
        public const string YORAMAUTH = "YORAMAUTH";
        public const string YORAMFLAG = "YORAMFLAG";
        public const string YORAMNAME = "YORAMNAME";
        public const string YORAMRELATIVE = "YORAMRELATIVE";
        public const string YOUTH = "YOUTH";
        public const string YOUTH1 = "YOUTH1";
        public const string YOUTH2 = "YOUTH2";
        public const string YOUTH3 = "YOUTH3";
        public const string ZIPCODE = "ZIPCODE";
    }
}
