/*
 * Declares the settings for a tabbed relief-options form. The view model registers one read-only
 * property per value under "@main.CC Nodes", and five tab-item properties, each built from lists
 * of those registered names. Every getter returns GetValue on its static declaration, so the
 * inherited view model supplies all values and this class holds no state of its own. The form
 * class sets which view model type it uses before it runs component initialization. The ProgId
 * attribute gives the form a COM ProgID, so COM clients can create it by that name.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Every member comes in pairs: a static CxvPropertyDeclaration built by Register, and an
    /// instance property named the same whose getter asks the base class for the value. Adding a
    /// value means adding both halves with matching names, the registered string, the DataPath
    /// suffix and, if a tab should cover it, an "@" entry in that tab's lists.
    /// </summary>
    public class MMPresRelief_Relief_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The string passed to Register is the name that the tab declarations below quote with an
        /// "@" prefix, and here it also matches the last segment of the DataPath. Renaming it
        /// without editing those tab lists would leave them naming a property this class no longer
        /// registers.
        /// </summary>
        public new static readonly CxvPropertyDeclaration EXPSVSER_Property = CxvPropertyDeclaration.Register("EXPSVSER", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSVSER" });
        /// <summary>
        /// Typed as object, so callers must cast or convert the value themselves. There is no
        /// setter here; any write has to go through the base class's own API.
        /// </summary>
        public object EXPSVSER
        {
            // GetValue is keyed on the static declaration, not on a field, so every instance reads
            // through the same registration.
            get { return GetValue(EXPSVSER_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXPSVSPEC2_Property = CxvPropertyDeclaration.Register("EXPSVSPEC2", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSVSPEC2" });
        public object EXPSVSPEC2
        {
            get { return GetValue(EXPSVSPEC2_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXPSVSPEC_Property = CxvPropertyDeclaration.Register("EXPSVSPEC", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSVSPEC" });
        public object EXPSVSPEC
        {
            get { return GetValue(EXPSVSPEC_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXPSDSPEC_Property = CxvPropertyDeclaration.Register("EXPSDSPEC", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSDSPEC" });
        public object EXPSDSPEC
        {
            get { return GetValue(EXPSDSPEC_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXPSDSETP_Property = CxvPropertyDeclaration.Register("EXPSDSETP", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSDSETP" });
        public object EXPSDSETP
        {
            get { return GetValue(EXPSDSETP_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXPSDSTY_Property = CxvPropertyDeclaration.Register("EXPSDSTY", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSDSTY" });
        public object EXPSDSTY
        {
            get { return GetValue(EXPSDSTY_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXERVSPEC_Property = CxvPropertyDeclaration.Register("EXERVSPEC", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXERVSPEC" });
        public object EXERVSPEC
        {
            get { return GetValue(EXERVSPEC_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXERVSTY_Property = CxvPropertyDeclaration.Register("EXERVSTY", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXERVSTY" });
        public object EXERVSTY
        {
            get { return GetValue(EXERVSTY_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXERVSETP_Property = CxvPropertyDeclaration.Register("EXERVSETP", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXERVSETP" });
        public object EXERVSETP
        {
            get { return GetValue(EXERVSETP_Property);}
        }
        /// <summary>
        /// Neither this value nor CONNPIPES below appears in any of the tab declarations at the end
        /// of the class.
        /// </summary>
        public new static readonly CxvPropertyDeclaration NECK_Property = CxvPropertyDeclaration.Register("NECK", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.NECK" });
        public object NECK
        {
            get { return GetValue(NECK_Property);}
        }
        public new static readonly CxvPropertyDeclaration OPTIONPSD_Property = CxvPropertyDeclaration.Register("OPTIONPSD", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.OPTIONPSD" });
        public object OPTIONPSD
        {
            get { return GetValue(OPTIONPSD_Property);}
        }
        public new static readonly CxvPropertyDeclaration OPTIONVALV_Property = CxvPropertyDeclaration.Register("OPTIONVALV", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.OPTIONVALV" });
        public object OPTIONVALV
        {
            get { return GetValue(OPTIONVALV_Property);}
        }
        public new static readonly CxvPropertyDeclaration OPTIONERV_Property = CxvPropertyDeclaration.Register("OPTIONERV", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.OPTIONERV" });
        public object OPTIONERV
        {
            get { return GetValue(OPTIONERV_Property);}
        }
        public new static readonly CxvPropertyDeclaration OPTIONVN_Property = CxvPropertyDeclaration.Register("OPTIONVN", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.OPTIONVN" });
        public object OPTIONVN
        {
            get { return GetValue(OPTIONVN_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXPSVSETP_Property = CxvPropertyDeclaration.Register("EXPSVSETP", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSVSETP" });
        public object EXPSVSETP
        {
            get { return GetValue(EXPSVSETP_Property);}
        }
        /// <summary>
        /// Together with EXPSDSETP, EXPSDSPEC and EXPSDSTY, this feeds the CompleteDataPaths of
        /// tab2_var.
        /// </summary>
        public new static readonly CxvPropertyDeclaration EXPSDLD_Property = CxvPropertyDeclaration.Register("EXPSDLD", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXPSDLD" });
        public object EXPSDLD
        {
            get { return GetValue(EXPSDLD_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXDEVPIPE_Property = CxvPropertyDeclaration.Register("EXDEVPIPE", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXDEVPIPE" });
        public object EXDEVPIPE
        {
            get { return GetValue(EXDEVPIPE_Property);}
        }
        public new static readonly CxvPropertyDeclaration CONNPIPES_Property = CxvPropertyDeclaration.Register("CONNPIPES", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.CONNPIPES" });
        public object CONNPIPES
        {
            get { return GetValue(CONNPIPES_Property);}
        }
        public new static readonly CxvPropertyDeclaration CONVALVR_Property = CxvPropertyDeclaration.Register("CONVALVR", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.CONVALVR" });
        public object CONVALVR
        {
            get { return GetValue(CONVALVR_Property);}
        }
        /// <summary>
        /// This is the only name that any tab lists under EnteredDataPaths; it appears in tab4_var.
        /// </summary>
        public new static readonly CxvPropertyDeclaration ENTVESNECK_Property = CxvPropertyDeclaration.Register("ENTVESNECK", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTVESNECK" });
        public object ENTVESNECK
        {
            get { return GetValue(ENTVESNECK_Property);}
        }
        public new static readonly CxvPropertyDeclaration EXVESNECK_Property = CxvPropertyDeclaration.Register("EXVESNECK", typeof(MMPresRelief_Relief_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.EXVESNECK" });
        public object EXVESNECK
        {
            get { return GetValue(EXVESNECK_Property);}
        }
        /// <summary>
        /// The first tab item uses only CompleteDataPaths, holding three names: CONVALVR, EXDEVPIPE
        /// and EXPSVSER. Unlike tabs 1 to 4, it has no AccessibleDataPaths entry.
        /// </summary>
        public new static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_Relief_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = {"@CONVALVR","@EXDEVPIPE","@EXPSVSER"} });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property);}
        }
        /// <summary>
        /// Each tab from here on pairs a group of values under CompleteDataPaths with a single
        /// OPTION value under AccessibleDataPaths. For tab1 that option is OPTIONVALV, which sits
        /// beside the three EXPSV values.
        /// </summary>
        public new static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_Relief_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = {"@EXPSVSETP","@EXPSVSPEC","@EXPSVSPEC2"},
                AccessibleDataPaths = {"@OPTIONVALV"} });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property);}
        }
        /// <summary>
        /// The same pattern holds here with four complete paths, the EXPSD group, and OPTIONPSD as
        /// the accessible path.
        /// </summary>
        public new static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_Relief_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = {"@EXPSDLD","@EXPSDSETP","@EXPSDSPEC","@EXPSDSTY"},
                AccessibleDataPaths = {"@OPTIONPSD"} });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property);}
        }
        /// <summary>
        /// The EXERV group of three values is paired with OPTIONERV under AccessibleDataPaths.
        /// </summary>
        public new static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_Relief_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = {"@EXERVSETP","@EXERVSPEC","@EXERVSTY"},
                AccessibleDataPaths = {"@OPTIONERV"} });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property);}
        }
        /// <summary>
        /// This is the only tab that fills all three lists: EXVESNECK is complete, OPTIONVN is
        /// accessible and ENTVESNECK is entered. Every "@" name across the five tab declarations
        /// matches a name registered earlier in this class.
        /// </summary>
        public new static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPresRelief_Relief_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = {"@EXVESNECK"},
                AccessibleDataPaths = {"@OPTIONVN"},
                EnteredDataPaths = {"@ENTVESNECK"} });
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property);}
        }
    }
    [ProgId("MMPresRelief.MMPresRelief_Relief")]
    public partial class MMPresRelief_Relief : MMTabTemplate
    {
        /// <summary>
        /// The form carries no logic of its own beyond choosing its view model; everything else
        /// comes from MMTabTemplate and the generated partial half.
        /// </summary>
        public MMPresRelief_Relief()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // when component initialization runs. It must stay the type declared above for the
            // registered properties to be the ones the form exposes.
            this.ViewModelType = typeof(MMPresRelief_Relief_ViewModel);
            InitializeComponent();
        }
    }
}
