/*
 * Stand-in for the machine's account check of System.DirectoryServices.AccountManagement, written
 * for this project (Mono does not ship that assembly). It cannot verify an account password, so it
 * refuses every credential it is given.
 */
namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine = 0
    }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType)
        {
        }

        public bool ValidateCredentials(string userName, string password)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
