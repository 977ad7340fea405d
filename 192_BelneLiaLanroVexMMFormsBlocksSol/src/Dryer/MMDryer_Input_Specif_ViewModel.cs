/*
 * Backs a dryer input-specification tab page. Static declarations register named, object-typed
 * view properties with the base view-model, and getters read them through GetValue. IsOpt2Needed
 * reads FLOW_DIR and SOLIDS_FLOW through a property watch. A change to either queues notices that
 * make bindings re-read the two advanced collections and IsOpt2Enabled, which in turn announces
 * IsOpt2Visible. OnUpdateData runs on the first update or when _needUpdateCombos is set: it turns
 * the stored dryer type code into display text and calls UpdateComboboxes. That method fills both
 * spec-option combos from SPEC_OPT and watches that path so it reruns on change. Each watch is
 * rebuilt on every evaluation.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    public partial class MMDryer_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Only this declaration passes a value loader, DefaultGridDataValueLoader, as a third
        /// argument; the rest register just a type and a name. Every declaration uses
        /// typeof(object), so the matching getters return the stored value untyped and bindings
        /// must handle its real shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSplit_GridData_Property = AddPropertyDeclaration(typeof(object), "grdSplit_GridData", DefaultGridDataValueLoader);
        /// <summary>
        /// The name string given to AddPropertyDeclaration matches the strings used later in paths
        /// such as cboType_var1.Value and in OnPropertyChanged calls. Renaming a declaration
        /// therefore means changing those strings as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText1_var1");
        public static readonly CxvPropertyDeclaration cboType_var1_Property = AddPropertyDeclaration(typeof(object), "cboType_var1");
        public static readonly CxvPropertyDeclaration MMComboBox_Mode_MultiMap_Property = AddPropertyDeclaration(typeof(object), "MMComboBox_Mode_MultiMap");
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = AddPropertyDeclaration(typeof(object), "MMComboBox1_MultiMap");
        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property = AddPropertyDeclaration(typeof(object), "ogrOperation_MultiMap");
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText2_var1");
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText3_var1");
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText4_var1");
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText5_var1");
        public static readonly CxvPropertyDeclaration ogrPres_MultiMap_Property = AddPropertyDeclaration(typeof(object), "ogrPres_MultiMap");
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText6_var1");
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = AddPropertyDeclaration(typeof(object), "MMComboBox2_MultiMap");
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = AddPropertyDeclaration(typeof(object), "MMComboBox3_MultiMap");
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = AddPropertyDeclaration(typeof(object), "cboSpecOpt_var1");
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = AddPropertyDeclaration(typeof(object), "cboSpecOpt_var2");
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property = AddPropertyDeclaration(typeof(object), "cboSpecOpt_AdvCollection1");
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property = AddPropertyDeclaration(typeof(object), "cboSpecOpt_AdvCollection2");
        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property = AddPropertyDeclaration(typeof(object), "cboSpecOpt_MultiMap");
        /// <summary>
        /// Records the data paths read by the last IsOpt2Needed evaluation. It is rebuilt on each
        /// read of IsOpt2Needed and set to null when that read recorded nothing.
        /// </summary>
        private CxvPropertyWatch opt2_watch;
        /// <summary>
        /// Backing field for the cached opt2 handler. Keeping one delegate instance is what lets
        /// the -= in IsOpt2Needed remove the handler added by the earlier +=.
        /// </summary>
        private EventHandler _opt2_watch_PropertyDependencyChangedHandler;
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText11_var1");
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText12_var1");
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText13_var1");
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText14_var1");
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText15_var1");
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText16_var1");
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText17_var1");
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText18_var1");
        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText19_var1");
        public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property = AddPropertyDeclaration(typeof(object), "MMLBUText20_var1");
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = AddPropertyDeclaration(typeof(object), "MMComboBox6_MultiMap");
        /// <summary>
        /// Records the data paths read by the last UpdateComboboxes pass, where only SPEC_OPT is
        /// read through it; null when that pass recorded nothing.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// Backing field for the cached combo handler, kept as one instance so UpdateComboboxes can
        /// detach exactly what it attached before.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = AddPropertyDeclaration(typeof(object), "MMFrame1_state");
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = AddPropertyDeclaration(typeof(object), "MMFrame2_state");
        public static readonly CxvPropertyDeclaration MMFrHeat_state_Property = AddPropertyDeclaration(typeof(object), "MMFrHeat_state");
        public static readonly CxvPropertyDeclaration MMFrHeat1_state_Property = AddPropertyDeclaration(typeof(object), "MMFrHeat1_state");
        public static readonly CxvPropertyDeclaration MMFrGeo_state_Property = AddPropertyDeclaration(typeof(object), "MMFrGeo_state");
        public static readonly CxvPropertyDeclaration MMFrGeo1_state_Property = AddPropertyDeclaration(typeof(object), "MMFrGeo1_state");
        public static readonly CxvPropertyDeclaration MMFrXexit_state_Property = AddPropertyDeclaration(typeof(object), "MMFrXexit_state");
        public static readonly CxvPropertyDeclaration CONHLENVCH_Property = AddPropertyDeclaration(typeof(object), "CONHLENVCH");
        public static readonly CxvPropertyDeclaration MMFrContact_state_Property = AddPropertyDeclaration(typeof(object), "MMFrContact_state");
        public static readonly CxvPropertyDeclaration ContactLength_var1_Property = AddPropertyDeclaration(typeof(object), "ContactLength_var1");
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = AddPropertyDeclaration(typeof(object), "cboValidPh_MultiMap");
        public static readonly CxvPropertyDeclaration batch_MultiMap_Property = AddPropertyDeclaration(typeof(object), "batch_MultiMap");
        public static readonly CxvPropertyDeclaration cmbBasis_var_Property = AddPropertyDeclaration(typeof(object), "cmbBasis_var");
        public static readonly CxvPropertyDeclaration lbtuCharge_var_Property = AddPropertyDeclaration(typeof(object), "lbtuCharge_var");
        public static readonly CxvPropertyDeclaration lbtuFeedTime_var_Property = AddPropertyDeclaration(typeof(object), "lbtuFeedTime_var");
        public static readonly CxvPropertyDeclaration llbtuDisTime_var_Property = AddPropertyDeclaration(typeof(object), "llbtuDisTime_var");
        public static readonly CxvPropertyDeclaration lbtuDownTime_var_Property = AddPropertyDeclaration(typeof(object), "lbtuDownTime_var");

        /// <summary>
        /// Each getter reads its declaration's current value from the base store on every access
        /// and caches nothing.
        /// </summary>
        public object grdSplit_GridData
        {
            get
            {
                return GetValue(grdSplit_GridData_Property);
            }
        }
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
        /// <summary>
        /// OnUpdateData writes the dryer type display text into the Value member of the object
        /// returned here, through the path cboType_var1.Value.
        /// </summary>
        public object cboType_var1
        {
            get
            {
                return GetValue(cboType_var1_Property);
            }
        }
        public object MMComboBox_Mode_MultiMap
        {
            get
            {
                return GetValue(MMComboBox_Mode_MultiMap_Property);
            }
        }
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        public object ogrOperation_MultiMap
        {
            get
            {
                return GetValue(ogrOperation_MultiMap_Property);
            }
        }
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }
        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }
        public object ogrPres_MultiMap
        {
            get
            {
                return GetValue(ogrPres_MultiMap_Property);
            }
        }
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }
        public object MMComboBox2_MultiMap
        {
            get
            {
                return GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        public object MMComboBox3_MultiMap
        {
            get
            {
                return GetValue(MMComboBox3_MultiMap_Property);
            }
        }
        /// <summary>
        /// UpdateComboboxes writes into the Value member of the objects these two getters return,
        /// through the paths cboSpecOpt_var1.Value and cboSpecOpt_var2.Value.
        /// </summary>
        public object cboSpecOpt_var1
        {
            get
            {
                return GetValue(cboSpecOpt_var1_Property);
            }
        }
        public object cboSpecOpt_var2
        {
            get
            {
                return GetValue(cboSpecOpt_var2_Property);
            }
        }
        /// <summary>
        /// The opt2 handler announces both advanced collections whenever FLOW_DIR or SOLIDS_FLOW
        /// changes, so bindings re-read them through these getters at that point.
        /// </summary>
        public object cboSpecOpt_AdvCollection1
        {
            get
            {
                return GetValue(cboSpecOpt_AdvCollection1_Property);
            }
        }
        public object cboSpecOpt_AdvCollection2
        {
            get
            {
                return GetValue(cboSpecOpt_AdvCollection2_Property);
            }
        }
        public object cboSpecOpt_MultiMap
        {
            get
            {
                return GetValue(cboSpecOpt_MultiMap_Property);
            }
        }
        /// <summary>
        /// Maps IsOpt2Needed to WPF visibility, using Hidden rather than Collapsed so the opt2
        /// control keeps its layout space when not needed. Each read recomputes IsOpt2Needed, which
        /// rebuilds the opt2 watch, and stores the result in _IsOpt2Visible before returning it.
        /// </summary>
        public Visibility IsOpt2Visible
        {
            get
            {
                if (IsOpt2Needed)
                {
                    _IsOpt2Visible = System.Windows.Visibility.Visible;
                }
                else
                {
                    _IsOpt2Visible = System.Windows.Visibility.Hidden;
                }
                return _IsOpt2Visible;
            }
        }
        /// <summary>
        /// Wraps IsOpt2Needed in a fresh CxvManualVariableData so bindings read the flag through
        /// its Value member. It raises a change notice for IsOpt2Visible first. The opt2 handler
        /// announces only IsOpt2Enabled, so this chain is what carries a flow change on to the
        /// visibility binding.
        /// </summary>
        public object IsOpt2Enabled
        {
            get
            {
                OnPropertyChanged("IsOpt2Visible");
                return new CxvManualVariableData() { Value = IsOpt2Needed };
            }
        }
        /// <summary>
        /// Created on first use and then reused, so the subscribe and unsubscribe calls in
        /// IsOpt2Needed pass the same delegate instance. A new lambda on each read would make the
        /// -= remove nothing and let handlers pile up.
        /// </summary>
        private EventHandler opt2_watch_PropertyDependencyChangedHandler
        {
            get
            {
                if (_opt2_watch_PropertyDependencyChangedHandler == null)
                {
                    _opt2_watch_PropertyDependencyChangedHandler = delegate
                    {
                        // The notices are queued on the dispatcher of the thread that raised the
                        // change, at Input priority, instead of being raised inline. They
                        // therefore run after the code that raised the change has returned.
                        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() =>
                        {
                            // IsOpt2Enabled goes first, and its getter announces IsOpt2Visible in
                            // turn.
                            OnPropertyChanged("IsOpt2Enabled");
                            OnPropertyChanged("cboSpecOpt_AdvCollection1");
                            OnPropertyChanged("cboSpecOpt_AdvCollection2");
                        }));
                    };
                }
                return _opt2_watch_PropertyDependencyChangedHandler;
            }
        }
        /// <summary>
        /// Decides from FLOW_DIR and SOLIDS_FLOW whether the second spec option applies. It is
        /// false if either value is null or empty, false for exactly CROSSFLOW with MIXED, and true
        /// otherwise. CROSSFLOW with any SOLIDS_FLOW other than MIXED gives true. Matching is
        /// case-sensitive, so crossflow with MIXED also gives true. Every read rebuilds the opt2
        /// watch as a side effect.
        /// </summary>
        public bool IsOpt2Needed
        {
            get
            {
                // Detaching before the clear stops the old watch from calling this handler while
                // it is refilled. It also keeps the later += from adding a second subscription.
                if (opt2_watch != null)
                {
                    opt2_watch.PropertyDependencyChanged -= opt2_watch_PropertyDependencyChangedHandler;
                }
                if (opt2_watch != null)
                {
                    opt2_watch.Clear();
                }
                else
                {
                    opt2_watch = new CxvPropertyWatch();
                }
                // Passing the watch as the last argument records each path read here, so a later
                // change to FLOW_DIR or SOLIDS_FLOW fires PropertyDependencyChanged. Both paths
                // are read before any return, so both are recorded on every evaluation.
                string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FLOW_DIR", "value", null, opt2_watch));
                string text2 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.SOLIDS_FLOW", "value", null, opt2_watch));
                // An empty watch is dropped to null, and the next read creates a new one. A watch
                // with entries gets the cached handler attached again, which leaves exactly one
                // subscription.
                if (!opt2_watch.IsEmpty)
                {
                    opt2_watch.PropertyDependencyChanged += opt2_watch_PropertyDependencyChangedHandler;
                }
                else
                {
                    opt2_watch = null;
                }
                if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(text2))
                {
                    if (text.Equals("CROSSFLOW") && text2.Equals("MIXED"))
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }
        public object MMLBUText11_var1
        {
            get
            {
                return GetValue(MMLBUText11_var1_Property);
            }
        }
        public object MMLBUText12_var1
        {
            get
            {
                return GetValue(MMLBUText12_var1_Property);
            }
        }
        public object MMLBUText13_var1
        {
            get
            {
                return GetValue(MMLBUText13_var1_Property);
            }
        }
        public object MMLBUText14_var1
        {
            get
            {
                return GetValue(MMLBUText14_var1_Property);
            }
        }
        public object MMLBUText15_var1
        {
            get
            {
                return GetValue(MMLBUText15_var1_Property);
            }
        }
        public object MMLBUText16_var1
        {
            get
            {
                return GetValue(MMLBUText16_var1_Property);
            }
        }
        public object MMLBUText17_var1
        {
            get
            {
                return GetValue(MMLBUText17_var1_Property);
            }
        }
        public object MMLBUText18_var1
        {
            get
            {
                return GetValue(MMLBUText18_var1_Property);
            }
        }
        public object MMLBUText19_var1
        {
            get
            {
                return GetValue(MMLBUText19_var1_Property);
            }
        }
        public object MMLBUText20_var1
        {
            get
            {
                return GetValue(MMLBUText20_var1_Property);
            }
        }
        public object MMComboBox6_MultiMap
        {
            get
            {
                return GetValue(MMComboBox6_MultiMap_Property);
            }
        }

        /// <summary>
        /// The type text and combo refresh happen only on the first update or while
        /// _needUpdateCombos is set. base.OnUpdateData runs in every case, after that refresh, so
        /// the base update sees the values written here.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (base.IsInitialUpdate || _needUpdateCombos)
            {
                // SHORTCUT, CONVECTIVE and SPRAY each write their display text into
                // cboType_var1.Value. Any other value writes nothing and leaves the previous text
                // in place, and UpdateComboboxes still runs afterwards.
                string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.DRYER_TYPE", "value"));
                switch (text)
                {
                    case "SHORTCUT":
                        base.ResolveUpdateViewPropertyPath("cboType_var1.Value", "Shortcut dryer");
                        break;
                    case "CONVECTIVE":
                        base.ResolveUpdateViewPropertyPath("cboType_var1.Value", "Convective dryer");
                        break;
                    case "SPRAY":
                        base.ResolveUpdateViewPropertyPath("cboType_var1.Value", "Spray dryer");
                        break;
                }
                UpdateComboboxes();
            }
            base.OnUpdateData();
        }
        /// <summary>
        /// Cached like the opt2 handler so that UpdateComboboxes can remove it before adding it
        /// again. Unlike that handler, it runs UpdateComboboxes inline on the thread raising the
        /// change, and does nothing while _needUpdateCombos is false.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler = delegate
                    {
                        if (_needUpdateCombos)
                        {
                            UpdateComboboxes();
                        }
                    };
                }
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
        /// <summary>
        /// Sets the two spec-option combo values from the SPEC_OPT code and the SpecOpt2 parameter.
        /// A two-quantity code names a pair; if SpecOpt2 equals the pair's first quantity, that
        /// quantity goes into var2 and the other into var1, otherwise the order flips. So VL with
        /// SpecOpt2 Volume gives var2 Volume and var1 Length. VL with SpecOpt2 Length, or with no
        /// SpecOpt2, gives var2 Length and var1 Volume.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Follows the same detach, clear-or-create, read and reattach cycle as IsOpt2Needed,
            // so repeated calls never stack handlers on the watch.
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }
            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }
            // Only SPEC_OPT is read through the watch. SpecOpt2 comes from ResolveParameter
            // without it, so a change to SpecOpt2 alone does not rerun this method through the
            // watch.
            string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", null, varOptDependencies));
            // _needUpdateVar is held false while the combo values below are written and is set
            // back to true once the switch finishes.
            _needUpdateVar = false;
            string text2 = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
            switch (text)
            {
                // In each pair case the quantity tested against SpecOpt2 is the one spelled by the
                // code's leading letters. V is Volume, L is Length, A is Cross sectional area, ST
                // is Solids residence time, SV is Solids velocity and SH is Solids holdup.
                case "VL":
                    if (text2 == "Volume")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Volume");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Length");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Length");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Volume");
                    }
                    break;
                case "VA":
                    if (text2 == "Volume")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Volume");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Cross sectional area");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Cross sectional area");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Volume");
                    }
                    break;
                case "VST":
                    if (text2 == "Volume")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Volume");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids residence time");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids residence time");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Volume");
                    }
                    break;
                case "VSV":
                    if (text2 == "Volume")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Volume");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids velocity");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids velocity");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Volume");
                    }
                    break;
                case "VSH":
                    if (text2 == "Volume")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Volume");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids holdup");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids holdup");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Volume");
                    }
                    break;
                case "LA":
                    if (text2 == "Length")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Length");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Cross sectional area");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Cross sectional area");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Length");
                    }
                    break;
                case "LST":
                    if (text2 == "Length")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Length");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids residence time");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids residence time");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Length");
                    }
                    break;
                case "LSV":
                    if (text2 == "Length")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Length");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids velocity");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids velocity");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Length");
                    }
                    break;
                case "LSH":
                    if (text2 == "Length")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Length");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids holdup");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids holdup");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Length");
                    }
                    break;
                // AST, ASV and ASH test SpecOpt2 against Cross sectional area, their first
                // quantity. For example, AST with SpecOpt2 Solids residence time puts Solids
                // residence time in var2 and Cross sectional area in var1.
                case "AST":
                    if (text2 == "Cross sectional area")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Cross sectional area");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids residence time");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids residence time");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Cross sectional area");
                    }
                    break;
                case "ASV":
                    if (text2 == "Cross sectional area")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Cross sectional area");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids velocity");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids velocity");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Cross sectional area");
                    }
                    break;
                case "ASH":
                    if (text2 == "Cross sectional area")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Cross sectional area");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids holdup");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids holdup");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Cross sectional area");
                    }
                    break;
                case "STSV":
                    if (text2 == "Solids residence time")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids residence time");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids velocity");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids velocity");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids residence time");
                    }
                    break;
                case "STSH":
                    if (text2 == "Solids residence time")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids residence time");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids holdup");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids holdup");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids residence time");
                    }
                    break;
                case "SVSH":
                    if (text2 == "Solids velocity")
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids velocity");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids holdup");
                    }
                    else
                    {
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solids holdup");
                        base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids velocity");
                    }
                    break;
                // ST and SH name a single quantity, so only var1 is written and var2 keeps
                // whatever it held before. A SPEC_OPT code not listed in this switch writes
                // neither combo.
                case "ST":
                    base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids residence time");
                    break;
                case "SH":
                    base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solids holdup");
                    break;
            }
            _needUpdateVar = true;
            // An empty watch is dropped to null. Otherwise the cached handler is attached once
            // more, so the next SPEC_OPT change calls back into this method whenever
            // _needUpdateCombos is set.
            if (!varOptDependencies.IsEmpty)
            {
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varOptDependencies = null;
            }
        }
    }
}
