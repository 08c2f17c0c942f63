/*
 * Torch list exposed to COM. Each member uses new to hide the base list member of the same name,
 * so it carries its own DispId; -4 is the standard COM enumerator id.
 */
using System.Runtime.InteropServices;

using Solrozo.NetKernel.BaseObject;
using System.Collections.Generic;
using System.Collections;

namespace Zalvarix.WeldJointEditor {

    [Guid("231E9A07-9E2B-4A57-9701-D019DCF81668")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITorchList : IBaseList<ITorch>, IEnumerable<ITorch> {

        [DispId(-4)]
        new IEnumerable Items();
        [DispId(101)] new ITorch ElementAt(int Index);
        [DispId(102)] new int Count { get; }
        [DispId(108)] new IBaseEnumerable GetValues();

        [DispId(201)] new ITorch Add();
        /// <summary>
        /// Looks up a torch by its numeric Id rather than by its position in the list.
        /// </summary>
        [DispId(203)] new bool TryGetValue(long Id, out ITorch Torch);

        /// <summary>
        /// Hidden from COM and used only by .NET callers.
        /// </summary>
        [ComVisible(false)] double MaxSize { get; }
    }
}
