/*
 * Exposes geometry and text-layout routines from the native ctopo2d.dll library to managed code,
 * wrapping each exported function in a static method that passes the raw native pointers held by
 * the wrapper objects. Each wrapper method reads `__Ptr` from its managed argument, calls the
 * matching private extern, wraps any returned native pointer in a fresh managed wrapper through
 * `Wrappable.Create`, and then calls `GC.KeepAlive` on its arguments. Two nested wrapper classes,
 * for an edge-list iterator and a text positioner, tie the lifetime of a native object to a
 * managed object and delete it from their finalizers. The positioner is built by
 * `TextRichPositioner_New`, then configured and queried through the `TextRichPositioner_*`
 * methods, all of which act on the same native object.
 */
namespace Solrozo.NetWrappers2D
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    
    /// <summary>
    /// Holds only static wrappers and the two nested pointer-holder classes, so it carries no state
    /// of its own: all state lives in the native objects behind the pointers.
    /// </summary>
    public class Topo2dTools
    {
        /// <summary>
        /// Managed owner of a native list-edge iterator returned by `GetLinearEdgesOnConvexHull`;
        /// walk it by calling `ListEdgeIteratorHasNext` before each `ListEdgeIteratorNext`.
        /// </summary>
        public  class ListEdgeIteratorPtr : Solrozo.NetWrappers.Wrappable
        { 
            /// <summary>
            /// Internal, so instances only come from this assembly, such as the factory methods
            /// below, which hand a new empty holder to `Wrappable.Create` along with the native
            /// pointer.
            /// </summary>
            internal ListEdgeIteratorPtr() {}
            /// <summary>
            /// Frees the native iterator when the garbage collector finalizes this holder. A zero
            /// pointer means there is nothing to delete, so the native delete is skipped.
            /// </summary>
            ~ListEdgeIteratorPtr()
            {
                if (__Ptr != System.IntPtr.Zero)
                {
                    try
                    {
                        // The pointer is zeroed only after the delete returns, so a later run of
                        // this check sees that no native object is left to free.
                        DeleteListEdgeIteratorInternal(__Ptr);
                        __Ptr = System.IntPtr.Zero;
                    }
                    catch
                    {
                        // ignore; the class may have being deleted independently.
                    }
                }
            }
            /// <summary>
            /// Read-only view of the raw native pointer. Reading it does not keep the holder
            /// reachable, so a caller that passes the pointer to native code must hold the holder
            /// alive until that native use ends.
            /// </summary>
            public System.IntPtr Ptr
            {
				get{return __Ptr;}
			}
        }
        /// <summary>
        /// Managed owner of a native text positioner. `TextRichPositioner_New` creates it, the
        /// `TextRichPositioner_*` methods configure and query it, and its finalizer deletes it
        /// through `TextRichPositioner_DeleteInternal`.
        /// </summary>
        public class TextRichPositionerPtr : Solrozo.NetWrappers.Wrappable
        {
			internal TextRichPositionerPtr() {}
			/// <summary>
			/// Same pattern as the iterator finalizer: a native delete only when a pointer is held,
			/// then zeroing, with any exception swallowed.
			/// </summary>
			~TextRichPositionerPtr()
			{
				if (__Ptr != System.IntPtr.Zero)
				{
					try
					{
						TextRichPositioner_DeleteInternal(__Ptr);
						__Ptr = System.IntPtr.Zero;
					}
					catch
					{
						// ignore; the class may have being deleted independently.
					}
				}
			}
			public System.IntPtr Ptr
			{
				get{return __Ptr;}
			}

        }


        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsDeleteListEdgeIterator@4")]
        static extern void DeleteListEdgeIteratorInternal(System.IntPtr l);


        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsListEdgeIteratorHasNext@4")]
        static extern bool ListEdgeIteratorHasNextInternal(System.IntPtr list_edge_iterator1);
        /// <summary>
        /// Returns the native answer to whether the iterator has another edge to give.
        /// </summary>
        public static bool ListEdgeIteratorHasNext(ListEdgeIteratorPtr list_edge_iterator1)
        {
            // The extern receives only the raw pointer, so once the call starts the managed holder
            // could otherwise become unreachable and be finalized, deleting the native object
            // mid-call. The `GC.KeepAlive` after the call keeps the holder reachable until the
            // call returns. Every wrapper below follows this pattern.
            bool __ret = ListEdgeIteratorHasNextInternal(list_edge_iterator1.__Ptr);
            GC.KeepAlive(list_edge_iterator1);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsListEdgeIteratorNext@4")]
        static extern System.IntPtr ListEdgeIteratorNextInternal(System.IntPtr list_edge_iterator1);
        /// <summary>
        /// Advances the native iterator and returns the edge it yields, so each call consumes one
        /// element. Calling it without a preceding true `ListEdgeIteratorHasNext` leaves the result
        /// up to the native side.
        /// </summary>
        public static Topo2d.Edge ListEdgeIteratorNext(ListEdgeIteratorPtr list_edge_iterator1)
        {
            System.IntPtr __ret = ListEdgeIteratorNextInternal(list_edge_iterator1.__Ptr);
            // The native edge pointer is placed in a new `Topo2d.Edge` wrapper. A new managed
            // wrapper is built on every call, even for the same native edge.
            Topo2d.Edge __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.Edge());
            GC.KeepAlive(list_edge_iterator1);
            return __result;
        }

       
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetMinimalHeightAngle@4")]
        static extern double GetMinimalHeightAngleInternal(System.IntPtr profiles);
        /// <summary>
        /// Takes the collection type `Profiles` and passes its native pointer through unchanged,
        /// returning the native double as is.
        /// </summary>
        public static double GetMinimalHeightAngle(Topo2d.Profiles profiles)
        {
            double __ret = GetMinimalHeightAngleInternal(profiles.__Ptr);
            GC.KeepAlive(profiles);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetMinimalHeight@4")]
        static extern double GetMinimalHeightInternal(System.IntPtr profile);
        /// <summary>
        /// The single-profile counterpart takes the pointer-holder type `ProfilePtr`, not
        /// `Profile`.
        /// </summary>
        public static double GetMinimalHeight(Topo2d.ProfilePtr profile)
        {
            double __ret = GetMinimalHeightInternal(profile.__Ptr);
            GC.KeepAlive(profile);
            return __ret;
        }

       
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetPointAtDistanceFromVertex@20")]
        static extern bool GetPointAtDistanceFromVertexInternal(System.IntPtr vertex, double curvilinear_length, out double point_found_x, out double point_found_y);
        /// <summary>
        /// The native side writes the point's coordinates into the two out doubles. The bool result
        /// is passed back unchanged for the caller to check before using them.
        /// </summary>
        public static bool GetPointAtDistanceFromVertex(Topo2d.Vertex vertex, double curvilinear_length, out double point_found_x, out double point_found_y)
        {
            bool __ret = GetPointAtDistanceFromVertexInternal(vertex.__Ptr, curvilinear_length, out point_found_x, out point_found_y);
            GC.KeepAlive(vertex);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetLinearEdgesOnConvexHull@4")]
        static extern System.IntPtr GetLinearEdgesOnConvexHullInternal(System.IntPtr profile);
        /// <summary>
        /// Returns a new iterator holder over the edges that the native routine selects from the
        /// profile. That iterator is freed by its own finalizer, independent of the profile.
        /// </summary>
        public static ListEdgeIteratorPtr GetLinearEdgesOnConvexHull(Topo2d.Profile profile)
        {
            System.IntPtr __ret = GetLinearEdgesOnConvexHullInternal(profile.__Ptr);
            ListEdgeIteratorPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new ListEdgeIteratorPtr());
            GC.KeepAlive(profile);
            return __result;
        }

        
        /// <summary>
        /// `IsCircle` and `IsProfilePtrCircle` call separate native entry points, one for the
        /// `Profile` type and one for the `ProfilePtr` type. The same split into plain and `Ptr`
        /// variants repeats for the text, texts, outline and length methods below.
        /// </summary>
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsIsCircle@4")]
        static extern bool IsCircleInternal(System.IntPtr profile);
        public static bool IsCircle(Topo2d.Profile profile)
        {
            bool __ret = IsCircleInternal(profile.__Ptr);
            GC.KeepAlive(profile);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsIsProfilePtrCircle@4")]
        static extern bool IsProfilePtrCircleInternal(System.IntPtr profile);
        public static bool IsProfilePtrCircle(Topo2d.ProfilePtr profile)
        {
            bool __ret = IsProfilePtrCircleInternal(profile.__Ptr);
            GC.KeepAlive(profile);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsComputeTextOutline@4")]
        static extern System.IntPtr ComputeTextOutlineInternal(System.IntPtr text);
        /// <summary>
        /// Wraps the native outline result in a new `ProfilePtr`, so callers get a pointer-holder
        /// type whatever input variant they used.
        /// </summary>
        public static Topo2d.ProfilePtr ComputeTextOutline(Topo2d.Text text)
        {
            System.IntPtr __ret = ComputeTextOutlineInternal(text.__Ptr);
            Topo2d.ProfilePtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilePtr());
            GC.KeepAlive(text);
            return __result;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsComputeTextPtrOutline@4")]
        static extern System.IntPtr ComputeTextPtrOutlineInternal(System.IntPtr text);
        /// <summary>
        /// Same as `ComputeTextOutline` but for a `TextPtr` input. Both return a `ProfilePtr`.
        /// </summary>
        public static Topo2d.ProfilePtr ComputeTextPtrOutline(Topo2d.TextPtr text)
        {
            System.IntPtr __ret = ComputeTextPtrOutlineInternal(text.__Ptr);
            Topo2d.ProfilePtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilePtr());
            GC.KeepAlive(text);
            return __result;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsComputeTextsOutline@4")]
        static extern System.IntPtr ComputeTextsOutlineInternal(System.IntPtr texts);
        /// <summary>
        /// The multi-text variant returns a `ProfilesPtr` collection holder rather than a single
        /// `ProfilePtr`.
        /// </summary>
        public static Topo2d.ProfilesPtr ComputeTextsOutline(Topo2d.Texts texts)
        {
            System.IntPtr __ret = ComputeTextsOutlineInternal(texts.__Ptr);
            Topo2d.ProfilesPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilesPtr());
            GC.KeepAlive(texts);
            return __result;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsComputeTextsPtrOutline@4")]
        static extern System.IntPtr ComputeTextsPtrOutlineInternal(System.IntPtr texts);
        public static Topo2d.ProfilesPtr ComputeTextsPtrOutline(Topo2d.TextsPtr texts)
        {
            System.IntPtr __ret = ComputeTextsPtrOutlineInternal(texts.__Ptr);
            Topo2d.ProfilesPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilesPtr());
            GC.KeepAlive(texts);
            return __result;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetTextLength@4")]
        static extern double GetTextLengthInternal(System.IntPtr text);
        /// <summary>
        /// Returns the native length value for one text unchanged. The three following methods do
        /// the same for the `TextPtr`, `Texts` and `TextsPtr` inputs.
        /// </summary>
        public static double GetTextLength(Topo2d.Text text)
        {
            double __ret = GetTextLengthInternal(text.__Ptr);
            GC.KeepAlive(text);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetTextPtrLength@4")]
        static extern double GetTextPtrLengthInternal(System.IntPtr text);
        public static double GetTextPtrLength(Topo2d.TextPtr text)
        {
            double __ret = GetTextPtrLengthInternal(text.__Ptr);
            GC.KeepAlive(text);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetTextsLength@4")]
        static extern double GetTextsLengthInternal(System.IntPtr texts);
        public static double GetTextsLength(Topo2d.Texts texts)
        {
            double __ret = GetTextsLengthInternal(texts.__Ptr);
            GC.KeepAlive(texts);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetTextsPtrLength@4")]
        static extern double GetTextsPtrLengthInternal(System.IntPtr texts);
        public static double GetTextsPtrLength(Topo2d.TextsPtr texts)
        {
            double __ret = GetTextsPtrLengthInternal(texts.__Ptr);
            GC.KeepAlive(texts);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsRecognizeOverlappingClusters@4")]
        static extern System.IntPtr RecognizeOverlappingClustersInternal(System.IntPtr profiles);
        /// <summary>
        /// Result type is `ProfilesListPtr`, a list of profile collections, one level of nesting
        /// deeper than the inputs of the other profile routines.
        /// </summary>
        public static Topo2d.ProfilesListPtr RecognizeOverlappingClusters(Topo2d.Profiles profiles)
        {
            System.IntPtr __ret = RecognizeOverlappingClustersInternal(profiles.__Ptr);
            Topo2d.ProfilesListPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilesListPtr());
            GC.KeepAlive(profiles);
            return __result;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsRectangularDivision@4")]
        static extern System.IntPtr RectangularDivisionInternal(System.IntPtr polygon);
        /// <summary>
        /// Takes a single polygon holder and returns a new `ProfilesPtr` holding the pieces the
        /// native routine produces.
        /// </summary>
        public static Topo2d.ProfilesPtr RectangularDivision(Topo2d.ProfilePtr polygon)
        {
            System.IntPtr __ret = RectangularDivisionInternal(polygon.__Ptr);
            Topo2d.ProfilesPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilesPtr());
            GC.KeepAlive(polygon);
            return __result;
        }

       
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsRectangularDivisionWithAttributes@4")]
        static extern System.IntPtr RectangularDivisionWithAttributesInternal(System.IntPtr polygon);
        /// <summary>
        /// Separate native entry point from `RectangularDivision`, with identical managed signature
        /// and result type.
        /// </summary>
        public static Topo2d.ProfilesPtr RectangularDivisionWithAttributes(Topo2d.ProfilePtr polygon)
        {
            System.IntPtr __ret = RectangularDivisionWithAttributesInternal(polygon.__Ptr);
            Topo2d.ProfilesPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new Topo2d.ProfilesPtr());
            GC.KeepAlive(polygon);
            return __result;
        }
        
        
        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsSetRectangleSideAttribute@12")]
        static extern void SetRectangleSideAttributeInternal(System.IntPtr edge, double side_distance);
        /// <summary>
        /// Writes a side-distance value onto the native edge. `HasRectangleSideAttribute` and
        /// `GetRectangleSideAttributeValue` read this attribute back from the same edge.
        /// </summary>
        public static void SetRectangleSideAttribute(Topo2d.Edge edge, double side_distance)
        {
            SetRectangleSideAttributeInternal(edge.__Ptr, side_distance);
            GC.KeepAlive(edge);
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsHasRectangleSideAttribute@4")]
        static extern bool HasRectangleSideAttributeInternal(System.IntPtr edge);
        /// <summary>
        /// Check this before `GetRectangleSideAttributeValue`, since the value getter returns a
        /// bare double with no status.
        /// </summary>
        public static bool HasRectangleSideAttribute(Topo2d.Edge edge)
        {
            bool __ret = HasRectangleSideAttributeInternal(edge.__Ptr);
            GC.KeepAlive(edge);
            return __ret;
        }

       
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsGetRectangleSideAttributeValue@4")]
        static extern double GetRectangleSideAttributeValueInternal(System.IntPtr edge);
        public static double GetRectangleSideAttributeValue(Topo2d.Edge edge)
        {
            double __ret = GetRectangleSideAttributeValueInternal(edge.__Ptr);
            GC.KeepAlive(edge);
            return __ret;
        }

       
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_New@20")]
        static extern System.IntPtr TextRichPositioner_NewInternal(String text, double size, double rotation);
        /// <summary>
        /// Takes no managed wrapper argument, so there is nothing to keep alive. The returned
        /// holder owns the new native positioner until its finalizer deletes it.
        /// </summary>
        public static TextRichPositionerPtr TextRichPositioner_New(String text, double size, double rotation)
        {
            System.IntPtr __ret = TextRichPositioner_NewInternal(text, size, rotation);
            TextRichPositionerPtr __result = Solrozo.NetWrappers.Wrappable.Create(__ret, new TextRichPositionerPtr());
            return __result;
        }

        
				        /// <summary>
				        /// Called only from the `TextRichPositionerPtr` finalizer, so it has no
				        /// public wrapper.
				        /// </summary>
				        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_Delete@4")]
        static extern void TextRichPositioner_DeleteInternal(System.IntPtr positioner);
		        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_RunOnFace@8")]
        static extern bool TextRichPositioner_RunOnFaceInternal(System.IntPtr positioner, System.IntPtr face);
        /// <summary>
        /// Both the positioner and the face are passed as raw pointers, so both holders are kept
        /// alive past the call.
        /// </summary>
        public static bool TextRichPositioner_RunOnFace(TextRichPositionerPtr positioner, Topo2d.Face face)
        {
            bool __ret = TextRichPositioner_RunOnFaceInternal(positioner.__Ptr, face.__Ptr);
            GC.KeepAlive(positioner);
            GC.KeepAlive(face);
            return __ret;
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_SetSecondChoiceText@8")]
        static extern void TextRichPositioner_SetSecondChoiceTextInternal(System.IntPtr positioner, String text_2nd_choice);
        /// <summary>
        /// Stores an alternative text in the native positioner. It is marshaled as ANSI like the
        /// primary text given to `TextRichPositioner_New`.
        /// </summary>
        public static void TextRichPositioner_SetSecondChoiceText(TextRichPositionerPtr positioner, String text_2nd_choice)
        {
            TextRichPositioner_SetSecondChoiceTextInternal(positioner.__Ptr, text_2nd_choice);
            GC.KeepAlive(positioner);
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_SetReducedSize@12")]
        static extern void TextRichPositioner_SetReducedSizeInternal(System.IntPtr positioner, double size);
        /// <summary>
        /// Sets a second size on the native positioner, next to the size given at construction.
        /// `TextRichPositioner_GetChosenSize` reports the size the positioner holds as chosen.
        /// </summary>
        public static void TextRichPositioner_SetReducedSize(TextRichPositionerPtr positioner, double size)
        {
            TextRichPositioner_SetReducedSizeInternal(positioner.__Ptr, size);
            GC.KeepAlive(positioner);
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_SetFont@8")]
        static extern void TextRichPositioner_SetFontInternal(System.IntPtr positioner, String font);
        public static void TextRichPositioner_SetFont(TextRichPositionerPtr positioner, String font)
        {
            TextRichPositioner_SetFontInternal(positioner.__Ptr, font);
            GC.KeepAlive(positioner);
        }

        
        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_SetDisplayAnyway@8")]
        static extern void TextRichPositioner_SetDisplayAnywayInternal(System.IntPtr positioner, bool activated);
        public static void TextRichPositioner_SetDisplayAnyway(TextRichPositionerPtr positioner, bool activated)
        {
            TextRichPositioner_SetDisplayAnywayInternal(positioner.__Ptr, activated);
            GC.KeepAlive(positioner);
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_SetFavoredPosition@20")]
        static extern void TextRichPositioner_SetFavoredPositionInternal(System.IntPtr positioner, double x_cursor, double y_cursor);
        public static void TextRichPositioner_SetFavoredPosition(TextRichPositionerPtr positioner, double x_cursor, double y_cursor)
        {
            TextRichPositioner_SetFavoredPositionInternal(positioner.__Ptr, x_cursor, y_cursor);
            GC.KeepAlive(positioner);
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_GetChosenSize@4")]
        static extern double TextRichPositioner_GetChosenSizeInternal(System.IntPtr positioner);
        /// <summary>
        /// Reads back a value held by the native positioner. Like the other `GetChosen*` getters,
        /// it reports whatever the native object holds at the time of the call.
        /// </summary>
        public static double TextRichPositioner_GetChosenSize(TextRichPositionerPtr positioner)
        {
            double __ret = TextRichPositioner_GetChosenSizeInternal(positioner.__Ptr);
            GC.KeepAlive(positioner);
            return __ret;
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_GetChosenText@12")]
        static extern void TextRichPositioner_GetChosenTextInternal(System.IntPtr positioner, StringBuilder out_string, int string_size);
        public static void TextRichPositioner_GetChosenText(TextRichPositionerPtr positioner, StringBuilder out_string, int string_size)
        {
            TextRichPositioner_GetChosenTextInternal(positioner.__Ptr, out_string, string_size);
            GC.KeepAlive(positioner);
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_GetChosenPosition@12")]
        static extern void TextRichPositioner_GetChosenPositionInternal(System.IntPtr positioner, out double out_x, out double out_y);
        public static void TextRichPositioner_GetChosenPosition(TextRichPositionerPtr positioner, out double out_x, out double out_y)
        {
            TextRichPositioner_GetChosenPositionInternal(positioner.__Ptr, out out_x, out out_y);
            GC.KeepAlive(positioner);
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_GetChosenPositionBoxBottomLeft@12")]
        static extern void TextRichPositioner_GetChosenPositionBoxBottomLeftInternal(System.IntPtr positioner, out double out_x, out double out_y);
        /// <summary>
        /// Returns one corner of the chosen text box.
        /// `TextRichPositioner_GetChosenPositionBoxTopRight` gives the opposite corner, and
        /// together they bound the box.
        /// </summary>
        public static void TextRichPositioner_GetChosenPositionBoxBottomLeft(TextRichPositionerPtr positioner, out double out_x, out double out_y)
        {
            TextRichPositioner_GetChosenPositionBoxBottomLeftInternal(positioner.__Ptr, out out_x, out out_y);
            GC.KeepAlive(positioner);
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsTextRichPositioner_GetChosenPositionBoxTopRight@12")]
        static extern void TextRichPositioner_GetChosenPositionBoxTopRightInternal(System.IntPtr positioner, out double out_x, out double out_y);
        public static void TextRichPositioner_GetChosenPositionBoxTopRight(TextRichPositionerPtr positioner, out double out_x, out double out_y)
        {
            TextRichPositioner_GetChosenPositionBoxTopRightInternal(positioner.__Ptr, out out_x, out out_y);
            GC.KeepAlive(positioner);
        }

        [DllImport("ctopo2d.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "_Topo2dToolsComputeBestFittingPositionOfTextInFace@56")]
        static extern bool ComputeBestFittingPositionOfTextInFaceInternal(System.IntPtr face, double rotation, String text_1st_choice, String text_2nd_choice, double text_full_size, double text_reduced_size, bool display_anyway, out double out_fitting_position_x, out double out_fitting_position_y, StringBuilder out_text_chosen, out double out_chosen_size);
        /// <summary>
        /// One-shot form of the positioner workflow: all options go in as arguments and the results
        /// come back through the out values and the builder, with no positioner object involved. No
        /// length travels with `out_text_chosen`, so the builder's capacity sets how much room the
        /// native side has.
        /// </summary>
        public static bool ComputeBestFittingPositionOfTextInFace(Topo2d.Face face, double rotation, String text_1st_choice, String text_2nd_choice, double text_full_size, double text_reduced_size, bool display_anyway, out double out_fitting_position_x, out double out_fitting_position_y, StringBuilder out_text_chosen, out double out_chosen_size)
        {
            bool __ret = ComputeBestFittingPositionOfTextInFaceInternal(face.__Ptr, rotation, text_1st_choice, text_2nd_choice, text_full_size, text_reduced_size, display_anyway, out out_fitting_position_x, out out_fitting_position_y, out_text_chosen, out out_chosen_size);
            GC.KeepAlive(face);
            return __ret;
        }

    }
}
