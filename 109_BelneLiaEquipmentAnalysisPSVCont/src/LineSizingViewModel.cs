/*
 * Presents one PSV scenario's line sizing inputs and results to a WPF view, reading and writing
 * straight through to the inherited scenario model instead of keeping copies. Mode switches,
 * method changes and dialog outcomes change the model and then raise change notices, so bound
 * controls re-read the derived properties. Two-argument Initialize must run before PrdTypeIconPath
 * is read, because the valve list is set only there. Results-type properties are refreshed
 * together by NotifyResultsPropertyChanged, which runs after an entrance K edit or an accepted
 * limits dialog.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class LineSizingViewModel : LineSizingBaseViewModel
    {
        #region Member variables and Properties
        /// <summary>
        /// Valve list handed in by Initialize; it is only read here to choose between the single
        /// and multiple valve icons.
        /// </summary>
        private IList<PRDModel> _splitPRDModels;
        public PSVScenarioModel PSVModel
        {
            get { return mPSVScenarioModel; }

            set { mPSVScenarioModel = value; }

        }
        private ICommand _showRigorousLineSizingCommand;
        private ICommand _showlegacyLSSettingDialogCommand;

        public bool InDesignMode
        {
            get { return !mPSVScenarioModel.IsLineSizingRatingMode; }
            set
            {
                // Only acts while the model is in rating mode, so setting true while already in
                // design mode does nothing and raises no notices; unlike InRatingMode, this
                // direction never asks for confirmation.
                if (mPSVScenarioModel.IsLineSizingRatingMode)
                {
                    // The model keeps a single rating flag, so design mode is stored as its
                    // inverse.
                    mPSVScenarioModel.IsLineSizingRatingMode = !value;
                    // update the UI
                    this.NotifyOnlyPropertyChanged("InDesignMode");
                    this.NotifyOnlyPropertyChanged("InRatingMode");
                    this.NotifyOnlyPropertyChanged("IsDisplayAccordingToOrificeSizingMethod"); // this will be set to true only for Design mode
                    this.NotifyOnlyPropertyChanged("IsLeungMethod");// for display of Vapor Fraction
                }
            }
        }

        public bool InRatingMode
        {
            get { return mPSVScenarioModel.IsLineSizingRatingMode; }
            set
            {
                // Only acts while in design mode; once in rating mode this setter ignores every
                // value, and leaving rating mode goes through InDesignMode.
                if (!mPSVScenarioModel.IsLineSizingRatingMode)
                {
                    // Switching to rating needs the user's OK unless the method is Hydraulics; for
                    // example, with AlternativeMethod and Cancel pressed, the flag stays false and
                    // no notice is raised.
                    if (value //user are changing to rating
                        && mPSVScenarioModel.LineSizingMethod != LineSizingMethod.Hydraulics)
                    {
                        var result = MessageBox.Show(FormResource.rls_ChallengeChangeToRating, FormResource.rls_ChallengeTitle, MessageBoxButton.OKCancel);
                        if (result == MessageBoxResult.OK)
                        {
                            mPSVScenarioModel.IsLineSizingRatingMode = value;
                            this.NotifyOnlyPropertyChanged("InRatingMode");
                            this.NotifyOnlyPropertyChanged("InDesignMode");
                            this.NotifyOnlyPropertyChanged("IsDisplayAccordingToOrificeSizingMethod"); // this will be set to true only for Design mode
                            // IsDisplayAvgVelocity is raised on both paths of this setter, but the
                            // InDesignMode setter does not raise it.
                            this.NotifyOnlyPropertyChanged("IsDisplayAvgVelocity");
                            this.NotifyOnlyPropertyChanged("IsLeungMethod");// for display of Vapor Fraction
                        }
                    }
                    else
                    {
                        // Reached when value is false (no real change) or when the method is
                        // Hydraulics, so Hydraulics switches to rating without a prompt.
                        mPSVScenarioModel.IsLineSizingRatingMode = value;
                        this.NotifyOnlyPropertyChanged("InRatingMode");
                        this.NotifyOnlyPropertyChanged("InDesignMode");
                        this.NotifyOnlyPropertyChanged("IsDisplayAccordingToOrificeSizingMethod"); // this will be set to true only for Design mode
                        this.NotifyOnlyPropertyChanged("IsDisplayAvgVelocity");
                        this.NotifyOnlyPropertyChanged("IsLeungMethod");// for display of Vapor Fraction
                    }
                }
            }
        }

        public string PrdTypeIconPath
        {
            get
            {
                // Zero or one valve gives the single valve icon; two or more give the multi-valve
                // icon. Throws if the two-argument Initialize has not supplied the list yet.
                if (_splitPRDModels.Count <= 1)
                {
                    return "/BelneLia.EquipmentAnalysis.PSVControlResources;component/Images/valve_small.png";
                }
                else
                {
                    return "/BelneLia.EquipmentAnalysis.PSVControlResources;component/Images/multivalve_small.png";
                }
            }
        }

        public string LineSizingMethodString
        {
            get { return TranslateUiStrings.LineSizingMethod.StringValue(mPSVScenarioModel.LineSizingMethod); }
        }

        /// <summary>
        /// Only use this for binding which has no update event other than SetProperty
        /// </summary>
        public LineSizingMethod LineSizingMethod
        {
            get { return mPSVScenarioModel.LineSizingMethod; }
            set
            {
                // Only LineSizingMethod is raised here; LineSizingMethodString, IsLeungMethod and
                // IsDisplayAccordingToOrificeSizingMethod also depend on the method but are
                // refreshed only by NotifyUiPropertyChanged.
                mPSVScenarioModel.LineSizingMethod = value;
                this.NotifyOnlyPropertyChanged("LineSizingMethod");
            }

        }

        public double ValveInSize
        {
            get { return mPSVScenarioModel.RatingValveInSize; }
        }

        public double ValveOutSize
        {
            get { return mPSVScenarioModel.RatingValveOutSize; }
        }

        public double Ph2InK_Entrance
        {
            get { return mPSVScenarioModel.Ph2InK_Entrance; }
            set
            {
                // SetProperty needs a ref to a field, so the model value is copied to a local,
                // compared and set there, then written back; the write-back happens even when
                // nothing changed.
                double temp = mPSVScenarioModel.Ph2InK_Entrance;
                bool changed = SetProperty(ref temp, value);
                mPSVScenarioModel.Ph2InK_Entrance = temp;
                // Results depend on the entrance K, so they are re-raised only when the value
                // really changed.
                if (changed)
                {
                    this.NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Only Design mode and not the alternative method
        /// </summary>
        public bool IsDisplayAccordingToOrificeSizingMethod
        {
            // For example, Hydraulics in design mode gives true, while AlternativeMethod in design
            // mode or any method in rating mode gives false.
            get { return (this.LineSizingMethod != BelneLia.EquipmentAnalysis.Infrastructure.LineSizingMethod.AlternativeMethod) && this.InDesignMode; }
        }

        /// <summary>
        /// Max Pressure Drop (Flow Path = In)
        /// </summary>
        public double InMaxPDrop
        {
            // Each result getter passes the model's raw value and its stored unit field to an
            // inherited helper for its quantity type; in and out values share the same unit field
            // here.
            get { return GetValueWithDeltaPressure(this.mPSVScenarioModel.InMaxPDrop, mPSVScenarioModel.UOMMaxPDrop); }
        }
        /// <summary>
        /// Max Pressure Drop (Flow Path = Out)
        /// </summary>
        public double OutMaxPDrop
        {
            get { return GetValueWithDeltaPressure(this.mPSVScenarioModel.OutMaxPDrop, mPSVScenarioModel.UOMMaxPDrop); }
        }
        /// <summary>
        /// Flow Path = In
        /// </summary>
        public double InCalcVel
        {
            get { return GetValueWithVelocity(this.mPSVScenarioModel.InCalcVel, mPSVScenarioModel.UOMCalcVel); }
        }
        /// <summary>
        /// Flow Path = Out
        /// </summary> 
        public double OutCalcVel
        {
            get { return GetValueWithVelocity(this.mPSVScenarioModel.OutCalcVel, mPSVScenarioModel.UOMCalcVel); }
        }

        /// <summary>
        /// Vapor qualities go straight from the model with no unit handling.
        /// </summary>
        public double PL2_In_VapQual
        {
            get { return mPSVScenarioModel.PL2_In_VapQual; }
        }

        public double PL2_Out_VapQual
        {
            get { return mPSVScenarioModel.PL2_Out_VapQual; }
        }

        /// <summary>
        /// The in and out densities and liquid viscosities read the unit fields named for In, while
        /// both gas viscosities read the one named for Out.
        /// </summary>
        public double PL2_In_LiqDens
        {
            get { return GetValueWithDensity(this.mPSVScenarioModel.PL2_In_LiqDens, mPSVScenarioModel.PL2UOM_In_LiqDens); }
        }

        public double PL2_Out_LiqDens
        {
            get { return GetValueWithDensity(this.mPSVScenarioModel.PL2_Out_LiqDens, mPSVScenarioModel.PL2UOM_In_LiqDens); }
        }

        public double PL2_In_GasDens
        {
            get { return GetValueWithDensity(this.mPSVScenarioModel.PL2_In_GasDens, mPSVScenarioModel.PL2UOM_In_GasDens); }
        }

        public double PL2_Out_GasDens
        {
            get { return GetValueWithDensity(this.mPSVScenarioModel.PL2_Out_GasDens, mPSVScenarioModel.PL2UOM_In_GasDens); }
        }

        public double PL2_In_LiqFluidVisc
        {
            get
            {
                return GetValueWithViscosity(this.mPSVScenarioModel.PL2_In_LiqFluidVisc, mPSVScenarioModel.PL2UOM_In_LiqFluidVisc);
            }
        }

        public double PL2_Out_LiqFluidVisc
        {
            get
            {
                return GetValueWithViscosity(this.mPSVScenarioModel.PL2_Out_LiqFluidVisc, mPSVScenarioModel.PL2UOM_In_LiqFluidVisc);
            }
        }

        public double PL2_In_GasFluidVisc
        {
            get
            {
                return GetValueWithViscosity(this.mPSVScenarioModel.PL2_In_GasFluidVisc, mPSVScenarioModel.PL2UOM_Out_GasFluidVisc);
            }
        }

        public double PL2_Out_GasFluidVisc
        {
            get
            {
                return GetValueWithViscosity(this.mPSVScenarioModel.PL2_Out_GasFluidVisc, mPSVScenarioModel.PL2UOM_Out_GasFluidVisc);
            }
        }

        /// <summary>
        /// Typed as object, so the raw model value goes to the view as is; the flow type below is
        /// turned into a display string first.
        /// </summary>
        public object Ph2InK_In
        {
            get { return this.mPSVScenarioModel.Ph2InK_In; }
        }

        public object Ph2InEquivLength
        {
            get { return GetValueWithLength(this.mPSVScenarioModel.Ph2InEquivLength, mPSVScenarioModel.Ph2InUOMEquivLength); }
        }

        public object Ph2OutTypeFlow
        {
            get { return TranslateUiStrings.FlowType.StringValue(mPSVScenarioModel.Ph2OutTypeFlow); }
        }

        public object Ph2OutEquivLength
        {
            get { return GetValueWithLength(this.mPSVScenarioModel.Ph2OutEquivLength, mPSVScenarioModel.Ph2OutUOMEquivLength); }
        }

        public bool IsLeungMethod
        {
            get
            {
                // True only for AlternativeMethod, which the view uses to show vapor fraction; it
                // is the exact opposite of the method test in
                // IsDisplayAccordingToOrificeSizingMethod.
                return mPSVScenarioModel.LineSizingMethod == LineSizingMethod.AlternativeMethod;
            }
        }

        public ICommand ShowRigorousLineSizingCommand
        {
            get
            {
                return _showRigorousLineSizingCommand;
            }
            set
            {
                SetValue(ref _showRigorousLineSizingCommand, value, "ShowRigorousLineSizingCommand");
            }
        }
        private void ShowRigorousLineSizing_Execute(object parameter)
        {
            // The dialog comes from the Unity container, and it gets the same scenario model
            // instance, so edits made in it land on the live model.
            var RigorousDialog = uContainer.Resolve<RigorousLineSizingDialog>();
            RigorousDialog.Initialize(mPSVScenarioModel);

            // The owner is set only when an application and main window exist, so the dialog can
            // still open without them, just with no owner.
            if (Application.Current != null && Application.Current.MainWindow != null)
                RigorousDialog.Owner = Application.Current.MainWindow;

            var result = RigorousDialog.ShowDialog();
            // A true result commits the pipe edits; false or a null result (dialog closed without
            // a choice) discards them. No result notices are raised here on either path.
            if (result.HasValue && result.Value)
            {
                this.mPSVScenarioModel.AcceptPipeChanges();
            }
            else
            {
                this.mPSVScenarioModel.CancelPipeChanges();
            }
        }

        public ICommand ShowLegacySettingCommand
        {
            get
            {
                return _showlegacyLSSettingDialogCommand;
            }
            set
            {
                SetValue(ref _showlegacyLSSettingDialogCommand, value, "ShowLegacySettingCommand");
            }
        }
        #endregion //Member variables and Properties

        #region constructor
        public LineSizingViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {

            // Both commands are assigned through their setters, so SetValue gets the matching
            // property name for each.
            this.ShowRigorousLineSizingCommand = new Command(this.ShowRigorousLineSizing_Execute);
            this.ShowLegacySettingCommand = new Command(this.ShowLegacySettingCommand_Execute);

        }


        private void ShowLegacySettingCommand_Execute(object parameter)
        {
            // Built directly rather than resolved, and handed the container and the live scenario
            // model.
            var LegacySettingsDialog = new LineSizingLimitsDialog(uContainer, mPSVScenarioModel);
            if (Application.Current != null && Application.Current.MainWindow != null)
                LegacySettingsDialog.Owner = Application.Current.MainWindow;

            // GetValueOrDefault turns a null dialog result into false, so only an explicit OK
            // refreshes the results.
            bool result = LegacySettingsDialog.ShowDialog().GetValueOrDefault();
            if (result)
            {
                this.NotifyResultsPropertyChanged();
            }
        }

        public void Initialize(ref PSVScenarioModel psvScenModel, IList<PRDModel> valves)
        {
            // The base Initialize runs first with the scenario passed by ref, then the valve list
            // is stored; PrdTypeIconPath needs that list.
            Initialize(ref psvScenModel);
            _splitPRDModels = valves;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Base notices run first, then this class's own input, mode and method properties,
        /// including the method-dependent ones that the LineSizingMethod setter does not raise.
        /// </summary>
        public override void NotifyUiPropertyChanged()
        {
            // Need override since we are directly using PSVScenarioModel

            base.NotifyUiPropertyChanged();

            this.NotifyOnlyPropertyChanged("ValveInSize");
            this.NotifyOnlyPropertyChanged("ValveOutSize");
            this.NotifyOnlyPropertyChanged("Ph2InK_Entrance");
            this.NotifyOnlyPropertyChanged("LineSizingMethod");
            this.NotifyOnlyPropertyChanged("LineSizingMethodString");
            this.NotifyOnlyPropertyChanged("InDesignMode");
            this.NotifyOnlyPropertyChanged("InRatingMode");
            this.NotifyOnlyPropertyChanged("IsDisplayAccordingToOrificeSizingMethod"); // this will be set to true only for Design mode and not the alternative method
            this.NotifyOnlyPropertyChanged("IsLeungMethod");// for display of Vapor Fraction
        }

        /// <summary>
        /// After the base handles the unit set change, FlowRate is raised again so its shown value
        /// is read back in the new units.
        /// </summary>
        public override void OnUnitSetChanged()
        {
            base.OnUnitSetChanged();
            NotifyOnlyPropertyChanged("FlowRate");
        }


        /// <summary>
        /// Raises every unit-converted or derived result property defined in this class after the
        /// base set; a new result property must be added here or it will not refresh after an edit
        /// or an accepted dialog.
        /// </summary>
        protected override void NotifyResultsPropertyChanged()
        {
            base.NotifyResultsPropertyChanged();
            this.NotifyOnlyPropertyChanged("InMaxPDrop");
            this.NotifyOnlyPropertyChanged("OutMaxPDrop");
            this.NotifyOnlyPropertyChanged("InCalcVel");
            this.NotifyOnlyPropertyChanged("OutCalcVel");
            this.NotifyOnlyPropertyChanged("PL2_In_VapQual");
            this.NotifyOnlyPropertyChanged("PL2_Out_VapQual");
            this.NotifyOnlyPropertyChanged("PL2_In_LiqDens");
            this.NotifyOnlyPropertyChanged("PL2_Out_LiqDens");
            this.NotifyOnlyPropertyChanged("PL2_In_GasDens");
            this.NotifyOnlyPropertyChanged("PL2_Out_GasDens");
            this.NotifyOnlyPropertyChanged("PL2_In_LiqFluidVisc");
            this.NotifyOnlyPropertyChanged("PL2_Out_LiqFluidVisc");
            this.NotifyOnlyPropertyChanged("PL2_In_GasFluidVisc");
            this.NotifyOnlyPropertyChanged("PL2_Out_GasFluidVisc");
            this.NotifyOnlyPropertyChanged("Ph2InK_In");
            this.NotifyOnlyPropertyChanged("Ph2InEquivLength");
            this.NotifyOnlyPropertyChanged("Ph2OutTypeFlow");
            this.NotifyOnlyPropertyChanged("Ph2OutEquivLength");

        }
        #endregion
    }
}
