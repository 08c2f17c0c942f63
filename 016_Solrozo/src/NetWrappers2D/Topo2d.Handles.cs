/*
 * Wrappers that own native handles from the 2D topology library, plus two enums passed across the
 * native boundary. Each wrapper keeps its raw handle in __Ptr and exposes it read-only through
 * Ptr. When a wrapper is finalized with a non-zero handle, it passes the handle to its matching
 * Delete...Internal call and then sets the field to zero, so a second run of the same code does
 * nothing.
 */
using Solrozo.NetWrappers;
namespace  Solrozo
{
  namespace NetWrappers2D
  {
    public partial class Topo2d {
      public partial class FaceIteratorPtr : Wrappable
      {
        /// <summary>
        /// This runs on the finalizer thread. The empty catch stops any exception from the native
        /// delete from leaving the finalizer, because an unhandled exception there terminates the
        /// .NET process.
        /// </summary>
        ~FaceIteratorPtr()
        {
          if (__Ptr != System.IntPtr.Zero)
          {
            try
            {
              DeleteFaceIteratorInternal(__Ptr);
              __Ptr = System.IntPtr.Zero;
            }
            catch
            {
            }
          }
        }
        public System.IntPtr Ptr
        {
          get
          {
            return this.__Ptr;
          }
        }
      }
      public class PartIteratorPtr : Wrappable
      {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create a
        /// PartIteratorPtr with new.
        /// </summary>
        internal PartIteratorPtr(){}
        ~PartIteratorPtr()
        {
          if (__Ptr != System.IntPtr.Zero)
          {
            try
            {
              DeletePartIteratorInternal(__Ptr);
              __Ptr = System.IntPtr.Zero;
            }
            catch
            {
            }
          }
        }
        public System.IntPtr Ptr
        {
          get
          {
            return this.__Ptr;
          }
        }
      }
      public class TextIteratorPtr : Wrappable
      {
        internal TextIteratorPtr(){}
        ~TextIteratorPtr()
        {
          if (__Ptr != System.IntPtr.Zero)
          {
            try
            {
              DeleteTextIteratorInternal(__Ptr);
              __Ptr = System.IntPtr.Zero;
            }
            catch
            {
            }
          }
        }
        public System.IntPtr Ptr
        {
          get
          {
            return this.__Ptr;
          }
        }
      }
      public class ProfilesListPtr : Wrappable
      {
        internal ProfilesListPtr(){}
        ~ProfilesListPtr()
        {
          if (__Ptr != System.IntPtr.Zero)
          {
            try
            {
              DeleteProfilesListInternal(__Ptr);
              __Ptr = System.IntPtr.Zero;
            }
            catch
            {
            }
          }
        }
        public System.IntPtr Ptr
        {
          get
          {
            return this.__Ptr;
          }
        }
      }
      public class DprWriterPtr : Wrappable
      {
        internal DprWriterPtr(){}
        ~DprWriterPtr()
        {
          if (__Ptr != System.IntPtr.Zero)
          {
            try
            {
              DprWriterDeleteInternal(__Ptr);
              __Ptr = System.IntPtr.Zero;
            }
            catch
            {
            }
          }
        }
        public System.IntPtr Ptr
        {
          get
          {
            return this.__Ptr;
          }
        }
      }
/// <summary>
/// These values reach native code as ints, so the DLL receives exactly 0 and 1.
/// </summary>
public enum EdgeType
{
EdgeTypeSegment  = 0,
EdgeTypeArc  = 1
}
/// <summary>
/// The values form two bit fields. The low two bits pick the column (0 left, 1 center, 2 right) and
/// the next two bits pick the row (0 top, 4 middle, 8 bottom), so BottomRight is 8 + 2 = 10. The
/// values 3, 7 and 11 have no member.
/// </summary>
public enum AttachmentType
{
TopLeft  = 0,
TopCenter = 1,
TopRight = 2,
MiddleLeft = 4,
MiddleCenter = 5,
MiddleRight = 6,
BottomLeft = 8,
BottomCenter = 9,
BottomRight = 10
}
}
}
}
