// Stand-in for the file, licence and stream property members of the EDR engine's service. The licence check always
// refuses (no licence server here); the stand-in computes no stream properties and reads no Aspen file.
using System;
using System.IO;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService
    {
        private int uniqueNumber;

        public bool CheckOutAppLicense(IATVApp app)
        {
            return false;
        }

        public string GetUniqueName(string prefix)
        {
            uniqueNumber++;
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + uniqueNumber;
        }

        /// <summary>1 when the file exists, else 0.</summary>
        public short ValidateFile(ref string fileName)
        {
            return (short)(!string.IsNullOrEmpty(fileName) && File.Exists(fileName) ? 1 : 0);
        }

        public void GetAspenCompFromFile(ref IATVApp app, ref string fileName, ref short stream)
        {
        }

        public void GetStreamProperties(ref IATVApp app, ref short stream, ref string temperature, ref string temperatureOption, ref string variables)
        {
        }
    }
}
