/*
 * Renders the test plate through the SVG preview maker and through the PNG renderer, then reads
 * each written file back to check path coordinates and pixel colours.
 */
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using Solrozo.NetWrappers2D;
using Xunit;

namespace Solrozo.NetWrappers2D.Tests
{
	public class RenderingTests
	{
		[Fact]
		public void PreviewPlacesPartsAtTheirPositionAndAngle()
		{
			string svg = Path.GetTempFileName();
			PreviewMaker.MakerPtr maker = PreviewMaker.NewMaker(PreviewMaker.NewOptions());
			PreviewMaker.AddPart(maker, Topo2dTests.Plate(), 0, 0, 0, 0);
			PreviewMaker.AddPart(maker, Topo2dTests.Plate(), 200, 0, 90, 1);
			Assert.Equal(0, PreviewMaker.RealizeSvg(maker, svg));
			// the turned plate starts at (200, 0) and runs up: its first segment is vertical in the drawing
			MatchCollection paths = Regex.Matches(File.ReadAllText(svg), @"d=""M ([\d.]+) ([\d.]+) L ([\d.]+) ([\d.]+)");
			Assert.Equal(2, paths.Count);
			Assert.Equal(paths[1].Groups[1].Value, paths[1].Groups[3].Value);
			// SVG y grows downward, so a segment that runs up in the part shows a falling y in the
			// file.
			Assert.True(double.Parse(paths[1].Groups[4].Value) < double.Parse(paths[1].Groups[2].Value));
			File.Delete(svg);
		}

		[Fact]
		public void RenderFilledPartToPng()
		{
			string png = Path.GetTempFileName();
			Topo2dRenderer.RendererPtr renderer = Topo2dRenderer.CreateRenderer();
			Topo2dRenderer.SetDimensions(renderer, 125, 50);
			Topo2dRenderer.SetFilling(renderer, true);
			Topo2dRenderer.SetDefaultFillingColor(renderer, 1, 0, 0);
			Topo2dRenderer.AddPart(renderer, Topo2dTests.Plate());
			Assert.Equal(0, Topo2dRenderer.RenderPng(renderer, png));
			// The 125 x 50 image matches the plate's bounding box, so pixels read as part
			// coordinates. (50, 25) is the hole centre, and (123, 2) lies about 32.5 from the arc
			// centre (100, 25), beyond its radius of 25.
			using (Bitmap image = new Bitmap(png))
			{
				Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), image.GetPixel(20, 25).ToArgb()); // material
				Assert.Equal(Color.White.ToArgb(), image.GetPixel(50, 25).ToArgb()); // in the hole
				Assert.Equal(Color.White.ToArgb(), image.GetPixel(123, 2).ToArgb()); // beside the arc
			}
			File.Delete(png);
		}
	}
}
