using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using static System.Convert;
using static BelneLia.CydaRa.CxsConverter;

namespace BelneLia.LanroVex.MMControls.ViewModelExtensions
{
    /// <summary>	
    /// 	
    /// Provides extensions to the MMViewModel class.
    /// </summary>
    public static class SimExtensions
    {
        /// <summary>	
        /// 	
        /// Deletes the xml file.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="xmlFile">
        /// File Information.
        /// </param>
        /// <returns>
        /// The delete result as an int.
        /// </returns>
        public static int SimDeleteXml(this MMViewModel viewModel, string xmlFile)
        {
            // Gets the sim delete xml actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "DeleteXML", false, xmlFile);

            // Returns the sim delete xml int32
            return (actionResult.Succeeded) ? ValueToInt32(actionResult.Result) ?? 0 : 0;
        }

        /// <summary>
        /// Launches Process Economic Evaluator.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="xmlFile">
        /// File information.
        /// </param>
        /// <returns>
        /// The SimLaunchIPE as a bool.
        /// </returns>
        public static bool SimLaunchIPE(this MMViewModel viewModel, string xmlFile)
        {
            // Gets the sim launch ipe actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "LaunchIPE", false, xmlFile);

            // Returns the sim launch ipe boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Binary Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <returns>
        /// The SimBinaryAnalysis.
        /// </returns>
        public static bool SimBinaryAnalysis(this MMViewModel viewModel, string nodeID)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();

            // Gets the sim binary analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "BinaryAnalysis", false, nodeID);
            
            // If sim binary analysis actionresult doesnt equal 1
            if (ValueToInt32(actionResult.Result) != 1)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }

            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Returns the sim binary analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Bubble Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimBubbleAnalysis.
        /// </returns>
        public static bool SimBubbleAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim bubble analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "BubbleAnalysis", false);

