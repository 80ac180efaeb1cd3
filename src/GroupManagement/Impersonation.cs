/*
 * Lets code act under another Windows account. StartImpersonate logs on with the new-credentials
 * type and impersonates the resulting token; StopImpersonate, also called by Dispose, undoes this
 * and closes the token. With that logon type the thread keeps its local identity, and the given
 * credentials apply only to outbound network access.
 */
namespace GroupManagement
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Principal;

    public class Impersonation : IDisposable
    {
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        private const int LOGON32_PROVIDER_WINNT50 = 3;

        private IntPtr token = IntPtr.Zero;
        private WindowsImpersonationContext context = null;

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword,
            int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        public bool StartImpersonate(string username, string password, string domain)
        {
            // On failure the context stays null, so a later StopImpersonate or Dispose does
            // nothing.
            if (!LogonUser(username, domain, password, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, ref this.token))
                return false;

            this.context = WindowsIdentity.Impersonate(this.token);
            return true;
        }

        public void StopImpersonate()
        {
            if (this.context != null)
            {
                this.context.Undo();
                this.context = null;
                CloseHandle(this.token);
                this.token = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            this.StopImpersonate();
        }
    }
}
