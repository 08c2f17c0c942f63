using System;
using System.IO;
using System.Linq;
using Solrozo.NetWrappers2D;

namespace OfflineUnloadingMgr
{
    public partial class OfflineUnloadingMgr
    {
        /// <summary>
        /// Log a part that the OLU session cannot unload, with its cut part errors
        /// </summary>
        /// <param name="dprFilePathAbsolute"></param>
        /// <param name="partFactoryPtr"></param>
        private void LogOLUPartsError(string dprFilePathAbsolute, CutPartFactory.PartFactoryPtr partFactoryPtr)
        {
            _Logger.Add(String.Format("Cannot unload {0}: invalid part", dprFilePathAbsolute), true);
            LogCutPartErrors(partFactoryPtr, Path.GetFileNameWithoutExtension(dprFilePathAbsolute) + ".emf");
            _Logger.Add("", true);
        }

        /// <summary>
        /// Log a group part that the OLU session cannot unload, with its cut part errors
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="partFactoryPtr"></param>
        private void LogOLUGroupPartsError(long groupId, CutPartFactory.PartFactoryPtr partFactoryPtr)
        {
            _Logger.Add(String.Format("Cannot unload group {0}: invalid part", groupId), true);
            LogCutPartErrors(partFactoryPtr, String.Format("Group {0}.emf", groupId));
            _Logger.Add("", true);
        }

        /// <summary>
        /// Density of a material quality from the resources, cached by quality
        /// </summary>
        /// <param name="zalvarixRsc"></param>
        /// <param name="quality"></param>
        /// <returns></returns>
        private double GetQualityDensity(ARsc34.ZalvarixRsc zalvarixRsc, string quality)
        {
            double density;
            if (!_Densities.TryGetValue(GetUnique(quality), out density))
            {
                ARsc34.Quality rscQuality = zalvarixRsc.TechnoList
                    .SelectMany(p => p.QualityList)
                    .FirstOrDefault(p => GetUnique(p.Key) == GetUnique(quality));
                if (rscQuality != null)
                {
                    density = rscQuality.Density;
                }
                else
                {
                    Log(String.Format("Warning: no density found for the quality \"{0}\"", quality));
                }
                _Densities.Add(GetUnique(quality), density);
            }

            return density;
        }
    }
}
