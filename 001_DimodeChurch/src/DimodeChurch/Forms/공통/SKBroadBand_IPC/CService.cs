/*
 * Turns numeric service codes into readable names for display; the class keeps no fields, so each
 * result depends only on the argument, and the form creates one instance and hands it to CEvent.
 */
namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    public class CService
    {

        public CService() { }

        /// <summary>
        /// Names a service number for display. Numbers 0 to 10 and 20 are listed, and 11 to 19 or
        /// any other value return "Unknown".
        /// </summary>
        public string StrService(int nSvc)
        {
            switch (nSvc)
            {
                case 0:
                    return "PAS_SVC_CONFERENCE";
                case 1:
                    return "PAS_SVC_CLICK_CALL";
                case 2:
                    return "PAS_SVC_SEND_SMS";
                case 3:
                    return "PAS_SVC_RECV_SMS";
                case 4:
                    return "PAS_SVC_TTS_RS";
                case 5:
                    return "PAS_SVC_TTS_MSG";
                case 6:
                    return "PAS_SVC_TTS_AUTH";
                case 7:
                    return "PAS_SVC_CID";
                case 8:
                    return "PAS_SVC_TERM_REC";
                case 9:
                    return "PAS_SVC_ABS_NOTI";
                case 10:
                    return "PAS_SVC_CALL_FWD";
                case 20:
                    return "PAS_SVC_NORMAL";
                // Negative values also fall here, so every path returns a non-null string and the
                // method never throws.
                default:
                    return "Unknown";
            }
        }
  
    }
}
