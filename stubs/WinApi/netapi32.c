/* Stand-in for the Windows library netapi32.dll (not on this machine): the two calls the login makes.
   NetWkstaGetInfo answers ERROR_NOT_SUPPORTED, as for a machine that gives no workstation information,
   so the login's Windows 8.1 check finds no Windows 8.1. */
typedef unsigned short wchar16;

int NetWkstaGetInfo(const wchar16 *servername, int level, void **bufptr)
{
    (void)servername; (void)level;
    *bufptr = 0;
    return 50; /* ERROR_NOT_SUPPORTED */
}

int NetApiBufferFree(void *buffer)
{
    (void)buffer;
    return 0;
}
