/*
 * Checks whether the expected account is the one running the process; otherwise it prompts for
 * credentials and validates them against the local machine's accounts.
 */
using Solrozo.NetKernel.TranslationManager;
using System;
using System.DirectoryServices.AccountManagement;

namespace Solrozo.NetKernel.Identity
{
    public static class Identity
    {

        public static CheckIdentityReturnValue CheckIdentity(string userName, IntPtr hwndParent)
        {
            string currentUserName = Environment.UserName;
            string domainNameUser = Environment.UserDomainName;
            if (!string.IsNullOrEmpty(domainNameUser))
                currentUserName = domainNameUser + "\\" + currentUserName;

            if (userName.ToLowerInvariant() == currentUserName.ToLowerInvariant())
                return CheckIdentityReturnValue.Ok;

            CredentialsResult result = Credential.PromptCredentials(
                        "solrozoCAM",
                        Translate.Format("Solrozo.NetTools", "304", "Connexion"),
                        hwndParent,
                        userName.ToSecureString());

            // The typed name passes if its part after the last backslash or the whole text equals
            // the expected name; for example, expected "op1" and typed "PC01\op1" passes. A null
            // result or another name returns Cancel, not BadCredentials.
            if ((result != null) &&
                (((result.UserName.ToInsecureString().Split('\\')[result.UserName.ToInsecureString().Split('\\').Length - 1]).ToLowerInvariant() == userName.ToLowerInvariant())
                || (result.UserName.ToInsecureString().ToLowerInvariant() == userName.ToLowerInvariant())))
            {
                using (PrincipalContext domainContext = new PrincipalContext(ContextType.Machine))
                {
                    bool valid = domainContext.ValidateCredentials(result.UserName.ToInsecureString(),
                        result.Password.ToInsecureString());

                    return !valid ? CheckIdentityReturnValue.BadCredentials : CheckIdentityReturnValue.Ok;
                }
            }

            return CheckIdentityReturnValue.Cancel;
        }
    }
}
