/*
 * Immutable comparison result for one member, copying the display signature and obsolete state
 * from the given base function and pairing them with the caller's status.
 */
using System.Diagnostics;

namespace Solrozo.NetKernel.DllManager
{
    [DebuggerDisplay("{SignatureAsDisplay}")]
    class CompareFunction : ICompareFunction
    {
        public CompareFunction(IBaseFunction baseFunction, CompareStatus status)
        {
            this.SignatureAsDisplay = baseFunction.SignatureAsDisplay;
            this.Status = status;
            this.Obsolete = baseFunction.Obsolete;
            this.ObsoleteMessage = baseFunction.ObsoleteMessage;
        }

        public string SignatureAsDisplay { get; }

        public CompareStatus Status { get; }

        public bool Obsolete { get; }

        public string ObsoleteMessage { get; }

        /// <summary>
        /// True only when the status is Deleted and the source member carried ObsoleteAttribute;
        /// neither condition alone is enough.
        /// </summary>
        public bool DeleteObsolete { get { return this.Status == CompareStatus.Deleted && this.Obsolete; } }
    }
}