            // Returns the sim bubble analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Compfl Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimCompflAnalysis.
        /// </returns>
        public static bool SimCompflAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim compfl analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "CompflAnalysis", false);

            // Returns the sim compfl analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Compsi Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimCompsiAnalysis.
        /// </returns>
        public static bool SimCompsiAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim compsi analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "CompsiAnalysis", false);

            // Returns the sim compsi analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Discurv Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimDiscurAnalysis.
        /// </returns>
        public static bool SimDiscurAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim discurv analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "DiscurAnalysis", false);

            // Returns the sim discurv analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Petrol Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimPetrolAnalysis.
        /// </returns>
        public static bool SimPetrolAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim petrol analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "PetrolAnalysis", false);

            // Returns the sim petrol analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Point Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimPointAnalysis.
        /// </returns>
        public static bool SimPointAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim point analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "PointAnalysis", false);

            // Returns the sim point analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to PT analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <returns>
        /// The SimPTEnvelope.
        /// </returns>
        public static bool SimPTEnvelope(this MMViewModel viewModel, string nodeID, string blockID = null)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();
            
            // Gets the sim pt envelope actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "PTEnvelope", false, nodeID, blockID);
            
            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Parses the actionresult.result to a int
            int.TryParse(actionResult.Result?.ToString(), out var result);

            // If result equals zero
            if (result == 0)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }
            
            // Returns the sim pt envelope boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Pure Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <returns>
        /// The SimPureAnalysis.
        /// </returns>
        public static bool SimPureAnalysis(this MMViewModel viewModel, string nodeID)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();

            // Gets the sim pure analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "PureAnalysis", false, nodeID);

            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Parses the actionresult.result to a int
            int.TryParse(actionResult.Result?.ToString(), out var result);

            // If result equals zero
            if (result == 0)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }
            
            // Returns the sim pure analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Pvcur Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimPvcurAnalysis.
        /// </returns>
        public static bool SimPvcurAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim pvcur analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "PvcurAnalysis", false);

            // Returns the sim pvcur analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Residue Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <returns>
        /// The SimResidueAnalysis.
        /// </returns>
        public static bool SimResidueAnalysis(this MMViewModel viewModel, string nodeID)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();

            // Gets the sim residue analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "ResidueAnalysis", false, nodeID);

            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Parses the actionresult.result to a int
            int.TryParse(actionResult.Result?.ToString(), out var result);

            // If result equals zero
            if (result == 0)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }

            // Returns the sim residue analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Ternary Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <returns>
        /// The SimTernaryAnalysis.
        /// </returns>
        public static bool SimTernaryAnalysis(this MMViewModel viewModel, string nodeID)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();

            // Gets the sim ternary analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "TernaryAnalysis", false, nodeID);

            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Parses the actionresult.result to a int
            int.TryParse(actionResult.Result?.ToString(), out var result);

            // If result equals zero
            if (result == 0)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }

            // Returns the sim ternary analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Tvcurv Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimTvcurAnalysis.
        /// </returns>
        public static bool SimTvcurAnalysis(this MMViewModel viewModel)
        {
            // Gets the sim tvcur analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "TvcurAnalysis", false);

            // Returns the sim tvcur analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Saves Binary Analysis.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <returns>
        /// The SimSaveBinaryAnalysis.
        /// </returns>
        public static bool SimSaveBinaryAnalysis(this MMViewModel viewModel)
        {
            // Gets the save binary analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SaveBinaryAnalysis", false);

            // Returns the save binary analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>	
        /// 	
        /// Sims to hetran.
        /// </summary>	
        /// <param name="viewModel">	
        /// The viewModel.	
        /// </param>	
        /// 	
        /// <param name="mainPath">	
        /// The main path.	
        /// </param>	
        /// 	
        /// <returns>	
        /// An int.	
        /// </returns>
        public static int SimAPlusToHetran(this MMViewModel viewModel, string mainPath)
        {
            // Gets the sim transfer to hetran actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "TransferToHetran", false, mainPath);

            // Returns the sim transfer to hetran int32
            return (actionResult.Succeeded) ? ValueToInt32(actionResult.Result) ?? 0 : 0;
        }

        /// <summary>	
        /// 	
        /// Sims the lanrovex to tasc.
        /// </summary>
        /// <param name="viewModel">	
        /// The viewModel.	
        /// </param>	
        /// 	
        /// <param name="mainPath">	
        /// The main path.	
        /// </param>	
        /// 	
        /// <returns>	
        /// An int.	
        /// </returns>
        public static int SimAPlusToTasc(this MMViewModel viewModel, string mainPath)
        {
            // Gets the sim transfer to tasc actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "TransferToTasc", false, mainPath);

            // Returns the sim transfer to tasc int32
            return (actionResult.Succeeded) ? ValueToInt32(actionResult.Result) ?? 0 : 0;
        }
        
        /// <summary>
        /// Toggles interactive load results off and returns the results toggle state.
        /// </summary>
        /// <param name="viewModel">
        /// The viewmodel.
        /// </param>
        /// <returns>
        /// A boolean.
        /// </returns>
        private static bool InteractiveLoadResultsOff(this MMViewModel viewModel)
        {
            // Gets the data provider from the unity container
            var dataProvider = viewModel.UnityContainer.Resolve<CxsDataProvider>();

            // Gets the value of the Top.appmodelV8.Settings.partial variable
            var toggle = ValueToInt32(dataProvider.BatchGet("Top.appmodelV8.Settings.partial", "value", null));

            // If toggle equals one
            if (toggle == 1)
            {
                // Initializes a new instance of the CxsBatchRequestData class
                var data = new CxsBatchRequestData();

                // Adds a new variable to the existing variables that will be used to set the properties
                data.AddRequest("Top.Solver.InteractivelyLoad", "value", null, 0);

                // Sets the properties of all the variables without refreshing the dataprovider
                dataProvider.BatchSetNoRefresh(data);
            }

            // Returns toggle boolean value
            return ToBoolean(toggle);
        }

        /// <summary>
        /// Toggles interactive load results on.
        /// </summary>
        /// <param name="viewModel">
        /// The viewmodel.
        /// </param>
        private static void InteractiveLoadResultsOn(this MMViewModel viewModel)
        {
            // Gets the data provider from the unity container
            var dataProvider = viewModel.UnityContainer.Resolve<CxsDataProvider>();

            // Initializes a new instance of the CxsBatchRequestData class
            var data = new CxsBatchRequestData();
                
            // Adds a new variable to the existing variables that will be used to set the properties
            data.AddRequest("Top.Solver.InteractivelyLoad", "value", null, 1);
                
            // Sets the properties of all the variables without refreshing the dataprovider
            dataProvider.BatchSetNoRefresh(data);
        }

        /// <summary>
        /// Forwards information to Mixture.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <param name="blockID">
        /// The block ID.
        /// </param>
        /// <returns>
        /// The SimMixture.
        /// </returns>
        public static bool SimMixture(this MMViewModel viewModel, string nodeID, string blockID = null)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();

            // Gets the sim mixture analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "Mixture", false, nodeID, blockID);

            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Parses the actionresult.result to a int
            int.TryParse(actionResult.Result?.ToString(), out var result);

            // If result equals zero
            if (result == 0)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }

            // Returns the sim mixture analysis boolean
            return actionResult.Succeeded;
        }

        /// <summary>
        /// Forwards information to Solubility.
        /// </summary>
        /// <param name="viewModel">
        /// The viewModel.
        /// </param>
        /// <param name="nodeID">
        /// The node ID.
        /// </param>
        /// <param name="blockID">
        /// The block ID.
        /// </param>
        /// <returns>
        /// The SimSolubility.
        /// </returns>
        public static bool SimSolubility(this MMViewModel viewModel, string nodeID, string blockID)
        {
            // Toggles interactive load results off
            var toggle = viewModel.InteractiveLoadResultsOff();

            // Gets the sim solubility analysis actionresult
            var actionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "Solubility", false, nodeID, blockID);

            // If toggle is true
            if (toggle)
            {
                // Toggles interactive load results on
                viewModel.InteractiveLoadResultsOn();
            }

            // Parses the actionresult.result to a int
            int.TryParse(actionResult.Result?.ToString(), out var result);

            // If result equals zero
            if (result == 0)
            {
                // Sets the actionresults succeeded to false
                actionResult.Succeeded = false;
            }

            // Returns the sim solubility analysis boolean
            return actionResult.Succeeded;
        }
    }
}
