namespace BelneLia.Suite.Tests
{
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using ATVDataServer;
    using BelneLia.EDR.Components.PSFImport;
    using Xunit;

    public class PSFImportTests
    {
        private const string Arrays = "Temperature,SpecificEnthalpy,VaporMassFraction,Liquid2MassFraction,LiquidDensity,VaporDensity,Liquid2Density,"
            + "LiquidThermalConductivity,VaporThermalConductivity,Liquid2ThermalConductivity,LiquidSurfaceTension,Liquid2SurfaceTension,"
            + "VaporViscosity,LiquidViscosity,Liquid2Viscosity,LiquidSpecificHeat,VaporSpecificHeat,Liquid2SpecificHeat,"
            + "LiquidMolecularWeight,VaporMolecularWeight,Liquid2MolecularWeight,Diffusivity,PressureReference";

        private const string Psf = "STREAM Crude\n201 150 80\n202 10 0 0\n204 0 0 500 20\n205 1200\nSET\n303 0.5\n"
            + "321 150 120 80 0\n323 0 0.5 1\n311 150\n312 800\n"
            + "STREAM Water\n201 30 60\n202 20 0 0\n205 -1000\nSET\n321 30 60 0\n";

        private static ATVApp CreateTasc()
        {
            ATVApp app = new ATVApp(new ATVService(), "Tasc");
            foreach (string side in new[] { "HS", "CS" })
            {
                foreach (string name in new[] { "FluidNam", "DBToBeUsed", "NumCurv", "TempIn", "TempOut", "FlRa", "VapFrcIn", "VapFrcOut", "PresOperIn", "EstPrDr" })
                {
                    app.AddScalar(name + side, "");
                }
            }

            app.AddScalar("HtLdTotal", "");
            foreach (string name in Arrays.Split(','))
            {
                app.AddArray(name, "", 24);
            }

            return app;
        }

        [Fact]
        public void ImportSingleStream_ReadsThePsfFileIntoTheCase_AndAveragesTheHeatLoadOfBothSides()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, Psf);
            ATVApp app = CreateTasc();
            PSFImporter importer = new PSFImporter();
            typeof(PSFImporter).GetField("m_atvService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(importer, app.ATVService);
            typeof(PSFImporter).GetField("m_atvApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(importer, app);

            object[] args = { true, file, 24, app };
            typeof(PSFImporter).GetMethod("ImportSingleStream", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(importer, args);
            File.Delete(file);

            Assert.Equal("Crude", app.Scalars["FluidNamHS"].szValue);
            Assert.Equal("Water", app.Scalars["FluidNamCS"].szValue);
            Assert.Equal("150", app.Scalars["TempInHS"].szValuePureSI);
            Assert.Equal("500000", app.Scalars["PresOperInHS"].szValuePureSI);
            Assert.Equal("1100", app.Scalars["HtLdTotal"].szValuePureSI);
            Assert.Equal("4", app.Scalars["DBToBeUsedHS"].szValue);
            Assert.Equal(new[] { "150", "120", "80", "" }, new[] { 1, 2, 3, 4 }.Select(i => app.Arrays["Temperature"].get_szValues((short)i)));
            Assert.Equal("800", app.Arrays["LiquidDensity"].get_szValues(1));
            Assert.Equal("500", app.Arrays["PressureReference"].get_szValues(1));
            Assert.Equal("0", app.Arrays["PressureReference"].get_szValues(25));
        }
    }
}
