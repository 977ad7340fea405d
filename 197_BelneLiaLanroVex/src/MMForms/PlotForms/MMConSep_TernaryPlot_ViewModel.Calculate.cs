using System;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class MMConSep_TernaryPlot_ViewModel
    {
        /// <summary>
        /// Reads the form's inputs into the separation object: the pressure spec and its unit, then the three selected
        /// components and the material-balance specs (MatBalValues).
        /// </summary>
        private void GetInputData()
        {
            double? pressure = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(@"@main.Input.P_SPEC", "value"));
            if (pressure.HasValue)
                _objConsep.m_dbPressure = pressure.Value;
            _objConsep.m_sPressureUnits = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.P_SPEC", "uom"));
            MatBalValues();
            _objConsep.m_vPureCompNames = (string[])m_vPureCompNames.Clone();
        }

        /// <summary>Shows the pressure read back in the pressure box.</summary>
        private void UpdateDisplayedData()
        {
            this.ResolveUpdateViewPropertyPath("lbtuPres_var1.Value", _objConsep.m_dbPressure);
        }

        /// <summary>
        /// Runs the engine for the selected results (Logic.CalcObjects) and copies them for plotting; a run stopped by
        /// an engine error is reported.
        /// </summary>
        private void Calculate()
        {
            int result = _objLogic.CalcObjects();
            UpdateResultData();
            if (result > 0)
                MMMessageBox.Show(PlotFormsResources.Error, GetProductName(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
        }
    }
}
