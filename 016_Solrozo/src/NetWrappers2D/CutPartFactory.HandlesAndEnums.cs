/*
 * Wraps native handles from cCutPartFactoryFull.dll in finalizable classes, converts strings and
 * byte arrays to and from native buffers, exposes a few IGES and Cadmatic importer entry points,
 * and defines integer-backed enums used with the native API. Each handle class keeps its native
 * pointer in the inherited __Ptr field. When the wrapper is finalized, that pointer goes to a
 * delete function matched to the type. The public static methods take handles from wrapper objects
 * and call the native function. They then pass the returned pointer and a freshly constructed
 * wrapper to Wrappable.Create, and finally call GC.KeepAlive on every input wrapper so it stays
 * reachable until the native call has finished. Strings reach native code as temporary native
 * string objects, and these are freed when their own wrappers are finalized.
 */
using System;
using System.Runtime.InteropServices;
using Solrozo.NetWrappers;

namespace Solrozo.NetWrappers2D
{
    public partial class CutPartFactory
    {
        /// <summary>
        /// Holds one native part factory handle in __Ptr, and the finalizer below releases it. The
        /// object must stay reachable for as long as native code uses the handle, or the finalizer
        /// may delete the native object under it.
        /// </summary>
        public class PartFactoryPtr : Wrappable
        {
            /// <summary>
            /// Code outside the assembly cannot construct these directly. In this file an empty
            /// instance is built and handed to Wrappable.Create together with the native pointer,
            /// as IgesImporter_NewPartFactory does.
            /// </summary>
            internal PartFactoryPtr() { }

