/* Stand-in for the Windows logon: the two functions that Impersonation calls, built off Windows into
   libadvapi32.so (LogonUser) and libkernel32.so (CloseHandle) beside GroupManagement.exe.
   LogonUser refuses an empty user name or password and otherwise hands back the current user's id as the
   token: Mono's WindowsIdentity on Linux takes a user id as its token, so Impersonate and Undo run for real. */
#include <stdint.h>
#include <unistd.h>

int LogonUser(const char *lpszUsername, const char *lpszDomain, const char *lpszPassword,
              int dwLogonType, int dwLogonProvider, intptr_t *phToken)
{
    if (lpszUsername == 0 || *lpszUsername == 0 || lpszPassword == 0 || *lpszPassword == 0)
        return 0;

    *phToken = (intptr_t)getuid();
    return 1;
}

int CloseHandle(intptr_t hObject)
{
    return 1;
}
