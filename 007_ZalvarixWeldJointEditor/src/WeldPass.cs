/*
 * Describes one weld pass in the joint section. Its torch position is kept in two linked forms:
 * distances to the right and left faces plus a tilt relative to the left face, and Y/Z coordinates
 * plus an absolute tilt angle, related by a rotation through RotationAngle degrees. Setting a
 * face-based value calls ToCoordinates to refresh Y, Z and TiltAngle, while setting Y, Z or
 * TiltAngle calls FromCoordinates to refresh the face-based values, so the last form written
 * drives the other. Other properties simply store and notify.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace Zalvarix.WeldJointEditor
{
	[ClassInterface( ClassInterfaceType.None ), ComVisible( true )]
	[Guid( "C0FD93E6-FAD3-42AC-944B-B3D1F238F63C" )]
	public class WeldPass : IWeldPass
		, INotifyPropertyChanged
	{
		#region Constructor

		internal WeldPass()
		{
		}

		/// <summary>
		/// Fields are set directly so no conversion runs midway; RotationAngle is assigned last
		/// through its property, whose ToCoordinates call derives Y, Z and TiltAngle from the
		/// complete face values.
		/// </summary>
		internal WeldPass( long rank, double distanceToRightFace, double distanceToLeftFace, double areaSection, double advancedAngle, double tiltToLeftFace,
				DirectionStatus direction, double distancePart, long torchId, double startDistance, double endDistance, double rotationAngle )
		{
			_Rank = rank;
			_DistanceToRightFace = distanceToRightFace;
			_DistanceToLeftFace = distanceToLeftFace;
			_AreaSection = areaSection;
			_AdvancedAngle = advancedAngle;
			_TiltToLeftFace = tiltToLeftFace;
			_Direction = direction;
			_DistancePart = distancePart;
			_TorchId = torchId;
			_StartDistance = startDistance;
			_EndDistance = endDistance;
			RotationAngle = rotationAngle;
		}

		#endregion

		#region Properties

		public long Rank
		{
			set => _Rank = value;
			get => _Rank;
		}

		public double Y
		{
			set
			{
				_Y = value;
				FromCoordinates();
				NotifyPropertyChanged( "Y" );
			}
			get => _Y;
		}

		public double Z
		{
			set
			{
				_Z = value;
				FromCoordinates();
				NotifyPropertyChanged( "Z" );
			}
			get => _Z;
		}

		public double DistanceToRightFace
		{
			set
			{
				_DistanceToRightFace = value;
				ToCoordinates();
				NotifyPropertyChanged( "DistanceToRightFace" );
			}
			get => _DistanceToRightFace;
		}

		public double DistanceToLeftFace
		{
			set
			{
				_DistanceToLeftFace = value;
				ToCoordinates();
				NotifyPropertyChanged( "DistanceToLeftFace" );
			}
			get => _DistanceToLeftFace;
		}

		public double AreaSection
		{
			set
			{
				_AreaSection = value;
				NotifyPropertyChanged( "AreaSection" );
			}
			get => _AreaSection;
		}

		public double TiltAngle
		{
			set
			{
				_TiltAngle = value;
				FromCoordinates();
				NotifyPropertyChanged( "TiltAngle" );
			}
			get => _TiltAngle;
		}

		public DirectionStatus Direction
		{
			set
			{
				_Direction = value;
				NotifyPropertyChanged( "Direction" );
			}
			get => _Direction;
		}

		public double DistancePart
		{
			set
			{
				_DistancePart = value;
				NotifyPropertyChanged( "DistancePart" );
			}
			get => _DistancePart;
		}

		public long TorchId
		{
			set
			{
				_TorchId = value;
				NotifyPropertyChanged( "TorchId" );
			}
			get => _TorchId;
		}

		public double StartDistance
		{
			set
			{
				_StartDistance = value;
				NotifyPropertyChanged( "StartDistance" );
			}
			get => _StartDistance;
		}

		public double EndDistance
		{
			set
			{
				_EndDistance = value;
				NotifyPropertyChanged( "EndDistance" );
			}
			get => _EndDistance;
		}

		public double AdvancedAngle
		{
			set
			{
				_AdvancedAngle = value;
				NotifyPropertyChanged( "AdvancedAngle" );
			}
			get => _AdvancedAngle;
		}

		public double TiltToLeftFace
		{
			set
			{
				_TiltToLeftFace = value;
				ToCoordinates();
				NotifyPropertyChanged( "TiltToLeftFace" );
			}
			get => _TiltToLeftFace;
		}

		public double RotationAngle
		{
			set
			{
				_RotationAngle = value;
				ToCoordinates();
				NotifyPropertyChanged( "RotationAngle" );
			}
			get => _RotationAngle;
		}

		/// <summary>
		/// Only T, internal V-groove and tube-on-flat sections are rotated: 90 − beta/2 for a
		/// bisectrix reference, 180 − beta for the right face, otherwise 0. With beta 90 that is 45
		/// or 90. The property setter then recomputes coordinates from the unchanged face
		/// distances.
		/// </summary>
		internal void SetRotationAngle( JointSectionType jointSectionType, JointReferenceType jointReferenceType, double betaAngle )
		{
			double rotationAngle = 0;
			if( jointSectionType == JointSectionType.T || jointSectionType == JointSectionType.VGrooveInternal || jointSectionType == JointSectionType.TubeOnFlat )
			{
				if( jointReferenceType == JointReferenceType.Bisectrix )
				{
					rotationAngle = 90 - ( betaAngle / 2 );
				}
				else if( jointReferenceType == JointReferenceType.RightFace )
				{
					rotationAngle = 180 - ( betaAngle );
				}
			}
			this.RotationAngle = rotationAngle;
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Rotates the face vector (right, left) by RotationAngle to get (Y, Z), with TiltAngle =
		/// TiltToLeftFace + RotationAngle − 90. Example: rotation 90°, right 10, left 0 gives Y ≈
		/// 0, Z = 10; a tilt to the left face of 45 gives TiltAngle 45.
		/// </summary>
		void ToCoordinates()
		{
			_TiltAngle = -90 + TiltToLeftFace + RotationAngle;
			double rotationRady = RotationAngle * Math.PI / 180;
			_Y = DistanceToRightFace * Math.Cos( rotationRady ) - DistanceToLeftFace * Math.Sin( rotationRady );
			_Z = DistanceToRightFace * Math.Sin( rotationRady ) + DistanceToLeftFace * Math.Cos( rotationRady );
		}

		/// <summary>
		/// Inverse of ToCoordinates: rotating (Y, Z) by −RotationAngle returns the face distances,
		/// so Y 0, Z 10 at 90° gives right 10, left 0 again.
		/// </summary>
		void FromCoordinates()
		{
			_TiltToLeftFace = TiltAngle - RotationAngle + 90;
			double rotationRady = - RotationAngle * Math.PI / 180;
			_DistanceToRightFace = Y * Math.Cos( rotationRady ) - Z * Math.Sin( rotationRady );
			_DistanceToLeftFace = Y * Math.Sin( rotationRady ) + Z * Math.Cos( rotationRady );
		}

		protected void NotifyPropertyChanged( string info )
		{
			if( PropertyChanged != null )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( info ) );
			}
		}

		#endregion // Methods

		#region Fields

		double _Y;
		double _Z;
		double _DistanceToRightFace;
		double _DistanceToLeftFace;
		double _StartDistance;
		double _EndDistance;
		double _AdvancedAngle;
		double _RotationAngle;

		/// <summary>
		/// Initial values for a pass made by the parameterless constructor; Y, Z and both face
		/// distances start at zero.
		/// </summary>
		long _Rank = 1;
		double _AreaSection = 100;
		double _TiltAngle = 45;
		double _TiltToLeftFace = 45;
		DirectionStatus _Direction = DirectionStatus.Direct;
		double _DistancePart = 15;
		long _TorchId = 1;

		// Events
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // Fields
	}
}
