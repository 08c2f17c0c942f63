/*
 * These tests drive the native cut-part factory wrappers. A DPR file or a Topo2d part is imported,
 * machining associations are added, and a part factory is built from the importer. The factory is
 * then measured by area through a Topo2d export or written to SVG. The importer calls run in a
 * fixed order: New, Import, status check, associations, NewPartFactory.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Solrozo.NetWrappers2D;
using Xunit;

namespace Solrozo.NetWrappers2D.Tests
{
	public class CutPartFactoryTests
	{
		/// <summary>
		/// The factory's cut-part view is exported as a Topo2d part, and its area is returned.
		/// </summary>
		static double CutPartArea(CutPartFactory.PartFactoryPtr factory)
		{
			Topo2d.PartPtr cut = CutPartFactory.Topo2dExporter_ExportCutPartView(CutPartFactory.Topo2dExporter_New(factory));
			GC.KeepAlive(factory); // the exporter reads the factory, which a collection could delete before the export ends
			return Topo2d.GetPartPtrArea(cut);
		}

		[Fact]
		public void ImportDprWithDefaultMachiningAndExportSvg()
		{
			string dpr = Path.GetTempFileName(), svg = Path.GetTempFileName();
			Topo2d.WritePartPtrDpr(Topo2dTests.Plate(2), dpr); // the hole is a marking
			CutPartFactory.DprImporterPtr importer = CutPartFactory.DprImporter_New(dpr);
			CutPartFactory.DprImporter_Import(importer);
			Assert.Equal(CutPartFactory.ImportStatus.ImportOk, CutPartFactory.DprImporter_GetStatus(importer));
			// The default associations are added before the factory is built, because the factory
			// reads them from the importer.
			CutPartFactory.DprImporter_AddDefaultMachiningAssociations(importer);
			CutPartFactory.PartFactoryPtr factory = CutPartFactory.DprImporter_NewPartFactory(importer);

			Assert.Equal(CutPartFactory.ViewStatus.ViewOk, CutPartFactory.GetCutPartViewStatus(factory));
			// The expected area is PlateArea plus π × 100, the area of a circle of radius 10
			// (about 314.16), since the marked hole is not cut out.
			Assert.Equal(Topo2dTests.PlateArea + Math.PI * 100, CutPartArea(factory), 6);
			Assert.Equal(CutPartFactory.ExportStatus.ExportOk, CutPartFactory.SvgExporter_ExportCutPartView(CutPartFactory.SvgExporter_New(factory), svg));
			string text = File.ReadAllText(svg);
			// The SVG holds two path elements.
			Assert.Equal(2, Regex.Matches(text, "<path").Count);
			// 10 units of margin; the counter-clockwise outer arc runs up the right side (SVG's y points down)
			Assert.Contains("L 110.0000 60.0000 A 25.0000 25.0000 0 0 0 110.0000 10.0000", text);
			File.Delete(dpr);
			File.Delete(svg);
		}

		[Fact]
		public void Topo2dImportAssociationMakesEveryProfileCut()
		{
			CutPartFactory.Topo2dImporterPtr importer = CutPartFactory.Topo2dImporter_NewFromPart(Topo2d.ConvertPart(Topo2dTests.Plate(2)));
			CutPartFactory.Topo2dImporter_Import(importer);
			// The filter selects every profile, and the enricher marks each one as a cut.
			CutPartFactory.Topo2dImporter_AddFilterEnricherAssociation(importer, CutPartFactory.Filter_AllProfiles_New(), CutPartFactory.Enricher_CpfMachining_New(CutPartFactory.Machining.CutType));
			// After a forced collection and finalizer run, the test still expects the factory to
			// reflect the association, although its filter and enricher objects have no managed
			// reference left.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			// With every profile cut, the area equals PlateArea exactly.
			Assert.Equal(Topo2dTests.PlateArea, CutPartArea(CutPartFactory.Topo2dImporter_NewPartFactory(importer)), 6);
		}

		[Fact]
		public void MissingDprGivesNoFactory()
		{
			CutPartFactory.DprImporterPtr importer = CutPartFactory.DprImporter_New(Path.Combine(Path.GetTempPath(), "no-such-part.dpr"));
			CutPartFactory.DprImporter_Import(importer);
			// A missing file is reported through the status, not by an exception.
			Assert.Equal(CutPartFactory.ImportStatus.FileNotFound, CutPartFactory.DprImporter_GetStatus(importer));
			CutPartFactory.PartFactoryPtr factory = CutPartFactory.DprImporter_NewPartFactory(importer);
			// The factory wraps a null native pointer, and its view status reports ViewNotBuilt.
			Assert.Equal(IntPtr.Zero, factory.Ptr);
			Assert.Equal(CutPartFactory.ViewStatus.ViewNotBuilt, CutPartFactory.GetCutPartViewStatus(factory));
		}
	}
}
