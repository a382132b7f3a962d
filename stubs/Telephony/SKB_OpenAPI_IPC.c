/* Stand-in for SKB_OpenAPI_IPC.dll, SK Broadband's IP-phone (IPC) client library (its server does not
 * exist here). Built by Telephony.csproj into libSKB_OpenAPI_IPC.so; the SKBroadBand_IPC.브로드밴드SK
 * form calls it through DllImport("SKB_OpenAPI_IPC.dll"). Only the calls the form makes. The codes are
 * the library's own (ERRCODE in SKBroadBand_IPC/CallServer_Common.cs): Init and AddUser work locally,
 * whatever needs the server answers API_FC_HOST_CONNECT_FAIL (API_FC_INIT_FAIL before Init), ClickCall
 * without a login answers API_FC_USER_NOT_LOGIN, and GetEvent has no event to hand over. */
#define SUCCESS 0
#define API_FC_INIT_FAIL 0x8001
#define API_FC_USER_ALREADY_ADDED 0x8008
#define API_FC_USER_NOT_LOGIN 0x800B
#define API_FC_HOST_CONNECT_FAIL 0x8011
#define API_FC_ALREADY_INIT 0x8013
#define API_FC_HOST_NOT_CONNECTED 0x8014

static int initialised;
static int user_added;

static int server_request(void)
{
    return initialised ? API_FC_HOST_CONNECT_FAIL : API_FC_INIT_FAIL;
}

int IPC_Init(void)
{
    if (initialised)
        return API_FC_ALREADY_INIT;
    initialised = 1;
    return SUCCESS;
}

int IPC_AddUser(const char *dn)
{
    if (!initialised)
        return API_FC_INIT_FAIL;
    if (user_added)
        return API_FC_USER_ALREADY_ADDED;
    user_added = 1;
    return SUCCESS;
}

int IPC_Login(const char *dn, const char *passwd) { return server_request(); }
int IPC_RequestAuthSms(const char *dn) { return server_request(); }
int IPC_ChangePasswd_IPCOnly(const char *caller, const char *passwd, const char *authNo) { return server_request(); }
int IPC_ClickCall(const char *caller, const char *callee) { return API_FC_USER_NOT_LOGIN; }

/* The event record (_EVTMSG) is left untouched: no event arrives without a server. */
int IPC_GetEvent(void *evtMsg) { return API_FC_HOST_NOT_CONNECTED; }
