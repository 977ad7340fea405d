/*
 * Builds the column analysis options for one column section by reading settings from the simulator
 * model with MMStringVal and MMDoubleVal. Each read uses the full column name and a section name
 * cut from the option key. Flags become true only for a stored YES, ignoring case. Sump numbers
 * are copied when present and marked User when the helper reports them as user entered. The
 * packing database choice comes from a global simulation option rather than from the column.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {

            #region ISimulatorCADataProvider members
            public CAOption GetColumnOption(string sOptionKey)
            {
                // The section name starts one separator character after sColumnInternal; for
                // example, if sColumnInternal is three characters found at index 5, the cut starts
                // at 5+3+1=9. If sColumnInternal is absent, IndexOf gives -1, so the cut starts at
                // sColumnInternal.Length.
                var iOptionPosition = sOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
                var sRadFracUprName = sOptionKey.Substring(iOptionPosition);

                var bActive = false;
                // The comparison ignores case and culture, so an empty or missing value leaves the
                // option inactive.
                if (string.Equals(MMStringVal(FullColumnName, sRadFracUprName, "", "CA-ACTIVE1"), "YES", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    bActive = true;
                }
                var caOption = new CAOption(sRadFracUprName, sOptionKey, bActive);

                var sValue = MMStringVal(FullColumnName, sRadFracUprName, "", "CA-STATIC-DP");
                // The flag is set to false first, so any value other than YES, including an empty
                // one, leaves static vapor head pressure drop off.
                caOption.IncludeStaticVaporHeadPDCalc = false;
                if (!string.IsNullOrEmpty(sValue) && string.Compare(sValue, "YES", System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    caOption.IncludeStaticVaporHeadPDCalc = true;
                }
                sValue = MMStringVal(FullColumnName, sRadFracUprName, "", "CA-SUMP-BSTG");
                caOption.MakeBottomStageSump = false;
                if (!string.IsNullOrEmpty(sValue) && string.Compare(sValue, "YES", System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    caOption.MakeBottomStageSump = true;
                }

                // A null result means no stored value, and SumpDiameter then keeps whatever value
                // CAOption gave it.
                var value = MMDoubleVal(FullColumnName, sRadFracUprName, "", "CA-SUMP-DIAM");
                if(value != null)
                {
                    caOption.SumpDiameter.Value = (double)value;
                    // Only an explicit true marks the value as User; false or null leaves its
                    // status unchanged.
                    var isUserEnteredNullable = HelperFuncs.SMRadCA_GetOptionVarUserEntFlagMM(FullColumnName, sRadFracUprName, "CA-SUMP-DIAM");
                    if (isUserEnteredNullable != null &&
                         isUserEnteredNullable.HasValue &&
                         isUserEnteredNullable.Value == true)
                    {
                        caOption.SumpDiameter.VariableStatus = VariableStatusEnum.User;
                    }
                }

                // 0 selects residence time and 1 selects liquid level; any value other than LEVEL,
                // including empty, gives residence time.
                var iOptSump = 0;
                sValue = MMStringVal(FullColumnName, sRadFracUprName, "", "CA-OPT-SUMP");
                if (!string.IsNullOrEmpty(sValue) && string.Compare(sValue, "LEVEL", System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    iOptSump = 1;
                }
                if (iOptSump == 0)
                {
                    value = MMDoubleVal(FullColumnName, sRadFracUprName, "", "CA-LIQ-RTIME");
                    if (value != null)
                    {
                        caOption.SumpLiquidResidenceTime.Value = (double)value;
                        var isUserEnteredNullable = HelperFuncs.SMRadCA_GetOptionVarUserEntFlagMM(FullColumnName, sRadFracUprName, "CA-LIQ-RTIME");
                        if (isUserEnteredNullable != null &&
                             isUserEnteredNullable.HasValue &&
                             isUserEnteredNullable.Value == true)
                        {
                            caOption.SumpLiquidResidenceTime.VariableStatus = VariableStatusEnum.User;
                        }
                    }
                }
                else
                {
                    // Only the level is read in this branch, so SumpLiquidResidenceTime keeps its
                    // default.
                    value = MMDoubleVal(FullColumnName, sRadFracUprName, "", "CA-LIQ-LEVEL");
                    if (value != null)
                    {
                        caOption.SumpLiquidLevel.Value = (double)value;
                        var isUserEnteredNullable = HelperFuncs.SMRadCA_GetOptionVarUserEntFlagMM(FullColumnName, sRadFracUprName, "CA-LIQ-LEVEL");
                        if (isUserEnteredNullable != null &&
                             isUserEnteredNullable.HasValue &&
                             isUserEnteredNullable.Value == true)
                        {
                            caOption.SumpLiquidLevel.VariableStatus = VariableStatusEnum.User;
                        }
                    }
                }


                //PackingDB
                var sPackingDBKeyPath = "Top.appModel.Setup.Sim-Options.Input.PACKING_DB";
                // The raw setting is read from the case at this path, turned into a string, then
                // mapped to the option value by GetPackingDBValue.
                var sPackingType = CxsConverter.ValueToString(_cxsCase.BatchGet(sPackingDBKeyPath, "value", null));
                caOption.PackingDB.Value = GetPackingDBValue(sPackingType);

                return caOption;
            }
            #endregion

    }
}
