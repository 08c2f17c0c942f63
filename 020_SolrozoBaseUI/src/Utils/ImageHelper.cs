/*
 * Scales images to icon sizes. The two shortcuts ask for 16 by 16 and 32 by 32, the sized overload
 * does the work, and a null image gives null.
 */
using System;
using System.Drawing;

namespace Solrozo.BaseUI.Utils
{
  /// <summary>
  /// Class statique utilitaire de gestion des images
  /// </summary>
  public static class ImageHelper
    {
    /// <summary>
    /// Obtients the thumbnail image.
    /// </summary>
    /// <param name="originalImage">The original image.</param>
    /// <returns></returns>
    public static Image GetThumbnailImage(Image originalImage)
    {
      // https://msdn.microsoft.com/fr-fr/library/5c9sszt4(v=vs.110).aspx
      return GetThumbnailImage(originalImage, 16, 16);
    }

    /// <summary>
    /// Gets the large thumbnail image.
    /// </summary>
    /// <param name="originalImage">The original image.</param>
    /// <returns></returns>
    public static Image GetLargeThumbnailImage(Image originalImage)
    {
      return GetThumbnailImage(originalImage, 32, 32);
    }

    /// <summary>
    /// Methode obtention de l'icone avec une taille donnée
    /// </summary>
    /// <param name="originalImage"></param>
    /// <param name="width"></param>
    /// <param name="height"></param>
    /// <returns></returns>
    public static Image GetThumbnailImage(Image originalImage, int width, int height)
    {
      if (originalImage == null)
        return null;
      // Resizing happens only when either side differs, and it stretches to the exact size without
      // keeping the aspect ratio. A matching image comes back as the same object, so disposing the
      // result would also dispose the input.
      if (originalImage.Width != width || originalImage.Height != height)
        return originalImage.GetThumbnailImage(width, height, null, IntPtr.Zero);
      else
        return originalImage;
    }
  }
}
