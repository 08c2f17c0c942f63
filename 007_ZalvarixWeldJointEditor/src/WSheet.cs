/*
 * Models one sheet of the joint by Id, Name and its own SegmentList, which is created with the
 * sheet and has no setter. Id and Name raise PropertyChanged when set; segment edits go through
 * the list itself.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace Zalvarix.WeldJointEditor
{
	// For each sheet, we import a cycle i.r a list of continuous segments.


	public class WSheet : IWSheet
		, INotifyPropertyChanged
	{
		#region Constructor

		internal WSheet()
		{
			_SegmentList = new SegmentList();
		}

		#endregion // Constructor

		#region Properties

		public long Id
		{
			set
			{
				_Id = value;
				NotifyPropertyChanged( "Id" );
			}
			get => _Id;
		}

		public string Name
		{
			set
			{
				_Name = value;
				NotifyPropertyChanged( "Name" );
			}
			get => _Name;
		}

		public ISegmentList SegmentList
		{
			get => _SegmentList;
		}

		/// <summary>
		/// A contour needs at least three points; fewer gives false.
		/// </summary>
		public bool Valid
		{
			get
			{
				if( _SegmentList.Count < 3 )
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Scans only the stored point coordinates, so an arc bulging past its endpoints is not
		/// included. Points (0,0), (4,1), (2,−3) give Y 0..4 and Z −3..1. With no points it returns
		/// false and leaves the four values untouched.
		/// </summary>
		public bool GetBoundingRectangle( ref double yMin, ref double zMin, ref double yMax, ref double zMax )
		{
			if( this.SegmentList.Count > 0 )
			{
				yMin = yMax = _SegmentList.ElementAt( 0 ).Y;
				zMin = zMax = _SegmentList.ElementAt( 0 ).Z;
				foreach( ISegment segment in this.SegmentList )
				{
					if( segment.Y < yMin ) yMin = segment.Y;
					if( segment.Y > yMax ) yMax = segment.Y;
					if( segment.Z < zMin ) zMin = segment.Z;
					if( segment.Z > zMax ) zMax = segment.Z;
				}
				return true;
			}
			return false;
		}
		#endregion // Properties

		#region Methods

		protected void NotifyPropertyChanged( string info )
		{
			if( PropertyChanged != null )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( info ) );
			}
		}
		#endregion // Methods

		#region Fields

		long _Id;
		string _Name;
		ISegmentList _SegmentList;

		// Events
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion // Fields
	}
}
