/*
 * Gathers stateless helpers for localizing text, tidying newline-separated option lists, building
 * resource keys from data paths, and writing view data to XML. The key path runs through
 * GetResourceOptionKey, which asks GetRecDefName for a record-definition name. That name is either
 * a fixed string picked by a path fragment, or a prefix plus the record's "type" read through
 * ResolvedCxsProvider.BatchGet on the record path that GetRecordTypePath cuts out. The option
 * segment after "Input" (and an optional value) is appended, ReplaceSpecialChars turns every
 * non-alphanumeric character into an underscore, and the result is lowercased.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    public static class CxvInternalHelpers
    {
        /// <summary>
        /// Returns defaultValue unless resourceKey is non-empty and the container resolves it to an
        /// object whose ToString is non-empty. The container is dereferenced whenever resourceKey
        /// is set.
        /// </summary>
        internal static string LocalizeString(ICxvViewDataContainer container, string defaultValue, string resourceKey)
        {
            string retVal = defaultValue;
            if (!string.IsNullOrEmpty(resourceKey))
            {
                object localizedValue = container.ResolveResource(resourceKey);
                if (localizedValue != null)
                {
                    string strTemp = localizedValue.ToString();
                    if (!string.IsNullOrEmpty(strTemp))
                        retVal = strTemp;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same fallback rules as the overload above, with resourceType passed on to
        /// ResolveResource.
        /// </summary>
        internal static string LocalizeString(ICxvViewDataContainer container, string defaultValue, string resourceKey, string resourceType)
        {
            string retVal = defaultValue;
            if (!string.IsNullOrEmpty(resourceKey))
            {
                object localizedValue = container.ResolveResource(resourceKey, resourceType);
                if (localizedValue != null)
                {
                    string strTemp = localizedValue.ToString();
                    if (!string.IsNullOrEmpty(strTemp))
                        retVal = strTemp;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Formats 0.1 in the current culture and strips the digits 0 and 1, leaving only the
        /// decimal separator: "0.1" gives "." and "0,1" gives ",".
        /// </summary>
        public static string GetSystemDecimalSymbol()
        {
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// This function will take empty text lines out of the optionsstring and optionPomptsString, and make the index in optionPomptsString keep consistent with the option in optionsString.
        /// </summary>
        internal static void ReviseOptionAndOptionPrompt(ref string optionsString, ref string optionPomptsString)
        {
            // A null or empty optionsString leaves both ref strings unchanged.
            if(!string.IsNullOrEmpty(optionsString))
            { 
                string[] options = optionsString.Split(new char[] { '\n' });
                string[] prompts = null;
                if (string.IsNullOrEmpty(optionPomptsString))
                {
                    //This OptionPromptString may be empty.
                    prompts = new string[options.Length];
                    // Builds one empty prompt per option, so every kept option below pairs with
                    // "".
                    for (int d = 0; d < prompts.Length; d++)
                    {
                        prompts[d] = "";
                    }
                }
                else
                {
                    prompts = optionPomptsString.Split(new char[] { '\n' });
                }
                List<string> revisedOptions = new List<string>();
                List<string> revisedPrompts = new List<string>();
                if (options != null && prompts != null)
                {
                    for (int i = 0; i < options.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(options[i]))
                        {
                            revisedOptions.Add(options[i]);
                            // Prompts pair with options by position. When the prompt list is
                            // shorter, a kept option gets null, which StringBuilder.Append writes
                            // as nothing.
                            string prompt = prompts.Length > i ? prompts[i]:null;
                            revisedPrompts.Add(prompt);
                        }
                    }
                }

                // Rewrites only when at least one line was dropped and one kept. Example: options
                // "A\n\nB" with prompts "pa\npx\npb" become "A\nB" and "pa\npb". If every option
                // line is empty, both strings stay as they were.
                if(revisedOptions.Count>0&&revisedOptions.Count != options.Length)
                {
                    StringBuilder str = new StringBuilder();

                    // Joins with "\n" and no trailing separator: all but the last item get a
                    // newline, and the last is appended after the loop. revisedPrompts always has
                    // as many items as revisedOptions.
                    for(int m=0;m< revisedOptions.Count- 1; m++)
                    {
                        str.Append(revisedOptions[m]);
                        str.Append("\n");
                    }
                    str.Append(revisedOptions[revisedOptions.Count-1]);
                    optionsString = str.ToString();

                    str.Clear();
                    for (int m = 0; m < revisedPrompts.Count - 1; m++)
                    {
                        str.Append(revisedPrompts[m]);
                        str.Append("\n");
                    }
                    str.Append(revisedPrompts[revisedPrompts.Count - 1]);
                    optionPomptsString = str.ToString();
                }
            }
        }

        /// <summary>
        /// Localize option Prompt
        /// </summary>
        /// <param name="container"></param>
        /// <param name="resourceKey"></param>
        /// <returns></returns>
        internal static string LocalizeOptionPrompt(ICxvViewDataContainer container, string defaultValue, string resourceKey, string resourceType)
        {
            string retVal = string.Empty;
            // Returns string.Empty when the key is empty, the container is null, or the resource
            // resolves to null or to an empty string.
            if (!string.IsNullOrEmpty(resourceKey) && container != null)
            {
                object localizedValue = container.ResolveResource(resourceKey, resourceType);
                if (localizedValue != null)
                {
                    string strTemp = localizedValue.ToString();
                    if (!string.IsNullOrEmpty(strTemp))
                        retVal = strTemp;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Example: "Top.appModelV8.Setup.Flowsheet-Options.Input.RUN-CONTROL.AUTO-LOAD-STATUS"
        /// gives recDefName "Setup.Flowsheet-Options" and first option segment "RUN-CONTROL".
        /// Joined, that is "Setup.Flowsheet-Options_RUN-CONTROL", which becomes
        /// "setup_flowsheet_options_run_control" after replacement and lowercasing.
        /// </summary>
        internal static string GetResourceOptionKey(ICxvViewDataContainer container, string path)
        {
            string optionName = string.Empty;
            string recDefName = string.Empty;
            if (!string.IsNullOrEmpty(path) && container != null)
            {
                // Any exception from the lookups or the string cuts leaves optionName empty, so
                // the method returns string.Empty instead of throwing.
                try {
                    //AE/BE: "$.Top.appModelV8.Setup.Flowsheet-Options.Input.RUN-CONTROL.AUTO-LOAD-STATUS"
                    recDefName = GetRecDefName(path, container);
                    // Adding 6 skips "Input" and the dot after it, so only the first segment after
                    // "Input." becomes the option name.
                    int indexInput = path.LastIndexOf("Input");
                    string[] splits3 = path.Substring(indexInput + 6).Split(new char[] { '.' });
                    if (splits3 != null && splits3.Length > 0)
                        optionName = ReplaceSpecialChars(recDefName + "_" + splits3[0]);
                }
                catch (Exception ) {}
            }
            // Keys are lowercased, so they compare case-insensitively against lowercase resource
            // names.
            return string.IsNullOrEmpty(optionName) ? string.Empty : optionName.ToLower();
        }
        /// <summary>
        /// There are still some special records AE can not get the recDefName from model data,and file path of ReferenceData,e.g.Reactions.Chemistry,Report Options..
        /// For these kinds of special records, we have to hard code them.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="path"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string GetResourceOptionKey(ICxvViewDataContainer container, string path, string value)
        {
            string optionName = string.Empty;
            string recDefName =string.Empty;
            // Unlike the overload above, container is not checked here. A null container fails
            // only in the GetRecDefName branches that read a record type, and the catch below
            // turns that into an empty key.
            if (!string.IsNullOrEmpty(path))
            {
                try {
                    //AE/BE: "$.Top.appModelV8.Setup.Flowsheet-Options.Input.RUN-CONTROL.AUTO-LOAD-STATUS"
                    recDefName = GetRecDefName(path, container);
                    int indexInput = path.LastIndexOf("Input");
                    string[] splits3 = path.Substring(indexInput + 6).Split(new char[] { '.' });
                    if (splits3 != null && splits3.Length > 0)
                        optionName = ReplaceSpecialChars(recDefName + "_" + splits3[0] + "_" + value);
                }
                catch (Exception) { }
            }
            return string.IsNullOrEmpty(optionName) ? string.Empty : optionName.ToLower();
        }

        /// <summary>
        /// Branches are tested in order and the first fragment found anywhere in the path wins,
        /// since LastIndexOf here only tests whether the fragment is present. Typed branches read
        /// the record's "type" through BatchGet with an empty default. When that result is not a
        /// string, the as cast gives null and only the prefix remains. Returns string.Empty when
        /// nothing matches.
        /// </summary>
        private static string GetRecDefName(string path, ICxvViewDataContainer container)
        {
            string recDefName = string.Empty;
            if (!string.IsNullOrEmpty(path))
            {
                // Example: "Top.appModelV8.Blocks.B1.Input.TEMP" is cut to the record path
                // "Top.appModelV8.Blocks.B1", and a block whose type reads T gives "block_T".
                if (path.LastIndexOf("Top.appModelV8.Blocks") != -1 || path.LastIndexOf("Data.Blocks") != -1)
                {
                    List<string> list = new List<string>();
                    // When a "Data.Blocks" fragment is present, "Data" becomes the first key node,
                    // even if an appModelV8 fragment also appears.
                    if (path.LastIndexOf("Data.Blocks") != -1)
                        list.Add("Data");
                    else
                        list.Add("appModelV8");
                    list.Add("Blocks");
                    string recordTypePath = GetRecordTypePath(list, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string blockType = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type",string.Empty) as string;
                        recDefName = "block_" + blockType;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Streams") != -1 || path.LastIndexOf("Data.Streams") != -1)
                {
                    List<string> list1 = new List<string>();
                    if (path.LastIndexOf("Data.Streams") != -1)
                        list1.Add("Data");
                    else
                        list1.Add("appModelV8");
                    list1.Add("Streams");
                    // As with blocks, the record path is cut at the stream record.
                    string recordTypePath = GetRecordTypePath(list1, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string streamType = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type",string.Empty) as string;
                        recDefName = "stream_" + streamType;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Convergence.Convergence") != -1 || path.LastIndexOf("Data.Convergence.Convergence") != -1)
                {
                    // Both "Convergence" segments are part of the key, so the cut keeps the record
                    // name that follows the second one.
                    List<string> list = new List<string>();
                    if (path.LastIndexOf("Data.Convergence.Convergence") != -1)
                        list.Add("Data");
                    else
                        list.Add("appModelV8");
                    list.Add("Convergence");
                    list.Add("Convergence");
                    string recordTypePath = GetRecordTypePath(list, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string convergenceType = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "convergence_" + convergenceType;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Reactions.Reactions") != -1)
                {
                    // The branches from here on match only "Top.appModelV8." paths; they have no
                    // "Data." variant.
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Reactions", "Reactions" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string reactionsType = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "reactions_" + reactionsType;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Model Analysis Tools.Data-Fit.Data-Set") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Model Analysis Tools", "Data-Fit", "Data-Set" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string dataSetType = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "data_fit_data_set_profile_data_" + dataSetType;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Properties.Parameters.Pure Components") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Properties", "Parameters", "Pure Components" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "properties_parameters_unary_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Properties.Parameters.Binary Interaction") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Properties", "Parameters", "Binary Interaction" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "properties_parameters_binary_ " + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Properties.Analysis") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Properties", "Analysis" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "prop_table_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Properties.Data") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Properties", "Data" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "properties_data_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Components.Assay/Blend") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Components", "Assay/Blend" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    { 
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "components_ada_pcs_assay_blend_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Objective") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "EO Configuration", "Objective" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "objective_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Costing.Equipment") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Costing", "Equipment" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "costing_equipment_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Costing.Materials") != -1)
                {
                    string recordTypePath = GetRecordTypePath(new List<string> { "appModelV8", "Costing", "Materials" }, path);
                    if (!string.IsNullOrEmpty(recordTypePath))
                    {
                        string type = container.ResolvedCxsProvider.BatchGet(recordTypePath, "type", string.Empty) as string;
                        recDefName = "costing_materials_" + type;
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Setup") != -1)
                {
                    if (path.LastIndexOf("Top.appModelV8.Setup.Stream-Class.Subs-Attr.PSD") != -1)
                        recDefName = "stream_class_subs_attr_psd";
                    else if (path.LastIndexOf("Top.appModelV8.Setup.Stream-Class.Substreams") != -1)
                        recDefName = "stream_class_substreams";
                    else if (path.LastIndexOf("Top.appModelV8.Setup.Stream-Class.Stream-Class") != -1)
                        recDefName = "stream_class_stream_class";
                    else if (path.LastIndexOf("Top.appModelV8.Setup.Stream-Class.Stream-Attributes.HEAT") != -1)
                        recDefName = "stream_class_stream_attr_heat ";
                    else if (path.LastIndexOf("Top.appModelV8.Setup.Currency") != -1)
                        recDefName = "currency";
                    else if (path.LastIndexOf("Top.appModelV8.Setup.ReportOptions.ADA-Report") != -1)
                        recDefName = "report_ada_report";
                    else if (path.LastIndexOf("Top.appModelV8.Setup.ReportOptions.Stream-Report") != -1)
                        recDefName = "report_stream_repor";
                    else
                    {
                        // path.Remove drops ".Input." and everything after it, and Substring(15)
                        // drops the first 15 characters. For a path starting "Top.appModelV8."
                        // that leaves, for example, "Setup.Flowsheet-Options"; its dots and spaces
                        // become underscores later in ReplaceSpecialChars.
                        int indexInput = path.LastIndexOf(".Input.");
                        if (indexInput != -1 || path.LastIndexOf("Top.appModelV8.Setup.Units - Sets") != -1)//Units - Sets"{"name":"Top.appModelV8.Setup.Units - Sets.Input.BASIS-FLOW","value":"MASS"}
                            recDefName = path.Remove(indexInput).Substring(15);
                    }
                }
                else if (path.LastIndexOf("Top.appModelV8.Convergence.Conv-Options") != -1 || path.LastIndexOf("Data.Convergence.Conv-Options") != -1)
                    recDefName = "conv_options";
                else if (path.LastIndexOf("Top.appModelV8.Convergence.Tear") != -1)
                    recDefName = "tear";
                else if (path.LastIndexOf("Top.appModelV8.Convergence.Sequence") != -1)
                    recDefName = "sequence";
                else if (path.LastIndexOf("Top.appModelV8.Convergence.Conv-Order") != -1)
                    recDefName = "conv_order";
                else if (path.LastIndexOf("Top.appModelV8.Convergence.EO-Conv-Options") != -1)
                    recDefName = "eo_conv_opti";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Solve-Options") != -1)
                    recDefName = "solve";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Spec Groups") != -1)
                    recDefName = "specgroups";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Connection") != -1)
                    recDefName = "eo_alias";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Model Options") != -1)
                    recDefName = "eo_options";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Aliases") != -1)
                    recDefName = "connections";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Ports") != -1)
                    recDefName = "eo_port";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Script Method") != -1)
                    recDefName = "scriptmethod";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.EO-Sensitivity") != -1)
                    recDefName = "eosensitivit";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Global Scripts") != -1)
                    recDefName = "globalscript";
                else if (path.LastIndexOf("Top.appModelV8.EO Configuration.Local Scripts") != -1)
                    recDefName = "localscript";
                else if (path.LastIndexOf("Top.appModelV8.Data.Results Summary.Run-Status") != -1)
                    recDefName = "run_status";
                else if (path.LastIndexOf("Top.appModelV8.Results Summary.Conv-Sum.SPEC-SUMMARY") != -1)
                    recDefName = "conv_sum_spec_summary";
                else if (path.LastIndexOf("Top.appModelV8.Results Summary.Conv-Sum.TEAR-SUMMARY") != -1)
                    recDefName = "conv_sum_tear_summary";
                else if (path.LastIndexOf("Top.appModelV8.Results Summary.Utility-Sum") != -1)
                    recDefName = "util_summary";
                else if (path.LastIndexOf("Top.appModelV8.Results Summary.Stream-Sum") != -1)
                    recDefName = "stream_sum";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Transfer") != -1)
                    recDefName = "transfer";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Balance") != -1)
                    recDefName = "balance";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Calculator") != -1)
                    recDefName = "calculator";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Design-Spec") != -1)
                    recDefName = "design_spec";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Measurement") != -1)
                    recDefName = "measurement";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Pres-Relief") != -1)
                    recDefName = "pres_relief";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Stream-Lib") != -1)
                    recDefName = "stream_lib";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Add-Input") != -1)
                {
                    // The more specific Add-Input sub-record fragments are tested before falling
                    // back to the general Add-Input name.
                    if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Add-Input.Add-Before") != -1)
                        recDefName = "add_input_add_after";
                    else if (path.LastIndexOf("Top.appModelV8.Flowsheeting Options.Add-Input.Add-After") != -1)
                        recDefName = "add_input_add_after";
                    else
                        recDefName = "addinput ";
                }
                else if (path.LastIndexOf("Top.appModelV8.Utilities") != -1)
                    recDefName = "utility";
                else if (path.LastIndexOf("Top.appModelV8.Model Analysis Tools.Optimization") != -1)
                    recDefName = "optimization";
                else if (path.LastIndexOf("Top.appModelV8.Model Analysis Tools.Sensitivity") != -1)
                    recDefName = "sensitivity";
                else if (path.LastIndexOf("Top.appModelV8.Model Analysis Tools.Constraint") != -1)
                    recDefName = "constraint";
                else if (path.LastIndexOf("Top.appModelV8.Model Analysis Tools.Data-Fit.Regression") != -1)
                    recDefName = "data_fit_regression";
                else if (path.LastIndexOf("Top.appModelV8.Dynamic Configuration.Dynamic Options") != -1)
                    recDefName = "dyn_options";
                else if (path.LastIndexOf("Top.appModelV8.Reactions.Chemistry") != -1)
                    recDefName = "chemistry";
                else if (path.LastIndexOf("Top.appModelV8.Components.Specifications") != -1)
                    recDefName = "components_ada_pcs_ada_setup";
                else if (path.LastIndexOf("Top.appModelV8.Components.LightEndProperties") != -1)
                    recDefName = "components_ada_pcs_le_prop_data";
                else if (path.LastIndexOf("Top.appModelV8.Components.Moisture-Comps") != -1)
                    recDefName = "components_moist_comps";
                else if (path.LastIndexOf("Top.appModelV8.Components.Attr-Scaling") != -1)
                    recDefName = "attr_scaling";
                else if (path.LastIndexOf("Top.appModelV8.Components.UNIFAC-Groups") != -1)
                    recDefName = "components_unifac_group";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheet.Custom Forms") != -1)
                    recDefName = "customforms";
                else if (path.LastIndexOf("Top.appModelV8.Flowsheet.Def-Streams") != -1)
                    recDefName = "stream_class_def_streams";
                else if (path.LastIndexOf("Top.appModelV8.Components.Pseudocomponents") != -1)
                    recDefName = "components_ada_pcs_pseudo_comp";
                else if (path.LastIndexOf("Top.appModelV8.Components.Comp-Groups") != -1)
                    recDefName = "components_comp_group";
                else if (path.LastIndexOf("Top.appModelV8.Components.Comp-Lists") != -1)
                    recDefName = "components_comp_list";
                else if (path.LastIndexOf("Top.appModelV8.Components.Henry-Comps") != -1)
                    recDefName = "components_henry_comps";
                else if (path.LastIndexOf("Top.appModelV8.Components.UNIFAC-Groups") != -1)
                    recDefName = "components_unifac_group";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Estimation") != -1)
                    recDefName = "properties_estimation";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Molecular Structure") != -1)
                    recDefName = "properties_molec_struct";
                else if (path.LastIndexOf("Top.appModelV8.Properties.CO-Package") != -1)
                    recDefName = "co_package";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Parameters.Electrolyte Pair") != -1)
                    recDefName = "properties_parameters_pair";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Parameters.Electrolyte Ternary") != -1)
                    recDefName = "properties_parameters_ternary";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Advanced.NC-Props") != -1)
                    recDefName = "properties_nc_props";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Advanced.Route") != -1)
                    recDefName = "properties_route";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Advanced.Tabpoly") != -1)
                    recDefName = "properties_tabpoly";
                else if (path.LastIndexOf("Top.appModelV8.Costing.Cost-Section") != -1)
                    recDefName = "costing_cost_section";
                else if (path.LastIndexOf("Top.appModelV8.Costing.Cost-Options") != -1)
                    recDefName = "costing_options";
                else if (path.LastIndexOf("Top.appModelV8.Costing.Profit") != -1)
                    recDefName = "costing_profit";
                else if (path.LastIndexOf("Top.appModelV8.Costing.Operating-Cost") != -1)
                    recDefName = "costing_operating";
                else if (path.LastIndexOf("Top.appModelV8.Costing.Capital-Cost") != -1)
                    recDefName = "costing_capital_cost";
                else if (path.LastIndexOf("Top.appModelV8.Properties.Regression") != -1)
                    recDefName = "properties_regression";
            }
            // Stays empty for an empty path or when no fragment matches.
            return recDefName;
        }

        /// <summary>
        /// Finds the last place where the path's segments equal keyNodesName in order, and returns
        /// the path up to and including the segment right after that match. Example: keys
        /// ["appModelV8","Blocks"] on "Top.appModelV8.Blocks.B1.Input.TEMP" match at i=2, giving
        /// "Top.appModelV8.Blocks.B1".
        /// </summary>
        private static string GetRecordTypePath(List<string> keyNodesName, string path)
        {
            if (keyNodesName != null && keyNodesName.Count > 0 && !string.IsNullOrEmpty(path))
            {
                string[] splits = path.Split(new char[] { '.' });
                // Scanning from the end makes the last occurrence in the path win.
                for (int i = splits.Length - 1; i >= 0; i--)
                {
                    bool done = false;
                    for (int j = keyNodesName.Count - 1; j >= 0; j--)
                    {
                        int index = keyNodesName.Count - 1 - j;
                        // Walks the keys backwards from segment i. A mismatch, or running past the
                        // first segment, abandons this i; done is set only once the first key has
                        // matched too.
                        if (i - index < 0 || !splits[i - index].Equals(keyNodesName[j]))
                            break;
                        if (j == 0)
                            done = true;
                    }
                    if (done)
                    {
                        // Sums the lengths of segments 0 through i+1 and then adds i+1 dots. For
                        // the example that is 3+10+6+2=21, plus 2, plus 1, which gives 24, the
                        // length of "Top.appModelV8.Blocks.B1".
                        int length = 0;
                        for (int k = 0; k <= i + 1; k++)
                        {
                            length += splits[k].Length;
                        }
                        length = length + i;
                        return path.Substring(0, length + 1);
                    }
                }
            }
            // Returned for a null or empty key list, an empty path, or no match.
            return string.Empty;
        }

        /// <summary>
        /// Every character outside ASCII letters and digits, including spaces, dots, hyphens and
        /// accented letters, becomes one underscore: "Units - Sets" gives "Units___Sets".
        /// </summary>
        public static string ReplaceSpecialChars(this string str)
        {
            return System.Text.RegularExpressions.Regex.Replace(str, "[^a-zA-Z0-9]", "_");
        }

        public static bool IsCxvPropertyDataUnloaded(CxvPropertyData pd)
        {
            // A null pd, or one that does not implement ICxvPropertyData, counts as loaded.
            ICxvPropertyData iCxvPropertyData = pd as ICxvPropertyData;
            if (iCxvPropertyData != null && iCxvPropertyData.IsUnloaded)
                return true;
            return false;
        }

        /// <summary>
        /// Returns null for null data and for any object that does not implement
        /// IViewDataSerializable, even one that implements IStateData.
        /// </summary>
        public static XElement WriteDataToXElement(this object data)
        {
            if (data == null)
                return null;
            XElement node = null;
            IViewDataSerializable serializableObj = data as IViewDataSerializable;
            if (serializableObj != null)
            {
                node = serializableObj.WriteXElement();
                // State values become child elements. The nullable flags are written only when
                // they have a value, and the prompts only when they are non-empty.
                IStateData stateData = data as IStateData;
                if (stateData != null)
                {
                    List<XElement> stateList = new List<XElement>();
                    bool? isEnabled = stateData.IsEnabled;
                    bool? isVisible = stateData.IsVisible;
                    string disabledPrompt = stateData.DisabledPrompt;
                    string variablePrompt = stateData.VariablePrompt;
                    if (isEnabled.HasValue)
                        stateList.Add(new XElement("IsEnabled", isEnabled.Value));
                    if (isVisible.HasValue)
                        stateList.Add(new XElement("IsVisible", isVisible.Value));
                    if (!string.IsNullOrEmpty(disabledPrompt))
                        stateList.Add(new XElement("DisabledPrompt", disabledPrompt));
                    if (!string.IsNullOrEmpty(variablePrompt))
                        stateList.Add(new XElement("VariablePrompt", variablePrompt));
                    if (stateList.Count > 0)
                    {
                        // If WriteXElement returned null but there is state to write, a new
                        // element named after the runtime type holds the state children.
                        if (node == null)
                            node = new XElement(data.GetType().Name, stateList);
                        else
                            node.Add(stateList);
                    }
                }
            }
            return node;
        }
        internal static string ValueToStringRemoveXml(this object value)
        {
            // Decodes the four entities and flattens newlines into spaces for one-line display.
            // "&amp;" is decoded first, so an encoded entity such as "&amp;lt;" becomes "<" and
            // not "&lt;".
            string formatedText = CxsConverter.ValueToString(value);
            if (string.IsNullOrEmpty(formatedText))
                return formatedText;
            formatedText = formatedText.Replace("&amp;", "&");
            formatedText = formatedText.Replace("&gt;", ">");
            formatedText = formatedText.Replace("&lt;", "<");
            formatedText = formatedText.Replace("&quot;", "\"");

            // " \n" is replaced before "\n", so a space followed by a newline becomes one space,
            // not two.
            formatedText = formatedText.Replace(" \n", " ");
            formatedText = formatedText.Replace("\n", " ");
            return formatedText;
        }
    }
}
