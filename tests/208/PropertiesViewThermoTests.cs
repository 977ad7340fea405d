using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using BelneLia.EDR.ATVThermoInfo;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using ThContainersLib;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PropertiesViewThermoTests
    {
        private static PropPkg ReadCatalogue(string dir)
        {
            File.WriteAllText(Path.Combine(dir, "ideal.xml"), "<PhaseModel Name=\"Ideal Gas\" Description=\"Ideal\" Phase=\"Vapour\"/>");
            File.WriteAllText(Path.Combine(dir, "nrtl.xml"),
                "<PhaseModel Name=\"NRTL\" Description=\"Activity\" Phase=\"Liquid\"><Property Name=\"Viscosity\">" +
                "<Method Name=\"VISC1\" DisplayName=\"Twu\"/><Method Name=\"VISC2\" DisplayName=\"Letsou-Stiel\"/></Property></PhaseModel>");
            PropPkg pkg = PropPkg.GetPropPkgObj();
            pkg.XMLPath = dir + Path.DirectorySeparatorChar;
            pkg.InitializePropPkg();
            return pkg;
        }

        [Fact]
        public void ImportedPackageSetsModelsMethodAndFlashAndExportShowsThem()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                PropPkg pkg = ReadCatalogue(dir);
                ATVInfoContainer info = new ATVInfoContainer();
                info.Initialize();
                ModelOptionsSet liqOpts = new ModelOptionsSet(PropertyModelType.LiquidModel);
                ModelOptionRecord viscosity = new ModelOptionRecord { PropName = "Viscosity" };
                viscosity.MethodsOpts.AddRange(new[] { "Twu", "Letsou-Stiel" });
                liqOpts.Add(viscosity);
                ModelOptionsSet vapOpts = new ModelOptionsSet(PropertyModelType.VapourModel);
                ObservableCollection<string> liqItems = new ObservableCollection<string>();
                ObservableCollection<string> vapItems = new ObservableCollection<string>();
                string phase = string.Empty;
                int liqSel = -1, vapSel = -1;
                string package = "<COMThermoPackage FileName=\"\"><VaporModel Name=\"Ideal Gas\"/>" +
                    "<LiquidModel Name=\"NRTL\"><SelectedMethod PROPNAME=\"Viscosity\" METHOD=\"Letsou-Stiel\" DISPLAYNAME=\"Letsou-Stiel\" STATUS=\"Specified\"/></LiquidModel>" +
                    "<FlashFamily Name=\"multiphase\"/></COMThermoPackage>";

                ThermoControlHelper.ImportXMLFiles(info, ref phase, liqItems, ref liqSel, vapItems, ref vapSel, liqOpts, vapOpts,
                    pkg.Liquid, pkg.Vapour, package, pkg.XMLPath, string.Empty);

                Assert.Equal(new[] { "<None>", "NRTL" }, liqItems);
                Assert.Equal(1, liqSel);
                Assert.Equal(1, vapSel);
                Assert.Equal("Liquid", phase);
                Assert.Equal(1, viscosity.MethodSelIndx);

                info.myModelName["Vapor"] = "Ideal Gas";
                info.myModelName["Liquid"] = "NRTL";
                string xml = string.Empty;
                ThermoControlHelper.ExportXMLFiles(info, liqOpts, vapOpts, pkg.Liquid, pkg.Vapour, pkg.ArrPMetLiq, pkg.ArrPMetVap, ref xml, string.Empty);

                Assert.Contains("<Model VAPOR=\"Ideal Gas\" LIQUID=\"NRTL\"", xml);
                Assert.Contains("<FlashFamily Name = \"multiphase\"/>", xml);
                Assert.Contains("<CompoundCollection>", xml);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void EstimateIPsFillsUnsetHypotheticalWaterPairsOnly()
        {
            ATVInfoContainer info = new ATVInfoContainer();
            info.Initialize();
            info.myModelName["Liquid"] = "Peng-Robinson";
            info.myModelName["Vapor"] = "Ideal Gas";
            info.CCD.AddCompound(new COTHCompoundClass { Name = "Hypo", HyprotechID = 1000, Family = tagCompoundFamilyEnum.pcHypo });
            info.CCD.AddCompound(new COTHCompoundClass { Name = "Water", HyprotechID = 19 });
            InteractionParametersClass pr = (InteractionParametersClass)info.CCD.get_InteractionParameters("PR");
            pr.Specify(0, 1, 0, 0.2);

            ThermoControlHelper.EstimateIPs(info);

            Assert.Equal(0.5, pr.get_value(0, 0, 1));
            Assert.Equal(0.2, pr.get_value(0, 1, 0));
        }

        [Fact]
        public void ExportWritesFirstListedModelWithTheChosenMethodPastARepeatedName()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "nrtl.xml"),
                    "<PhaseModel Name=\"NRTL\" Description=\"Activity\" Phase=\"Liquid\"><Property Name=\"Viscosity\">" +
                    "<Method Name=\"VISC1\" DisplayName=\"Twu\"/><Method Name=\"VISC2\" DisplayName=\"Twu\"/>" +
                    "<Method Name=\"VISC3\" DisplayName=\"Letsou-Stiel\"/></Property></PhaseModel>");
                PropPkg pkg = PropPkg.GetPropPkgObj();
                pkg.XMLPath = dir + Path.DirectorySeparatorChar;
                pkg.InitializePropPkg();
                ATVInfoContainer info = new ATVInfoContainer();
                info.Initialize();
                info.myModelName["Vapor"] = string.Empty;
                info.myModelName["Liquid"] = "NRTL";
                ModelOptionsSet liqOpts = new ModelOptionsSet(PropertyModelType.LiquidModel);
                ModelOptionRecord viscosity = new ModelOptionRecord { PropName = "Viscosity", MethodName = "Letsou-Stiel" };
                viscosity.MethodsOpts.AddRange(new[] { "Twu", "Letsou-Stiel" });
                liqOpts.Add(viscosity);
                string xml = string.Empty;

                ThermoControlHelper.ExportXMLFiles(info, liqOpts, new ModelOptionsSet(PropertyModelType.VapourModel), pkg.Liquid, pkg.Vapour,
                    pkg.ArrPMetLiq, pkg.ArrPMetVap, ref xml, string.Empty);

                Assert.Contains("<LiquidModel Name = \"NRTL\">", xml);
                Assert.Contains("METHOD = \"VISC3\"  DISPLAYNAME = \"Letsou-Stiel\"", xml);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
