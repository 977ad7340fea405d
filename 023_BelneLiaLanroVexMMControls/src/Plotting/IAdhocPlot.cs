/*
 * Defines an ad hoc plot built from selected variables. Callers set independent, dependent and
 * parametric variable descriptor lists from a selection, with or without a view data container.
 * The plot data is exposed as an IPlotValue, with readiness and up-to-date flags and calls to
 * refresh, clear the lists or replace the value.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    public interface IAdhocPlot
    {
        /// <summary>
        /// Plot data interface for Spec Plot viewer controls
        /// </summary>
        IPlotValue PlotValue { get; }
	    bool ReadyToPlot { get; }
        bool IsIndependentVarReady { get; }
        bool PlotUptoDate { get; set; }
        List<PlotVariableDescriptor> IndependentVariableList { get; set; }
        List<PlotVariableDescriptor> ParametricVariableList { get; set; }
        /// <summary>
        /// Nested lists: each inner list holds one group of dependent variable descriptors.
        /// </summary>
        List<List<PlotVariableDescriptor>> DependentVariableLists { get; set; }
        List<string> DependentVariableParent { get; set; }//It is used for APPS tree checkbox status update for multiple object selection
        void SetIndependentVariable(ICxvViewDataContainer container, IEnumerable<object> selection, string xAxisTitle);
        void SetDependentVariable(ICxvViewDataContainer container, IEnumerable<object> selection, List<string> curveLst);
        void SetParametricVariable(ICxvViewDataContainer container, IEnumerable<object> selection);
        /// <summary>
        /// These overloads take no view data container, only the selection with the axis title or
        /// curve list.
        /// </summary>
        void SetIndependentVariable(IEnumerable<object> selection, string xAxisTitle);
        void SetDependentVariable(IEnumerable<object> selection, List<string> curveLst);

        void Refresh();
        void ClearVariableLists();
        void ForceUpdatePlotValue(IPlotValue pv);
    }
}
