/*
 * Builds and persists the ordered point list of one sheet contour. The bare Add creates an empty
 * Segment, the two-value form appends a straight point, and the three-value form derives an arc
 * from the previous point to the new one. Load and Save map the list to a PointList element with
 * one Point child per entry, in list order.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;
using System;
using System.Linq;
using System.Xml;

namespace Zalvarix.WeldJointEditor
{
	public class SegmentList : BaseList<ISegment>, ISegmentList
	{
		#region Constructor

		internal SegmentList()
		{
		}

		#endregion // Constructor

		#region Methods

		public ISegment Add()
		{
			ISegment point = new Segment();
			Add( point );
			return point;
		}

		public void Add( double y, double z )
		{
			var point = Add();
			point.Y = y;
			point.Z = z;
			point.IsArc = false;
		}

		/// <summary>
		/// The arc runs from the last point, or from the origin when the list is empty, to (y, z);
		/// r of zero gives a plain point.
		/// </summary>
		public void Add( double y, double z, double r )
		{
			bool arc = false;
			double circleCenterY = 0;
			double circleCenterZ = 0;
			double angle1 = 0;
			double angle2 = 0;

			if( r != 0 )
			{
				double prevY = 0;
				double prevZ = 0;
				if( Count > 0 ) 
				{
					prevY = this.Last().Y;
					prevZ = this.Last().Z;
				}
				// Distance from the chord midpoint to the center, sqrt(r² − chord²/4). Example:
				// previous (0,0), new (2,0), r = 2 gives sqrt(4 − 1) ≈ 1.732. When the chord is
				// 2|r| or longer the root is zero or NaN, and the test below leaves arc false.
				double distanceBisectrice = Math.Sqrt( r * r - ( ( y - prevY ) * ( y - prevY ) + ( z - prevZ ) * ( z - prevZ ) ) / 4 );
				if( distanceBisectrice > double.Epsilon )
				{
					double angleBisectrice = Math.Atan2( z - prevZ, y - prevY );
					// The sign of r picks the side of the chord that holds the center: positive
					// turns the chord direction by +90°, negative by −90°. In the example this
					// puts the center at (1, 1.732).
					if( r > 0 )
					{
						angleBisectrice += Math.PI / 2;
					}
					else
					{
						angleBisectrice -= Math.PI / 2;
					}
					circleCenterY = ( y + prevY ) / 2 + distanceBisectrice * Math.Cos( angleBisectrice );
					circleCenterZ = ( z + prevZ ) / 2 + distanceBisectrice * Math.Sin( angleBisectrice );
					// Angles in degrees at the center: Angle1 toward the previous point, Angle2
					// toward the new one; the example gives −120° and −60°.
					angle1 = 180 * Math.Atan2( ( prevZ - circleCenterZ ), ( prevY - circleCenterY ) ) / Math.PI;
					angle2 = 180 * Math.Atan2( ( z - circleCenterZ ), ( y - circleCenterY ) ) / Math.PI;
					arc = true;
				}
			}

			var point = Add();
			point.Y = y;
			point.Z = z;
			point.IsArc = arc;
			if( arc )
			{
				point.R = r;
				point.CenterY = circleCenterY;
				point.CenterZ = circleCenterZ;
				point.Angle1 = angle1;
				point.Angle2 = angle2;
			}
		}

		#endregion // Methods

		#region IO methods

		/// <summary>
		/// Replaces the content with the Point children of the PointList node, or leaves it empty
		/// when there is none. Stored arc values are taken as they are, not recomputed from R.
		/// </summary>
		internal bool Load( XmlDocument document, XmlNode parentNode )
		{
			this.Clear();

			XmlNode PointListNode = SaveTools.FindNode( parentNode, "PointList" );
			if( PointListNode != null )
			{
				foreach( XmlNode pointNode in PointListNode.ChildNodes )
				{
					var point = Add();
					double y = 0;
					double z = 0;
					bool isArc = false;
					double r = 0;
					double centerY = 0;
					double centerZ = 0;
					double angle1 = 0;
					double angle2 = 0;

					SaveTools.TryGetDoubleAttribute( pointNode, "Y", ref y );
					SaveTools.TryGetDoubleAttribute( pointNode, "Z", ref z );
					isArc = SaveTools.GetBoolAttribute( pointNode, "IsArc", false );
					SaveTools.TryGetDoubleAttribute( pointNode, "R", ref r );
					SaveTools.TryGetDoubleAttribute( pointNode, "CenterY", ref centerY );
					SaveTools.TryGetDoubleAttribute( pointNode, "CenterZ", ref centerZ );
					SaveTools.TryGetDoubleAttribute( pointNode, "Angle1", ref angle1 );
					SaveTools.TryGetDoubleAttribute( pointNode, "Angle2", ref angle2 );

					point.Y = y;
					point.Z = z;
					point.IsArc = isArc;
					point.R = r;
					point.CenterY = centerY;
					point.CenterZ = centerZ;
					point.Angle1 = angle1;
					point.Angle2 = angle2;
				}
			}
			return true;
		}

		/// <summary>
		/// Writes every attribute for each point, arc fields included even when IsArc is false.
		/// </summary>
		internal bool Save( XmlDocument document, XmlNode parentNode )
		{
			XmlNode PointListNode = document.CreateNode( XmlNodeType.Element, "PointList", "" );
			parentNode.AppendChild( PointListNode );

			foreach( ISegment point in this )
			{
				XmlNode pointNode = document.CreateNode( XmlNodeType.Element, "Point", "" );
				PointListNode.AppendChild( pointNode );

				SaveTools.SetAttribute( document, pointNode, "Y", point.Y );
				SaveTools.SetAttribute( document, pointNode, "Z", point.Z );
				SaveTools.SetAttribute( document, pointNode, "IsArc", point.IsArc );
				SaveTools.SetAttribute( document, pointNode, "R", point.R );
				SaveTools.SetAttribute( document, pointNode, "CenterY", point.CenterY );
				SaveTools.SetAttribute( document, pointNode, "CenterZ", point.CenterZ );
				SaveTools.SetAttribute( document, pointNode, "Angle1", point.Angle1 );
				SaveTools.SetAttribute( document, pointNode, "Angle2", point.Angle2 );
			}
			return true;
		}

		#endregion // IO methods
	}
}
