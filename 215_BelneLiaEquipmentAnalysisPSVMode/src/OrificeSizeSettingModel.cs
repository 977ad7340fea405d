/*
 * Builds two orifice lists from the active configuration, one for PSVs and one for rupture discs,
 * and lets callers add or remove custom PSV orifices. Initialize and OnSettingsLoaded both rebuild
 * the lists from SafetyAnalysisCase.ActiveConfiguration. The rebuild clears and refills the same
 * ObservableCollection instances, so observers get change notifications instead of a new list.
 * Entries are sorted by area before they are split by model type. Create and remove calls change
 * the configuration and the PSV list together.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class OrificeSizeSettingModel : BaseSettingsModel
    {
        /// <summary>
        /// Created once in the constructor and only cleared or refilled afterward, so a collection
        /// returned by the indexer stays current.
        /// </summary>
        private ObservableCollection<OrificeSpecModel> mAvailablePsvOrifices;
        private ObservableCollection<OrificeSpecModel> mAvailableRuptureDiscOrifices;
        public OrificeSizeSettingModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            mAvailablePsvOrifices = new ObservableCollection<OrificeSpecModel>();
            mAvailableRuptureDiscOrifices = new ObservableCollection<OrificeSpecModel>();
        }
        /// <summary>
        /// owner and PSVkey are not used; the call only rebuilds both lists.
        /// </summary>
        public void Initialize(IBaseModel owner, PsvKey PSVkey = null)
        {
            _InitializeOrificeSpecifications();
        }
        [IndexerName("AvailableOrifices")]
        public ObservableCollection<OrificeSpecModel> this[ReliefDeviceType PrdType]
        {
            get
            {
                // Any device type other than PSV gets the rupture-disc list.
                ObservableCollection<OrificeSpecModel> result = ((PrdType == ReliefDeviceType.PSV) ? mAvailablePsvOrifices : mAvailableRuptureDiscOrifices);
                return result;
            }
        }
        private void _InitializeOrificeSpecifications()
        {
            mAvailablePsvOrifices.Clear();
            mAvailableRuptureDiscOrifices.Clear();
            List<OrificeSpecModel> list = new List<OrificeSpecModel>();
            foreach (KeyValuePair<string, ReliefOrifice> current in SafetyAnalysisCase.ActiveConfiguration.ReliefOrifices)
            {
                // Only built-in orifices are taken here, and a missing flag counts as built-in;
                // custom ones come from the detailed-device loop below, paired with their device
                // so flange data is available.
                if (current.Value.IsBuiltInOrifice.Value.GetValueOrDefault(true))
                {
                    OrificeSpecModel orificeSpecModel = _container.Resolve<OrificeSpecModel>();
                    orificeSpecModel.Initialize(current.Value);
                    list.Add(orificeSpecModel);
                }
            }
            foreach (DetailedReliefDevice current2 in SafetyAnalysisCase.ActiveConfiguration.CustomDetailedReliefDevices)
            {
                OrificeSpecModel orificeSpecModel2 = _container.Resolve<OrificeSpecModel>();
                orificeSpecModel2.Initialize(current2.ReliefOrifice, current2);
                list.Add(orificeSpecModel2);
            }
            // Sorting the combined list before the split leaves each list in ascending area order,
            // with custom before built-in at equal area and then by name.
            list.Sort(new OrificeSpecModel.AreaComparison());
            foreach (OrificeSpecModel item in list)
            {
                // Anything whose model is not a PsvOrifice goes to the rupture-disc list.
                if (item.Model is PsvOrifice)
                {
                    mAvailablePsvOrifices.Add(item);
                }
                else
                {
                    mAvailableRuptureDiscOrifices.Add(item);
                }
            }
        }
        public OrificeSpecModel CreateCustomOrifice(IUnityContainer unityContainer)
        {
            // The new orifice gets a configuration-unique name and is created through
            // CreatePsvOrifice, so it always belongs in the PSV list.
            string uniqueOrificeName = SafetyAnalysisCase.ActiveConfiguration.GetUniqueOrificeName();
                                                DetailedReliefDevice detailedReliefDevice = SafetyAnalysisCase.ActiveConfiguration.CreatePsvOrifice(uniqueOrificeName, null, null);
                                                OrificeSpecModel orificeSpecModel = new OrificeSpecModel(unityContainer);
            orificeSpecModel.Initialize(detailedReliefDevice.ReliefOrifice, detailedReliefDevice);
            // Appended at the end, not at its sorted place; area order returns on the next
            // rebuild.
            mAvailablePsvOrifices.Add(orificeSpecModel);
            return orificeSpecModel;
        }
        public bool RemoveCustomOrifice(int index)
        {
            // index refers to the PSV list, and an out-of-range index throws here; built-in
            // entries are left in place and false is returned.
            OrificeSpecModel orificeSpecModel = mAvailablePsvOrifices[index];
            if (!orificeSpecModel.IsBuiltInOrifice)
            {
                SafetyAnalysisCase.ActiveConfiguration.RemoveReliefOrifice(orificeSpecModel.Model);
                mAvailablePsvOrifices.RemoveAt(index);
                return true;
            }
            return false;
        }
        public bool RemoveCustomOrifice(OrificeSpecModel orifice)
        {
            // Only custom orifices are removed, from both the configuration and the PSV list; the
            // rupture-disc list is never touched.
            if (!orifice.IsBuiltInOrifice)
            {
                SafetyAnalysisCase.ActiveConfiguration.RemoveReliefOrifice(orifice.Model);
                mAvailablePsvOrifices.Remove(orifice);
                return true;
            }
            return false;
        }
        public void OnSettingsLoaded()
        {
            _InitializeOrificeSpecifications();
        }
        public OrificeSpecModel GetRuptureDiskOrifice(double diameterInCm)
        {
            // NaN short-circuits to null before the configuration lookup.
            if (double.IsNaN(diameterInCm))
            {
                return null;
            }
            RuptureDiskOrifice rdBuiltInReliefOrifice = SafetyAnalysisCase.ActiveConfiguration.GetRdBuiltInReliefOrifice(new Distance(diameterInCm, Units.cm));
            if (rdBuiltInReliefOrifice == null)
            {
                return null;
            }
            // The wrapper is new and is not added to either list.
            OrificeSpecModel orificeSpecModel = new OrificeSpecModel(_container);
            orificeSpecModel.Initialize(rdBuiltInReliefOrifice);
            return orificeSpecModel;
        }
    }
}
