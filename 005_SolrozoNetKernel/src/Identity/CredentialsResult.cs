/*
 * Holds the name, domain and password returned by the credential prompt as SecureString; the
 * setters are internal, so only this assembly fills them.
 */
using System.Security;

namespace Solrozo.NetKernel.Identity
{
    public class CredentialsResult
    {
        public CredentialsResult()
        {

        }

        public SecureString UserName
        {
            get;
            internal set;
        }

        public SecureString DomainName
        {
            get;
            internal set;
        }

        public SecureString Password
        {
            get;
            internal set;
        }
    }
}
