using System;
using System.Collections.Generic;

using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    /// <summary>
    /// 2.0 adapter for LanroVex, tried after the 2.2 adapter.
    /// </summary>
    class LanroVexAdapterV20 : CxsComCaseAdapterV20
    {
        public LanroVexAdapterV20(CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }
    }

    /// <summary>
    /// Adds nothing to the V22 COM adapter beyond its type.
    /// </summary>
    class ValtaTroAdapterV22 : CxsComCaseAdapterV22
    {
        public ValtaTroAdapterV22(CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }
    }

    /// <summary>
    /// Hysys cases (.hsc, .hscz); versioned ProgIDs follow the modeller form, e.g. "HYSYS.Application 3800".
    /// </summary>
    public class HysysAdapterTraits : AspenModelerAdapterTraits
    {
        public override string ApplicationName { get { return CxsStandardApplicationNames.Hysys; } }

        public override bool IsValidExtension(string extension)
        {
            return Array.Exists(FileExtensions(), e => string.Compare(e, extension, StringComparison.OrdinalIgnoreCase) == 0);
        }

        protected override string BaseProgId { get { return "HYSYS.Application"; } }

        protected override string[] FileExtensions() { return new[] { ".hsc", ".hscz" }; }

        /// <summary>
        /// Tries the 2.2 adapter first and then the 2.0 adapter, keeping the first that attaches.
        /// </summary>
        protected override CxsComCaseAdapter SelectAdapterForCase(object runningCase, string casePath)
        {
            var v22 = new HysysAdapterV22(this);
            if (v22.AttachToCase(runningCase, casePath))
                return v22;
            v22.Dispose();
            var v20 = new HysysAdapterV20(this);
            if (v20.AttachToCase(runningCase, casePath))
                return v20;
            v20.Dispose();
            return null;
        }

        /// <summary>
        /// The installed versions as ProgIDs or as version strings; null when the lookup fails.
        /// </summary>
        static public List<string> GetInstalledHysysVersionStrings(SimulatorVersionType verType)
        {
            var traits = new HysysAdapterTraits();
            var ret = new List<string>();
            try
            {
                foreach (string version in traits.SupportedVersions())
                {
                    if (traits.IsVersionInstalled(version, null))
                        ret.Add(verType == SimulatorVersionType.ProgId ? traits.ExactVersionProgId(version, null) : version);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return ret;
        }
    }

    public class EdrAdapterTraits : AspenModelerAdapterTraits
    {
        public override string ApplicationName { get { return CxsStandardApplicationNames.AspenHtfs; } }

        public override bool IsValidExtension(string extension)
        {
            return string.Compare(extension, ".edr", StringComparison.OrdinalIgnoreCase) == 0;
        }

        protected override string BaseProgId { get { return "EDR Application"; } }

        protected override string GetLatestInstalledProgID(Dictionary<string, object> adapterSettings)
        {
            return string.Empty;
        }

        protected override string[] FileExtensions() { return new[] { ".edr" }; }
    }

    public class IcarusAdapterTraits : AspenModelerAdapterTraits
    {
        public override string ApplicationName { get { return CxsStandardApplicationNames.Icarus; } }

        public override bool IsValidExtension(string extension)
        {
            return string.Compare(extension, ".ipm", StringComparison.OrdinalIgnoreCase) == 0;
        }

        protected override string BaseProgId { get { return "Icarus Application"; } }

        protected override string GetLatestInstalledProgID(Dictionary<string, object> adapterSettings)
        {
            return string.Empty;
        }

        protected override string[] FileExtensions() { return new[] { ".ipm" }; }
    }

    public class OomfAdapterTraits : AspenModelerAdapterTraits
    {
        public override string ApplicationName { get { return CxsStandardApplicationNames.Oomf; } }

        public override bool IsValidExtension(string extension)
        {
            return string.Compare(extension, ".oomf", StringComparison.OrdinalIgnoreCase) == 0;
        }

        protected override string BaseProgId { get { return "OOMF Application"; } }

        protected override string GetLatestInstalledProgID(Dictionary<string, object> adapterSettings)
        {
            return string.Empty;
        }

        protected override string[] FileExtensions() { return new[] { ".oomf" }; }
    }
}
