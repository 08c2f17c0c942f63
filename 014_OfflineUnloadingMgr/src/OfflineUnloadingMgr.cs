/*
 * Reads AGI nesting files named on the command line and turns every placed part into an
 * offline-unloading session built through the OfflineUnloading wrapper. It then runs the session
 * and writes the gripper results and SVG previews to an XML file. Run drives a fixed order: parse
 * the NESTING or RIN argument, load the ini settings into the session, import nestings and parts,
 * merge grouped positions into group parts and mark parts that need no unloading, run the session,
 * write the XML, and delete the session. The session pointer, the per-nesting NestingData records,
 * the part registry and the part-configuration cache are shared state that the lookup helpers
 * scan, mostly by comparing nested-part and part ids. Ids handed to the session come from the
 * current sizes of these collections, so each item must be registered right after it is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.InteropServices;
using System.Globalization;
using Solrozo.NetWrappers2D;
using Solrozo.NetKernel.IniFile;
using Solrozo.OfflineUnloadingWrappers;
using System.ComponentModel;
using Solrozo.NetWrappers;

namespace OfflineUnloadingMgr
{
    /// <summary>
    /// Offline unloading
    /// </summary>
    public partial class OfflineUnloadingMgr
    {
        /// <summary>
        /// Maps each AGI file path to the image-name prefix chosen for it by GetAgiUniqueName.
        /// Every nesting of one AGI file therefore shares a prefix, and two AGI files with the same
        /// file name get different prefixes.
        /// </summary>
        private Dictionary<string, string> agiNames = new Dictionary<string, string>();

        /// <summary>
        /// Densités
        /// </summary>
        private IDictionary<string, double> _Densities = new Dictionary<string, double>();


        #region Members
        /// <summary>
        /// Logger
        /// </summary>
        private Logger _Logger;

        /// <summary>
        /// Part id of each nested part, indexed by nested part id
        /// </summary>
        private IDictionary<int, int> _NestedParts;

        /// <summary>
        /// The OLU session
        /// </summary>
        internal OfflineUnloading.SessionPtr OluSessionPtr { get; private set; }

        /// <summary>
        /// The OLU part configurations indexed by part id, part rotation and part flip
        /// </summary>
        private IDictionary<Tuple<int, double, bool, string, double>, OfflineUnloading.PartConfigurationPtr> _OluPartConfigurations
            = new Dictionary<Tuple<int, double, bool, string, double>, OfflineUnloading.PartConfigurationPtr>();

        /// <summary>
        /// All factories Ptr
        /// </summary>
        private IList<CutPartFactory.PartFactoryPtr> _AllPartFactoriesPtr = new List<CutPartFactory.PartFactoryPtr>();

        /// <summary>
        /// Nestings data indexed by nesting id
        /// </summary>
        private IDictionary<int, NestingData> _NestingsData = new Dictionary<int, NestingData>();

        /// <summary>
        /// Registry of OLU parts, keyed by lowercased DPR path (from GetOLUParts) or by a group key
        /// of hyphen-joined nested-part ids (from GetOLUGroupPart). Part ids come from the total
        /// number of entries here. The key of a part is found by scanning for a matching part id,
        /// not by the PartPtr itself.
        /// </summary>
        private IDictionary<string, IList<OfflineUnloading.PartPtr>> _OluAllPartsPtr = new Dictionary<string, IList<OfflineUnloading.PartPtr>>();

        #region NestedParts
        #region getData
        /// <summary>
        /// Registers the record under the id the session gave the nesting. Dictionary.Add throws
        /// ArgumentException if that id is already present, so each nesting must be registered
        /// once.
        /// </summary>
        private void AddNestingData(int nestingPtrID, NestingData nestingData)
        {
            _NestingsData.Add(nestingPtrID, nestingData);
        }

        /// <summary>
        /// Looks the nesting up by its session id. The indexer throws KeyNotFoundException for a
        /// nesting that CreateNesting did not register.
        /// </summary>
        private NestingData GetNestingData(OfflineUnloading.NestingPtr nestingPtr)
        {
            return _NestingsData[OfflineUnloading.GetNestingId(nestingPtr)];
        }
        #endregion
        #region nextIds
        /// <summary>
        /// Get the next id to use for NestingPtr
        /// </summary>
        /// <returns></returns>
        public int GetNextNestingId()
        {
            // Nesting ids are the number of nestings already registered, giving 0, 1, 2 and so on;
            // after two calls to CreateNesting this returns 2. This holds only while records are
            // not removed and each new id is registered before the next one is asked for.
            return _NestingsData.Count();
        }

        /// <summary>
        /// Get the next id to use for NestedPartPtr
        /// </summary>
        /// <returns></returns>
        public int GetNextNestedPartId()
        {
            // Counts every nested part recorded in NestedPartsKey across all nestings, including
            // the group nested parts that BuildGroupParts adds, so ids run 0, 1, 2 across the
            // whole session. Example: 3 positions in the first nesting and 2 in the second give 5
            // as the next id. AddPartPosition must follow each new nested part, or the next call
            // returns the same id again.
            return _NestingsData.Select(p => p.Value.NestedPartsKey.Count).Sum();
        }

        /// <summary>
        /// Get the next id to use for GroupId
        /// </summary>
        /// <returns></returns>
        public int GetNextNestedPartGroupId()
        {
            // Sums the group entries of all nestings and adds one, so the first value is 1 and 0
            // stays free for no group. The entry keyed 0, which holds ungrouped positions before
            // BuildGroupParts, is counted too.
            return _NestingsData.Select(p => p.Value.NestedPartGroups.Count).Sum() + 1;
        }

        #endregion
        
        /// <summary>
        /// Returns the text recorded for a nested part, matching on nested-part id across all
        /// nestings. That text is the AGI position key, or the hyphen-joined member ids for a group
        /// nested part.
        /// </summary>
        private string GetNestedPartPtrKey(OfflineUnloading.NestedPartPtr nestedPartPtr)
        {
            int nestedPartId = OfflineUnloading.GetNestedPartId(nestedPartPtr);
            // SelectMany flattens every nesting's NestedPartsKey. When no entry has the id,
            // FirstOrDefault yields a default pair whose Value is null, so callers get null rather
            // than an exception.
            return _NestingsData
                .SelectMany(p => p.Value.NestedPartsKey, (a, b) => b)
                .Where(p => OfflineUnloading.GetNestedPartId(p.Key) == nestedPartId)
                .FirstOrDefault().Value;
        }

        private IEnumerable<Tuple<OfflineUnloading.NestingPtr, string, string>> GetNestingsPtr()
        {
            // Each tuple carries the session nesting pointer, the AGI nesting key and the AGI file
            // path, in that order; GenerateXML and CreateUnloadedNestingResultImage read them as
            // Item1, Item2 and Item3.
            return _NestingsData.Select(p => new Tuple<OfflineUnloading.NestingPtr, string, string> (p.Value.NestingPtr, p.Value.Key, p.Value.Path));
        }

        private IList<int> GetPositionsToNotUnLoad()
        {
            // Flattens the not-to-unload nested-part ids of every nesting into one list.
            // IgnorePartsNoNeedsToUnload uses it so that a part's positions in different nestings
            // are all checked.
            return _NestingsData.Values.Select(q => q.NotToUnloadNestedPartIds).SelectMany(p => p).ToList();
        }

        private IList<int> GetPositionsToNotUnLoad(OfflineUnloading.NestingPtr nestingPtr)
        {
            // Returns the nesting's own list, not a copy, so adding to the result changes the
            // record.
            return _NestingsData[OfflineUnloading.GetNestingId(nestingPtr)].NotToUnloadNestedPartIds;
        }

        /// <summary>
        /// Returns the renumbered group id when the given nested part is a group nested part, and 0
        /// otherwise. It reads the part's position key and looks for the group whose hyphen-joined
        /// member ids equal it. A group nested part built for members 4 and 5 has the key "4-5" and
        /// so matches the group [4, 5]. For an ordinary position no key matches, and FirstOrDefault
        /// returns the default key 0.
        /// </summary>
        private long GetGroupId(OfflineUnloading.NestedPartPtr nestedPartGroupPtr)
        {
            string positionKey;
            int nestingId;
            GetNestedPartGroupData(nestedPartGroupPtr, out nestingId, out positionKey);

            return _NestingsData[nestingId].NestedPartGroups
                .Where(p => GetOluGroupPartKey(p.Value) == positionKey)
                .Select(p => p.Key)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the id of the group the nested part is a member of, or 0 when it is in none. The
        /// nesting is found through NestedPartsKey; if no nesting holds the id, the record is null
        /// and 0 is returned. Within the nesting, FirstOrDefault over the groups also yields key 0
        /// when no group contains the id.
        /// </summary>
        private long GetBelongGroupId(OfflineUnloading.NestedPartPtr nestedPartPtr)
        {
            NestingData nestingData = GetNestingData(nestedPartPtr);
            if (nestingData != null) {
                return nestingData.NestedPartGroups
                .Where(q => q.Value
                    .Select(r => OfflineUnloading.GetNestedPartId(r)).Contains(OfflineUnloading.GetNestedPartId(nestedPartPtr)))
                    .FirstOrDefault()
                    .Key;
            }

            return 0;
        }

        /// <summary>
        /// Same result as the pointer overload, but starts from a plain nested-part id. Here the
        /// nesting is found by searching group members, so a part that belongs to no group gives a
        /// null record and 0.
        /// </summary>
        private long GetBelongGroupId(int nestedPartId)
        {
            NestingData nestingData = GetNestingData(nestedPartId);
            if (nestingData != null)
            {
                return nestingData.NestedPartGroups
                .Where(q => q.Value
                    .Select(r => OfflineUnloading.GetNestedPartId(r)).Contains(nestedPartId))
                    .FirstOrDefault()
                    .Key;
            }

            return 0;
        }

        /// <summary>
        /// Finds the record whose NestedPartsKey contains a nested part with the same id. Comparing
        /// ids avoids relying on equality of the pointer structs. FirstOrDefault on pairs gives a
        /// null Value when nothing matches.
        /// </summary>
        private NestingData GetNestingData(OfflineUnloading.NestedPartPtr nestedPartPtr)
        {
            return _NestingsData.Where(p =>
                        p.Value.NestedPartsKey.Keys
                        .Select(q => OfflineUnloading.GetNestedPartId(q))
                        .Contains(OfflineUnloading.GetNestedPartId(nestedPartPtr))
                    ).FirstOrDefault().Value;
        }

        /// <summary>
        /// Unlike the pointer overload, this searches NestedPartGroups, so it only finds nestings
        /// where the id is a group member. After BuildGroupParts, that means a renumbered group of
        /// two or more parts.
        /// </summary>
        private NestingData GetNestingData(int nestedPartId)
        {
            return _NestingsData.Where(p =>
                        p.Value.NestedPartGroups.Values.Where(q =>
                            q.Select(r => OfflineUnloading.GetNestedPartId(r))
                            .Contains(nestedPartId))
                        .Count() > 0
                    ).FirstOrDefault().Value;
        }

        /// <summary>
        /// Maps each nested part to its DPR text with GetDprNestedPart and joins the results with
        /// ';', dropping repeats when distinct is true. Example: members whose DPR keys are a.dpr,
        /// a.dpr and b.dpr give "a.dpr;b.dpr". Aggregate with no seed throws
        /// InvalidOperationException on an empty list, so at least one nested part must be passed.
        /// </summary>
        private string GetDprNestedParts(IList<OfflineUnloading.NestedPartPtr> nestedPartsPtr, bool distinct = true)
        {
            IList<string> dprNestedParts = nestedPartsPtr.Select(p => GetDprNestedPart(p)).ToList<string>();
            if (distinct) {
                dprNestedParts = dprNestedParts.Distinct().ToList();
            }

            return dprNestedParts.Aggregate((i, j) => i + ";" + j);
        }

        /// <summary>
        /// Finds the group whose hyphen-joined member-id key equals the registry key of the given
        /// part, which holds only for a part built by GetOLUGroupPart. Returns the members and sets
        /// groupId to the renumbered group id. For a part made from a DPR file, it returns null and
        /// groupId stays 0.
        /// </summary>
        private IList<OfflineUnloading.NestedPartPtr> GetNestedPartsGroup(OfflineUnloading.PartPtr oluPartPtr, out long groupId)
        {
            IList<OfflineUnloading.NestedPartPtr> nestedPartsPtr = null;
            groupId = 0;
            // The first query only picks the nesting that holds a matching group; the second takes
            // the group itself from that nesting. GetPartPtrKey is evaluated again for every group
            // compared.
            NestingData nestingData = _NestingsData.Where(p => p.Value.NestedPartGroups.Values.Where(q => 
                    GetOluGroupPartKey(q) == GetPartPtrKey(oluPartPtr)
                ).Count() > 0).FirstOrDefault().Value;

            if (nestingData != null)
            {
                KeyValuePair<long, IList<OfflineUnloading.NestedPartPtr>> group = nestingData.NestedPartGroups
                    .Where(q => GetOluGroupPartKey(q.Value) == GetPartPtrKey(oluPartPtr))
                    .FirstOrDefault();

                groupId = group.Key;
                nestedPartsPtr = group.Value;
            }
            
            return nestedPartsPtr;
        }

        /// <summary>
        /// Returns the ids of all nested parts, in every nesting, whose part configuration refers
        /// to the given part.
        /// </summary>
        private IList<int> GetNestedParts(OfflineUnloading.PartPtr oluPartPtr)
        {
            // The nested-part-id to part-id map is built on the first call and then kept, so
            // nested parts created after that call are not in it. This method must therefore only
            // be called once all nested parts and group nested parts exist, as
            // IgnorePartsNoNeedsToUnload does after BuildGroupParts.
            if (_NestedParts == null) {
                _NestedParts = new Dictionary<int, int>();
                foreach (int id in _NestingsData.Keys)
                {
                    foreach (OfflineUnloading.NestedPartPtr nestedPartPtr in _NestingsData[id].NestedPartsKey.Keys) {
                        OfflineUnloading.PartConfigurationPtr configPtr = 
                            OfflineUnloading.GetPartConfigurationPtr(nestedPartPtr);
                        // Nested parts whose configuration pointer is null are left out of the
                        // map, so they are reported as positions of no part.
                        if (!OfflineUnloading.IsNull(configPtr)) {
                            OfflineUnloading.PartPtr partPtr = OfflineUnloading.GetPartPtr(configPtr);
                            _NestedParts.Add(OfflineUnloading.GetNestedPartId(nestedPartPtr), OfflineUnloading.GetPartId(partPtr));
                        }
                    }
                }
            }

            int partId = OfflineUnloading.GetPartId(oluPartPtr);
            return _NestedParts
                .Where(p => p.Value == partId)
                .Select(p => p.Key)
                .ToList();
        }

        /// <summary>
        /// Pairs every registered part with its registry key. Distinct removes repeated tuples,
        /// which Tuple compares item by item.
        /// </summary>
        private IEnumerable<Tuple<OfflineUnloading.PartPtr, string>> GetAllPartsPtr()
        {
            return _OluAllPartsPtr.SelectMany(p => p.Value, (a, b) => b)
                .Select(p => new Tuple<OfflineUnloading.PartPtr, string>(p, GetPartPtrKey(p))).Distinct();
        }

        #endregion

        #region PartPtr
        #region getData
        /// <summary>
        /// Part ids are the total number of parts held in all registry lists, so they run 0, 1, 2
        /// as parts are added. When AddPartFactory returns a null part nothing is added, and the
        /// next part gets the same id.
        /// </summary>
        private int GetNextPartPtrId()
        {
            return _OluAllPartsPtr.Select(p => p.Value.Count).Sum();
        }

        /// <summary>
        /// Find the part ptr 
        /// </summary>
        /// <param name="oluPartsKey"></param>
        /// <returns></returns>
        internal IList<OfflineUnloading.PartPtr> GetPartsPtr(string oluPartsKey)
        {
            IList<OfflineUnloading.PartPtr> oluPartsPtr;
            // Returns the list for the key, first creating and registering an empty one if the key
            // is new, so after any call the key exists even if no part is ever added. GetOLUParts
            // relies on IsPartPtrKeyExists to reuse earlier imports. A DPR for which
            // AddPartFactory returned null therefore keeps an empty list and is not imported
            // again.
            if (!_OluAllPartsPtr.TryGetValue(oluPartsKey, out oluPartsPtr)) {
                oluPartsPtr = new List<OfflineUnloading.PartPtr>();
                _OluAllPartsPtr.Add(oluPartsKey, oluPartsPtr);
            }

            return oluPartsPtr;
        }

        /// <summary>
        /// Keys are the lowercased forms made by GetUnique, so callers must pass a key that is
        /// already lowercased.
        /// </summary>
        private bool IsPartPtrKeyExists(string oluPartsKey)
        {
            return _OluAllPartsPtr.ContainsKey(oluPartsKey);
        }

        private string GetPartPtrKey(OfflineUnloading.PartPtr partPtr)
        {
            // Reverse lookup: scans every registry list for a part with the same part id and
            // returns that list's key, or null when the part is not registered.
            return _OluAllPartsPtr.Where(p => p.Value.Select(q => OfflineUnloading.GetPartId(q))
                .Contains(OfflineUnloading.GetPartId(partPtr))).Select(p => p.Key).FirstOrDefault();
        }
        #endregion
        
        /// <summary>
        /// Text written as the dpr of a part. For a group part, it is the ';'-joined DPR keys of
        /// its members from GetDprNestedParts; for a DPR part, it is its lowercased DPR path key.
        /// </summary>
        private string GetDprPart(OfflineUnloading.PartPtr partPtr, bool distinct = true)
        {
            long groupId;
            IList<OfflineUnloading.NestedPartPtr> nestedPartsPtr = GetNestedPartsGroup(partPtr, out groupId);

            if (nestedPartsPtr != null) {
                return GetDprNestedParts(nestedPartsPtr, distinct);
            }

            return GetPartPtrKey(partPtr);
        }

        /// <summary>
        /// DPR text for one nested part. An ordinary position (GetGroupId is 0) goes through its
        /// configuration to the part and then to GetDprPart. A group nested part goes through its
        /// member nested parts instead, and GetDprNestedParts calls back into this method for each
        /// member.
        /// </summary>
        private string GetDprNestedPart(OfflineUnloading.NestedPartPtr nestedPartPtr)
        {
            if (GetGroupId(nestedPartPtr) == 0)
            {
                OfflineUnloading.PartPtr partPtr = OfflineUnloading.GetPartPtr(OfflineUnloading.GetPartConfigurationPtr(nestedPartPtr));
                return GetDprPart(partPtr, true);
            } else {
                IList<OfflineUnloading.NestedPartPtr> nestedPartsPtr = GetNestedParts(nestedPartPtr);
                return GetDprNestedParts(nestedPartsPtr, true);
            }
        }

        #endregion

        #region NestingPtr
        #region getData

        /// <summary>
        /// Returns the members of a group by nesting and renumbered group id. The dictionary
        /// indexer throws KeyNotFoundException for an id the nesting does not hold.
        /// </summary>
        private IList<OfflineUnloading.NestedPartPtr> GetNestedParts(OfflineUnloading.NestingPtr nestingPtr, long groupId)
        {
            int nestingId = OfflineUnloading.GetNestingId(nestingPtr);
            return _NestingsData[nestingId].NestedPartGroups[groupId];
        }

        /// <summary>
        /// Given a group nested part, returns the member list whose hyphen-joined id key equals its
        /// position key, or null for an ordinary position. GenerateXML calls this for every nested
        /// part and only uses the result when GetGroupId is not 0.
        /// </summary>
        private IList<OfflineUnloading.NestedPartPtr> GetNestedParts(OfflineUnloading.NestedPartPtr nestedPartGroupPtr)
        {
            string positionKey;
            int nestingId;
            GetNestedPartGroupData(nestedPartGroupPtr, out nestingId, out positionKey);

            return _NestingsData[nestingId].NestedPartGroups.Values
                .Where(p => GetOluGroupPartKey(p) == positionKey)
                .FirstOrDefault();
        }

        /// <summary>
        /// Resolves which nesting holds the nested part, and the position key recorded for it.
        /// First throws InvalidOperationException when no nesting holds the id, so only nested
        /// parts registered through CreateNestedParts or BuildGroupParts may be passed.
        /// </summary>
        private void GetNestedPartGroupData(OfflineUnloading.NestedPartPtr nestedPartGroupPtr, out int nestingId, out string positionKey)
        {
            int nestedPartId = OfflineUnloading.GetNestedPartId(nestedPartGroupPtr);
            nestingId = _NestingsData.Where(p => p.Value.NestedPartsKey.Keys
                .Select(q => OfflineUnloading.GetNestedPartId(q))
                .Contains(nestedPartId))
                .First().Key;
            positionKey = GetNestedPartPtrKey(nestedPartGroupPtr);
        }
        #endregion
        #endregion


        #region NestedLogs

        /// <summary>
        /// Log session
        /// </summary>
        private void LogSession()
        {
            _Logger.Add(new string[]{
                String.Format("Log file: {0}", _Logger.GetFile()),
                ""
            }, false);
        }

        /// <summary>
        /// Log machine
        /// </summary>
        /// <param name="machineXmlFileName"></param>
        private void LogMachine(string machineXmlFileName)
        {
            _Logger.Add(new string[]{
                String.Format("Machine file: {0}", machineXmlFileName),
                ""
            }, true);
        }

        /// <summary>
        /// Log parameters
        /// </summary>
        /// <param name="dataToImport"></param>
        /// <param name="outputFileName"></param>
        /// <param name="outputFolder"></param>
        private void LogParameters(string dataToImport, string outputFileName, string imagesFolder, string outputFolder)
        {
            // The output folder is logged with a trailing separator, and only the file name of the
            // output path is logged, since the folder appears on its own line.
            _Logger.Add(new string[]{
                String.Format("Settings:"),
                String.Format("Context path: {0}", Zalvarix.GetContextPath()),
                String.Format("Data: {0}", dataToImport),
                String.Format("Output folder: {0}", outputFolder + Path.DirectorySeparatorChar),
                String.Format("Output file: {0}", System.IO.Path.GetFileName(outputFileName)),
                String.Format("Output images folder: {0}", imagesFolder),
                ""
            }, true);
        }

        /// <summary>
        /// Log a geometry error
        /// </summary>
        /// <param name="dprFilePathAbsolute"></param>
        /// <param name="dprImporterStatus"></param>
        private void LogGeometryError(string dprFilePathAbsolute, CutPartFactory.ImportStatus dprImporterStatus)
        {
            _Logger.Add(String.Format("Cannot import {0}: {1}", dprFilePathAbsolute, dprImporterStatus), true);
            _Logger.Add("", true);
        }

        /// <summary>
        /// Log a part factory error
        /// </summary>
        /// <param name="dprFilePathAbsolute"></param>
        private void LogPartFactoryError(string dprFilePathAbsolute)
        {
            _Logger.Add(String.Format("Cannot create the part factory: {0}", dprFilePathAbsolute), true);
            _Logger.Add("", true);
        }

        /// <summary>
        /// Log a group part factory error
        /// </summary>
        /// <param name="groupId"></param>
        private void LogGroupPartFactoryError(long groupId)
        {
            _Logger.Add(String.Format("Cannot create the part factory for group {0}", groupId), true);
            _Logger.Add("", true);
        }

        /// <summary>
        /// Log a group topo importer error
        /// </summary>
        /// <param name="groupId"></param>
        private void LogGroupPartImporterError(long groupId)
        {
            _Logger.Add(String.Format("Cannot create the topo importer for group {0}", groupId), true);
            _Logger.Add("", true);
        }

        /// <summary>
        /// Log part errors
        /// </summary>
        /// <param name="partFactoryPtr"></param>
        /// <param name="errorFile"></param>
        private void LogCutPartErrors(CutPartFactory.PartFactoryPtr partFactoryPtr, string errorFile)
        {
            // A bare error file name is placed in the logger's errors folder; a name with a
            // directory part is kept as given.
            if (Path.GetDirectoryName(errorFile).Length == 0)
            {
                errorFile = Path.Combine(_Logger.GetErrorsPath(), errorFile);
            }
            if (!Directory.Exists(_Logger.GetErrorsPath()))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(errorFile));
            }

            // The cut-part view error text is logged only when it holds something other than white
            // space. An EMF preview with the error points highlighted is then exported to the
            // error file, and its path is logged.
            string cutPartWarnings = CutPartFactory.GetCutPartViewErrorPoints(partFactoryPtr);
            if (cutPartWarnings.ToString().Trim().Length > 0)
            {
                _Logger.Add(cutPartWarnings.ToString().TrimEnd(), true);
            }

            CutPartFactory.EmfExporterPtr emfExporterPtr = CutPartFactory.EmfExporter_New(partFactoryPtr);
            CutPartFactory.EmfExporter_SetErrorPointsHighlight(emfExporterPtr, true);
            CutPartFactory.EmfExporter_ExportCutPartView(emfExporterPtr, errorFile);

            _Logger.Add(String.Format("Preview errors: {0}", errorFile), true);
        }

        /// <summary>
        /// Log
        /// </summary>
        /// <param name="log"></param>
        private void Log(string log)
        {
            _Logger.Add(log, true);
        }
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="machineXmlFileName"></param>
        /// <param name="logFileName"></param>
        internal OfflineUnloadingMgr(string machineXmlFileName, string logFileName = null)
        {
            // With no log file name given, the default name is used inside the Zalvarix log
            // folder.
            if (String.IsNullOrEmpty(logFileName))
            {
                logFileName = "Offline Unloading.log";
            }

            // If creating the logger fails, UseZalvarixPath is called and creation is retried
            // once, with the returned path logged. A second failure propagates out of the
            // constructor.
            try
            {
                _Logger = new Logger(logFileName, Zalvarix.GetZalvarixLogPath());
                LogSession();
            }
            catch
            {
                string zalvarixPath = Zalvarix.UseZalvarixPath();

                _Logger = new Logger(logFileName, Zalvarix.GetZalvarixLogPath());
                LogSession();
                _Logger.Add(String.Format("zalvarix path: {0}", zalvarixPath), true);
            }

            // The machine file name is resolved through Configuration.GetPath before the existence
            // check. A missing file is logged and raises an exception, so no session is created.
            machineXmlFileName = Configuration.GetPath(machineXmlFileName);
            if (!File.Exists(machineXmlFileName))
            {
                _Logger.Add(string.Format("The machine file {0} does not exist", machineXmlFileName), true);
                throw new Exception(machineXmlFileName + " does not exist");
            }

            LogMachine(machineXmlFileName);


            // A null session pointer is logged and thrown, so a manager that finishes construction
            // holds a non-null session for Run and the other internal steps.
            OluSessionPtr = OfflineUnloading.NewSession(machineXmlFileName);
            bool is_null = OfflineUnloading.IsNull(OluSessionPtr);
            if (is_null) {
                _Logger.Add("Cannot create the OLU session", true);
                throw new Exception("Cannot create the OLU session");
            }
        }


        #endregion

        #region Usage

        /// <summary>
        /// Main
        /// 
        /// To execute: OfflineUnloadingMgr machineFile nestings outputFile
        /// </summary>
        /// <param name="args">Machine file, nestings to process and output file</param>
        static void Main(string[] args)
        {
            // With fewer than two arguments, the usage text is printed; the later check on empty
            // arguments then skips processing.
            if (args.Count() < 2 )
            {
                Console.Out.WriteLine("");
                Console.Out.WriteLine("usage:");
                Console.Out.WriteLine("");
                Console.Out.WriteLine("OfflineUnloadingMgr.exe \"MachineFileName.xml\" \"NESTING|AgiFile[|KEY_NEST_1|KEY_NEST_2|KEY_NEST_3]\" \"OutputFile.xml\"");
                Console.Out.WriteLine("");
                Console.Out.WriteLine("OfflineUnloadingMgr.exe \"MachineFileName.xml\" \"RIN|AgiFile1[|AgiFile2|AgiFile3]\" \"OutputFile.xml\"");
                Console.Out.WriteLine("");
            }

            string machineXmlFileName = args.Count() > 0 ? args[0] : "";
            string dataToImport = args.Count() > 1 ? args[1] : "";
            // The output path is combined with the current directory, so a relative name lands
            // there while Path.Combine keeps an absolute one as it is. With no third argument it
            // stays empty, and Run falls back to the temp folder.
            string outputFilePath = args.Count() > 2 ? Path.Combine(Directory.GetCurrentDirectory (), args[2]) : "";
            if (!String.IsNullOrEmpty(machineXmlFileName) && !String.IsNullOrEmpty(dataToImport)) {
                
                OfflineUnloadingMgr offlineUnloadingMgr;
                // Exceptions from construction or Run are caught here without output; the log file
                // holds whatever was recorded before them.
                try
                {
                    offlineUnloadingMgr = new OfflineUnloadingMgr(machineXmlFileName);
                    offlineUnloadingMgr.Run(dataToImport, outputFilePath);
                }
                catch 
                { 
                }
            }
        }

        public void Run(string dataToImport, string outputFilePath = null)
        {
            // Runs one whole job. Any exception from argument parsing, import, the session run or
            // XML writing reaches the catch at the end, where only its message is logged.
            try
            {
                // Checker les input data
                if (String.IsNullOrWhiteSpace(dataToImport))
                {
                    _Logger.Add("No data to process", true);
                    return;
                }

                string importType;
                IList<string> agiFiles;
                IList<KeyValuePair<string, string>> nestingsRestriction;
                // Stops when parsing yields nothing or when any listed AGI file does not exist.
                // Parsing errors themselves are thrown by GetNestingsToProcess and end up in the
                // catch below.
                if (!GetNestingsToProcess(dataToImport, out importType, out agiFiles, out nestingsRestriction)
                    || agiFiles.Where(p => !System.IO.File.Exists(p)).Count() > 0)
                {
                    _Logger.Add("Cannot find a nesting to process", true);
                    return;
                }

                // Dossiers de sortie
                if (String.IsNullOrEmpty(outputFilePath))
                {
                    // Without an output path, the XML goes to unloading.xml in the temp folder.
                    // Its folder and the Unloading Images subfolder are created if missing, and
                    // the images folder path keeps a trailing separator.
                    outputFilePath = Path.Combine(Path.GetTempPath(), "unloading.xml");
                }
                var outputFolder = Path.GetDirectoryName(outputFilePath);
                if (!Directory.Exists(outputFolder)) {
                    Directory.CreateDirectory(outputFolder);
                }
                var imagesFolder = Path.Combine(outputFolder, "Unloading Images")
                    + Path.DirectorySeparatorChar;
                if (!Directory.Exists(imagesFolder)) {
                    Directory.CreateDirectory(imagesFolder);
                }

                // Log les paramètres utilisés
                LogParameters(dataToImport, outputFilePath, imagesFolder, outputFolder);

                // Configuration
                LoadSettings();

                // Calcul
                ImportData(agiFiles, nestingsRestriction);
                // Order matters. LoadSettings must come before ImportData, which reads the
                // PartConfForEachRotation and UseOriFiles session parameters. ProcessInputData
                // needs every nested part imported. The session run must precede GenerateXML,
                // which reads its results, and DeleteSession comes last because GenerateXML still
                // uses the session.
                ProcessInputData();
                Run();

                // Ecriture des résultats
                GenerateXML(outputFilePath, imagesFolder);

                // Fin de session
                DeleteSession();

                _Logger.Add("Process Done", true);
            }
            catch (Exception e)
            {
                _Logger.Add(e.Message, true);
            }
        }

        /// <summary>
        /// Get log file
        /// </summary>
        /// <returns></returns>
        public string GetLogFile()
        {
            return _Logger.GetFile();
        }

        /// <summary>
        /// Build the group parts and ignore the parts that don't need to be unloaded
        /// </summary>
        internal void ProcessInputData()
        {
            // BuildGroupParts must run first: IgnorePartsNoNeedsToUnload checks membership against
            // the renumbered groups, and its nested-part cache must already include the group
            // nested parts.
            BuildGroupParts();
            IgnorePartsNoNeedsToUnload();
        }

        /// <summary>
        /// Run the OLU session
        /// </summary>
        internal void Run()
        {
            _Logger.Add("Running...", false);
            // The session computes the unloading here; GenerateXML reads the results afterwards.
            OfflineUnloading.Run(OluSessionPtr);
            _Logger.Add("", false);
        }

        /// <summary>
        /// Delete the OLU session
        /// </summary>
        internal void DeleteSession()
        {
            _Logger.Add("Deleting session...", false);
            OfflineUnloading.DeleteSession(OluSessionPtr);
            _Logger.Add("", false);
        }

        /// <summary>
        /// Load the settings from the ini file
        /// </summary>
        internal void LoadSettings()
        {
            // Settings logs to the manager's logger and, since no ini path is passed, reads the
            // default ini file. When _Logger is null, the logger Settings creates for itself is
            // adopted.
            Settings settings = new Settings(OluSessionPtr, _Logger, null);
            settings.Load();
            if (_Logger == null)
            {
                _Logger = settings.Logger;
            }
        }

        // Process data from "NESTING|AgiFile[|KEY_NEST_1|KEY_NEST_2|KEY_NEST_3]"
        // or "RIN|AgiFile1[|AgiFile2|AgiFile3]"
        // Raise an exception if not valid
        private bool GetNestingsToProcess(string dataToImport, out string importType, out IList<string> agiFiles, out IList<KeyValuePair<string, string>> nestingsRestriction)
        {
            // Splits the argument on '|'. The first field is the import type and the second the
            // AGI file; further fields are nesting keys for NESTING, or more AGI files for RIN.
            // Example: "NESTING|job.agi|N1|N2" yields one AGI file under the context path and the
            // restriction pairs (lowercased path, "n1") and (lowercased path, "n2").
            // "RIN|a.agi|b.agi" yields two files and no restriction.
            string[] dataToProcess = dataToImport.Split('|');

            const string invalidParametersMessage = "missing parameters (should be RIN|AgiPath[|AgiPath] or NESTING|AgiPath|NestingKey[|NestingKey]";
            // Fewer than two fields throws; Run catches the exception and logs its message.
            if (dataToProcess.Count() < 2) {
                throw new Exception(invalidParametersMessage);
            }

            // The import type is upper-cased before comparison, so "nesting" and "rin" are
            // accepted.
            importType = dataToProcess[0].ToUpperInvariant();

            agiFiles = new List<string>();
            // Every AGI path is combined with the context path. Path.Combine returns an absolute
            // second argument unchanged, so absolute paths are accepted as well.
            string agiFilePath = GetAgiFilePath(dataToProcess);
            agiFiles.Add(agiFilePath);

            // NESTING with only a file gives a null restriction, which UseNesting treats as all
            // nestings of that file.
            if (importType == "NESTING") {
                if (dataToProcess.Count () > 2) {
                    nestingsRestriction = new List<KeyValuePair<string, string>>();
                    for (int i = 2; i < dataToProcess.Count(); i++) {
                        string agiNestingKey = dataToProcess[i];
                        AddNestingRestriction(nestingsRestriction, agiFilePath, agiNestingKey);
                    }
                }
                else {
                    nestingsRestriction = null;
                }
            }
            else if (importType == "RIN") {
                nestingsRestriction = null;
                for (int i = 2; i < dataToProcess.Count(); i++)
                {
                    agiFiles.Add(Path.Combine(Zalvarix.GetContextPath(), dataToProcess[i]));
                }
            }
            else {
                // Any other type throws and is logged by Run; a recognised type returns true.
                throw new Exception("bad import type: must be RIN or NESTING.\nReceived: " + importType);
            }

            return true;
        }

        private static string GetAgiFilePath(string[] data)
        {
            return Path.Combine(Zalvarix.GetContextPath(), data[1]);
        }

        private void AddNestingRestriction(IList<KeyValuePair<string, string>> nestingsRestriction, string agiFilePath, string agiNestingKey)
        {
            // Both parts are lowercased so that UseNesting can match path and key regardless of
            // case.
            nestingsRestriction.Add(new KeyValuePair<string, string>(GetUnique(agiFilePath),
                GetUnique(agiNestingKey)));
        }

        /// <summary>
        /// Reads each AGI file and creates a session nesting for every nesting that has results and
        /// passes the restriction. For every placed position, it creates one nested part per OLU
        /// part made from the position's DPR. Parts are imported once per lowercased DPR path and
        /// reused across positions and files.
        /// </summary>
        private void ImportData(IList<string> agiFiles, IList<KeyValuePair<string, string>> nestingsRestriction)
        {
            _Logger.Add("Import:", true);

            bool createPartConfigForRotation = false ;
            // Any non-zero PartConfForEachRotation session parameter moves the rotation into the
            // part configuration instead of the nested part (see CreateNestedParts).
            if (OfflineUnloading.GetParameter(OluSessionPtr, "PartConfForEachRotation") != 0)
            {
                createPartConfigForRotation = true;
            }

            // Chargement AGI
            _Logger.Add("Loading Agi34...", false);
            // With its default argument, LoadAgi34 throws when the AGI component cannot be
            // created.
            Agi34.AgiRin agi = LoadAgi34();

            // Chargement Arsc
            _Logger.Add("Loading Arsc34...", false);
            // The resource component is created from its type name when that assembly resolves,
            // and otherwise from the registered COM class.
            ARsc34.ZalvarixRsc zalvarixRsc = (ARsc34.ZalvarixRsc)Activator.CreateInstance(Type.GetType("ARsc34.ZalvarixRsc, ARsc34") ?? Marshal.GetTypeFromCLSID(new Guid("87B09EC1-408F-40A0-B209-2E5D8D790B98")));
            zalvarixRsc.Load();

            foreach (string agiFilePath in agiFiles) {
                _Logger.Add(String.Format("Reading agi file: {0}...", agiFilePath), false);
                // The material and density are read after each file is loaded, so each file's
                // nestings use that file's own quality, thickness and density.
                agi.ReadAgiFile(agiFilePath, false, "OfflineUnloading");

                _Logger.Add(String.Format("Getting material density..."), false);
                string quality = agi.Material.quality;
                double density = GetQualityDensity(zalvarixRsc, quality);
                _Logger.Add(String.Format("-> {0}: {1}", quality, density), false);

                // Processing nestings that have at least one result
                for (int k = 1; k <= agi.Nestings.Count; k++)
                {
                    Agi34.AgiNesting agiNesting = agi.Nestings[k];
                    // The AGI collections are indexed from 1 here. Only nestings with at least one
                    // nest result are processed.
                    if (agiNesting.NestResults.Count != 0)
                    {
                        string agiNestingKey = agiNesting.Key;

                        // Consider nesting only if selected
                        if (!UseNesting(nestingsRestriction, agiFilePath, agiNestingKey)) {
                            // Nestings not selected by the restriction are skipped before any
                            // session object is created for them.
                            continue;
                        }

                        _Logger.Add(String.Format("Processing nesting {0}...", agiNestingKey), false);

                        // Creates the session nesting with the file's material and the nesting's
                        // format size, and registers its record under the session id.
                        OfflineUnloading.NestingPtr oluNestingPtr = CreateNesting(agiFilePath, quality, agi.Material.thickness, density, agiNestingKey, agiNesting.Format.DimX, agiNesting.Format.DimY);
                        double nestingThickness = agi.Material.thickness;

                        _Logger.Add(String.Format("Processing parts for {0}...", agiNestingKey), false);

                        // For each nest result (= each group of positions for a given oluPart)
                        for (int l = 1; l <= agiNesting.NestResults.Count; l++)
                        {
                            Agi34.AgiNestResult agiNestResult = agiNesting.NestResults[l];
                            // The DPR path is redirected to an ori copy when the UseOriFiles
                            // parameter is non-zero and such a file exists.
                            string dprFilePath = GetDprFilePath(agiNestResult.part, OfflineUnloading.GetParameter(OluSessionPtr, "UseOriFiles") != 0);

                            // Get the absolute DPR file path
                            string dprFilePathAbsolute = Path.Combine(Zalvarix.GetContextPath(), dprFilePath);

                            string agiNestedPartKey = agiNestResult.Key;

                            // A missing NotToUnload user field counts as false. GetOLUParts may
                            // still set the flag when the DPR header reports a lift.
                            bool notToUnload = agiNestResult.part.GetFieldValue("NotToUnload") ?? false;
                            // A nest result with no positions creates nothing, and no OLU part is
                            // requested for its DPR.
                            int positionsCount = agiNestResult.GetPositions().Count;
                            if (positionsCount > 0)
                            {

                                // Get the OLU part pointer for this DPR
                                IList<OfflineUnloading.PartPtr> oluPartsPtr = GetOLUParts(dprFilePath, ref notToUnload);

                                // Counts the positions of this nest result per group id.
                                IDictionary<long, int> nbPartInGroup = new Dictionary<long, int>();

                                // For each position of a part
                                for (int m = 1; m <= positionsCount; m++)
                                {
                                    // Get the position
                                    Agi34.AgiPosition agiPosition = agiNestResult.GetPositions()[m];

                                    string agiPositionKey = agiPosition.Key;
                                    double x = agiPosition.PosX;
                                    double y = agiPosition.PosY;
                                    double partRotation = agiPosition.Angle;
                                    // flipped = 0 ^ 1 or 1 ^ 0
                                    bool partConfigurationflip = agiPosition.SymX ^ agiPosition.SymY;
                                    // A missing IDGROUPE_PREHENSEUR field gives group 0, meaning
                                    // no group. A negative value later marks the nested part as
                                    // not to unload.
                                    long groupId = agiPosition.GetFieldValue("IDGROUPE_PREHENSEUR") ?? 0;

                                    if (!nbPartInGroup.ContainsKey(groupId)) {
                                        nbPartInGroup.Add(groupId, 1);
                                    }
                                    else {
                                        nbPartInGroup[groupId]++;
                                    }

                                    // If OLU part correcly generat
                                    if (oluPartsPtr.Count > 0)
                                    {
                                        // Reached only when at least one OLU part exists for the
                                        // DPR; otherwise the position yields no nested part. A Y
                                        // symmetry is expressed as a half turn plus the flip
                                        // computed above (SymX xor SymY): the rotation gains 180
                                        // degrees, with one 360 subtraction once it reaches 360.
                                        // Example: angle 270 with SymY only gives rotation 90 and
                                        // flip true; with both SymX and SymY it gives rotation 90
                                        // and no flip.
                                        if (agiPosition.SymY)
                                        {
                                            partRotation += 180.0;
                                            if (partRotation >= 360.0) {
                                                partRotation -= 360.0;
                                            }
                                        }

                                        // Create the OLU nested part
                                        CreateNestedParts(oluNestingPtr, oluPartsPtr, agiPositionKey, groupId, x, y, partRotation, partConfigurationflip, createPartConfigForRotation, notToUnload);
                                    }
                                }
                                if (positionsCount == 0) {
                                    Log("Warning: no position found for \"" + dprFilePath + "\"");
                                }
                            }
                        }
                    }
                }
            }

            // TearDown
            _Logger.Add("TearDown Arsc34...", false);
            // Teardown runs in the reverse order of loading.
            zalvarixRsc.TearDown();
            _Logger.Add("TearDown Agi34...", false);
            agi.TearDown();

            _Logger.Add("", true);
        }


        #region creators
        internal OfflineUnloading.NestingPtr CreateNesting(string agiFilePath, string quality, double thickness, double density, string agiNestingKey, double formatDimX, double formatDimY)
        {
            // The session nesting gets the next sequential id. Its record is then registered under
            // the id read back from the returned pointer.
            OfflineUnloading.NestingPtr oluNestingPtr = OfflineUnloading.AddNesting(OluSessionPtr, GetNextNestingId(), quality, thickness, formatDimX, formatDimY, density);

            NestingData nestingData = new NestingData(oluNestingPtr, agiFilePath, agiNestingKey);
            AddNestingData(OfflineUnloading.GetNestingId(oluNestingPtr), nestingData);

            return oluNestingPtr;
        }

        /// <summary>
        /// Single-part entry point: wraps the part in a list and delegates to CreateNestedParts
        /// with the same placement, group and flags.
        /// </summary>
        internal void CreateNestedPart(OfflineUnloading.NestingPtr oluNestingPtr, OfflineUnloading.PartPtr oluPartPtr
            , string agiPositionKey, long groupId
            , double x, double y, double rotation, double partConfigurationRotation
            , bool partConfigurationflip
            , bool createPartConfigForRotation = false
            , bool notToUnload = false)
        {
            IList<OfflineUnloading.PartPtr> oluParts = new List<OfflineUnloading.PartPtr>();
            oluParts.Add(oluPartPtr);
            CreateNestedParts(oluNestingPtr, oluParts, agiPositionKey, groupId, x, y, rotation, partConfigurationflip, createPartConfigForRotation, notToUnload);
        }

        private void CreateNestedParts(OfflineUnloading.NestingPtr oluNestingPtr, IList<OfflineUnloading.PartPtr> oluPartsPtr
            , string agiPositionKey, long groupId
            , double x, double y, double rotation
            , bool partConfigurationflip
            , bool createPartConfigForRotation
            , bool notToUnload)
        {
            // The nesting's material, thickness and density are read back from the session, so
            // each configuration matches the nesting it is placed on.
            double nestingThickness, nestingDensity;
            string nestingQuality = OfflineUnloading.GetNestingShade(oluNestingPtr, out nestingThickness, out nestingDensity);

            // If we have to create config for rotaion activ.
            double partAngle = createPartConfigForRotation ? rotation : 0.0;

            // GetNestingData throws if the nesting was not registered through CreateNesting.
            NestingData nestingData = GetNestingData(oluNestingPtr);

            // For each part in part group
            foreach (OfflineUnloading.PartPtr oluPartPtr in oluPartsPtr)
            {
                // Create part configuration for current oluNestingPtr 
                OfflineUnloading.PartConfigurationPtr oluPartConfigurationPtr = GetOLUPartConfiguration(oluPartPtr, partAngle, partConfigurationflip
                , nestingQuality, nestingThickness, nestingDensity);

                // Each OLU part in the list gets its own nested part at the same x, y and
                // rotation. Each one takes the next id before AddPartPosition makes the count
                // grow.
                int nestingId = GetNextNestedPartId();

                // With createPartConfigForRotation, the angle lives in the configuration and the
                // nested part is placed unrotated; otherwise the configuration is at 0 and the
                // nested part carries the angle. Example: rotation 90 gives configuration 90 with
                // nested rotation 0, or configuration 0 with nested rotation 90. The first form
                // makes a separate cached configuration for each distinct angle.
                OfflineUnloading.NestedPartPtr oluNestedPartPtr = OfflineUnloading.AddNestedPartToNesting(oluNestingPtr, nestingId, oluPartConfigurationPtr, x, y, createPartConfigForRotation ? 0.0 : rotation);
                nestingData.AddPartPosition(oluNestedPartPtr, agiPositionKey);

                // Raw AGI group ids are stored as they are. Group 0 collects every ungrouped
                // position until BuildGroupParts renumbers the groups and drops it.
                nestingData.AddNestedPartGroup(oluNestedPartPtr, groupId);
                // A negative group id or the NotToUnload flag marks the nested part, both in the
                // session and in the nesting record.
                if (groupId < 0 || notToUnload)
                {
                    NotToUnloadNestedPart(oluNestedPartPtr);
                }
            }
        }

        /// <summary>
        /// Sets the flag in the session and records the id in the owning nesting's list, which
        /// GetPositionsToNotUnLoad, BuildGroupParts and GenerateXML read. GetNestingData returns
        /// null for a nested part that is not registered, so the nested part must already be added
        /// with AddPartPosition.
        /// </summary>
        internal void NotToUnloadNestedPart(OfflineUnloading.NestedPartPtr oluNestedPartPtr)
        {
            OfflineUnloading.SetNotToUnloadNestedPartPtr(oluNestedPartPtr);
            GetNestingData(oluNestedPartPtr).NotToUnloadNestedPart(oluNestedPartPtr);
        }
        #endregion

        #region builders
        /// <summary>
        /// Replaces each nesting's raw AGI groups with renumbered ones and adds one merged group
        /// nested part per group. Group ids come from a single counter that starts at 1 and is
        /// shared by all nestings, taken in nesting-id order, so ids are unique across the session.
        /// </summary>
        internal void BuildGroupParts()
        {
            int partId = 1;
            foreach (OfflineUnloading.NestingPtr nestingPtr in GetNestingsPtr().Select(p => p.Item1).OrderBy(p => OfflineUnloading.GetNestingId(p))) {
                double thickness, density;

                string quality = OfflineUnloading.GetNestingShade(nestingPtr, out thickness, out density);

                IList<long> notToUnloadGroupIds = new List<long> ();

                NestingData nestingData = GetNestingData(nestingPtr);
                // The old group map is set aside and a fresh one assigned, so the loop reads the
                // raw groups while writing the renumbered ones. The not-to-unload ids are read
                // before any group nested part is marked.
                IDictionary<long, IList<OfflineUnloading.NestedPartPtr>> previousNestedPartGroups = nestingData.NestedPartGroups;
                IList<int> positionsToNotUnLoad = GetPositionsToNotUnLoad(nestingPtr);

                nestingData.NestedPartGroups = new Dictionary<long, IList<OfflineUnloading.NestedPartPtr>>();
                // Only groups with a non-zero id and at least two members are kept. Single-member
                // groups and group 0 are dropped, leaving those positions as ordinary nested
                // parts. Example: nesting 0 with {0:[a], 5:[b,c], 7:[d]} and nesting 1 with
                // {-2:[e,f]} become {1:[b,c]} and {2:[e,f]}, the latter marked not to unload.
                foreach (long groupId in previousNestedPartGroups
                    .Where(p => p.Key != 0 && p.Value.Count >= 2).Select(p => p.Key)) {

                    nestingData.NestedPartGroups.Add(partId, previousNestedPartGroups[groupId]);
                    // A group is not unloaded when its raw id is negative or when any member is
                    // already on the nesting's not-to-unload list.
                    if (groupId < 0
                        || previousNestedPartGroups[groupId].Where(p => positionsToNotUnLoad.Contains(OfflineUnloading.GetNestedPartId(p))).Count() > 0) {
                        notToUnloadGroupIds.Add(partId);
                    }

                    partId++;
                }

                foreach (var groupId in nestingData.NestedPartGroups.Select(p => p.Key)) {
                    // The group nested part's position key is its members' ids joined by '-', such
                    // as "4-5". GetGroupId and GetNestedParts find the group again through this
                    // key.
                    string agiPositionKey = GetOluGroupPartKey(nestingData.NestedPartGroups[groupId]);

                    // A group whose merged part cannot be built gets no group nested part. Its
                    // members stay in the group, so GenerateXML still reports them with status
                    // Group.
                    OfflineUnloading.PartPtr groupPartPtr = GetOLUGroupPart(nestingData.NestedPartGroups[groupId], groupId, agiPositionKey);

                    if (!OfflineUnloading.IsNull(groupPartPtr)) {
                        bool partConfigurationflip = false;
                        // The group part gets one configuration with angle 0 and no flip, in the
                        // nesting's material, and its nested part is placed at (0, 0) with
                        // rotation 0.
                        OfflineUnloading.PartConfigurationPtr groupPartConfigurationPtr = GetOLUPartConfiguration(groupPartPtr
                            , 0.0, partConfigurationflip
                            , quality, thickness, density);

                        int nestingId = GetNextNestedPartId();

                        OfflineUnloading.NestedPartPtr groupNestedPartPtr = OfflineUnloading.AddNestedPartToNesting(nestingPtr, nestingId, groupPartConfigurationPtr, 0.0, 0.0, 0.0);
                        // Registering the position key keeps GetNextNestedPartId in step with the
                        // session and makes the group nested part findable by key. It is added to
                        // no group, so its own belong-group id is 0.
                        nestingData.AddPartPosition(groupNestedPartPtr, agiPositionKey);

                        if (notToUnloadGroupIds.Contains(groupId))
                        {
                            NotToUnloadNestedPart(groupNestedPartPtr);
                        }
                    }


                }  

            }
        }

        /// <summary>
        /// Builds a group key from member nested-part ids in list order, joined by '-'. Members 4,
        /// 5 and 9 give "4-5-9"; an empty list gives "".
        /// </summary>
        private static string GetOluGroupPartKey(IList<OfflineUnloading.NestedPartPtr> nestedParts)
        {
            string key = "";
            foreach (var item in nestedParts)
            {
                key += (key.Length == 0 ? "" : "-") + OfflineUnloading.GetNestedPartId(item);
            }

            return key;
        }

        /// <summary>
        /// Ignore parts no needs to unload
        /// </summary>
        internal void IgnorePartsNoNeedsToUnload()
        {
            // Marks as not to unload every part still rated ToUnload whose nested parts are all
            // either on a not-to-unload list or members of a renumbered group. A part with no
            // nested parts at all also matches, since a count of 0 equals 0.
            IList<int> notToUnloadPositionIds = GetPositionsToNotUnLoad();

            // Group parts built by BuildGroupParts are checked too. Their nested part belongs to
            // no group, so they are marked only when that nested part is on a not-to-unload list.
            foreach (OfflineUnloading.PartPtr partPtr in GetAllPartsPtr().Select (p => p.Item1))
            {
                int id = OfflineUnloading.GetPartId(partPtr);

                // Parts the session already rates as something other than ToUnload are left
                // unchanged.
                if (OfflineUnloading.GetUnloadability(partPtr) != OfflineUnloading.Unloadability.ToUnload) {
                    continue;
                }

                IList<int> partIds = GetNestedParts(partPtr);
                // Example: a part with nested parts 3, 4 and 7, where 3 is not to unload and 4 and
                // 7 are group members, is marked. If 7 were ungrouped and unflagged, the part
                // would stay ToUnload.
                if (partIds.Where(p => notToUnloadPositionIds.Contains(p) || GetBelongGroupId(p) != 0).Count() == partIds.Count)
                {
                    OfflineUnloading.SetNotToUnloadPartPtr(partPtr);
                }
            }
        }
        #endregion

        #region AgiRin
        /// <summary>
        /// Creates the AGI reader from its type name when that assembly resolves, and otherwise
        /// from the registered COM class. On failure, UseZalvarixPath is called and creation is
        /// retried once. A second failure throws, or returns null when throwException is false.
        /// </summary>
        private static Agi34.AgiRin LoadAgi34(bool throwException = true)
        {
            Agi34.AgiRin agi = null;

            try {
                // class id for: Agi34.AgiRin
                agi = (Agi34.AgiRin)Activator.CreateInstance(Type.GetType("Agi34.AgiRin, Agi34") ?? Type.GetTypeFromCLSID(
                        new Guid("279F2DF2-0B34-470E-9979-4BBA9FD47E38")));
            }
            catch {
                Zalvarix.UseZalvarixPath();

                try {
                    agi = (Agi34.AgiRin)Activator.CreateInstance(Type.GetType("Agi34.AgiRin, Agi34") ?? Type.GetTypeFromCLSID(
                            new Guid("279F2DF2-0B34-470E-9979-4BBA9FD47E38")));
                }
                catch {
                    if (throwException)
                    {
                        throw new Exception("The Zalvarix path is not set");
                    }
                }
            }

            return agi;
        }
        #endregion

        private bool UseNesting(IList<KeyValuePair<string, string>> nestingsRestriction, string agiFilePath, string agiNestingKey)
        {
            // A null restriction accepts every nesting. Otherwise the lowercased (file, key) pair
            // must be in the list, and KeyValuePair equality compares both strings by value.
            return nestingsRestriction == null || nestingsRestriction.Contains(new KeyValuePair<string, string>(GetUnique(agiFilePath), GetUnique(agiNestingKey)));
        }

        private string GetUnique(string key)
        {
            // Lowercases with the invariant culture. It is used for DPR registry keys and
            // restriction pairs, so case differences in paths and keys do not count.
            return key.ToLowerInvariant();
        }

        private IList<CutPartFactory.PartFactoryPtr> GetAllPartFactoriesPtr()
        {
            return _AllPartFactoriesPtr;
        }

        /// <summary>
        /// Returns the AGI part's file name or, with useOriFiles, the same file in an ori subfolder
        /// beside it when that file exists under the context path. Example: "parts\p1.dpr" becomes
        /// "parts\ori\p1.dpr" when context\parts\ori\p1.dpr exists; otherwise the original path is
        /// kept and the miss is logged. The result stays relative, since callers combine it with
        /// the context path.
        /// </summary>
        private string GetDprFilePath(Agi34.AgiPart agiPart, bool useOriFiles)
        {
            string dprFilePath = agiPart.FileName;
            if (useOriFiles) {
                string dprDirectory = Path.GetDirectoryName(dprFilePath);

                string dprFilePathAbsolute = Path.GetDirectoryName(Path.Combine(Zalvarix.GetContextPath(), dprFilePath));
                string filePartName = Path.GetFileNameWithoutExtension(dprFilePath);
                string fileExtension = Path.GetExtension(Path.GetFileName(dprFilePath));

                if (File.Exists(Path.Combine(dprFilePathAbsolute, "ori", filePartName + fileExtension)))
                {
                    string newDprFilePath = Path.Combine(dprDirectory, "ori", filePartName + fileExtension);
                    Log("Ori: use ori file instead of \"" + dprFilePath + "\"");
                    dprFilePath = newDprFilePath;
                }
                else
                {
                    Log("Ori: NO ori file found for \"" + dprFilePath + "\"");
                }
            }

            return dprFilePath;
        }

        /// <summary>
        /// Create all the OLU part ptr and the associated part factory for a DPR file
        /// or a group of parts
        /// Initialize the factory attribut
        /// Set the part Id
        /// Note: the part Ptr is constructed from the DPR file, the source part ptr
        /// @param[in] dprFilePath
        /// @return List of olu part ptr
        /// </summary>
        private IList<OfflineUnloading.PartPtr> GetOLUParts(string dprFilePath, ref bool notToUnload)
        {
            // Returns the OLU parts for a DPR, importing it only the first time its lowercased
            // path is seen. notToUnload can only be raised here, never cleared: a ToUnload part
            // whose DPR header reports a lift sets it. On failure, the result is an empty list and
            // a warning or error is logged.
            IList<OfflineUnloading.PartPtr> oluPartsPtr = new List<OfflineUnloading.PartPtr>();

            // Get Present OLU part ptr in PartPtr
            string uniqueDprFilePath = GetUnique(dprFilePath);
            if (IsPartPtrKeyExists(uniqueDprFilePath)) {
                oluPartsPtr = GetPartsPtr(uniqueDprFilePath);
                // A reused DPR skips the import and the warnings, but its header is read again.
                // Every later nest result that uses a lifted DPR is therefore flagged too.
                notToUnload |= oluPartsPtr.Any(p => OfflineUnloading.GetUnloadability(p) == OfflineUnloading.Unloadability.ToUnload) && PartHasLift(Path.Combine(Zalvarix.GetContextPath(), dprFilePath));
                return oluPartsPtr;
            }

            // Get the absolute DPR file path
            string dprFilePathAbsolute = Path.Combine(Zalvarix.GetContextPath(), dprFilePath);

            if (File.Exists(dprFilePathAbsolute))
            {
                // Create dpr importer and run import
                CutPartFactory.DprImporterPtr dprImporterPtr = CutPartFactory.DprImporter_New(dprFilePathAbsolute);
                // Only ImportOk leads to a part factory; any other status is logged by
                // LogGeometryError.
                CutPartFactory.DprImporter_Import(dprImporterPtr);

                // Get status
                CutPartFactory.ImportStatus dprImporterStatus = CutPartFactory.DprImporter_GetStatus(dprImporterPtr);
                if (dprImporterStatus == CutPartFactory.ImportStatus.ImportOk)
                {
                    // Add default associations for machining
                    CutPartFactory.DprImporter_AddDefaultMachiningAssociations(dprImporterPtr);

                    // Get part factory
                    CutPartFactory.PartFactoryPtr partFactoryPtr = CutPartFactory.DprImporter_NewPartFactory(dprImporterPtr);

                    // A zero native pointer means the factory could not be created.
                    if (!partFactoryPtr.Ptr.Equals(IntPtr.Zero))
                    {
                        // We create all the OLU part ptr from the DPR file
                        oluPartsPtr = CreateOLUPartsPtr(partFactoryPtr, uniqueDprFilePath);

                        // Set olu properties from the DPR file
                        foreach (OfflineUnloading.PartPtr oluPartPtr in oluPartsPtr)
                        {
                            // For each created part, a null part or one the session did not rate
                            // ToUnload is logged as an OLU part error. A ToUnload part is checked
                            // for a lift in the DPR header, which forces notToUnload; without a
                            // lift, a user NotToUnload flag is only reported.
                            if (!OfflineUnloading.IsNull(oluPartPtr) && OfflineUnloading.GetUnloadability (oluPartPtr) == OfflineUnloading.Unloadability.ToUnload)
                            {
                                if (PartHasLift(dprFilePathAbsolute))
                                {
                                    notToUnload = true;
                                    Log("Warning: \"" + dprFilePathAbsolute + "\" already contains a lift");
                                }

                                else if (notToUnload)
                                {
                                    Log("Warning: \"" + dprFilePathAbsolute + "\" will not be unloaded (NotToUnload user Field = true)");
                                }
                            }
                            else
                            {
                                LogOLUPartsError(dprFilePathAbsolute, partFactoryPtr);
                            }
                        }
                    }
                    else
                    {
                        LogPartFactoryError(dprFilePathAbsolute);
                    }
                }
                else
                {
                    LogGeometryError(dprFilePathAbsolute, dprImporterStatus);                    
                }
            }
            else
            {
                // A missing DPR file registers nothing, so each nest result that uses it tries
                // again and logs this warning.
                Log("Warning: \"" + dprFilePathAbsolute + "\" is not found");
            }

            return oluPartsPtr;
        }

        /// <summary>
        /// Builds one OLU part from the shapes of a group's members. The faces of each member's
        /// geometry from ComputeNestedGeometry are deep-copied into a new Topo2d part, which is
        /// imported into a part factory and registered under the group key. Returns the default
        /// PartPtr when the importer or the factory cannot be created. It also logs when the
        /// created part is null or not rated ToUnload.
        /// </summary>
        private OfflineUnloading.PartPtr GetOLUGroupPart(IList<OfflineUnloading.NestedPartPtr> nestedParts, long groupId, string oluGroupPartKey)
        {
            OfflineUnloading.PartPtr partPtr = default(OfflineUnloading.PartPtr);
            Topo2d.PartPtr partSource = Topo2d.NewPart();

            foreach (var nestedPartPtr in nestedParts)
            {
                Topo2d.FaceIteratorPtr faceIterator = Topo2d.NewFaceIterator(Topo2d.GetFaces(Wrappable.Create(
                    OfflineUnloading.ComputeNestedGeometry(nestedPartPtr),
                    Topo2d.NewPart())));
                while (Topo2d.FaceIteratorHasNext(faceIterator))
                {
                    Topo2d.FacePtr faceSource = Topo2d.DeepCopyFace(Topo2d.FaceIteratorNext(faceIterator));
                    Topo2d.AddFace(partSource, faceSource);
                }
            }

            CutPartFactory.Topo2dImporterPtr topo2dImporterPtr = CutPartFactory.Topo2dImporter_NewFromPart(Topo2d.ConvertPart(partSource));
            // A zero native pointer means the importer could not be built from the merged
            // geometry; the failure is logged with the group id.
            if (!topo2dImporterPtr.Ptr.Equals(IntPtr.Zero))
            {
                // Run import
                CutPartFactory.Topo2dImporter_Import(topo2dImporterPtr);

                // Add default associations for profile and machinig
                CutPartFactory.Topo2dImporter_AddFilterEnricherAssociation(topo2dImporterPtr, CutPartFactory.Filter_AllProfiles_New(), CutPartFactory.Enricher_CpfMachining_New(CutPartFactory.Machining.CutType));

                // Get part factory
                CutPartFactory.PartFactoryPtr partFactoryPtr = CutPartFactory.Topo2dImporter_NewPartFactory(topo2dImporterPtr);
                if (!partFactoryPtr.Ptr.Equals(IntPtr.Zero))
                {
                    // The group key is used as the registry key, which is how GetDprPart and
                    // GetNestedPartsGroup recognise a group part later. Only the first part in
                    // that list is returned.
                    partPtr = CreateOLUPartsPtr(partFactoryPtr, oluGroupPartKey).FirstOrDefault ();

                    if (OfflineUnloading.IsNull(partPtr) || OfflineUnloading.GetUnloadability(partPtr) != OfflineUnloading.Unloadability.ToUnload)
                    {
                        LogOLUGroupPartsError(groupId, partFactoryPtr);
                    }

                }
                else
                {
                    LogGroupPartFactoryError(groupId);
                }
            }
            else
            {
                LogGroupPartImporterError(groupId);
            }

            return partPtr;
        }

        /// <summary>
        /// Create multiple OLU part ptr for a given part factory
        /// With:
        /// - oluPart ptr id
        /// - OLU Factory
        /// </summary>
        /// <param name="partFactoryPtr"></param>
        /// <returns></returns>
        private IList<OfflineUnloading.PartPtr> CreateOLUPartsPtr(CutPartFactory.PartFactoryPtr partFactoryPtr, string oluPartsKey)
        {
            // Adds one OLU part per factory, with the next part id, to the list registered under
            // the key. The factory is kept in _AllPartFactoriesPtr whether or not the part was
            // added.
            IList<OfflineUnloading.PartPtr> oluPartsPtr = GetPartsPtr (oluPartsKey);

            int partId = GetNextPartPtrId();
            OfflineUnloading.PartPtr oluPartPtr = OfflineUnloading.AddPartFactory(OluSessionPtr, partId, partFactoryPtr.Ptr);
            if (!OfflineUnloading.IsNull(oluPartPtr))
            {
                oluPartsPtr.Add(oluPartPtr);
            }

            _AllPartFactoriesPtr.Add(partFactoryPtr);

            return oluPartsPtr;
        }

        private OfflineUnloading.PartConfigurationPtr GetOLUPartConfiguration(OfflineUnloading.PartPtr oluPartPtr, double partConfigurationRotation
            , bool partConfigurationFlip
            , string quality, double thickness, double density)
        {
            OfflineUnloading.PartConfigurationPtr oluPartConfigurationPtr;
            // Configurations are cached by part id, rotation, flip, quality and thickness. Density
            // is not in the key, so a later request that differs only in density gets the
            // configuration made with the first density. A new configuration takes the cache size
            // as its id (0, 1, 2 and so on), and the flip is passed as 1 or 0.
            if (!_OluPartConfigurations.TryGetValue(new Tuple<int, double, bool, string, double>(OfflineUnloading.GetPartId(oluPartPtr), partConfigurationRotation, partConfigurationFlip
                , quality, thickness), out oluPartConfigurationPtr))
            {
                oluPartConfigurationPtr = OfflineUnloading.AddPartConfiguration((int)_OluPartConfigurations.Count, oluPartPtr, partConfigurationRotation, partConfigurationFlip ? 1 : 0, quality, thickness, density);
                _OluPartConfigurations.Add(new Tuple<int, double, bool, string, double>(OfflineUnloading.GetPartId(oluPartPtr), partConfigurationRotation, partConfigurationFlip
                    , quality, thickness), oluPartConfigurationPtr);
            }

            return oluPartConfigurationPtr;
        }

        #endregion

        #region DprHeader
        /// <summary>
        /// Check if a part has a lift
        /// </summary>
        /// <param name="dprFilePath"></param>
        /// <returns></returns>
        private bool PartHasLift(string dprFilePath)
        {
            // Returns true only when DPRH_Read returns 0 and the HASLIFT variable then read is the
            // single character '1'. A header that cannot be read is logged and counts as no lift.
            bool hasLift = false;

            int dprFileHeader = DPRHRead(dprFilePath);
            if (dprFileHeader == 0)
            {
                // The value is read into a 512-byte buffer. Comparing the first two bytes with '1'
                // and '\0' accepts only a one-character value of 1.
                Byte[] buffer = new Byte[512];
                DPRH_GetVarString("HASLIFT", buffer);
                hasLift = buffer[0] == '1' && buffer[1] == '\0';
            }
            else
            {
                Log("Warning: \"" + dprFilePath + "\": cannot read the dpr header");
            }

            return hasLift;
        }

        /// <summary>
        /// Native DPR header entry points, both stdcall with ANSI strings. PartHasLift calls
        /// DPRH_Read before reading a variable with DPRH_GetVarString.
        /// </summary>
        [DllImport("DprHeader.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DPRH_Read", CharSet = CharSet.Ansi)]
        private static extern int DPRHRead(string dpr_filepath);

        [DllImport("DprHeader.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DPRH_GetVarString", CharSet = CharSet.Ansi)]
        private static extern int DPRH_GetVarString(string varName, [MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray)] Byte[] buffer);
        #endregion

        #region Images
        /// <summary>
        /// Create an svg file for nesting
        /// </summary>
        /// <param name="sessionPtr"></param>
        /// <param name="imagesFolder"></param>
        /// <param name="nesting_data"></param>
        private string CreateUnloadedNestingResultImage(OfflineUnloading.SessionPtr sessionPtr, string imagesFolder, Tuple<OfflineUnloading.NestingPtr, string, string> nesting_data)
        {
            // Renders the session's unloading result for one nesting to an SVG file named from the
            // AGI prefix and the nesting key. Example: C:\jobs\sheet.agi, when first seen, gets
            // the prefix "sheet_", and nesting key N1 then gives "_sheet__N1.svg".
            OfflineUnloading.NestingPtr nestingPtr = nesting_data.Item1;
            string nesting_key = nesting_data.Item2;

            string agiNestingAbsolutePath = nesting_data.Item3;
            string agiNestingName = GetAgiUniqueName(agiNames, agiNestingAbsolutePath);

            string svgFilePath = Path.Combine(imagesFolder, String.Format("_{0}_{1}.svg", agiNestingName, nesting_key));

            OfflineUnloading.RenderUnloadingNestingResult(sessionPtr, OfflineUnloading.GetNestingId(nestingPtr), svgFilePath);

            return svgFilePath;
        }

        /// <summary>
        /// Picks a prefix once per AGI path and caches it: the file name, then '_', then a suffix
        /// that starts empty and counts 0, 1, 2 until the name is unused. Example: the first
        /// sheet.agi gets "sheet_", a second sheet.agi in another folder gets "sheet_0", and a
        /// third gets "sheet_1".
        /// </summary>
        private static string GetAgiUniqueName(IDictionary<string, string> agiNames, string agiPath)
        {
            string agiName;
            if (!agiNames.TryGetValue(agiPath, out agiName)) {
                agiName = Path.GetFileNameWithoutExtension(agiPath);
                string suffix = "";
                var occurences = 0;
                while (agiNames
                    .Select(p => p.Value)
                    .Where(p => p == agiName + "_" + (suffix)).Count() > 0) {
                    suffix = occurences++.ToString();
                }

                agiName += "_" + suffix;
                agiNames.Add(agiPath, agiName);
            }

            return agiName;
        }

        /// <summary>
        /// Create an svg file for part configuration
        /// </summary>
        /// <param name="sessionPtr"></param>
        /// <param name="imagesFolder"></param>
        /// <param name="partConfigurationPtr"></param>
        /// <param name="partName"></param>
        private static string CreateUnloadedPartConfigurationImage(OfflineUnloading.SessionPtr sessionPtr, string imagesFolder, OfflineUnloading.PartConfigurationPtr partConfigurationPtr, string partName)
        {
            // Exports the session's unloaded image for one configuration as partName_configId.svg.
            // GenerateXML passes as partName the key's file name without extension, '_' and the
            // part id, so part 3 from parts\p1.dpr with configuration 7 gives "p1_3_7.svg".
            int partConfigurationId = OfflineUnloading.GetPartConfigurationId(partConfigurationPtr);
            OfflineUnloading.UnloadedPartConfigurationPtr unloadedPartConfigurationPtr = OfflineUnloading.GetUnloadedPartConfigurationPtr(sessionPtr, partConfigurationId);

            string svgFilePath = Path.Combine(imagesFolder, partName + "_" + partConfigurationId + ".svg");

            OfflineUnloading.ExportUnloadedPartConfigurationImage(unloadedPartConfigurationPtr, svgFilePath);

            return svgFilePath;
        }
        #endregion

        #region Xml output
        /// <summary>
        /// Write the unloading results in an xml file
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="imagesFolder"></param>
        internal void GenerateXML(string filepath, string imagesFolder)
        {
            // Writes an unloading element with nestings_list, holding one nesting element per
            // registered nesting and one nested_part per session nested part, and then parts_list,
            // holding one part per registered part with its configurations. It needs a completed
            // session run and calls the image exporters as it goes, so the images folder must
            // exist. Numbers are written with ToString and so follow the current culture.
            _Logger.Add("Xml output...", false);
            Directory.CreateDirectory(Path.GetDirectoryName(filepath));

            XmlTextWriter writer = new XmlTextWriter(filepath, null);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteStartElement("unloading");

            // Nestings
            writer.WriteStartElement("nestings_list");
            foreach (Tuple<OfflineUnloading.NestingPtr, string, string> nesting in GetNestingsPtr())
            {
                OfflineUnloading.NestingPtr nestingPtr = nesting.Item1;
                string nestingKey = nesting.Item2;
                string agiPath = nesting.Item3;

                double thickness, density;
                string quality = OfflineUnloading.GetNestingShade(nestingPtr, out thickness, out density);

                writer.WriteStartElement("nesting");
                writer.WriteAttributeString("agi", agiPath);
                writer.WriteAttributeString("key", nestingKey);
                writer.WriteAttributeString("material", quality);
                writer.WriteAttributeString("thickness", thickness.ToString());
                writer.WriteAttributeString("density", density.ToString());
                // The nesting SVG is rendered while this attribute is written, and only its file
                // name is stored.
                writer.WriteAttributeString("display", Path.GetFileName(CreateUnloadedNestingResultImage(OluSessionPtr, imagesFolder, nesting)));

                // These ids give the NotToUnload status below when the configuration has no valid
                // unloading.
                IList<int> positionsToNotUnLoad = GetPositionsToNotUnLoad(nestingPtr);

                int nbNestedParts = OfflineUnloading.GetNbNestedParts(nestingPtr);
                for (int index = 0; index < nbNestedParts; index++)
                {
                    OfflineUnloading.NestedPartPtr nestedPartPtr = OfflineUnloading.GetIndexedNestedPartPtr(nestingPtr, index);
                    int nestedPartId = OfflineUnloading.GetNestedPartId(nestedPartPtr);
                    OfflineUnloading.PartConfigurationPtr partConfigurationPtr = OfflineUnloading.GetPartConfigurationPtr(nestedPartPtr);
                    // For a group nested part this is its member list; for an ordinary position it
                    // is null and not used.
                    IList<OfflineUnloading.NestedPartPtr> groupNestedParts = GetNestedParts(nestedPartPtr);
                    int flipped = OfflineUnloading.IsPartConfigurationSymmetrized(partConfigurationPtr);
                    int partConfigurationId = OfflineUnloading.GetPartConfigurationId(partConfigurationPtr);
                    string positionKey = GetNestedPartPtrKey(nestedPartPtr);
                    string dpr = GetDprNestedPart(nestedPartPtr);
                    // groupId is non-zero only for a group nested part, and belongGroupId only for
                    // a member of a group. The first selects between the part_position and group
                    // output, the second whether a gripper position is computed.
                    long groupId = GetGroupId(nestedPartPtr);
                    long belongGroupId = GetBelongGroupId(nestedPartPtr);

                    writer.WriteStartElement("nested_part");
                    writer.WriteAttributeString("dpr", dpr);
                    writer.WriteAttributeString("position_key", positionKey);
                    writer.WriteAttributeString("configuration_id", partConfigurationId.ToString());

                    double x, y, rotation;
                    OfflineUnloading.GetPosition(nestedPartPtr, out x, out y, out rotation);

                    // An ordinary position writes its session placement and flip; a group nested
                    // part instead lists the AGI position keys of its members.
                    if (groupId == 0)
                    {
                        writer.WriteStartElement("part_position");
                        writer.WriteElementString("x", x.ToString());
                        writer.WriteElementString("y", y.ToString());
                        writer.WriteElementString("rotation", rotation.ToString());
                        writer.WriteElementString("xflipped", flipped.ToString());
                        writer.WriteEndElement();
                    }
                    else
                    {
                        writer.WriteStartElement("group");
                        writer.WriteAttributeString("id", groupId.ToString());
                        foreach (OfflineUnloading.NestedPartPtr groupNestedPartPtr in groupNestedParts)
                        {
                            writer.WriteStartElement("position");
                            writer.WriteAttributeString("key", GetNestedPartPtrKey(groupNestedPartPtr));
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("gripper_position");
                    // Members of a group get status Group and no coordinates; every other nested
                    // part is checked for a valid unloading.
                    if (belongGroupId == 0)
                    {
                        OfflineUnloading.UnloadedPartConfigurationPtr unloadedPartConfigurationPtr = OfflineUnloading.GetUnloadedPartConfigurationPtr(OluSessionPtr, partConfigurationId);
                        // The configuration must have a valid unloading before the per-nested-part
                        // result is asked for. A configuration without one is reported as
                        // NotToUnload when the nested part is on the nesting's list, and as
                        // NoSolutionFound otherwise.
                        if (OfflineUnloading.FoundValidUnloading(unloadedPartConfigurationPtr) == 1)
                        {
                            double gripperX, gripperY, gripperRotation;
                            int nbSuckers;
                            OfflineUnloading.GetGripperPositionGripperPtr(OfflineUnloading.GetGripperPositionPtr(unloadedPartConfigurationPtr), out gripperX, out gripperY, out gripperRotation, out nbSuckers);

                            // For a flipped configuration, the placement angle is mirrored to 180
                            // minus itself; it is then brought into [-180, 180] with at most one
                            // 360-degree step. Example: rotation 30 flipped gives 150, and
                            // rotation 270 unflipped gives -90.
                            if (flipped == 1)
                            {
                                rotation = 180.0 - rotation;
                            }
                            if (rotation > 180.0)
                            {
                                rotation -= 360.0;
                            }
                            if (rotation < -180.0)
                            {
                                rotation += 360.0;
                            }

                            // The gripper offset is rotated by the placement angle and added to
                            // the placement: x' = x + gx cos a - gy sin a and y' = y + gy cos a +
                            // gx sin a. Example: placement (100, 50) at 90 degrees with offset
                            // (10, 0) gives (100, 60).
                            double angle = rotation * Math.PI / 180.0;
                            double absoluteX = x + gripperX * Math.Cos(angle) - gripperY * Math.Sin(angle);
                            double absoluteY = y + gripperY * Math.Cos(angle) + gripperX * Math.Sin(angle);

                            // The gripper angle adds the placement angle and is wrapped once into
                            // [-180, 180]; for example, 120 plus 90 gives 210 and then -150.
                            gripperRotation += rotation;
                            if (gripperRotation > 180.0)
                            {
                                gripperRotation -= 360.0;
                            }
                            if (gripperRotation < -180.0)
                            {
                                gripperRotation += 360.0;
                            }

                            string unloadingStatus;
                            // Coordinates are written only when the nested part itself has a valid
                            // unloading; otherwise the status text returned by the session is
                            // written.
                            if (OfflineUnloading.UnloadedNestedPartFoundValidUnloading(OfflineUnloading.GetUnloadedNestedPart(OluSessionPtr, nestedPartId), out unloadingStatus) == 1)
                            {
                                writer.WriteAttributeString("status", "Ok");
                                writer.WriteElementString("x", absoluteX.ToString());
                                writer.WriteElementString("y", absoluteY.ToString());
                                writer.WriteElementString("rotation", gripperRotation.ToString());
                            }
                            else
                            {
                                writer.WriteAttributeString("status", unloadingStatus);
                            }
                        }
                        else if (positionsToNotUnLoad.Contains(nestedPartId))
                        {
                            writer.WriteAttributeString("status", "NotToUnload");
                        }
                        else
                        {
                            writer.WriteAttributeString("status", "NoSolutionFound");
                        }
                    }
                    else
                    {
                        writer.WriteAttributeString("status", "Group");
                    }
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            // Parts
            writer.WriteStartElement("parts_list");
            // The bounding box variables are declared once for all parts and overwritten for each
            // part whose geometry is available.
            double minX = 0, minY = 0, maxX = 0, maxY = 0;
            foreach (Tuple<OfflineUnloading.PartPtr, string> part in GetAllPartsPtr())
            {
                OfflineUnloading.PartPtr partPtr = part.Item1;
                // dpr is the member list for a group part, or the lowercased DPR key for other
                // parts. The image name prefix is the key's file name without extension, '_' and
                // the part id.
                string dpr = GetDprPart(partPtr, true);
                int partId = OfflineUnloading.GetPartId(partPtr);
                string partName = Path.GetFileNameWithoutExtension(part.Item2) + "_" + partId;

                long groupId;
                // Only groupId is used here: a group part gets a group_id attribute with its
                // renumbered id.
                GetNestedPartsGroup(partPtr, out groupId);

                writer.WriteStartElement("part");
                if (groupId != 0)
                {
                    writer.WriteAttributeString("group_id", groupId.ToString());
                }
                writer.WriteAttributeString("dpr", dpr);

                // A status attribute is written, as the enum name, only for parts not rated
                // ToUnload.
                if (OfflineUnloading.GetUnloadability(partPtr) != OfflineUnloading.Unloadability.ToUnload)
                {
                    writer.WriteAttributeString("status", OfflineUnloading.GetUnloadability(partPtr).ToString());
                }

                // Area and bounding box are written for ToUnload and NotToUnload parts whose
                // geometry pointer is not zero. Width and height are the absolute differences of
                // the box corners, and the area is rounded with Math.Round.
                if (OfflineUnloading.GetUnloadability(partPtr) == OfflineUnloading.Unloadability.ToUnload
                    || OfflineUnloading.GetUnloadability(partPtr) == OfflineUnloading.Unloadability.NotToUnload)
                {
                    Topo2d.PartPtr partGeometry = Wrappable.Create(OfflineUnloading.GetPartGeometry(partPtr), Topo2d.NewPart());
                    if (!partGeometry.Ptr.Equals(IntPtr.Zero))
                    {
                        Topo2d.GetPartBoundingBox(Topo2d.ConvertPart(partGeometry), out minX, out minY, out maxX, out maxY);
                        double width = Math.Max(maxX - minX, minX - maxX);
                        double height = Math.Max(maxY - minY, minY - maxY);

                        writer.WriteElementString("area", Math.Round(Topo2d.GetPartArea(Topo2d.ConvertPart(partGeometry))).ToString());
                        writer.WriteStartElement("bounding_box");
                        writer.WriteElementString("width", width.ToString());
                        writer.WriteElementString("height", height.ToString());
                        writer.WriteEndElement();
                    }
                }

                int nbPartConfigurations = OfflineUnloading.GetNbPartConfigurations(partPtr);
                for (int index = 0; index < nbPartConfigurations; index++)
                {
                    OfflineUnloading.PartConfigurationPtr partConfigurationPtr = OfflineUnloading.GetIndexedPartConfigurationPtr(partPtr, index);
                    int partConfigurationId = OfflineUnloading.GetPartConfigurationId(partConfigurationPtr);
                    // Each configuration writes its id, its flip as true or false, and its
                    // exported image. A valid unloading adds the gripper name, its relative offset
                    // and angle, and the ids of the activated suckers.
                    int symmetrized = OfflineUnloading.IsPartConfigurationSymmetrized(partConfigurationPtr);
                    string xflipped = "false";
                    if (symmetrized == 1)
                    {
                        xflipped = "true";
                    }

                    writer.WriteStartElement("part_configuration");
                    writer.WriteElementString("id", partConfigurationId.ToString());
                    writer.WriteElementString("xflipped", xflipped);
                    writer.WriteElementString("display", Path.GetFileName(CreateUnloadedPartConfigurationImage(OluSessionPtr, imagesFolder, partConfigurationPtr, partName)));

                    OfflineUnloading.UnloadedPartConfigurationPtr unloadedPartConfigurationPtr = OfflineUnloading.GetUnloadedPartConfigurationPtr(OluSessionPtr, partConfigurationId);
                    int foundValidUnloading = OfflineUnloading.FoundValidUnloading(unloadedPartConfigurationPtr);
                    if (foundValidUnloading == 1)
                    {
                        OfflineUnloading.GripperPositionPtr gripperPositionPtr = OfflineUnloading.GetGripperPositionPtr(unloadedPartConfigurationPtr);
                        double gripperX, gripperY, gripperRotation;
                        int nbSuckers;
                        string gripperName = OfflineUnloading.GetGripperName(OfflineUnloading.GetGripperPositionGripperPtr(gripperPositionPtr, out gripperX, out gripperY, out gripperRotation, out nbSuckers));

                        writer.WriteStartElement("gripper");
                        writer.WriteAttributeString("status", "Ok");
                        writer.WriteElementString("id", gripperName);

                        writer.WriteStartElement("relative_position");
                        writer.WriteElementString("x", gripperX.ToString());
                        writer.WriteElementString("y", gripperY.ToString());
                        writer.WriteElementString("rotation", gripperRotation.ToString());
                        writer.WriteEndElement();

                        writer.WriteStartElement("activations");
                        // nbSuckers, returned by GetGripperPositionGripperPtr, bounds the loop
                        // over the activated suckers; each is written as a sucker element with the
                        // text true.
                        for (int suckerIndex = 0; suckerIndex < nbSuckers; suckerIndex++)
                        {
                            int suckerId = OfflineUnloading.GetSuckerId(OfflineUnloading.GetIndexedGripperPositionActivatedSuckerPtr(gripperPositionPtr, suckerIndex));
                            writer.WriteStartElement("sucker");
                            writer.WriteAttributeString("id", suckerId.ToString());
                            writer.WriteString("true");
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();

                        writer.WriteEndElement();
                    }
                    else if (foundValidUnloading == 0 && OfflineUnloading.GetUnloadability(partPtr) == OfflineUnloading.Unloadability.ToUnload)
                    {
                        // With no valid unloading on a ToUnload part, the configuration's own
                        // unloadability is reported: ToUnload becomes NoSolutionFound, and any
                        // other value is written by name. A configuration of a part not rated
                        // ToUnload gets a gripper element only when it has a valid unloading.
                        OfflineUnloading.Unloadability unloadability = OfflineUnloading.GetUnloadability(unloadedPartConfigurationPtr);
                        writer.WriteStartElement("gripper");
                        writer.WriteAttributeString("status", unloadability == OfflineUnloading.Unloadability.ToUnload ? "NoSolutionFound" : unloadability.ToString());
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();

            _Logger.Add("", false);
        }
        #endregion

        #region Ini file
        /// <summary>
        /// Settings
        /// </summary>
        private class Settings
        {
            #region Ini elements
            /// <summary>
            /// The ini file name
            /// </summary>
            private static readonly string _IniFileName = "OfflineUnloadingMgr.ini";

            /// <summary>
            /// Section whose keys are colours. Load handles it through SetColorParameter and skips
            /// it when passing the other sections to the session.
            /// </summary>
            private const string _ColorsSection = "Colors";
            #endregion


            /// <summary>
            /// The OLU session
            /// </summary>
            private OfflineUnloading.SessionPtr OluSessionPtr { get; set; }
            
            /// <summary>
            /// The logger
            /// </summary>
            public Logger Logger { get; private set; }

            /// <summary>
            /// The ini file
            /// </summary>
            public IniFile IniFile { get; private set; }
            
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="iniFilePath"></param>
            public Settings(OfflineUnloading.SessionPtr oluSessionPtr, Logger log = null, string iniFilePath = null)
            {
                // A null logger is replaced by a new default one. A null ini path is replaced by
                // OfflineUnloadingMgr.ini resolved through Configuration.GetPath, and the resolved
                // path is logged.
                this.OluSessionPtr = oluSessionPtr;
                this.Logger = log;
                if (this.Logger == null) {
                    this.Logger = new Logger();
                }

                Logger.Add("Ini file:", true);
                this.IniFile = new IniFile(iniFilePath ?? Configuration.GetPath(_IniFileName));
                Logger.Add(iniFilePath ?? Configuration.GetPath(_IniFileName), true);
                Logger.Add("", true);
            }

            /// <summary>
            /// Load settings
            /// </summary>
            public void Load() {
                Logger.Add("Initialization:", true);

                // The four part colours are set first, using the defaults given here when the
                // Colors section lacks a key.
                SetColorParameter("UnloadedPartColor", "0, 0.5, 0, 1", "Unloaded");
                SetColorParameter("NoSolutionColor", "0.5, 0, 0, 1", "No solution");
                SetColorParameter("UnmanagedSizeColor", "0.5, 0, 0.5, 1", "Unmanaged size");
                SetColorParameter("NotToUnloadColor", "0.5, 0.5, 0.5, 1", "Not to unload");

                // Every key of every other section is then sent to the session as a number. The
                // parameter is named by the key alone, so the section name appears only in the
                // log.
                foreach (var section in IniFile.GetOrderedSections())
                {
                    if (section.Name == _ColorsSection)
                    {
                        continue;
                    }

                    foreach (var keyBar in section.Values)
                    {
                        double value = GetIniAlgoValue(section.Name, keyBar.Key);

                        OfflineUnloading.SetParameter(OluSessionPtr, keyBar.Key, value);

                        Logger.Add(String.Format(CultureInfo.InvariantCulture, "[{0}] {1}={2}", section.Name, keyBar.Key, value), true);
                    }
                }

                Logger.Add("", true);
            }

            /// <summary>
            /// Set color parameter
            /// </summary>
            /// <param name="iniKey"></param>
            /// <param name="displayString"></param>
            /// <param name="iniDefaultValue"></param>
            private void SetColorParameter(string iniKey, string iniDefaultValue, string displayString)
            {
                // The packed colour is passed to the session as a number and logged in hex and
                // decimal. For example, the default "0, 0.5, 0, 1" is logged as 0x007F00FF
                // (8323327).
                int value = GetIniColor(iniKey, iniDefaultValue);
                OfflineUnloading.SetParameter(OluSessionPtr, iniKey, value);
                Logger.Add(String.Format(CultureInfo.InvariantCulture, "[PartColor] " + displayString + "=0x{0} ({1})", value.ToString("X8"), value), true);
            }

            /// <summary>
            /// Get and init color from ini file
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            private int GetIniColor(string key, string defaultColor)
            {
                // Parses a colour value into one 32-bit int. Text from the first ';' on is
                // dropped, unless the ';' is the first character. A value beginning with 0x is
                // read as hexadecimal, so "0xFF0000FF" gives the bit pattern 0xFF0000FF. Otherwise
                // the text is split on commas and spaces. A single item is read as a decimal
                // integer. Two to four items are components in [0, 1], with a missing third
                // defaulting to 0 and a missing fourth to 1; each is scaled by 255, truncated, and
                // packed with the first in the top byte.
                int red = 0;
                // With a null key the ini file is not read and the default text is parsed; the
                // fallback calls below use this to re-parse the default.
                string val = key != null ? IniFile.GetValueOrDefault(_ColorsSection, key, defaultColor) : defaultColor;
                if (val.IndexOf(";") > 0) {
                    val = val.Substring(0, val.IndexOf(";"));
                }
                val = val.Trim();

                if (val.ToLower().StartsWith("0x"))
                {
                    try
                    {
                        red = Int32.Parse(val.Substring(2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                        Logger.Add(String.Format("Warning: [{0}] {1}={2} is not a valid color value (use \"0xNNNNNNNN\" where N is in [0, F])", _ColorsSection, key, val), true);
                        // An invalid hex value is logged and replaced by the parsed default.
                        red = GetIniColor(null, defaultColor);
                    }
                }
                else
                {
                    try
                    {
                        IList<string> split = val.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                        if (split.Count() == 1)
                        {
                            red = Convert.ToInt32(split[0], CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            if (split.Count() == 2)
                            {
                                split.Add("0");
                            }
                            if (split.Count() == 3)
                            {
                                split.Add("1");
                            }

                            // Example: "0, 0.5, 0, 1" gives 0, 127, 0 and 255 (0.5 * 255 = 127.5,
                            // truncated to 127), packed as 0x007F00FF.
                            int green = (int)(Convert.ToDouble(split[0], CultureInfo.InvariantCulture) * 255);
                            int blue = (int)(Convert.ToDouble(split[1], CultureInfo.InvariantCulture) * 255);
                            int transparency = (int)(Convert.ToDouble(split[2], CultureInfo.InvariantCulture) * 255);
                            int alpha = (int)(Convert.ToDouble(split[3], CultureInfo.InvariantCulture) * 255);

                            red = (green << 24) + (blue << 16) + (transparency << 8) + alpha;
                        }
                    }
                    catch
                    {
                        // A parse failure on a keyed value logs a warning and parses the default.
                        // When parsing the default fails here (key null), nothing is logged and 0
                        // is returned.
                        if (key != null && defaultColor != null)
                        {
                            Logger.Add(String.Format("Warning: [{0}] {1}={2} is not a valid color value (use \"r, g , b, a\" where r, g, b, a are in [0, 1])", _ColorsSection, key, val), true);
                            red = GetIniColor(null, defaultColor);
                        }
                    }
                }

                return (int)red;
            }

            /// <summary>
            /// Get the ini value from key
            /// </summary>
            /// <param name="section"></param>
            /// <param name="key"></param>
            /// <returns></returns>
            private double GetIniAlgoValue(string section, string key)
            {
                // Reads a numeric session parameter. Text after the first ';' is dropped, true and
                // false map to 1 and 0, a 0x prefix is read as a hexadecimal int, and anything
                // else is read as an invariant-culture double. A missing key reads as "0".
                // Example: "0x10 ; note" becomes "0x10" and then 16. A value that cannot be parsed
                // is logged, and 0 is used.
                double value = 0;
                string val = IniFile.GetValueOrDefault(section, key, "0").Split(';').FirstOrDefault();

                if (!String.IsNullOrWhiteSpace(val))
                {
                    try
                    {
                        val = val.Trim().ToLowerInvariant();
                        if (val == "true")
                        {
                            value = 1;
                        }
                        else if (val == "false")
                        {
                            value = 0;
                        }
                        else if (val.StartsWith("0x"))
                        {
                            value = (int)new Int32Converter().ConvertFromString(val);
                        }
                        else
                        {
                            value = Convert.ToDouble(val, CultureInfo.InvariantCulture);
                        }
                    }
                    catch
                    {
                        Logger.Add(String.Format("Warning: [{0}] {1}={2} is not a double value", section, key, val), true);
                    }
                }

                return value;
            }
        }
        #endregion



        /// <summary>
        /// Bookkeeping for one nesting: the AGI path and nesting key, the session nesting pointer,
        /// the position key of each nested part (hyphen-joined member ids for a group nested part),
        /// the groups, and the ids of nested parts not to unload. NestedPartGroups holds raw AGI
        /// group ids until BuildGroupParts replaces it with renumbered groups of two or more
        /// members.
        /// </summary>
        public class NestingData
        {
            public readonly string Path;
            public readonly string Key;
            public readonly OfflineUnloading.NestingPtr NestingPtr;
            public IDictionary<OfflineUnloading.NestedPartPtr, string> NestedPartsKey = new Dictionary<OfflineUnloading.NestedPartPtr, string>();
            public IDictionary<long, IList<OfflineUnloading.NestedPartPtr>> NestedPartGroups = new Dictionary<long, IList<OfflineUnloading.NestedPartPtr>>();
            public IList<int> NotToUnloadNestedPartIds = new List<int> ();

            public NestingData(OfflineUnloading.NestingPtr nestingPtr, string path, string key)
            {
                Key = key;
                Path = path;
                NestingPtr = nestingPtr;
            }

            /// <summary>
            /// Dictionary.Add throws ArgumentException when a nested part pointer equal to one
            /// already present, by the key type's equality, is added again.
            /// </summary>
            public void AddPartPosition(OfflineUnloading.NestedPartPtr oluNestedPartPtr, string agiPositionKey)
            {
                NestedPartsKey.Add(oluNestedPartPtr, agiPositionKey);
            }

            /// <summary>
            /// Creates the group list on first use and appends to it, so members keep their
            /// creation order; that order fixes the group key built by GetOluGroupPartKey.
            /// </summary>
            public void AddNestedPartGroup(OfflineUnloading.NestedPartPtr oluNestedPartPtr, long groupId)
            {
                if (!NestedPartGroups.ContainsKey(groupId))
                {
                    NestedPartGroups.Add(groupId, new List<OfflineUnloading.NestedPartPtr>());
                }

                NestedPartGroups[groupId].Add(oluNestedPartPtr);
            }

            /// <summary>
            /// Stores the id rather than the pointer, matching how the other lookups compare nested
            /// parts.
            /// </summary>
            public void NotToUnloadNestedPart(OfflineUnloading.NestedPartPtr oluNestedPartPtr)
            {
                NotToUnloadNestedPartIds.Add(OfflineUnloading.GetNestedPartId(oluNestedPartPtr));
            }
        }

        #region Unmanageable Part
        /// <summary>
        /// Immutable record of a placement, its flip, the reason it is unmanaged and its group id.
        /// </summary>
        private class UnmanagedPart
        {
            public readonly double X;
            public readonly double Y;
            public readonly double Rotation;
            public readonly bool Flipped;
            public readonly UnmanagedType UnmanagedType;
            public readonly long GroupId;

            public UnmanagedPart(double x, double y, double rotation, bool flipped, UnmanagedType unmanagedType, long groupId)
            {
                X = x;
                Y = y;
                Rotation = rotation;
                Flipped = flipped;
                this.UnmanagedType = unmanagedType;
                this.GroupId = groupId;
            }
        }

        /// <summary>
        /// Reasons a part is unmanaged: a lift already present in its DPR, or an invalid part.
        /// </summary>
        private enum UnmanagedType
        {
            HasLiftInDpr,
            InvalidPart,
        }
        #endregion
    }
}
