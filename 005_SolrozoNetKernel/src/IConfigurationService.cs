/*
 * Supplies a Configuration object and lets callers invalidate it.
 */
namespace Solrozo.NetKernel
{
    public interface IConfigurationService
    {
        Configuration GetConfiguration();

        void Invalidate();
    }
}
