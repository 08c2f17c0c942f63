/*
 * Describes one welding torch by an Id, a name, its body and head dimensions and a default
 * distance to the part. Each setter stores its value and raises PropertyChanged with the property
 * name. COM clients reach it only through the ITorch interface, since no class interface is
 * generated.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace Zalvarix.WeldJointEditor
{
	[ClassInterface( ClassInterfaceType.None ), ComVisible( true )]
	[Guid( "B346335E-0D04-43D6-B7E3-5DFEF89E953E" )]
	public class Torch : ITorch
		, INotifyPropertyChanged
	{
		#region Constructor

		internal Torch()
		{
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

		public double Diameter
		{
			set
			{
				_Diameter = value;
				NotifyPropertyChanged( "Diameter" );
			}
			get => _Diameter;
		}

		public double Height
		{
			set
			{
				_Height = value;
				NotifyPropertyChanged( "Height" );
			}
			get => _Height;
		}

		public double HeadDiameter
		{
			set
			{
				_HeadDiameter = value;
				NotifyPropertyChanged( "HeadDiameter" );
			}
			get => _HeadDiameter;
		}

		public double HeadHeight
		{
			set
			{
				_HeadHeight = value;
				NotifyPropertyChanged( "HeadHeight" );
			}
			get => _HeadHeight;
		}

		public double DefaultDistancePart
		{
			set
			{
				_DefaultDistancePart = value;
				NotifyPropertyChanged( "DefaultDistancePart" );
			}
			get => _DefaultDistancePart;
		}

		/// <summary>
		/// True only when Id and the four dimensions Diameter, Height, HeadDiameter and HeadHeight
		/// are all positive; Name and DefaultDistancePart are not checked, so a torch with Id 1,
		/// diameter 10 and zero HeadHeight is invalid.
		/// </summary>
		public bool Valid
		{
			get
			{
				if( Id <= 0 || Diameter <= 0 || Height <= 0 || HeadDiameter <= 0 || HeadHeight <= 0 )
				{
					return false;
				}
				return true;
			}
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
		double _Diameter;
		double _Height;
		double _HeadDiameter;
		double _HeadHeight;
		double _DefaultDistancePart;

		// Events
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // Fields
	}
}
