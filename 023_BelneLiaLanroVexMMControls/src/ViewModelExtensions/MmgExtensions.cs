/*
 * Wraps named actions of a host command layer in extension methods on MMViewModel, so view models
 * can run them and read back plain values. Most methods call InvokeAction on the fixed path
 * "Top.appModelV8.Custom Actions" with an action name, a boolean flag and positional arguments.
 * They then turn the returned result into an int, a bool, strings, a raw object or nothing. A few
 * methods publish an event-args object through the IEventAggregator resolved from the view model's
 * Unity container instead, and read the answer back from that same object after publishing. In
 * most methods a failed action or an unexpected result shape shows up as 0, false, null or output
 * parameters left at their defaults.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;


namespace BelneLia.LanroVex.MMControls.ViewModelExtensions
{
    /// <summary>
    /// Stateless helpers: every member is a static extension method, and each call works only
    /// through the view model passed in, so no data is kept between calls.
    /// </summary>
    public static class MmgExtensions
    {
        /// <summary>
        /// Asks through an event rather than InvokeAction: publishes a fresh
        /// ReviewParameterMenuItemEventArgs and returns whatever Results a subscriber wrote into it
        /// during Publish, or 0 if Results is still empty afterwards.
        /// </summary>
        public static int GxReviewParameterMenuItem(this MMViewModel viewModel)
        {
            var gxReviewParameterMenuItemEventArgs = new ReviewParameterMenuItemEventArgs();
            // The aggregator is resolved from the view model's own container on each call, so the
            // event reaches the subscribers registered in that container.
            var localEventAggregator = viewModel.UnityContainer.Resolve<IEventAggregator>();
            localEventAggregator.GetEvent<ReviewParameterMenuItemEvent>().Publish(gxReviewParameterMenuItemEventArgs);
            // Results is read after Publish returns; a value a handler sets later is not seen
            // here.
            return gxReviewParameterMenuItemEventArgs.Results.GetValueOrDefault();
        }

        /// <summary>
        /// Sends the selected indices to an ExportHiddenSelection action on the caller-supplied
        /// path, not on the shared Custom Actions path used elsewhere in the class.
        /// </summary>
        public static int GxExportSelectedFile(this MMViewModel viewModel, string path, List<int> selection)
        {
            // A null selection returns 0 without invoking anything. An empty list still invokes
            // the action, with no trailing arguments.
            if (selection == null)
            {
                return 0;
            }

            // Boxes each int into an object array so they travel as separate positional arguments.
            // For example, selection {2, 5} becomes [2, 5].
            var arguments = new object[selection.Count()];
            for (var i = 0; i < selection.Count(); i++)
            {
                arguments[i] = selection.ElementAt(i);
            }

            var result = viewModel.InvokeAction(path, "ExportHiddenSelection", false, arguments);

            // This two-step pattern recurs throughout the class. A failed action gives 0, and a
            // successful one whose result does not convert to Int32 yields null, which the next
            // line also maps to 0. So 0 cannot tell failure apart from a genuine zero.
            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Takes no arguments and passes false as the flag; the action's integer answer is
        /// returned, with 0 on failure or a non-integer result.
        /// </summary>
        public static int GrInqAped(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "GRinqaped",
                                                false);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same shape as GrInqAped but queries the "GRinqreference" action.
        /// </summary>
        public static int GrInqReference(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "GRinqreference",
                                                false);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same shape as GrInqAped but queries the "GRinqsys_autoparam" action.
        /// </summary>
        public static int GrInqSysAutoParam(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "GRinqsys_autoparam",
                                                false);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Passes the single name argument to the "EQcbkdlg2" action and returns its integer
        /// result, or 0.
        /// </summary>
        public static int EQcbkdlg2(this MMViewModel viewModel, string name)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "EQcbkdlg2",
                                                false, name);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Reads one component row. The action must return an object array of exactly five items:
        /// status, id, alias, CAS number and name, in that order.
        /// </summary>
        public static int GxGetComponentInfo2(this MMViewModel viewModel, int rowNumber, out string comId, out string alias, ref string casno, ref string componentName)
        {
            // Every output is cleared first, including the two ref parameters, so values passed in
            // through casno and componentName are discarded even when the call fails.
            comId = string.Empty;
            alias = string.Empty;
            casno = string.Empty;
            componentName = string.Empty;

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxGetComponentInfo2",
                                                false, rowNumber);

            // Succeeded is not checked here; the method goes only by whether Result is an object
            // array.
            var results = result.Result as object[];

            if (results == null)
            {
                return 0;
            }

            // A wrong item count returns 0 with all four strings left empty rather than partly
            // filled.
            if (results.Length != 5)
            {
                return 0;
            }

            // Item 0 is the status that becomes the return value; items 1 to 4 are converted to
            // strings in order.
            int? intResult = CxsConverter.ValueToInt32(results[0]);
            comId = CxsConverter.ValueToString(results[1]);
            alias = CxsConverter.ValueToString(results[2]);
            casno = CxsConverter.ValueToString(results[3]);
            componentName = CxsConverter.ValueToString(results[4]);

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Fetches regression information for a component pair from a named database. The action
        /// must return an object array of exactly seventeen items: a status followed by sixteen
        /// strings.
        /// </summary>
        public static int RegInfoAped(this MMViewModel viewModel, string dbname, string comp1, string comp2, out string sigma, out string tLimits, out string pLimits, out string xLimits, out string x1Limits, out string x2Limits, out string henryLimits, out string henryDeviation, out string tDeviation, out string pDeviation, out string xDeviation, out string x1Deviation, out string x2Deviation, out string xTDeviation, out string sCitation, out string compBasis)
        {
            // All sixteen outputs start empty so that every early return leaves them in a defined
            // state.
            sigma = string.Empty;
            tLimits = string.Empty;
            pLimits = string.Empty;
            xLimits = string.Empty;
            x1Limits = string.Empty;
            x2Limits = string.Empty;
            henryLimits = string.Empty;
            henryDeviation = string.Empty;
            tDeviation = string.Empty;
            pDeviation = string.Empty;
            xDeviation = string.Empty;
            x1Deviation = string.Empty;
            x2Deviation = string.Empty;
            xTDeviation = string.Empty;
            sCitation = string.Empty;
            compBasis = string.Empty;

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "RegInfoAped",
                                                false, dbname, comp1, comp2);

            // As in GxGetComponentInfo2, Succeeded is not consulted; only the array shape decides
            // whether outputs are filled.
            var results = result.Result as object[];

            if (results == null)
            {
                return 0;
            }

            // Anything other than seventeen items returns 0 and keeps every output empty.
            if (results.Length != 17)
            {
                return 0;
            }

            // Indices 1 to 13 map in declaration order, but the last three do not. compBasis comes
            // from index 14, xTDeviation from 15 and sCitation from 16. Keep this mapping if the
            // parameter list is reordered.
            int? intResult = CxsConverter.ValueToInt32(results[0]);
            sigma = CxsConverter.ValueToString(results[1]);
            tLimits = CxsConverter.ValueToString(results[2]);
            pLimits = CxsConverter.ValueToString(results[3]);
            xLimits = CxsConverter.ValueToString(results[4]);
            x1Limits = CxsConverter.ValueToString(results[5]);
            x2Limits = CxsConverter.ValueToString(results[6]);
            henryLimits = CxsConverter.ValueToString(results[7]);
            henryDeviation = CxsConverter.ValueToString(results[8]);
            tDeviation = CxsConverter.ValueToString(results[9]);
            pDeviation = CxsConverter.ValueToString(results[10]);
            xDeviation = CxsConverter.ValueToString(results[11]);
            x1Deviation = CxsConverter.ValueToString(results[12]);
            x2Deviation = CxsConverter.ValueToString(results[13]);
            xTDeviation = CxsConverter.ValueToString(results[15]);
            sCitation = CxsConverter.ValueToString(results[16]);
            compBasis = CxsConverter.ValueToString(results[14]);

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Unlike the Gr* queries above, this and the next few wizard-style actions pass true as
        /// InvokeAction's flag. The integer result is returned, or 0.
        /// </summary>
        public static int GxDelStruct(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxDelStruct",
                                                true);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same call shape as GxDelStruct for the "gxElectrolyteWizard" action.
        /// </summary>
        public static int GxElectrolyteWizard(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxElectrolyteWizard",
                                                true);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same call shape as GxDelStruct for the "gxSFEAssistant" action.
        /// </summary>
        public static int GxSFEAssistant(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxSFEAssistant",
                                                true);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same call shape as GxDelStruct for the "gxSFEAssistantMain" action.
        /// </summary>
        public static int GxSFEAssistantMain(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxSFEAssistantMain",
                                                true);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same call shape as GxDelStruct for the "gxReorderComp" action.
        /// </summary>
        public static int GxReorderComp(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxReorderComp",
                                                true);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Prepends the literal "Find" to the row and value, so the action receives ["Find", IdRow,
        /// propertyValue].
        /// </summary>
        public static int GxSearchComponents(this MMViewModel viewModel, int IdRow, string propertyValue)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxSearchComponents",
                                                false, "Find", IdRow, propertyValue);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Argument-less query with the false flag, returning the action's integer or 0.
        /// </summary>
        public static int GxSearchProperty(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxSearchProperty",
                                                false);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Passes the row with the true flag and returns the integer result, or 0.
        /// </summary>
        public static int GxUserDefWizard(this MMViewModel viewModel, int idRow)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxUserDefWizard",
                                                true, idRow);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Forwards the five arguments in the same order as the parameters; the action defines what
        /// each one means.
        /// </summary>
        public static int GxSearchVariable(this MMViewModel viewModel, string mainPath, int row, string varName,string searchText,string sentenceName)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxSearchVariable",
                                                false, mainPath, row, varName,searchText,sentenceName);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Both outputs default to 4, and each is replaced only when the matching array item exists
        /// and converts to an integer. For example, a result of [1, 2] returns 1 with TPSARHost 2
        /// and TPSARType still 4.
        /// </summary>
        public static int GetTPSARInfo(this MMViewModel viewModel, string mainPath, out int TPSARHost, out int TPSARType)
        {
            TPSARHost = 4;
            TPSARType = 4;

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "TPSARGetInfo", false, mainPath);
            // Succeeded is not checked; a non-array Result returns 0 with both defaults kept.
            var results = result.Result as object[];

            if (results == null)
            {
                return 0;
            }

            // Item 0 is read without a length check, so the array needs at least one item.
            int? intResult = CxsConverter.ValueToInt32(results[0]);
            if (results.Length > 1)
            {
                int? v = CxsConverter.ValueToInt32(results[1]);
                if (v != null)
                    TPSARHost = (int)v;
            }
            if (results.Length > 2)
            {
                int? t = CxsConverter.ValueToInt32(results[2]);
                if (t != null)
                    TPSARType = (int)t;
            }

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Builds [mainPath, "TPSAR", row, row, ...] for ObjectCopySections. Each selected string
        /// is parsed with Convert.ToInt32, so "3" becomes 3, a null string becomes 0, and
        /// non-numeric text throws FormatException.
        /// </summary>
        public static int CopyTPSARSections(this MMViewModel viewModel, string mainPath, IEnumerable<string> selection)
        {
            // selection is enumerated twice, once by Count and once by foreach, so it must yield
            // the same items both times for the array size to match.
            var arguments = new object[selection.Count() + 2];
            arguments[0] = mainPath;
            arguments[1] = "TPSAR";
            int i = 2;
            foreach (var item in selection)
            {
                arguments[i++] = Convert.ToInt32(item);
            }

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectCopySections", false, arguments);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Single-row form of the TPSAR copy; the argument array is exactly [mainPath, "TPSAR",
        /// row].
        /// </summary>
        public static int CopyTPSARSections(this MMViewModel viewModel, string mainPath, int row)
        {
            var arguments = new object[3];
            arguments[0] = mainPath;
            arguments[1] = "TPSAR";
            arguments[2] = row;

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectCopySections", false, arguments);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Paste counterpart of the TPSAR copies: sends the same path and "TPSAR" tag to
        /// ObjectPasteSections with the true flag, but no row list.
        /// </summary>
        public static int PasteTPSARSections(this MMViewModel viewModel, string mainPath)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectPasteSections",
                                                true, mainPath, "TPSAR");

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same as the single-row TPSAR copy but tagged "OPERSTEP".
        /// </summary>
        public static int CopyOperatingSteps(this MMViewModel viewModel, string mainPath, int row)
        {
            var arguments = new object[3];
            arguments[0] = mainPath;
            arguments[1] = "OPERSTEP";
            arguments[2] = row;

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectCopySections", false, arguments);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Multi-row "OPERSTEP" copy. Strings are parsed to ints as in the TPSAR overload, and the
        /// same twice-enumerated selection rule applies.
        /// </summary>
        public static int CopyOperatingSteps(this MMViewModel viewModel, string mainPath, IEnumerable<string> selection)
        {
            var arguments = new object[selection.Count() + 2];
            arguments[0] = mainPath;
            arguments[1] = "OPERSTEP";
            int i = 2;
            foreach (var item in selection)
            {
                arguments[i++] = Convert.ToInt32(item);
            }

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectCopySections", false, arguments);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Pastes "OPERSTEP" sections and adds a name as a third argument, which the TPSAR paste
        /// does not send.
        /// </summary>
        public static int PasteOperatingSteps(this MMViewModel viewModel, string mainPath, string name)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectPasteSections",
                                                true, mainPath, "OPERSTEP", name);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// General form of the section copy: the caller supplies the model tag, and the rows are
        /// already ints, so no parsing happens. For example, ("P", "M", {4, 9}) sends ["P", "M", 4,
        /// 9].
        /// </summary>
        public static int CopyObjectRows(this MMViewModel viewModel, string mainPath, string model, IEnumerable<int> selection)
        {
            // As in the other list overloads, selection is enumerated twice and must not change in
            // between.
            var arguments = new object[selection.Count() + 2];
            arguments[0] = mainPath;
            arguments[1] = model;
            int i = 2;
            foreach (var item in selection)
            {
                arguments[i++] = item;
            }

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectCopySections", false, arguments);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Paste counterpart of CopyObjectRows using the same path and model tag.
        /// </summary>
        public static int PasteObjectRows(this MMViewModel viewModel, string mainPath, string model)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectPasteSections",
                                                true, mainPath, model);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Same paste with an insert location appended as the third argument.
        /// </summary>
        public static int PasteObjectRows(this MMViewModel viewModel, string mainPath, string model, int insertLocation)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectPasteSections",
                                                true, mainPath, model, insertLocation);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Asks whether sections of a sentence type can be pasted. A failed call or a result that
        /// does not convert to a boolean both give false.
        /// </summary>
        public static bool CanPasteObjectRows(this MMViewModel viewModel, string sentenceType)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ObjectCanPasteSections", false, sentenceType);

            bool? toReturn = result.Succeeded ? CxsConverter.ValueToBoolean(result.Result) : false;

            return toReturn != null ? toReturn.Value : false;
        }

        /// <summary>
        /// Forwards path, model and block names to the integration action with the true flag and
        /// returns the integer, or 0.
        /// </summary>
        public static int GxColumnHXIntegration(this MMViewModel viewModel, string mainPath, string modelName, string blockName)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxColumnHXIntegration",
                                                true, mainPath, modelName, blockName);

            int? intResult = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : 0;

            return intResult != null ? intResult.Value : 0;
        }
        /// <summary>
        /// Prepends the dialog name to the caller's arguments. For example, ("Dlg", 1, "a") is sent
        /// as ["Dlg", 1, "a"].
        /// </summary>
        public static int GxDriveDialog2(this MMViewModel viewModel, string dialogName, params object[] argsList)
        {
            var arguments = new object[argsList.Length + 1];
            arguments[0] = dialogName;
            for(int i = 0; i < argsList.Length; ++i)
            {
                arguments[i + 1] = argsList[i];
            }
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxDriveDialog2",
                                                true, arguments);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }


        /// <summary>
        /// Same argument layout as GxDriveDialog2 but invokes "gxDriveDialog2WithResult".
        /// </summary>
        public static int GxDriveDialog2WithResult(this MMViewModel viewModel, string dialogName, params object[] argsList)
        {
            var arguments = new object[argsList.Length + 1];
            arguments[0] = dialogName;
            for (int i = 0; i < argsList.Length; ++i)
            {
                arguments[i + 1] = argsList[i];
            }
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxDriveDialog2WithResult",
                                                true, arguments);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Identical to GxDriveDialog2 except that the flag passed to InvokeAction is false instead
        /// of true.
        /// </summary>
        public static int GxDriveDialog2NR(this MMViewModel viewModel, string dialogName, params object[] argsList)
        {
            var arguments = new object[argsList.Length + 1];
            arguments[0] = dialogName;
            for (int i = 0; i < argsList.Length; ++i)
            {
                arguments[i + 1] = argsList[i];
            }
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxDriveDialog2",
                                                false, arguments);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Identical to GxDriveDialog2WithResult except that the flag is false.
        /// </summary>
        public static int GxDriveDialog2WithResultNR(this MMViewModel viewModel, string dialogName, params object[] argsList)
        {
            var arguments = new object[argsList.Length + 1];
            arguments[0] = dialogName;
            for (int i = 0; i < argsList.Length; ++i)
            {
                arguments[i + 1] = argsList[i];
            }
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "gxDriveDialog2WithResult",
                                                false, arguments);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Returns the action's result object unconverted, or null when the call fails; callers
        /// must cast it themselves.
        /// </summary>
        public static object CreateRouteTree(this MMViewModel viewModel, string alias, string routeView, string opsetId, int flag)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "CreateRouteTree",
                                                false, alias, routeView, opsetId, flag);

            if (!result.Succeeded)
            {
                return null;
            }

            return result.Result;
        }

        /// <summary>
        /// Event-based like GxReviewParameterMenuItem: the four values go into a
        /// TDEMixDataEventArgs, a subscriber is expected to fill Results while handling the
        /// publish, and 0 is returned if it stays empty.
        /// </summary>
        public static int TDERetrieveMixData(this MMViewModel viewModel, string dataId, string dataType, string component1Name, string component2Name)
        {
            var arguments = new TDEMixDataEventArgs { DataID = dataId, DataType = dataType, Comp1 = component1Name, Comp2 = component2Name };

            var localEventAggregator = viewModel.UnityContainer.Resolve<IEventAggregator>();
            localEventAggregator.GetEvent<RetrieveTDEMixDataEvent>().Publish(arguments);

            return arguments.Results.GetValueOrDefault();
        }

        /// <summary>
        /// Deletion goes through InvokeAction with the true flag, unlike the event-based retrieval
        /// above; returns the integer result, or 0.
        /// </summary>
        public static int TDEDeleteMixData(this MMViewModel viewModel, string dataId, string component1Name, string component2Name)
        {

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "TDEDeleteMixData",
                                                true, dataId, component1Name, component2Name);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Ternary variant of TDERetrieveMixData: adds a third component and publishes
        /// RetrieveTDETernaryDataEvent.
        /// </summary>
        public static int TDERetrieveTernaryData(this MMViewModel viewModel, string dataId, string dataType, string component1Name, string component2Name, string component3Name)
        {
            var arguments = new TDETernaryDataEventArgs { DataID = dataId, DataType = dataType, Comp1 = component1Name, Comp2 = component2Name, Comp3 = component3Name };

            var localEventAggregator = viewModel.UnityContainer.Resolve<IEventAggregator>();
            localEventAggregator.GetEvent<RetrieveTDETernaryDataEvent>().Publish(arguments);

            return arguments.Results.GetValueOrDefault();
        }

        /// <summary>
        /// Ternary variant of TDEDeleteMixData, passing three component names after the data id.
        /// </summary>
        public static int TDEDeleteTernaryData(this MMViewModel viewModel, string dataId, string component1Name, string component2Name, string component3Name)
        {

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "TDEDeleteTernaryData",
                                                true, dataId, component1Name, component2Name, component3Name);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Boolean query with no arguments; false when the call fails or the result does not
        /// convert.
        /// </summary>
        public static bool AssistVw(this MMViewModel viewModel)
        {

            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "AssistVw", false);

            bool? toReturn = result.Succeeded ? CxsConverter.ValueToBoolean(result.Result) : false;

            return toReturn != null ? toReturn.Value : false;
        }

        /// <summary>
        /// Fire-and-forget: the control object is passed through as an argument and the action's
        /// result is ignored.
        /// </summary>
        public static void PushDataToMoleStructCtl(this MMViewModel viewModel, string idName, string idType, int structureType, object modelStructControl)
        {
            viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "PushDataToMoleStructCtl", false, idName, idType, structureType, modelStructControl);
        }

        /// <summary>
        /// Returns the raw result for the given path, or null on failure, with no conversion.
        /// </summary>
        public static object EmbeddedExcelObject(this MMViewModel viewModel, string path)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "EmbeddedExcelObject", false, path);

            if (!result.Succeeded)
            {
                return null;
            }

            return result.Result;
        }

        /// <summary>
        /// Passes the true flag; the section switch is reported as the action's boolean result,
        /// with false on failure.
        /// </summary>
        public static bool ChangeSection(this MMViewModel viewModel, string path, string sectionName)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "ChangeSection", true, path, sectionName);

            bool? toReturn = result.Succeeded ? CxsConverter.ValueToBoolean(result.Result) : false;

            return toReturn != null ? toReturn.Value : false;
        }

        /// <summary>
        /// Standard integer query with no arguments, returning 0 on failure.
        /// </summary>
        public static int Grinqdonteditrun(this MMViewModel viewModel)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "Grinqdonteditrun", false);

            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : 0;
        }

        /// <summary>
        /// Fire-and-forget call; any result or failure is discarded.
        /// </summary>
        public static void SMcreatmesh(this MMViewModel viewModel, string PSDname)
        {
            viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "SMcreatmesh", false, PSDname);
        }

        /// <summary>
        /// Fire-and-forget, forwarding block, substream and type in order.
        /// </summary>
        public static void SMcreatwtfrac(this MMViewModel viewModel, string blockname, string substream, string type)
        {
            viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "SMcreatwtfrac", false, blockname, substream, type);
        }

        /// <summary>
        /// Fire-and-forget, forwarding block, PSD id, type and flag in order.
        /// </summary>
        public static void SMupdatepsd(this MMViewModel viewModel, string blockname, string psdid, string type, int flag)
        {
            viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "SMupdatepsd", false, blockname, psdid, type, flag);
        }

        /// <summary>
        /// Setter paired with GRinqInt through the shared funcName key; the result is not read.
        /// </summary>
        public static void GRsetInt(this MMViewModel viewModel, string funcName, int flag)
        {
            viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "GRsetInt", false, funcName, flag);
        }

        /// <summary>
        /// Breaks the class's usual 0 default. A failed call returns 0, while a successful call
        /// whose result does not convert to Int32 returns -100.
        /// </summary>
        public static int GRinqInt(this MMViewModel viewModel, string funcName)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "GRinqInt", false, funcName);
            int? intResult = result.Succeeded
                                 ? CxsConverter.ValueToInt32(result.Result)
                                 : 0;

            return intResult != null ? intResult.Value : -100;          
        }

        /// <summary>
        /// Publishes the stream name and returns whatever Enabled holds on the args once Publish
        /// has returned.
        /// </summary>
        public static bool StreamPropertyAnalysisEnable(this MMViewModel viewModel, string streamName)
        {
            var arguments = new StreamPropertiesAnalysisEventArgs();

            arguments.ObjectName = streamName;
            var localEventAggregator = viewModel.UnityContainer.Resolve<IEventAggregator>();
            localEventAggregator.GetEvent<StreamPropertiesAnalysisEvent>().Publish(arguments);
            return arguments.Enabled;
        }

        public static string MMGGetPropSetUnit(this MMViewModel viewModel, string propsname)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "MMGGetPropSetUnit",true,propsname);

            // Only the result and its value are checked for null here; Succeeded is not consulted
            // before Result is turned into text.
            if (result != null && result.Result != null)
            {
                // The value is returned as text through ToString; when there is no result value,
                // null is returned rather than an empty string.
                return result.Result.ToString();
            }
            return null;
        }

        /// <summary>
        /// Fills the two factors only when the action returns an object array of exactly two items.
        /// In every other case dblA and dblB keep the values the caller passed in.
        /// </summary>
        public static void GRGetUnitConvFactors(this MMViewModel viewModel, string szPhyQty, string szOldUnit, string szNewUnit, ref double dblA, ref double dblB)
        {
            var result = viewModel.InvokeAction(@"Top.appModelV8.Custom Actions", "GRGetUnitConvFactors",
                                                false, szPhyQty, szOldUnit, szNewUnit);

            var results = result.Result as object[];

            if (results == null)
            {
                return;
            }

            if (results.Length != 2)
            {
                return;
            }

            // Item 0 goes to dblA and item 1 to dblB, each converted through
            // CxsConverter.ValueToDouble and cast to double.
            dblA = (double)(CxsConverter.ValueToDouble(results[0]));
            dblB = (double)(CxsConverter.ValueToDouble(results[1]));
        }
    }
}
