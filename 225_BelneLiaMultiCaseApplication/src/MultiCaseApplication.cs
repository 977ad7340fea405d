/*
 * Builds a reduced-order-model export for one scenario: it chooses which scenario variables to
 * export, asks the simulation service for their values per run, and writes the result as JSON.
 * ExportResult4ROM drives the work, and mapVariable turns each chosen variable into an export
 * record keyed by its definition id. GetStreamInformation and FindVarByName name the temperature,
 * pressure, enthalpy, flow and composition variables of each inlet and outlet stream.
 * ValidateVariables trims runs so that every variable covers the same ones. The dictionary built
 * while choosing variables is shared by the stream and value steps, so selection must finish
 * first.
 */
using Abp.Configuration.Startup;
using Abp.Dependency;
using Abp.Domain.Repositories;
using Abp.Linq.Extensions;
using Abp.UI;
using BelneLia.MultiCase.Core;
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BelneLia.MultiCase.SimulationService;
using System.Text;
using BelneLia.MultiCase.SimulationService.Dtos;

namespace BelneLia.MultiCase.Application
{
    /// <summary>
    /// Common functions helping evaluate the scenario and the feeds.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MultiCaseApplication
    {
        /// <summary>
        /// Holds the instance handed out by CurrentApplication; it is created lazily and never
        /// reset.
        /// </summary>
        private static MultiCaseApplication _CurrentInstance;

        public MultiCaseApplication()
        {
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same instance on every later
        /// call.
        /// </summary>
        public static MultiCaseApplication CurrentApplication()
        {
            if (_CurrentInstance == null)
            {
                _CurrentInstance = new MultiCaseApplication();
            }
            return _CurrentInstance;
        }

        /// <summary>
        /// The function to export the result for ROM when running the case study.
        /// </summary>
        /// <param name="_scenarioRepository">The repository for the scenario</param>
        /// <param name="_objectRepository">The repository for the simulation object</param>
        /// <param name="_variableRepository">The repository for the variable</param>
        /// <param name="_appConfigurationRepository">The repository for the app configuration</param>
        /// <param name="scenarioId">The id for the scenario</param>
        /// <param name="_simServiceManager">The simservice manager service</param>
        /// <returns>the path of the result</returns>
        public async Task<string> ExportResult4ROM(
            IRepository<Scenario, Guid> _scenarioRepository, 
            IRepository<SimulationObject,Guid> _objectRepository,
            IRepository<Variable, Guid> _variableRepository,
            IRepository<AppConfiguration, Guid> _appConfigurationRepository,
            Guid scenarioId,
            ISimServiceManager _simServiceManager)
        {
            // Fixed here, so the JSON branch below always runs and the final null return is not
            // reached.
            var exportType = "json"; //Current only support json
            var scenario = await _scenarioRepository.GetAsync(scenarioId);
            // If the lookup yields null, the caller gets a user-facing message instead of a null
            // dereference further on.
            if (scenario == null)
            {
                throw new UserFriendlyException("The scenario does not exist!");
            }

            // Loads every variable of the scenario into memory; the WhereIf condition is already
            // assured by the check above, so the filter always applies.
            var variables = _variableRepository.GetAll().WhereIf(scenario != null, e => e.ScenarioId == scenario.Id).ToList();
            // Collects ",id" per exported variable definition; the leading comma is stripped
            // before the call, which is skipped if no variable is added.
            StringBuilder varSB = new StringBuilder("");

            //create variable colloction
            var varCollection = new Dictionary<Guid, RomExportVariable>();
            // Chooses the export variables and keys them by VariableDefId, so each definition is
            // exported once and its id is sent to the simulation service once. Names fall into
            // three cases: master component fractions, mixed-flow variables, and all others.
            foreach (var item in variables)
            {
                // A master fraction is not exported itself. Instead, every variable whose name
                // contains the matching overall phase name is exported as independent; for
                // example, 'S1.Master Comp Mass Frac.H2O' selects 'S1.Phase Comp Mass
                // Frac.Overall.H2O'.
                if (item.DisplayName.Contains("Master Comp Mass Frac"))
                {
                    var corresOverallName = item.DisplayName.Replace("Master Comp Mass Frac", "Phase Comp Mass Frac.Overall");
                    foreach (var overallVar in variables)
                    {
                        if (overallVar.DisplayName.Contains(corresOverallName))
                        {
                            if (!varCollection.ContainsKey(overallVar.VariableDefId.Value))
                            {
                                var romVar = mapVariable(overallVar);
                                romVar.is_independent = true;
                                varSB.Append("," + overallVar.VariableDefId);
                                varCollection.Add(overallVar.VariableDefId.Value, romVar);
                            }
                            else
                            {
                                // If the plain branch already added this overall variable, it is
                                // only flagged independent here, so the outcome does not depend on
                                // list order.
                                varCollection[overallVar.VariableDefId.Value].is_independent = true;
                            }
                        }
                    }
                    continue;
                }

                // A mixed-flow variable is likewise replaced by its mass-fraction counterpart,
                // matched by exact name; for example, 'S1.FLOW.MIXED.H2O' becomes
                // 'S1.MassFractions.H2O'. When no counterpart exists, nothing is exported for this
                // item.
                if (item.DisplayName.Contains(".FLOW.MIXED."))
                {
                    var corresMassFracName = item.DisplayName.Replace(".FLOW.MIXED.", ".MassFractions.");
                    var corresMassFracVar = variables.FirstOrDefault(x => x.DisplayName == corresMassFracName);
                    if (corresMassFracVar != null)
                    {
                        if (!varCollection.ContainsKey(corresMassFracVar.VariableDefId.Value))
                        {
                            var romVar = mapVariable(corresMassFracVar);
                            romVar.is_independent = true;
                            varSB.Append("," + corresMassFracVar.VariableDefId);
                            varCollection.Add(corresMassFracVar.VariableDefId.Value, romVar);
                        }
                        else
                        {
                            varCollection[corresMassFracVar.VariableDefId.Value].is_independent = true;
                        }
                    }
                }
                else
                {
                    // Any other variable keeps the independence taken from its IsDependent flag; a
                    // repeated definition keeps the first record.
                    if (!varCollection.ContainsKey(item.VariableDefId.Value))
                    {
                        varSB.Append("," + item.VariableDefId);
                        varCollection.Add(item.VariableDefId.Value, mapVariable(item));
                    }
                }
            }

            //Call simservice to get value back
            List<VariableValueDTO> result = varSB.Length == 0 ? new List<VariableValueDTO>() : await _simServiceManager.GetVariableValues(scenarioId, varSB.ToString().Substring(1), _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);

            // Only JSON export is built; any other type would fall through to the null result.
            if (exportType == "json")
            {
                // The header copies the scenario name and description; variables and streams are
                // filled in below.
                ExportedROMResult exportedResult = new ExportedROMResult
                {
                    name = scenario.Name,
                    description = scenario.Description,
                    variables = new List<RomExportVariable>(),
                    streams = new ROMStreams()
                };

                //prepare stream
                SimulationObject rootObject = _objectRepository.GetAll().Where(x => x.ScenarioId == scenarioId).FirstOrDefault();
                // The first object stored for the scenario serves as the root whose connected
                // streams are exported; with none, no feeds or products are added.
                if(rootObject != null)
                {
                    // The service lists the streams connected to the root. Inlets become feeds and
                    // outlets become products, each described by GetStreamInformation against the
                    // chosen variables.
                    var streamFeedGrp = _simServiceManager.GetConnectedStreams(rootObject.ObjectId, _appConfigurationRepository.GetAll().FirstOrDefault().ServiceURL);
                    if (streamFeedGrp != null)
                    {
                        // Either of inlets or outlets may be unset; each is read only when set.
                        if(streamFeedGrp.Inlets != null || streamFeedGrp.Outlets != null)
                        {
                            if (streamFeedGrp.Inlets != null)
                            foreach(var inlet in streamFeedGrp.Inlets)
                            {
                                ROMStream feedStream = GetStreamInformation(inlet, varCollection);
                                exportedResult.streams.feeds.Add(feedStream);
                            }

                            if (streamFeedGrp.Outlets != null)
                            foreach (var outlet in streamFeedGrp.Outlets)
                            {
                                ROMStream outputStream = GetStreamInformation(outlet, varCollection);
                                exportedResult.streams.products.Add(outputStream);
                            }
                        }
                    }
                }
                //end of preparion stream

                //prepare variables
                var varCollectionNew = new Dictionary<Guid,RomExportVariable>();
                // Groups the returned rows by variable definition. Each row appends its value and
                // run number together, so values[i] and iterations[i] always describe the same
                // run. Chosen variables that receive no rows are left out of the export.
                foreach (var item in result)
                {
                    if (!varCollectionNew.ContainsKey(item.VariableDefinitionId))
                    {
                        // Rows should carry only the ids requested above, since the dictionary
                        // indexer throws for any other key.
                        RomExportVariable var = varCollection[item.VariableDefinitionId];
                        if(var != null)
                        {
                            varCollectionNew.Add(item.VariableDefinitionId, var);
                        }
                    }
                    varCollectionNew[item.VariableDefinitionId].values.Add(item.Value);
                    varCollectionNew[item.VariableDefinitionId].iterations.Add(item.RunNum);

                }
                //Ensure each variable has same number of values (i.e. remove an iteration from any in which it is missing \
                // if it is missing in an other variable)
                var temp = ValidateVariables(varCollectionNew.Values.ToList());

                // Adds the variables that ValidateVariables trimmed in place.
                exportedResult.variables.AddRange(temp);
                //end of preparion variables

                return MultiCaseUtilities.SaveROMResultJson(exportedResult, scenario.Id.ToString());
            }

            return null;
        }

        /// <summary>
        /// Validate the varialbes - Make sure each variable's result as the same "sample" or "runs".
        /// </summary>
        /// <param name="romVariables"></param>
        /// <returns></returns>
        private List<RomExportVariable> ValidateVariables(List<RomExportVariable> romVariables)
        {
            // The reference run list comes from the first independent variable that has any runs;
            // the loop stops there. If no such variable exists, nothing is trimmed.
            var combinedIterations = new List<int>();
            foreach (RomExportVariable variable in romVariables)
            {
                if (variable.is_independent && variable.iterations.Count > 0)
                {
                    combinedIterations.AddRange(variable.iterations);
                    break;
                }
            }

            var missingIterations = new List<int>();
            // Collects, without duplicates, each reference run that is missing from at least one
            // variable. Runs outside the reference list are never checked, so they survive.
            foreach (RomExportVariable variable in romVariables)
            {
                foreach (int iteration in combinedIterations)
                {
                    if (!variable.iterations.Contains(iteration) && !missingIterations.Contains(iteration))
                    {
                        missingIterations.Add(iteration);
                    }
                }
            }

            if (missingIterations.Count > 0)
            {
                // Removes every missing run from all variables, dropping the value at the same
                // index so both lists stay aligned. Example: reference runs [1,2,3] and another
                // variable with [1,3] give missing [2], which is removed from the reference as
                // well, leaving both with [1,3].
                foreach (int iteration in missingIterations)
                {
                    foreach (RomExportVariable variable in romVariables)
                    {
                        int index = variable.iterations.IndexOf(iteration);
                        if (index != -1)
                        {
                            variable.iterations.RemoveAt(index);
                            variable.values.RemoveAt(index);
                        }
                    }
                }
            }

            // Returns the same list object, whose records were changed in place.
            return romVariables;
        }

        /// <summary>
        /// Assemble up the stream information, common method to feeds and products.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="varCollection"></param>
        private ROMStream GetStreamInformation(SimulationObjectDto obj, Dictionary<Guid, RomExportVariable> varCollection)
        {
            var streamObj = new ROMStream();
            streamObj.name = obj.FullName;
            // FindVarByName searches this list copy of the records for each suffix.
            var varCollectionTemp = varCollection.Values.ToList();
            // Each stream property takes the first suffix found among the chosen variables, in a
            // fixed order of preference; for example, temperature prefers '.Temperature' over
            // '.TEMP.MIXED'. The property stores the constructed name and stays unset when no
            // suffix matches.
            if (FindVarByName(varCollectionTemp, obj.FullName + ".Temperature"))
            {
                streamObj.t = obj.FullName + ".Temperature";
            }
            else if(FindVarByName(varCollectionTemp, obj.FullName + ".TEMP.MIXED"))
            {
                streamObj.t = obj.FullName + ".TEMP.MIXED";
            }

            if (FindVarByName(varCollectionTemp, obj.FullName + ".Pressure"))
            {
                streamObj.p = obj.FullName + ".Pressure";
            }
            else if(FindVarByName(varCollectionTemp, obj.FullName + ".PRES.MIXED"))
            {
                streamObj.p = obj.FullName + ".PRES.MIXED";
            }
            

            if (FindVarByName(varCollectionTemp, obj.FullName + ".MassEnthalpy"))
            {
                streamObj.h = obj.FullName + ".MassEnthalpy";
            }
            else if (FindVarByName(varCollectionTemp, obj.FullName + ".Heat Flow"))
            {
                streamObj.h = obj.FullName + ".Heat Flow";
            }

            // Flow tries three suffixes in turn, ending with '.MassFlow'.
            if (FindVarByName(varCollectionTemp, obj.FullName + ".Mass Flow"))
            {
                streamObj.f = obj.FullName + ".Mass Flow";
            }
            else if(FindVarByName(varCollectionTemp, obj.FullName + ".TOTFLOW.MIXED"))
            {
                streamObj.f = obj.FullName + ".TOTFLOW.MIXED";
            }
            else if(FindVarByName(varCollectionTemp, obj.FullName + ".MassFlow"))
            {
                streamObj.f = obj.FullName + ".MassFlow";
            }
            
            // Composition first lists every chosen name containing the stream's overall phase
            // fraction prefix, then every name containing its mass-fraction prefix. These are the
            // variables selected from master fractions and mixed flows.
            streamObj.x = new List<string>();
            string query = obj.FullName + ".Phase Comp Mass Frac.Overall";
            foreach (var item in varCollection.Values)
            {
                if (item.name.Contains(query))
                {
                    streamObj.x.Add(item.name);
                }
            }

            string queryMassFracs = obj.FullName + ".MassFractions.";
            foreach (var item in varCollection.Values)
            {
                if (item.name.Contains(queryMassFracs))
                {
                    streamObj.x.Add(item.name);
                }
            }

            return streamObj;
        }

        /// <summary>
        /// Helper function to find variable
        /// </summary>
        /// <param name="variables"></param>
        /// <param name="varName"></param>
        /// <returns></returns>
        private bool FindVarByName(List<RomExportVariable> variables, string varName)
        {
            // Matches by substring, so 'S1.Temperature' also matches a longer name such as
            // 'FEED.S1.Temperature'. It returns at the first hit, and an empty list gives false.
            foreach (RomExportVariable item in variables)
            {
                if (item.name.Contains(varName)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Map a variable to the export object
        /// </summary>
        /// <param name="variable"></param>
        /// <returns></returns>
        private RomExportVariable mapVariable(Variable variable)
        {
            // Name and tag both take the display name, and independence is the inverse of
            // IsDependent, which callers may override. The value and run lists start empty and are
            // filled from results.
            RomExportVariable newVar = new RomExportVariable
            {
                name = variable.DisplayName,
                tag = variable.DisplayName,
                physical_type = variable.PhysicalType,
                units = variable.Unit,
                is_independent = !variable.IsDependent,
                values = new List<string>(),
                iterations = new List<int>(),
                retain = true
            };
            // The variable's rule must be a ROMRule, since the cast throws otherwise; its bounds
            // become the export bounds.
            var rule = (ROMRule)variable.GetRule();
            newVar.lower_bound = rule.lower_bound;
            newVar.upper_bound = rule.upper_bound;
            return newVar;
        }
    }
}
