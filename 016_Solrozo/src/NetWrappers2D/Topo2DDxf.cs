/*
 * Drives a native writer object in ctopo2d_dxf.dll. WriterNew returns a WriterPtr that owns the
 * native writer and deletes it from its finalizer. Every other method takes that wrapper and
 * forwards its handle to a matching P/Invoke stub, sometimes with a geometry or text handle, layer
 * name and color index. Each method keeps its wrapper arguments reachable until the stub returns.
 * Plain wrappers such as Profile and pointer wrappers such as ProfilePtr go to separate native
 * entry points, and the two write methods return a bool from native code.
 */
using Solrozo.NetWrappers;
namespace Solrozo.NetWrappers2D
{
    public class Topo2dDxf
    {
        /// <summary>
        /// Owns the native writer handle in __Ptr; the handle is released when the wrapper is
        /// collected.
        /// </summary>
        public class WriterPtr : Wrappable
        {
            /// <summary>
            /// Internal, so outside code gets a writer only through WriterNew.
            /// </summary>
            internal WriterPtr()
            {
            }

            /// <summary>
            /// Deletes the native writer when the wrapper is collected, skipping a zero handle. An
            /// exception from the delete is swallowed and leaves __Ptr unchanged, since the reset
            /// only runs after a successful call.
            /// </summary>
            ~WriterPtr()
            {
                if (__Ptr != global::System.IntPtr.Zero)
                {
                    try
                    {
                        global::Solrozo.NetWrappers2D.Topo2dDxf.WriterDeleteInternal(__Ptr);
                        __Ptr = global::System.IntPtr.Zero;
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// Exposes the raw writer handle while the wrapper keeps ownership, so the wrapper must
            /// stay reachable as long as this value is used.
            /// </summary>
            public global::System.IntPtr Ptr
            {
                get
                {
                    return this.__Ptr;
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterNew@0", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern global::System.IntPtr WriterNewInternal();

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterDelete@4", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterDeleteInternal(global::System.IntPtr writer);

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterUsePolylines@8", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterUsePolylinesInternal(global::System.IntPtr writer, bool use);

        /// <summary>
        /// Same 8-byte layout as the polylines switch.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterUseBlocks@8", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterUseBlocksInternal(global::System.IntPtr writer, bool use);

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterSetUnitInch@4", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterSetUnitInchInternal(global::System.IntPtr writer);

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterSetScale@12", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterSetScaleInternal(global::System.IntPtr writer, double scale);

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddProfile@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddProfileInternal(global::System.IntPtr writer, global::System.IntPtr profile, string layername, int color_index);

        /// <summary>
        /// Takes a handle to a profile collection rather than a single profile, with the same
        /// 16-byte layout.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddProfiles@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddProfilesInternal(global::System.IntPtr writer, global::System.IntPtr profiles, string layername, int color_index);

        /// <summary>
        /// Same 16-byte layout, for a face handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddFace@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddFaceInternal(global::System.IntPtr writer, global::System.IntPtr face, string layername, int color_index);

        /// <summary>
        /// Same 16-byte layout, for a part handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddPart@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddPartInternal(global::System.IntPtr writer, global::System.IntPtr part, string layername, int color_index);

        /// <summary>
        /// Same 16-byte layout, for a text handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddText@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddTextInternal(global::System.IntPtr writer, global::System.IntPtr text, string layername, int color_index);

        /// <summary>
        /// Separate entry point for handles taken from ProfilePtr wrappers. Which native function
        /// reads a handle depends on the wrapper type used at the public method, not on the handle
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddProfilePtr@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddProfilePtrInternal(global::System.IntPtr writer, global::System.IntPtr profile, string layername, int color_index);

        /// <summary>
        /// Pointer-wrapper counterpart of the profile collection stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddProfilesPtr@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddProfilesPtrInternal(global::System.IntPtr writer, global::System.IntPtr profiles, string layername, int color_index);

        /// <summary>
        /// Pointer-wrapper counterpart of the face stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddFacePtr@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddFacePtrInternal(global::System.IntPtr writer, global::System.IntPtr face, string layername, int color_index);

        /// <summary>
        /// Pointer-wrapper counterpart of the part stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddPartPtr@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddPartPtrInternal(global::System.IntPtr writer, global::System.IntPtr part, string layername, int color_index);

        /// <summary>
        /// Pointer-wrapper counterpart of the text stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterAddTextPtr@16", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void WriterAddTextPtrInternal(global::System.IntPtr writer, global::System.IntPtr text, string layername, int color_index);

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterWriteFile@8", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern bool WriterWriteFileInternal(global::System.IntPtr writer, string filename);

        [System.Runtime.InteropServices.DllImport("ctopo2d_dxf.dll", EntryPoint = "_Topo2dDxfWriterWriteFileSpecificVersion@12", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern bool WriterWriteFileSpecificVersionInternal(global::System.IntPtr writer, string filename, string autocad_version);

        /// <summary>
        /// Wraps the new native writer without checking the handle. The returned WriterPtr is the
        /// owner, so dropping it lets the finalizer delete the writer.
        /// </summary>
        public static global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr WriterNew()
        {
            var __ret = Solrozo.NetWrappers2D.Topo2dDxf.WriterNewInternal();
            var __result0 = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr>(__ret, new global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr());
            return __result0;
        }

        /// <summary>
        /// Forwards the polylines switch to the native writer held by this wrapper.
        /// </summary>
        public static void WriterUsePolylines(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, bool use)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterUsePolylinesInternal(__native_writer, use);
            // Keeps writer reachable until the stub returns, since its handle was copied into a
            // local and the finalizer could otherwise delete the writer mid-call.
            global::System.GC.KeepAlive(writer);
        }

        /// <summary>
        /// Forwards the blocks switch in the same way as WriterUsePolylines.
        /// </summary>
        public static void WriterUseBlocks(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, bool use)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterUseBlocksInternal(__native_writer, use);
            global::System.GC.KeepAlive(writer);
        }

        /// <summary>
        /// Has no parameter besides the writer, so it can only select inches.
        /// </summary>
        public static void WriterSetUnitInch(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterSetUnitInchInternal(__native_writer);
            global::System.GC.KeepAlive(writer);
        }

        /// <summary>
        /// scale is passed through as given, with no range check.
        /// </summary>
        public static void WriterSetScale(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, double scale)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterSetScaleInternal(__native_writer, scale);
            global::System.GC.KeepAlive(writer);
        }

        /// <summary>
        /// Passes the writer, the profile handle, the layer name and the color index in one call.
        /// layername is marshaled fresh for this call only.
        /// </summary>
        public static void WriterAddProfile(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.Profile profile, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_profile = profile.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddProfileInternal(__native_writer, __native_profile, layername, color_index);
            // These KeepAlive calls cover only the duration of the native call. Nothing here holds
            // profile afterwards, so its lifetime past this point is up to the caller.
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(profile);
        }

        /// <summary>
        /// Same flow as WriterAddProfile, for a Profiles collection wrapper.
        /// </summary>
        public static void WriterAddProfiles(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.Profiles profiles, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_profiles = profiles.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddProfilesInternal(__native_writer, __native_profiles, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(profiles);
        }

        /// <summary>
        /// Same flow, for a Face wrapper.
        /// </summary>
        public static void WriterAddFace(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.Face face, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_face = face.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddFaceInternal(__native_writer, __native_face, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(face);
        }

        /// <summary>
        /// Same flow, for a Part wrapper.
        /// </summary>
        public static void WriterAddPart(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.Part part, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_part = part.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddPartInternal(__native_writer, __native_part, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(part);
        }

        /// <summary>
        /// Same flow, for a Text wrapper, with the text object's handle forwarded as is.
        /// </summary>
        public static void WriterAddText(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.Text text, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_text = text.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddTextInternal(__native_writer, __native_text, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(text);
        }

        /// <summary>
        /// Takes a ProfilePtr instead of a Profile, and so reaches the separate pointer entry point
        /// even though both wrappers only hand over an IntPtr.
        /// </summary>
        public static void WriterAddProfilePtr(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.ProfilePtr profile, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_profile = profile.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddProfilePtrInternal(__native_writer, __native_profile, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(profile);
        }

        /// <summary>
        /// Pointer-wrapper variant for a profile collection.
        /// </summary>
        public static void WriterAddProfilesPtr(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.ProfilesPtr profiles, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_profiles = profiles.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddProfilesPtrInternal(__native_writer, __native_profiles, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(profiles);
        }

        /// <summary>
        /// Pointer-wrapper variant for a face.
        /// </summary>
        public static void WriterAddFacePtr(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.FacePtr face, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_face = face.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddFacePtrInternal(__native_writer, __native_face, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(face);
        }

        /// <summary>
        /// Pointer-wrapper variant for a part.
        /// </summary>
        public static void WriterAddPartPtr(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.PartPtr part, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_part = part.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddPartPtrInternal(__native_writer, __native_part, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(part);
        }

        /// <summary>
        /// Pointer-wrapper variant for a text object.
        /// </summary>
        public static void WriterAddTextPtr(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, global::Solrozo.NetWrappers2D.Topo2d.TextPtr text, string layername, int color_index)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            global::System.IntPtr __native_text = text.__Ptr;
            Solrozo.NetWrappers2D.Topo2dDxf.WriterAddTextPtrInternal(__native_writer, __native_text, layername, color_index);
            global::System.GC.KeepAlive(writer);
            global::System.GC.KeepAlive(text);
        }

        /// <summary>
        /// Returns the native bool unchanged; filename is marshaled as ANSI for this one call.
        /// </summary>
        public static bool WriterWriteFile(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, string filename)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dDxf.WriterWriteFileInternal(__native_writer, filename);
            // Keeps the writer alive until the write has returned, so the finalizer cannot delete
            // it mid-write.
            global::System.GC.KeepAlive(writer);
            return __ret;
        }

        /// <summary>
        /// Same as WriterWriteFile but forwards an extra version string. Whether that string is
        /// accepted is decided only on the native side.
        /// </summary>
        public static bool WriterWriteFileSpecificVersion(global::Solrozo.NetWrappers2D.Topo2dDxf.WriterPtr writer, string filename, string autocad_version)
        {
            global::System.IntPtr __native_writer = writer.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dDxf.WriterWriteFileSpecificVersionInternal(__native_writer, filename, autocad_version);
            global::System.GC.KeepAlive(writer);
            return __ret;
        }
    }
}
