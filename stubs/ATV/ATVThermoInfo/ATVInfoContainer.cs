// Stand-in for BelneLia.EDR.ATVThermoInfo.ATVInfoContainer: the thermodynamic model files an application's stream uses,
// by kind ("VaporFile", "LiquidFile"...); a kind not set reads as empty.
using System.Collections.Generic;

namespace BelneLia.EDR.ATVThermoInfo
{
    public class ATVInfoContainer
    {
        public ModelNames myModelName { get; } = new ModelNames();

        public class ModelNames
        {
            private readonly Dictionary<string, string> names = new Dictionary<string, string>();

            public string this[string kind]
            {
                get { string name; return names.TryGetValue(kind, out name) ? name : string.Empty; }
                set { names[kind] = value ?? string.Empty; }
            }
        }
    }
}
