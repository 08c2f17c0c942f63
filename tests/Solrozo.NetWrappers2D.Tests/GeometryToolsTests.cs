/*
 * Checks DXF export, offsetting, boolean operations and duplicate detection on Topo2d parts
 * against entity counts, angles and areas worked out by hand from each shape. Every call site
 * builds a fresh part, so in-place transforms such as TranslatePart and RotatePart never change a
 * part that another assertion uses.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Solrozo.NetWrappers2D;
using Xunit;

namespace Solrozo.NetWrappers2D.Tests
{
	public class GeometryToolsTests
	{
		/// <summary>
		/// Walks (0, 0), (w, 0), (w, h), (0, h) counter-clockwise, and CloseProfile joins the last
		/// point back to the origin.
		/// </summary>
		static Topo2d.PartPtr Rectangle(double w, double h)
		{
			Topo2d.ProfilePtr outer = Topo2d.NewProfileXY(0, 0);
			Topo2d.AddSegmentXY(outer, w, 0);
			Topo2d.AddSegmentXY(outer, w, h);
			Topo2d.AddSegmentXY(outer, 0, h);
			Topo2d.CloseProfile(outer);
			Topo2d.PartPtr part = Topo2d.NewPart();
			Topo2d.AddFace(part, Topo2d.NewFace(outer));
			return part;
		}

		[Fact]
		public void WritePartToDxf()
		{
			string dxf = Path.GetTempFileName();
			Topo2dDxf.WriterPtr writer = Topo2dDxf.WriterNew();
			// The plate has three straight edges (bottom, top and the closing left side) and three
			// arcs (the right half circle and the two halves of the hole), hence three LINE and
			// three ARC entities.
			Topo2dDxf.WriterAddPartPtr(writer, Topo2dTests.Plate(), "CUT", 1);
			Assert.True(Topo2dDxf.WriterWriteFile(writer, dxf));
			string text = File.ReadAllText(dxf);
			Assert.Equal(3, Regex.Matches(text, "\nLINE\n").Count);
			Assert.Equal(3, Regex.Matches(text, "\nARC\n").Count);
			File.Delete(dxf);
		}

		[Fact]
		public void OffsetGrowsOuterAndShrinksHoles()
		{
			Topo2d.PartPtr grown;
			Assert.Equal(0, Topo2dBool.OffsetPart(Topo2d.ConvertPart(Rectangle(100, 50)), out grown, 10, Topo2dBool.OffsetMode.OffsetNormal, 0, 1e-6));
			// The rectangle gives 5000, the four side strips give 2 * 10 * 150 = 3000, and the
			// four corner quarter circles of radius 10 make one full circle of 100π.
			Assert.Equal(100 * 50 + 2 * 10 * (100 + 50) + Math.PI * 100, Topo2d.GetPartPtrArea(grown), 6);

			// L shape 20 x 20 less 10 x 10: the offset edges at the inner corner are cut where they cross
			Topo2d.PartPtr grownL;
			Assert.Equal(0, Topo2dBool.OffsetPart(Topo2d.ConvertPart(Topo2dTests.LShape()), out grownL, 1, Topo2dBool.OffsetMode.OffsetNormal, 0, 1e-6));
			// Area 300 plus perimeter 80 times width 1 gives 380. The five convex corners add five
			// quarter circles of radius 1, and the two strips overlap in a 1 x 1 square at the
			// concave corner (10, 10).
			Assert.Equal(300 + 80 - 1 + 5 * Math.PI / 4, Topo2d.GetPartPtrArea(grownL), 6);

			Topo2d.PartPtr plate;
			Assert.Equal(0, Topo2dBool.OffsetPart(Topo2d.ConvertPart(Topo2dTests.Plate()), out plate, 5, Topo2dBool.OffsetMode.OffsetNormal, 0, 1e-6));
			// 100 x 60 band, 5 x 50 left strip, two rounded corners, half circle of radius 30, hole of radius 5
			Assert.Equal(100 * 60 + 5 * 50 + Math.PI * 25 / 2 + Math.PI * 30 * 30 / 2 - Math.PI * 25, Topo2d.GetPartPtrArea(plate), 6);
		}

		[Fact]
		public void BooleansOfOverlappingPartsGiveTheirAreas()
		{
			// two 10 x 10 squares, the second shifted by (5, 5): they share a 5 x 5 square
			Topo2d.PartPtr shifted = Rectangle(10, 10), union, intersection, difference, holed, round;
			Topo2d.TranslatePart(shifted, 5, 5);
			Assert.Equal(0, Topo2dBool.OffsetBinaryUnion(Rectangle(10, 10), shifted, out union, true, 0.01));
			Assert.Equal(0, Topo2dBool.OffsetBinaryIntersection(Rectangle(10, 10), shifted, out intersection, true, 0.01));
			Assert.Equal(0, Topo2dBool.OffsetBinarySubstraction(Rectangle(10, 10), shifted, out difference, true, 0.01));
			// Two squares of area 100 overlap in 25, so the union is 175, the intersection 25 and
			// the difference 75.
			Assert.Equal(175, Topo2d.GetPartPtrArea(union), 6);
			Assert.Equal(25, Topo2d.GetPartPtrArea(intersection), 6);
			Assert.Equal(75, Topo2d.GetPartPtrArea(difference), 6);

			// a 4 x 4 square taken from the middle leaves a hole; arcs are flattened to the precision
			Topo2d.PartPtr middle = Rectangle(4, 4);
			Topo2d.TranslatePart(middle, 3, 3);
			Topo2dBool.OffsetBinarySubstraction(Rectangle(10, 10), middle, out holed, true, 0.01);
			Assert.Equal(84, Topo2d.GetPartPtrArea(holed), 6);
			Topo2dBool.OffsetBinaryIntersection(Topo2dTests.Plate(), Topo2dTests.Plate(), out round, true, 0.001);
			Assert.InRange(Topo2d.GetPartPtrArea(round), Topo2dTests.PlateArea - 0.1, Topo2dTests.PlateArea + 0.1);
		}

		[Fact]
		public void DeduplicateFindsTurnedCopies()
		{
			Topo2dDeduplicate.DeduplicatorPtr dedup = Topo2dDeduplicate.CreateDeduplicator();
			Topo2d.PartPtr turned = Topo2dTests.Plate();
			Topo2d.RotatePart(turned, 90, 0, 0);
			Topo2d.TranslatePart(turned, 300, 40);
			double angle;
			Assert.Equal(0, Topo2dDeduplicate.AddPart(dedup, Topo2dTests.Plate(), out angle));
			Assert.Equal(1, Topo2dDeduplicate.AddPart(dedup, Rectangle(100, 50), out angle));
			// AddPart returns the number of the matching stored shape. The rectangle opens shape
			// 1, and the turned, shifted plate maps back to shape 0 with angle set to its 90
			// degree turn.
			Assert.Equal(0, Topo2dDeduplicate.AddPart(dedup, turned, out angle));
			Assert.Equal(90, angle, 9);
		}
	}
}
