/*
 * Presents a PSVScenarioModel, held by the base class, for rupture disk line sizing. Initialize
 * must run before any property is read, because every property dereferences mPSVScenarioModel.
 * Initialize also subscribes to the scenario's PropertyChanged, and a fixed set of property names
 * is re-raised for the view. Design and rating mode are two views of one flag,
 * IsLineSizingRatingMode. Two commands open dialogs, and changes from the rigorous sizing dialog
 * are accepted or rolled back on the scenario.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using WPF = System.Windows;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	public class RuptureDiskLineSizingViewModel : LineSizingBaseViewModel
	{
		public RuptureDiskLineSizingViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			_ShowRigorousLineSizingCommand = new Command(ShowRigorousLineSizing_Execute);
			OpenConstraintSettingCommand = new RelayCommand(OpenConstraintSettingCommandExecute);
		}

		/// <summary>
		/// The handler is detached from the old scenario before the base Initialize replaces it.
		/// This way the old model stops notifying this view model, and initializing twice with the
		/// same model does not subscribe twice.
		/// </summary>
		public void Initialize(ref PSVScenarioModel psvScenModel, string rdName)
		{
			PrdName = rdName;
			if ((object)mPSVScenarioModel != null)
				mPSVScenarioModel.PropertyChanged -= mPSVScenarioModel_PropertyChanged;
			Initialize(ref psvScenModel);
			mPSVScenarioModel.PropertyChanged += mPSVScenarioModel_PropertyChanged;
		}

		private object _PrdName = null;
		public object PrdName
		{
			get { return _PrdName; }
			set { _PrdName = value; }
		}

		public double RelievingFlow
		{
			// Reads the relieving flow with argument true and converts it from the scenario's own
			// unit to the current mass-flow unit.
			get { return GetValueWithMassFlow(mPSVScenarioModel.get_RelievingFlow(true), mPSVScenarioModel.UOMRelievingFlow); }
		}

		public bool InDesignMode
		{
			get { return !mPSVScenarioModel.IsLineSizingRatingMode; }
			set
			{
				// Only acts while in rating mode. Setting true stores false and leaves design mode
				// active. Setting false stores true, leaving the flag unchanged, but still raises
				// the three notifications.
				if (mPSVScenarioModel.IsLineSizingRatingMode == true)
				{
					mPSVScenarioModel.IsLineSizingRatingMode = !value;
					NotifyOnlyPropertyChanged("InDesignMode");
					NotifyOnlyPropertyChanged("InRatingMode");
					NotifyOnlyPropertyChanged("IsDisplayAvgVelocity");
				}
			}
		}

		public bool InRatingMode
		{
			get { return mPSVScenarioModel.IsLineSizingRatingMode; }
			set
			{
				if (!(mPSVScenarioModel.IsLineSizingRatingMode == true))
				{
					// Only acts when not already in rating mode. Setting false writes false
					// without a prompt. Setting true skips the confirmation when the method is
					// CalculateDiameter; otherwise the mode changes only if the user clicks OK,
					// and Cancel leaves it as it was.
					if (value == false || mPSVScenarioModel.get_LineSizingMethod(true) == LineSizingMethod.CalculateDiameter || System.Windows.MessageBox.Show(FormResource.rls_ChallengeChangeToRating, FormResource.rls_ChallengeTitle, System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.OK)
					{
						mPSVScenarioModel.IsLineSizingRatingMode = value;
						NotifyOnlyPropertyChanged("InRatingMode");
						NotifyOnlyPropertyChanged("InDesignMode");
						NotifyOnlyPropertyChanged("IsDisplayAvgVelocity");
					}
				}
			}
		}

		private void ShowRigorousLineSizing_Execute(object o)
		{
			var diag = uContainer.Resolve<RigorousLineSizingDialog>();
			diag.Initialize(mPSVScenarioModel);
			if (WPF.Application.Current != null)
				if (WPF.Application.Current.MainWindow != null)
					diag.Owner = WPF.Application.Current.MainWindow;

			bool? Result = diag.ShowDialog();
			// A false or null result both roll back the pipe edits, so changes are kept only when
			// the dialog returns true.
			if (Result != null && Result == true)
			{
				mPSVScenarioModel.AcceptPipeChanges();
			}
			else
			{
				mPSVScenarioModel.CancelPipeChanges();
			}
		}

		private System.Windows.Input.ICommand _ShowRigorousLineSizingCommand;
		public System.Windows.Input.ICommand ShowRigorousLineSizingCommand
		{
			get
			{
				return _ShowRigorousLineSizingCommand;
			}
			set
			{
				_ShowRigorousLineSizingCommand = value;
				NotifyOnlyPropertyChanged("ShowRigorousLineSizingCommand");
			}
		}

		private System.Windows.Input.ICommand _openConstraintSettingCommand;
		public System.Windows.Input.ICommand OpenConstraintSettingCommand
		{
			get
			{
				return _openConstraintSettingCommand;
			}
			set
			{
				SetValue(ref _openConstraintSettingCommand, value, "OpenConstraintSettingCommand");
			}
		}

		private void OpenConstraintSettingCommandExecute()
		{
			var diag = new RuptureDiskLineSizingLimitsDialog(uContainer, mPSVScenarioModel);
			diag.ShowDialog();
			// Results are refreshed however the limits dialog was closed, since it may have
			// changed the constraints.
			NotifyResultsPropertyChanged();
		}

		public object SelRDDiam
		{
			get
			{
				// The diameter is stored in cm and is shown converted to the current small-length
				// unit and formatted.
				return Format.FormatNumber(GetValueWithSmallLength2(mPSVScenarioModel.SelRDDiam, "cm"));
			}
			set
			{
				PSVScenarioModel scenario = mPSVScenarioModel;
				double selRDDiam = scenario.SelRDDiam;
				// The entered value is converted back to cm. The scenario is written even when
				// nothing changed, but notifications are raised only on a change.
				bool changed = SetValueWithSmallLength2(ref selRDDiam, value, "cm");
				scenario.SelRDDiam = selRDDiam;
				if (changed)
				{
					NotifyOnlyPropertyChanged("SelRDDiam");
					NotifyResultsPropertyChanged();
				}
			}
		}

		public IEnumerable RuptureDiskSizeItemsSource
		{
			get
			{
				return SizeData.RuptureDiskSizes;
			}
		}

		public override void OnUnitSetChanged()
		{
			base.OnUnitSetChanged();
			NotifyOnlyPropertyChanged("SelRDDiam");
			NotifyOnlyPropertyChanged("RuptureDiskSizeItemsSource");
			NotifyOnlyPropertyChanged("RelievingFlow");
		}

		/// <summary>
		/// These scenario properties are re-raised under the same name, because this view model
		/// exposes them under identical names.
		/// </summary>
		private static readonly HashSet<string> _shouldForwardPropertyNames = new HashSet<string>
		{
			"SelRDDiam",
			"InElevation",
			"OutElevation",
			"UOMRelievingFlow",
			"RelievingFlow",
			"TwoPhaseMethod",
			"LineSizingMethod",
			"CalcMassFlowrate",
			"LineSizingMessageLevel",
			"LineSizingMessages",
			"SCLineSizingMessages"
		};

		public void mPSVScenarioModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (_shouldForwardPropertyNames.Contains(e.PropertyName))
			{
				NotifyPropertyChanged(e.PropertyName);
			}

			// UpratedFlow is not exposed here, but it changes the values shown by RelievingFlow
			// and CalcMassFlowrate, so those two are refreshed instead.
			if (e.PropertyName == "UpratedFlow")
			{
				NotifyPropertyChanged("RelievingFlow");
				NotifyPropertyChanged("CalcMassFlowrate");
			}
		}

		public override void NotifyUiPropertyChanged()
		{
			// to refresh values in Design/Rating
			base.NotifyUiPropertyChanged();
			NotifyOnlyPropertyChanged("InDesignMode");
			NotifyOnlyPropertyChanged("InRatingMode");
		}
	}
}
