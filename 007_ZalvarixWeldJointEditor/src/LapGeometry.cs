/*
 * Describes a lap weld section as two plate thicknesses and turns them into two closed outlines in
 * WSheetList for drawing. Setting E1 or E2 only stores the value and raises a change notification;
 * nothing is checked until GenerateWSheetList runs ValidParameters and, if it passes, rebuilds
 * both outlines from the thicknesses and a minimum sheet width. Load and Save copy the two
 * thicknesses to XML attributes after the base class handles its own data.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.WeldJointEditor
{
    [ComVisible(true), Guid("E6C66A52-F479-4ABB-902B-5D65C14A3BB5"), ClassInterface(ClassInterfaceType.None)]
    public class LapGeometry : SectionGeometry, ILapGeometry
    {

        /// <summary>
        /// Both thicknesses start at 10, which lies inside the 0.1–500 range ValidParameters
        /// accepts.
        /// </summary>
        private double _E1 = 10;
        private double _E2 = 10;

        /// <summary>
        /// Constructor
        /// </summary>
        public LapGeometry()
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

        public override JointSectionType JointSectionType
        {
            get { return JointSectionType.Lap; }
        }

        public override void Accept(ISectionGeometryVisitor visitor)
        {
            //
            visitor.Visit(this);
        }

        /// <summary>
        /// Each thickness must lie in [0.1, 500]; anything outside makes GenerateWSheetList produce
        /// no outlines.
        /// </summary>
        private bool ValidParameters
        {
            get
            {
                if (E1 < 0.1 || E1 > 500)
                    return false;
                if (E2 < 0.1 || E2 > 500)
                    return false;
                //
                return true;
            }
        }

        /// <summary>
        /// Always clears WSheetList first, so invalid parameters leave it empty rather than showing
        /// the previous shape.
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

                double ySheetTop = 0;
                double yBevelTop = 0;
                double yGrooveBottom = 2;
                //
                double xScanTop = 5;
                double yScanTopLeft = 2;
                double yScanTopRight = 2;
                double yGrooveRight = 3;

                //
                double W = E1 + E2;
                //

                if(E1 != 0 || E2 != 0 )
                { 
                // W is the sheet width shared by both plates. Example: E1 = 10, E2 = 6 takes the
                // E1 >= E2 branch, and 3·10 = 30 >= 16 gives W = 30; with minSheetWidth = 40 the
                // check below raises it to 40.
                W = 0;
                //
                if (E1 >= E2)
                {
                    //    
                    if (3 * E1 >= (E1 + E2))
                    {
                        W = 3 * E1;
                    }
                    else
                    {
                        W = E1 + (E1 + E2);
                    }
                }
                else
                {
                    //
                    if (3 * E2 >= (E1 + E2))
                    {
                        W = 3 * E2;
                    }
                    else
                    {
                        W = E2 + (E1 + E2);
                    }
                }

                if (W < minSheetWidth)
                {
                    W = minSheetWidth;
                }
                //
                //
                ySheetTop = 0;
                yBevelTop = 0;
                // With E1 = 10, E2 = 6, W = 30 these become yGrooveBottom = 10, yScanTopLeft = 16,
                // yScanTopRight = 6 and yGrooveRight = 14.
                yGrooveBottom = E1;
                //
                xScanTop = W;
                yScanTopLeft = (E1 + E2);
                yScanTopRight = E2;
                yGrooveRight = W - (E1 + E2);

                }

                // draw basemetal1
                {
                    // Base-metal1 is a rectangle from (0,0) to (-W, E1) in the coordinate pairs
                    // given to Add; the fifth point repeats the first to close it, e.g. (0,0),
                    // (0,10), (-30,10), (-30,0), (0,0).
                    IWSheet wSheet = WSheetList.Add();
                    wSheet.SegmentList.Add(ySheetTop, yBevelTop);
                    wSheet.SegmentList.Add(ySheetTop, yGrooveBottom);
                    wSheet.SegmentList.Add(-xScanTop, yGrooveBottom);
                    wSheet.SegmentList.Add(-xScanTop, yBevelTop);
                    wSheet.SegmentList.Add(ySheetTop, yBevelTop);
                }
                // draw basemetal2
                {
                    // Base-metal2 is also W wide, running from -(E1+E2) to W-(E1+E2) and from -E2
                    // to 0; with the example it is (-16,-6), (14,-6), (14,0), (-16,0), (-16,-6).
                    IWSheet wSheet = WSheetList.Add();
                    wSheet.SegmentList.Add(-yScanTopLeft, -yScanTopRight);
                    wSheet.SegmentList.Add(yGrooveRight, -yScanTopRight);
                    wSheet.SegmentList.Add(yGrooveRight, yBevelTop);
                    wSheet.SegmentList.Add(-yScanTopLeft, yBevelTop);
                    wSheet.SegmentList.Add(-yScanTopLeft, -yScanTopRight);
                }
            }
        }

        /// <summary>
        /// Reads into the backing fields directly, so loading raises no property-change
        /// notifications.
        /// </summary>
        internal override bool Load(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Load(document, itemNode);
            //
            SaveTools.TryGetDoubleAttribute(itemNode, "E1", ref _E1);
            SaveTools.TryGetDoubleAttribute(itemNode, "E2", ref _E2);
            //
            return true;
        }

        /// <summary>
        /// Attribute names match those read in Load, so a saved geometry reloads with the same
        /// thicknesses.
        /// </summary>
        internal override bool Save(XmlDocument document, XmlNode itemNode)
        {
            //
            base.Save(document, itemNode);
            //
            SaveTools.SetAttribute(document, itemNode, "E1", _E1);
            SaveTools.SetAttribute(document, itemNode, "E2", _E2);
            //
            return true;
        }
    }
}
