/*
 * Defines the numeric codes for a native call-server interface: event types, result codes, service
 * codes, and a fixed-layout event record that carries them as raw ints. Each enum groups its
 * values by their upper hex digits, so a value's category can be read from its range.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    /// <summary>
    /// Event kinds, stored as an int in _EVTMSG.nEvtType; the upper byte groups them, e.g. 0x300 to
    /// 0x304 run through the click-call steps from begin to end.
    /// </summary>
    public enum EVTTYPE
    {
        /// <summary>
        /// Because this member is zero, a default-initialized EVTTYPE reads as a timeout.
        /// </summary>
        EVT_TIMEOUT = 0,
        EVT_CONNECTING = 0x100,
        EVT_CONNECTED = 0x101,
        EVT_DISCONNECTED = 0x102,
        EVT_CONNECTION_FAIL = 0x103,
        EVT_LOGIN = 0x104,
        EVT_LOGOUT = 0x105,
        EVT_AUTH_SMS = 0x200,
        EVT_CHG_PASSWD = 0x201,
        EVT_CHG_GRP_PASSWD = 0x202,
        EVT_CALLFORWARD = 0x203,
        EVT_CLICKCALL_BEGIN = 0x300,
        EVT_CLICKCALL_CALLER_DIALING = 0x301,
        EVT_CLICKCALL_CALLEE_DIALING = 0x302,
        EVT_CLICKCALL_ESTABLISHED = 0x303,
        EVT_CLICKCALL_END = 0x304,
        EVT_CID_NOTI = 0x400,
    };

    /// <summary>
    /// SUCCESS is zero, and failures fall in CLIF 0x40xx, API 0x80xx and IPC 0x90xx groups, e.g.
    /// 0x8011 is in the API group; values inside a group are not contiguous.
    /// </summary>
    public enum ERRCODE
    {
        SUCCESS = 0,

        //CLIF 
        CLIF_FC_INVALID_MSG = 0x4000,
        CLIF_FC_USER_STOP = 0x4001,
        CLIF_FC_ALREADY_EXIST = 0x4002,
        CLIF_FC_CALLER_BUSY = 0x4003,
        CLIF_FC_CALLER_NOANS = 0x4004,
        CLIF_FC_CALLEE_UNALLOC = 0x4005,
        CLIF_FC_CALLEE_BUSY = 0x4006,
        CLIF_FC_CALLEE_NOANS = 0x4007,
        CLIF_FC_INVALID_USERID = 0x4008,
        CLIF_FC_INVALID_PASSWD = 0x4009,
        CLIF_FC_INVALID_AUTH_NO = 0x400A,
        CLIF_FC_IPC_NOANS = 0x400B,
        CLIF_FC_IPC_SESS_END = 0x400C,
        CLIF_FC_IPC_CONNECT_FAIL = 0x400D,
        CLIF_FC_RECORD_SERVER_NOANS = 0x400E,
        CLIF_FC_RECORD_SERVER_FAIL = 0x400F,
        CLIF_FC_SMSC_FAIL = 0x4010,
        CLIF_FC_RSRC_BUSY = 0x4011,
        CLIF_FC_ASIFP_SESS_END = 0x4012,
        CLIF_FC_SYS_FAULT = 0x4013,

        API_FC_ETC_FAIL = 0x8000,
        API_FC_INIT_FAIL = 0x8001,
        API_FC_HB_TIMEOUT = 0x8002,
        API_FC_INVALID_MSG = 0x8003,
        API_FC_IN_SERVICE = 0x8004,
        API_FC_NOT_IN_SERVICE = 0x8005,
        API_FC_INVALID_SERVICE_STS = 0x8006,
        API_FC_ALREADY_LOGIN = 0x8007,
        API_FC_USER_ALREADY_ADDED = 0x8008,
        API_FC_USER_NOT_ADDED = 0x8009,
        API_FC_MAX_USER_EXCEEDED = 0x800A,
        API_FC_USER_NOT_LOGIN = 0x800B,
        API_FC_DISP_CONNECT_FAIL = 0x8010,
        API_FC_HOST_CONNECT_FAIL = 0x8011,
        API_FC_MAX_CONN_EXCEEDED = 0x8012,
        API_FC_ALREADY_INIT = 0x8013,
        API_FC_HOST_NOT_CONNECTED = 0x8014,
        API_FC_SEND_FAIL = 0x8015,
        API_FC_INVALID_RECV_DATA = 0x8016,
        API_FC_INVALID_ID = 0x8017,
        API_FC_INVALID_DN = 0x8018,
        API_FC_INVALID_PASSWD = 0x8019,
        API_FC_INVALID_COMMAND_TYPE = 0x801A,
        API_FC_LOG_FAIL = 0x8070,

        IPC_FC_ETC_FAIL = 0x9000,
        IPC_FC_UNKNOWN_ID = 0x9001,
        IPC_FC_NETWORK_SERVER_CONNECTIVITY_FAILUER = 0x9002,
        IPC_FC_WAS_CONNECTIVITY_ERROR = 0x9003,
        IPC_FC_WAS_PROCESSING_ERROR = 0x9004,
        IPC_FC_INVALID_PASSWD = 0x9005,
    };
    
    /// <summary>
    /// Sequential layout with Pack = 1 and the default ANSI charset gives a fixed 76-byte record:
    /// three 4-byte ints, then two 32-byte inline string buffers.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1),
     Serializable()]
    public struct _EVTMSG
    {
        /// <summary>
        /// Kept as int rather than EVTTYPE so the record copies to and from native memory
        /// unchanged.
        /// </summary>
        public int nEvtType;
        public int nResult;
        public int nRCause;
        /// <summary>
        /// ByValTStr embeds the text in the struct. On marshaling, longer strings are truncated and
        /// the last slot holds the terminator, leaving 31 usable characters.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
        public string strCaller;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
        public string strCallee;
    }

    /// <summary>
    /// MAX_PAS_SVC and PAS_SVC_NORMAL share the value 20, so converting 20 back to a name may give
    /// either. Values 11 to 19 have no name.
    /// </summary>
    public enum SVCCODE
    {
        PAS_SVC_CONFERENCE = 0,
        PAS_SVC_CLICK_CALL = 1,
        PAS_SVC_SEND_SMS = 2,
        PAS_SVC_RECV_SMS = 3,
        PAS_SVC_TTS_RS = 4,
        PAS_SVC_TTS_MSG = 5,
        PAS_SVC_TTS_AUTH = 6,
        PAS_SVC_CID = 7,
        PAS_SVC_TERM_REC = 8,
        PAS_SVC_ABS_NOTI = 9,
        PAS_SVC_CALL_FWD = 10,
        MAX_PAS_SVC = 20,
        PAS_SVC_NORMAL = 20
    }
}
