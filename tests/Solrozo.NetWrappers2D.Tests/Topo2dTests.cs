/*
 * Builds the Plate and LShape parts that the other geometry tests reuse, with PlateArea as the
 * plate's reference area. Checks copying, face iteration, bounding box, area, distance along a
 * profile and convex hull edges on them.
 */
using System;
using Solrozo.NetWrappers2D;
using Xunit;

namespace Solrozo.NetWrappers2D.Tests
{
	public class Topo2dTests
	{
		// 100 x 50 plate whose right side is a half circle of radius 25, with a hole of radius 10 at (50, 25)
		internal static Topo2d.PartPtr Plate(int holeMachining = 1)
		{
			Topo2d.ProfilePtr outer = Topo2d.NewProfileXY(0, 0);
			Topo2d.AddSegmentXY(outer, 100, 0);
			Topo2d.AddArcXY(outer, 100, 50, 100, 25, true);
			Topo2d.AddSegmentXY(outer, 0, 50);
			Topo2d.CloseProfile(outer);
			Topo2d.ProfilePtr hole = Topo2d.NewProfileXY(40, 25);
			// Two arcs of radius 10 between (40, 25) and (60, 25) close the hole circle about (50,
			// 25).
			Topo2d.AddArcXYArrow(hole, 60, 25, -10);
			Topo2d.AddArcXYArrow(hole, 40, 25, -10);
			Topo2d.SetMachiningOnProfilePtr(hole, holeMachining);
			Topo2d.FacePtr face = Topo2d.NewFace(outer);
			Topo2d.AddInternalProfile(face, hole);
			Topo2d.PartPtr part = Topo2d.NewPart();
			Topo2d.AddFace(part, face);
			return part;
		}

		/// <summary>
		/// The rectangle gives 5000, plus 625π/2 for the half disc, less 100π for the hole, about
		/// 5667.59 in all.
		/// </summary>
		internal const double PlateArea = 100 * 50 + Math.PI * 25 * 25 / 2 - Math.PI * 100;

		[Fact]
		public void BuildCopyIterateMeasure()
		{
			Topo2d.PartPtr copy = Topo2d.DeepCopyPartPtr(Plate());
			// The original from Plate() is no longer referenced, so collection and finalizers are
			// forced before the copy is read. The measurements below then pass only if the copy
			// stands on its own.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			int faces = 0;
			Topo2d.FaceIteratorPtr it = Topo2d.NewFaceIterator(Topo2d.GetFaces(copy));
			while (Topo2d.FaceIteratorHasNext(it))
			{
				Topo2d.FaceIteratorNext(it);
				faces++;
			}
			double blx, bly, trx, tr_y;
			Topo2d.GetPartBoundingBox(Topo2d.ConvertPart(copy), out blx, out bly, out trx, out tr_y);
			Assert.Equal(1, faces);
			Assert.Equal(new[] { 0.0, 0.0, 125.0, 50.0 }, new[] { blx, bly, Math.Round(trx, 9), tr_y });
			Assert.Equal(PlateArea, Topo2d.GetPartArea(Topo2d.ConvertPart(copy)), 6);
		}

		[Fact]
		public void PointAtDistanceAlongProfile()
		{
			Topo2d.ProfilePtr profile = Topo2d.NewProfileXY(0, 0);
			Topo2d.Edge first = Topo2d.AddSegmentXY(profile, 100, 0);
			Topo2d.AddArcXY(profile, 100, 50, 100, 25, true);
			double x, y;
			// Starting from (0, 0), 100 covers the segment and 25π/2 covers half of the arc of
			// length 25π, which reaches its far point (125, 25). Starting from (100, 0), only 25π
			// is left, so 25π + 1 runs past the end.
			Assert.True(Topo2dTools.GetPointAtDistanceFromVertex(Topo2d.GetPreviousVertex(first), 100 + 25 * Math.PI / 2, out x, out y));
			Assert.Equal(125, x, 9);
			Assert.Equal(25, y, 9);
			// past the end of an open profile
			Assert.False(Topo2dTools.GetPointAtDistanceFromVertex(Topo2d.GetNextVertex(first), 25 * Math.PI + 1, out x, out y));
		}

		internal static Topo2d.PartPtr LShape()
		{
			Topo2d.ProfilePtr profile = Topo2d.NewProfileXY(0, 0);
			foreach (double[] p in new[] { new[] { 20.0, 0 }, new[] { 20.0, 10 }, new[] { 10.0, 10 }, new[] { 10.0, 20 }, new[] { 0.0, 20 } })
				Topo2d.AddSegmentXY(profile, p[0], p[1]);
			Topo2d.CloseProfile(profile);
			Topo2d.PartPtr part = Topo2d.NewPart();
			Topo2d.AddFace(part, Topo2d.NewFace(profile));
			return part;
		}

		[Fact]
		public void LinearEdgesOnConvexHullLeaveTheNotch()
		{
			// the two edges of the notch are not on the hull
			Topo2d.PartPtr part = LShape();
			Topo2d.Profile profile = Topo2d.FaceGetExternalProfile(Topo2d.FacesGetFace(Topo2d.GetFaces(part), 0));
			Topo2dTools.ListEdgeIteratorPtr it = Topo2dTools.GetLinearEdgesOnConvexHull(profile);
			int count = 0;
			while (Topo2dTools.ListEdgeIteratorHasNext(it))
			{
				Topo2dTools.ListEdgeIteratorNext(it);
				count++;
			}
			// The hull is the pentagon (0, 0), (20, 0), (20, 10), (10, 20), (0, 20). Four of the
			// six edges lie on it, while the two that meet at (10, 10) do not.
			Assert.Equal(4, count);
		}
	}
}
