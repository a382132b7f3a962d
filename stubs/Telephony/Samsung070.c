/* Stand-in for Samsung070.dll, the client library of Samsung SDS's 070 internet-phone service (its
 * server does not exist here). Built by Telephony.csproj into libSamsung070.so; DimodeChurch's 삼성SDS
 * form calls it through DllImport("Samsung070.dll"). Only the calls the program makes. With no server
 * no login succeeds: Login, Dial and Hangup answer NO_SERVER and no call-ID window message is ever
 * posted; Logout has no session to end and answers 0. The form logs nothing from these codes. */
#define NO_SERVER (-1)

int Login(const char *host, int port, void *hWnd, int msg1, int msg2, const char *userid, const char *pw)
{
    return NO_SERVER;
}

int Logout(const char *id)
{
    return 0;
}

int Dial(const char *id, const char *number)
{
    return NO_SERVER;
}

int Hangup(const char *id, const char *number)
{
    return NO_SERVER;
}
