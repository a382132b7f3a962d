/*
 * Builds the label lists that the member-record views use, in three independent static methods.
 * SetStyleItems rebuilds StyleItems as pairs of a column key and a Korean display label. Some of
 * those labels are composed from Constants.StDf settings, and some entries exist only under
 * particular settings. FillDefaultOrderLIst2 adds key/label pairs straight into a DimodeComboBox's
 * Items. FillFullGospelOrderLIst instead binds the combo to a DataTable whose ORDERING column
 * holds ASC or DESC. Each method clears its target before filling, so calling it again replaces
 * the contents, and settings are read at call time. None has a catch, so any exception reaches the
 * caller.
 */
using System;
using System.Data;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using DimodeChurch.Forms.보기.바로수정;

namespace IxveNix.Win.DimodeUtils
{
    public partial class PTable
    {
        /// <summary>
        /// Rebuilds StyleItems from scratch: key first, label second, with the conditional groups
        /// appended between the fixed ones in the order written here. Because labels are read from
        /// Constants.StDf on every call, calling it again after those settings change refreshes the
        /// labels.
        /// </summary>
        public static void SetStyleItems()
        {
            try
            {
                // Clearing first keeps a repeated call from adding every key a second time.
                StyleItems.Clear();
                StyleItems.Add(new StyleEntry("BIRTH", "생년월일"));
                StyleItems.Add(new StyleEntry("CBIRTH", "금년생일"));
                StyleItems.Add(new StyleEntry("AGE", "나이"));
                StyleItems.Add(new StyleEntry("SOLAR", "양/음"));
                StyleItems.Add(new StyleEntry("SEX", "성별"));
                // These labels are whatever the TRANGE settings hold at the moment of the call,
                // copied in as plain strings.
                StyleItems.Add(new StyleEntry("RANGE", Constants.StDf.TRANGENAME));
                StyleItems.Add(new StyleEntry("RANGE1", Constants.StDf.TRANGE1NAME));
                StyleItems.Add(new StyleEntry("RANGE2", Constants.StDf.TRANGE2NAME));
                // Derived labels are built by string concatenation; for example, a TRANGENAME of
                // "A" gives RVNAME "A직책", SRANGE "부A" and SRVNAME "부A직책".
                StyleItems.Add(new StyleEntry("RVNAME", Constants.StDf.TRANGENAME + "직책"));
                StyleItems.Add(new StyleEntry("SRANGE", "부" + Constants.StDf.TRANGENAME));
                StyleItems.Add(new StyleEntry("SRANGE1", "부" + Constants.StDf.TRANGE1NAME));
                StyleItems.Add(new StyleEntry("SRANGE2", "부" + Constants.StDf.TRANGE2NAME));
                StyleItems.Add(new StyleEntry("SRVNAME", "부" + Constants.StDf.TRANGENAME + "직책"));

                // The comparison is exact and case-sensitive, so "y" or " Y" takes the else
                // branch. Both branches add the same keys STATE and STATE1 and differ only in
                // label. A null FULLGOSPELYN throws NullReferenceException here, and it propagates
                // out of the method.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    StyleItems.Add(new StyleEntry("STATE", "성도등급"));
                    StyleItems.Add(new StyleEntry("STATE1", "세대등급"));
                }
                else
                {
                    StyleItems.Add(new StyleEntry("STATE", "교인구분1"));
                    StyleItems.Add(new StyleEntry("STATE1", "교인구분2"));
                }

                StyleItems.Add(new StyleEntry("STATE3", "현재상태"));
                StyleItems.Add(new StyleEntry("STATEDAY", "교인구분변경일"));
                // All three baptism-related labels come from TBAPTNAME; a value of "A" yields "A",
                // "A교회" and "A일자".
                StyleItems.Add(new StyleEntry("GRADE", Constants.StDf.TBAPTNAME));
                StyleItems.Add(new StyleEntry("BAPTCHURCH", Constants.StDf.TBAPTNAME + "교회"));
                StyleItems.Add(new StyleEntry("BAPTDAY", Constants.StDf.TBAPTNAME + "일자"));

                StyleItems.Add(new StyleEntry("BAPTIST", "집례자"));
                StyleItems.Add(new StyleEntry("CVNAME", "직분"));
                StyleItems.Add(new StyleEntry("CVNAME1", "세부직분"));
                StyleItems.Add(new StyleEntry("CVDAY", "직분임명일"));
                StyleItems.Add(new StyleEntry("CV", "직분순서"));

                StyleItems.Add(new StyleEntry("SIDO", "주소(시/도)"));
                StyleItems.Add(new StyleEntry("GUGUN", "주소(구/군)"));
                StyleItems.Add(new StyleEntry("DONG", "주소(동)"));
                StyleItems.Add(new StyleEntry("BUNJI", "주소(번지)"));
                StyleItems.Add(new StyleEntry("ZIPCODE", "주소(우편번호)"));
                StyleItems.Add(new StyleEntry("ADDR", "주소(전체주소)"));
                StyleItems.Add(new StyleEntry("TEL", "전화번호"));
                StyleItems.Add(new StyleEntry("HANDPHONE", "핸드폰"));

                StyleItems.Add(new StyleEntry("CORE", "세대주"));
                StyleItems.Add(new StyleEntry("HID", "세대주ID"));
                StyleItems.Add(new StyleEntry("RCORE", "대가족세대주1"));
                StyleItems.Add(new StyleEntry("RID", "대가족세대주1ID"));
                StyleItems.Add(new StyleEntry("RELATIVE", "관계"));
                StyleItems.Add(new StyleEntry("RREL", "대가족관계1"));
                StyleItems.Add(new StyleEntry("RRELORD", "대가족관계순서1"));
                StyleItems.Add(new StyleEntry("PARTNER", "배우자"));
                StyleItems.Add(new StyleEntry("PARTNERCV", "배우자직분"));
                StyleItems.Add(new StyleEntry("PARTNERCV1", "배우자상세직분"));
                StyleItems.Add(new StyleEntry("PARTNERID", "배우자ID"));
                StyleItems.Add(new StyleEntry("EMAIL", "이메일"));
                StyleItems.Add(new StyleEntry("RELINLAW", "결혼관계"));
                StyleItems.Add(new StyleEntry("MARDAY", "결혼일"));

                StyleItems.Add(new StyleEntry("CARKIND", "차종1"));
                StyleItems.Add(new StyleEntry("CARNUM", "차번호1"));
                StyleItems.Add(new StyleEntry("CARKIND1", "차종2"));
                StyleItems.Add(new StyleEntry("CARNUM1", "차번호2"));
                StyleItems.Add(new StyleEntry("PRECHURCH", "이전교회"));
                StyleItems.Add(new StyleEntry("PRECVNAME", "이전교회직분"));
                StyleItems.Add(new StyleEntry("OCCU", "직업분류"));
                StyleItems.Add(new StyleEntry("OCCU1", "세부직업분류"));

                StyleItems.Add(new StyleEntry("OFFNAME", "직장이름"));
                StyleItems.Add(new StyleEntry("OFFTEL", "직장전화"));
                StyleItems.Add(new StyleEntry("OFFICE", "직장주소"));
                StyleItems.Add(new StyleEntry("OFFICE1", "직장주소세부"));
                StyleItems.Add(new StyleEntry("OFFGRADE", "직위"));
                StyleItems.Add(new StyleEntry("OFFZIP", "직장우편번호"));
                StyleItems.Add(new StyleEntry("SCHOOL", "학력"));
                StyleItems.Add(new StyleEntry("LASTSCHOOL", "졸업학교"));
                StyleItems.Add(new StyleEntry("MAJOR", "전공"));
                StyleItems.Add(new StyleEntry("CHKSMS", "문자거부"));
                StyleItems.Add(new StyleEntry("ETC", "기타"));

                StyleItems.Add(new StyleEntry("NAMEDISTINCT", "이름구분"));
                StyleItems.Add(new StyleEntry("REGDAY", "등록일"));
                StyleItems.Add(new StyleEntry("REGDAY1", "입교일"));
                StyleItems.Add(new StyleEntry("HOLYBAPTDAY", "성령세례일"));
                StyleItems.Add(new StyleEntry("UPDATEDATE", "수정일"));
                // FREE1 through FREE12 take their labels one-to-one from TFREE1 through TFREE12,
                // with no fixed text added.
                StyleItems.Add(new StyleEntry("FREE1", Constants.StDf.TFREE1));
                StyleItems.Add(new StyleEntry("FREE2", Constants.StDf.TFREE2));
                StyleItems.Add(new StyleEntry("FREE3", Constants.StDf.TFREE3));
                StyleItems.Add(new StyleEntry("FREE4", Constants.StDf.TFREE4));
                StyleItems.Add(new StyleEntry("FREE5", Constants.StDf.TFREE5));
                StyleItems.Add(new StyleEntry("FREE6", Constants.StDf.TFREE6));
                StyleItems.Add(new StyleEntry("FREE7", Constants.StDf.TFREE7));
                StyleItems.Add(new StyleEntry("FREE8", Constants.StDf.TFREE8));
                StyleItems.Add(new StyleEntry("FREE9", Constants.StDf.TFREE9));
                StyleItems.Add(new StyleEntry("FREE10", Constants.StDf.TFREE10));
                StyleItems.Add(new StyleEntry("FREE11", Constants.StDf.TFREE11));
                StyleItems.Add(new StyleEntry("FREE12", Constants.StDf.TFREE12));
                StyleItems.Add(new StyleEntry("BORNFROM", "본적"));

                // G1's label is TG with the character "1" appended, so a TG of "A" gives "A1".
                StyleItems.Add(new StyleEntry("G", Constants.StDf.TG));
                StyleItems.Add(new StyleEntry("G1", Constants.StDf.TG + "1"));

                StyleItems.Add(new StyleEntry("NEWCHECK", "새가족체크"));
                StyleItems.Add(new StyleEntry("SLEEP", "별세일"));
                StyleItems.Add(new StyleEntry("RAN1", "가족전체"));
                StyleItems.Add(new StyleEntry("LASTCOLLECTIONDAY", "마지막헌금일자"));
                StyleItems.Add(new StyleEntry("LASTVISITDAY", "마지막심방일자"));
                StyleItems.Add(new StyleEntry("REGMOTIVE", "등록배경"));

                // The key suffix runs one behind the setting number: LEADER uses TLEADER1NAME,
                // LEADER1 uses TLEADER2NAME and LEADER2 uses TLEADER3NAME. The LEADERHANDPHONE
                // keys below keep the same offset.
                StyleItems.Add(new StyleEntry("LEADER", Constants.StDf.TLEADER1NAME));
                StyleItems.Add(new StyleEntry("LEADER1", Constants.StDf.TLEADER2NAME));
                StyleItems.Add(new StyleEntry("LEADER2", Constants.StDf.TLEADER3NAME));
                StyleItems.Add(new StyleEntry("GNAME", "교회학교1"));
                StyleItems.Add(new StyleEntry("GNAME1", "교회학교2"));
                StyleItems.Add(new StyleEntry("GNAME2", "교회학교3"));
                StyleItems.Add(new StyleEntry("GNAME3", "교회학교4"));

                StyleItems.Add(new StyleEntry("MASTER", Constants.StDf.D12NAME));
                StyleItems.Add(new StyleEntry("MASTERID", Constants.StDf.D12NAME + "ID"));
                StyleItems.Add(new StyleEntry("APPOINTCHURCH", "임직교회"));
                StyleItems.Add(new StyleEntry("MOVEDDAY", "자료이동일자"));

                // These reuse the RANGE settings with a fixed "인도자" prefix, so they change
                // together with RANGE, RANGE1 and RANGE2.
                StyleItems.Add(new StyleEntry("LEADERRANGE", "인도자" + Constants.StDf.TRANGENAME));
                StyleItems.Add(new StyleEntry("LEADERRANGE1", "인도자" + Constants.StDf.TRANGE1NAME));
                StyleItems.Add(new StyleEntry("LEADERRANGE2", "인도자" + Constants.StDf.TRANGE2NAME));

                StyleItems.Add(new StyleEntry("LEADERHANDPHONE", Constants.StDf.TLEADER1NAME + "연락처"));
                StyleItems.Add(new StyleEntry("LEADERHANDPHONE1", Constants.StDf.TLEADER2NAME + "연락처"));
                StyleItems.Add(new StyleEntry("LEADERHANDPHONE2", Constants.StDf.TLEADER3NAME + "연락처"));
                StyleItems.Add(new StyleEntry("LEADERCVNAME", "인도자직분"));
                StyleItems.Add(new StyleEntry("LEADERCVNAME1", "인도자세부직분"));

                //청년부관련
                StyleItems.Add(new StyleEntry("YOUTH", Constants.StDf.TRANGEYOUTHNAME));
                StyleItems.Add(new StyleEntry("YOUTH1", Constants.StDf.TRANGEYOUTH1NAME));
                StyleItems.Add(new StyleEntry("YOUTH2", Constants.StDf.TRANGEYOUTH2NAME));
                StyleItems.Add(new StyleEntry("YOUTH3", Constants.StDf.TRANGEYOUTH3NAME));

                StyleItems.Add(new StyleEntry("CASHID", "헌금번호"));
                StyleItems.Add(new StyleEntry("INCLUDEDDAY", "편입일"));
                StyleItems.Add(new StyleEntry("PARTNERRELATIVE", "요람관계"));
                StyleItems.Add(new StyleEntry("INTYOHAND", "요람출력여부"));
                StyleItems.Add(new StyleEntry("TACHURCH", "타교회"));
                StyleItems.Add(new StyleEntry("SCHOOLNAME", "일반학교"));

                // C_ENV is trimmed and lowercased before comparing, so " Landerel " or "LANDEREL"
                // also adds these four entries. A null C_ENV throws here.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    StyleItems.Add(new StyleEntry("YORAMID", "요람ID"));
                    StyleItems.Add(new StyleEntry("YORAMNAME", "요람이름"));
                    StyleItems.Add(new StyleEntry("YORAMRELATIVE", "요람가족관계"));
                    StyleItems.Add(new StyleEntry("RAN2", "요람배우자"));
                }

