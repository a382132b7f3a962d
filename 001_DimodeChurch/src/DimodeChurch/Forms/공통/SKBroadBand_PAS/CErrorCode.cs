/*
 * Turns an integer failure-cause code into its symbolic name, for display or logging. A caller
 * creates a CErrorCode, which holds no state, and passes the code to StrFCause. One switch does
 * the whole lookup, and any value it does not list falls through to "Unknown". The listed codes
 * sit in hexadecimal blocks: 0x0000 alone for success, 0x70xx for names starting DBF_, 0x41xx for
 * CLIF_ and 0x80xx for API_.
 */
using System;

namespace DimodeChurch.Forms.공통.SKBroadBand_PAS
{
    /// <summary>
    /// Has no fields and the constructor sets nothing, so one instance can be reused for any number
    /// of lookups and no call has to come first.
    /// </summary>
    class CErrorCode
    {
        public CErrorCode()
        {

        }

        /// <summary>
        /// Matches the whole value of nFCause rather than splitting it into block and offset. For
        /// example, 0x410a (16650) returns CLIF_FC_PAS_CALLER_SVCCANCEL.
        /// </summary>
        public String StrFCause(int nFCause)
        {
            switch (nFCause)
            {
                // Zero is the only value mapped to SUCCESS; every other listed value names a
                // failure cause.
                case 0x0000: return "SUCCESS";
                // The DBF_ block lists only 0x7000 and 0x7010 to 0x7013, so 0x7001 to 0x700f
                // return Unknown.
                case 0x7000: return "DBF_FC_INTERNAL";
                case 0x7010: return "DBF_FC_APPKEY_NOT_FOUND";
                case 0x7011: return "DBF_FC_APPKEY_EXPIRE";
                case 0x7012: return "DBF_FC_INVALID_CONDITION";
                case 0x7013: return "DBF_FC_NOT_FOUND_DATA";

                // The CLIF_ block has no gaps from 0x4100 to 0x4123, which names 36 consecutive
                // values.
                case 0x4100: return "CLIF_FC_PAS_INVALID_MSG";
                case 0x4101: return "CLIF_FC_PAS_USER_STOP";
                case 0x4102: return "CLIF_FC_PAS_ALREADY_EXIST";
                case 0x4103: return "CLIF_FC_PAS_CALLER_UNALLOC";
                case 0x4104: return "CLIF_FC_PAS_CALLER_BUSY";
                case 0x4105: return "CLIF_FC_PAS_CALLER_NOANS";
                case 0x4106: return "CLIF_FC_PAS_CALLER_DISCONNECT";
                case 0x4107: return "CLIF_FC_PAS_CALLER_NOTREACHABLE";
                case 0x4108: return "CLIF_FC_PAS_CALLER_NOTAVAILABLE";
                case 0x4109: return "CLIF_FC_PAS_CALLER_SVCRELEASE";
                case 0x410a: return "CLIF_FC_PAS_CALLER_SVCCANCEL";
                case 0x410b: return "CLIF_FC_PAS_CALLER_ABANDON";
                case 0x410c: return "CLIF_FC_PAS_CALLEE_UNALLOC";
                case 0x410d: return "CLIF_FC_PAS_CALLEE_BUSY";
                case 0x410e: return "CLIF_FC_PAS_CALLEE_NOANS";
                case 0x410f: return "CLIF_FC_PAS_CALLEE_DISCONNECT";
                case 0x4110: return "CLIF_FC_PAS_CALLEE_NOTREACHABLE";
                case 0x4111: return "CLIF_FC_PAS_CALLEE_NOTAVAILABLE";
                case 0x4112: return "CLIF_FC_PAS_CALLEE_SVCRELEASE";
                case 0x4113: return "CLIF_FC_PAS_CALLEE_SVCCANCEL";
                case 0x4114: return "CLIF_FC_PAS_CALL_FAULT";
                case 0x4115: return "CLIF_FC_PAS_INVALID_USERID";
                case 0x4116: return "CLIF_FC_PAS_INVALID_PASSWD";
                case 0x4117: return "CLIF_FC_PAS_INVALID_AUTH_NO";
                case 0x4118: return "CLIF_FC_PAS_RSRC_BUSY";
                case 0x4119: return "CLIF_FC_PAS_ASIFP_SESS_END";
                case 0x411a: return "CLIF_FC_PAS_SYS_FAULT";
                case 0x411b: return "CLIF_FC_PAS_INVALID_APPKEY";
                case 0x411c: return "CLIF_FC_PAS_INVALID_SPID";
                case 0x411d: return "CLIF_FC_PAS_INVALID_DN";
                case 0x411e: return "CLIF_FC_PAS_NOT_ALLOWED_SERVICE";
                case 0x411f: return "CLIF_FC_PAS_USER_DISCONNECTED";
                // 0x4120 and 0x4121 lack the PAS segment that the rest of this block carries, so
                // code that matches on the returned text cannot rely on a CLIF_FC_PAS_ prefix.
                case 0x4120: return "CLIF_FC_MAX_REG_USER_EXCEED";
                case 0x4121: return "CLIF_FC_MAX_REF_DN_EXCEED";
                case 0x4122: return "CLIF_FC_PAS_INVALID_PASSWD_EXPIRED";
                case 0x4123: return "CLIF_FC_PAS_INVALID_PASSWD_REUSE_TERM";

                // The API_ block has gaps: 0x800d to 0x800f and 0x802d to 0x806f are not listed
                // and yield Unknown.
                case 0x8000: return "API_FC_ETC_FAIL";
                case 0x8001: return "API_FC_INIT_FAIL";
                case 0x8002: return "API_FC_HB_TIMEOUT";
                case 0x8003: return "API_FC_INVALID_MSG";
                case 0x8004: return "API_FC_IN_SERVICE";
                case 0x8005: return "API_FC_NOT_IN_SERVICE";
                case 0x8006: return "API_FC_INVALID_SERVICE_STS";
                case 0x8007: return "API_FC_ALREADY_LOGIN";
                case 0x8008: return "API_FC_USER_ALREADY_ADDED";
                case 0x8009: return "API_FC_USER_NOT_ADDED";
                case 0x800a: return "API_FC_MAX_USER_EXCEEDED";
                case 0x800b: return "API_FC_USER_NOT_LOGIN";
                case 0x800c: return "API_FC_PARTIAL_FAIL";
                case 0x8010: return "API_FC_DISP_CONNECT_FAIL";
                case 0x8011: return "API_FC_HOST_CONNECT_FAIL";
                case 0x8012: return "API_FC_MAX_CONN_EXCEEDED";
                case 0x8013: return "API_FC_ALREADY_INIT";
                case 0x8014: return "API_FC_HOST_NOT_CONNECTED";
                case 0x8015: return "API_FC_SEND_FAIL";
                case 0x8016: return "API_FC_INVALID_RECV_DATA";
                case 0x8017: return "API_FC_INVALID_ID";
                case 0x8018: return "API_FC_INVALID_DN";
                case 0x8019: return "API_FC_INVALID_PASSWD";
                case 0x801a: return "API_FC_INVALID_COMMAND_TYPE";
                case 0x801b: return "API_FC_INVALID_APPKEY";
                case 0x801c: return "API_FC_INVALID_AUTHNO";
                case 0x801d: return "API_FC_BUSY";
                case 0x801e: return "API_FC_NO_ANSWER";
                case 0x801f: return "API_FC_NOT_REACHABLE";
                case 0x8020: return "API_FC_ABANDON";
                case 0x8021: return "API_FC_NOT_RECORDING";
                case 0x8022: return "API_FC_ALREADY_RECORDING";
                case 0x8023: return "API_FC_RECORDING_STOPED";
                case 0x8024: return "API_FC_NOT_AVAILABLE_RECORDING";
                case 0x8025: return "API_FC_NOT_AVAILABLE_SERVICE";
                case 0x8026: return "API_FC_UNALLOC";
                case 0x8027: return "API_FC_RECORD_FAIL";
                case 0x8028: return "API_FC_RECORD_TIME_EXPIRED";
                case 0x8029: return "API_FC_INVALID_PASSWD_LENGTH";
                case 0x802a: return "API_FC_INVALID_PASSWD_CHARACTOR";
                case 0x802b: return "API_FC_INVALID_PASSWD_EXPIRED";
                case 0x802c: return "API_FC_INVALID_PASSWD_REUSE_TERM";
                // 0x8070 to 0x8074 stand apart from the rest of the API_ block. 0x8071 and 0x8072
                // end in the same words as CLIF codes 0x4120 and 0x4121, so only the prefix shows
                // which block a code came from.
                case 0x8070: return "API_FC_LOG_FAIL";
                case 0x8071: return "API_FC_MAX_REG_USER_EXCEED";
                case 0x8072: return "API_FC_MAX_REF_DN_EXCEED";
                case 0x8073: return "API_FC_LIMIT_EXCEED";
                case 0x8074: return "API_FC_OVER_LENGTH";
            }
            // Reached for any value not listed, including negatives and anything above 0x8074. No
            // exception is thrown, so a caller detects an unmapped code only by comparing the
            // result with "Unknown".
            return "Unknown";
        }
    }
}
