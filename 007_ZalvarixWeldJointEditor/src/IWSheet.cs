/*
 * Declares WSheet, an outline with a numeric Id, a name and a segment list, and the WSheet list
 * that each section geometry owns, which can be searched by Id.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Solrozo.NetKernel.BaseObject;
using System.ComponentModel;

namespace Zalvarix.WeldJointEditor {

    public interface IWSheet : INotifyPropertyChanged {
        long Id { get; set; }
        string Name { get; set; }
        ISegmentList SegmentList { get; }
        bool Valid { get; }
        /// <summary>
        /// Returns the extremes through four ref arguments, which callers must initialise before
        /// the call, together with a bool result.
        /// </summary>
        bool GetBoundingRectangle(ref double YMin, ref double ZMin, ref double YMax, ref double ZMax);
    }

    public interface IWSheetList : IBaseList<IWSheet>, IEnumerable<IWSheet> {
        new IEnumerable Items();
        new IWSheet ElementAt(int Index);
        new int Count { get;}
        new IBaseEnumerable GetValues();
        new IWSheet Add();

        bool TryGetValue(long Id, out IWSheet WSheet);
    }
}
