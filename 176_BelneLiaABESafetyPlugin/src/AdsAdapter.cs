using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// Reads the safety analysis case for the server: the server objects its PRD systems and tanks map to, and a
    /// tank's values as the XML that a datashare transfer sends.
    /// </summary>
    public class AdsAdapter
    {
        // Server classes of the objects that the case's PRD systems and storage tanks map to.
        private const string PrdSystemClass = "PressureReliefSystem";
        private const string StorageTankClass = "LowPressureTank";

        private readonly AcsSafetyAnalysisCase _case;

        public AdsAdapter(AcsSafetyAnalysisCase theCase)
        {
            _case = theCase ?? throw new ArgumentNullException(nameof(theCase));
        }

        public AcsSafetyAnalysisCase Case => _case;

        public Task<IEnumerable<MappableObject>> GetAllPrdSystemsAsync(ServerChannel channel) =>
            ABEMessaging.GetObjectsByClassAsync(channel, PrdSystemClass, string.Empty);

        public Task<IEnumerable<MappableObject>> GetAllStorageTanksAsync(ServerChannel channel) =>
            ABEMessaging.GetObjectsByClassAsync(channel, StorageTankClass, string.Empty);

        /// <summary>
        /// The tank's set values, one element per process value (by field name), under a PsvAdsStorageTank element.
        /// </summary>
        public XElement TransformOneStorageTank(AcsSeStorageTank tank)
        {
            if (tank == null)
                throw new ArgumentNullException(nameof(tank));
            var values = typeof(AcsSeStorageTank).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => typeof(AcsSeProcessVar).IsAssignableFrom(p.PropertyType))
                .Select(p => new { p.Name, Value = _VarValue(p.GetValue(tank)) })
                .Where(v => v.Value != null)
                .Select(v => new XElement(v.Name, Convert.ToString(v.Value, System.Globalization.CultureInfo.InvariantCulture)));
            return new XElement("PsvAdsStorageTank", values);
        }

        private static object _VarValue(object processVar) =>
            processVar?.GetType().GetProperty("VarValue")?.GetValue(processVar);
    }
}
