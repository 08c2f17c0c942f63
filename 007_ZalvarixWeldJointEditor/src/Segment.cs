/*
 * Holds one contour point of a sheet profile: its Y and Z position and, when IsArc is set, the arc
 * that reaches it, given by radius R, center CenterY/CenterZ and the start and end angles in
 * degrees that SegmentList computes. Every setter stores the value and then raises PropertyChanged
 * with the property name, so bound views refresh. The constructor is internal, so instances come
 * from SegmentList.Add.
 */
using System.ComponentModel;


namespace Zalvarix.WeldJointEditor
{
	public class Segment : ISegment
		, INotifyPropertyChanged
	{
		#region Constructor

		internal Segment()
		{
		}

		#endregion // Constructor

		#region Properties

		public double Y
		{
			set
			{
				_Y = value;
				NotifyPropertyChanged( "Y" );
			}
			get => _Y;
		}

		public double Z
		{
			set
			{
				_Z = value;
				NotifyPropertyChanged( "Z" );
			}
			get => _Z;
		}

		public bool IsArc
		{
			set
			{
				_IsArc = value;
				NotifyPropertyChanged( "IsArc" );
			}
			get => _IsArc;
		}
		public double R
		{
			set
			{
				_R = value;
				NotifyPropertyChanged( "R" );
			}
			get => _R;
		}
		public double CenterY
		{
			set
			{
				_CenterY = value;
				NotifyPropertyChanged( "CenterY" );
			}
			get => _CenterY;
		}
		public double CenterZ
		{
			set
			{
				_CenterZ = value;
				NotifyPropertyChanged( "CenterZ" );
			}
			get => _CenterZ;
		}
		public double Angle1
		{
			set
			{
				_Angle1 = value;
				NotifyPropertyChanged( "Angle1" );
			}
			get => _Angle1;
		}
		public double Angle2
		{
			set
			{
				_Angle2 = value;
				NotifyPropertyChanged( "Angle2" );
			}
			get => _Angle2;
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Raises PropertyChanged only when a handler is attached; with no subscriber a set just
		/// stores the value.
		/// </summary>
		protected void NotifyPropertyChanged( string info )
		{
			if(PropertyChanged != null )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( info ) );
			}
		}


		#endregion // Methods

		#region Fields

		double _Y;
		double _Z;
		bool _IsArc;
		double _R;
		double _CenterY;
		double _CenterZ;
		double _Angle1;
		double _Angle2;

		// Events
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // Fields
	}
}