                StyleItems.Add(new StyleEntry("NEWE", "새가족기수"));
                StyleItems.Add(new StyleEntry("YORAMAUTH", "스마트요람열람권한"));
                StyleItems.Add(new StyleEntry("YORAMFLAG", "개인정보동의유무"));
                StyleItems.Add(new StyleEntry("VIEWP", "요람출력정보"));
                StyleItems.Add(new StyleEntry("FIRSTINPUTDAY", "최초입력일"));

                // Uses the same trim-and-lowercase normalization as above, so only LASTCONT
                // depends on this value.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    StyleItems.Add(new StyleEntry("LASTCONT", "최근심방내용"));
                }

                StyleItems.Add(new StyleEntry("GNAMEALL", Constants.StDf.TSCHOOLNAME + "리스트"));
                StyleItems.Add(new StyleEntry("RCORE1", "대가족세대주2"));
                StyleItems.Add(new StyleEntry("RID1", "대가족세대주2ID"));
                StyleItems.Add(new StyleEntry("RREL1", "대가족관계2"));
                StyleItems.Add(new StyleEntry("RRELORD1", "대가족관계순서2"));

                // This test uses C_ENV as is, without Trim or ToLower. "YNCHV6" or a value with
                // surrounding spaces therefore does not add the two BANABA entries, unlike the two
                // checks above.
                if (Constants.StDf.C_ENV.Equals("ynchv6"))
                {
                    StyleItems.Add(new StyleEntry("BANABAID", "섬김이ID"));
                    StyleItems.Add(new StyleEntry("BANABA", "섬김이이름"));
                }

