/*
 * Supplies the regression summary tab page with data: a grid with one row per child under
 * @main.Output.PARANAME, two read-only text values built from watched output entries, and an
 * update command whose enabled state follows the @main status. On the first data update,
 * OnUpdateData calls the Get_ methods, which lazily create their data watches, and publishes their
 * results through ResolveUpdateParameter. After that, each watch's ValuesChanged handler
 * recomputes and republishes its value. The three watch fields are each created once and reused,
 * so a later call only rereads their values.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Windows.Input;

    public class MMRegress_Out_Summ_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdSummary_GridData_Property = CxvPropertyDeclaration.Register("grdSummary_GridData", typeof(MMRegress_Out_Summ_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSummary_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.PARANAME", UseChildId = true, Name = "y" } });
        /// <summary>
        /// Calculated and read-only, so it has no data path: its value is pushed by
        /// ResolveUpdateParameter under the same "RSTAT_INT_NO" name.
        /// </summary>
        public static CxvPropertyDeclaration RSTAT_INT_NO_Property = CxvPropertyDeclaration.Register("RSTAT_INT_NO", typeof(MMRegress_Out_Summ_ViewModel), new CxvParameterProperty { Parameter = "RSTAT_INT_NO", IsReadOnly = true, IsCalculated = true });
        public static CxvPropertyDeclaration PROPMETHOD_Property = CxvPropertyDeclaration.Register("PROPMETHOD", typeof(MMRegress_Out_Summ_ViewModel), new CxvParameterProperty { Parameter = "PROPMETHOD", IsReadOnly = true, IsCalculated = true });
        /// <summary>
        /// The watches are null until first use; the Get_ methods and InitialRegressionButtonStatus
        /// create each one once and subscribe its ValuesChanged handler.
        /// </summary>
        private ICxsDataWatch _watch_RSTAT_INT_NO;
        private ICxsDataWatch _watch_PROPMETHOD;
        private ICommand _cmdUpdate_Command;
        private ICxsDataWatch _watch_Status;
        private bool _updateButtonEnable;

        public MMRegress_Out_Summ_ViewModel()
        {
        }

        private void cmdUpdate_CommandExecute(object parameter)
        {
            string dataPath = base.ExpandDataPath("@main");
            int index = dataPath.LastIndexOf('.');
            string invokingObject = dataPath.Substring(index + 1);
            base.RegressionUpdataParameters(invokingObject);
        }

        /// <summary>
        /// Returns "OPSNUM (OPSNM)", e.g. values 3 and X give "3 (X)", or null when either value is
        /// empty or the watch does not return two values. The first call also creates the watch, so
        /// this must run before change events can arrive.
        /// </summary>
        private string Get_PROPMETHOD()
        {
            string propmethod = null;
            if (this._watch_PROPMETHOD == null)
            {
                this._watch_PROPMETHOD = base.ResolvedCxsProvider.CreateWatch();
                this._watch_PROPMETHOD.AddWatch(base.ExpandDataPath("@main.Output.OPSNUM"), "value");
                this._watch_PROPMETHOD.AddWatch(base.ExpandDataPath("@main.Output.OPSNM"), "value");
                this._watch_PROPMETHOD.ValuesChanged += new EventHandler(this._watch_PROPMETHOD_ValuesChanged);
            }
            object[] vals = this._watch_PROPMETHOD.Values;
            // Index 0 is read as OPSNUM and index 1 as OPSNM, matching the order the paths were
            // added.
            if ((vals != null) && (vals.Length == 2))
            {
                string opsnum = CxsConverter.ValueToString(vals[0]);
                string opsnm = CxsConverter.ValueToString(vals[1]);
                if (!string.IsNullOrEmpty(opsnum) && !string.IsNullOrEmpty(opsnm))
                {
                    // The raw values are formatted here; the converted strings only serve the
                    // emptiness check.
                    propmethod = $"{vals[0]} ({vals[1]})";
                }
            }
            return propmethod;
        }

        /// <summary>
        /// Same lazy-watch pattern as Get_PROPMETHOD. The result joins the upper-cased RSTAT, a
        /// lower-cased resource label, INT_NO and a second lower-cased resource label with spaces,
        /// e.g. RSTAT "ok" and INT_NO "5" give "OK &lt;label&gt; 5 &lt;label&gt;". It returns null
        /// if either value is empty.
        /// </summary>
        private string Get_RSTAT_INT_NO()
        {
            string str = null;
            if (this._watch_RSTAT_INT_NO == null)
            {
                this._watch_RSTAT_INT_NO = base.ResolvedCxsProvider.CreateWatch();
                this._watch_RSTAT_INT_NO.AddWatch(base.ExpandDataPath("@main.Output.RSTAT"), "value");
                this._watch_RSTAT_INT_NO.AddWatch(base.ExpandDataPath("@main.Output.INT_NO"), "value");
                this._watch_RSTAT_INT_NO.ValuesChanged += new EventHandler(this._watch_RSTAT_INT_NO_ValuesChanged);
            }
            object[] vals = this._watch_RSTAT_INT_NO.Values;
            if ((vals != null) && (vals.Length == 2))
            {
                string rstat = CxsConverter.ValueToString(vals[0]);
                string int_no = CxsConverter.ValueToString(vals[1]);
                if (!string.IsNullOrEmpty(rstat) && !string.IsNullOrEmpty(int_no))
                {
                    str = $"{rstat.ToUpper()} {TormedorResources.MMGeneric_Balanc_MMFLabel2.ToLower()} {int_no} {TormedorResources.MMSqp_Result_MMFHeader4.ToLower()}";
                }
            }
            return str;
        }

        /// <summary>
        /// Sets the button state right after creating the watch, so the initial state does not wait
        /// for a status change.
        /// </summary>
        private void InitialRegressionButtonStatus()
        {
            if (this._watch_Status == null)
            {
                this._watch_Status = base.ResolvedCxsProvider.CreateWatch();
                this._watch_Status.AddWatch(base.ExpandDataPath("@main"), "status");
                this._watch_Status.AddWatch(base.ExpandDataPath("@main"), "status_code");
                this._watch_Status.ValuesChanged += new EventHandler(this._watch_Status_ValuesChanged);
            }
            this.SetEnableForRegressionButton();
        }

        /// <summary>
        /// The base update runs first. Only the initial update publishes both calculated values and
        /// sets up the status watch; later changes arrive through the watch handlers.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (base.IsInitialUpdate)
            {
                base.ResolveUpdateParameter("RSTAT_INT_NO", this.Get_RSTAT_INT_NO());
                base.ResolveUpdateParameter("PROPMETHOD", this.Get_PROPMETHOD());
                this.InitialRegressionButtonStatus();
            }
        }

        /// <summary>
        /// Disables the update button when the watched status text equals the SorResources._1253
        /// resource string and enables it for any other text. Missing values leave the status as
        /// "", which is compared in the same way. While _watch_Status is null nothing changes, so
        /// UpdateButtonEnable keeps its default of false.
        /// </summary>
        private void SetEnableForRegressionButton()
        {
            string strOK = SorResources._1253;
            if (this._watch_Status != null)
            {
                object[] vals = this._watch_Status.Values;
                string convergenceStatus = "";
                if ((vals != null) && (vals.Length != 0))
                {
                    convergenceStatus = CxsConverter.ValueToString(vals[0]);
                }
                if ((vals != null) && (vals.Length > 1))
                {
                    CxsConverter.ValueToInt32(vals[1]);
                }
                if (convergenceStatus.Equals(strOK))
                {
                    this.UpdateButtonEnable = false;
                }
                else
                {
                    this.UpdateButtonEnable = true;
                }
            }
        }

        /// <summary>
        /// Each handler recomputes from its watch's current values and republishes under the
        /// matching parameter name.
        /// </summary>
        private void _watch_PROPMETHOD_ValuesChanged(object sender, EventArgs e)
        {
            base.ResolveUpdateParameter("PROPMETHOD", this.Get_PROPMETHOD());
        }

        private void _watch_RSTAT_INT_NO_ValuesChanged(object sender, EventArgs e)
        {
            base.ResolveUpdateParameter("RSTAT_INT_NO", this.Get_RSTAT_INT_NO());
        }

        private void _watch_Status_ValuesChanged(object sender, EventArgs e)
        {
            this.SetEnableForRegressionButton();
        }

        /// <summary>
        /// Created on first access and reused after that, so bindings always get the same command
        /// instance.
        /// </summary>
        public ICommand CmdUpdate_Command
        {
            get
            {
                if (this._cmdUpdate_Command == null)
                {
                    this._cmdUpdate_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdUpdate_CommandExecute));
                }
                return this._cmdUpdate_Command;
            }
        }

        public object grdSummary_GridData =>
            base.GetValue(grdSummary_GridData_Property);

        public object PROPMETHOD =>
            base.GetValue(PROPMETHOD_Property);

        public object RSTAT_INT_NO =>
            base.GetValue(RSTAT_INT_NO_Property);

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public bool UpdateButtonEnable
        {
            get => 
                this._updateButtonEnable;
            set
            {
                this._updateButtonEnable = value;
                base.OnPropertyChanged("UpdateButtonEnable");
            }
        }

        public class grdSummary_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtStddev_var1_Property = CxvPropertyDeclaration.Register("txtStddev_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.STAND_DEV2.@y" });
            public static readonly CxvPropertyDeclaration txtEst_var1_Property = CxvPropertyDeclaration.Register("txtEst_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.ESTVALUE2.@y" });
            public static readonly CxvPropertyDeclaration txtCompJ_COMPJ_Property = CxvPropertyDeclaration.Register("txtCompJ_COMPJ", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COMPNAMEJ.@y" });
            public static readonly CxvPropertyDeclaration txtCompI_var1_Property = CxvPropertyDeclaration.Register("txtCompI_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COMP_NAMES.@y" });
            public static readonly CxvPropertyDeclaration txtParameter_var1_Property = CxvPropertyDeclaration.Register("txtParameter_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.PARANAME.@y" });

            public object txtCompI_var1 =>
                base.GetValue(txtCompI_var1_Property);

            public object txtCompJ_COMPJ =>
                base.GetValue(txtCompJ_COMPJ_Property);

            public object txtEst_var1 =>
                base.GetValue(txtEst_var1_Property);

            public object txtParameter_var1 =>
                base.GetValue(txtParameter_var1_Property);

            public object txtStddev_var1 =>
                base.GetValue(txtStddev_var1_Property);
        }
    }
}
