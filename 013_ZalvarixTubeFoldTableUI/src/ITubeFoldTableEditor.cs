/*
 * Declares a COM-visible interface with a fixed GUID, giving COM clients two bool-returning
 * ShowEditor overloads.
 */
namespace Zalvarix.TubeFoldTableUI
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("0518F6F9-C285-470B-8421-130508E93F79")]
    public interface ITubeFoldTableEditor
    {
        bool ShowEditor();

        bool ShowEditor(bool showIcon);
    }
}
