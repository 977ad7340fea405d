/*
 * Two IRefineryApplication implementations forward calls to COM automation objects: MboAutomation
 * uses MBOAuto from OrionMBOLib, and OrionAutomation uses the orion Application. Each creates its
 * COM object on first use of RefineryApp. Dispose only drops that reference, so a later call
 * creates a new object. Most members pass straight through. They differ in a few places:
 * MboAutomation's assay dialog and composition query do nothing, and OrionAutomation's
 * ReloadSimulator does nothing. Only OrionAutomation turns raw component amounts per tank into
 * quantities per component.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using OrionMBOLib;
using orion;
using System.Management.Instrumentation;
namespace ExcelIntegrationUtilities.PublicResources

{
    public class MboAutomation : IRefineryApplication
    {

        private MBOAuto _refineryApp;

        public MBOAuto RefineryApp
        {
            get
            {
                // Created on first access and reused until Dispose clears the field.
                if (_refineryApp == null)
                {
                    _refineryApp = new MBOAuto();
                }
                return _refineryApp;
            }
        }

        public void GetConnectionString(out string connectionString)
        {

            // A fresh CollectionInterface is made on each call, separate from RefineryApp; the
            // empty string is filled by reference and copied to the out parameter.
            OrionMBOLib.CollectionInterface Connection = new OrionMBOLib.CollectionInterface();
            string connectString = string.Empty;
            Connection.GetConnectionString(ref connectString);
            connectionString = connectString;

        }

        public void LaunchInventoryDialog(DateTime dateTime)
        {
            RefineryApp.LaunchDlgAuditInventoriesModeless(dateTime);
        }

        public void LaunchEventDialog(DateTime dateTime)
        {
            // The date argument is not passed on.
            RefineryApp.LaunchDlgSupplyDemandModeless();
        }

        public void LaunchAssayDialog(DateTime dateTime)
        {

        }

        public string GetDataBaseType()
        {
            return RefineryApp.GetDatabaseType();

        }

        public string GetCurrentCase()
        {
            return RefineryApp.GetCurrentCase();

        }

        public string GetCurrentUser()
        {
            return RefineryApp.GetCurrentUser();
        }

        public string GetWorkingDir()
        {
            return RefineryApp.GetWorkingDir();

        }

        public DateTime GetModelStartDate()
        {
            return RefineryApp.GetModelStartDate();
        }

        public string GetOpenedModelName()
        {
            return RefineryApp.GetOpenedModelName();
        }

        public string GetInstallPath()
        {
            return RefineryApp.GetCurrentExePath();
        }

        public void ReloadSimulator()
        {
            RefineryApp.ReloadSimulator();
        }

        public List<XYZValue<string , string, double>> GetCompositionForCrudeTankList(Dictionary<string , double > tankQtyDict , DateTime dt , bool  isWeightBasis , double weightFactor , Dictionary<string , double > crudeSPGDict)
        {
            // Returns an empty list without calling the application.
            return new List<XYZValue<string, string, double>>();
        }

        public bool ShowHelpTopic(string topic)
        {
            try
            {
                // Only a COMException maps to false; other exceptions propagate.
                return RefineryApp.ShowHelpTopic(topic);
            }
            catch(COMException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            // The next RefineryApp access after this creates a new COM object.
            _refineryApp = null;
        }
    }

    public class OrionAutomation :IRefineryApplication
    {
        
        private Application _refineryApp;

        public Application RefineryApp
        {
            get
            {
                if (_refineryApp == null)
                {
                    _refineryApp = new Application();
                }
                return _refineryApp;
            }
        }

        public void GetConnectionString(out string connectionString)
        {
            
            orion.CollectionInterface Connection = new orion.CollectionInterface();
            string connectString = string.Empty;
            Connection.GetConnectionString(ref connectString);
            connectionString = connectString;

        }

        public void LaunchInventoryDialog(DateTime dateTime)
        {
            RefineryApp.LaunchDlgAuditInventoriesModeless(dateTime);
        }

        public void LaunchEventDialog(DateTime dateTime)
        {
            // The date argument is not passed on.
            RefineryApp.LaunchDlgSupplyDemandModeless();
        }

        public void LaunchAssayDialog(DateTime dateTime)
        {
            RefineryApp.LaunchDlgAssayMappingModeless();
        }

        public string GetDataBaseType()
        {
            return RefineryApp.GetDatabaseType();

        }

        public string GetCurrentCase()
        {
            return RefineryApp.GetCurrentCase();

        }

        public string GetCurrentUser()
        {
            return RefineryApp.GetCurrentUser();
        }

        public string GetWorkingDir()
        {
            return RefineryApp.GetWorkingDir();

        }

        public DateTime GetModelStartDate()
        {
            return RefineryApp.GetModelStartDate();
        }

        public string GetOpenedModelName()
        {
            return RefineryApp.GetOpenedModelName();
        }

        public string GetInstallPath()
        {
            return RefineryApp.GetCurrentExePath();
        }

        public void ReloadSimulator()
        {
            
        }

        public List<XYZValue<string , string, double>> GetCompositionForCrudeTankList(Dictionary<string , double > tankQtyDict , DateTime dt , bool  isWeightBasis , double weightFactor , Dictionary<string , double > crudeSPGDict)
        {
            var result = new List<XYZValue<string, string, double>>();

            object comps = null;
            object compQuantity = null;
            object results = null;
            var tankIDs = tankQtyDict.Keys.ToArray();
            // VariantWrapper makes the string array marshal to the COM call as a VARIANT by
            // reference.
            object tankIDsWrapper = new VariantWrapper(tankIDs);

            // On return, results holds one int per tank, comps holds one string array of component
            // names per tank, and compQuantity holds one float array of amounts per tank, all in
            // tankIDs order.
            RefineryApp.GetCompositionForCrdTankList(ref tankIDsWrapper, ref dt, ref comps, ref compQuantity, ref results);

            int tankCount = tankIDs.Count();
            int[] resultList = (int[])results;

            var compLIst = (object[])comps;

            var compQantityList = (object[])compQuantity;

            for(int i = 0; i < tankCount ; i++)
            {
                // A negative result skips the tank; otherwise it is the number of components to
                // read.
                if(resultList[i] >= 0)
                {
                    var  compLen = resultList[i];

                    var comList = (string[])compLIst[i];

                    var compQantity = (float[])compQantityList[i];

                    // The sum covers the whole float array; a zero sum skips the tank, so no
                    // component gets a NaN or infinite share.
                    var compSum = compQantity.Sum();

                    if (compSum != 0)
                    {
                        for (int j = 0; j < compLen; j++)
                        {
                            var tankName = tankIDs[i];

                            // Each component gets its fraction of the tank quantity. Example:
                            // amounts 3 and 1 (sum 4) in a tank of 1000 give 750 and 250.
                            var quantity = compQantity[j] / compSum * tankQtyDict[tankName];

                            var compName = comList[j];

                            // On a weight basis, the amount is divided by the component's
                            // crudeSPGDict value times weightFactor; components missing from the
                            // dictionary keep the unscaled amount. Example: 750 with value 0.85
                            // and factor 1 gives about 882.4.
                            if (isWeightBasis && crudeSPGDict.ContainsKey(compName))
                            {
                                quantity /= crudeSPGDict[compName] * weightFactor;
                            }


                            result.Add(new XYZValue<string,string, double>(tankName, comList[j], quantity));
                        }
                    }
                }
            }
            return result;
           
        }

        public bool ShowHelpTopic(string topic)
        {
            try
            {
                return RefineryApp.ShowHelpTopic(topic);
            }
            catch (COMException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            _refineryApp = null;
        }
    }
}
