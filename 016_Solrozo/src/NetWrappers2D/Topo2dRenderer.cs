/*
 * Drives a native 2D renderer through static methods that forward a RendererPtr's raw handle to
 * stdcall exports of ctopo2d_renderer.dll. Every method after CreateRenderer takes that renderer
 * first, so dimensions, margins, colors, line types, filling and the Topo2d profiles, faces or
 * parts added all go to the one native object that CreateRenderer produced. Each method reads
 * __Ptr, calls the import, then calls GC.KeepAlive on every wrapper it passed, so no finalizer can
 * delete a native object while the DLL is using it.
 */
using System.Runtime.InteropServices;
 using Solrozo.NetWrappers;
 using Solrozo.NetWrappers2D;
namespace  Solrozo
{
  namespace NetWrappers2D
  {
    /// <summary>
    /// This class holds only static members and nested types. Renderer state lives in the native
    /// object behind RendererPtr, not in any field here.
    /// </summary>
    public class Topo2dRenderer {
/// <summary>
/// Members are marshaled as their underlying int, so the DLL receives the numbers 0 to 7, and
/// renumbering a member changes the style that is drawn.
/// </summary>
public enum LineType
{
SOLID  = 0,
DASHED = 1,
LONG_DASHED = 2,
DOT_CENTER = 3,
DASH_CENTER = 4,
PHANTOM = 5,
CENTER_DASH_DASH = 6,
DOTTED = 7
}
      /// <summary>
      /// Owns one native renderer handle. On finalization with a non-zero handle, it calls
      /// DeleteRendererInternal, zeroes the handle and discards any exception, so none escapes the
      /// finalizer thread.
      /// </summary>
      public class RendererPtr : Wrappable
      {
        /// <summary>
        /// Because the constructor is internal, code outside this assembly obtains a RendererPtr
        /// through CreateRenderer rather than new.
        /// </summary>
        internal RendererPtr(){}
        ~RendererPtr()
        {
          if (__Ptr != System.IntPtr.Zero)
          {
            try
            {
              DeleteRendererInternal(__Ptr);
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
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_CreateRenderer@0", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern System.IntPtr CreateRendererInternal();
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_DeleteRenderer@4", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void DeleteRendererInternal(System.IntPtr renderer);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetDimensions@20", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetDimensionsInternal(System.IntPtr renderer, double width, double height);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetMargins@36", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetMarginsInternal(System.IntPtr renderer, double left, double bottom, double right, double top);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetBackgroundColor@28", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetBackgroundColorInternal(System.IntPtr renderer, double red, double green, double blue);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetBackgroundColorAlpha@36", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetBackgroundColorAlphaInternal(System.IntPtr renderer, double red, double green, double blue, double alpha);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetDefaultColor@28", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetDefaultColorInternal(System.IntPtr renderer, double red, double green, double blue);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetDefaultColorAlpha@36", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetDefaultColorAlphaInternal(System.IntPtr renderer, double red, double green, double blue, double alpha);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetDefaultLineType@16", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetDefaultLineTypeInternal(System.IntPtr renderer, double width, Topo2dRenderer.LineType type2);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetCurrentColor@28", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetCurrentColorInternal(System.IntPtr renderer, double red, double green, double blue);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetCurrentColorAlpha@36", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetCurrentColorAlphaInternal(System.IntPtr renderer, double red, double green, double blue, double alpha);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetCurrentLineType@16", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetCurrentLineTypeInternal(System.IntPtr renderer, double width, Topo2dRenderer.LineType type2);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetFilling@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetFillingInternal(System.IntPtr renderer, bool flag);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetDefaultFillingColor@28", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetDefaultFillingColorInternal(System.IntPtr renderer, double red, double green, double blue);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_SetDefaultFillingColorAlpha@36", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void SetDefaultFillingColorAlphaInternal(System.IntPtr renderer, double red, double green, double blue, double alpha);
     /// <summary>
     /// Renderer and profile both cross as raw handles, and the DLL gets no reference to the .NET
     /// wrappers.
     /// </summary>
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_AddProfile@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void AddProfileInternal(System.IntPtr renderer, System.IntPtr profile);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_AddFace@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void AddFaceInternal(System.IntPtr renderer, System.IntPtr face);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_AddPart@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern void AddPartInternal(System.IntPtr renderer, System.IntPtr part);
     /// <summary>
     /// CharSet.Ansi converts filename to a null-terminated string in the system ANSI code page, so
     /// characters outside that page may not survive the conversion.
     /// </summary>
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_RenderSvg@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern int RenderSvgInternal(System.IntPtr renderer, string filename);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_RenderPng@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern int RenderPngInternal(System.IntPtr renderer, string filename);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_RenderEmf@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern int RenderEmfInternal(System.IntPtr renderer, string filename);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_RenderWmf@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern int RenderWmfInternal(System.IntPtr renderer, string filename);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_RenderClipboard@4", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern int RenderClipboardInternal(System.IntPtr renderer);
     [DllImport("ctopo2d_renderer.dll", EntryPoint = "_Topo2dRenderer_RenderHWND@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private static extern int RenderHWNDInternal(System.IntPtr renderer, System.IntPtr hWnd);
     /// <summary>
     /// Passes the raw result of CreateRendererInternal and a fresh RendererPtr to Wrappable.Create
     /// and returns whatever Create yields.
     /// </summary>
     static public Topo2dRenderer.RendererPtr CreateRenderer()
      {
        System.IntPtr result = CreateRendererInternal();
        Topo2dRenderer.RendererPtr temp = Wrappable.Create<Topo2dRenderer.RendererPtr>(result, new Topo2dRenderer.RendererPtr());
        
        return temp;
      }     static public void SetDimensions(Topo2dRenderer.RendererPtr renderer, double width, double height)
      {
        // renderer.__Ptr is read without a null check, so a null renderer throws
        // NullReferenceException before any native call.
        SetDimensionsInternal(renderer.__Ptr, width, height);
        // Without this call, renderer is unreachable once __Ptr has been read, so the GC could
        // finalize it and delete the native renderer while the call still runs. KeepAlive keeps it
        // reachable up to this point.
        System.GC.KeepAlive(renderer);
      }     static public void SetMargins(Topo2dRenderer.RendererPtr renderer, double left, double bottom, double right, double top)
      {
        SetMarginsInternal(renderer.__Ptr, left, bottom, right, top);
        System.GC.KeepAlive(renderer);
      }     static public void SetBackgroundColor(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue)
      {
        // The color parts go over as doubles with no range check in this wrapper.
        SetBackgroundColorInternal(renderer.__Ptr, red, green, blue);
        System.GC.KeepAlive(renderer);
      }     static public void SetBackgroundColorAlpha(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue, double alpha)
      {
        SetBackgroundColorAlphaInternal(renderer.__Ptr, red, green, blue, alpha);
        System.GC.KeepAlive(renderer);
      }     static public void SetDefaultColor(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue)
      {
        SetDefaultColorInternal(renderer.__Ptr, red, green, blue);
        System.GC.KeepAlive(renderer);
      }     static public void SetDefaultColorAlpha(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue, double alpha)
      {
        SetDefaultColorAlphaInternal(renderer.__Ptr, red, green, blue, alpha);
        System.GC.KeepAlive(renderer);
      }     static public void SetDefaultLineType(Topo2dRenderer.RendererPtr renderer, double width, Topo2dRenderer.LineType type2)
      {
        // Width and line type are set in one call, and type2 crosses as its int value (for example
        // DOTTED as 7).
        SetDefaultLineTypeInternal(renderer.__Ptr, width, type2);
        System.GC.KeepAlive(renderer);
      }     static public void SetCurrentColor(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue)
      {
        // Same argument layout as SetDefaultColor, but this calls the separate
        // _Topo2dRenderer_SetCurrentColor export.
        SetCurrentColorInternal(renderer.__Ptr, red, green, blue);
        System.GC.KeepAlive(renderer);
      }     static public void SetCurrentColorAlpha(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue, double alpha)
      {
        SetCurrentColorAlphaInternal(renderer.__Ptr, red, green, blue, alpha);
        System.GC.KeepAlive(renderer);
      }     static public void SetCurrentLineType(Topo2dRenderer.RendererPtr renderer, double width, Topo2dRenderer.LineType type2)
      {
        SetCurrentLineTypeInternal(renderer.__Ptr, width, type2);
        System.GC.KeepAlive(renderer);
      }     static public void SetFilling(Topo2dRenderer.RendererPtr renderer, bool flag)
      {
        // true and false arrive in the DLL as 1 and 0 in a 4-byte BOOL.
        SetFillingInternal(renderer.__Ptr, flag);
        System.GC.KeepAlive(renderer);
      }     static public void SetDefaultFillingColor(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue)
      {
        SetDefaultFillingColorInternal(renderer.__Ptr, red, green, blue);
        System.GC.KeepAlive(renderer);
      }     static public void SetDefaultFillingColorAlpha(Topo2dRenderer.RendererPtr renderer, double red, double green, double blue, double alpha)
      {
        SetDefaultFillingColorAlphaInternal(renderer.__Ptr, red, green, blue, alpha);
        System.GC.KeepAlive(renderer);
      }     static public void AddProfile(Topo2dRenderer.RendererPtr renderer, Topo2d.ProfilePtr profile)
      {
        // profile is dereferenced as well, so a null profile throws before the native call. Both
        // wrappers are kept alive because either finalizer could free a handle the DLL is still
        // reading.
        AddProfileInternal(renderer.__Ptr, profile.__Ptr);
        System.GC.KeepAlive(renderer);
        System.GC.KeepAlive(profile);
      }     static public void AddFace(Topo2dRenderer.RendererPtr renderer, Topo2d.FacePtr face)
      {
        // Same pattern as AddProfile, with a FacePtr.
        AddFaceInternal(renderer.__Ptr, face.__Ptr);
        System.GC.KeepAlive(renderer);
        System.GC.KeepAlive(face);
      }     static public void AddPart(Topo2dRenderer.RendererPtr renderer, Topo2d.PartPtr part)
      {
        // Same pattern as AddProfile, with a PartPtr.
        AddPartInternal(renderer.__Ptr, part.__Ptr);
        System.GC.KeepAlive(renderer);
        System.GC.KeepAlive(part);
      }     static public int RenderSvg(Topo2dRenderer.RendererPtr renderer, string filename)
      {
        // The int result from the DLL is returned unchanged. This wrapper neither interprets it
        // nor throws on any value.
        int result = RenderSvgInternal(renderer.__Ptr, filename);
        System.GC.KeepAlive(renderer);
        return result;
      }     static public int RenderPng(Topo2dRenderer.RendererPtr renderer, string filename)
      {
        // Same steps as RenderSvg, using the PNG export.
        int result = RenderPngInternal(renderer.__Ptr, filename);
        System.GC.KeepAlive(renderer);
        return result;
      }     static public int RenderEmf(Topo2dRenderer.RendererPtr renderer, string filename)
      {
        // Same steps as RenderSvg, using the EMF export.
        int result = RenderEmfInternal(renderer.__Ptr, filename);
        System.GC.KeepAlive(renderer);
        return result;
      }     static public int RenderWmf(Topo2dRenderer.RendererPtr renderer, string filename)
      {
        // Same steps as RenderSvg, using the WMF export.
        int result = RenderWmfInternal(renderer.__Ptr, filename);
        System.GC.KeepAlive(renderer);
        return result;
      }     static public int RenderClipboard(Topo2dRenderer.RendererPtr renderer)
      {
        // The clipboard export takes only the renderer handle.
        int result = RenderClipboardInternal(renderer.__Ptr);
        System.GC.KeepAlive(renderer);
        return result;
      }     static public int RenderHWND(Topo2dRenderer.RendererPtr renderer, System.IntPtr hWnd)
      {
        // Only renderer needs KeepAlive: hWnd is a plain IntPtr with no finalizer, and it is
        // passed through without any check.
        int result = RenderHWNDInternal(renderer.__Ptr, hWnd);
        System.GC.KeepAlive(renderer);
        return result;
      } } } } 
