/*
 * Maps numeric failure-cause codes to their symbolic names for logging. ERR_BASE holds the base
 * values of the code families. CErrorCode.StrFCause turns a single code into its name, and CEvent
 * calls it for both the result and the release-cause value of every event it logs. The lookup
 * keeps no state, so one instance can be shared.
 */
namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    /// <summary>
    /// Base values of the code families, written in decimal. In hex they are 0x4000, 0x7000,
    /// 0x8000, 0x9000 and 0x4000. The CLI-framework, API and IPC cases in StrFCause start at
    /// 0x4000, 0x8000 and 0x9000, but StrFCause matches hex literals and does not read these
    /// constants.
    /// </summary>
    public class ERR_BASE
    {
        public const int CL_ERR_BASE = 16384;
        public const int DBF_ERR_BASE = 28672;
        public const int API_ERR_BASE = 32768;
        public const int IPC_ERR_BASE = 36864;
        /// <summary>
        /// Shares 16384 with CL_ERR_BASE, and the IPC/ASIFP causes 0x4008 to 0x4013 in StrFCause
        /// sit inside that same 0x4000 block.
        /// </summary>
        public const int CLIF_IPC_ERR_BASE = 16384;
    }

    /// <summary>
    /// The constructor sets nothing, so every instance gives the same answers.
    /// </summary>
    public class CErrorCode
    {
        public CErrorCode() { }

        /// <summary>
        /// Returns the symbolic name for a cause code through a plain switch, and "Unknown" for
        /// anything not listed, including gaps between listed values and negative numbers. Every
        /// listed name except "SUCCESS" begins with a space, so callers that write code + "-" +
        /// name produce, for example, "16393- CLIF_FC_INVALID_PASSWD" for 0x4009.
        /// </summary>
        public string StrFCause(int nFCause)
        {
            switch (nFCause)
            {
                // Generic - CLI Framework
                case 0:
                    return "SUCCESS";
                case 0x4000:
                    return " CLIF_FC_INVALID_MSG";
                case 0x4001:
                    return " CLIF_FC_USER_STOP";

                // Telephony
                case 0x4002:
                    return " CLIF_FC_ALREADY_EXIST";
                case 0x4003:
                    return " CLIF_FC_CALLER_BUSY";
                case 0x4004:
                    return " CLIF_FC_CALLER_NOANS";
                case 0x4005:
                    return " CLIF_FC_CALLEE_UNALLOC";
                case 0x4006:
                    return " CLIF_FC_CALLEE_BUSY";
                case 0x4007:
                    return " CLIF_FC_CALLEE_NOANS";

                // IPC, ASIFP
                case 0x4008:
                    return " CLIF_FC_INVALID_USERID";
                case 0x4009:
                    return " CLIF_FC_INVALID_PASSWD";
                case 0x400A:
                    return " CLIF_FC_INVALID_AUTH_NO";
                case 0x400B:
                    return " CLIF_FC_IPC_NOANS";
                case 0x400C:
                    return " CLIF_FC_IPC_SESS_END";
                case 0x400D:
                    return " CLIF_FC_IPC_CONNECT_FAIL";

                case 0x400E:
                    return " CLIF_FC_RECORD_SERVER_NOANS";
                case 0x400F:
                    return " CLIF_FC_RECORD_SERVER_FAIL";
                case 0x4010:
                    return " CLIF_FC_SMSC_FAIL";
                case 0x4011:
                    return " CLIF_FC_RSRC_BUSY";

                case 0x4012:
                    return " CLIF_FC_ASIFP_SESS_END";

                case 0x4013:
                    return " CLIF_FC_SYS_FAULT";

                // API - Client API
                case 0x8000:
                    return " API_FC_ETC_FAIL";
                case 0x8001:
                    return " API_FC_INIT_FAIL";
                case 0x8002:
                    return " API_FC_HB_TIMEOUT";
                case 0x8003:
                    return " API_FC_INVALID_MSG";
                case 0x8004:
                    return " API_FC_IN_SERVICE";
                case 0x8005:
                    return " API_FC_NOT_IN_SERVICE";
                case 0x8006:
                    return " API_FC_INVALID_SERVICE_STS";
                case 0x8007:
                    return " API_FC_ALREADY_LOGIN";
                case 0x8008:
                    return " API_FC_USER_ALREADY_ADDED";
                case 0x8009:
                    return " API_FC_USER_NOT_ADDED";
                case 0x800A:
                    return " API_FC_MAX_USER_EXCEEDED";
                case 0x800B:
                    return " API_FC_USER_NOT_LOGIN";

                // Numbering jumps from 0x800B to 0x8010, so the four values between fall to the
                // default and return "Unknown".
                case 0x8010:
                    return " API_FC_DISP_CONNECT_FAIL";
                case 0x8011:
                    return " API_FC_HOST_CONNECT_FAIL";
                case 0x8012:
                    return " API_FC_MAX_CONN_EXCEEDED";
                case 0x8013:
                    return " API_FC_ALREADY_INIT";
                case 0x8014:
                    return " API_FC_HOST_NOT_CONNECTED";
                case 0x8015:
                    return " API_FC_SEND_FAIL";
                case 0x8016:
                    return " API_FC_INVALID_RECV_DATA";

                // For IPC connection
                case 0x8017:
                    return " API_FC_INVALID_ID";
                case 0x8018:
                    return " API_FC_INVALID_DN";
                case 0x8019:
                    return " API_FC_INVALID_PASSWD";
                case 0x801A:
                    return " API_FC_INVALID_COMMAND_TYPE";

                // Error Log
                case 0x8070:
                    return " API_FC_LOG_FAIL";

                // Error of IPC
                case 0x9000:
                    return " IPC_FC_ETC_FAIL";
                case 0x9001:
                    return " IPC_FC_UNKNOWN_ID";
                case 0x9002:
                    return " IPC_FC_NETWORK_SERVER_CONNECTIVITY_FAILUER";
                case 0x9003:
                    return " IPC_FC_WAS_CONNECTIVITY_ERROR";
                case 0x9004:
                    return " IPC_FC_WAS_PROCESSING_ERROR";
                case 0x9005:
                    return " IPC_FC_INVALID_PASSWD";

                default:
                    return "Unknown";
            }
        }

    }
}
