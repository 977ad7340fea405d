/*
 * Wraps a PRDModel for display and editing, passing most properties straight through to the model.
 * Set pressure and relief flow are converted between the model's units (barG and kg/h) and the
 * display units in DefaultUnits. Relief flow is read from and written to the sizing-case scenario.
 * A relief-flow edit is dropped when there is no sizing case or when the converted value matches
 * the current one.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;


namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class PRDViewModel
    {
        /// <summary>
        /// Every property reads and writes this model, so edits here change the shared model
        /// directly.
        /// </summary>
        protected PRDModel mPRDModel;
        private int _index;

        public PRDViewModel(PRDModel prd, int index)
        {
            _index = index;
            mPRDModel = prd;
        }


        #region Properties

        public int Index
        {
            get { return _index; }
        }

        public string PRDName
        {
            get { return mPRDModel.PRDName; }

        }

        public bool IsOverallModel
        {
            get { return mPRDModel.IsOverallModel; }

            set
            {
                mPRDModel.IsOverallModel = value;
            }
        }

        public bool IfSpare
        {
            get { return mPRDModel.IfSpare; }

            set
            {
                mPRDModel.IfSpare = value;
            }
        }

        public string Suffix
        {
            get { return mPRDModel.Suffix; }

            set
            {
                mPRDModel.Suffix = value;
            }
        }
        public double SetPressure
        {
            get
            {
                // The getter converts the model's barG value into the display unit, and the setter
                // converts the other way before handing it to the model.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG,
                    DefaultUnits.Instance.GaugePressDisplayUnit, mPRDModel[true], CxsPropertyID.GaugePressure);                
            }

            set
            {
                var cValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit,
                    UnitStrings.GaugePressure_barG, value, CxsPropertyID.GaugePressure);
                mPRDModel.UpdateSystemSetPressure(cValue);
            }
        }
        
        /// <summary>
        /// Unlike SetPressure, this value is passed through with no unit conversion. The model is
        /// written only when the new value differs.
        /// </summary>
        public double ConstBackPress
        {
            get
            {
                return mPRDModel.ConstBackPress;
            }
            set
            {
                var oldvalue = mPRDModel.ConstBackPress;


                if (value != oldvalue)
                {
                    mPRDModel.ConstBackPress = value;

                }
            }
        }

        public double RelFlow
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, mPRDModel.get_SizingCaseRelFlow(true), CxsPropertyID.MassFlow);
            }
            set
            {
                // The wait cursor is reset below whether or not a sizing case exists.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                if (mPRDModel.GetSizingCaseModel() != null)
                {
                    var cValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.MassFlowDisplayUnit, UnitStrings.MassFlow_kgh, value, CxsPropertyID.MassFlow);

                    // The display value is compared in kg/h, so an edit that converts back to the
                    // stored flow leaves the scenario untouched.
                    if (!Common.IsSameValue(cValue, mPRDModel.get_SizingCaseRelFlow(true)))
                    {
                        var sizingCaseModel = mPRDModel.GetSizingCaseModel();
                        sizingCaseModel.RelFlow = cValue;
                    }
                }
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }


        /// <summary>
        /// This can be null, which is why the RelFlow setter checks it first.
        /// </summary>
        public PSVScenarioModel SizingCaseModel
        {
            get { return mPRDModel.GetSizingCaseModel(); }
        }

        #endregion
    }
}
