/*
 * Declares the shared contract for weld joint cross-sections: section-kind and reference
 * enumerations, a visitor with one Visit overload per concrete geometry interface, and segment
 * types that describe outlines. Each geometry owns a WSheet list. Accept sends a geometry to the
 * Visit overload that matches its shape, so callers can branch on the shape without type tests.
 * Every member of ISectionGeometry is hidden from COM and serves only .NET callers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

using Solrozo.NetKernel.BaseObject;
using System.ComponentModel;

namespace Zalvarix.WeldJointEditor {
    [System.Runtime.InteropServices.Guid("4EC5A866-5777-4539-9749-71C68124CD9F")]
    [ComVisible(true)]
    public enum JointSectionType : long {
        SquareButt = 0,
        VGroove = 3,
        VGrooveInternal = 6,
        Lap = 15,
        T = 21,
        TubeOnFlat = 23,
        Unknown = 99
    }

    [System.Runtime.InteropServices.Guid("0D3A76CD-57FA-46B2-A199-33805C0BA4C9")]
    [ComVisible(true)]
    public enum JointReferenceType : long {
        Bisectrix = 1,
        LeftFace = 2,
        RightFace = 3,
    }

	/// <summary>
	/// Adding a geometry interface needs a new overload here, and every visitor must then implement
	/// it.
	/// </summary>
	public interface ISectionGeometryVisitor {
		void Visit(ISquareButtGeometry  SectionGeometry);
        void Visit(IVGrooveGeometry SectionGeometry);
        void Visit(IVGrooveInternalGeometry SectionGeometry);
        void Visit(ILapGeometry SectionGeometry);
        void Visit(ITGeometry SectionGeometry);
        void Visit(ITubeOnFlatGeometry SectionGeometry);
	};

	[System.Runtime.InteropServices.Guid("DADB052D-1FAA-42B2-92E0-8A0CCEBA81E8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISectionGeometry: INotifyPropertyChanged {
        [ComVisible(false)] IWSheetList WSheetList { get; }
		[ComVisible(false)] JointSectionType JointSectionType { get; }

		[ComVisible(false)] void Accept(ISectionGeometryVisitor Visitor);
        [ComVisible(false)] bool        Valid { get; }
        [ComVisible(false)] double BetaAngle { get;} // utilisation interne
    }

    public interface ISegment : INotifyPropertyChanged {
        double Y { get; set; }
        double Z { get; set; }

        bool IsArc { get; set; }
        double R { get; set; }
        double CenterY { get; set; }
        double CenterZ { get; set; }
        double Angle1 { get; set; }
        double Angle2 { get; set; }
    }

    public interface ISegmentList : IBaseList<ISegment>, IEnumerable<ISegment> {
        new IEnumerable  Items();
        new ISegment ElementAt(int Index);
        new int Count { get; }
        new IBaseEnumerable GetValues();
        new ISegment Add();

        /// <summary>
        /// These convenience overloads add a point by its coordinates; the second one also takes a
        /// radius R.
        /// </summary>
        void Add(double Y, double Z);
        void Add(double Y, double Z, double R);
    }
}
