/*
 * Gives managed code handles onto native 2D topology objects, plus static methods that forward to
 * native functions. There are two kinds of handle. Plain handles such as Face, Edge or Text only
 * hold a native pointer, and their finalizers do nothing. The ...Ptr handles free their native
 * object from the finalizer through a matching Delete...Internal call. Factory methods pass
 * numbers or strings to a native Make... or New... function and wrap the returned pointer in a
 * fresh owning handle through Wrappable.Create. Every method that takes a handle reads its
 * inherited __Ptr, calls native code, then calls GC.KeepAlive on that handle, so an owning handle
 * cannot be finalized and its object deleted while native code still uses the pointer.
 */
using System;
using System.Text;
using Solrozo.NetWrappers;

namespace Solrozo.NetWrappers2D
{
	public partial class Topo2d
	{
		#region Wrappers
		/// <summary>
		/// Borrowed vertex handle. The public constructor stores the given pointer as is, and the
		/// empty finalizer never frees it. The native vertex must therefore stay alive through some
		/// other owner for as long as this handle is used.
		/// </summary>
		public class Vertex : Wrappable
		{
			internal Vertex() { }
			~Vertex() { }
			public Vertex(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Borrowed edge handle with the same non-freeing lifetime as Vertex. The bevel functions
		/// near the end of the class take this type.
		/// </summary>
		public class Edge : Wrappable
		{
			internal Edge() { }
			~Edge() { }
			public Edge(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Borrowed profile handle, used by the Profile overloads of the machining and nesting
		/// functions. ProfilePtr is the owning counterpart.
		/// </summary>
		public class Profile : Wrappable
		{
			internal Profile() { }
			~Profile() { }
			public Profile(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Owning profile handle. Only an internal parameterless constructor exists, so code
		/// outside the assembly cannot wrap an arbitrary pointer in one.
		/// </summary>
		public class ProfilePtr : Wrappable
		{
			internal ProfilePtr()
			{

			}
			/// <summary>
			/// Frees the native profile when the handle is collected. The zero check skips a handle
			/// that never got a pointer, and resetting __Ptr afterwards marks the object as gone.
			/// Any exception is swallowed because one escaping a finalizer would end the process.
			/// If DeleteProfileInternal throws, __Ptr keeps its old value.
			/// </summary>
			~ProfilePtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteProfileInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			/// <summary>
			/// Exposes the raw pointer without transferring ownership. A caller who passes it to
			/// native code must keep this handle reachable until that call returns, for example
			/// with GC.KeepAlive, or the finalizer may delete the object first.
			/// </summary>
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Borrowed handle on a native profile collection that is never freed from managed code.
		/// ProfilesPtr is the owning form.
		/// </summary>
		public class Profiles : Wrappable
		{
			internal Profiles() { }
			~Profiles() { }
			public Profiles(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Borrowed face handle, taken by AddTextToFace.
		/// </summary>
		public class Face : Wrappable
		{
			internal Face() { }
			~Face() { }
			public Face(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Owning face handle returned by every shape factory below except MakeRectanglePartXY. Its
		/// finalizer follows the ProfilePtr pattern but calls DeleteFaceInternal.
		/// </summary>
		public class FacePtr : Wrappable
		{
			internal FacePtr()
			{

			}
			~FacePtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteFaceInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Borrowed handle on a native face collection, with an empty finalizer.
		/// </summary>
		public class Faces : Wrappable
		{
			internal Faces() { }
			~Faces() { }
			public Faces(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Borrowed part handle that never frees its pointer.
		/// </summary>
		public class Part : Wrappable
		{
			internal Part() { }
			~Part() { }
			public Part(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Owning part handle returned by MakeRectanglePartXY, RenderText, RenderTextPtr and
		/// CreateOffcutsFromSkeleton. It is freed through DeletePartInternal.
		/// </summary>
		public class PartPtr : Wrappable
		{
			internal PartPtr()
			{

			}
			~PartPtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeletePartInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Borrowed handle on a native part collection.
		/// </summary>
		public class Parts : Wrappable
		{
			internal Parts() { }
			~Parts() { }
			public Parts(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}

		/// <summary>
		/// Owning attribute handle freed through DeleteDprAttributePtrInternal, using the same zero
		/// check, reset and swallowed exception as ProfilePtr.
		/// </summary>
		public class DprAttributePtr : Wrappable
		{
			internal DprAttributePtr()
			{

			}
			~DprAttributePtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteDprAttributePtrInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Borrowed text handle. Most text functions below come in pairs, one taking Text and one
		/// taking TextPtr, and each pair member goes to its own native entry point.
		/// </summary>
		public class Text : Wrappable
		{
			internal Text() { }
			~Text() { }
			public Text(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}
		/// <summary>
		/// Owning text handle created by NewSimpleText and NewTextXY and freed with
		/// DeleteTextInternal.
		/// </summary>
		public class TextPtr : Wrappable
		{
			internal TextPtr()
			{

			}
			~TextPtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteTextInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Borrowed handle on a native text collection.
		/// </summary>
		public class Texts : Wrappable
		{
			internal Texts() { }
			~Texts() { }
			public Texts(IntPtr ptr)
			{
				__Ptr = ptr;
			}
		}
		/// <summary>
		/// Owning text collection handle freed with DeleteTextsInternal.
		/// </summary>
		public class TextsPtr : Wrappable
		{
			internal TextsPtr()
			{

			}
			~TextsPtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteTextsInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Owning profile collection handle, freed with DeleteProfilesInternal.
		/// CreateOffcutsFromSkeleton takes it as input.
		/// </summary>
		public class ProfilesPtr : Wrappable
		{
			internal ProfilesPtr()
			{

			}
			~ProfilesPtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteProfilesInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}


		/// <summary>
		/// Owning face collection handle freed with DeleteFacesInternal.
		/// </summary>
		public class FacesPtr : Wrappable
		{
			internal FacesPtr()
			{

			}
			~FacesPtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeleteFacesInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

		/// <summary>
		/// Owning part collection handle freed with DeletePartsInternal.
		/// </summary>
		public class PartsPtr : Wrappable
		{
			internal PartsPtr()
			{

			}
			~PartsPtr()
			{
				if (__Ptr != IntPtr.Zero)
				{
					try
					{
						DeletePartsInternal(__Ptr);
						__Ptr = IntPtr.Zero;
					}
					catch { }
				}
			}
			public IntPtr Ptr
			{
				get { return __Ptr; }
			}
		}

        /// <summary>
        /// Owning edge iterator handle. The finalizer calls DeleteEdgeIteratorInternal under the
        /// same rules as the other ...Ptr classes.
        /// </summary>
        public class EdgeIteratorPtr : Wrappable
        {
            internal EdgeIteratorPtr()
            {

            }
            ~EdgeIteratorPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeleteEdgeIteratorInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }
            public IntPtr Ptr
            {
                get { return __Ptr; }
            }
        }

        /// <summary>
        /// Owning profile iterator handle freed with DeleteProfileIteratorInternal.
        /// </summary>
        public class ProfileIteratorPtr : Wrappable
        {
            internal ProfileIteratorPtr()
            {

            }
            ~ProfileIteratorPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeleteProfileIteratorInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }
            public IntPtr Ptr
            {
                get { return __Ptr; }
            }
        }

        public partial class FaceIteratorPtr : Wrappable
        {
            /// <summary>
            /// The constructor is internal, as with the other owning handles, so outside code
            /// cannot build one around an arbitrary pointer.
            /// </summary>
            internal FaceIteratorPtr()
            {

            }
        }
        #endregion

        #region External functions
        #region Rectangle
        /// <summary>
        /// Builds a face from two opposite corners and a radius. The five values go to the native
        /// function unchanged, with no check on corner order or on whether the radius fits inside
        /// the rectangle.
        /// </summary>
        public static FacePtr MakeRectangleFaceWithHoleXY(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double radius)
        {
            IntPtr topoPtr = MakeRectangleFaceWithHoleXYInternal(bottom_left_x, bottom_left_y, top_right_x, top_right_y, radius);
			// Wrappable.Create gets the raw pointer and a fresh FacePtr, so the result owns the
			// native face and deletes it when collected. Every factory below ends with this same
			// wrap.
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// The outer rectangle corners come first and the inner ones second. Swapping the ext_ and
		/// int_ groups still compiles and raises no error here.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithPositionedRectangleHoleXY(
			double ext_bottom_left_x, double ext_bottom_left_y,
			double ext_top_right_x, double ext_top_right_y,
			double int_bottom_left_x, double int_bottom_left_y,
			double int_top_right_x, double int_top_right_y)
		{
			IntPtr topoPtr = MakeRectangleFaceWithPositionedRectangleHoleXYInternal(
				ext_bottom_left_x, ext_bottom_left_y,
				ext_top_right_x, ext_top_right_y,
				int_bottom_left_x, int_bottom_left_y,
				int_top_right_x, int_top_right_y);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// The spacing dx and dy and the hole radius are forwarded as given, so zero or negative
		/// spacing reaches the native function unchecked.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithGridHoleXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double dx, double dy, double radius)
		{
			IntPtr topoPtr = MakeRectangleFaceWithGridHoleXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y,
				dx, dy, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Adds the integer counts nX and nY to the grid variant. They are passed through
		/// unchanged, including zero or negative values.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithGridNMHoleXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double dx, double dy, int nX, int nY, double radius)
		{
			IntPtr topoPtr = MakeRectangleFaceWithGridNMHoleXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y,
				dx, dy, nX, nY, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// offset_x and offset_y go between the corners and the spacing in the native argument
		/// list, in the same order as this method's parameters.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithGridNMHoleOffsetXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double offset_x, double offset_y,
			double dX, double dY, int nX, int nY, double radius)
		{
			IntPtr topoPtr = MakeRectangleFaceWithGridNMHoleOffsetXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y,
				offset_x, offset_y,
				dX, dY, nX, nY, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Oblong spacing dx, oblong length and end radius follow the corners, forwarded unchanged.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithOblongsAlignXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double dx, double length, double radius)
		{
			IntPtr topoPtr = MakeRectangleFaceWithOblongsAlignXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y,
				dx, length, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Like MakeRectangleFaceWithOblongsAlignXY with an integer count nX placed between dx and
		/// length.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithNOblongsAlignXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double dx, int nX, double length, double radius)
		{
			IntPtr topoPtr = MakeRectangleFaceWithNOblongsAlignXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y,
				dx, nX, length, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Combines the offset pair with the counted oblong row. Arguments run corners, offset, dX,
		/// nX, length, radius.
		/// </summary>
		public static FacePtr MakeRectangleFaceWithNOblongsAlignOffsetXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double offset_x, double offset_y,
			double dX, int nX, double length, double radius)
		{
			IntPtr topoPtr = MakeRectangleFaceWithNOblongsAlignOffsetXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y,
				offset_x, offset_y,
				dX, nX, length, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}
		#endregion
        #region Z-advanced
        #region Round
        /// <summary>
        /// round_value follows the corners and is the only extra input. No bound is checked against
        /// the rectangle size.
        /// </summary>
        public static FacePtr MakeRoundRectangleFaceXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double round_value)
		{
			IntPtr topoPtr = MakeRoundRectangleFaceXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, round_value);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Same as MakeRoundRectangleFaceXY plus a hole radius, passed after round_value.
		/// </summary>
		public static FacePtr MakeRoundRectangleFaceWithHoleXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double round_value, double radius)
		{
			IntPtr topoPtr = MakeRoundRectangleFaceWithHoleXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, round_value, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// oblong_length and oblong_radius describe the inner oblong and follow round_value in the
		/// native call.
		/// </summary>
		public static FacePtr MakeRoundRectangleFaceWithOblongXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double round_value, double oblong_length, double oblong_radius)
		{
			IntPtr topoPtr = MakeRoundRectangleFaceWithOblongXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, round_value, oblong_length, oblong_radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Nine doubles are forwarded positionally: the corners, then radiusCorners,
		/// radiusCenterHole, dX, dY and radiusHolesInCorners, in that order.
		/// </summary>
		public static FacePtr MakeRoundRectangleFaceWithFiveHolesXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, 
			double radiusCorners, double radiusCenterHole, double dX, double dY, double radiusHolesInCorners)
		{
			IntPtr topoPtr = MakeRoundRectangleFaceWithFiveHolesXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, 
				radiusCorners, radiusCenterHole, dX, dY, radiusHolesInCorners);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}
        #endregion
        #region Eat
		/// <summary>
		/// Takes the same arguments as MakeRoundRectangleFaceXY but calls a different native
		/// builder, so the two can give different outlines for equal inputs.
		/// </summary>
		public static FacePtr MakeEatenRectangleFaceXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double round_value)
		{
			IntPtr topoPtr = MakeEatenRectangleFaceXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, round_value);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Adds a hole radius after round_value, mirroring the Round group.
		/// </summary>
		public static FacePtr MakeEatenRectangleFaceWithHoleXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double round_value, double radius)
		{
			IntPtr topoPtr = MakeEatenRectangleFaceWithHoleXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, round_value, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}
		
		/// <summary>
		/// Adds the oblong length and radius after round_value, mirroring
		/// MakeRoundRectangleFaceWithOblongXY.
		/// </summary>
		public static FacePtr MakeEatenRectangleFaceWithOblongXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double round_value, double oblong_length, double oblong_radius)
		{
			IntPtr topoPtr = MakeEatenRectangleFaceWithOblongXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, round_value, oblong_length, oblong_radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}


		#endregion
		#region Chamfer
		/// <summary>
		/// chamfer_value follows the two corners and goes through unchecked.
		/// </summary>
		public static FacePtr MakeChamferRectangleFaceXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double chamfer_value)
		{
			IntPtr topoPtr = MakeChamferRectangleFaceXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, chamfer_value);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Unlike the rectangle factories, all four corners are given explicitly, then top_offset
		/// and radius. The eight coordinates keep the bottom-left, bottom-right, top-left,
		/// top-right order.
		/// </summary>
		public static FacePtr MakeEatenTrapezoidXY(
			double bottom_left_x, double bottom_left_y,
			double bottom_right_x, double bottom_right_y,
			double top_left_x, double top_left_y,
			double top_right_x, double top_right_y,
			double top_offset, double radius)
		{
			IntPtr topoPtr = MakeEatenTrapezoidXYInternal(
				bottom_left_x, bottom_left_y,
				bottom_right_x, bottom_right_y,
				top_left_x, top_left_y,
				top_right_x, top_right_y,
				top_offset, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Chamfered rectangle with a hole radius following chamfer_value.
		/// </summary>
		public static FacePtr MakeChamferRectangleFaceWithHoleXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double chamfer_value, double radius)
		{
			IntPtr topoPtr = MakeChamferRectangleFaceWithHoleXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, chamfer_value, radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Chamfered rectangle with an oblong whose length and radius follow chamfer_value.
		/// </summary>
		public static FacePtr MakeChamferRectangleFaceWithOblongXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y, double chamfer_value, double oblong_length, double oblong_radius)
		{
			IntPtr topoPtr = MakeChamferRectangleFaceWithOblongXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, chamfer_value, oblong_length, oblong_radius);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		#endregion
		#endregion
		#region Terrain
		/// <summary>
		/// Takes only the bounding corners. There is no radius argument, so any rounding comes from
		/// the native function itself.
		/// </summary>
		public static FacePtr MakeOblongFaceXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y)
		{
			IntPtr topoPtr = MakeOblongFaceXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Corners plus separate horizontal and vertical thicknesses, forwarded in that order.
		/// </summary>
		public static FacePtr MakeLFaceXY(
			double bottom_left_x, double bottom_left_y,
			double top_right_x, double top_right_y,
			double thicknessH, double thicknessV)
		{
			IntPtr topoPtr = MakeLFaceXYInternal(
				bottom_left_x, bottom_left_y,
				top_right_x, top_right_y, thicknessH, thicknessV);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Takes sizes rather than corners, so no position is passed to the native builder.
		/// </summary>
		public static FacePtr MakeTFaceXY(
			double length, double width, double thicknessH, double thicknessV)
		{
			IntPtr topoPtr = MakeTFaceXYInternal(length, width, thicknessH, thicknessV);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}
		#endregion

		#region Keys
		/// <summary>
		/// Seven doubles go through positionally: exterior spacing and radii first, then each
		/// interior position followed by its radius.
		/// </summary>
		public static FacePtr MakeCamXY(double spacing_ext, double radius_ext_left, double radius_ext_right,
			double pos_int_left, double radius_int_left, double pos_int_right, double radius_int_right)
		{
			IntPtr topoPtr = MakeCamXYInternal(spacing_ext, radius_ext_left, radius_ext_right,
				pos_int_left, radius_int_left, pos_int_right, radius_int_right);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// spacing and the three radii come before thickness and radius_round in the native call.
		/// </summary>
		public static FacePtr MakeKeyXY(double spacing, double radius_ext, double radius_int, double radius,
			double thickness, double radius_round)
		{
			IntPtr topoPtr = MakeKeyXYInternal(spacing, radius_ext, radius_int, radius,
				thickness, radius_round);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Left and right exterior radii precede the interior ones. thickness and radius_round
		/// close the list.
		/// </summary>
		public static FacePtr MakeRodXY(double spacing, double radius_ext_left, double radius_ext_right, double radius_int_left,
			double radius_int_right, double thickness, double radius_round)
		{
			IntPtr topoPtr = MakeRodXYInternal(spacing, radius_ext_left, radius_ext_right, radius_int_left,
				radius_int_right, thickness, radius_round);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}
        #endregion

        #region Polygone
		/// <summary>
		/// The five points are passed in the given order, so their order sets the outline the
		/// native side receives. Nothing here checks for repeated or collinear points.
		/// </summary>
		public static FacePtr MakePolygone5FaceXY(
			double p1_x, double p1_y,
			double p2_x, double p2_y,
			double p3_x, double p3_y,
			double p4_x, double p4_y,
			double p5_x, double p5_y)
		{
			IntPtr topoPtr = MakePolygone5FaceXYInternal(
				p1_x, p1_y,
				p2_x, p2_y,
				p3_x, p3_y,
				p4_x, p4_y,
				p5_x, p5_y);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Six-point version of MakePolygone5FaceXY, with the same ordering rule.
		/// </summary>
		public static FacePtr MakePolygone6FaceXY(
			double p1_x, double p1_y,
			double p2_x, double p2_y,
			double p3_x, double p3_y,
			double p4_x, double p4_y,
			double p5_x, double p5_y,
			double p6_x, double p6_y)
		{
			IntPtr topoPtr = MakePolygone6FaceXYInternal(
				p1_x, p1_y,
				p2_x, p2_y,
				p3_x, p3_y,
				p4_x, p4_y,
				p5_x, p5_y,
				p6_x, p6_y);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}

		/// <summary>
		/// Eight-point version, forwarding p1 to p8 in order.
		/// </summary>
		public static FacePtr MakePolygone8FaceXY(
			double p1_x, double p1_y,
			double p2_x, double p2_y,
			double p3_x, double p3_y,
			double p4_x, double p4_y,
			double p5_x, double p5_y,
			double p6_x, double p6_y,
			double p7_x, double p7_y,
			double p8_x, double p8_y)
		{
			IntPtr topoPtr = MakePolygone8FaceXYInternal(
				p1_x, p1_y,
				p2_x, p2_y,
				p3_x, p3_y,
				p4_x, p4_y,
				p5_x, p5_y,
				p6_x, p6_y,
				p7_x, p7_y,
				p8_x, p8_y);
			Topo2d.FacePtr topo = Wrappable.Create<Topo2d.FacePtr>(topoPtr, new FacePtr());
			return topo;
		}
		#endregion

		#region Parts
		/// <summary>
		/// The one factory in this group that yields a PartPtr rather than a FacePtr. The result is
		/// wrapped the same way and deletes its part when collected.
		/// </summary>
		public static PartPtr MakeRectanglePartXY(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y)
		{
			IntPtr topoPtr = MakeRectanglePartXYInternal(bottom_left_x, bottom_left_y, top_right_x, top_right_y);
			Topo2d.PartPtr topo = Wrappable.Create<Topo2d.PartPtr>(topoPtr, new PartPtr());
			return topo;
		}
		#endregion

		#region Face

		/// <summary>
		/// The query runs on the raw pointer. KeepAlive after the call keeps an owning FacePtr from
		/// being finalized while native code reads it. A null face throws NullReferenceException
		/// when __Ptr is read.
		/// </summary>
		public static bool FaceHasIntersections(FacePtr face)
		{
			
			Boolean ret = FaceHasIntersectionsInternal(face.__Ptr);
			GC.KeepAlive(face);
			return ret;
		}

		#endregion

		#region Text

		/// <summary>
		/// Both strings are forwarded unchanged, and the new native text is owned by the returned
		/// TextPtr.
		/// </summary>
		public static TextPtr NewSimpleText(string text, string font)
		{
			IntPtr topoPtr = NewSimpleTextInternal(text, font);
			Topo2d.TextPtr topo = Wrappable.Create<Topo2d.TextPtr>(topoPtr, new TextPtr());
			return topo;
		}

		/// <summary>
		/// Position, angle and font height are forwarded with the text and font name. The result
		/// owns the native text.
		/// </summary>
		public static TextPtr NewTextXY(string text, double x, double y, double angle, string font, double font_height)
		{
			IntPtr topoPtr = NewTextXYInternal(text, x, y, angle, font, font_height);
			Topo2d.TextPtr topo = Wrappable.Create<Topo2d.TextPtr>(topoPtr, new TextPtr());
			return topo;
		}

		/// <summary>
		/// Both handles are kept alive past the native call. The TextPtr keeps its own finalizer
		/// afterwards, so it still deletes its native text when collected.
		/// </summary>
		public static void AddTextToFace(Face face, TextPtr text)
		{
			AddTextToFaceInternal(face.__Ptr, text.__Ptr);
			GC.KeepAlive(face);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// out_string is the buffer the native call writes into, and string_size is forwarded as
		/// its size unchanged. Nothing compares it with the builder's capacity, so for example new
		/// StringBuilder(256) pairs with string_size 256.
		/// </summary>
		public static void GetTextString(Text text, StringBuilder out_string, int string_size)
		{
			GetTextStringInternal(text.__Ptr, out_string, string_size);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// Same buffer rule as GetTextString, on an owning text handle.
		/// </summary>
		public static void GetTextPtrString(TextPtr text, StringBuilder out_string, int string_size)
		{
			GetTextPtrStringInternal(text.__Ptr, out_string, string_size);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// Returns the native angle directly, with no unit conversion here.
		/// </summary>
		public static double TextGetAngle(Text text)
		{
			Double ret = TextGetAngleInternal(text.__Ptr);
			GC.KeepAlive(text);
			return ret;
		}

		/// <summary>
		/// TextPtr form of TextGetAngle.
		/// </summary>
		public static double TextPtrGetAngle(TextPtr text)
		{
			Double ret = TextPtrGetAngleInternal(text.__Ptr);
			GC.KeepAlive(text);
			return ret;
		}

		/// <summary>
		/// Returns the native height as given.
		/// </summary>
		public static double TextGetHeight(Text text)
		{
			Double ret = TextGetHeightInternal(text.__Ptr);
			GC.KeepAlive(text);
			return ret;
		}

		/// <summary>
		/// TextPtr form of TextGetHeight.
		/// </summary>
		public static double TextPtrGetHeight(TextPtr text)
		{
			Double ret = TextPtrGetHeightInternal(text.__Ptr);
			GC.KeepAlive(text);
			return ret;
		}

		/// <summary>
		/// The position comes back through the two out parameters rather than a return value.
		/// </summary>
		public static void TextGetPoint(Text text, out Double x, out Double y)
		{
			TextGetPointInternal(text.__Ptr, out x, out y);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// TextPtr form of TextGetPoint.
		/// </summary>
		public static void TextPtrGetPoint(TextPtr text, out Double x, out Double y)
		{
			TextPtrGetPointInternal(text.__Ptr, out x, out y);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// Fills out_font_name under the same size rule as GetTextString, with font_name_size
		/// forwarded unchanged.
		/// </summary>
		public static void GetTextFont(Text text, StringBuilder out_font_name, int font_name_size)
		{
			GetTextFontInternal(text.__Ptr, out_font_name, font_name_size);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// TextPtr form of GetTextFont.
		/// </summary>
		public static void GetTextPtrFont(TextPtr text, StringBuilder out_font_name, int font_name_size)
		{
			GetTextPtrFontInternal(text.__Ptr, out_font_name, font_name_size);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// height is written without any range check.
		/// </summary>
		public static void SetTextHeight(Text text, double height)
		{
			SetTextHeightInternal(text.__Ptr, height);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// TextPtr form of SetTextHeight.
		/// </summary>
		public static void SetTextPtrHeight(TextPtr text, double height)
		{
			SetTextPtrHeightInternal(text.__Ptr, height);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// The Topo2d.AttachmentType value is passed to the native setter as given.
		/// </summary>
		public static void SetTextAttachmentType(Text text, Topo2d.AttachmentType attachment_type)
		{
			SetTextAttachmentTypeInternal(text.__Ptr, attachment_type);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// TextPtr form of SetTextAttachmentType.
		/// </summary>
		public static void SetTextPtrAttachmentType(TextPtr text, Topo2d.AttachmentType attachment_type)
		{
			SetTextPtrAttachmentTypeInternal(text.__Ptr, attachment_type);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// Produces a new owning PartPtr from a borrowed text. The text is kept alive until after
		/// the result is wrapped, so it exists for the whole native render.
		/// </summary>
		public static PartPtr RenderText(Text text)
		{
			IntPtr topoPtr = RenderTextInternal(text.__Ptr);
			Topo2d.PartPtr topo = Wrappable.Create<Topo2d.PartPtr>(topoPtr, new PartPtr());
			GC.KeepAlive(text);
			return topo;
		}

		/// <summary>
		/// Same as RenderText for an owning handle, which is kept alive until the new part has been
		/// wrapped.
		/// </summary>
		public static PartPtr RenderTextPtr(TextPtr text)
		{
			IntPtr topoPtr = RenderTextPtrInternal(text.__Ptr);
			Topo2d.PartPtr topo = Wrappable.Create<Topo2d.PartPtr>(topoPtr, new PartPtr());
			GC.KeepAlive(text);
			return topo;
		}

		#endregion

		#region Machining

		/// <summary>
		/// The machining code is an int passed through unchanged.
		/// </summary>
		public static void SetMachiningOnProfile(Profile profile, int machining)
		{
			SetMachiningOnProfileInternal(profile.__Ptr, machining);
			GC.KeepAlive(profile);
		}

		/// <summary>
		/// ProfilePtr form of SetMachiningOnProfile, using its own native entry point.
		/// </summary>
		public static void SetMachiningOnProfilePtr(ProfilePtr profile, int machining)
		{
			SetMachiningOnProfilePtrInternal(profile.__Ptr, machining);
			GC.KeepAlive(profile);
		}

		/// <summary>
		/// Returns the native status code and delivers the machining value through out_machining.
		/// The status is passed back without being inspected.
		/// </summary>
		public static int GetMachiningOfProfile(Profile profile, out int out_machining)
		{
			Int32 ret = GetMachiningOfProfileInternal(profile.__Ptr, out out_machining);
			GC.KeepAlive(profile);
			return ret;
		}

		/// <summary>
		/// ProfilePtr form of GetMachiningOfProfile.
		/// </summary>
		public static int GetMachiningOfProfilePtr(ProfilePtr profile, out int out_machining)
		{
			Int32 ret = GetMachiningOfProfilePtrInternal(profile.__Ptr, out out_machining);
			GC.KeepAlive(profile);
			return ret;
		}

		/// <summary>
		/// Returns the native status and puts the nesting flag in out_nesting_ignored, without
		/// interpreting either here.
		/// </summary>
		public static int IsProfileIgnoredByNesting(Profile profile, out bool out_nesting_ignored)
		{
			Int32 ret = IsProfileIgnoredByNestingInternal(profile.__Ptr, out out_nesting_ignored);
			GC.KeepAlive(profile);
			return ret;
		}

		/// <summary>
		/// ProfilePtr form of IsProfileIgnoredByNesting.
		/// </summary>
		public static int IsProfilePtrIgnoredByNesting(ProfilePtr profile, out bool out_nesting_ignored)
		{
			Int32 ret = IsProfilePtrIgnoredByNestingInternal(profile.__Ptr, out out_nesting_ignored);
			GC.KeepAlive(profile);
			return ret;
		}

		/// <summary>
		/// Writes an int machining code onto a borrowed text.
		/// </summary>
		public static void SetMachiningOnText(Text text, int machining)
		{
			SetMachiningOnTextInternal(text.__Ptr, machining);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// TextPtr form of SetMachiningOnText.
		/// </summary>
		public static void SetMachiningOnTextPtr(TextPtr text, int machining)
		{
			SetMachiningOnTextPtrInternal(text.__Ptr, machining);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// Status comes back as the return value and the machining code through out_machining.
		/// </summary>
		public static int GetMachiningOfText(Text text, out int out_machining)
		{
			Int32 ret = GetMachiningOfTextInternal(text.__Ptr, out out_machining);
			GC.KeepAlive(text);
			return ret;
		}

		/// <summary>
		/// TextPtr form of GetMachiningOfText.
		/// </summary>
		public static int GetMachiningOfTextPtr(TextPtr text, out int out_machining)
		{
			Int32 ret = GetMachiningOfTextPtrInternal(text.__Ptr, out out_machining);
			GC.KeepAlive(text);
			return ret;
		}

        #endregion

        #region Bevel

        /// <summary>
        /// The bevel type is an int code. The native status is returned to the caller unchanged.
        /// </summary>
        public static int SetBevelAttributeOnEdge(Edge edge, int bevel_type)
		{
			Int32 ret = SetBevelAttributeOnEdgeInternal(edge.__Ptr, bevel_type);
			GC.KeepAlive(edge);
			return ret;
		}

		/// <summary>
		/// No status is returned, so a failed removal cannot be detected from this wrapper.
		/// </summary>
		public static void RemoveBevelAttributeOnEdge(Edge edge)
		{
			RemoveBevelAttributeOnEdgeInternal(edge.__Ptr);
			GC.KeepAlive(edge);
		}
		  
		/// <summary>
		/// field selects which bevel value receives value. The native status is returned unchanged.
		/// </summary>
		public static int SetFieldOfBevelAttributeOnEdge(Edge edge, int field, double value)
		{
			Int32 ret = SetFieldOfBevelAttributeOnEdgeInternal(edge.__Ptr, field, value);
			GC.KeepAlive(edge);
			return ret;
		}

		/// <summary>
		/// Unlike the other getters, the bevel type is the return value itself, with no separate
		/// status.
		/// </summary>
		public static int GetBevelTypeOnEdge(Edge edge)
		{
			Int32 ret = GetBevelTypeOnEdgeInternal(edge.__Ptr);
			GC.KeepAlive(edge);
			return ret;
		}

		/// <summary>
		/// field picks the value to read, which arrives in out_value. The return is the native
		/// status.
		/// </summary>
		public static int GetFieldValueOfBevelAttributeOnEdge(Edge edge, int field, out double out_value)
		{
			Int32 ret = GetFieldValueOfBevelAttributeOnEdgeInternal(edge.__Ptr, field, out out_value);
			GC.KeepAlive(edge);
			return ret;
		}
		#endregion
		#region Offcut Generator
		/// <summary>
		/// Both inputs are owning handles, and each is kept alive until the new PartPtr has been
		/// created, so neither the skeleton face nor the profile collection can be deleted while
		/// the native generator runs. kerf and min_offcut_length are forwarded unchanged.
		/// </summary>
		public static PartPtr CreateOffcutsFromSkeleton(FacePtr skeleton, ProfilesPtr profiles, double kerf, double min_offcut_length)
		{
			IntPtr topoPtr = CreateOffcutsFromSkeletonInternal(skeleton.__Ptr, profiles.__Ptr, kerf, min_offcut_length);
			Topo2d.PartPtr topo = Wrappable.Create<Topo2d.PartPtr>(topoPtr, new PartPtr());
			GC.KeepAlive(skeleton);
			GC.KeepAlive(profiles);
			return topo;
		}
		#endregion
		#endregion
	}
}
