// Stand-in for BelneLia.EDR.ATVThermoInfo.ATVInfoContainer, the COMThermo side of a stream: its compound collection
// (CCD), property manager (PM, ITPM), property registry (PER), interaction parameter manager (IPM), the methods
// chosen per phase, the screen state kept between visits and the options XML.
using System.Collections.Generic;
using System.IO;
using ThContainersLib;
using THIPMANAGERLib;
using ThPropertyManagerLib;

namespace BelneLia.EDR.ATVThermoInfo
{
    public partial class ATVInfoContainer
    {
        private ThermoPropertyManagerClass propertyManager;

        public bool IsInitialized { get; private set; }

        public COTHCompoundCollection CCD { get; private set; }

        public object PM
        {
            get { return propertyManager; }
        }

        public IThermoPackageModels ITPM
        {
            get { return propertyManager; }
        }

        public object PER { get; private set; }

        public IIPManager IPM { get; private set; }

        public FlashProperties FlashProp { get; private set; }

        /// <summary>Values a screen keeps for its next visit ("PackageIndex", "ModelList0"...).</summary>
        public Dictionary<string, object> State { get; } = new Dictionary<string, object>();

        public string ThermoOptionsXML { get; set; } = string.Empty;

        public Dictionary<string, SelectedMethod> VaporSelectedMethods { get; } = new Dictionary<string, SelectedMethod>();

        public Dictionary<string, SelectedMethod> LiquidSelectedMethods { get; } = new Dictionary<string, SelectedMethod>();

        /// <summary>Creates the COMThermo objects; once done it is not done again.</summary>
        public void Initialize()
        {
            if (IsInitialized)
            {
                return;
            }

            CCD = new COTHCompoundCollectionClass();
            propertyManager = new ThermoPropertyManagerClass();
            PER = new PropertyEnumerationRegistryClass();
            IPM = new IPManagerClass();
            FlashProp = new FlashProperties(propertyManager);
            IsInitialized = true;
        }

        public void ChangeSelectedPropertyMethod(string propertyName, string methodName, string displayName, tagPhaseTypeEnum phase)
        {
            Dictionary<string, SelectedMethod> methods = phase == tagPhaseTypeEnum.VAPOURPACK ? VaporSelectedMethods : LiquidSelectedMethods;
            methods[propertyName] = new SelectedMethod(propertyName, methodName, displayName);
        }

        public void ResetAllPropertyMethods()
        {
            VaporSelectedMethods.Clear();
            LiquidSelectedMethods.Clear();
        }

        public partial class ModelNames
        {
            public bool ContainsKey(string kind)
            {
                return names.ContainsKey(kind);
            }

            public void Add(string kind, object name)
            {
                names.Add(kind, name ?? string.Empty);
            }

            public bool Remove(string kind)
            {
                return names.Remove(kind);
            }
        }

        public class SelectedMethod
        {
            public SelectedMethod(string propertyName, string methodName, string displayName)
            {
                PropertyName = propertyName;
                MethodName = methodName;
                DisplayName = displayName;
            }

            public string PropertyName { get; private set; }

            public string MethodName { get; private set; }

            public string DisplayName { get; private set; }
        }

        /// <summary>The flash of the package: the family of the last flash file loaded.</summary>
        public class FlashProperties
        {
            private readonly ThermoPropertyManagerClass manager;

            public FlashProperties(ThermoPropertyManagerClass manager)
            {
                this.manager = manager;
            }

            /// <summary>"multiphaseflash.xml" is the family "multiphase"; any other file "X.xml" is "X".</summary>
            public string GetFlashFamily()
            {
                for (int i = manager.ModelFiles.Count - 1; i >= 0; i--)
                {
                    string name = Path.GetFileName(manager.ModelFiles[i].Replace('\\', '/'));
                    if (name.EndsWith("flash.xml", System.StringComparison.OrdinalIgnoreCase))
                    {
                        return string.Compare(name, "multiphaseflash.xml", true) == 0 ? "multiphase" : Path.GetFileNameWithoutExtension(name);
                    }
                }

                return string.Empty;
            }
        }
    }
}
