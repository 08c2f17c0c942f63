/*
 * Keeps the sheets of a model, numbering new ones one above the largest Id, and persists them as a
 * SheetList element whose Sheet children each carry Id, Name and their own PointList.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;
using System.Linq;
using System.Xml;

namespace Zalvarix.WeldJointEditor
{
	public class WSheetList : BaseList<IWSheet>, IWSheetList
	{
		#region Constructor

		internal WSheetList()
		{
		}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// An empty list starts at Id 1; otherwise Ids 2 and 7 give 8.
		/// </summary>
		public IWSheet Add()
		{
			IWSheet wSheet = new WSheet();
			if( Count == 0 )
			{
				wSheet.Id = 1;
			}
			else
			{
				long id = this.Max( t => t.Id );
				wSheet.Id = id + 1;
			}

			Add( wSheet );
			return wSheet;
		}

		/// <summary>
		/// Returns the first sheet with a matching Id, or false with a null sheet.
		/// </summary>
		public bool TryGetValue( long id, out IWSheet wSheet )
		{
			wSheet = this.Where( item => item.Id == id ).FirstOrDefault();
			return wSheet != null;
		}

	#endregion // Methods

		#region IO methods

		internal bool Load( XmlDocument document, XmlNode parentNode )
		{
			this.Clear();

			XmlNode ISheetListNode = SaveTools.FindNode( parentNode, "SheetList" );
			if( ISheetListNode != null )
			{
				foreach( XmlNode iSheetNode in ISheetListNode.ChildNodes )
				{
					// Add assigns a fresh Id that the stored Id then overwrites; the cast below
					// reaches the internal Load of the concrete SegmentList, which reads the
					// PointList under this Sheet node.
					var value = Add();

					long id = 0;
					string name = "";

					SaveTools.TryGetLongAttribute( iSheetNode, "Id", ref id );
					SaveTools.TryGetDecodedAttribute( iSheetNode, "Name", ref name );

					value.Id = id;
					value.Name = name;
					( value.SegmentList as SegmentList ).Load( document, iSheetNode );
				}
			}
			return true;
		}

		internal bool Save( XmlDocument document, XmlNode parentNode )
		{
			XmlNode ISheetListNode = document.CreateNode( XmlNodeType.Element, "SheetList", "" );
			parentNode.AppendChild( ISheetListNode );

			foreach( IWSheet iSheet in this )
			{
				XmlNode iSheetNode = document.CreateNode( XmlNodeType.Element, "Sheet", "" );
				ISheetListNode.AppendChild( iSheetNode );

				SaveTools.SetAttribute( document, iSheetNode, "Id", iSheet.Id );
				SaveTools.SetAttributeIfNotNull( document, iSheetNode, "Name", iSheet.Name );
				( iSheet.SegmentList as SegmentList ).Save( document, iSheetNode );
			}
			return true;
		}

		#endregion // IO methods
	}
}
