/*
 * Stores text, height, position range, rotation and the chosen method and face as a serializable,
 * COM-visible property bag. Only XPosCentered, MarkingMethod and FaceToMark raise PropertyChanged
 * when set, so listeners see changes to those three alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeImportData
{
	[Serializable]
	[ComVisible(true)]
	[Guid("B880A581-4F49-46B4-8F84-4BD01FDF52F3")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AutoMarkingParameters : IAutoMarkingParameters, INotifyPropertyChanged
	{
		/// <summary>
		/// Plain auto-properties like this one raise no PropertyChanged, so a binding on them is
		/// not refreshed when code changes the value.
		/// </summary>
		public string TextContent { get; set; }
		public double TextHeight { get; set; }
		private bool _XPosCentered;
		public bool XPosCentered
		{
			get { return _XPosCentered; }
			set { _XPosCentered = value; NotifyPropertyChanged("XPosCentered"); }
		}
		public double XMinPosition { get; set; }
		public double XMaxPosition { get; set; }
		public double YPosition { get; set; }
		public double ZPosition { get; set; }
		public double XRotation { get; set; }
		private AutoMarkingMethod _MarkingMethod;
		public AutoMarkingMethod MarkingMethod
		{
			get { return _MarkingMethod; }
			set { _MarkingMethod = value; NotifyPropertyChanged("MarkingMethod"); }
		}
		private AutoMarkingFaceToMark _FaceToMark;
		public AutoMarkingFaceToMark FaceToMark
		{
			get { return _FaceToMark; }
			set { _FaceToMark = value; NotifyPropertyChanged("FaceToMark"); }
		}

		/// <summary>
		/// Excluding the event's backing field from serialization keeps subscribers out of the
		/// serialized data.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged(string info)
		{
			// With no subscribers the null-conditional call does nothing, so setting a property
			// before anyone subscribes is harmless.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}
	}
}
