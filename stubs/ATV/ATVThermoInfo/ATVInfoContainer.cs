// Stand-in for BelneLia.EDR.ATVThermoInfo.ATVInfoContainer: the thermodynamic model files an application's stream uses,
// by kind ("VaporFile", "LiquidFile"...) and their list positions ("VaporIdx"...); a kind not set reads as empty.
using System.Collections.Generic;

namespace BelneLia.EDR.ATVThermoInfo
{
    public partial class ATVInfoContainer
    {
        public ModelNames myModelName { get; } = new ModelNames();

        public partial class ModelNames
        {
            private readonly Dictionary<string, object> names = new Dictionary<string, object>();

            public object this[string kind]
            {
                get { object name; return names.TryGetValue(kind, out name) ? name : string.Empty; }
                set { names[kind] = value ?? string.Empty; }
            }
        }
    }
}
