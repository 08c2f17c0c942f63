/*
 * Outcomes of an identity check, with fixed numeric values starting at Ok = 0.
 */
namespace Solrozo.NetKernel.Identity
{    
    public enum CheckIdentityReturnValue : long
    {
        Ok = 0,

        Cancel = 1,

        Refused = 2,

        BadCredentials = 3
    }
}
