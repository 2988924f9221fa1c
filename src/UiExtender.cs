/*
 * Exposes a context-injected session and a license flag that is always true.
 */
using Soneta.Business;

namespace ModułWindykacja
{
    public sealed class UiExtender
    {
        [Context]
        public Session Session { get; set; }

        public bool IsLicenseForVirtualAcc
        {
            get
            {
                return true;
            }
        }
    }
}
