/*
 * Exposes a native preview-drawing library to .NET through three opaque native handles: options,
 * renderers and makers. A caller builds and configures an options handle, creates a maker from it
 * with NewMaker, adds faces, parts, profiles and texts to the maker, and then writes an SVG, PNG,
 * EMF or WMF file, optionally through a separately configured renderer. Each public method reads
 * the raw handle from its wrapper arguments, forwards all values unchanged to a matching stdcall
 * export, and then calls GC.KeepAlive on the wrappers. Each wrapper's finalizer deletes its native
 * object, so that object lives only as long as the wrapper is reachable.
 */
using System;
using System.Runtime.InteropServices;
using Solrozo.NetWrappers;

namespace Solrozo.NetWrappers2D
{
  /// <summary>
  /// Static-only entry point; every public method is a thin forwarder, so any checking of
  /// coordinates, colours or file names is left to the native side.
  /// </summary>
  public class PreviewMaker
  {
    /// <summary>
    /// Owns one native options object; the finalizer releases whatever handle __Ptr holds at
    /// collection time through DeleteOptionsInternal.
    /// </summary>
    public class OptionsPtr : Wrappable
    {
      internal OptionsPtr() { }
      /// <summary>
      /// Runs on the finalizer thread; a zero handle means there is nothing to release, and zeroing
      /// it after deletion keeps a second pass from deleting the same object twice.
      /// </summary>
      ~OptionsPtr()
      {
        if (__Ptr != IntPtr.Zero)
        {
          // An exception escaping a .NET finalizer terminates the process, so any failure from the
          // native delete is caught and dropped here.
          try
          {
            PreviewMaker.DeleteOptionsInternal(__Ptr);
            __Ptr = IntPtr.Zero;
          }
          catch (Exception e)
          {
          }
        }
      }
      /// <summary>
      /// The returned handle stays valid only while this wrapper is reachable, because the
      /// finalizer deletes it; code holding just the IntPtr must keep the wrapper alive itself.
      /// </summary>
      public IntPtr Ptr { get { return __Ptr; } }
    }
    /// <summary>
    /// Same lifetime pattern as OptionsPtr, releasing through DeleteRendererInternal.
    /// </summary>
    public class RendererPtr : Wrappable
        {
      internal RendererPtr() { }
      ~RendererPtr()
      {
        if (__Ptr != IntPtr.Zero)
        {
          try
          {
            PreviewMaker.DeleteRendererInternal(__Ptr);
            __Ptr = IntPtr.Zero;
          }
          catch (Exception e)
          {
          }
        }
      }
      public IntPtr Ptr { get { return __Ptr; } }
    }
    /// <summary>
    /// Same lifetime pattern as OptionsPtr, releasing through DeleteMakerInternal.
    /// </summary>
    public class MakerPtr : Wrappable
    {
      internal MakerPtr() { }
      ~MakerPtr()
      {
        if (__Ptr != IntPtr.Zero)
        {
          try
          {
            PreviewMaker.DeleteMakerInternal(__Ptr);
            __Ptr = IntPtr.Zero;
          }
          catch (Exception e)
          {
          }
        }
      }
      public IntPtr Ptr { get { return __Ptr; } }
    }

