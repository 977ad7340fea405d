using System.Collections.Generic;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Kind of retrofit a scenario holds: more area on existing exchangers (None), new exchangers (PM) or
    /// relocated exchangers (PP). The value numbers the default scenario name ("Scenario(n + 1)").
    /// </summary>
    public enum RetrofitType
    {
        None = 0,
        PM = 1,
        PP = 2
    }

    /// <summary>
    /// Kind of change a retrofit design makes to an exchanger (no file gives the analyser's codes; these are the
    /// suite's own distinct values).
    /// </summary>
    public enum HeatExchangerDesignConditionIndex
    {
        Modify = 0,
        Add = 1,
        Relocate = 2
    }

    /// <summary>
    /// Values the integration part checks against the analyser's answers.
    /// </summary>
    public static class ConstValueDefine
    {
        /// <summary>The retrofit solution codes the integration part handles (7, 26, 28 and 31).</summary>
        public static readonly ICollection<double> RETROFIT_SOLUTION_CODE_SET = new HashSet<double> { 7, 26, 28, 31 };
    }
}
