namespace Solrozo.NetKernel.TraceLogger
{
    /// <summary>
    ///  Interface du TraceDumper : écrit les traces d'un ITraceLogger dans un fichier.
    /// </summary>
    public interface ITraceDumper
    {
    }
}
