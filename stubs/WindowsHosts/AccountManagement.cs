// Stand-in for local groups on the network's Windows PCs and for the domain's principals
// (System.DirectoryServices.AccountManagement). A local group is the file <PC>/groups/<group> of member
// names, one a line; the domain's users and groups are found by sAMAccountName over LDAP at
// LDAP://<USERDNSDOMAIN>. Holds only what MainForm calls.
namespace System.DirectoryServices.AccountManagement
{
    using System.Collections.Generic;
    using System.DirectoryServices;
    using System.IO;
    using System.Linq;
    using WindowsHosts;

    public enum ContextType
    {
        Machine = 0,
        Domain = 1
    }

    public enum IdentityType
    {
        SamAccountName = 0
    }

    public class PrincipalContext : IDisposable
    {
        internal readonly ContextType ContextType;
        internal readonly string Folder;

        public PrincipalContext(ContextType contextType)
            : this(contextType, null)
        {
        }

        public PrincipalContext(ContextType contextType, string name)
        {
            this.ContextType = contextType;

            if (contextType == ContextType.Machine)
                this.Folder = Hosts.Folder(name);
        }

        // the sAMAccountName of the domain's object of that class and name; null when there is none
        internal string FindInDomain(string objectClass, string samAccountName)
        {
            using (DirectoryEntry entry = new DirectoryEntry("LDAP://" + Environment.GetEnvironmentVariable("USERDNSDOMAIN")))
            using (DirectorySearcher searcher = new DirectorySearcher(entry, "(&(objectClass=" + objectClass + ")(sAMAccountName=" + samAccountName + "))"))
            {
                SearchResult result = searcher.FindOne();

                return result == null ? null : (string)result.Properties["sAMAccountName"][0];
            }
        }

        public void Dispose()
        {
        }
    }

    public abstract class Principal : IDisposable
    {
        public string SamAccountName { get; internal set; }

        public void Dispose()
        {
        }
    }

    public class UserPrincipal : Principal
    {
        public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            // The context type is ignored here, so even a Machine context searches the domain,
            // unlike the real class, which then looks up the computer's local accounts.
            string name = context.FindInDomain("user", identityValue);

            return name == null ? null : new UserPrincipal { SamAccountName = name };
        }
    }

    public class GroupPrincipal : Principal
    {
        private string file;

        public PrincipalCollection Members { get; private set; }

        public static GroupPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            if (context.ContextType == ContextType.Domain)
            {
                string name = context.FindInDomain("group", identityValue);

                // A domain group gets no Members here (null), unlike the real GroupPrincipal,
                // whose Members is always a collection.
                return name == null ? null : new GroupPrincipal { SamAccountName = name };
            }

            string file = Hosts.Entry(Path.Combine(context.Folder, "groups"), identityValue);

            if (file == null)
                return null;

            return new GroupPrincipal
            {
                SamAccountName = Path.GetFileName(file),
                file = file,
                Members = new PrincipalCollection(File.ReadAllLines(file).Where(line => line.Length > 0))
            };
        }

        public void Save()
        {
            File.WriteAllLines(this.file, this.Members.Names);
        }
    }

    public class PrincipalCollection
    {
        internal readonly List<string> Names;

        internal PrincipalCollection(IEnumerable<string> names)
        {
            this.Names = names.ToList();
        }

        public bool Contains(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            // Context and identity type are ignored here and only stored names are compared,
            // unlike the real method, which resolves the identity in that context.
            return this.Names.Contains(identityValue, StringComparer.OrdinalIgnoreCase);
        }

        public void Add(Principal principal)
        {
            this.Names.Add(principal.SamAccountName);
        }

        public bool Remove(Principal principal)
        {
            return this.Names.RemoveAll(name => string.Equals(name, principal.SamAccountName, StringComparison.OrdinalIgnoreCase)) > 0;
        }
    }
}
