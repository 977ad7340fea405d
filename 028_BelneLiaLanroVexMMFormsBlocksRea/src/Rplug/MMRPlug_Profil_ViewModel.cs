/*
 * Backs a reactor profile results page. It registers parameter-backed properties, output-variable
 * properties under @main.Output, and tab descriptors that refer back to those outputs by
 * @-prefixed property name. It also switches three tabs on the view (custom reactions, component
 * rates and reaction rates) by reading shared kinetic results. This happens when the view changes,
 * and when a simulation completes, fails or takes an integration step. Reinitialization switches
 * all three tabs off. Each switch first casts View to MMRPlug_Profil, returns if the cast yields
 * null, and queues the changes on the view's dispatcher.
 */
using System;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	/// <summary>
	/// Every override below does its own tab work first and then calls the base handler.
	/// </summary>
	public class MMRPlug_Profil_ViewModel : ReactionResultsViewModel
    {


        

        #region Dependency Properties
        

        /// <summary>
        /// Binds by Parameter name instead of a DataPath. Every parameter declaration in this class
        /// passes its own property name as the parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration ProfProcess_Property = CxvPropertyDeclaration.Register("ProfProcess", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "ProfProcess"
		});

		public object ProfProcess
		{
			get { return GetValue(ProfProcess_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration ProfCool_Property = CxvPropertyDeclaration.Register("ProfCool", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "ProfCool"
		});

		public object ProfCool
		{
			get { return GetValue(ProfCool_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration indvar1_Property = CxvPropertyDeclaration.Register("indvar1", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "indvar1"
		});

		public object indvar1
		{
			get { return GetValue(indvar1_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration depvar1_Property = CxvPropertyDeclaration.Register("depvar1", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "depvar1"
		});

		public object depvar1
		{
			get { return GetValue(depvar1_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration indvar2_Property = CxvPropertyDeclaration.Register("indvar2", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "indvar2"
		});

		public object indvar2
		{
			get { return GetValue(indvar2_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration depvar2_Property = CxvPropertyDeclaration.Register("depvar2", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "depvar2"
		});

		public object depvar2
		{
			get { return GetValue(depvar2_Property); }
		}

		#endregion

		#region Dependency Properties
		

		/// <summary>
		/// Underscore-prefixed names are used as the registration strings exactly as written, so
		/// they must match these property names.
		/// </summary>
		public static readonly CxvPropertyDeclaration _sel_substr_Property = CxvPropertyDeclaration.Register("_sel_substr", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "_sel_substr"
		});

		public object _sel_substr
		{
			get { return GetValue(_sel_substr_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration _sel_view_Property = CxvPropertyDeclaration.Register("_sel_view", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "_sel_view"
		});

		public object _sel_view
		{
			get { return GetValue(_sel_view_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration indvar_Property = CxvPropertyDeclaration.Register("indvar", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "indvar"
		});

		public object indvar
		{
			get { return GetValue(indvar_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration depvar_Property = CxvPropertyDeclaration.Register("depvar", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "depvar"
		});

		public object depvar
		{
			get { return GetValue(depvar_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration _sel_view1_Property = CxvPropertyDeclaration.Register("_sel_view1", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "_sel_view1"
		});

		public object _sel_view1
		{
			get { return GetValue(_sel_view1_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration _sel_substr2_Property = CxvPropertyDeclaration.Register("_sel_substr2", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "_sel_substr2"
		});

		public object _sel_substr2
		{
			get { return GetValue(_sel_substr2_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration _sel_substr3_Property = CxvPropertyDeclaration.Register("_sel_substr3", typeof(MMRPlug_Profil_ViewModel), new CxvParameterProperty
		{
		Parameter = "_sel_substr3"
		});

		public object _sel_substr3
		{
			get { return GetValue(_sel_substr3_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration cool_acc_Property = CxvPropertyDeclaration.Register("cool_acc", typeof(MMRPlug_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LENGTH_CT"
		});

		public object cool_acc
		{
			get { return GetValue(cool_acc_Property); }
		}

		#endregion

		#region Dependency Properties
		

		/// <summary>
		/// The path has a nested segment, Prop Data, that contains a space, as does CC Nodes in
		/// other paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration prop_acc_Property = CxvPropertyDeclaration.Register("prop_acc", typeof(MMRPlug_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.PROPS"
		});

		public object prop_acc
		{
			get { return GetValue(prop_acc_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration uvar_acc_Property = CxvPropertyDeclaration.Register("uvar_acc", typeof(MMRPlug_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LENGTH_USR"
		});

		public object uvar_acc
		{
			get { return GetValue(uvar_acc_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration catt_acc_Property = CxvPropertyDeclaration.Register("catt_acc", typeof(MMRPlug_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LENGTH_CAT"
		});

		public object catt_acc
		{
			get { return GetValue(catt_acc_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration satt_acc_Property = CxvPropertyDeclaration.Register("satt_acc", typeof(MMRPlug_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LENGTH_SAT"
		});

		public object satt_acc
		{
			get { return GetValue(satt_acc_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRPlug_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = {"@cool_acc"}
		});

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRPlug_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = {"@prop_acc"}
		});

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRPlug_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = {"@uvar_acc"}
		});

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRPlug_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = {"@catt_acc"}
		});

		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}

		#endregion

		#region Dependency Properties
		

		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRPlug_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = {"@satt_acc"}
		});

		public object tab5_var
		{
			get { return GetValue(tab5_var_Property); }
		}


		#endregion

		#region Methods

		/// <summary>
		/// SetTabAccessible only queues its work, so the base handler runs before the tab flags are
		/// actually set.
		/// </summary>
		protected override void OnViewChanged()
        {
            SetTabAccessible();
            base.OnViewChanged();
        }

        public override void OnSimulationRunCompleted()
        {
            SetTabAccessible();
            base.OnSimulationRunCompleted();
        }

        /// <summary>
        /// Fires on every integration step, so each step queues another read of all three result
        /// paths.
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            SetTabAccessible();
            base.OnSimulationIntegrationStep();
        }

        /// <summary>
        /// A failed run still re-evaluates the tabs from whatever results exist, instead of
        /// clearing them as reinitialization does.
        /// </summary>
        public override void OnSimulationRunFailed()
        {
            SetTabAccessible();
            base.OnSimulationRunFailed();
        }

        /// <summary>
        /// Clears all three tabs without reading any results.
        /// </summary>
        public override void OnSimulationReinitialized()
        {
            DisEnableTab();
            base.OnSimulationReinitialized();
        }

        /// <summary>
        /// True only when the lookup succeeds and its value, trimmed, is exactly the string 1. For
        /// example, " 1 " gives true, while "1.0", "0" or a null value gives false.
        /// </summary>
        private bool HasCustomReactionsResults
        {
            get
            {
                var accesser = this.AdbGetElement("@main.SharedData.kineticResults.columnCustom", AdbTopProvider);

                if (!accesser.success)
                    return false;

                if (accesser.value != null && accesser.value.ToString().Trim() == "1")
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Returns true at the first non-null child of the element at path. A missing element, a
        /// null child list, an empty list, or a list holding only nulls all give false.
        /// </summary>
        private bool HaveResults(string path)
        {
            var topElementCell = this.AdbGetElement(path, AdbTopProvider);
            if (topElementCell == null)
                return false;

            var cells = AdbTopProvider.GetElementChildren(topElementCell);
            if (cells == null)
                return false;

            foreach (var cell in cells)
            {
                if (cell != null)
                    return true;
            }

            return false;
        }

        private bool HasComponentRatesResults
        {
            get
            {
                // Only this one fixed path is examined for component rates.
                string path = "@main.SharedData.kineticResults.ProfileKinetics.#0.SSCompGenerateRates";
                return HaveResults(path);
            }
        }

        private bool HasReactionRatesResults
        {
            get
            {
                // Same check as for component rates, applied to the ReactionSetRates element.
                string path = "@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates";
                return HaveResults(path);
            }
        }


        /// <summary>
        /// Does nothing when View is unset or is not an MMRPlug_Profil.
        /// </summary>
        private void SetTabAccessible()
        {
            MMRPlug_Profil view = View as MMRPlug_Profil;
            if (view == null)
                return;

            // BeginInvoke returns at once. The three result getters run later on the view's thread
            // and see the data as it is then, not as it was when the event fired.
            view.Dispatcher.BeginInvoke(new Action(() =>
            {
                view.MMTabItem_CustomReactions.Accessible
                    = HasCustomReactionsResults;
                view.MMTabItem_ComponentRates.Accessible
                    = HasComponentRatesResults;
                view.MMTabItem_ReactionRates.Accessible
                    = HasReactionRatesResults;

            }));

        }

        /// <summary>
        /// Mirrors SetTabAccessible but sets false unconditionally. Both methods queue work at the
        /// dispatcher's default priority, so whichever is queued later is applied later.
        /// </summary>
        private void DisEnableTab()
        {
            MMRPlug_Profil view = View as MMRPlug_Profil;
            if (view == null)
                return;

            view.Dispatcher.BeginInvoke(new Action(() =>
            {
                view.MMTabItem_CustomReactions.Accessible = false;
                view.MMTabItem_ComponentRates.Accessible = false;
                view.MMTabItem_ReactionRates.Accessible = false;

            }));
        }

        #endregion
    }
}
