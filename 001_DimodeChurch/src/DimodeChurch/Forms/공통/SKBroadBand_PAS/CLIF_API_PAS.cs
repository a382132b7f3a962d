using System;
using System.Runtime.InteropServices;

namespace DimodeChurch.Forms.공통.SKBroadBand_PAS
{
    /// <summary>
    /// Values are the interface's wire codes, grouped by range: DBF from 0x7000 (28672),
    /// CLIF_FC_PAS from 0x4100 (16640), API from 0x8000 (32768). Keep every number exact. Casting
    /// an unlisted int to this enum does not throw, so an unknown result still arrives as a plain
    /// value.
    /// </summary>
    public enum ERRCODE
    {
        SUCCESS = 0, // 성공

        DBF_FC_INTERNAL = 28672, // 내부에러
        DBF_FC_APPKEY_NOT_FOUND = 28688, // AppKey 못찾음
        DBF_FC_APPKEY_EXPIRE = 28689, // AppKey 시간제한
        DBF_FC_INVALID_CONDITION = 28690, // 제약조건 위배
        DBF_FC_NOT_FOUND_DATA = 28691, // 찾는 자료 없음

        CLIF_FC_PAS_INVALID_MSG = 16640, // 유효하지 않는 메시지
        CLIF_FC_PAS_USER_STOP = 16641, // 사용자 정지
        CLIF_FC_PAS_ALREADY_EXIST = 16642, // 이미 존재함

        CLIF_FC_PAS_CALLER_UNALLOC = 16643, // 발신 착신번호 없음
        CLIF_FC_PAS_CALLER_BUSY = 16644, // 발신 통화중
        CLIF_FC_PAS_CALLER_NOANS = 16645, // 발신 응답없음
        CLIF_FC_PAS_CALLER_DISCONNECT = 16646, // 전화단절
        CLIF_FC_PAS_CALLER_NOTREACHABLE = 16647, // 발신 통화불능
        CLIF_FC_PAS_CALLER_NOTAVAILABLE = 16648, // 발신 서비스 불가
        CLIF_FC_PAS_CALLER_SVCRELEASE = 16649, // 발신 서비스  종료
        CLIF_FC_PAS_CALLER_SVCCANCEL = 16650, // 발신 서비스 취소
        CLIF_FC_PAS_CALLER_ABANDON = 16651, // 발신 서비스 이탈
        CLIF_FC_PAS_CALLEE_UNALLOC = 16652, // 착신 착신번호 없음
        CLIF_FC_PAS_CALLEE_BUSY = 16653, // 착신 통화중
        CLIF_FC_PAS_CALLEE_NOANS = 16654, // 착신 응답없음
        CLIF_FC_PAS_CALLEE_DISCONNECT = 16655, // 전화단절
        CLIF_FC_PAS_CALLEE_NOTREACHABLE = 16656, // 착신 통화불능
        CLIF_FC_PAS_CALLEE_NOTAVAILABLE = 16657, // 착신 서비스 불가
        CLIF_FC_PAS_CALLEE_SVCRELEASE = 16658, // 착신 서비스  종료
        CLIF_FC_PAS_CALLEE_SVCCANCEL = 16659, // 착신 서비스 취소