    /// <summary>
    /// Passed to native code as a 4-byte int, so the members implicitly map to 0, 1 and 2 in
    /// declaration order; reordering or inserting members changes the values the library receives.
    /// </summary>
    public enum OptionsDisplayMode
    {
      ModeNone,
      ModeReal,
      ModeSymbolic
    }

    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerNewRenderer@0", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern IntPtr NewRendererInternal();
    /// <summary>
    /// The returned wrapper owns the new native renderer; it is never deleted explicitly here, only
    /// by the wrapper's finalizer.
    /// </summary>
    public static RendererPtr NewRenderer()
    {
      IntPtr __ptr = PreviewMaker.NewRendererInternal();
      RendererPtr __result0 = Wrappable.Create<RendererPtr>(__ptr, new RendererPtr());
      return __result0;
    }
    /// <summary>
    /// Private, and only called from RendererPtr's finalizer.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerDeleteRenderer@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void DeleteRendererInternal(IntPtr renderer_ptr);
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRendererSetFilling@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void RendererSetFillingInternal(IntPtr renderer_ptr, bool flag);
    public static void RendererSetFilling(RendererPtr renderer_ptr, bool flag)
    {
      PreviewMaker.RendererSetFillingInternal(renderer_ptr.__Ptr, flag);
      // Without this call the wrapper could become unreachable once its handle is read, and its
      // finalizer could delete the renderer while the native call is still using it.
      GC.KeepAlive(renderer_ptr);
    }
    /// <summary>
    /// Options must exist before a maker, since NewMaker takes an options handle.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerNewOptions@0", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern IntPtr NewOptionsInternal();
    public static OptionsPtr NewOptions()
    {
      IntPtr __ptr = PreviewMaker.NewOptionsInternal();
      OptionsPtr __result0 = Wrappable.Create<OptionsPtr>(__ptr, new OptionsPtr());
      return __result0;
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerDeleteOptions@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void DeleteOptionsInternal(IntPtr options_ptr);
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerOptionsSetEvacuationRenderMode@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void OptionsSetEvacuationRenderModeInternal(IntPtr options_ptr, OptionsDisplayMode render_mode);
    public static void OptionsSetEvacuationRenderMode(OptionsPtr options_ptr, OptionsDisplayMode render_mode)
    {
      PreviewMaker.OptionsSetEvacuationRenderModeInternal(options_ptr.__Ptr, render_mode);
      GC.KeepAlive(options_ptr);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerOptionsSetTaperRenderMode@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void OptionsSetTaperRenderModeInternal(IntPtr options_ptr, OptionsDisplayMode render_mode);
    public static void OptionsSetTaperRenderMode(OptionsPtr options_ptr, OptionsDisplayMode render_mode)
    {
      PreviewMaker.OptionsSetTaperRenderModeInternal(options_ptr.__Ptr, render_mode);
      GC.KeepAlive(options_ptr);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerOptionsSetChamferRenderMode@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void OptionsSetChamferRenderModeInternal(IntPtr options_ptr, OptionsDisplayMode render_mode);
    public static void OptionsSetChamferRenderMode(OptionsPtr options_ptr, OptionsDisplayMode render_mode)
    {
      PreviewMaker.OptionsSetChamferRenderModeInternal(options_ptr.__Ptr, render_mode);
      GC.KeepAlive(options_ptr);
    }
    /// <summary>
    /// Arguments total 44 bytes: handle 4, machining 4, four colour doubles 32 and a LineType enum
    /// 4.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerOptionsAddMachiningMapItem@44", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void OptionsAddMachiningMapItemInternal(IntPtr options_ptr, UInt32 machining, double red, double green, double blue, double alpha, Topo2dRenderer.LineType line_type);
    /// <summary>
    /// Nothing here checks the machining value or whether it has already been added, so duplicates
    /// reach the native side as is.
    /// </summary>
    public static void OptionsAddMachiningMapItem(OptionsPtr options_ptr, UInt32 machining, double red, double green, double blue, double alpha, Topo2dRenderer.LineType line_type)
    {
      PreviewMaker.OptionsAddMachiningMapItemInternal(options_ptr.__Ptr, machining, red, green, blue, alpha, line_type);
      GC.KeepAlive(options_ptr);
    }
    /// <summary>
    /// Adds an 8-byte line width to the map-item signature, giving 52 instead of 44.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerOptionsSetMachiningRendering@52", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void OptionsSetMachiningRenderingInternal(IntPtr options_ptr, UInt32 machining, double red, double green, double blue, double alpha, Topo2dRenderer.LineType line_type, double line_width);
    public static void OptionsSetMachiningRendering(OptionsPtr options_ptr, UInt32 machining, double red, double green, double blue, double alpha, Topo2dRenderer.LineType line_type, double line_width)
    {
      PreviewMaker.OptionsSetMachiningRenderingInternal(options_ptr.__Ptr, machining, red, green, blue, alpha, line_type, line_width);
      GC.KeepAlive(options_ptr);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRendererSetSimplification@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void RendererSetSimplificationInternal(IntPtr renderer_ptr, double simplification_epsilon);
    public static void RendererSetSimplification(RendererPtr renderer_ptr, double simplification_epsilon)
    {
      PreviewMaker.RendererSetSimplificationInternal(renderer_ptr.__Ptr, simplification_epsilon);
      GC.KeepAlive(renderer_ptr);
    }
    /// <summary>
    /// The export name has no Renderer prefix, yet it takes a renderer handle like the other
    /// renderer setters.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerSetDimensions@20", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void SetDimensionsInternal(IntPtr renderer_ptr, double width, double height);
    public static void SetDimensions(RendererPtr renderer_ptr, double width, double height)
    {
      PreviewMaker.SetDimensionsInternal(renderer_ptr.__Ptr, width, height);
      GC.KeepAlive(renderer_ptr);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerSetBackgroundColorRGBA@36", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void SetBackgroundColorRGBAInternal(IntPtr renderer_ptr, double red, double green, double blue, double alpha);
    public static void SetBackgroundColorRGBA(RendererPtr renderer_ptr, double red, double green, double blue, double alpha)
    {
      PreviewMaker.SetBackgroundColorRGBAInternal(renderer_ptr.__Ptr, red, green, blue, alpha);
      GC.KeepAlive(renderer_ptr);
    }
    /// <summary>
    /// Margins go to native code in left, bottom, right, top order; swapping parameter names here
    /// would silently swap sides.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRendererSetMargins@36", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void RendererSetMarginsInternal(IntPtr renderer_ptr, double left, double bottom, double right, double top);
    public static void RendererSetMargins(RendererPtr renderer_ptr, double left, double bottom, double right, double top)
    {
      PreviewMaker.RendererSetMarginsInternal(renderer_ptr.__Ptr, left, bottom, right, top);
      GC.KeepAlive(renderer_ptr);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerNewMaker@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern IntPtr NewMakerInternal(IntPtr options_ptr);
    public static MakerPtr NewMaker(OptionsPtr options_ptr)
    {
      IntPtr __ptr = PreviewMaker.NewMakerInternal(options_ptr.__Ptr);
      MakerPtr __result0 = Wrappable.Create<MakerPtr>(__ptr, new MakerPtr());
      // Keeps the options wrapper alive until the native constructor has returned; after that the
      // maker wrapper does not hold any reference to it.
      GC.KeepAlive(options_ptr);
      return __result0;
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerDeleteMaker@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void DeleteMakerInternal(IntPtr preview_maker_ptr);
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddFace@36", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddFaceInternal(IntPtr preview_maker_ptr, IntPtr face, double x, double y, double angle, UInt32 z_order);
    public static void AddFace(MakerPtr preview_maker_ptr, Topo2d.FacePtr face, double x, double y, double angle, UInt32 z_order)
    {
      PreviewMaker.AddFaceInternal(preview_maker_ptr.__Ptr, face.__Ptr, x, y, angle, z_order);
      GC.KeepAlive(preview_maker_ptr);
      // Both the maker and the face wrappers must outlive the native call, so each one gets its
      // own KeepAlive.
      GC.KeepAlive(face);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddPart@36", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddPartInternal(IntPtr preview_maker_ptr, IntPtr part, double x, double y, double angle, UInt32 z_order);
    public static void AddPart(MakerPtr preview_maker_ptr, Topo2d.PartPtr part, double x, double y, double angle, UInt32 z_order)
    {
      PreviewMaker.AddPartInternal(preview_maker_ptr.__Ptr, part.__Ptr, x, y, angle, z_order);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(part);
    }
    /// <summary>
    /// The flip int and four colour doubles add 4 and 32 bytes to the AddPart layout, giving 72.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddPartRGBA@72", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddPartRGBAInternal(IntPtr preview_maker_ptr, IntPtr part, double x, double y, double angle, int flip, UInt32 z_order, double red, double green, double blue, double alpha);
    public static void AddPartRGBA(MakerPtr preview_maker_ptr, Topo2d.PartPtr part, double x, double y, double angle, int flip, UInt32 z_order, double red, double green, double blue, double alpha)
    {
      PreviewMaker.AddPartRGBAInternal(preview_maker_ptr.__Ptr, part.__Ptr, x, y, angle, flip, z_order, red, green, blue, alpha);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(part);
    }
    /// <summary>
    /// Each string marshals as a 4-byte pointer to an ANSI copy: 4+4+24+4+4+4+4+8+8+4 gives 68; a
    /// null string is passed as a null pointer.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddPartAndReference@68", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddPartAndReferenceInternal(IntPtr preview_maker_ptr, IntPtr part, double x, double y, double angle, int flip, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway);
    public static void AddPartAndReference(MakerPtr preview_maker_ptr, Topo2d.PartPtr part, double x, double y, double angle, int flip, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway)
    {
      // The ANSI copies of both reference strings exist only for the duration of this call, so
      // native code cannot keep pointers to them.
      PreviewMaker.AddPartAndReferenceInternal(preview_maker_ptr.__Ptr, part.__Ptr, x, y, angle, flip, z_order, reference_1st_choice, reference_2nd_choice, text_size, text_reduced_size, display_anyway);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(part);
    }
    /// <summary>
    /// The AddPartAndReference layout of 68 bytes plus four colour doubles (32) gives 100.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddPartAndReferenceRGBA@100", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddPartAndReferenceRGBAInternal(IntPtr preview_maker_ptr, IntPtr part, double x, double y, double angle, int flip, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway, double red, double green, double blue, double alpha);
    public static void AddPartAndReferenceRGBA(MakerPtr preview_maker_ptr, Topo2d.PartPtr part, double x, double y, double angle, int flip, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway, double red, double green, double blue, double alpha)
    {
      PreviewMaker.AddPartAndReferenceRGBAInternal(preview_maker_ptr.__Ptr, part.__Ptr, x, y, angle, flip, z_order, reference_1st_choice, reference_2nd_choice, text_size, text_reduced_size, display_anyway, red, green, blue, alpha);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(part);
    }
    /// <summary>
    /// Matches AddPartAndReference without the flip int, so 68 minus 4 gives 64.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddFaceAndReference@64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddFaceAndReferenceInternal(IntPtr preview_maker_ptr, IntPtr face, double x, double y, double angle, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway);
    public static void AddFaceAndReference(MakerPtr preview_maker_ptr, Topo2d.FacePtr face, double x, double y, double angle, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway)
    {
      PreviewMaker.AddFaceAndReferenceInternal(preview_maker_ptr.__Ptr, face.__Ptr, x, y, angle, z_order, reference_1st_choice, reference_2nd_choice, text_size, text_reduced_size, display_anyway);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(face);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddProfile@36", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddProfileInternal(IntPtr preview_maker_ptr, IntPtr profile, double x, double y, double angle, UInt32 z_order);
    public static void AddProfile(MakerPtr preview_maker_ptr, Topo2d.ProfilePtr profile, double x, double y, double angle, UInt32 z_order)
    {
      PreviewMaker.AddProfileInternal(preview_maker_ptr.__Ptr, profile.__Ptr, x, y, angle, z_order);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(profile);
    }
    /// <summary>
    /// Same byte layout as AddPartAndReferenceRGBA, with a profiles handle in place of a part
    /// handle.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddProfilesAndReferenceRGBA@100", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddProfilesAndReferenceRGBAInternal(IntPtr preview_maker_ptr, IntPtr profiles, double x, double y, double angle, int flip, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway, double red, double green, double blue, double alpha);
    public static void AddProfilesAndReferenceRGBA(MakerPtr preview_maker_ptr, Topo2d.ProfilesPtr profiles, double x, double y, double angle, int flip, UInt32 z_order, string reference_1st_choice, string reference_2nd_choice, double text_size, double text_reduced_size, bool display_anyway, double red, double green, double blue, double alpha)
    {
      PreviewMaker.AddProfilesAndReferenceRGBAInternal(preview_maker_ptr.__Ptr, profiles.__Ptr, x, y, angle, flip, z_order, reference_1st_choice, reference_2nd_choice, text_size, text_reduced_size, display_anyway, red, green, blue, alpha);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(profiles);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerSetFillingProfileAttribute@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void SetFillingProfileAttributeInternal(IntPtr preview_maker_ptr, IntPtr profile, bool toFill);
    /// <summary>
    /// The parameter is a Topo2d.Profile rather than a ProfilePtr; only its __Ptr is passed on.
    /// </summary>
    public static void SetFillingProfileAttribute(MakerPtr preview_maker_ptr, Topo2d.Profile profile, bool toFill)
    {
      PreviewMaker.SetFillingProfileAttributeInternal(preview_maker_ptr.__Ptr, profile.__Ptr, toFill);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(profile);
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerAddText@36", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern void AddTextInternal(IntPtr preview_maker_ptr, IntPtr text, double x, double y, double angle, UInt32 z_order);
    public static void AddText(MakerPtr preview_maker_ptr, Topo2d.TextPtr text, double x, double y, double angle, UInt32 z_order)
    {
      PreviewMaker.AddTextInternal(preview_maker_ptr.__Ptr, text.__Ptr, x, y, angle, z_order);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(text);
    }
    /// <summary>
    /// Writes the accumulated content using the maker's own settings; the int is the native return
    /// value, passed back uninterpreted.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRealizeSvg@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern Int32 RealizeSvgInternal(IntPtr preview_maker_ptr, string filename);
    /// <summary>
    /// Returns the native status unchanged; nothing here turns a particular value into an
    /// exception.
    /// </summary>
    public static int RealizeSvg(MakerPtr preview_maker_ptr, string filename)
    {
      int __ret = PreviewMaker.RealizeSvgInternal(preview_maker_ptr.__Ptr, filename);
      GC.KeepAlive(preview_maker_ptr);
      return __ret;
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRealizeSvgWithRenderer@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern Int32 RealizeSvgWithRendererInternal(IntPtr preview_maker_ptr, IntPtr renderer_ptr, string filename);
    public static int RealizeSvgWithRenderer(MakerPtr preview_maker_ptr, RendererPtr renderer_ptr, string filename)
    {
      int __ret = PreviewMaker.RealizeSvgWithRendererInternal(preview_maker_ptr.__Ptr, renderer_ptr.__Ptr, filename);
      GC.KeepAlive(preview_maker_ptr);
      // Both wrappers are kept alive, because either finalizer running early would free memory the
      // native call is reading.
      GC.KeepAlive(renderer_ptr);
      return __ret;
    }
    /// <summary>
    /// PNG output is available only in a renderer form.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRealizePngWithRenderer@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern Int32 RealizePngWithRendererInternal(IntPtr preview_maker_ptr, IntPtr renderer_ptr, string filename);
    public static int RealizePngWithRenderer(MakerPtr preview_maker_ptr, RendererPtr renderer_ptr, string filename)
    {
      int __ret = PreviewMaker.RealizePngWithRendererInternal(preview_maker_ptr.__Ptr, renderer_ptr.__Ptr, filename);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(renderer_ptr);
      return __ret;
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRealizeEmf@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern Int32 RealizeEmfInternal(IntPtr preview_maker_ptr, string filename);
    public static int RealizeEmf(MakerPtr preview_maker_ptr, string filename)
    {
      int __ret = PreviewMaker.RealizeEmfInternal(preview_maker_ptr.__Ptr, filename);
      GC.KeepAlive(preview_maker_ptr);
      return __ret;
    }
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRealizeEmfWithRenderer@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern Int32 RealizeEmfWithRendererInternal(IntPtr preview_maker_ptr, IntPtr renderer_ptr, string filename);
    public static int RealizeEmfWithRenderer(MakerPtr preview_maker_ptr, RendererPtr renderer_ptr, string filename)
    {
      int __ret = PreviewMaker.RealizeEmfWithRendererInternal(preview_maker_ptr.__Ptr, renderer_ptr.__Ptr, filename);
      GC.KeepAlive(preview_maker_ptr);
      GC.KeepAlive(renderer_ptr);
      return __ret;
    }
    /// <summary>
    /// No renderer form of the WMF output is declared, so it always uses the maker's own settings.
    /// </summary>
    [DllImport("preview_maker.dll", EntryPoint = "_PreviewMakerRealizeWmf@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern Int32 RealizeWmfInternal(IntPtr preview_maker_ptr, string filename);
    public static int RealizeWmf(MakerPtr preview_maker_ptr, string filename)
    {
      int __ret = PreviewMaker.RealizeWmfInternal(preview_maker_ptr.__Ptr, filename);
      GC.KeepAlive(preview_maker_ptr);
      return __ret;
    }
  }
}
