/*
 * Turns an integer service number into its PAS_SVC_ name through CService.StrService, which holds
 * no state and uses one switch.
 */
using System;

namespace DimodeChurch.Forms.공통.SKBroadBand_PAS
{
    class CService
    {
        public CService()
        {

        }

        public String StrService(int nSvc)
        {
            switch (nSvc)
            {
                // Values 0 to 10 are consecutive and 20 stands alone, so 11 to 19, negatives such
                // as -1, and anything else return Unknown.
                case 0:   return "PAS_SVC_CONFERENCE";
                case 1:   return "PAS_SVC_CLICK_CALL";
                case 2:   return "PAS_SVC_SEND_SMS";
                case 3:   return "PAS_SVC_RECV_SMS";
                case 4:   return "PAS_SVC_TTS_RS";
                case 5:   return "PAS_SVC_TTS_MSG";
                case 6:   return "PAS_SVC_TTS_AUTH";
                case 7:   return "PAS_SVC_CID";
                case 8:   return "PAS_SVC_TERM_REC";
                case 9:   return "PAS_SVC_ABS_NOTI";
                case 10:  return "PAS_SVC_CALL_FWD";

                case 20:  return "PAS_SVC_NORMAL";
            }
            return "Unknown";
        }
    }
}
