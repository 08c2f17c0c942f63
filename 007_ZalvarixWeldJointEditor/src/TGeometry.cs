/*
 * Describes a T weld section as two plate thicknesses and the angle Beta between the plates, and
 * builds two closed outlines in WSheetList from them. GenerateWSheetList first checks all three
 * values against fixed ranges. It then sizes the sheets from the thicker plate and a minimum width
 * and draws base-metal1 rotated about the origin by Beta − 90 degrees, with base-metal2 as an
 * unrotated rectangle below it. Property setters only store and notify. Load and Save copy E1, E2
 * and Beta to XML attributes after the base class's own data.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.WeldJointEditor
{
    [ComVisible(true), Guid("2BCF799F-2D54-4FA3-8D29-E489742D6CDA"), ClassInterface(ClassInterfaceType.None)]
    public class TGeometry : SectionGeometry, ITGeometry
    {

        private double _E1 = 10;
        private double _E2 = 10;
        /// <summary>
        /// 90 degrees is the default and the only value that takes the unrotated drawing branch.
        /// </summary>
        private double _Beta = 90;

        /// <summary>
        /// Constructor
        /// </summary>
        public TGeometry()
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
        /// Angle between Base-metal1 and Base-metal2
        /// between 10 degree and 170 degree
        /// </summary>
        public double Beta
        {
            get { return _Beta; }
            set
            {
                _Beta = value;
                NotifyPropertyChanged("Beta");
            }
        }

        public override JointSectionType JointSectionType
        {
            get { return JointSectionType.T; }
        }

        /// <summary>
        /// Exposes Beta through the base class so code that only sees SectionGeometry can read the
        /// angle.
        /// </summary>
        public override double BetaAngle
        {
            get { return _Beta; }
        }

        public override void Accept(ISectionGeometryVisitor visitor)
        {
            //
            visitor.Visit(this);
        }

        /// <summary>
        /// E1 and E2 must be in [0.1, 500] and Beta in [10, 170]; any value outside leaves
        /// WSheetList empty after generation.
        /// </summary>
        private bool ValidParameters
        {
            get
            {
                if (E1 < 0.1 || E1 > 500)
                    return false;
                if (E2 < 0.1 || E2 > 500)
                    return false;
                if (Beta < 10 || Beta > 170)
                    return false;
                //
                return true;
            }
        }

        /// <summary>
        /// Clears WSheetList on every call, so the outlines always reflect the current parameters
        /// or are absent when they fail validation.
        /// </summary>
        internal override void GenerateWSheetList(double minSheetWidth)
        {
            //
            WSheetList.Clear();
            //
            if (ValidParameters)
            {
                // yGrooveTop ends up as E1 (base-metal1 thickness) and yGrooveBottom as E2;
                // xGrooveRight is the sheet length, three times the thicker plate.
                double yGrooveTop = 2;
                double yGrooveBottom = 2;
                double xGrooveRight = 0;

                if (E1 != 0 || E2 != 0)
                {
                    //
                    xGrooveRight = Math.Max(E1, E2) * 3;
                    // Example: E1 = 10, E2 = 8 gives xGrooveRight = 30, and a minSheetWidth of 40
                    // raises it to 40.
                    yGrooveTop = E1;
                    yGrooveBottom = E2;
                    //
                    if (xGrooveRight < minSheetWidth)
                    {
                        xGrooveRight = minSheetWidth;
                    }
                }

                //
                IWSheet wSheet = WSheetList.Add();

                if (Beta != 90)
                {
                    // The 90-degree rectangle is rotated by Beta − 90 using (x, y) → (x·cos −
                    // y·sin, x·sin + y·cos), so the two cases below share these values.
                    double cosDeltaBeta = Math.Cos((Beta - 90) * Math.PI / 180);
                    double sinDeltaBeta = Math.Sin((Beta - 90) * Math.PI / 180);
                    //
                    if (Beta < 90)
                    {
                        // description 
                        // pl: the point is never translated
                        //
                        wSheet.SegmentList.Add(0, 0);
                        //
                        wSheet.SegmentList.Add(
                            -xGrooveRight * sinDeltaBeta,
                            xGrooveRight * cosDeltaBeta);
                        //
                        wSheet.SegmentList.Add(
                            -yGrooveTop * cosDeltaBeta - xGrooveRight * sinDeltaBeta,
                            -yGrooveTop * sinDeltaBeta + xGrooveRight * cosDeltaBeta);
                        //
                        wSheet.SegmentList.Add(
                            -yGrooveTop * cosDeltaBeta,
                            -yGrooveTop * sinDeltaBeta);
                        //
                        wSheet.SegmentList.Add(0, 0);
                    }
                    else
                    {
                        // description 
                        // pl: the point is translated to get NEW_Top(0,0)

                        // get the translation length
                        double transLength = yGrooveTop * cosDeltaBeta;
                        // transHeight stays 0, so only the first coordinate is shifted, by
                        // −E1·cos(Beta − 90), which puts the first point at first coordinate 0.
                        double transHeight = 0;
                        //
                        double pointXTrans = 0;
                        double pointYTrans = 0;
                        //
                        pointXTrans = yGrooveTop * cosDeltaBeta - transLength;
                        // Example with Beta = 120, E1 = 10, xGrooveRight = 30 (cos ≈ 0.866, sin =
                        // 0.5): the points are (0, 5), (−15, 30.98), (−23.66, 25.98), (−8.66, 0)
                        // and back to (0, 5).
                        pointYTrans = yGrooveTop * sinDeltaBeta - transHeight;
                        //
                        wSheet.SegmentList.Add(pointXTrans, pointYTrans);
                        //
                        pointXTrans = yGrooveTop * cosDeltaBeta - xGrooveRight * sinDeltaBeta - transLength;
                        pointYTrans = yGrooveTop * sinDeltaBeta + xGrooveRight * cosDeltaBeta - transHeight;
                        //
                        wSheet.SegmentList.Add(pointXTrans, pointYTrans);
                        //
                        pointXTrans = -xGrooveRight * sinDeltaBeta - transLength;
                        // For Beta > 90 the rotated rectangle is the one spanning 0..E1 rather
                        // than −E1..0, which is why this point lacks the E1 term present in the
                        // Beta < 90 case.
                        pointYTrans = xGrooveRight * cosDeltaBeta - transHeight;
                        //
                        wSheet.SegmentList.Add(pointXTrans, pointYTrans);
                        //
                        pointXTrans = -transLength;
                        pointYTrans = -transHeight;
                        //
                        wSheet.SegmentList.Add(pointXTrans, pointYTrans);
                        //
                        pointXTrans = yGrooveTop * cosDeltaBeta - transLength;
                        pointYTrans = yGrooveTop * sinDeltaBeta - transHeight;
                        //
                        wSheet.SegmentList.Add(pointXTrans, pointYTrans);
                    }
                }
                else
                {
                    // At exactly 90 degrees no trigonometry is needed: a rectangle from (0,0) to
                    // (−E1, xGrooveRight), closed by repeating the first point.
                    wSheet.SegmentList.Add(0, 0);
                    wSheet.SegmentList.Add(0, xGrooveRight);
                    wSheet.SegmentList.Add(-yGrooveTop, xGrooveRight);
                    wSheet.SegmentList.Add(-yGrooveTop, 0);
                    wSheet.SegmentList.Add(0, 0);
                }
                //
                wSheet = WSheetList.Add();
                // Base-metal2 is xGrooveRight wide and centred at −E1/2, below the second
                // coordinate 0 and E2 deep; with xGrooveRight = 30 and E1 = 10 it spans −20 to 10.
                wSheet.SegmentList.Add((xGrooveRight - yGrooveTop) / 2, 0);
                wSheet.SegmentList.Add((xGrooveRight - yGrooveTop) / 2, -yGrooveBottom);
                wSheet.SegmentList.Add(-(xGrooveRight + yGrooveTop) / 2, -yGrooveBottom);
                wSheet.SegmentList.Add(-(xGrooveRight + yGrooveTop) / 2, 0);
                wSheet.SegmentList.Add((xGrooveRight - yGrooveTop) / 2, 0);
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications fire during load.
        /// </summary>
        internal override bool Load(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Load(document, itemNode);
            //
            SaveTools.TryGetDoubleAttribute(itemNode, "E1", ref _E1);
            SaveTools.TryGetDoubleAttribute(itemNode, "E2", ref _E2);
            SaveTools.TryGetDoubleAttribute(itemNode, "Beta", ref _Beta);
            //
            return true;
        }

        /// <summary>
        /// Saves the same three attribute names that Load reads.
        /// </summary>
        internal override bool Save(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Save(document, itemNode);
            //
            SaveTools.SetAttribute(document, itemNode, "E1", _E1);
            SaveTools.SetAttribute(document, itemNode, "E2", _E2);
            SaveTools.SetAttribute(document, itemNode, "Beta", _Beta);
            //
            return true;
        }
    }
}
