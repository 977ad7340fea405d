using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// Builds the KG-Tower export of chosen stages: a header naming the column and option, then one
    /// line per stage with its loads and physical properties in base units, tab separated.
    /// </summary>
    public class KGTowerExport
    {
        private readonly IUnityContainer _unityContainer;

        public KGTowerExport(IUnityContainer unityContainer)
        {
            _unityContainer = unityContainer;
        }

        /// <summary>
        /// Fills content with the export of the given stages. errorType 2: there is no column data
        /// (nothing is exported); errorType 1: a stage has no data or an empty value (the rest is
        /// exported and false is returned). MD and custom trays cannot be exported.
        /// </summary>
        public bool ValidateExportToKGFile(ColumnInternalsData columnData, CAOption option, List<int> stageNumbers, List<string> content, bool isMdTray, bool isCustomTray, ref int errorType)
        {
            if (columnData == null || columnData.Stages == null || columnData.Stages.Count == 0 || isMdTray || isCustomTray)
            {
                errorType = 2;
                return false;
            }
            content.Add(string.Format(CultureInfo.InvariantCulture, "Column\t{0}\tOption\t{1}", columnData.FullColumnName, option == null ? string.Empty : option.OptionName));
            content.Add("Stage\tMassFlowLiquid\tMassFlowVapor\tDensityLiquid\tDensityVapor\tViscosityLiquid\tViscosityVapor\tSurfaceTension\tMoleWeightLiquid\tMoleWeightVapor");
            bool complete = true;
            foreach (int stageNumber in stageNumbers.OrderBy(n => n))
            {
                CAStage stage = columnData.Stages.FirstOrDefault(s => s.StageNum.Value == stageNumber);
                if (stage == null)
                {
                    complete = false;
                    continue;
                }
                CARealVariable[] values = { stage.MassFlowLiquid, stage.MassFlowVapor, stage.DensityLiquid, stage.DensityVapor, stage.ViscosityLiquid,
                    stage.ViscosityVapor, stage.SurfaceTension, stage.MoleWeightLiquid, stage.MoleWeightVapor };
                complete &= values.All(v => !v.IsEmpty());
                content.Add(stageNumber.ToString(CultureInfo.InvariantCulture) + "\t"
                    + string.Join("\t", values.Select(v => v.IsEmpty() ? string.Empty : v.Value.ToString("R", CultureInfo.InvariantCulture))));
            }
            if (!complete)
            {
                errorType = 1;
            }
            return complete;
        }
    }
}