        CLIF_FC_PAS_CALL_FAULT = 16660, // 호 Fault
        CLIF_FC_PAS_INVALID_USERID = 16661, // 사용자ID 유효하지 않음
        CLIF_FC_PAS_INVALID_PASSWD = 16662, // 사용자암호 유효하지 않음
        CLIF_FC_PAS_INVALID_AUTH_NO = 16663, // 유효하지 않은 인증번호
        CLIF_FC_PAS_RSRC_BUSY = 16664,
        CLIF_FC_PAS_ASIFP_SESS_END = 16665, // 어플리케이션 서버 IF Proxy 연결종료
        CLIF_FC_PAS_SYS_FAULT = 16666, // 시스템 장애
        CLIF_FC_PAS_INVALID_APPKEY = 16667, // 유효하지 않은 App Key
        CLIF_FC_PAS_INVALID_SPID = 16668, // refDN 의 sp id 값이 등록 된 sp id 값이 다름
        CLIF_FC_PAS_INVALID_DN = 16669, // 유효하지 않은 전화 번호
        CLIF_FC_PAS_NOT_ALLOWED_SERVICE = 16670, // 유효하지 않은 서비스
        CLIF_FC_PAS_USER_DISCONNECTED = 16671, // 사용자 소켓이 끊어진 경우.
        CLIF_FC_MAX_REG_USER_EXCEED = 16672, // 등록 할 수 있는 사용자 아이디 최대 값
        CLIF_FC_MAX_REF_DN_EXCEED = 16673, // 사용 할 수 있는 착신 대기 번호 최대 값.

        CLIF_FC_PAS_INVALID_PASSWD_EXPIRED = 16674, // 인증 유효기간 만료
        CLIF_FC_PAS_INVALID_PASSWD_REUSE_TERM = 16675, // 최근 6개월 간 사용한 동일 패스워드 사용불가


        API_FC_ETC_FAIL = 32768, // 기타 오류
        API_FC_INIT_FAIL = 32769, // 초기화 실패
        API_FC_HB_TIMEOUT = 32770, // HeartBeat 타임 아웃
        API_FC_INVALID_MSG = 32771, // 유효하지 않은 메시지
        API_FC_IN_SERVICE = 32772, // 기 사용중인 전화번호
        API_FC_NOT_IN_SERVICE = 32773, // 전화번호를 사용할 수 없음
        API_FC_INVALID_SERVICE_STS = 32774, // 현재 상태에서 서비스 불가
        API_FC_ALREADY_LOGIN = 32775, // 이미 로그인 됨
        API_FC_USER_ALREADY_ADDED = 32776, // 이미 추가된 사용자
        API_FC_USER_NOT_ADDED = 32777, // 사용자 아이디, 전화번호가 추가되지 않았음
        API_FC_MAX_USER_EXCEEDED = 32778, // 최대 허용 사용자 수 초과
        API_FC_USER_NOT_LOGIN = 32779, // 로그인 되지 않음
        API_FC_PARTIAL_FAIL = 32780, // 레코딩 기능부분 서비스로 정상적인 통화
        /// <summary>
        /// Numbering jumps from 32780 to 32784 (0x800C to 0x8010), and 32781 to 32783 are not
        /// defined here.
        /// </summary>
        API_FC_DISP_CONNECT_FAIL = 32784, // 디스페쳐 접속 실패
        API_FC_HOST_CONNECT_FAIL = 32785, // 호스트 접속 실패
        API_FC_MAX_CONN_EXCEEDED = 32786, // 최대 연결 수 초과
        API_FC_ALREADY_INIT = 32787, // 이미 초기화 완료
        API_FC_HOST_NOT_CONNECTED = 32788, // 호스트가 연결 되지 않음
        API_FC_SEND_FAIL = 32789, // 전달실패
        API_FC_INVALID_RECV_DATA = 32790, // 수신한 데이터가 올바르지 않음
        API_FC_INVALID_ID = 32791, // 올바르지 않은 사용자 아이디
        API_FC_INVALID_DN = 32792, // 올바르지 않은 전화번호
        API_FC_INVALID_PASSWD = 32793, // 올바르지 않은 비밀번호
        API_FC_INVALID_COMMAND_TYPE = 32794, // 올바르지 않은 커맨드 타입
        API_FC_INVALID_APPKEY = 32795, // 잘못된 인증 키
        API_FC_INVALID_AUTHNO = 32796, // 잘못된 인증 번호
        API_FC_BUSY = 32797, // 상대방 통화중
        API_FC_NO_ANSWER = 32798, // 상대방 무응답
        API_FC_NOT_REACHABLE = 32799, // 통화불가
        API_FC_ABANDON = 32800, // 이탈
        API_FC_NOT_RECORDING = 32801, // 레코딩 중이지 않음
        API_FC_ALREADY_RECORDING = 32802, // 이미 레코딩 중
        API_FC_RECORDING_STOPED = 32803, // 레코딩이 중지됨
        API_FC_NOT_AVAILABLE_RECORDING = 32804, // 레코딩을 시작할 수 없음
        API_FC_NOT_AVAILABLE_SERVICE = 32805, // 서비스 할 수 없음
        API_FC_UNALLOC = 32806, // 할당되지 않음
        API_FC_RECORD_FAIL = 32807, // 레코딩 실패
        API_FC_RECORD_TIME_EXPIRED = 32808, // 레코딩가능 시간이 다됨.
        API_FC_INVALID_PASSWD_LENGTH = 32809, // 인증번호 자리수 오류
        API_FC_INVALID_PASSWD_CHARACTOR = 32810, // 패스워드 오류(영/숫자혼합 아님) 
        API_FC_INVALID_PASSWD_EXPIRED = 32811, // 인증 유효기간 만료
        API_FC_INVALID_PASSWD_REUSE_TERM = 32812, // 최근 6개월 간 사용한 동일 패스워드 사용불가

