namespace Solrozo.NetKernel
{
    /// <summary>
    /// This is the global object which tends to avoid warnings re "magic strings" or spelling errors in strings used to create some specific objects.
    /// Comment ; Any string used to create a specific objet should in this object 
    /// </summary>
    public static class Constants
    {
        public const string COMObsolete = "This item is probably obsolete; it was not removed right away because the possible existence of uses via COM needs to be checked first.";
    }
}
