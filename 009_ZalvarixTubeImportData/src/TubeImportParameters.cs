/*
 * Holds tube import settings (material, machining types, output folders, order naming and on/off
 * options) as a serializable, COM-visible object. Five boolean switches raise PropertyChanged when
 * set. The remaining values are plain auto-properties that notify nobody. OrderName is computed on
 * each read from the two stored names and the existing-order switch.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeImportData
{
	[Serializable]
	[ComVisible(true)]
	[Guid("0D99A3D9-5F25-4571-81B8-F8FD9E330738")]
	[ClassInterface(ClassInterfaceType.None)]
	public class TubeImportParameters : ITubeImportParameters, INotifyPropertyChanged
	{
		public string Material { get; set; }
		public MachiningType MachiningType { get; set; }
		public MachiningType ExtremityMachiningType { get; set; }
		public string OutputFolder { get; set; }
		public string WorkDocOutputFolder { get; set; }
		public bool SaveAssembly { get; set; }
		public string NewOrderName { get; set; }
		public string ExistingOrderName { get; set; }
		/// <summary>
		/// Read-only and derived: with UseExistingOrder true it returns ExistingOrderName,
		/// otherwise NewOrderName, whatever GenerateOrder holds. Toggling UseExistingOrder raises a
		/// notification only for "UseExistingOrder", not for OrderName, so a binding on OrderName
		/// must be refreshed separately.
		/// </summary>
		public string OrderName
		{
			get { return UseExistingOrder ? ExistingOrderName : NewOrderName; }
		}
		public long Multiplicity { get; set; }
		private bool _GenerateOrder;
		public bool GenerateOrder
		{
			get { return _GenerateOrder; }
			set { _GenerateOrder = value; NotifyPropertyChanged("GenerateOrder"); }
		}
		private bool _UseExistingOrder;
		public bool UseExistingOrder
		{
			get { return _UseExistingOrder; }
			set { _UseExistingOrder = value; NotifyPropertyChanged("UseExistingOrder"); }
		}
		private bool _UseAutoMarking;
		public bool UseAutoMarking
		{
			get { return _UseAutoMarking; }
			set { _UseAutoMarking = value; NotifyPropertyChanged("UseAutoMarking"); }
		}
		private bool _CreateWorkDoc;
		public bool CreateWorkDoc
		{
			get { return _CreateWorkDoc; }
			set { _CreateWorkDoc = value; NotifyPropertyChanged("CreateWorkDoc"); }
		}
		private bool _UseExtremityMachiningType;
		public bool UseExtremityMachiningType
		{
			get { return _UseExtremityMachiningType; }
			set { _UseExtremityMachiningType = value; NotifyPropertyChanged("UseExtremityMachiningType"); }
		}
		/// <summary>
		/// The event's backing field is not serialized, so a deserialized copy starts with no
		/// subscribers.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged(string info)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}
	}
}
