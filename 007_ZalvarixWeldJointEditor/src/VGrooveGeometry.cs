/*
 * Describes a V-groove butt joint between two plates by thickness, root face depth, bevel angle
 * per plate and an air gap, and turns them into two mirrored closed outlines in WSheetList. The E1
 * and E2 setters reduce T1 or T2 to half the new thickness when the root face would exceed it; the
 * other setters only store and notify. GenerateWSheetList validates every value, sizes a common
 * width from the thicker plate plus the wider bevel, and places the plates on either side of the
 * centre line, Gap/2 away, with both top edges at 0. Load and Save copy all seven values to XML
 * attributes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.WeldJointEditor
{
    [ComVisible(true), Guid("2AA879D3-ACC4-4F3C-BBC2-86A47567F6F9"), ClassInterface(ClassInterfaceType.None)]
    public class VGrooveGeometry : SectionGeometry, IVGrooveGeometry
    {

        /// <summary>
        /// Defaults (E = 10, T = 5, Alpha = 45, Gap = 2) satisfy every range in ValidParameters.
        /// </summary>
        private double _E1 = 10;
        private double _E2 = 10;
        private double _T1 = 5;
        private double _T2 = 5;
        private double _Alpha1 = 45;
        private double _Alpha2 = 45;
        private double _Gap = 2;

        /// <summary>
        /// Constructor
        /// </summary>
        public VGrooveGeometry()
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
                // If damaged Bevel is > thickness then damaged Bevel is equal to half the thickness
                if (_T1 > _E1)
                {
                    // Written through the field, so only the E1 notification is raised, not one
                    // for T1. Example: with T1 = 5, setting E1 to 4 leaves T1 = 2.
                    _T1 = _E1 / 2;
                }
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
                // If damaged Bevel is > thickness then damaged Bevel is equal to half the thickness
                if (_T2 > _E2)
                {
                    // Same rule for the second plate: T2 is halved against the new E2 through the
                    // field, without a T2 notification.
                    _T2 = _E2 / 2;
                }
                //
                NotifyPropertyChanged("E2");
            }
        }

        /// <summary>
        /// Groove depth (Based on the Welded base-metal1)
        /// between 0mm and thickness [T1]
        /// </summary>
        public double T1
        {
            get { return _T1; }
            set
            {
                // No check against E1 here; a T1 larger than E1 is only caught by ValidParameters.
                _T1 = value;
                NotifyPropertyChanged("T1");
            }
        }

        /// <summary>
        /// Groove depth (Based on the Welded base-metal2)
        /// between 0mm and thickness [T2]
        /// </summary>
        public double T2
        {
            get { return _T2; }
            set
            {
                _T2 = value;
                NotifyPropertyChanged("T2");
            }
        }

        /// <summary>
        /// Angle between Welded base-metal1 and Destination base-metal
        /// between 5 degree and 85 degree
        /// </summary>
        public double Alpha1
        {
            get { return _Alpha1; }
            set
            {
                _Alpha1 = value;
                NotifyPropertyChanged("Alpha1");
            }
        }

        /// <summary>
        /// Angle between Welded base-metal2 and Destination base-metal
        /// between 5 degree and 85 degree
        /// </summary>
        public double Alpha2
        {
            get { return _Alpha2; }
            set
            {
                _Alpha2 = value;
                NotifyPropertyChanged("Alpha2");
            }
        }

        /// <summary>
        /// Air gap between base-metal1 and base-metal2
        /// between 0.0 mm and 20.0 mm
        /// </summary>
        public double Gap
        {
            get { return _Gap; }
            set
            {
                _Gap = value;
                NotifyPropertyChanged("Gap");
            }
        }

        public override JointSectionType JointSectionType
        {
            get { return JointSectionType.VGroove; }
        }

        public override void Accept(ISectionGeometryVisitor visitor)
        {
            //
            visitor.Visit(this);
        }

        /// <summary>
        /// All seven values must be in range and each root face must not exceed its plate
        /// thickness; one failure leaves WSheetList empty after generation.
        /// </summary>
        private bool ValidParameters
        {
            get
            {
                if (E1 < 0.1 || E1 > 500)
                    return false;
                if (E2 < 0.1 || E2 > 500)
                    return false;
                if (T1 < 0 || T1 > 500 || T1 > E1)
                    return false;
                if (T2 < 0 || T2 > 500 || T2 > E2)
                    return false;
                if (Alpha1 < 5 || Alpha1 > 85)
                    return false;
                if (Alpha2 < 5 || Alpha2 > 85)
                    return false;
                if (Gap < 0 || Gap > 20)
                    return false;
                //
                return true;
            }
        }

        /// <summary>
        /// Clears WSheetList each time, so outlines only exist for the current valid parameters.
        /// </summary>
        internal override void GenerateWSheetList(double minSheetWidth)
        {
            //
            WSheetList.Clear();
            //
            if (ValidParameters)
            {
                // description
                // 1) a minsheetWidth parameter is added in order to guarantee the minimum sheet width
                // 2) the scan is cutted at the same height so that we can move the pattern bottom up and top down

                double ySheetTop = 1;
                double yBevelTop = 2;
                double yGrooveBottom = 0;
                double yScanBottom = 2;
                double yScanBottomLeft = 1;
                //
                double xScanTop = 5;
                double yScanTopLeft = 1;
                double yScanTopRight = 2;
                double yGrooveRight = 0;
                //
                double W = 0;

                if (E1 != 0 || E2 != 0)
                {
                    //
                    W = Math.Max(E1, E2) + Math.Max((E1 - T1) * Math.Tan(Deg2Rad * Alpha1),
                        (E2 - T2) * Math.Tan(Deg2Rad * Alpha2));
                    //
                    if (W < minSheetWidth)
                    {
                        W = minSheetWidth;
                    }
                    //
                    ySheetTop = Gap / 2;
                    //
                    yScanTopLeft = (E1 - T1) * Math.Tan(Deg2Rad * Alpha1) + Gap / 2;
                    //
                    xScanTop = W + Gap / 2;
                    yScanTopRight = (E2 - T2) * Math.Tan(Deg2Rad * Alpha2) + Gap / 2;
                    //
                    if (T1 >= T2)
                    {
                        // In both branches yBevelTop + yGrooveBottom equals T1 and yBevelTop +
                        // yScanBottomLeft equals E1, so base-metal1's root face is T1 long and the
                        // plate is E1 tall whichever root face is larger.
                        yBevelTop = T2;
                        yGrooveBottom = T1 - T2;
                        yScanBottomLeft = (E1 - T2);
                        yScanBottom = (E2 - T2);
                        yGrooveRight = 0;
                    }
                    else
                    {
                        yBevelTop = T1;
                        yGrooveBottom = 0;
                        yScanBottomLeft = (E1 - T1);
                        yScanBottom = (E2 - T1);
                        // Likewise yGrooveRight − yScanBottom always comes out as T2 − E2, so
                        // base-metal2's root face is T2 long and its bottom sits at −E2.
                        yGrooveRight = T2 - T1;
                    }
                    if (Alpha1 == 0)
                    {
                        yBevelTop = T2;
                        yGrooveBottom = T2;
                        yScanBottomLeft = (E1 - T2);
                        yScanBottom = (E2 - T2);
                        yGrooveRight = 0;
                    }
                    if (Alpha2 == 0)
                    {
                        yBevelTop = T1;
                        yGrooveBottom = 0;
                        yScanBottomLeft = (E1 - T1);
                        yScanBottom = (E2 - T1);
                        yGrooveRight = T1;
                    }
                }

                // draw basemetal1
                {
                    IWSheet wSheet = WSheetList.Add();
                    // With the defaults base-metal1 is (−1,−10), (−1,−5), (−6,0), (−16,0),
                    // (−16,−10), (−1,−10): root face, bevel, top edge, outer edge, bottom edge.
                    wSheet.SegmentList.Add(-ySheetTop, -(yBevelTop + yScanBottomLeft));
                    wSheet.SegmentList.Add(-ySheetTop, (yGrooveBottom - yScanBottomLeft));
                    wSheet.SegmentList.Add(-(yScanTopLeft), 0);
                    //
                    wSheet.SegmentList.Add(-xScanTop, 0);
                    wSheet.SegmentList.Add(-xScanTop, -(yBevelTop + yScanBottomLeft));
                    wSheet.SegmentList.Add(-ySheetTop, -(yBevelTop + yScanBottomLeft));
                }
                // draw basemetal2
                {
                    IWSheet wSheet = WSheetList.Add();
                    // Base-metal2 mirrors base-metal1 across the centre line and is traced in the
                    // opposite order; with the defaults (1,−10), (16,−10), (16,0), (6,0), (1,−5),
                    // (1,−10).
                    wSheet.SegmentList.Add(ySheetTop, -(yBevelTop + yScanBottom));
                    wSheet.SegmentList.Add(xScanTop, -(yBevelTop + yScanBottom));
                    wSheet.SegmentList.Add(xScanTop, 0);
                    //
                    wSheet.SegmentList.Add(yScanTopRight, 0);
                    wSheet.SegmentList.Add(ySheetTop, (yGrooveRight - yScanBottom));
                    wSheet.SegmentList.Add(ySheetTop, -(yBevelTop + yScanBottom));
                }
            }
        }

        /// <summary>
        /// Writes the fields directly, so the T1/T2 halving in the E1/E2 setters does not run
        /// during load.
        /// </summary>
        internal override bool Load(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Load(document, itemNode);
            //
            SaveTools.TryGetDoubleAttribute(itemNode, "E1", ref _E1);
            SaveTools.TryGetDoubleAttribute(itemNode, "E2", ref _E2);
            SaveTools.TryGetDoubleAttribute(itemNode, "T1", ref _T1);
            SaveTools.TryGetDoubleAttribute(itemNode, "T2", ref _T2);
            SaveTools.TryGetDoubleAttribute(itemNode, "Alpha1", ref _Alpha1);
            SaveTools.TryGetDoubleAttribute(itemNode, "Alpha2", ref _Alpha2);
            SaveTools.TryGetDoubleAttribute(itemNode, "Gap", ref _Gap);
            //
            return true;
        }

        /// <summary>
        /// Attribute names match those read in Load.
        /// </summary>
        internal override bool Save(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Save(document, itemNode);
            //
            SaveTools.SetAttribute(document, itemNode, "E1", _E1);
            SaveTools.SetAttribute(document, itemNode, "E2", _E2);
            SaveTools.SetAttribute(document, itemNode, "T1", _T1);
            SaveTools.SetAttribute(document, itemNode, "T2", _T2);
            SaveTools.SetAttribute(document, itemNode, "Alpha1", _Alpha1);
            SaveTools.SetAttribute(document, itemNode, "Alpha2", _Alpha2);
            SaveTools.SetAttribute(document, itemNode, "Gap", _Gap);

            //
            return true;
        }
    }
}
