// Runs the jobs of Solrozo.NetWrappers2D on the native stand-ins (stubs/): imports a part from a DPR file into a
// part factory, measures it, makes a preview, renders it, writes DXF, offsets it, deduplicates it, takes its
// union, intersection and difference with a shifted copy and uses a tool. Without a DPR file it builds a plate
// and writes it to <output folder>/plate.dpr; when the import fails it prints the status and stops.
// Usage: mono NetWrappers2DExample.exe [output folder [part.dpr]]
using System;
using System.IO;
using Solrozo.NetWrappers2D;

class Program
{
	static Topo2d.PartPtr Plate()
	{
		Topo2d.ProfilePtr outer = Topo2d.NewProfileXY(0, 0);
		Topo2d.AddSegmentXY(outer, 100, 0);
		Topo2d.AddArcXY(outer, 100, 50, 100, 25, true);
		Topo2d.AddSegmentXY(outer, 0, 50);
		Topo2d.CloseProfile(outer);
		Topo2d.ProfilePtr hole = Topo2d.NewProfileXY(40, 25);
		Topo2d.AddArcXYArrow(hole, 60, 25, -10);
		Topo2d.AddArcXYArrow(hole, 40, 25, -10);
		Topo2d.FacePtr face = Topo2d.NewFace(outer);
		Topo2d.AddInternalProfile(face, hole);
		Topo2d.PartPtr part = Topo2d.NewPart();
		Topo2d.AddFace(part, face);
		return part;
	}

	static int Main(string[] args)
	{
		string dir = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
		string dpr = args.Length > 1 ? args[1] : Path.Combine(dir, "plate.dpr");
		Directory.CreateDirectory(dir);
		if (args.Length < 2)
			Topo2d.WritePartPtrDpr(Plate(), dpr);

		// 1. DPR file -> part factory with the default machining -> cut part view as SVG
		CutPartFactory.DprImporterPtr importer = CutPartFactory.DprImporter_New(dpr);
		CutPartFactory.DprImporter_Import(importer);
		CutPartFactory.ImportStatus status = CutPartFactory.DprImporter_GetStatus(importer);
		if (status != CutPartFactory.ImportStatus.ImportOk)
		{
			Console.WriteLine("import of {0}: {1}", dpr, status);
			return 1;
		}
		CutPartFactory.DprImporter_AddDefaultMachiningAssociations(importer);
		CutPartFactory.PartFactoryPtr factory = CutPartFactory.DprImporter_NewPartFactory(importer);
		Console.WriteLine("import: {0}, cut part view: {1}, svg: {2}", status, CutPartFactory.GetCutPartViewStatus(factory),
			CutPartFactory.SvgExporter_ExportCutPartView(CutPartFactory.SvgExporter_New(factory), Path.Combine(dir, "cutpart.svg")));

		// 2. part: copy, faces, bounding box, area
		Topo2d.PartPtr part = Topo2d.DeepCopyPartPtr(Topo2d.ReadPartPtrDpr(dpr));
		int faces = 0;
		Topo2d.FaceIteratorPtr it = Topo2d.NewFaceIterator(Topo2d.GetFaces(part));
		while (Topo2d.FaceIteratorHasNext(it)) { Topo2d.FaceIteratorNext(it); faces++; }
		double blx, bly, trx, tr_y;
		Topo2d.GetPartBoundingBox(Topo2d.ConvertPart(part), out blx, out bly, out trx, out tr_y);
		Console.WriteLine("part: {0} face(s), box ({1}, {2})-({3}, {4}), area {5:F2}", faces, blx, bly, trx, tr_y, Topo2d.GetPartArea(Topo2d.ConvertPart(part)));

		// 3. preview of placed parts
		PreviewMaker.MakerPtr maker = PreviewMaker.NewMaker(PreviewMaker.NewOptions());
		PreviewMaker.AddPart(maker, part, 0, 0, 0, 0);
		PreviewMaker.AddPart(maker, part, trx - blx + tr_y - bly + 25, 0, 90, 1);
		Console.WriteLine("preview: {0}", PreviewMaker.RealizeSvg(maker, Path.Combine(dir, "preview.svg")));

		// 4. rendering
		Topo2dRenderer.RendererPtr renderer = Topo2dRenderer.CreateRenderer();
		Topo2dRenderer.SetDimensions(renderer, 250, 100);
		Topo2dRenderer.SetFilling(renderer, true);
		Topo2dRenderer.AddPart(renderer, part);
		Console.WriteLine("render: svg {0}, png {1}", Topo2dRenderer.RenderSvg(renderer, Path.Combine(dir, "part.svg")), Topo2dRenderer.RenderPng(renderer, Path.Combine(dir, "part.png")));

		// 5. DXF, offset, duplicates
		Topo2dDxf.WriterPtr writer = Topo2dDxf.WriterNew();
		Topo2dDxf.WriterAddPartPtr(writer, part, "CUT", 1);
		Console.WriteLine("dxf: {0}", Topo2dDxf.WriterWriteFile(writer, Path.Combine(dir, "part.dxf")));
		Topo2d.PartPtr grown;
		Topo2dBool.OffsetPart(Topo2d.ConvertPart(part), out grown, 5, Topo2dBool.OffsetMode.OffsetNormal, 0, 1e-6);
		Console.WriteLine("offset by 5: area {0:F2}", Topo2d.GetPartPtrArea(grown));
		Topo2dDeduplicate.DeduplicatorPtr dedup = Topo2dDeduplicate.CreateDeduplicator();
		Topo2d.PartPtr turned = Topo2d.DeepCopyPartPtr(part);
		Topo2d.RotatePart(turned, 90, 0, 0);
		double angle;
		Topo2dDeduplicate.AddPart(dedup, part, out angle);
		Console.WriteLine("duplicate of part {0}, turned by {1}", Topo2dDeduplicate.AddPart(dedup, turned, out angle), angle);

		// 6. booleans with a copy shifted by half the part's size
		Topo2d.PartPtr shifted = Topo2d.DeepCopyPartPtr(part), union, intersection, difference;
		Topo2d.TranslatePart(shifted, (trx - blx) / 2, (tr_y - bly) / 2);
		Topo2dBool.OffsetBinaryUnion(part, shifted, out union, true, 0.01);
		Topo2dBool.OffsetBinaryIntersection(part, shifted, out intersection, true, 0.01);
		Topo2dBool.OffsetBinarySubstraction(part, shifted, out difference, true, 0.01);
		Console.WriteLine("with a copy shifted by half its size: union {0:F2}, intersection {1:F2}, difference {2:F2}",
			Topo2d.GetPartPtrArea(union), Topo2d.GetPartPtrArea(intersection), Topo2d.GetPartPtrArea(difference));

		// 7. point along a profile
		Topo2d.ProfilePtr profile = Topo2d.NewProfileXY(0, 0);
		Topo2d.Edge first = Topo2d.AddSegmentXY(profile, 100, 0);
		Topo2d.AddArcXY(profile, 100, 50, 100, 25, true);
		double x, y;
		Topo2dTools.GetPointAtDistanceFromVertex(Topo2d.GetPreviousVertex(first), 150, out x, out y);
		Console.WriteLine("point at 150 along the profile: ({0:F3}, {1:F3})", x, y);
		return 0;
	}
}
