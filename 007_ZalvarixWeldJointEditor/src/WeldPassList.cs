/*
 * Holds the passes of one joint model in rank order. New passes take rank Count + 1 and, when
 * built by the parameterless Add, a rotation derived from the joint model's section type,
 * reference and beta angle; AddFrom copies an existing pass to the end. Sort and Reorder renumber
 * ranks 1..n, and Load and Save map the list to a WeldPassList element with one WeldPass child per
 * pass, sorting after every load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.WeldJointEditor
{
	[ClassInterface( ClassInterfaceType.None ), ComVisible( true )]
	[Guid( "92AD2F79-06C9-4E43-9737-2147A889A842" )]
	public class WeldPassList : BaseList<IWeldPass>, IWeldPassList
	{
		#region Constructor

		/// <summary>
		/// The joint model is read on each parameterless Add, so its section type, reference and
		/// geometry at that moment decide the new pass's rotation.
		/// </summary>
		internal WeldPassList( IJointModel jointModel )
		{
			_JointModel = jointModel;
		}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// Without section geometry the beta angle defaults to 90, giving rotation 45 for a
		/// bisectrix reference and 90 for a right-face reference on the rotated section types.
		/// </summary>
		public IWeldPass Add()
		{
			IWeldPass weldPass = new WeldPass();
			weldPass.Rank = Count + 1;
			( weldPass as WeldPass ).SetRotationAngle( _JointModel.JointSectionType, _JointModel.JointReferenceType, _JointModel.SectionGeometry == null ? 90 : _JointModel.SectionGeometry.BetaAngle );
			Add( weldPass );
			return weldPass;
		}

		internal IWeldPass Add( long rank, double distanceToRightFace, double distanceToLeftFace, double areaSection, double advancedAngle, double tiltToLeftFace, 
			DirectionStatus direction, double distancePart, long torchId, double startDistance, double endDistance, double rotationAngle )
		{
			IWeldPass weldPass = new WeldPass( rank, distanceToRightFace, distanceToLeftFace, areaSection, advancedAngle, tiltToLeftFace, direction, distancePart,  torchId, 
				startDistance, endDistance, rotationAngle );
			Add( weldPass );
			return weldPass;
		}

		/// <summary>
		/// A null source falls back to Add(). Otherwise every setting is copied except the rank,
		/// which becomes Count + 1, and the copied RotationAngle is kept rather than taken from the
		/// joint model.
		/// </summary>
		public IWeldPass AddFrom( IWeldPass weldPassFrom )
		{
			if( weldPassFrom == null )
			{
				return Add();
			}
			return Add( Count + 1, weldPassFrom.DistanceToRightFace, weldPassFrom.DistanceToLeftFace, weldPassFrom.AreaSection, 
				weldPassFrom.AdvancedAngle, weldPassFrom.TiltToLeftFace, weldPassFrom.Direction, weldPassFrom.DistancePart, weldPassFrom.TorchId, 
				weldPassFrom.StartDistance, weldPassFrom.EndDistance, weldPassFrom.RotationAngle );
		}

		/// <summary>
		/// Rebuilds the list ordered by Rank, then renumbers 1..n. OrderBy is stable, so ranks 5,
		/// 2, 2 become the two rank-2 passes in their existing order followed by the rank-5 one,
		/// numbered 1, 2, 3.
		/// </summary>
		public void Sort()
		{
			if( Count > 0 )
			{
				var listSorted = new List<IWeldPass>( this.OrderBy( t => t.Rank ).ToList() );
				this.Clear();
				long rank = 1;
				foreach( IWeldPass WeldPass in listSorted )
				{
					this.Add( WeldPass );
					WeldPass.Rank = rank++;
				}
				listSorted.Clear();
			}
		}

		/// <summary>
		/// Renumbers ranks 1..n following the current list order, without moving any pass.
		/// </summary>
		public void Reorder()
		{
			long rank = 1;
			foreach( IWeldPass weldPass in this )
			{
				weldPass.Rank = rank++;
			}
		}

		#endregion // Methods

		#region IO methods

		internal bool Load( XmlDocument document, XmlNode parentNode )
		{
			this.Clear();

			XmlNode weldPassListNode = SaveTools.FindNode( parentNode, "WeldPassList" );
			if( weldPassListNode != null )
			{
				foreach( XmlNode weldPassNode in weldPassListNode.ChildNodes )
				{
					long rank = 0;
					double distanceToLeftFace = 0;
					double distanceToRightFace = 0;
					double areaSection = 0;
					double advancedAngle = 0;
					// Every value starts at zero; the TiltToLeftFace attribute is read into
					// tiltAngle and passed as the tiltToLeftFace argument.
					double tiltAngle = 0;
					long direction = 0;
					double distancePart = 0;
					long torchId = 0;
					double startDistance = 0;
					double endDistance = 0;
					double rotationAngle = 0;

					SaveTools.TryGetLongAttribute( weldPassNode, "Rank", ref rank );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "DistanceToRightFace", ref distanceToRightFace );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "DistanceToLeftFace", ref distanceToLeftFace );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "AreaSection", ref areaSection );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "AdvancedAngle", ref advancedAngle );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "TiltToLeftFace", ref tiltAngle );
					// Direction is stored as a number and cast back to DirectionStatus, matching
					// the long written by Save.
					SaveTools.TryGetLongAttribute( weldPassNode, "Direction", ref direction );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "DistancePart", ref distancePart );
					SaveTools.TryGetLongAttribute( weldPassNode, "TorchId", ref torchId );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "StartDistance", ref startDistance );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "EndDistance", ref endDistance );
					SaveTools.TryGetDoubleAttribute( weldPassNode, "RotationAngle", ref rotationAngle );

					Add( rank, distanceToRightFace, distanceToLeftFace, areaSection, advancedAngle, tiltAngle, (DirectionStatus)direction, distancePart, torchId, 
						startDistance, endDistance, rotationAngle );
				}
			}
			// Sorting after the load makes ranks 1..n in stored rank order, even when the file has
			// gaps or duplicates such as 3, 3, 8.
			Sort();
			return true;
		}

		/// <summary>
		/// Writes passes in current list order with their ranks, so a later Load followed by Sort
		/// restores the same order.
		/// </summary>
		internal bool Save( XmlDocument document, XmlNode parentNode )
		{
			XmlNode weldPassListNode = document.CreateNode( XmlNodeType.Element, "WeldPassList", "" );
			parentNode.AppendChild( weldPassListNode );

			foreach( IWeldPass weldPass in this )
			{
				XmlNode weldPassNode = document.CreateNode( XmlNodeType.Element, "WeldPass", "" );
				weldPassListNode.AppendChild( weldPassNode );

				SaveTools.SetAttribute( document, weldPassNode, "Rank", weldPass.Rank );
				SaveTools.SetAttribute( document, weldPassNode, "DistanceToRightFace", weldPass.DistanceToRightFace );
				SaveTools.SetAttribute( document, weldPassNode, "DistanceToLeftFace", weldPass.DistanceToLeftFace );
				SaveTools.SetAttribute( document, weldPassNode, "AreaSection", weldPass.AreaSection );
				SaveTools.SetAttribute( document, weldPassNode, "AdvancedAngle", weldPass.AdvancedAngle );
				SaveTools.SetAttribute( document, weldPassNode, "TiltToLeftFace", weldPass.TiltToLeftFace );
				SaveTools.SetAttribute( document, weldPassNode, "Direction", (long)weldPass.Direction );
				SaveTools.SetAttribute( document, weldPassNode, "DistancePart", weldPass.DistancePart );
				SaveTools.SetAttribute( document, weldPassNode, "TorchId", weldPass.TorchId );
				SaveTools.SetAttribute( document, weldPassNode, "StartDistance", weldPass.StartDistance );
				SaveTools.SetAttribute( document, weldPassNode, "EndDistance", weldPass.EndDistance );
				SaveTools.SetAttribute( document, weldPassNode, "RotationAngle", weldPass.RotationAngle );
			}
			return true;
		}

		#endregion // IO methods

		#region Fields

		IJointModel _JointModel;

		#endregion // Fields
	}
}
