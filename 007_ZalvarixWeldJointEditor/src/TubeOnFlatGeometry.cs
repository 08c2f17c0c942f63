/*
 * Describes a tube resting on a flat plate by the tube wall thickness E1, plate thickness E2 and
 * radius R1, and turns them into two closed outlines in WSheetList. GenerateWSheetList checks the
 * ranges, then draws the tube wall as a path with two curved segments and the plate as a rectangle
 * whose length is at least the minimum sheet width. Both outlines share one left edge. Setters
 * only store and notify; Load and Save copy the three values to XML attributes after the base
 * class's data.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.WeldJointEditor
{
    [ComVisible(true), Guid("B785E7C5-8E1B-427E-B2DD-EC356D226ABE"), ClassInterface(ClassInterfaceType.None)]
    public class TubeOnFlatGeometry : SectionGeometry, ITubeOnFlatGeometry
    {

        private double _E1 = 10;
        private double _E2 = 10;
        private double _R1 = 15;

        /// <summary>
        /// Constructor
        /// </summary>
        public TubeOnFlatGeometry()
        {
        }

        /// <summary>
        /// Base-metal1 thickness [E1]
        /// </summary>
        public double E1
        {
            get { return _E1; }
            set
            {
                _E1 = value;
                //
                NotifyPropertyChanged("E1");
            }
        }

        /// <summary>
        /// Base-metal2 thickness [E2]
        /// </summary>
        public double E2
        {
            get { return _E2; }
            set
            {
                _E2 = value;
                //
                NotifyPropertyChanged("E2");
            }
        }


        /// <summary>
        /// Radius of the basemetat1
        /// between 1mm and 50mm [R1]
        /// </summary>
        public double R1
        {
            get { return _R1; }
            set
            {
                _R1 = value;
                //
                NotifyPropertyChanged("R1");
            }
        }

        public override JointSectionType JointSectionType
        {
            get { return JointSectionType.TubeOnFlat; }
        }

        public override void Accept(ISectionGeometryVisitor visitor)
        {
            //
            visitor.Visit(this);
        }

        private bool ValidParameters
        {
            get
            {
                if (E1 < 0.1 || E1 > 500)
                    return false;
                if (E2 < 0.1 || E2 > 500)
                    return false;
                // R1 must lie in [1, 50] in addition to the thickness ranges; otherwise no outline
                // is drawn.
                if (R1 < 1 || R1 > 50)
                    return false;
                //
                return true;
            }
        }

        /// <summary>
        /// The list is cleared first, so invalid parameters leave WSheetList empty.
        /// </summary>
        internal override void GenerateWSheetList(double minSheetWidth)
        {
            //
            WSheetList.Clear();
            //
            if (ValidParameters)
            {
                double xGrooveRight = (R1 + E1);
                double yGrooveBottom = 3 * E1;
                // The middle term reduces to E1, so this is 4·E1 plus a quarter of the
                // circumference at radius R1 + E1; R1 = 15, E1 = 10 gives 30 + 10 + 39.27 ≈ 79.27,
                // raised to minSheetWidth if smaller.
                double xScanBottom = (3 * E1) + ((R1 + E1) - R1) + (Math.PI * (R1 + E1) / 2);

                if (xScanBottom<minSheetWidth)
                {
                    xScanBottom = minSheetWidth;
                }

                //
                IWSheet wSheet = WSheetList.Add();
                // With R1 = 15, E1 = 10 the tube outline runs (−55,0), (−25,0), (0,25), (0,35),
                // (−10,35), (−10,25), (−25,10), (−55,10) and back to (−55,0).
                wSheet.SegmentList.Add(-yGrooveBottom - R1 - E1, 0);
                wSheet.SegmentList.Add(-R1 - E1, 0);
                // The two three-argument Add calls carry an extra value equal to R1 + E1 here and
                // −R1 on the return pass, numerically the outer and inner radii with opposite
                // signs.
                wSheet.SegmentList.Add(0, R1 + E1, R1 + E1);
                wSheet.SegmentList.Add(0, xGrooveRight + E1);
                wSheet.SegmentList.Add(-E1, xGrooveRight + E1);
                wSheet.SegmentList.Add(-E1, R1 + E1);
                wSheet.SegmentList.Add(-R1 - E1, E1, -R1);
                wSheet.SegmentList.Add(-yGrooveBottom - R1 - E1, E1);
                wSheet.SegmentList.Add(-yGrooveBottom - R1 - E1, 0);
                //
                //
                wSheet = WSheetList.Add();
                // The plate rectangle starts at the same first coordinate as the tube outline,
                // −(3·E1 + R1 + E1), and runs xScanBottom further, from 0 down to −E2; E2 affects
                // only this depth.
                wSheet.SegmentList.Add(-yGrooveBottom - R1 - E1, 0);
                wSheet.SegmentList.Add(xScanBottom + (-yGrooveBottom - R1 - E1), 0);
                wSheet.SegmentList.Add(xScanBottom + (-yGrooveBottom - R1 - E1), -E2);
                wSheet.SegmentList.Add(-yGrooveBottom - R1 - E1, -E2);
                wSheet.SegmentList.Add(-yGrooveBottom - R1 - E1, 0);
            }
        }

        /// <summary>
        /// Backing fields are set directly, so no notifications are raised while loading.
        /// </summary>
        internal override bool Load(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Load(document, itemNode);
            //
            SaveTools.TryGetDoubleAttribute(itemNode, "E1", ref _E1);
            SaveTools.TryGetDoubleAttribute(itemNode, "E2", ref _E2);
            SaveTools.TryGetDoubleAttribute(itemNode, "R1", ref _R1);
            //
            return true;
        }

        internal override bool Save(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Save(document, itemNode);
            //
            SaveTools.SetAttribute(document, itemNode, "E1", _E1);
            SaveTools.SetAttribute(document, itemNode, "E2", _E2);
            SaveTools.SetAttribute(document, itemNode, "R1", _R1);
            //
            return true;
        }
    }
}
