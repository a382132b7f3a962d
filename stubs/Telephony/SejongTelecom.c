/* Stand-in for SejongTelecom.dll, the click-to-call client of Sejong Telecom's internet-phone service
 * (its server does not exist here). Built by Telephony.csproj into libSejongTelecom.so; DimodeChurch's
 * 세종텔레콤 form calls it through DllImport("SejongTelecom.dll"). Only the call the program makes:
 * ClickToCall asks the service to ring the user's own line (userid, pw) and then the target number.
 * With no server no call can be placed: it answers NO_SERVER, which the form shows. */
#define NO_SERVER (-1)

int ClickToCall(const char *userid, const char *pw, const char *target)
{
    return NO_SERVER;
}
