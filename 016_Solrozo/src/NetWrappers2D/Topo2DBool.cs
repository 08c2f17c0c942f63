/*
 * Exposes native 2D offset and boolean routines from ctopo2d_bool_offset.dll to managed callers.
 * Each public method reads the raw handle from each wrapper argument and calls a private P/Invoke
 * stub with the same parameters. It then keeps those wrappers reachable until native code has
 * returned, and wraps any handle that comes back in a new PartPtr or ProfilePtr. The int status
 * from native code is passed back unchanged and is never inspected here. No state is kept between
 * calls, so the methods can be used in any order.
 */
using Solrozo.NetWrappers;
namespace Solrozo.NetWrappers2D
{
    /// <summary>
    /// Every member is static and nothing is stored on an instance.
    /// </summary>
    public class Topo2dBool
    {
        /// <summary>
        /// Marshaled as its underlying int, so the implicit values 0, 1 and 2 are what native code
        /// receives; reordering or inserting members changes which mode it gets.
        /// </summary>
        public enum OffsetMode
        {
            OffsetNormal,
            OffsetRegular,
            OffsetBisector
        }

        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetPart@36", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetPartInternal(global::System.IntPtr part, out global::System.IntPtr out_offseted_part, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision);

        /// <summary>
        /// Same 36-byte layout as the part stub; only the kind of object the first handle refers to
        /// differs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetFace@36", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetFaceInternal(global::System.IntPtr face, out global::System.IntPtr out_offseted_part, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision);

        /// <summary>
        /// Also 36 bytes; the result is a part handle, as with the part and face stubs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetClosedProfile@36", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetClosedProfileInternal(global::System.IntPtr profile, out global::System.IntPtr out_offseted_part, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision);

        /// <summary>
        /// Unlike the closed-profile stub, the handle written back refers to a profile, so the
        /// public method wraps it as ProfilePtr rather than PartPtr.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetOpenedProfile@36", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetOpenedProfileInternal(global::System.IntPtr profile, out global::System.IntPtr out_offseted_profile, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision);

        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetMinkoOffset@12", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern global::System.IntPtr OffsetMinkoOffsetInternal(global::System.IntPtr part, global::System.IntPtr offset_shape, bool inflate);

        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetBinaryUnion@24", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetBinaryUnionInternal(global::System.IntPtr part1, global::System.IntPtr part2, out global::System.IntPtr out_union, bool closed, double precision);

        /// <summary>
        /// Same 24-byte layout as the union stub.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetBinaryIntersection@24", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetBinaryIntersectionInternal(global::System.IntPtr part1, global::System.IntPtr part2, out global::System.IntPtr out_intersection, bool closed, double precision);

        /// <summary>
        /// Same 24-byte layout; the order of part1 and part2 is passed through as given, so
        /// swapping them at the call site swaps the operands seen by native code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ctopo2d_bool_offset.dll", EntryPoint = "_Topo2dBoolOffsetBinarySubstraction@24", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int OffsetBinarySubstractionInternal(global::System.IntPtr part1, global::System.IntPtr part2, out global::System.IntPtr out_substraction, bool closed, double precision);

