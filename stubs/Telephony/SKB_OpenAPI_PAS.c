/* Stand-in for SKB_OpenAPI_PAS.dll, SK Broadband's PAS (click-to-call / SMS / TTS) client library (its
 * server does not exist here). Built by Telephony.csproj into libSKB_OpenAPI_PAS.so; the
 * SKBroadBand_PAS.브로드밴드SK form calls it through DllImport("SKB_OpenAPI_PAS.dll"). Only the calls
 * the form makes. The codes are the library's own (API_FC_* in SKBroadBand_PAS/CLIF_API_PAS.cs): Init
 * and Close work locally, whatever needs the server answers API_FC_HOST_CONNECT_FAIL (API_FC_INIT_FAIL
 * before Init), calls that need a login answer API_FC_USER_NOT_LOGIN, and GetEvent has no event. */
#define SUCCESS 0
#define API_FC_INIT_FAIL 32769
#define API_FC_USER_NOT_LOGIN 32779
#define API_FC_HOST_CONNECT_FAIL 32785
#define API_FC_ALREADY_INIT 32787
#define API_FC_HOST_NOT_CONNECTED 32788

static int initialised;

static int server_request(void)
{
    return initialised ? API_FC_HOST_CONNECT_FAIL : API_FC_INIT_FAIL;
}

int PAS_Init(const char *appKey)
{
    if (initialised)
        return API_FC_ALREADY_INIT;
    initialised = 1;
    return SUCCESS;
}

int PAS_Close(void)
{
    initialised = 0;
    return SUCCESS;
}

int PAS_Login(const char *userId, const char *passwd) { return server_request(); }
int PAS_CreateUser(const char *userId, const char *passwd, const char *telNum, const char *authNo) { return server_request(); }
int PAS_ChgPasswd(const char *userId, const char *passwd, const char *telNum, const char *authNo) { return server_request(); }
int PAS_AuthSms(const char *telNum) { return server_request(); }
int PAS_AuthTts(const char *telNum) { return server_request(); }

int PAS_Logout(void) { return API_FC_USER_NOT_LOGIN; }
int PAS_ClickCall_Start(const char *destDn, int recordF, int eventF) { return API_FC_USER_NOT_LOGIN; }
int PAS_ClickCall_Stop(void) { return API_FC_USER_NOT_LOGIN; }

/* The event record (_EVTMSG) is left untouched: no event arrives without a server. */
int PAS_GetEvent(void *evtMsg) { return API_FC_HOST_NOT_CONNECTED; }
