/*
 * Holds one row of the proofset table, which is a set of permission values kept as strings under
 * one position name, and moves that row between a DataRow and the database. GetInfoOne, or the
 * DataRow constructor, fills every column field from a row. The properties let a form read and
 * change those fields. InsertData and ModifyData build SQL text, collect one parameter per field,
 * copy the parameters into a size-50 array and pass it to DataAccess.Execute. A zero result makes
 * them throw; otherwise they record history and show a modal message. ModifyData and DeleteData
 * act on the row whose idx equals m_idx, so the key must be set before either is called.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

using IxveNix.Common;
using IxveNix.Win;
using DCMessageBox = IxveNix.Win.DCMessageBox;

namespace DimodeChurch.Forms.관리자.직책별권한
{
    /// <summary>
    /// SchoolObject의 요약 설명입니다.
    /// </summary>
    public class SchoolObject
    {
        /// <summary>
        /// The key of the proofset row. It defaults to 0 until set by a constructor, the IDX setter
        /// or GetInfoOne.
        /// </summary>
        private int m_idx = 0;
        /// <summary>
        /// Holds the year given to the four-argument constructor. No property exposes it.
        /// </summary>
        private int m_year;
        /// <summary>
        /// Holds the ID given to the four-argument constructor. It is kept apart from m_idx, which
        /// is the row key that ModifyData and DeleteData use.
        /// </summary>
        private int m_id;


        //컬럼
        public int IDX
        {
            // Returns the key as last set. After GetInfoOne it is the row's idx value. For an
            // object built with the parameterless or the four-argument constructor it is still 0.
            get
            {
                return m_idx;
            }
            set
            {
                // Assigning here picks the row that ModifyData updates and DeleteData removes.
                // InsertData sends no idx, so this value has no effect on the row an insert
                // creates, and the insert does not change it either.
                m_idx = value;
            }
        }
        /// <summary>
        /// 0:팀
        /// 1:반
        /// </summary>
        string m_srvname = string.Empty;
        /// <summary>
        /// 0:팀
        /// 1:반
        /// </summary>
        public string Srvname
        {
            // Srvname goes to the SRVNAME column. It is also passed as the last argument of each
            // DataAccess.Execute call in InsertData, ModifyData and DeleteData, right after the
            // key text.
            get
            {
                return m_srvname;
            }
            set
            {
                // No check is made that the value is one of the codes in the summary. Any string
                // is stored here and later sent as given.
                m_srvname = value;
            }
        }
        /// <summary>
        /// 직책
        /// </summary>
        string m_proof = string.Empty;
        /// <summary>
        /// 직책
        /// </summary>
        public string Proof
        {
            // Proof maps to the PROOF column. It is the first entry in the INSERT column list, the
            // VALUES list and the UPDATE SET list.
            get
            {
                return m_proof;
            }
            set
            {
                m_proof = value;
            }
        }
        /// <summary>
        /// 학생조회
        /// </summary>
        string m_sSearch = string.Empty;
        /// <summary>
        /// 학생조회
        /// </summary>
        public string SSearch
        {
            // SSearch maps to STUDENT_SEARCH. Like every permission property here, its value is
            // read trimmed from the row by GetInfoOne and sent as it stands by the save methods. A
            // value set with spaces is therefore stored with them.
            get
            {
                return m_sSearch;
            }
            set
            {
                m_sSearch = value;
            }
        }
        /// <summary>
        /// 학생추가
        /// </summary>
        string m_sWrite = string.Empty;
        /// <summary>
        /// 학생추가
        /// </summary>
        public string SWrite
        {
            // SWrite maps to STUDENT_WRITE in the INSERT, UPDATE and GetInfoOne column lists.
            get
            {
                return m_sWrite;
            }
            set
            {
                m_sWrite = value;
            }
        }
        /// <summary>
        /// 학생수정
        /// </summary>
        string m_sModify = string.Empty;
        /// <summary>
        /// 학생수정
        /// </summary>
        public string SModify
        {
            // SModify maps to STUDENT_MODIFY. Setting it has no effect on the database until
            // InsertData or ModifyData runs.
            get
            {
                return m_sModify;
            }
            set
            {
                m_sModify = value;
            }
        }
        /// <summary>
        /// 학생삭제
        /// </summary>
        string m_sDelete = string.Empty;
        /// <summary>
        /// 학생삭제
        /// </summary>
        public string SDelete
        {
            // SDelete maps to STUDENT_DELETE. It only holds a permission value and plays no part
            // in DeleteData, which removes the whole row.
            get
            {
                return m_sDelete;
            }
            set
            {
                m_sDelete = value;
            }
        }
        /// <summary>
        /// 학생출석체크
        /// </summary>
        string m_sAtt = string.Empty;
        /// <summary>
        /// 학생출석체크
        /// </summary>
        public string SAtt
        {
            // SAtt maps to STUDENT_ATT.
            get
            {
                return m_sAtt;
            }
            set
            {
                m_sAtt = value;
            }
        }
        /// <summary>
        /// 학생소모임관리
        /// </summary>
        string m_sGroup = string.Empty;
        /// <summary>
        /// 학생소모임관리
        /// </summary>
        public string SGroup
        {
            // SGroup maps to STUDENT_GROUP.
            get
            {
                return m_sGroup;
            }
            set
            {
                m_sGroup = value;
            }
        }
        /// <summary>
        /// 학생사진관리
        /// </summary>
        string m_sPic = string.Empty;
        /// <summary>
        /// 학생사진관리
        /// </summary>
        public string SPic
        {
            // SPic maps to STUDENT_PIC. It is the last of the nine entries on the first line of
            // the INSERT column list.
            get
            {
                return m_sPic;
            }
            set
            {
                m_sPic = value;
            }
        }
        /// <summary>
        /// 교사조회
        /// </summary>
        string m_tSearch = string.Empty;
        /// <summary>
        /// 교사조회
        /// </summary>
        public string TSearch
        {
            // TSearch maps to TEACHER_SEARCH. The seven teacher properties mirror the student ones
            // from SSearch to SPic, column for column, on the second line of each list.
            get
            {
                return m_tSearch;
            }
            set
            {
                m_tSearch = value;
            }
        }
        /// <summary>
        /// 교사추가
        /// </summary>
        string m_tWrite = string.Empty;
        /// <summary>
        /// 교사추가
        /// </summary>
        public string TWrite
        {
            // TWrite maps to TEACHER_WRITE.
            get
            {
                return m_tWrite;
            }
            set
            {
                m_tWrite = value;
            }
        }
        /// <summary>
        /// 교사수정
        /// </summary>
        string m_tModify = string.Empty;
        /// <summary>
        /// 교사수정
        /// </summary>
        public string TModify
        {
            // TModify maps to TEACHER_MODIFY.
            get
            {
                return m_tModify;
            }
            set
            {
                m_tModify = value;
            }
        }
        /// <summary>
        /// 교사삭제
        /// </summary>
        string m_tDelete = string.Empty;
        /// <summary>
        /// 교사삭제
        /// </summary>
        public string TDelete
        {
            // TDelete maps to TEACHER_DELETE. Like SDelete, it is a stored value only and is not
            // consulted by DeleteData.
            get
            {
                return m_tDelete;
            }
            set
            {
                m_tDelete = value;
            }
        }
        /// <summary>
        /// 교사출석체크
        /// </summary>
        string m_tAtt = string.Empty;
        /// <summary>
        /// 교사출석체크
        /// </summary>
        public string TAtt
        {
            // TAtt maps to TEACHER_ATT.
            get
            {
                return m_tAtt;
            }
            set
            {
                m_tAtt = value;
            }
        }
        /// <summary>
        /// 교사소모임관리
        /// </summary>
        string m_tGroup = string.Empty;
        /// <summary>
        /// 교사소모임관리
        /// </summary>
        public string TGroup
        {
            // TGroup maps to TEACHER_GROUP.
            get
            {
                return m_tGroup;
            }
            set
            {
                m_tGroup = value;
            }
        }
        /// <summary>
        /// 교사사진관리
        /// </summary>
        string m_tPic = string.Empty;
        /// <summary>
        /// 교사사진관리
        /// </summary>
        public string TPic
        {
            // TPic maps to TEACHER_PIC, which closes the teacher line of the column lists.
            get
            {
                return m_tPic;
            }
            set
            {
                m_tPic = value;
            }
        }
        ///------------------------------------------------------------
        /// <summary>
        /// 심방조회
        /// </summary>
        string m_vSearch = string.Empty;
        /// <summary>
        /// 심방조회
        /// </summary>
        public string VSearch
        {
            // VSearch maps to VISIT_SEARCH. It is the first of the four VISIT_ columns, which have
            // no attendance, group or picture counterparts.
            get
            {
                return m_vSearch;
            }
            set
            {
                m_vSearch = value;
            }
        }
        /// <summary>
        /// 심방등록
        /// </summary>
        string m_vWrite = string.Empty;
        /// <summary>
        /// 심방등록
        /// </summary>
        public string VWrite
        {
            // VWrite maps to VISIT_WRITE.
            get
            {
                return m_vWrite;
            }
            set
            {
                m_vWrite = value;
            }
        }
        /// <summary>
        /// 심방수정
        /// </summary>
        string m_vModify = string.Empty;
        /// <summary>
        /// 심방수정
        /// </summary>
        public string VModify
        {
            // VModify maps to VISIT_MODIFY.
            get
            {
                return m_vModify;
            }
            set
            {
                m_vModify = value;
            }
        }
        /// <summary>
        /// 심방삭제
        /// </summary>
        string m_vDelete = string.Empty;
        /// <summary>
        /// 심방삭제
        /// </summary>
        public string VDelete
        {
            // VDelete maps to VISIT_DELETE, the last of the VISIT_ group.
            get
            {
                return m_vDelete;
            }
            set
            {
                m_vDelete = value;
            }
        }
        ///--------------------------------------------------
        /// <summary>
        /// 1:학생
        /// 2:교사
        /// 3:팀장(진단성적조회)
        /// 4:행사
        /// </summary>
        string m_rRange = string.Empty;
         /// <summary>
        /// 1:학생
        /// 2:교사
        /// 3:팀장(진단성적조회)
        /// 4:행사
        /// </summary>
        public string RRange
        {
            // RRange maps to REPORT_RANGE. Both save methods list that column after REPORT_RANGE3
            // and REPORT_RANGE2.
            get
            {
                return m_rRange;
            }
            set
            {
                m_rRange = value;
            }
        }
        /// <summary>
        /// 통계리포트
        /// 1:학생
        /// 2:교사
        /// 4:행사
        /// </summary>
        string m_rRange2 = string.Empty;
        /// <summary>
        /// 통계리포트
        /// 1:학생
        /// 2:교사
        /// 4:행사
        /// </summary>
        public string RRange2
        {
            // RRange2 maps to REPORT_RANGE2. Nothing checks that the value is one of the codes
            // listed in its summary.
            get
            {
                return m_rRange2;
            }
            set
            {
                m_rRange2 = value;
            }
        }
        /// <summary>
        /// 1:생성
        /// 2:배정
        /// 3:차트
        /// </summary>
        string m_rRange3 = string.Empty;
        /// <summary>
        /// 1:생성
        /// 2:배정
        /// 3:차트
        /// </summary>
        public string RRange3
        {
            // RRange3 maps to REPORT_RANGE3, which comes first in the REPORT_ group of every
            // column list.
            get
            {
                return m_rRange3;
            }
            set
            {
                m_rRange3 = value;
            }
        }
        /// <summary>
        /// Stored in the REPORT_STAT column, not a STAT_ column.
        /// </summary>
        string m_Stat = string.Empty;
        /// <summary>
        /// Unlike the StatAtt to StatBirth group, this property sits with the REPORT_ columns in
        /// every statement, right after REPORT_RANGE.
        /// </summary>
        public string Stat
        {
            get
            {
                return m_Stat;
            }
            set
            {
                m_Stat = value;
            }
        }
        /// <summary>
        /// Stored in SMS_USE.
        /// </summary>
        string m_Sms = string.Empty;
        public string Sms
        {
            get
            {
                return m_Sms;
            }
            set
            {
                m_Sms = value;
            }
        }
        /// <summary>
        /// Stored in PAPER_USE.
        /// </summary>
        string m_Paper = string.Empty;
        public string Paper
        {
            get
            {
                return m_Paper;
            }
            set
            {
                m_Paper = value;
            }
        }
        /// <summary>
        /// Stored in MANAGE_ETC.
        /// </summary>
        string m_Etc = string.Empty;
        /// <summary>
        /// Its column sits with MANAGE_CONF just before the MOBILE_STU_ columns in both save
        /// statements.
        /// </summary>
        public string Etc
        {
            get
            {
                return m_Etc;
            }
            set
            {
                m_Etc = value;
            }
        }
        /// <summary>
        /// Stored in MANAGE_CONF.
        /// </summary>
        string m_Conf = string.Empty;
        /// <summary>
        /// This is the last column before the sixteen MOBILE_STU_ columns in the INSERT and UPDATE
        /// lists.
        /// </summary>
        public string Conf
        {
            get
            {
                return m_Conf;
            }
            set
            {
                m_Conf = value;
            }
        }
        /// <summary>
        /// Set only by the four-argument constructor and not exposed by a property.
        /// </summary>
        string m_codeFrom = string.Empty;
        /// <summary>
        /// Receives checkCodeTo and is the counterpart of m_codeFrom.
        /// </summary>
        string m_codeTo = string.Empty;
        /// <summary>
        /// Backs MultiSeek and the MULTI_SEEK column. The save statements place that column between
        /// PAPER_USE and GROUP_LIST.
        /// </summary>
        string m_MultiSeek = string.Empty;
        public string MultiSeek
        {
            get
            {
                return m_MultiSeek;
            }
            set
            {
                m_MultiSeek = value;
            }
        }
        //새내기 리포트 권한
        string m_rBirthStudent = string.Empty;
        /// <summary>
        /// ReportBirthStudent maps to REPORT_BIRTH_STUDENT, the first column after REPORT_STAT in
        /// each list.
        /// </summary>
        public string ReportBirthStudent
        {
            get
            {
                return m_rBirthStudent;
            }
            set
            {
                m_rBirthStudent = value;
            }
        }
        /// <summary>
        /// Backs ReportBirthTeacher and the REPORT_BIRTH_TEACHER column.
        /// </summary>
        string m_rBirthTeacher = string.Empty;
        public string ReportBirthTeacher
        {
            get
            {
                return m_rBirthTeacher;
            }
            set
            {
                m_rBirthTeacher = value;
            }
        }
        /// <summary>
        /// Backs ReportNewSet and the REPORT_NEWSET column.
        /// </summary>
        string m_rNewSet = string.Empty;
        public string ReportNewSet
        {
            get
            {
                return m_rNewSet;
            }
            set
            {
                m_rNewSet = value;
            }
        }
        string m_rAttX = string.Empty;
        /// <summary>
        /// ReportAttX maps to REPORT_ATTX.
        /// </summary>
        public string ReportAttX
        {
            get
            {
                return m_rAttX;
            }
            set
            {
                m_rAttX = value;
            }
        }
        string m_rDelReason = string.Empty;
        /// <summary>
        /// ReportDelReason maps to REPORT_DREASON. The column name is shorter than the property
        /// name, so search for DREASON when tracing this value through the SQL.
        /// </summary>
        public string ReportDelReason
        {
            get
            {
                return m_rDelReason;
            }
            set
            {
                m_rDelReason = value;
            }
        }
        string m_rVip = string.Empty;
        /// <summary>
        /// ReportVip maps to REPORT_VIP.
        /// </summary>
        public string ReportVip
        {
            get
            {
                return m_rVip;
            }
            set
            {
                m_rVip = value;
            }
        }
        string m_rCNotice = string.Empty;
        /// <summary>
        /// ReportClassNotice maps to REPORT_CNOTICE, the last REPORT_ column in each statement.
        /// </summary>
        public string ReportClassNotice
        {
            get
            {
                return m_rCNotice;
            }
            set
            {
                m_rCNotice = value;
            }
        }
        string m_stAtt = string.Empty;
        /// <summary>
        /// StatAtt maps to STAT_ATT, the first of the seven STAT_ columns.
        /// </summary>
        public string StatAtt
        {
            get
            {
                return m_stAtt;
            }
            set
            {
                m_stAtt = value;
            }
        }
        string m_stRange = string.Empty;
        /// <summary>
        /// StatRange maps to STAT_RANGE.
        /// </summary>
        public string StatRange
        {
            get
            {
                return m_stRange;
            }
            set
            {
                m_stRange = value;
            }
        }
        string m_stReport = string.Empty;
        /// <summary>
        /// StatReport maps to STAT_REPORT. It is a different column from REPORT_STAT, which the
        /// Stat property backs.
        /// </summary>
        public string StatReport
        {
            get
            {
                return m_stReport;
            }
            set
            {
                m_stReport = value;
            }
        }
        string m_stCondition = string.Empty;
        /// <summary>
        /// StatCondition maps to STAT_CONDITION.
        /// </summary>
        public string StatCondition
        {
            get
            {
                return m_stCondition;
            }
            set
            {
                m_stCondition = value;
            }
        }
        string m_stCondition2 = string.Empty;
        /// <summary>
        /// StatCondition2 maps to STAT_CONDITION2. It is a separate column, not a second value for
        /// StatCondition.
        /// </summary>
        public string StatCondition2
        {
            get
            {
                return m_stCondition2;
            }
            set
            {
                m_stCondition2 = value;
            }
        }
        string m_stMoveClass = string.Empty;
        /// <summary>
        /// StatMoveClass maps to STAT_MOVECLASS.
        /// </summary>
        public string StatMoveClass
        {
            get
            {
                return m_stMoveClass;
            }
            set
            {
                m_stMoveClass = value;
            }
        }
        string m_stBirth = string.Empty;
        /// <summary>
        /// StatBirth maps to STAT_BIRTH, the last of the STAT_ group.
        /// </summary>
        public string StatBirth
        {
            get
            {
                return m_stBirth;
            }
            set
            {
                m_stBirth = value;
            }
        }
        string m_gList = string.Empty;
        /// <summary>
        /// GroupList maps to GROUP_LIST.
        /// </summary>
        public string GroupList
        {
            get
            {
                return m_gList;
            }
            set
            {
                m_gList = value;
            }
        }
        string m_gDef = string.Empty;
        /// <summary>
        /// GroupDef maps to GROUP_DEF, which precedes MANAGE_ETC in the column lists.
        /// </summary>
        public string GroupDef
        {
            get
            {
                return m_gDef;
            }
            set
            {
                m_gDef = value;
            }
        }
        string m_eSearch = string.Empty;
        /// <summary>
        /// ESearch maps to EDU_SEARCH. The four EDU_ columns follow the VISIT_ ones in every
        /// statement, even though their properties are declared much later.
        /// </summary>
        public string ESearch
        {
            get
            {
                return m_eSearch;
            }
            set
            {
                m_eSearch = value;
            }
        }
        string m_eWrite = string.Empty;
        /// <summary>
        /// EWrite maps to EDU_WRITE.
        /// </summary>
        public string EWrite
        {
            get
            {
                return m_eWrite;
            }
            set
            {
                m_eWrite = value;
            }
        }
        string m_eModify = string.Empty;
        /// <summary>
        /// EModify maps to EDU_MODIFY.
        /// </summary>
        public string EModify
        {
            get
            {
                return m_eModify;
            }
            set
            {
                m_eModify = value;
            }
        }
        string m_eDelete = string.Empty;
        /// <summary>
        /// EDelete maps to EDU_DELETE.
        /// </summary>
        public string EDelete
        {
            get
            {
                return m_eDelete;
            }
            set
            {
                m_eDelete = value;
            }
        }

        string m_sNameSearch = string.Empty;
        /// <summary>
        /// Despite sharing the S prefix with SSearch, this property and the next two map to SEARCH_
        /// columns, not STUDENT_ ones. This one maps to SEARCH_NAMESEARCH.
        /// </summary>
        public string SNameSearch
        {
            get
            {
                return m_sNameSearch;
            }
            set
            {
                m_sNameSearch = value;
            }
        }
        string m_sDetailSearch = string.Empty;
        /// <summary>
        /// SDetailSearch maps to SEARCH_DETAILSEARCH.
        /// </summary>
        public string SDetailSearch
        {
            get
            {
                return m_sDetailSearch;
            }
            set
            {
                m_sDetailSearch = value;
            }
        }
        string m_sNumerousSearch = string.Empty;
        /// <summary>
        /// SNumerousSearch maps to SEARCH_NUMEROUSSEARCH, the last column before the REPORT_ group.
        /// </summary>
        public string SNumerousSearch
        {
            get
            {
                return m_sNumerousSearch;
            }
            set
            {
                m_sNumerousSearch = value;
            }
        }
        string m_msAll = string.Empty;
        /// <summary>
        /// MsAll maps to MOBILE_STU_ALL. It is the first of the sixteen MOBILE_STU_ columns that
        /// close every column list.
        /// </summary>
        public string MsAll
        {
            get
            {
                return m_msAll;
            }
            set
            {
                m_msAll = value;
            }
        }
        string m_msSearch = string.Empty;
        /// <summary>
        /// MsSearch maps to MOBILE_STU_SEARCH.
        /// </summary>
        public string MsSearch
        {
            get
            {
                return m_msSearch;
            }
            set
            {
                m_msSearch = value;
            }
        }
        string m_msWrite = string.Empty;
        /// <summary>
        /// MsWrite maps to MOBILE_STU_WRITE.
        /// </summary>
        public string MsWrite
        {
            get
            {
                return m_msWrite;
            }
            set
            {
                m_msWrite = value;
            }
        }
        string m_msAtt = string.Empty;
        /// <summary>
        /// MsAtt maps to MOBILE_STU_ATT.
        /// </summary>
        public string MsAtt
        {
            get
            {
                return m_msAtt;
            }
            set
            {
                m_msAtt = value;
            }
        }
        string m_msAttState = string.Empty;
        /// <summary>
        /// MsAttState maps to MOBILE_STU_ATT_STATE, a separate column from MOBILE_STU_ATT.
        /// </summary>
        public string MsAttState
        {
            get
            {
                return m_msAttState;
            }
            set
            {
                m_msAttState = value;
            }
        }
        string m_msBirth = string.Empty;
        /// <summary>
        /// MsBirth maps to MOBILE_STU_BIRTH.
        /// </summary>
        public string MsBirth
        {
            get
            {
                return m_msBirth;
            }
            set
            {
                m_msBirth = value;
            }
        }
        string m_msVisit = string.Empty;
        /// <summary>
        /// MsVisit maps to MOBILE_STU_VISIT.
        /// </summary>
        public string MsVisit
        {
            get
            {
                return m_msVisit;
            }
            set
            {
                m_msVisit = value;
            }
        }
        string m_msBuReport = string.Empty;
        /// <summary>
        /// MsBuReport is loaded from and saved to MOBILE_STU_BAN_REPORT, not MOBILE_STU_BU_REPORT.
        /// For example, a value set here and saved lands in the BAN column and comes back here
        /// after GetInfoOne.
        /// </summary>
        public string MsBuReport
        {
            get
            {
                return m_msBuReport;
            }
            set
            {
                m_msBuReport = value;
            }
        }
        string m_msBanReport = string.Empty;
        /// <summary>
        /// MsBanReport is read from and written to MOBILE_STU_BU_REPORT. It is the crosswise
        /// partner of MsBuReport.
        /// </summary>
        public string MsBanReport
        {
            get
            {
                return m_msBanReport;
            }
            set
            {
                m_msBanReport = value;
            }
        }
        string m_msPray = string.Empty;
        /// <summary>
        /// MsPray maps to MOBILE_STU_PRAY.
        /// </summary>
        public string MsPray
        {
            get
            {
                return m_msPray;
            }
            set
            {
                m_msPray = value;
            }
        }
        string m_msNotice = string.Empty;
        /// <summary>
        /// MsNotice maps to MOBILE_STU_NOTICE.
        /// </summary>
        public string MsNotice
        {
            get
            {
                return m_msNotice;
            }
            set
            {
                m_msNotice = value;
            }
        }
        string m_msTSearch = string.Empty;
        /// <summary>
        /// MsTSearch maps to MOBILE_STU_T_SEARCH.
        /// </summary>
        public string MsTSearch
        {
            get
            {
                return m_msTSearch;
            }
            set
            {
                m_msTSearch = value;
            }
        }
        string m_msTAtt = string.Empty;
        /// <summary>
        /// MsTAtt maps to MOBILE_STU_T_ATT.
        /// </summary>
        public string MsTAtt
        {
            get
            {
                return m_msTAtt;
            }
            set
            {
                m_msTAtt = value;
            }
        }
        string m_msTBirth = string.Empty;
        /// <summary>
        /// MsTBirth maps to MOBILE_STU_T_BIRTH.
        /// </summary>
        public string MsTBirth
        {
            get
            {
                return m_msTBirth;
            }
            set
            {
                m_msTBirth = value;
            }
        }
        string m_msSms = string.Empty;
        /// <summary>
        /// MsSms maps to MOBILE_STU_SMS and is independent of Sms, which maps to SMS_USE.
        /// </summary>
        public string MsSms
        {
            get
            {
                return m_msSms;
            }
            set
            {
                m_msSms = value;
            }
        }
        string m_msMessage = string.Empty;
        /// <summary>
        /// MsMessage maps to MOBILE_STU_MESSAGE, the final column of every list. Adding a column
        /// after it means adding a comma to the entry before it.
        /// </summary>
        public string MsMessage
        {
            get
            {
                return m_msMessage;
            }
            set
            {
                m_msMessage = value;
            }
        }

        //=========================================================================================
        #region 생성자----------------------------------
        //=========================================================================================

        #region 초기화 SchoolObject()
        /// <summary>
        /// 초기화 개체
        /// </summary>
        public SchoolObject()
        {
        }
        #endregion

        #region 초기화 SchoolObject(int idx)
        /// <summary>
        /// 초기화 개체
        /// </summary>
        public SchoolObject(int idx)
        {
            // Only the key is set. All permission strings stay empty until assigned or loaded.
            m_idx = idx;
        }
        #endregion

        #region 초기화 SchoolObject(DataRow row)
        /// <summary>
        /// 초기화 개체
        /// </summary>
        public SchoolObject(DataRow row)
        {
            // All columns listed in GetInfoOne must be present in row, or the indexer throws
            // ArgumentException.
            GetInfoOne(row);
        }
        #endregion

        #region 초기화 SchoolObject(int checkYear, int checkID, string checkCodeFrom, string checkCodeTo)
        /// <summary>
        /// 초기화 개체
        /// </summary>
        public SchoolObject(int checkYear, int checkID, string checkCodeFrom, string checkCodeTo)
        {
            // m_year, m_id, m_codeFrom and m_codeTo are set only here and are not written by
            // InsertData, ModifyData or DeleteData.
            m_year = checkYear;
            // checkID lands in m_id, not m_idx, so an object built this way still has key 0 for
            // ModifyData and DeleteData.
            m_id = checkID;
            // Both codes are stored as given, with no trimming, unlike the strings GetInfoOne
            // reads.
            m_codeFrom = checkCodeFrom;
            m_codeTo = checkCodeTo;
        }
        #endregion

        //=========================================================================================
        #endregion
        //=========================================================================================

        //=========================================================================================
        #region 자료처리부분-----------------------------------
        //=========================================================================================

        #region 데이터 저장하기 InsertData()
        /// <summary>
        /// 데이터 저장하기
        /// </summary>
        public void InsertData()
        {
            // The statement text is assembled piece by piece. AppendLine puts a line break after
            // each piece, which SQL Server treats as ordinary whitespace between tokens.
            StringBuilder sb = new StringBuilder();

            // Column and VALUES lists must stay in the same order and count. SQL pairs them by
            // position, not by name.
            sb.AppendLine("INSERT INTO proofset ");
            sb.AppendLine("(");
            // The first column line holds PROOF, SRVNAME and the seven STUDENT_ permissions. Each
            // VALUES line below mirrors one of these lines entry for entry.
            sb.AppendLine("[PROOF],[SRVNAME],[STUDENT_SEARCH],[STUDENT_WRITE],[STUDENT_MODIFY],[STUDENT_DELETE],[STUDENT_ATT],[STUDENT_GROUP],[STUDENT_PIC],");
            sb.AppendLine("[TEACHER_SEARCH],[TEACHER_WRITE],[TEACHER_MODIFY],[TEACHER_DELETE],[TEACHER_ATT],[TEACHER_GROUP],[TEACHER_PIC],");
            sb.AppendLine("[VISIT_SEARCH],[VISIT_WRITE],[VISIT_MODIFY],[VISIT_DELETE],");
            sb.AppendLine("[EDU_SEARCH],[EDU_WRITE],[EDU_MODIFY],[EDU_DELETE],");
            sb.AppendLine("[SEARCH_NAMESEARCH],[SEARCH_DETAILSEARCH],[SEARCH_NUMEROUSSEARCH],");
            // RANGE3, RANGE2 and RANGE are listed in reverse numeric order in both lists. This is
            // harmless as long as both lists agree.
            sb.AppendLine("[REPORT_RANGE3],[REPORT_RANGE2],[REPORT_RANGE],[REPORT_STAT],");
            // These seven REPORT_ columns match the seven Report properties. REPORT_DREASON is
            // filled from ReportDelReason.
            sb.AppendLine("[REPORT_BIRTH_STUDENT],[REPORT_BIRTH_TEACHER],[REPORT_NEWSET],[REPORT_ATTX],[REPORT_DREASON],[REPORT_VIP],[REPORT_CNOTICE],");
            sb.AppendLine("[STAT_ATT],[STAT_RANGE],[STAT_REPORT],[STAT_CONDITION],[STAT_CONDITION2],[STAT_MOVECLASS],[STAT_BIRTH],");
            sb.AppendLine("[SMS_USE],[PAPER_USE],[MULTI_SEEK],[GROUP_LIST],[GROUP_DEF],");
            // The trailing space after the comma here is whitespace only and does not change the
            // statement.
            sb.AppendLine("[MANAGE_ETC],[MANAGE_CONF], ");
            // The sixteen MOBILE_STU_ columns run over three lines of six, six and four entries.
            // The VALUES section repeats the same split.
            sb.AppendLine("[MOBILE_STU_ALL],[MOBILE_STU_SEARCH],[MOBILE_STU_WRITE],[MOBILE_STU_ATT],[MOBILE_STU_ATT_STATE],[MOBILE_STU_BIRTH],");
            sb.AppendLine("[MOBILE_STU_VISIT],[MOBILE_STU_BAN_REPORT],[MOBILE_STU_BU_REPORT],[MOBILE_STU_PRAY],[MOBILE_STU_NOTICE],[MOBILE_STU_T_SEARCH],");
            sb.AppendLine("[MOBILE_STU_T_ATT],[MOBILE_STU_T_BIRTH],[MOBILE_STU_SMS],[MOBILE_STU_MESSAGE]");
            sb.AppendLine(")");
            sb.AppendLine(" VALUES ");
            sb.AppendLine("(");
            // This VALUES line has nine entries against nine on the first column line. The same
            // holds line by line, for 68 entries in total on each side.
            sb.AppendLine("@PROOF,@SRVNAME,@STUDENT_SEARCH,@STUDENT_WRITE,@STUDENT_MODIFY,@STUDENT_DELETE,@STUDENT_ATT,@STUDENT_GROUP,@STUDENT_PIC,");
            sb.AppendLine("@TEACHER_SEARCH,@TEACHER_WRITE,@TEACHER_MODIFY,@TEACHER_DELETE,@TEACHER_ATT,@TEACHER_GROUP,@TEACHER_PIC,");
            sb.AppendLine("@VISIT_SEARCH,@VISIT_WRITE,@VISIT_MODIFY,@VISIT_DELETE,");
            sb.AppendLine("@EDU_SEARCH,@EDU_WRITE,@EDU_MODIFY,@EDU_DELETE,");
            sb.AppendLine("@SEARCH_NAMESEARCH,@SEARCH_DETAILSEARCH,@SEARCH_NUMEROUSSEARCH,");
            sb.AppendLine("@REPORT_RANGE3,@REPORT_RANGE2,@REPORT_RANGE,@REPORT_STAT,");
            sb.AppendLine("@REPORT_BIRTH_STUDENT,@REPORT_BIRTH_TEACHER,@REPORT_NEWSET,@REPORT_ATTX,@REPORT_DREASON,@REPORT_VIP,@REPORT_CNOTICE,");
            sb.AppendLine("@STAT_ATT,@STAT_RANGE,@STAT_REPORT,@STAT_CONDITION,@STAT_CONDITION2,@STAT_MOVECLASS,@STAT_BIRTH,");
            sb.AppendLine("@SMS_USE,@PAPER_USE,@MULTI_SEEK,@GROUP_LIST,@GROUP_DEF,");
            sb.AppendLine("@MANAGE_ETC,@MANAGE_CONF,");
            sb.AppendLine("@MOBILE_STU_ALL,@MOBILE_STU_SEARCH,@MOBILE_STU_WRITE,@MOBILE_STU_ATT,@MOBILE_STU_ATT_STATE,@MOBILE_STU_BIRTH,");
            sb.AppendLine("@MOBILE_STU_VISIT,@MOBILE_STU_BAN_REPORT,@MOBILE_STU_BU_REPORT,@MOBILE_STU_PRAY,@MOBILE_STU_NOTICE,@MOBILE_STU_T_SEARCH,");
            sb.AppendLine("@MOBILE_STU_T_ATT,@MOBILE_STU_T_BIRTH,@MOBILE_STU_SMS,@MOBILE_STU_MESSAGE");
            sb.AppendLine(")");

            // cmd is used only to collect parameters and infer their types. It is never given a
            // connection or executed itself.
            SqlCommand cmd = new SqlCommand();
            // Every @ name in the VALUES list needs a parameter here with exactly the same name,
            // since SqlClient binds by name. The order of these calls does not matter to the
            // statement.
            cmd.Parameters.AddWithValue("@PROOF", m_proof);
            cmd.Parameters.AddWithValue("@SRVNAME", m_srvname);
            cmd.Parameters.AddWithValue("@STUDENT_SEARCH", m_sSearch);
            cmd.Parameters.AddWithValue("@STUDENT_WRITE", m_sWrite);
            cmd.Parameters.AddWithValue("@STUDENT_MODIFY", m_sModify);
            cmd.Parameters.AddWithValue("@STUDENT_DELETE", m_sDelete);
            cmd.Parameters.AddWithValue("@STUDENT_ATT", m_sAtt);
            cmd.Parameters.AddWithValue("@STUDENT_GROUP", m_sGroup);
            cmd.Parameters.AddWithValue("@STUDENT_PIC", m_sPic);
            cmd.Parameters.AddWithValue("@TEACHER_SEARCH", m_tSearch);
            cmd.Parameters.AddWithValue("@TEACHER_WRITE", m_tWrite);
            cmd.Parameters.AddWithValue("@TEACHER_MODIFY", m_tModify);
            cmd.Parameters.AddWithValue("@TEACHER_DELETE", m_tDelete);
            cmd.Parameters.AddWithValue("@TEACHER_ATT", m_tAtt);
            cmd.Parameters.AddWithValue("@TEACHER_GROUP", m_tGroup);
            cmd.Parameters.AddWithValue("@TEACHER_PIC", m_tPic);
            cmd.Parameters.AddWithValue("@VISIT_SEARCH", m_vSearch);
            cmd.Parameters.AddWithValue("@VISIT_WRITE", m_vWrite);
            cmd.Parameters.AddWithValue("@VISIT_MODIFY", m_vModify);
            cmd.Parameters.AddWithValue("@VISIT_DELETE", m_vDelete);
            cmd.Parameters.AddWithValue("@EDU_SEARCH", m_eSearch);
            cmd.Parameters.AddWithValue("@EDU_WRITE", m_eWrite);
            cmd.Parameters.AddWithValue("@EDU_MODIFY", m_eModify);
            cmd.Parameters.AddWithValue("@EDU_DELETE", m_eDelete);
            cmd.Parameters.AddWithValue("@SEARCH_NAMESEARCH", m_sNameSearch);
            cmd.Parameters.AddWithValue("@SEARCH_DETAILSEARCH", m_sDetailSearch);
            cmd.Parameters.AddWithValue("@SEARCH_NUMEROUSSEARCH", m_sNumerousSearch);
            cmd.Parameters.AddWithValue("@REPORT_RANGE3", m_rRange3);
            cmd.Parameters.AddWithValue("@REPORT_RANGE2", m_rRange2);
            cmd.Parameters.AddWithValue("@REPORT_RANGE", m_rRange);
            // m_Stat goes to REPORT_STAT, so it sits among the REPORT_ parameters rather than with
            // the STAT_ ones.
            cmd.Parameters.AddWithValue("@REPORT_STAT", m_Stat);
            cmd.Parameters.AddWithValue("@REPORT_BIRTH_STUDENT", m_rBirthStudent);
            cmd.Parameters.AddWithValue("@REPORT_BIRTH_TEACHER", m_rBirthTeacher);
            cmd.Parameters.AddWithValue("@REPORT_NEWSET", m_rNewSet);
            cmd.Parameters.AddWithValue("@REPORT_ATTX", m_rAttX);
            cmd.Parameters.AddWithValue("@REPORT_DREASON", m_rDelReason);
            cmd.Parameters.AddWithValue("@REPORT_VIP", m_rVip);
            cmd.Parameters.AddWithValue("@REPORT_CNOTICE", m_rCNotice);
            cmd.Parameters.AddWithValue("@STAT_ATT", m_stAtt);
            cmd.Parameters.AddWithValue("@STAT_RANGE", m_stRange);
            cmd.Parameters.AddWithValue("@STAT_REPORT", m_stReport);
            cmd.Parameters.AddWithValue("@STAT_CONDITION", m_stCondition);
            cmd.Parameters.AddWithValue("@STAT_CONDITION2", m_stCondition2);
            cmd.Parameters.AddWithValue("@STAT_MOVECLASS", m_stMoveClass);
            cmd.Parameters.AddWithValue("@STAT_BIRTH", m_stBirth);
            cmd.Parameters.AddWithValue("@SMS_USE", m_Sms);
            cmd.Parameters.AddWithValue("@PAPER_USE", m_Paper);
            cmd.Parameters.AddWithValue("@MULTI_SEEK", m_MultiSeek);
            cmd.Parameters.AddWithValue("@GROUP_LIST", m_gList);
            cmd.Parameters.AddWithValue("@GROUP_DEF", m_gDef);
            cmd.Parameters.AddWithValue("@MANAGE_ETC", m_Etc);
            cmd.Parameters.AddWithValue("@MANAGE_CONF", m_Conf);
            cmd.Parameters.AddWithValue("@MOBILE_STU_ALL", m_msAll);
            cmd.Parameters.AddWithValue("@MOBILE_STU_SEARCH", m_msSearch);
            cmd.Parameters.AddWithValue("@MOBILE_STU_WRITE", m_msWrite);
            cmd.Parameters.AddWithValue("@MOBILE_STU_ATT", m_msAtt);
            cmd.Parameters.AddWithValue("@MOBILE_STU_ATT_STATE", m_msAttState);
            cmd.Parameters.AddWithValue("@MOBILE_STU_BIRTH", m_msBirth);
            cmd.Parameters.AddWithValue("@MOBILE_STU_VISIT", m_msVisit);
            // The BAN_REPORT parameter takes m_msBuReport and BU_REPORT takes m_msBanReport.
            // GetInfoOne reads the columns crosswise in the same way, so a load followed by a save
            // keeps each column's value. Change both places together or neither.
            cmd.Parameters.AddWithValue("@MOBILE_STU_BAN_REPORT", m_msBuReport);
            cmd.Parameters.AddWithValue("@MOBILE_STU_BU_REPORT", m_msBanReport);
            cmd.Parameters.AddWithValue("@MOBILE_STU_PRAY", m_msPray);
            cmd.Parameters.AddWithValue("@MOBILE_STU_NOTICE", m_msNotice);
            cmd.Parameters.AddWithValue("@MOBILE_STU_T_SEARCH", m_msTSearch);
            cmd.Parameters.AddWithValue("@MOBILE_STU_T_ATT", m_msTAtt);
            cmd.Parameters.AddWithValue("@MOBILE_STU_T_BIRTH", m_msTBirth);
            cmd.Parameters.AddWithValue("@MOBILE_STU_SMS", m_msSms);
            cmd.Parameters.AddWithValue("@MOBILE_STU_MESSAGE", m_msMessage);

            // Each parameter is copied into a new SqlParameter with a fixed size of 50, keeping
            // its name, value and the SqlDbType that AddWithValue inferred from the string. The
            // array, not cmd, is what DataAccess.Execute runs.
            SqlParameter[] pp = new SqlParameter[cmd.Parameters.Count];
            // With 68 columns, 68 VALUES entries and 68 AddWithValue calls, pp gets 68 elements.
            // Index 0 is @PROOF and index 67 is @MOBILE_STU_MESSAGE.
            for (int i = 0; i < cmd.Parameters.Count; i++)
            {
                string name = cmd.Parameters[i].ParameterName;
                object obj = cmd.Parameters[i].Value;
                SqlDbType db = cmd.Parameters[i].SqlDbType;
                // The size of 50 applies to every string parameter, and a longer value is cut to
                // its first 50 characters when sent. For example, a 60-character value arrives as
                // 50.
                pp[i] = new SqlParameter(name, db, 50);
                pp[i].Value = obj;
            }

            // A result of 0 is taken as failure. The table name and action passed here go with the
            // call, so this save is tagged "저장" under "교회학교 직책별권한".
            int result = DataAccess.Execute(sb.ToString(), pp, "교회학교 직책별권한", "저장", m_idx.ToString(), m_srvname);
            // On failure the command is disposed and an exception is thrown, so neither the
            // history entry nor the success message is produced.
            if (result == 0)
            {
                // The exception leaves this method unhandled, so the caller decides how the
                // failure is reported. Nothing here catches it.
                cmd.Dispose();
                cmd = null;
                throw new Exception("DB처리시 문제가 발생하였습니다.");
            }

            // The history gets one placeholder entry ("-1", "없음") rather than a list of changed
            // fields.
            ArrayList dic = new ArrayList();
            // WriteHistory receives a one-element list whose key is the string "-1". It does not
            // receive a before-and-after comparison of fields.
            dic.Add(new DictionaryEntry("-1", "없음"));
            // History is written only after Execute reports a non-zero result. It is passed cmd,
            // which still holds the original AddWithValue parameters.
            DataAccess.WriteHistory(cmd, "교회학교 직책별권한", "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dic);

            // cmd is disposed only after WriteHistory, which is handed cmd, has returned.
            cmd.Dispose();
            cmd = null;

            // The confirmation dialog is modal, so InsertData returns only after the user closes
            // it.
            DCMessageBox.InfoMessage msgBox = new DCMessageBox.InfoMessage("저장하였습니다.");
            msgBox.ShowDialog();

        }
        #endregion

        //=========================================================================================

        #region 데이터 수정하기 ModifyData()
        /// <summary>
        /// 데이터 수정하기
        /// </summary>
        public void ModifyData()
        {
            // Unlike InsertData, the pieces are joined with Append and no line breaks. Each SET
            // pair ends with its own comma, and the WHERE piece brings its own leading space.
            StringBuilder sb = new StringBuilder();
            // Every column is rewritten from the current fields, so any field left empty
            // overwrites the stored value with an empty string.
            sb.Append("UPDATE proofset SET ");
            // Each SET pair names a column and the parameter of the same name. A pair and its
            // AddWithValue call below must be added or removed together.
            sb.Append("[PROOF]=@PROOF,");
            sb.Append("[SRVNAME]=@SRVNAME,");
            sb.Append("[STUDENT_SEARCH]=@STUDENT_SEARCH,");
            sb.Append("[STUDENT_WRITE]=@STUDENT_WRITE,");
            sb.Append("[STUDENT_MODIFY]=@STUDENT_MODIFY,");
            sb.Append("[STUDENT_DELETE]=@STUDENT_DELETE,");
            sb.Append("[STUDENT_ATT]=@STUDENT_ATT,");
            sb.Append("[STUDENT_GROUP]=@STUDENT_GROUP,");
            sb.Append("[STUDENT_PIC]=@STUDENT_PIC,");
            sb.Append("[TEACHER_SEARCH]=@TEACHER_SEARCH,");
            sb.Append("[TEACHER_WRITE]=@TEACHER_WRITE,");
            sb.Append("[TEACHER_MODIFY]=@TEACHER_MODIFY,");
            sb.Append("[TEACHER_DELETE]=@TEACHER_DELETE,");
            sb.Append("[TEACHER_ATT]=@TEACHER_ATT,");
            sb.Append("[TEACHER_GROUP]=@TEACHER_GROUP,");
            sb.Append("[TEACHER_PIC]=@TEACHER_PIC,");
            sb.Append("[VISIT_SEARCH]=@VISIT_SEARCH,");
            sb.Append("[VISIT_WRITE]=@VISIT_WRITE,");
            sb.Append("[VISIT_MODIFY]=@VISIT_MODIFY,");
            sb.Append("[VISIT_DELETE]=@VISIT_DELETE,");
            sb.Append("[EDU_SEARCH]=@EDU_SEARCH,");
            sb.Append("[EDU_WRITE]=@EDU_WRITE,");
            sb.Append("[EDU_MODIFY]=@EDU_MODIFY,");
            sb.Append("[EDU_DELETE]=@EDU_DELETE,");
            sb.Append("[SEARCH_NAMESEARCH]=@SEARCH_NAMESEARCH,");
            sb.Append("[SEARCH_DETAILSEARCH]=@SEARCH_DETAILSEARCH,");
            sb.Append("[SEARCH_NUMEROUSSEARCH]=@SEARCH_NUMEROUSSEARCH,");
            sb.Append("[REPORT_RANGE3]=@REPORT_RANGE3,");
            sb.Append("[REPORT_RANGE2]=@REPORT_RANGE2,");
            sb.Append("[REPORT_RANGE]=@REPORT_RANGE,");
            sb.Append("[REPORT_STAT]=@REPORT_STAT,");
            sb.Append("[REPORT_BIRTH_STUDENT]=@REPORT_BIRTH_STUDENT,");
            sb.Append("[REPORT_BIRTH_TEACHER]=@REPORT_BIRTH_TEACHER,");
            sb.Append("[REPORT_NEWSET]=@REPORT_NEWSET,");
            sb.Append("[REPORT_ATTX]=@REPORT_ATTX,");
            sb.Append("[REPORT_DREASON]=@REPORT_DREASON,");
            sb.Append("[REPORT_VIP]=@REPORT_VIP,");
            sb.Append("[REPORT_CNOTICE]=@REPORT_CNOTICE,");
            sb.Append("[STAT_ATT]=@STAT_ATT,");
            sb.Append("[STAT_RANGE]=@STAT_RANGE,");
            sb.Append("[STAT_REPORT]=@STAT_REPORT,");
            sb.Append("[STAT_CONDITION]=@STAT_CONDITION,");
            sb.Append("[STAT_CONDITION2]=@STAT_CONDITION2,");
            sb.Append("[STAT_MOVECLASS]=@STAT_MOVECLASS,");
            sb.Append("[STAT_BIRTH]=@STAT_BIRTH,");
            sb.Append("[SMS_USE]=@SMS_USE,");
            sb.Append("[PAPER_USE]=@PAPER_USE,");
            sb.Append("[MULTI_SEEK]=@MULTI_SEEK,");
            sb.Append("[GROUP_LIST]=@GROUP_LIST,");
            sb.Append("[GROUP_DEF]=@GROUP_DEF,");
            sb.Append("[MANAGE_ETC]=@MANAGE_ETC,");
            sb.Append("[MANAGE_CONF]=@MANAGE_CONF,");
            sb.Append("[MOBILE_STU_ALL]=@MOBILE_STU_ALL,");
            sb.Append("[MOBILE_STU_SEARCH]=@MOBILE_STU_SEARCH,");
            sb.Append("[MOBILE_STU_WRITE]=@MOBILE_STU_WRITE,");
            sb.Append("[MOBILE_STU_ATT]=@MOBILE_STU_ATT,");
            sb.Append("[MOBILE_STU_ATT_STATE]=@MOBILE_STU_ATT_STATE,");
            sb.Append("[MOBILE_STU_BIRTH]=@MOBILE_STU_BIRTH,");
            sb.Append("[MOBILE_STU_VISIT]=@MOBILE_STU_VISIT,");
            sb.Append("[MOBILE_STU_BAN_REPORT]=@MOBILE_STU_BAN_REPORT,");
            sb.Append("[MOBILE_STU_BU_REPORT]=@MOBILE_STU_BU_REPORT,");
            sb.Append("[MOBILE_STU_PRAY]=@MOBILE_STU_PRAY,");
            sb.Append("[MOBILE_STU_NOTICE]=@MOBILE_STU_NOTICE,");
            sb.Append("[MOBILE_STU_T_SEARCH]=@MOBILE_STU_T_SEARCH,");
            sb.Append("[MOBILE_STU_T_ATT]=@MOBILE_STU_T_ATT,");
            sb.Append("[MOBILE_STU_T_BIRTH]=@MOBILE_STU_T_BIRTH,");
            sb.Append("[MOBILE_STU_SMS]=@MOBILE_STU_SMS,");
            // The last SET pair has no trailing comma. A column added after it needs a comma
            // placed here.
            sb.Append("[MOBILE_STU_MESSAGE]=@MOBILE_STU_MESSAGE");
            // This clause limits the update to one key. Without it every row of proofset would be
            // rewritten with these values.
            sb.Append(" WHERE idx=@idx");

            // Parameters are added in SET order, but SqlClient matches them to the text by name,
            // so @idx can come last.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@PROOF", m_proof);
            cmd.Parameters.AddWithValue("@SRVNAME", m_srvname);
            cmd.Parameters.AddWithValue("@STUDENT_SEARCH", m_sSearch);
            cmd.Parameters.AddWithValue("@STUDENT_WRITE", m_sWrite);
            cmd.Parameters.AddWithValue("@STUDENT_MODIFY", m_sModify);
            cmd.Parameters.AddWithValue("@STUDENT_DELETE", m_sDelete);
            cmd.Parameters.AddWithValue("@STUDENT_ATT", m_sAtt);
            cmd.Parameters.AddWithValue("@STUDENT_GROUP", m_sGroup);
            cmd.Parameters.AddWithValue("@STUDENT_PIC", m_sPic);
            cmd.Parameters.AddWithValue("@TEACHER_SEARCH", m_tSearch);
            cmd.Parameters.AddWithValue("@TEACHER_WRITE", m_tWrite);
            cmd.Parameters.AddWithValue("@TEACHER_MODIFY", m_tModify);
            cmd.Parameters.AddWithValue("@TEACHER_DELETE", m_tDelete);
            cmd.Parameters.AddWithValue("@TEACHER_ATT", m_tAtt);
            cmd.Parameters.AddWithValue("@TEACHER_GROUP", m_tGroup);
            cmd.Parameters.AddWithValue("@TEACHER_PIC", m_tPic);
            cmd.Parameters.AddWithValue("@VISIT_SEARCH", m_vSearch);
            cmd.Parameters.AddWithValue("@VISIT_WRITE", m_vWrite);
            cmd.Parameters.AddWithValue("@VISIT_MODIFY", m_vModify);
            cmd.Parameters.AddWithValue("@VISIT_DELETE", m_vDelete);
            cmd.Parameters.AddWithValue("@EDU_SEARCH", m_eSearch);
            cmd.Parameters.AddWithValue("@EDU_WRITE", m_eWrite);
            cmd.Parameters.AddWithValue("@EDU_MODIFY", m_eModify);
            cmd.Parameters.AddWithValue("@EDU_DELETE", m_eDelete);
            cmd.Parameters.AddWithValue("@SEARCH_NAMESEARCH", m_sNameSearch);
            cmd.Parameters.AddWithValue("@SEARCH_DETAILSEARCH", m_sDetailSearch);
            cmd.Parameters.AddWithValue("@SEARCH_NUMEROUSSEARCH", m_sNumerousSearch);
            cmd.Parameters.AddWithValue("@REPORT_RANGE3", m_rRange3);
            cmd.Parameters.AddWithValue("@REPORT_RANGE2", m_rRange2);
            cmd.Parameters.AddWithValue("@REPORT_RANGE", m_rRange);
            cmd.Parameters.AddWithValue("@REPORT_STAT", m_Stat);
            cmd.Parameters.AddWithValue("@REPORT_BIRTH_STUDENT", m_rBirthStudent);
            cmd.Parameters.AddWithValue("@REPORT_BIRTH_TEACHER", m_rBirthTeacher);
            cmd.Parameters.AddWithValue("@REPORT_NEWSET", m_rNewSet);
            cmd.Parameters.AddWithValue("@REPORT_ATTX", m_rAttX);
            cmd.Parameters.AddWithValue("@REPORT_DREASON", m_rDelReason);
            cmd.Parameters.AddWithValue("@REPORT_VIP", m_rVip);
            cmd.Parameters.AddWithValue("@REPORT_CNOTICE", m_rCNotice);
            cmd.Parameters.AddWithValue("@STAT_ATT", m_stAtt);
            cmd.Parameters.AddWithValue("@STAT_RANGE", m_stRange);
            cmd.Parameters.AddWithValue("@STAT_REPORT", m_stReport);
            cmd.Parameters.AddWithValue("@STAT_CONDITION", m_stCondition);
            cmd.Parameters.AddWithValue("@STAT_CONDITION2", m_stCondition2);
            cmd.Parameters.AddWithValue("@STAT_MOVECLASS", m_stMoveClass);
            cmd.Parameters.AddWithValue("@STAT_BIRTH", m_stBirth);
            cmd.Parameters.AddWithValue("@SMS_USE", m_Sms);
            cmd.Parameters.AddWithValue("@PAPER_USE", m_Paper);
            cmd.Parameters.AddWithValue("@MULTI_SEEK", m_MultiSeek);
            cmd.Parameters.AddWithValue("@GROUP_LIST", m_gList);
            cmd.Parameters.AddWithValue("@GROUP_DEF", m_gDef);
            cmd.Parameters.AddWithValue("@MANAGE_ETC", m_Etc);
            cmd.Parameters.AddWithValue("@MANAGE_CONF", m_Conf);
            cmd.Parameters.AddWithValue("@MOBILE_STU_ALL", m_msAll);
            cmd.Parameters.AddWithValue("@MOBILE_STU_SEARCH", m_msSearch);
            cmd.Parameters.AddWithValue("@MOBILE_STU_WRITE", m_msWrite);
            cmd.Parameters.AddWithValue("@MOBILE_STU_ATT", m_msAtt);
            cmd.Parameters.AddWithValue("@MOBILE_STU_ATT_STATE", m_msAttState);
            cmd.Parameters.AddWithValue("@MOBILE_STU_BIRTH", m_msBirth);
            cmd.Parameters.AddWithValue("@MOBILE_STU_VISIT", m_msVisit);
            // m_msBuReport feeds the BAN column here, just as it does in InsertData.
            cmd.Parameters.AddWithValue("@MOBILE_STU_BAN_REPORT", m_msBuReport);
            // Same crosswise pairing as in InsertData and GetInfoOne. The three must stay in step.
            cmd.Parameters.AddWithValue("@MOBILE_STU_BU_REPORT", m_msBanReport);
            cmd.Parameters.AddWithValue("@MOBILE_STU_PRAY", m_msPray);
            cmd.Parameters.AddWithValue("@MOBILE_STU_NOTICE", m_msNotice);
            cmd.Parameters.AddWithValue("@MOBILE_STU_T_SEARCH", m_msTSearch);
            cmd.Parameters.AddWithValue("@MOBILE_STU_T_ATT", m_msTAtt);
            cmd.Parameters.AddWithValue("@MOBILE_STU_T_BIRTH", m_msTBirth);
            cmd.Parameters.AddWithValue("@MOBILE_STU_SMS", m_msSms);
            cmd.Parameters.AddWithValue("@MOBILE_STU_MESSAGE", m_msMessage);

            // The Value is overwritten with m_idx, so the WHERE clause targets the row whose key
            // this object holds. With the default m_idx of 0 it matches only a row whose idx is 0.
            cmd.Parameters.AddWithValue("@idx", DbType.Int32).Value = m_idx;

            // Same rebuild as in InsertData: every parameter, @idx included, is sent with size 50
            // and its inferred SqlDbType.
            SqlParameter[] pp = new SqlParameter[cmd.Parameters.Count];
            // Here the array has 69 elements: the 68 column parameters, plus @idx at index 68.
            for (int i = 0; i < cmd.Parameters.Count; i++)
            {
                string name = cmd.Parameters[i].ParameterName;
                object obj = cmd.Parameters[i].Value;
                SqlDbType db = cmd.Parameters[i].SqlDbType;
                // For @idx the SqlDbType is Int, and the size of 50 has no effect on a fixed-size
                // integer. Only the string parameters are limited by it.
                pp[i] = new SqlParameter(name, db, 50);
                pp[i].Value = obj;
            }

            // A result of 0 means Execute reported no success, for example when no row has that
            // idx. The method then throws before logging or showing a message.
            int result = DataAccess.Execute(sb.ToString(), pp, "교회학교 직책별권한", "수정", m_idx.ToString(), m_srvname);
            // A zero result leaves the row unchanged from this object's point of view. The fields
            // still hold the values that were meant to be saved.
            if (result == 0)
            {
                cmd.Dispose();
                cmd = null;
                throw new Exception("DB처리시 문제가 발생하였습니다.");
            }

            // Same single history entry as in InsertData, built fresh for this call.
            ArrayList dic = new ArrayList();
            dic.Add(new DictionaryEntry("-1", "없음"));
            // The history entry is written only after a non-zero result, with the same single
            // placeholder entry as InsertData.
            DataAccess.WriteHistory(cmd, "교회학교 직책별권한", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dic);

            // This message is reached only when Execute returned non-zero and WriteHistory has
            // returned.
            DCMessageBox.InfoMessage msgBox = new DCMessageBox.InfoMessage("수정 완료하였습니다.");
            msgBox.ShowDialog();
        }
        #endregion

        //=========================================================================================

        #region 데이터 삭제하기 DeleteData()
        /// <summary>
        /// 데이터 삭제하기
        /// </summary>
        public void DeleteData()
        {
            // m_idx is an int, so the key appended to the text is always a plain integer. It is
            // set by the constructor, the IDX setter or GetInfoOne.
            string query = @"DELETE FROM proofset WHERE idx=" + m_idx;

            // This overload takes the query text with no parameter array. A result of 0 is treated
            // as failure and the confirmation is skipped.
            int rst = DataAccess.Execute(query, "교회학교 직책별권한", "삭제", m_idx.ToString(), m_srvname);
            // rst is compared with 0 only, so any non-zero value counts as success.
            if (rst == 0)
                throw new Exception("DB처리시 문제가 발생하였습니다.");

            // The message appears only after a non-zero result. No WriteHistory call is made on
            // this path, unlike in InsertData and ModifyData.
            DCMessageBox.InfoMessage msgBox = new DCMessageBox.InfoMessage("삭제 완료하였습니다.");
            msgBox.ShowDialog();
        }
        #endregion

        //=========================================================================================

        #region 반환처리 GetInfoOne(DataRow dr)
        /// <summary>
        /// 반환처리
        /// </summary>
        public void GetInfoOne(DataRow dr)
        {
            // The cast throws if idx is DBNull or is not boxed as an int. Every other column goes
            // through ToString, so DBNull becomes an empty string.
            m_idx = (int)dr["idx"];
            // Trim strips the padding that fixed-width char columns return, so comparisons against
            // these strings see only the stored value.
            m_proof = dr["PROOF"].ToString().Trim();
            // Each column is read by name. If a name is missing from the row's table, the indexer
            // throws partway through: fields read before it hold the new row's values and later
            // fields keep their old ones.
            m_srvname = dr["SRVNAME"].ToString().Trim();
            m_sSearch = dr["STUDENT_SEARCH"].ToString().Trim();
            m_sWrite = dr["STUDENT_WRITE"].ToString().Trim();
            m_sModify = dr["STUDENT_MODIFY"].ToString().Trim();
            m_sDelete = dr["STUDENT_DELETE"].ToString().Trim();
            m_sAtt = dr["STUDENT_ATT"].ToString().Trim();
            m_sGroup = dr["STUDENT_GROUP"].ToString().Trim();
            m_sPic = dr["STUDENT_PIC"].ToString().Trim();
            m_tSearch = dr["TEACHER_SEARCH"].ToString().Trim();
            m_tWrite = dr["TEACHER_WRITE"].ToString().Trim();
            m_tModify = dr["TEACHER_MODIFY"].ToString().Trim();
            m_tDelete = dr["TEACHER_DELETE"].ToString().Trim();
            m_tAtt = dr["TEACHER_ATT"].ToString().Trim();
            m_tGroup = dr["TEACHER_GROUP"].ToString().Trim();
            m_tPic = dr["TEACHER_PIC"].ToString().Trim();
            m_vSearch = dr["VISIT_SEARCH"].ToString().Trim();
            m_vWrite = dr["VISIT_WRITE"].ToString().Trim();
            m_vModify = dr["VISIT_MODIFY"].ToString().Trim();
            m_vDelete = dr["VISIT_DELETE"].ToString().Trim();
            m_eSearch = dr["EDU_SEARCH"].ToString().Trim();
            m_eWrite = dr["EDU_WRITE"].ToString().Trim();
            m_eModify = dr["EDU_MODIFY"].ToString().Trim();
            m_eDelete = dr["EDU_DELETE"].ToString().Trim();
            m_sNameSearch = dr["SEARCH_NAMESEARCH"].ToString().Trim();
            m_sDetailSearch = dr["SEARCH_DETAILSEARCH"].ToString().Trim();
            m_sNumerousSearch = dr["SEARCH_NUMEROUSSEARCH"].ToString().Trim();
            m_rRange3 = dr["REPORT_RANGE3"].ToString().Trim();
            m_rRange2 = dr["REPORT_RANGE2"].ToString().Trim();
            m_rRange = dr["REPORT_RANGE"].ToString().Trim();
            m_Stat = dr["REPORT_STAT"].ToString().Trim();
            m_rBirthStudent = dr["REPORT_BIRTH_STUDENT"].ToString().Trim();
            m_rBirthTeacher = dr["REPORT_BIRTH_TEACHER"].ToString().Trim();
            m_rNewSet = dr["REPORT_NEWSET"].ToString().Trim();
            m_rAttX = dr["REPORT_ATTX"].ToString().Trim();
            m_rDelReason = dr["REPORT_DREASON"].ToString().Trim();
            m_rVip = dr["REPORT_VIP"].ToString().Trim();
            m_rCNotice = dr["REPORT_CNOTICE"].ToString().Trim();
            m_stAtt = dr["STAT_ATT"].ToString().Trim();
            m_stRange = dr["STAT_RANGE"].ToString().Trim();
            m_stReport = dr["STAT_REPORT"].ToString().Trim();
            m_stCondition = dr["STAT_CONDITION"].ToString().Trim();
            m_stCondition2 = dr["STAT_CONDITION2"].ToString().Trim();
            m_stMoveClass = dr["STAT_MOVECLASS"].ToString().Trim();
            m_stBirth = dr["STAT_BIRTH"].ToString().Trim();
            m_Sms = dr["SMS_USE"].ToString().Trim();
            m_Paper = dr["PAPER_USE"].ToString().Trim();
            m_MultiSeek = dr["MULTI_SEEK"].ToString().Trim();
            m_gList = dr["GROUP_LIST"].ToString().Trim();
            m_gDef = dr["GROUP_DEF"].ToString().Trim();
            m_Etc = dr["MANAGE_ETC"].ToString().Trim();
            m_Conf = dr["MANAGE_CONF"].ToString().Trim();
            m_msAll = dr["MOBILE_STU_ALL"].ToString().Trim();
            m_msSearch = dr["MOBILE_STU_SEARCH"].ToString().Trim();
            m_msWrite = dr["MOBILE_STU_WRITE"].ToString().Trim();
            m_msAtt = dr["MOBILE_STU_ATT"].ToString().Trim();
            m_msAttState = dr["MOBILE_STU_ATT_STATE"].ToString().Trim();
            m_msBirth = dr["MOBILE_STU_BIRTH"].ToString().Trim();
            m_msVisit = dr["MOBILE_STU_VISIT"].ToString().Trim();
            // The BAN column fills m_msBuReport and the next line fills m_msBanReport. The save
            // statements write them back crosswise to match.
            m_msBuReport = dr["MOBILE_STU_BAN_REPORT"].ToString().Trim();
            // Apart from that partial-update case, the reads are independent, so their order here
            // does not affect the result.
            m_msBanReport = dr["MOBILE_STU_BU_REPORT"].ToString().Trim();
            m_msPray = dr["MOBILE_STU_PRAY"].ToString().Trim();
            m_msNotice = dr["MOBILE_STU_NOTICE"].ToString().Trim();
            m_msTSearch = dr["MOBILE_STU_T_SEARCH"].ToString().Trim();
            m_msTAtt = dr["MOBILE_STU_T_ATT"].ToString().Trim();
            m_msTBirth = dr["MOBILE_STU_T_BIRTH"].ToString().Trim();
            m_msSms = dr["MOBILE_STU_SMS"].ToString().Trim();
            // GetInfoOne leaves m_year, m_id, m_codeFrom and m_codeTo as they were. Every other
            // field now comes from the row.
            m_msMessage = dr["MOBILE_STU_MESSAGE"].ToString().Trim();

        }
        #endregion

        //=========================================================================================
        #endregion
        //=========================================================================================
    }
}