        /// <summary>
        /// The offset result comes back through out_offseted_part, and the native status through
        /// the return value. The input is a plain Part wrapper, unlike the binary operations below,
        /// which take PartPtr.
        /// </summary>
        public static int OffsetPart(global::Solrozo.NetWrappers2D.Topo2d.Part part, out global::Solrozo.NetWrappers2D.Topo2d.PartPtr out_offseted_part, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision)
        {
            global::System.IntPtr native_out_offseted_part = global::System.IntPtr.Zero;
            global::System.IntPtr __native_part = part.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetPartInternal(__native_part, out native_out_offseted_part, offset_distance, mode, angle_threshold, precision);
            // Reading __Ptr was otherwise the last use of part, so without this call a collection
            // during the native call could finalize the wrapper while native code still reads
            // through its pointer.
            global::System.GC.KeepAlive(part);
            // The PartPtr is built whatever __ret holds; deciding whether the status means the
            // handle is usable is left to the caller.
            out_offseted_part = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(native_out_offseted_part, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            return __ret;
        }

        /// <summary>
        /// Same flow as OffsetPart, but the input handle comes from a Face wrapper.
        /// </summary>
        public static int OffsetFace(global::Solrozo.NetWrappers2D.Topo2d.Face face, out global::Solrozo.NetWrappers2D.Topo2d.PartPtr out_offseted_part, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision)
        {
            global::System.IntPtr native_out_offseted_part = global::System.IntPtr.Zero;
            global::System.IntPtr __native_face = face.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetFaceInternal(__native_face, out native_out_offseted_part, offset_distance, mode, angle_threshold, precision);
            // Keeps face reachable for the whole native call, for the same reason as in
            // OffsetPart.
            global::System.GC.KeepAlive(face);
            out_offseted_part = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(native_out_offseted_part, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            return __ret;
        }

        /// <summary>
        /// Same flow as OffsetPart, for a Profile input. The result is a part handle, in contrast
        /// with OffsetOpenedProfile.
        /// </summary>
        public static int OffsetClosedProfile(global::Solrozo.NetWrappers2D.Topo2d.Profile profile, out global::Solrozo.NetWrappers2D.Topo2d.PartPtr out_offseted_part, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision)
        {
            global::System.IntPtr native_out_offseted_part = global::System.IntPtr.Zero;
            global::System.IntPtr __native_profile = profile.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetClosedProfileInternal(__native_profile, out native_out_offseted_part, offset_distance, mode, angle_threshold, precision);
            global::System.GC.KeepAlive(profile);
            out_offseted_part = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(native_out_offseted_part, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            return __ret;
        }

        /// <summary>
        /// Takes the same Profile wrapper type as OffsetClosedProfile. Which routine runs depends
        /// only on which method is called, since nothing here checks the profile.
        /// </summary>
        public static int OffsetOpenedProfile(global::Solrozo.NetWrappers2D.Topo2d.Profile profile, out global::Solrozo.NetWrappers2D.Topo2d.ProfilePtr out_offseted_profile, double offset_distance, global::Solrozo.NetWrappers2D.Topo2dBool.OffsetMode mode, double angle_threshold, double precision)
        {
            global::System.IntPtr native_out_offseted_profile = global::System.IntPtr.Zero;
            global::System.IntPtr __native_profile = profile.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetOpenedProfileInternal(__native_profile, out native_out_offseted_profile, offset_distance, mode, angle_threshold, precision);
            global::System.GC.KeepAlive(profile);
            // Wrapped as ProfilePtr to match the kind of handle the opened-profile stub writes
            // back.
            out_offseted_profile = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.ProfilePtr>(native_out_offseted_profile, new global::Solrozo.NetWrappers2D.Topo2d.ProfilePtr());
            return __ret;
        }

        /// <summary>
        /// Returns the wrapped result directly, with no status code. The shape of offset_shape is
        /// supplied as a second Part.
        /// </summary>
        public static global::Solrozo.NetWrappers2D.Topo2d.PartPtr OffsetMinkoOffset(global::Solrozo.NetWrappers2D.Topo2d.Part part, global::Solrozo.NetWrappers2D.Topo2d.Part offset_shape, bool inflate)
        {
            global::System.IntPtr __native_part = part.__Ptr;
            global::System.IntPtr __native_offset_shape = offset_shape.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetMinkoOffsetInternal(__native_part, __native_offset_shape, inflate);
            // Wrapping happens before the KeepAlive calls below, so both inputs stay reachable
            // until the result wrapper exists.
            var __result0 = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(__ret, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            global::System.GC.KeepAlive(part);
            // offset_shape needs its own KeepAlive because its handle was also copied into a local
            // before the call.
            global::System.GC.KeepAlive(offset_shape);
            return __result0;
        }

        /// <summary>
        /// Both operands are PartPtr wrappers. closed and precision go straight to native code, and
        /// the union handle comes back through out_union.
        /// </summary>
        public static int OffsetBinaryUnion(global::Solrozo.NetWrappers2D.Topo2d.PartPtr part1, global::Solrozo.NetWrappers2D.Topo2d.PartPtr part2, out global::Solrozo.NetWrappers2D.Topo2d.PartPtr out_union, bool closed, double precision)
        {
            global::System.IntPtr native_out_union = global::System.IntPtr.Zero;
            global::System.IntPtr __native_part1 = part1.__Ptr;
            global::System.IntPtr __native_part2 = part2.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetBinaryUnionInternal(__native_part1, __native_part2, out native_out_union, closed, precision);
            // Each operand's handle was read into a local, so each wrapper is kept alive
            // separately until the native call has returned.
            global::System.GC.KeepAlive(part1);
            global::System.GC.KeepAlive(part2);
            // The union wrapper is created regardless of the returned status.
            out_union = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(native_out_union, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            return __ret;
        }

        /// <summary>
        /// Same flow and marshaling as OffsetBinaryUnion, with the intersection handle returned
        /// through out_intersection.
        /// </summary>
        public static int OffsetBinaryIntersection(global::Solrozo.NetWrappers2D.Topo2d.PartPtr part1, global::Solrozo.NetWrappers2D.Topo2d.PartPtr part2, out global::Solrozo.NetWrappers2D.Topo2d.PartPtr out_intersection, bool closed, double precision)
        {
            global::System.IntPtr native_out_intersection = global::System.IntPtr.Zero;
            global::System.IntPtr __native_part1 = part1.__Ptr;
            global::System.IntPtr __native_part2 = part2.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetBinaryIntersectionInternal(__native_part1, __native_part2, out native_out_intersection, closed, precision);
            global::System.GC.KeepAlive(part1);
            global::System.GC.KeepAlive(part2);
            out_intersection = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(native_out_intersection, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            return __ret;
        }

        /// <summary>
        /// Same flow as the other binary operations; part1 is passed first and part2 second,
        /// exactly as given.
        /// </summary>
        public static int OffsetBinarySubstraction(global::Solrozo.NetWrappers2D.Topo2d.PartPtr part1, global::Solrozo.NetWrappers2D.Topo2d.PartPtr part2, out global::Solrozo.NetWrappers2D.Topo2d.PartPtr out_substraction, bool closed, double precision)
        {
            global::System.IntPtr native_out_substraction = global::System.IntPtr.Zero;
            global::System.IntPtr __native_part1 = part1.__Ptr;
            global::System.IntPtr __native_part2 = part2.__Ptr;
            var __ret = Solrozo.NetWrappers2D.Topo2dBool.OffsetBinarySubstractionInternal(__native_part1, __native_part2, out native_out_substraction, closed, precision);
            global::System.GC.KeepAlive(part1);
            global::System.GC.KeepAlive(part2);
            // As with the other operations, the result is wrapped whatever __ret reports.
            out_substraction = global::Solrozo.NetWrappers.Wrappable.Create<global::Solrozo.NetWrappers2D.Topo2d.PartPtr>(native_out_substraction, new global::Solrozo.NetWrappers2D.Topo2d.PartPtr());
            return __ret;
        }
    }
}