        /// <summary>
        /// Numbering jumps again, from 32812 to 32880 (0x8070).
        /// </summary>
        API_FC_LOG_FAIL = 32880, // 로그등록(이력관리) 실패
        API_FC_MAX_REG_USER_EXCEED = 32881, // 최대 사용자 아이디 초과
        API_FC_MAX_REF_DN_EXCEED = 32882, // 최대 참조DN 초과
        API_FC_LIMIT_EXCEED = 32883, // 제한수를 초과.
        API_FC_OVER_LENGTH = 32884, // 내용의 길이 오류.
    }

    /// <summary>
    /// Members up to PAS_SVC_CALL_FWD take implicit values 0 through 10. Inserting or reordering
    /// one shifts every later code.
    /// </summary>
    public enum SVCCODE
    {
        PAS_SVC_CONFERENCE = 0,  // 컨퍼런스
        PAS_SVC_CLICK_CALL,      // Click to Call
        PAS_SVC_SEND_SMS,        // SMS Sending
        PAS_SVC_RECV_SMS,        // SMS Receiving
        PAS_SVC_TTS_RS,          // ARS
        PAS_SVC_TTS_MSG,         // TTS
        PAS_SVC_TTS_AUTH,        // TTS AUTH
        PAS_SVC_CID,             // CID 발신
        PAS_SVC_TERM_REC,        // 녹취서비스
        PAS_SVC_ABS_NOTI,         // 부재중 알림
        PAS_SVC_CALL_FWD,        // 착신전환 서비스
        /// <summary>
        /// MAX_PAS_SVC and PAS_SVC_NORMAL share 20, so turning 20 back into a name may give either
        /// one. Compare values, not names.
        /// </summary>
        MAX_PAS_SVC = 20,        // 마지막 서비스 아이디 최대 20.
        PAS_SVC_NORMAL = 20,     // 일반 전화용 service id 
    }
    /// <summary>
    /// The layout must match the native event message byte for byte. Sequential fields with Pack =
    /// 1 leave no padding, so under the default ANSI character set the size is 4+4+4+32+32+1024 =
    /// 1100 bytes. Reordering fields or changing a SizeConst breaks marshaling.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _EVTMSG
    {
        public int nService;
        public int nEvtType;
        public int nResult;
        /// <summary>
        /// ByValTStr keeps a terminating null inside the fixed buffer, so at most 31 characters of
        /// a number survive. Longer text is cut off when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string strDn1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string strDn2;
        /// <summary>
        /// The same rule leaves 1023 ANSI bytes, so multi-byte characters fit fewer than 1023
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string strExtInfo;

    }
}