                // RANGEDEPTH must equal the string "4" exactly. When it does, RANGE3 and SRANGE3
                // are appended here, after many other entries, rather than beside RANGE2 and
                // SRANGE2.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    StyleItems.Add(new StyleEntry("RANGE3", Constants.StDf.TRANGE3NAME));
                    StyleItems.Add(new StyleEntry("SRANGE3", "부" + Constants.StDf.TRANGE3NAME));
                }

                StyleItems.Add(new StyleEntry("RANGE2BOSS", Constants.StDf.TRANGE2BOSSNAME));
                StyleItems.Add(new StyleEntry("SPOUSEHANDPHONENEW", "배우자연락처"));

                StyleItems.Add(new StyleEntry("JIBUN", "지번(동)"));
                StyleItems.Add(new StyleEntry("JIBUNADDR", "지번(상세)"));

                StyleItems.Add(new StyleEntry("VACCINENAME", "백신종류"));
                StyleItems.Add(new StyleEntry("VACCINENUMBER", "백신접종차수"));
                StyleItems.Add(new StyleEntry("VACCINEDATE", "백신접종일"));
            }
            finally
            {
            }
        }


        /// <summary>
        /// Replaces the combo's items with a fixed set of DictionaryEntryPair key/label pairs.
        /// RANGE3 is the only conditional entry. The method only works through Combo.Items and
        /// never assigns a new combo to the parameter.
        /// </summary>
        public static void FillDefaultOrderLIst2(ref DimodeComboBox Combo)
        {
            try
            {
                // Clearing first means repeated calls do not stack duplicate entries.
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                // This key is one string holding two comma-separated column names, not a single
                // column, so whatever reads the key receives both names together.
                Combo.Items.Add(new DictionaryEntryPair("NAME, NAMEDISTINCT", "이름"));
                // These labels are fixed, whereas SetStyleItems switches the STATE and STATE1
                // labels on FULLGOSPELYN.
                Combo.Items.Add(new DictionaryEntryPair("STATE", "교인구분1"));
                Combo.Items.Add(new DictionaryEntryPair("STATE1", "교인구분2"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE", Constants.StDf.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", Constants.StDf.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", Constants.StDf.TRANGE2NAME));

                // Uses the same exact "4" test as SetStyleItems, but here RANGE3 lands directly
                // after RANGE2.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    Combo.Items.Add(new DictionaryEntryPair("RANGE3", Constants.StDf.TRANGE3NAME));
                }

                Combo.Items.Add(new DictionaryEntryPair("PARTNER", "배우자"));
                Combo.Items.Add(new DictionaryEntryPair("TEL", "전화번호"));
                Combo.Items.Add(new DictionaryEntryPair("HANDPHONE", "핸드폰"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME", "직분"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME1", "상세직분"));
                Combo.Items.Add(new DictionaryEntryPair("BIRTH", "생년월일"));
                Combo.Items.Add(new DictionaryEntryPair("AGE", "나이"));
                Combo.Items.Add(new DictionaryEntryPair("DONG", "동"));
                Combo.Items.Add(new DictionaryEntryPair("BUNJI", "번지"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the combo by data binding rather than by adding items. It builds a three-column
        /// string table of CODE, CODENAME and ORDERING rows and sets it as the DataSource, with
        /// CODE as the displayed column.
        /// </summary>
        public static void FillFullGospelOrderLIst(ref DimodeComboBox Combo)
        {
            try
            {
                // The combo's Items are emptied before the table is attached as its source.
                Combo.Items.Clear();
                // Headers and Types are paired by index, so both arrays must keep the same length
                // and order; here that gives three string columns.
                string[] Headers = {
                                    "CODE",
                                    "CODENAME",
                                    "ORDERING"
                                };
                string[] Types = {
                                    "System.String",
                                    "System.String",
                                    "System.String"
                                 };

                // Rows added below supply values in Headers order: CODE, CODENAME, then ORDERING.
                DataTable Workdt = ExtUtil.GetTable(Headers, Types);
                // In every row except the third, CODE and CODENAME are identical, and ORDERING is
                // ASC.
                Workdt.Rows.Add(new object[]{"변동전소교구번호", "변동전소교구번호", "ASC"});
                Workdt.Rows.Add(new object[]{"변동후소교구번호", "변동후소교구번호", "ASC"});
                // This is the only row whose CODE differs from its CODENAME and the only one
                // marked DESC. The combo therefore shows "성도변동일최근", while CODENAME holds "성도변동일".
                Workdt.Rows.Add(new object[]{"성도변동일최근", "성도변동일", "DESC"});
                Workdt.Rows.Add(new object[]{"세대변동구분", "세대변동구분", "ASC"});
                Workdt.Rows.Add(new object[]{"성도변동구분", "성도변동구분", "ASC"});
                Workdt.Rows.Add(new object[]{"변동일련번호", "변동일련번호", "ASC"});
                Workdt.Rows.Add(new object[]{"변동성도번호", "변동성도번호", "ASC"});
                Workdt.Rows.Add(new object[]{"변동성도이름", "변동성도이름", "ASC"});
                Workdt.Rows.Add(new object[]{"변경시간", "변경시간", "ASC"});
                Workdt.Rows.Add(new object[]{"변경자이름", "변경자이름", "ASC"});
                // The last two codes are lowercase Latin strings, unlike the Korean codes above,
                // and are displayed exactly as written.
                Workdt.Rows.Add(new object[]{"hid", "hid", "ASC"});
                Workdt.Rows.Add(new object[]{"relative", "relative", "ASC"});

                // The table is bound only after every row is added. The shown code sets
                // DisplayMember to CODE but no ValueMember, so CODENAME and ORDERING stay
                // reachable only through the bound rows.
                Combo.DataSource = Workdt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }
    }
}
