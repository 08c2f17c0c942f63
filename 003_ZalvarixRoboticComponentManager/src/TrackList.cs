using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Track list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("330B65CC-918C-47D2-B1DF-6C97D40B31A2")]
    public class TrackList : RoboticComponentList<ITrack>, ITrackList
    {
        /// <summary>
        /// Constructors.
        /// </summary>
        /// <param name="roboticComponentLibrary">Robotic component library.</param>
        public TrackList(IRoboticComponentLibrary roboticComponentLibrary) : base(roboticComponentLibrary)
        {
        }

        /// <summary>
        /// Add a Track to the list.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="axisNb">Axis number.</param>
        /// <param name="axisType">Axis type.</param>
        /// <param name="maxLength">Maximum length (mm).</param>
        /// <param name="maxHeight">Maximum height (mm).</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <returns>Added Track.</returns>
        public ITrack Add(string name, string markKey, bool builtIn,
            long axisNb, AxisType axisType, double maxLength, double maxHeight, Image image, string fileToImport)
        {
            // Create key.
            string key = Guid.NewGuid().ToString();

            return Add(key, name, markKey, builtIn, axisNb, axisType, maxLength, maxHeight, image, fileToImport);
        }

        /// <summary>
        /// Add a Track to the list.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="axisNb">Axis number.</param>
        /// <param name="axisType">Axis type.</param>
        /// <param name="maxLength">Maximum length (mm).</param>
        /// <param name="maxHeight">Maximum height (mm).</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <returns>Added Track.</returns>
        public ITrack Add(string key, string name, string markKey, bool builtIn,
            long axisNb, AxisType axisType, double maxLength, double maxHeight, Image image, string fileToImport)
        {
            ITrack track = new Track(key, name, markKey, builtIn,
                axisNb, axisType, maxLength, maxHeight, image, fileToImport, _RoboticComponentLibrary);

            Add(track);

            return track;
        }

        /// <summary>
        /// Create and add a Track, initialized from another one.
        /// </summary>
        /// <param name="track">Track.</param>
        /// <returns>Created Track.</returns>
        public override ITrack NewFrom(ITrack track)
        {
            return new Track(track);
        }

        /// <summary>
        /// Add a default one.
        /// </summary>
        /// <returns>Added Track.</returns>
        internal override ITrack AddDefault()
        {
            return Add("", "", false, 1, AxisType.Translation, 0, 0, null, "");
        }

        /// <summary>
        /// Load Tracks list from XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <returns>True if the Tracks list was loaded, false otherwise.</returns>
        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            XmlNode trackListNode = SaveTools.FindNode(parentNode, "TrackList");

            if (trackListNode != null)
            {
                foreach (XmlNode node in trackListNode.ChildNodes)
                {
                    ITrack track;
                    string key = SaveTools.GetDecodedAttribute(node, "Key", string.Empty);

                    // If the element already exists, get it.
                    track = TryGetValue(key);

                    if (track == null)
                    {
                        // If it does not exist, create a default one.
                        track = Add(key, "", "", true, 0, AxisType.Mixed, 0, 0, null, "");
                    }

                    (track as Track).Load(node);
                }
            }

            return true;
        }

        /// <summary>
        /// Save Tracks list into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode parentNode, SaveMode saveMode)
        {
            // Create the TrackList node.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "TrackList", "");
            // Append it into the parent node.
            parentNode.AppendChild(node);

            foreach (ITrack track in this)
            {
                (track as Track).Save(document, node, saveMode);
            }

            return true;
        }

        /// <summary>
        /// Save Tracks list into an XML node only if its markKey belongs to the list.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <returns>True if the Tracks list was correctly saved, false otherwise.</returns>
        internal bool Save(XmlDocument document, XmlNode parentNode, IEnumerable<string> markKeyList)
        {
            // Create the TrackList node.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "TrackList", "");
            // Append it into the parent node.
            parentNode.AppendChild(node);

            foreach (ITrack track in this)
            {
                if (markKeyList.Contains(track.MarkKey))
                {
                    (track as Track).Save(document, node, SaveMode.Both);
                }
            }

            return true;
        }
    }
}
