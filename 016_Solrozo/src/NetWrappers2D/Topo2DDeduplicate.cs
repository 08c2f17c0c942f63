/*
 * Wraps a native deduplicator object held in ctopo2d_deduplicate.dll. CreateDeduplicator returns a
 * DeduplicatorPtr that owns the native object and deletes it from its finalizer. AddPart passes
 * that object and a part handle to native code, returning the native int and a rotation angle.
 * Repeated AddPart calls on one DeduplicatorPtr all hand native code the same object.
 */
using Solrozo.NetWrappers;
namespace Solrozo.NetWrappers2D
{
    public class Topo2dDeduplicate
    {
        /// <summary>
        /// Owns the native deduplicator handle held in __Ptr and releases it when collected.
        /// </summary>
        public class DeduplicatorPtr : Wrappable
        {
            /// <summary>
            /// Internal, so code outside this assembly obtains instances only through
            /// CreateDeduplicator.
            /// </summary>
            internal DeduplicatorPtr()
            {
            }

            /// <summary>
            /// Deletes the native object once the wrapper is collected. The zero check skips
            /// handles that were never set or were already released. If the delete throws, the
            /// exception is swallowed and __Ptr keeps its value, because the reset comes after the
            /// call.
            /// </summary>
            ~DeduplicatorPtr()
            {
                if (__Ptr != global::System.IntPtr.Zero)
                {
                    try
                    {
                        global::Solrozo.NetWrappers2D.Topo2dDeduplicate.DeleteDeduplicatorInternal(__Ptr);
                        __Ptr = global::System.IntPtr.Zero;
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// Hands out the raw handle without giving up ownership. The finalizer still deletes
            /// it, so anyone using this value must keep the wrapper reachable meanwhile.
            /// </summary>
            public global::System.IntPtr Ptr
            {
                get
                {
                    return this.__Ptr;
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("ctopo2d_deduplicate.dll", EntryPoint = "_Topo2dDeduplicateCreateDeduplicator@0", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern global::System.IntPtr CreateDeduplicatorInternal();

        [System.Runtime.InteropServices.DllImport("ctopo2d_deduplicate.dll", EntryPoint = "_Topo2dDeduplicateDeleteDeduplicator@4", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void DeleteDeduplicatorInternal(global::System.IntPtr deduplicator);

        [System.Runtime.InteropServices.DllImport("ctopo2d_deduplicate.dll", EntryPoint = "_Topo2dDeduplicateAddPart@12", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int AddPartInternal(global::System.IntPtr deduplicator, global::System.IntPtr part, out double out_rotation_angle);

        public static global::Solrozo.NetWrappers2D.Topo2dDeduplicate.DeduplicatorPtr CreateDeduplicator()
        {
            var __ret = Solrozo.NetWrappers2D.Topo2dDeduplicate.CreateDeduplicatorInternal();
            // The returned handle is wrapped without any check, so the caller receives a
            // DeduplicatorPtr even if native creation yields zero.
            var __result0 = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2dDeduplicate.DeduplicatorPtr>(__ret, new global::Solrozo.NetWrappers2D.Topo2dDeduplicate.DeduplicatorPtr());
            return __result0;
        }

        public static int AddPart(global::Solrozo.NetWrappers2D.Topo2dDeduplicate.DeduplicatorPtr deduplicator, global::Solrozo.NetWrappers2D.Topo2d.PartPtr part, out double out_rotation_angle)
        {
            global::System.IntPtr __native_deduplicator = deduplicator.__Ptr;
            global::System.IntPtr __native_part = part.__Ptr;
            // out_rotation_angle is forwarded straight to native code, so its value is whatever
            // the native side writes.
            var __ret = Solrozo.NetWrappers2D.Topo2dDeduplicate.AddPartInternal(__native_deduplicator, __native_part, out out_rotation_angle);
            // Both wrappers are kept alive until the native call returns, so neither finalizer can
            // release a handle native code is still using.
            global::System.GC.KeepAlive(deduplicator);
            global::System.GC.KeepAlive(part);
            return __ret;
        }
    }
}
