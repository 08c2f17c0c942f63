/*
 * Describes a square butt joint, two flat sheets side by side separated by a gap, with thicknesses
 * E1 and E2 and gap Gap. After an in-range check, GenerateWSheetList turns these three values into
 * two closed rectangular outlines whose top faces both lie at y = 0, one on each side of x = 0.
 * Parameters raise PropertyChanged when set through their properties, and they are saved as
 * attributes on the joint's XML node.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.XmlTools;
using Solrozo.NetKernel.TranslationManager;


namespace Zalvarix.WeldJointEditor
{
    [Guid("47E7EA26-A7C9-46E8-82F0-3026C2006FE3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SquareButtGeometry : SectionGeometry, ISquareButtGeometry
    {
        #region Constructeur
        public SquareButtGeometry()
        {
        }
        #endregion

        #region ISquareButtGeometry Members
        public double E1
        {
            get { return _E1; }
            set
            {
                _E1 = value;
                NotifyPropertyChanged("E1");
            }
        }

        public double E2
        {
            get { return _E2; }

            set
            {
                _E2 = value;
                NotifyPropertyChanged("E2");
            }
        }

        public double Gap
        {
            get { return _Gap; }

            set
            {
                _Gap = value;
                NotifyPropertyChanged("Gap");
            }
        }
        #endregion

        #region ISectionGeometry Members
        public override JointSectionType JointSectionType
        {
            get
            {
                return JointSectionType.SquareButt;
            }
        }
        #endregion

        #region SectionGeometry Member
        public override void Accept(ISectionGeometryVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Teste si les parametres de cette section sont valides
        /// </summary>
        private bool ValidParameters
        {
            // Uses the same inclusive ranges as the E1, E2 and Gap entries in JointPassControl.
            // Example: Gap = 25 fails, so no sheets are generated.
            get
            {
                if (E1 < 0.1 || E1 > 500.0)
                {
                    return false;
                }

                if (E2 < 0.1 || E2 > 500.0)
                {
                    return false;
                }

                if (Gap < 0.0 || Gap > 20.0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Génère le contour des tôles de la section
        /// </summary>
        internal override void GenerateWSheetList(double minSheetWidth)
        {
            // Clears first, so out-of-range parameters leave an empty list and the base Valid
            // becomes false.
            WSheetList.Clear();
            if (ValidParameters)
            {
                double g = 0.5;
                double b = 2.0;
                double h = 0.0;
                double W = 4.0;
                double deltaH = 0.0;
                double m = 0.0;

                if (E1 != 0 || E2 != 0)
                {
                    // Width m is three times the thicker sheet, raised to minSheetWidth if it is
                    // smaller. Example: E1 = 10, E2 = 6, minSheetWidth = 20 gives m = 30.
                    if (E1 >= E2)
                        m = 3 * E1;
                    else
                        m = 3 * E2;

                    // Both sheets share this width, so they stay symmetric about x = 0.
                    if (m < minSheetWidth)
                        m = minSheetWidth;

                    // Each sheet's inner edge sits half the gap from the centre line. Example: Gap
                    // = 2 gives g = 1 and W = 31, so the sheets span x from 1 to 31 and from -31
                    // to -1.
                    g = Gap / 2.0;
                    W = m + Gap / 2.0;

                    // b is the thinner thickness. h extends sheet 1 downward when it is thicker,
                    // and deltaH extends sheet 2 when it is thicker. Example: E1 = 10, E2 = 6
                    // gives b = 6, h = 4, deltaH = 0, so the depths are 10 and 6.
                    if (E1 >= E2)
                    {
                        b = E2;
                        h = E1 - E2;
                        deltaH = 0.0;
                    }
                    else
                    {
                        // When E2 is thicker, sheet 1 is E1 deep (h = 0) and sheet 2 is E2 deep.
                        // Example: E1 = 4, E2 = 9 gives b = 4, deltaH = 5.
                        b = E1;
                        h = 0.0;
                        deltaH = E2 - E1;
                    }
                }

                //tole 1
                IWSheet item;
                // Sheet 1 lies left of the gap. Its five points close the rectangle by repeating
                // the first point. Example: (-1,-10), (-1,0), (-31,0), (-31,-10), (-1,-10).
                item = WSheetList.Add();
                item.SegmentList.Add(-g, -b - h);
                item.SegmentList.Add(-g, 0);
                item.SegmentList.Add(-W, 0);
                item.SegmentList.Add(-W, -b - h);
                item.SegmentList.Add(-g, -b - h);

                //tole 2
                item = WSheetList.Add();
                // Sheet 2 mirrors sheet 1 on the right, again closed by repeating its first point.
                // Example: (1,-6), (31,-6), (31,0), (1,0), (1,-6).
                item.SegmentList.Add(g, -b - deltaH);
                item.SegmentList.Add(W, -b - deltaH);
                item.SegmentList.Add(W, 0);
                item.SegmentList.Add(g, 0);
                item.SegmentList.Add(g, -b - deltaH);
            }
        }
        #endregion

        #region SquareButtGeometry persistance
        /// <summary>
        /// Reads directly into the fields, so loading raises no PropertyChanged. A field keeps its
        /// current value unless its read assigns it.
        /// </summary>
        internal override bool Load(XmlDocument document, XmlNode itemNode)
        {
            // Load from base class
            base.Load(document, itemNode);

            SaveTools.TryGetDoubleAttribute(itemNode, "E1", ref _E1);
            SaveTools.TryGetDoubleAttribute(itemNode, "E2", ref _E2);
            SaveTools.TryGetDoubleAttribute(itemNode, "Gap", ref _Gap);
            return true;
        }

        internal override bool Save(XmlDocument document, XmlNode itemNode)
        {
            // Save from base class
            base.Save(document, itemNode);

            SaveTools.SetAttribute(document, itemNode, "E1", _E1);
            SaveTools.SetAttribute(document, itemNode, "E2", _E2);
            SaveTools.SetAttribute(document, itemNode, "Gap", _Gap);
            return true;
        }
        #endregion

        #region Private attributes
        private double _E1 = 10.0;
        private double _E2 = 10.0;
        private double _Gap = 2.0;
        #endregion
    }
}
