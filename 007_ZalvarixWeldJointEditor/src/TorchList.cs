/*
 * Keeps the torches of a model, gives each new torch an Id one above the current largest, looks
 * torches up by Id and reports the tallest stack of head, body and part distance. Load and Save
 * map the list to a TorchList element with one Torch child per entry.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.WeldJointEditor
{
	[ClassInterface( ClassInterfaceType.None ), ComVisible( true )]
	[Guid( "6BAC942D-4E0A-4316-9976-94B3C148DEDF" )]
	public class TorchList : BaseList<ITorch>, ITorchList
	{
		#region Constructor

		internal TorchList()
		{
		}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// Ids start at 1 for an empty list and otherwise follow the largest Id present, not the
		/// count: Ids 1 and 4 give 5, so a removed torch's Id is not reused while a larger one
		/// remains.
		/// </summary>
		public ITorch Add()
		{
			ITorch torch = new Torch();
			if( Count == 0 )
			{
				torch.Id = 1;
			}
			else
			{
				long id = this.Max( t => t.Id );
				torch.Id = id + 1;
			}

			Add( torch );
			return torch;
		}

		/// <summary>
		/// Returns the first torch whose Id matches, or false with torch set to null when none
		/// does.
		/// </summary>
		public bool TryGetValue( long id, out ITorch torch )
		{
			torch = this.Where( item => item.Id == id ).FirstOrDefault();
			return torch != null;
		}

		#endregion // Methods

		#region Properties

		/// <summary>
		/// Largest HeadHeight + Height + DefaultDistancePart over all torches, starting from 0, so
		/// an empty list or one with only non-positive sums returns 0. Example: sums 30 and 42 give
		/// 42.
		/// </summary>
		public double MaxSize
		{
			get
			{
				double maxSize = 0;
				foreach( ITorch itorch in this )
				{
					if( itorch.HeadHeight + itorch.Height + itorch.DefaultDistancePart > maxSize )
					{
						maxSize = itorch.HeadHeight + itorch.Height + itorch.DefaultDistancePart;
					}
				}
				return maxSize;
			}
		} 

		#endregion Properties
		#region IO methods

		internal bool Load( XmlDocument document, XmlNode parentNode )
		{
			this.Clear();

			XmlNode itorchListNode = SaveTools.FindNode( parentNode, "TorchList" );
			if( itorchListNode != null )
			{
				foreach( XmlNode itorchNode in itorchListNode.ChildNodes )
				{
					// Add assigns a fresh Id first; it and every other property are then
					// overwritten by the values read, which start from 0 or an empty name.
					var value = Add();

					long id = 0;
					string name = "";
					double diameter = 0;
					double height = 0;
					double headDiameter = 0;
					double headHeight = 0;
					double defaultDistancePart = 0;

					SaveTools.TryGetLongAttribute( itorchNode, "Id", ref id );
					SaveTools.TryGetDecodedAttribute( itorchNode, "Name", ref name );
					SaveTools.TryGetDoubleAttribute( itorchNode, "Diameter", ref diameter );
					SaveTools.TryGetDoubleAttribute( itorchNode, "Height", ref height );
					SaveTools.TryGetDoubleAttribute( itorchNode, "HeadHeight", ref headHeight );
					SaveTools.TryGetDoubleAttribute( itorchNode, "HeadDiameter", ref headDiameter );
					SaveTools.TryGetDoubleAttribute( itorchNode, "DefaultDistancePart", ref defaultDistancePart );

					value.Id = id;
					value.Name = name;
					value.Diameter = diameter;
					value.Height = height;
					value.HeadDiameter = headDiameter;
					value.HeadHeight = headHeight;
					value.DefaultDistancePart = defaultDistancePart;
				}
			}
			return true;
		}

		internal bool Save( XmlDocument document, XmlNode parentNode )
		{
			XmlNode itorchListNode = document.CreateNode( XmlNodeType.Element, "TorchList", "" );
			parentNode.AppendChild( itorchListNode );

			foreach( ITorch itorch in this )
			{
				XmlNode itorchNode = document.CreateNode( XmlNodeType.Element, "Torch", "" );
				itorchListNode.AppendChild( itorchNode );

				SaveTools.SetAttribute( document, itorchNode, "Id", itorch.Id );
				SaveTools.SetAttributeIfNotNull( document, itorchNode, "Name", itorch.Name );
				SaveTools.SetAttribute( document, itorchNode, "Diameter", itorch.Diameter );
				SaveTools.SetAttribute( document, itorchNode, "Height", itorch.Height );
				SaveTools.SetAttribute( document, itorchNode, "HeadDiameter", itorch.HeadDiameter );
				SaveTools.SetAttribute( document, itorchNode, "HeadHeight", itorch.HeadHeight );
				SaveTools.SetAttribute( document, itorchNode, "DefaultDistancePart", itorch.DefaultDistancePart );
			}
			return true;
		}

		#endregion // IO methods
	}
}
