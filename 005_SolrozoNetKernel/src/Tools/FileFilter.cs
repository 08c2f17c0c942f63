/*
 * Holds a display label and its extension patterns, which PathHelper.GetFileFilter turns into one
 * dialog filter pair.
 */
namespace Solrozo.NetKernel.Tools
{
    public class FileFilter
    {
        public FileFilter(string label, params string[] extensionList)
        {
            Label = label;
            ExtensionList = extensionList;
        }

        public string Label { get; private set; }
        public string[] ExtensionList { get; private set; }
    }
}