            /// <summary>
            /// Runs on the finalizer thread once the wrapper is unreachable. A zero handle is
            /// skipped, so a wrapper that never received a pointer frees nothing.
            /// </summary>
            ~PartFactoryPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    // An exception that escapes a finalizer terminates the process. Any failure
                    // from the native delete is therefore swallowed, and the field then keeps its
                    // old value.
                    try
                    {
                        DeletePartFactoryInternal(__Ptr);
                        // Clearing the field after deletion means any later pass through this
                        // check sees zero and does not delete the same native object a second
                        // time.
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            /// <summary>
            /// Reading the raw handle does not keep this wrapper alive. A caller that passes Ptr to
            /// native code must keep the wrapper referenced until the call returns, for example
            /// with GC.KeepAlive as the methods below do.
            /// </summary>
            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Same pattern as PartFactoryPtr, but the handle is released through
        /// DeletePartFactoriesInternal. Each wrapper type calls its own delete function, so a
        /// pointer must be wrapped in the type that matches what the native call returned.
        /// </summary>
        public class PartFactoriesPtr : Wrappable
        {
            internal PartFactoriesPtr() { }

            ~PartFactoriesPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeletePartFactoriesInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through PartFactoriesList_DeleteInternal. The wrapper type chosen at
        /// Wrappable.Create decides which native delete function frees the object.
        /// </summary>
        public class PartFactoriesListPtr : Wrappable
        {
            internal PartFactoriesListPtr() { }

            ~PartFactoriesListPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        PartFactoriesList_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through QuantifiedPartFactoryDeleteInternal, which has no underscore before
        /// Delete. Check the exact deleter name when adding a similar type.
        /// </summary>
        public class QuantifiedPartFactoryPtr : Wrappable
        {
            internal QuantifiedPartFactoryPtr() { }

            ~QuantifiedPartFactoryPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        QuantifiedPartFactoryDeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through QuantifiedPartFactoriesDeleteInternal when finalized; a zero handle is
        /// skipped.
        /// </summary>
        public class QuantifiedPartFactoriesPtr : Wrappable
        {
            internal QuantifiedPartFactoriesPtr() { }

            ~QuantifiedPartFactoriesPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        QuantifiedPartFactoriesDeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through DeduplicateResult_DeleteInternal when finalized.
        /// </summary>
        public class DeduplicateResultPtr : Wrappable
        {
            internal DeduplicateResultPtr() { }

            ~DeduplicateResultPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeduplicateResult_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through DeduplicateOption_DeleteInternal when finalized.
        /// </summary>
        public class DeduplicateOptionPtr : Wrappable
        {
            internal DeduplicateOptionPtr() { }

            ~DeduplicateOptionPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeduplicateOption_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Importer wrappers from here on follow the same finalize-and-delete pattern, each with
        /// its own Importer_DeleteInternal function.
        /// </summary>
        public class DprImporterPtr : Wrappable
        {
            internal DprImporterPtr() { }

            ~DprImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DprImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class P01ImporterPtr : Wrappable
        {
            internal P01ImporterPtr() { }

            ~P01ImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        P01Importer_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class Topo2dImporterPtr : Wrappable
        {
            internal Topo2dImporterPtr() { }

            ~Topo2dImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        Topo2dImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Also the result type of CadmaticImporter_New, so importers created that way are released
        /// through DxfImporter_DeleteInternal.
        /// </summary>
        public class DxfImporterPtr : Wrappable
        {
            internal DxfImporterPtr() { }

            ~DxfImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DxfImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through DxfLayersColors_DeleteInternal when finalized.
        /// </summary>
        public class DxfLayersColorsPtr : Wrappable
        {
            internal DxfLayersColorsPtr() { }

            ~DxfLayersColorsPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DxfLayersColors_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Public handle released through Strings_DeleteInternal. It is separate from the private
        /// TransparentString used for arguments, and unlike that class it zeroes its field after
        /// deletion.
        /// </summary>
        public class StringsPtr : Wrappable
        {
            internal StringsPtr() { }

            ~StringsPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        Strings_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through StringsMap_DeleteInternal when finalized.
        /// </summary>
        public class StringsMapPtr : Wrappable
        {
            internal StringsMapPtr() { }

            ~StringsMapPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        StringsMap_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Exporter wrappers from here to SvgExporterPtr share the pattern, each released by its
        /// own Exporter_DeleteInternal function.
        /// </summary>
        public class Topo2dExporterPtr : Wrappable
        {
            internal Topo2dExporterPtr() { }

            ~Topo2dExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        Topo2dExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class DprExporterPtr : Wrappable
        {
            internal DprExporterPtr() { }

            ~DprExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DprExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class DxfExporterPtr : Wrappable
        {
            internal DxfExporterPtr() { }

            ~DxfExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DxfExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class JsonExporterPtr : Wrappable
        {
            internal JsonExporterPtr() { }

            ~JsonExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        JsonExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class EmfExporterPtr : Wrappable
        {
            internal EmfExporterPtr() { }

            ~EmfExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        EmfExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class PngExporterPtr : Wrappable
        {
            internal PngExporterPtr() { }

            ~PngExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        PngExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class SvgExporterPtr : Wrappable
        {
            internal SvgExporterPtr() { }

            ~SvgExporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        SvgExporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through Filter_DeleteInternal. It is distinct from IgesFilterPtr, whose handles
        /// go to IgesFilter_DeleteInternal.
        /// </summary>
        public class FilterPtr : Wrappable
        {
            internal FilterPtr() { }

            ~FilterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        Filter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through Enricher_DeleteInternal when finalized.
        /// </summary>
        public class EnricherPtr : Wrappable
        {
            internal EnricherPtr() { }

            ~EnricherPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        Enricher_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through PropertiesFinder_DeleteInternal when finalized.
        /// </summary>
        public class PropertiesFinderPtr : Wrappable
        {
            internal PropertiesFinderPtr() { }

            ~PropertiesFinderPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        PropertiesFinder_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Passed as the second handle to IgesImporter_NewPartFactory_WithOptions, which keeps it
        /// alive until the native call has returned.
        /// </summary>
        public class ViewsOptionsPtr : Wrappable
        {
            internal ViewsOptionsPtr() { }

            ~ViewsOptionsPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        ViewsOptions_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through DstvImporter_DeleteInternal when finalized.
        /// </summary>
        public class DstvImporterPtr : Wrappable
        {
            internal DstvImporterPtr() { }

            ~DstvImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DstvImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class IniImporterPtr : Wrappable
        {
            internal IniImporterPtr() { }

            ~IniImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        IniImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class DplImporterPtr : Wrappable
        {
            internal DplImporterPtr() { }

            ~DplImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DplImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class GeoImporterPtr : Wrappable
        {
            internal GeoImporterPtr() { }

            ~GeoImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        GeoImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class MecImporterPtr : Wrappable
        {
            internal MecImporterPtr() { }

            ~MecImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        MecImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class NcImporterPtr : Wrappable
        {
            internal NcImporterPtr() { }

            ~NcImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        NcImporter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Its deleter uses the DeleteMe10ImporterInternal form, with Delete as a prefix as in
        /// PartFactoryPtr, rather than the _DeleteInternal suffix used by most importers.
        /// </summary>
        public class Me10ImporterPtr : Wrappable
        {
            internal Me10ImporterPtr() { }

            ~Me10ImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeleteMe10ImporterInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Supplies the importer handle to every IgesImporter_ method below. It is released through
        /// DeleteIgesImporterInternal.
        /// </summary>
        public class IgesImporterPtr : Wrappable
        {
            internal IgesImporterPtr() { }

            ~IgesImporterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        DeleteIgesImporterInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        public class IgesFilterPtr : Wrappable
        {
            internal IgesFilterPtr() { }

            ~IgesFilterPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        IgesFilter_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// The result type of the three IgesImporter_GetFilters methods. Each call constructs a new
        /// IgesFiltersPtr around the pointer that native code returned.
        /// </summary>
        public class IgesFiltersPtr : Wrappable
        {
            internal IgesFiltersPtr() { }

            ~IgesFiltersPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        IgesFilters_DeleteInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Released through IgesFilter_DeleteIteratorInternal, which carries the singular Filter in
        /// its name even though the type is named after IgesFilters.
        /// </summary>
        public class IgesFiltersIteratorPtr : Wrappable
        {
            internal IgesFiltersIteratorPtr() { }

            ~IgesFiltersIteratorPtr()
            {
                if (__Ptr != IntPtr.Zero)
                {
                    try
                    {
                        IgesFilter_DeleteIteratorInternal(__Ptr);
                        __Ptr = IntPtr.Zero;
                    }
                    catch { }
                }
            }

            public IntPtr Ptr { get { return __Ptr; } }
        }

        /// <summary>
        /// Owns a native string object for the length of one call. Unlike the handle wrappers it
        /// does not derive from Wrappable and keeps its own public __Ptr field.
        /// </summary>
        private class TransparentString
        {
            public IntPtr __Ptr;

            public TransparentString(IntPtr ptr)
            {
                __Ptr = ptr;
            }

            public static TransparentString FromString(string str)
            {
                // str.Length counts UTF-16 code units, so "abc" passes 3. A null string throws
                // NullReferenceException here before any native call is made.
                return new TransparentString(Solrozo_UString_NewInternal(str, str.Length));
            }

            /// <summary>
            /// The new modifier hides object.ToString rather than overriding it. Calls made through
            /// an object-typed reference, string.Format or interpolation therefore return the type
            /// name, not the native text.
            /// </summary>
            public new string ToString()
            {
                // A zero handle yields an empty string without calling native code.
                if (__Ptr == IntPtr.Zero)
                    return "";

                // The first call, with a null buffer and zero capacity, only asks for the length.
                // The second call fills an array of exactly that size, so a reported size of 5
                // allocates and fills five chars.
                int size = Solrozo_UString_GetInternal(__Ptr, null, 0);
                char[] chars = new char[size];
                Solrozo_UString_GetInternal(__Ptr, chars, size);
                // Every element of the array becomes part of the result, so the string length
                // always equals the size reported by the first call.
                return new string(chars);
            }

            /// <summary>
            /// Frees the native string when the wrapper is collected. Unlike the handle wrappers it
            /// leaves __Ptr unchanged after deletion.
            /// </summary>
            ~TransparentString()
            {
                try
                {
                    if (__Ptr != IntPtr.Zero)
                        Solrozo_UString_DeleteInternal(__Ptr);
                }
                catch { }
            }
        }

        /// <summary>
        /// Byte-array counterpart of TransparentString: it owns a native byte buffer and reads it
        /// back with the same size-then-fill sequence.
        /// </summary>
        private class TransparentBytes
        {
            public IntPtr __Ptr;

            public TransparentBytes(IntPtr ptr)
            {
                __Ptr = ptr;
            }

            public static TransparentBytes FromBytes(byte[] bytes)
            {
                // bytes.Length is passed as the count, so a 16-byte array passes 16. A null array
                // throws NullReferenceException before the native call.
                return new TransparentBytes(Solrozo_Bytes_NewInternal(bytes, bytes.Length));
            }

            public byte[] ToBytes()
            {
                // A zero handle yields an empty array without calling native code.
                if (__Ptr == IntPtr.Zero)
                    return new byte[0];
                
                // Query call with a null buffer and zero capacity. The array allocated next
                // matches the reported size, and the second call fills it.
                int size = Solrozo_Bytes_GetInternal(__Ptr, null, 0);
                byte[] bytes = new byte[size];
                Solrozo_Bytes_GetInternal(__Ptr, bytes, size);
                return bytes;
            }

            /// <summary>
            /// Frees the native buffer when the wrapper is collected, swallowing any exception so
            /// the finalizer thread is not brought down.
            /// </summary>
            ~TransparentBytes()
            {
                try
                {
                    if (__Ptr != IntPtr.Zero)
                        Solrozo_Bytes_DeleteInternal(__Ptr);
                }
                catch { }
            }
        }

        /// <summary>
        /// Passes the importer handle and the Machining value, marshaled as its underlying int, to
        /// native code and wraps the returned pointer as a new IgesFiltersPtr. A null importer
        /// throws NullReferenceException when __Ptr is read.
        /// </summary>
        public static IgesFiltersPtr IgesImporter_GetFiltersTextsFromMachiningAssociation(IgesImporterPtr importer, Machining cpf_machining)
        {
            IntPtr ptr = IgesImporter_GetFiltersTextsFromMachiningAssociationInternal(importer.__Ptr, cpf_machining);
            IgesFiltersPtr obj = Wrappable.Create<IgesFiltersPtr>(ptr, new IgesFiltersPtr());
            // Keeps the importer reachable until after the native call and the wrapping. Without
            // it, the importer's finalizer could delete the native importer while native code is
            // still using its handle.
            GC.KeepAlive(importer);
            return obj;
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_IgesImporter_GetFiltersTextsFromMachiningAssociation@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr IgesImporter_GetFiltersTextsFromMachiningAssociationInternal(IntPtr importer, Machining cpf_machining);

        /// <summary>
        /// Same flow as the machining lookup, but the key is a plain int color, passed through
        /// unchanged.
        /// </summary>
        public static IgesFiltersPtr IgesImporter_GetFiltersFromColorAssociation(IgesImporterPtr importer, int color)
        {
            IntPtr ptr = IgesImporter_GetFiltersFromColorAssociationInternal(importer.__Ptr, color);
            IgesFiltersPtr obj = Wrappable.Create<IgesFiltersPtr>(ptr, new IgesFiltersPtr());
            GC.KeepAlive(importer);
            return obj;
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_IgesImporter_GetFiltersFromColorAssociation@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr IgesImporter_GetFiltersFromColorAssociationInternal(IntPtr importer, int color);

        /// <summary>
        /// Same flow again, keyed by an int tool number. Each call returns a new IgesFiltersPtr
        /// that frees its own native object.
        /// </summary>
        public static IgesFiltersPtr IgesImporter_GetFiltersFromToolAssociation(IgesImporterPtr importer, int tool)
        {
            IntPtr ptr = IgesImporter_GetFiltersFromToolAssociationInternal(importer.__Ptr, tool);
            IgesFiltersPtr obj = Wrappable.Create<IgesFiltersPtr>(ptr, new IgesFiltersPtr());
            GC.KeepAlive(importer);
            return obj;
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_IgesImporter_GetFiltersFromToolAssociation@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr IgesImporter_GetFiltersFromToolAssociationInternal(IntPtr importer, int tool);

        /// <summary>
        /// Returns nothing. The only managed work is passing the handle and keeping the importer
        /// alive until the native call returns.
        /// </summary>
        public static void IgesImporter_RemoveAllAssociations(IgesImporterPtr importer)
        {
            IgesImporter_RemoveAllAssociationsInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_IgesImporter_RemoveAllAssociations@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void IgesImporter_RemoveAllAssociationsInternal(IntPtr importer);

        /// <summary>
        /// The caller receives a new PartFactoryPtr whose finalizer frees the native factory
        /// through DeletePartFactoryInternal.
        /// </summary>
        public static PartFactoryPtr IgesImporter_NewPartFactory(IgesImporterPtr importer)
        {
            IntPtr ptr = IgesImporter_NewPartFactoryInternal(importer.__Ptr);
            PartFactoryPtr obj = Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
            GC.KeepAlive(importer);
            return obj;
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_IgesImporter_NewPartFactory@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr IgesImporter_NewPartFactoryInternal(IntPtr importer);

        /// <summary>
        /// Both input wrappers are kept alive past the native call because native code reads both
        /// handles. A null importer or a null viewsOptions throws before native code runs.
        /// </summary>
        public static PartFactoryPtr IgesImporter_NewPartFactory_WithOptions(IgesImporterPtr importer, ViewsOptionsPtr viewsOptions)
        {
            IntPtr ptr = IgesImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
            PartFactoryPtr obj = Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
            GC.KeepAlive(importer);
            GC.KeepAlive(viewsOptions);
            return obj;
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_IgesImporter_NewPartFactory_WithOptions@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr IgesImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

        /// <summary>
        /// Converts the file name into a native string, passes that handle to native code and wraps
        /// the result as a DxfImporterPtr. A null filename throws inside
        /// TransparentString.FromString.
        /// </summary>
        public static DxfImporterPtr CadmaticImporter_New(string filename)
        {
            TransparentString filenameStr = TransparentString.FromString(filename);
            IntPtr ptr = CadmaticImporter_NewInternal(filenameStr.__Ptr);
            DxfImporterPtr obj = Wrappable.Create<DxfImporterPtr>(ptr, new DxfImporterPtr());
            // Keeps the temporary native string valid until the native call has returned. After
            // this method returns, the native string can be freed at any collection.
            GC.KeepAlive(filenameStr);
            return obj;
        }

        [DllImport("cCutPartFactoryFull.dll", EntryPoint = "_CPF_CadmaticImporter_New@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr CadmaticImporter_NewInternal(IntPtr filename);

        /// <summary>
        /// Explicit values fix the integer behind each name, so reordering members does not change
        /// them. Value 7 has no name here, and casting 7 to BevelType gives an unnamed value rather
        /// than an error.
        /// </summary>
        public enum BevelType
        {
            UnknownBevel = -1,
            EmptyBevel = 0,
            ThickVBevel = 1,
            ThinVBevel = 2,
            ThickYBevel = 3,
            ThinYBevel = 4,
            XBevel = 5,
            KBevel = 6,
            ProgressiveBevel = 8,
            ThickJBevel = 9,
            ThinJBevel = 10,
            SpecialBevel = 11,
            ThickZBevel = 12,
            ThinZBevel = 13
        }

        /// <summary>
        /// Explicit values 0 to 2, one per DSTV machining kind named here.
        /// </summary>
        public enum DSTVMachining
        {
            DSTVCutType = 0,
            DSTVMarkType = 1,
            DSTVPowderType = 2
        }

        /// <summary>
        /// Explicit values 0 to 2. ExportOk is the zero value, so a default-initialized
        /// ExportStatus reads as ExportOk.
        /// </summary>
        public enum ExportStatus
        {
            ExportOk = 0,
            FileError = 1,
            ExportError = 2
        }

        /// <summary>
        /// The zero value is Undefined, so a default-initialized ImportStatus is neither a success
        /// nor a failure name. The named failures FileNotFound and InvalidFile use negative values.
        /// </summary>
        public enum ImportStatus
        {
            InvalidFile = -2,
            FileNotFound = -1,
            Undefined = 0,
            InitializationOk = 1,
            ImportOk = 2
        }

        /// <summary>
        /// Passed by value to IgesImporter_GetFiltersTextsFromMachiningAssociationInternal and
        /// marshaled as its underlying int. The numbers, including the negative UnknownType and
        /// IgnoredType, must stay as written.
        /// </summary>
        public enum Machining
        {
            UnknownType = -2,
            IgnoredType = -1,
            CutType = 0,
            MarkType = 1,
            DecorationType = 2,
            ToolTrajectoryType = 3,
            ToolOutlineType = 4,
            TextOutlineType = 5,
            FoldType = 6,
            CutNotOutlineType = 7,
            GrindingOutline = 8
        }

        /// <summary>
        /// CURRENT shares the value 8 with V3_10_10, so the two compare equal, and Enum.ToString or
        /// Enum.GetName for 8 may return either name.
        /// </summary>
        public enum SerializationVersion
        {
            V1_11 = 0,
            V1_12 = 1,
            V1_13 = 2,
            V1_14 = 3,
            V3_10_6 = 4,
            V3_10_7 = 5,
            V3_10_8 = 6,
            V3_10_8_1 = 7,
            V3_10_10 = 8,
            /// <summary>
            /// CURRENT is a separate member with its own literal. Adding a newer version does not
            /// move it; its value has to be changed by hand.
            /// </summary>
            CURRENT = 8
        }

        /// <summary>
        /// Explicit values run from 0 to 8 in declaration order. The zero value, and so the
        /// default, is CAM2_1SP9.
        /// </summary>
        public enum SupportedSolrozoCamVersion
        {
            CAM2_1SP9 = 0,
            CAM2_1SP10 = 1,
            CAM2_2SP0 = 2,
            CAM2_2SP1 = 3,
            CAM2_2SP2 = 4,
            CAM2_2SP3 = 5,
            CAM4_0SP0 = 6,
            CAM4_0SP1 = 7,
            CAM4_0SP2 = 8
        }

        /// <summary>
        /// Explicit values. UnknownTaper is -1 and EmptyTaper is the default 0, mirroring the first
        /// two BevelType values.
        /// </summary>
        public enum TaperType
        {
            UnknownTaper = -1,
            EmptyTaper = 0,
            ThickYTaper = 1,
            ThinYTaper = 2,
            KTaper = 3
        }

        /// <summary>
        /// ViewToUpdate has value 0, so a default-initialized ViewStatus reads as ViewToUpdate
        /// rather than ViewOk.
        /// </summary>
        public enum ViewStatus
        {
            ViewToUpdate = 0,
            ViewNotBuilt = 1,
            ViewOk = 2,
            ViewInvalid = 3,
            ViewFileError = 4,
            UnknownError = 5,
            ViewOverweight = 6
        }
    }
}
