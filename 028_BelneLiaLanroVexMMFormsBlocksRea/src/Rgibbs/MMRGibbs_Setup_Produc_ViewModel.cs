/*
 * Declares view models for a products setup page: one tab-page model and several item models, each
 * exposing read-only object properties whose getters call GetValue with a static declaration. Each
 * type builds and registers its declarations once, in its static constructor. Registration pairs a
 * property name and the declaring type with a descriptor that names data paths under @main and,
 * for choice lists, options that pair displayed text with a value for a variable bound to a path.
 * Vector declarations name an item type and an index basis, so grid items are models of the other
 * classes here. The index names they set (x, rowid, colid) reappear as @-segments in the item
 * paths. The classes define only getters, so all reads go through the inherited GetValue.
 */
#pragma warning disable
#region Declarations
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
#endregion
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    #pragma warning restore
    #region Official Code
    /// <summary>
    /// Tab-page view model for the products setup. C# runs the static constructor below before any
    /// static member of this type is read or any instance is created, so by the time a getter calls
    /// GetValue its declaration field has already been assigned. If a Register call throws there,
    /// the type fails to initialize, and every later use of the type throws a
    /// TypeInitializationException instead of reaching the getters.
    /// </summary>
    public class MMRGibbs_Setup_Produc_ViewModel:BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Declaration for the phases group box. Its descriptor carries only a visibility test on
        /// the PHAS3 entry under CC Nodes.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraPhases_state_Property;
        /// <summary>
        /// Declaration for the products group box, with a visibility test on PHAS2 instead of
        /// PHAS3.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraProducts_state_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdProd_GridData_Property;
        /// <summary>
        /// Typed as object because GetValue is untyped here, so any consumer that needs a concrete
        /// type must cast the result itself.
        /// </summary>
        public object fraPhases_state
        {
            get
            {
                return this.GetValue(fraPhases_state_Property);
            }
        }
        /// <summary>
        /// Same pattern as fraPhases_state, but it reads through the PHAS2-gated declaration.
        /// </summary>
        public object fraProducts_state
        {
            get
            {
                return this.GetValue(fraProducts_state_Property);
            }
        }
        public object grdProd_GridData
        {
            get
            {
                return this.GetValue(grdProd_GridData_Property);
            }
        }
    /// <summary>
    /// Declaration for the default group box, gated on PHAS1. The three group-box declarations
    /// share one shape and differ only in name and in the CC Nodes entry they test (PHAS1, PHAS2,
    /// PHAS3).
    /// </summary>
    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDefault_state_Property;
    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrProdSpec_MultiMap_Property;
    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboHydrateCheck_MultiMap_Property;

        /// <summary>
        /// Exposes the default group box state through the PHAS1-gated declaration.
        /// </summary>
        public object fraDefault_state { get { return this.GetValue(fraDefault_state_Property); } }

        /// <summary>
        /// Exposes the product specification choice. The option set is fixed once at type
        /// initialization, so adding a choice means adding an option block in the static
        /// constructor before the Register call.
        /// </summary>
        public object ogrProdSpec_MultiMap { get { return this.GetValue(ogrProdSpec_MultiMap_Property); } }

        /// <summary>
        /// Exposes the hydrate check choice built from the two options registered in the static
        /// constructor.
        /// </summary>
        public object cboHydrateCheck_MultiMap { get { return this.GetValue(cboHydrateCheck_MultiMap_Property); } }
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration GridData_Column_Property;

        public object GridData_Column { get { return this.GetValue(GridData_Column_Property); } }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration GridData_Row_Property;

        /// <summary>
        /// Reads the row vector. Each item is a GridData_Row_VM holding its own inner vector of
        /// cells.
        /// </summary>
        public object GridData_Row { get { return this.GetValue(GridData_Row_Property); } }

        /// <summary>
        /// The instance constructor adds no work. All property shapes live in static declarations
        /// shared by every instance, so two instances differ only in the data GetValue returns for
        /// them.
        /// </summary>
        public MMRGibbs_Setup_Produc_ViewModel () : 
                base()
        {
        }

        /// <summary>
        /// Builds and registers every declaration of this type, in source order. Each inner brace
        /// block scopes its own locals (s, t, p or name, declaringType, mmprop), which lets blocks
        /// reuse the same names. The blocks write different fields, so their order relative to each
        /// other does not matter. A block left without its Register call would leave its static
        /// field null.
        /// </summary>
        static MMRGibbs_Setup_Produc_ViewModel ()
        {
            {
                // The name string equals the property it backs, so the declaration and the getter
                // fraPhases_state share one name. Renaming one without the other splits them.
                string s = "fraPhases_state";
            System.Type t = typeof(MMRGibbs_Setup_Produc_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty p = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
                    // Visibility depends on the PHAS3 entry under CC Nodes. The space inside "CC
                    // Nodes" is part of the path string and has to be kept exactly.
                    p.IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.PHAS3"};
                
                    // Register ties the name, this declaring type and the descriptor together. It
                    // returns the declaration that the fraPhases_state getter later passes to
                    // GetValue.
                    fraPhases_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                }

            {
                string s = "fraProducts_state";
            System.Type t = typeof(MMRGibbs_Setup_Produc_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty p = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
                    // Same structure as the block above, testing PHAS2 instead of PHAS3.
                    p.IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.PHAS2"};
                
                    fraProducts_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                }
                {
                        // Vector declaration for the product grid. Its item type and index basis
                        // are both set before Register is called.
                        string s = "grdProd_GridData";
                        System.Type t = typeof(MMRGibbs_Setup_Produc_ViewModel);
                        // ItemType names grdProd_GridData_ItemTemplate as the model for each item,
                        // so the paths containing @x are evaluated within that class's
                        // declarations.
                        BelneLia.CydaRa.CxsViewModel.CxvVectorProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {ItemType = typeof(grdProd_GridData_ItemTemplate)};
                {
                    // Basis over the children of @main.Input.PHASE with UseChildId set to true.
                    // This matches the ChildId exposure that cboProdID_prodcid uses on
                    // @main.Input.PHASE.@x.
                    BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis ib = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {DataPath = "@main.Input.PHASE", UseChildId = true};
                    // The name x is the one the item template's paths use as @x, in both
                    // cboProdID_prodcid and the cboProdPhase_phase variable. Renaming it here
                    // without changing those paths breaks the match.
                    ib.Name = "x";
                    p.IndexBasis = ib;
                }
                        // Registered with the vector descriptor after both ItemType and IndexBasis
                        // are assigned, so the declaration carries both.
                        grdProd_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                    }

            {
                string s = "fraDefault_state";
            System.Type t = typeof(MMRGibbs_Setup_Produc_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty p = new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty();
                    // Third group box, tied to PHAS1. Visibility is its only setting, as with the
                    // other two.
                    p.IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.PHAS1"};
                
                    fraDefault_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                }

            {
                    // Choice-list declaration: a list of named variables bound to data paths, plus
                    // options that each assign values to those variables.
                    string name = "ogrProdSpec_MultiMap";
                System.Type declaringType = typeof(MMRGibbs_Setup_Produc_ViewModel);
                BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty mmprop = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
                    // Single variable, ogrProdSpec_prodspec, bound to @main.Input.PROD_SPEC. Every
                    // option below sets this variable and no other.
                    mmprop.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name="ogrProdSpec_prodspec", DataPath="@main.Input.PROD_SPEC"});
                    {
                        // Options are added in the order SYSTEM, PRODUCTS, PHASES, and their
                        // option ids run from 1 to 3 in that same order.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Display holds the text and DisplayResourceKey a resource key for it.
                        // Value is an option id, a separate string from the data value set through
                        // Values.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="RGibbs considers all components as products", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_RGibbs_considers_all_components_as_produc", Value="ogrProdSpec_MultiMapOption_1"};
                        // Worked pairing: option id ogrProdSpec_MultiMapOption_1 goes with
                        // PROD_SPEC value SYSTEM. The id and the stored value are independent
                        // strings, so renaming one leaves the other unchanged.
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrProdSpec_prodspec", Value="SYSTEM"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Option 2, "Identify possible products", pairs with PRODUCTS.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Identify possible products", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Identify_possible_products", Value="ogrProdSpec_MultiMapOption_2"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrProdSpec_prodspec", Value="PRODUCTS"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Option 3 pairs with PHASES. Each option block fetches mmprop.Options
                        // into its own local oc, so a block can be copied or removed without
                        // touching its neighbours.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Define phases in which products appear", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Define_phases_in_which_products_appear", Value="ogrProdSpec_MultiMapOption_3"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrProdSpec_prodspec", Value="PHASES"});
                        oc.Add(o);
                        }
                    
                    // Called only after all three options have been added, so the registered
                    // descriptor already holds the full option list.
                    ogrProdSpec_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, mmprop);
                }

            {
                    string name = "cboHydrateCheck_MultiMap";
                System.Type declaringType = typeof(MMRGibbs_Setup_Produc_ViewModel);
                // Same choice-list shape as ogrProdSpec, with one variable and two options.
                BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty mmprop = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
                    // Variable cboHydrateCheck_hydrate, bound to @main.Input.HYDRATE_CHEC. Both
                    // options assign only this variable.
                    mmprop.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name="cboHydrateCheck_hydrate", DataPath="@main.Input.HYDRATE_CHEC"});
                    {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Rigorous pairs with RIGOROUS, under option id
                        // cboHydrateCheck_MultiMapOption_1.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Rigorous", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Rigorous", Value="cboHydrateCheck_MultiMapOption_1"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboHydrateCheck_hydrate", Value="RIGOROUS"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // The display text None and the stored value NONE differ in case; the
                        // string that goes with the variable is the one in Values.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="None", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_None", Value="cboHydrateCheck_MultiMapOption_2"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboHydrateCheck_hydrate", Value="NONE"});
                        oc.Add(o);
                        }
                    
                    // Registered after both options are added, so the declaration holds both.
                    cboHydrateCheck_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, mmprop);
                }
                {
                        string s = "GridData_Column";
                        System.Type t = typeof(MMRGibbs_Setup_Produc_ViewModel);
                        // Vector declaration for the columns of the composition grid.
                        BelneLia.CydaRa.CxsViewModel.CxvVectorProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty();
                    {
                            // Basis named rowid over @main.Input.PHASE_KODE, with UseChildId off
                            // and ProxyRow on. All four GridData_Column_VM paths end in @rowid,
                            // which picks the entry for this column.
                            BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis ib = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {Name = "rowid", DataPath = "@main.Input.PHASE_KODE", UseChildId = false, ProxyRow = true};
                            p.IndexBasis = ib;
                            // ItemType is set after IndexBasis here. Both assignments happen
                            // before Register, so their order does not matter.
                            p.ItemType = typeof(GridData_Column_VM);
                        }
                        GridData_Column_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                    }
                {
                        string s = "GridData_Row";
                        System.Type t = typeof(MMRGibbs_Setup_Produc_ViewModel);
                        // Vector declaration for the rows, with GridData_Row_VM as the item type.
                        BelneLia.CydaRa.CxsViewModel.CxvVectorProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {ItemType = typeof(GridData_Row_VM)};
                    {
                            // Second-level basis over @main.Input.COMPS named rowid, the same name
                            // as the column basis. The inner cells add an index x over COMPS, and
                            // CellValue reads COMPS.@x.@rowid, so x is the first segment after
                            // COMPS and rowid the second.
                            BelneLia.CydaRa.CxsViewModel.CxvSecondLevelChildCountIndexBasisNew d = new BelneLia.CydaRa.CxsViewModel.CxvSecondLevelChildCountIndexBasisNew {Name = "rowid", ProxyRow = true, DataPath = "@main.Input.COMPS", UseChildId = false};
                            p.IndexBasis = d;
                        }
                        // Last registration of this type. After it, every static declaration field
                        // of the tab page has been assigned.
                        GridData_Row_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                    }
        }

    public class grdPhases_GridData_ItemTemplate:BelneLia.LanroVex.MMControls.MMViewModel
    {
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration inner_Property;
        /// <summary>
        /// Reads the inner vector through the declaration registered in this type's static
        /// constructor.
        /// </summary>
        public object inner
        {
            get
            {
                return this.GetValue(inner_Property);
            }
        }
    public grdPhases_GridData_ItemTemplate () : 
            base()
    {
    }

    /// <summary>
    /// Registers inner, following the same vector pattern as the tab page's grid declarations.
    /// </summary>
    static grdPhases_GridData_ItemTemplate ()
    {
            {
                    string s = "inner";
                    System.Type t = typeof(grdPhases_GridData_ItemTemplate);
                    // ItemType links each inner item to the cell model that declares
                    // cboComp_comps.
                    BelneLia.CydaRa.CxsViewModel.CxvVectorProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty(){ItemType=typeof(grdPhases_GridData_ItemTemplate_inner_ItemTemplate)};
                {
                        // UseChildId is true, as on the product grid basis. The name colid is the
                        // one the cell model's paths use as @colid.
                        BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis ib = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {DataPath = "@main.Input.COMPS", UseChildId = true};
                        ib.Name = "colid";
                        p.IndexBasis = ib;
                    }
                    inner_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                }
        }
    }

    public class grdProd_GridData_ItemTemplate:BelneLia.LanroVex.MMControls.MMViewModel
    {
    /// <summary>
    /// Declaration for the product id of this entry, exposed as a child id.
    /// </summary>
    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboProdID_prodcid_Property;
    /// <summary>
    /// Declaration for this entry's phase choice, a list of 42 options.
    /// </summary>
    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboProdPhase_MultiMap_Property;
        /// <summary>
        /// Reads the product id through the ChildId-exposed declaration.
        /// </summary>
        public object cboProdID_prodcid
        {
            get
            {
                return this.GetValue(cboProdID_prodcid_Property);
            }
        }
        /// <summary>
        /// Reads the phase choice for this entry.
        /// </summary>
        public object cboProdPhase_MultiMap
        {
            get
            {
                return this.GetValue(cboProdPhase_MultiMap_Property);
            }
        }
    public grdProd_GridData_ItemTemplate () : 
            base()
    {
    }

    static grdProd_GridData_ItemTemplate ()
    {
            {
                string name = "cboProdID_prodcid";
                System.Type declaringType = typeof(grdProd_GridData_ItemTemplate);
                BelneLia.CydaRa.CxsViewModel.CxvVariableProperty vp = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
                    // ExposeAs is ChildId here, matching UseChildId on the grid basis that
                    // supplies @x.
                    vp.ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ChildId;
                    // This is the same path the cboProdPhase_phase variable uses, so the product
                    // id and the phase choice address one PHASE entry.
                    vp.DataPath = "@main.Input.PHASE.@x";
                
                    cboProdID_prodcid_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, vp);
                }

            {
                    string name = "cboProdPhase_MultiMap";
                System.Type declaringType = typeof(grdProd_GridData_ItemTemplate);
                BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty mmprop = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
                    // Variable cboProdPhase_phase, bound to the same @main.Input.PHASE.@x node as
                    // cboProdID_prodcid. Every one of the 42 options assigns only this variable.
                    mmprop.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name="cboProdPhase_phase", DataPath="@main.Input.PHASE.@x"});
                    {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // The 42 options run from single phases, through pairs, to triples. Unlike
                        // the tab page's lists, each also sets Prompt and PromptResourceKey next
                        // to Display. Option 1, Mixed, pairs with M.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Mixed", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Mixed", Value="cboProdPhase_MultiMapOption_1", Prompt="Any fluid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Any_fluid_phase_"};
                        // Worked pairing: picking Mixed goes with cboProdPhase_phase value M. The
                        // stored codes are short strings (M, V, L, S, SS, L1 and so on), while
                        // Display and Prompt carry the readable text.
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="M"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Option 2, Vap, pairs with V.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap", Value="cboProdPhase_MultiMapOption_2", Prompt="Vapor phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="V"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Option 3, Liq, pairs with L, the code for any liquid, as distinct from
                        // the numbered L1 to L5 below.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq", Value="cboProdPhase_MultiMapOption_3", Prompt="Any liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Any_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // SolidSoln pairs with S. PureSolid, next, pairs with SS, so the two codes
                        // must not be swapped.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_SolidSoln", Value="cboProdPhase_MultiMapOption_4", Prompt="Any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Any_solid_solution_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // PureSolid pairs with SS and shares its display resource key with the
                        // Pure solid option of GridData_Column_VM.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="PureSolid", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_PureSolid", Value="cboProdPhase_MultiMapOption_5", Prompt="Pure solid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Pure_solid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="SS"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Options 6 to 10 are the numbered liquids Liq1 to Liq5, with codes L1 to
                        // L5.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1", Value="cboProdPhase_MultiMapOption_6", Prompt="First liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq2", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq2", Value="cboProdPhase_MultiMapOption_7", Prompt="Second liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L2"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq3", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq3", Value="cboProdPhase_MultiMapOption_8", Prompt="Third liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L3"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq4", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq4", Value="cboProdPhase_MultiMapOption_9", Prompt="Fourth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Fourth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L4"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq5", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq5", Value="cboProdPhase_MultiMapOption_10", Prompt="Fifth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Fifth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L5"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Numbered solid solutions stop at two: S1 (option 11) and S2 (option 12).
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="SolidSoln1", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_SolidSoln1", Value="cboProdPhase_MultiMapOption_11", Prompt="First solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_solid_solution_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="S1"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="SolidSoln2", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_SolidSoln2", Value="cboProdPhase_MultiMapOption_12", Prompt="Second solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_solid_solution_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="S2"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Vapor combined with liquid: VL for any liquid (option 13), then VL1 to
                        // VL5 (options 14 to 18).
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq", Value="cboProdPhase_MultiMapOption_13", Prompt="Vapor and any liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_any_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq1", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq1", Value="cboProdPhase_MultiMapOption_14", Prompt="Vapor and first liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_first_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL1"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq2", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq2", Value="cboProdPhase_MultiMapOption_15", Prompt="Vapor and second liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_second_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL2"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq3", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq3", Value="cboProdPhase_MultiMapOption_16", Prompt="Vapor and third liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_third_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL3"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq4", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq4", Value="cboProdPhase_MultiMapOption_17", Prompt="Vapor and fourth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_fourth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL4"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq5", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq5", Value="cboProdPhase_MultiMapOption_18", Prompt="Vapor and fifth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_fifth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL5"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Liquid pairs cover every unordered pair of L1 to L5 with the lower
                        // number first, giving 10 options (19 to 28). For example, L2L4 appears
                        // once and L4L2 not at all.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-Liq2", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq2", Value="cboProdPhase_MultiMapOption_19", Prompt="First liquid and second liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid_and_second_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1L2"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-Liq3", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq3", Value="cboProdPhase_MultiMapOption_20", Prompt="First liquid and third liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid_and_third_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1L3"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-Liq4", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq4", Value="cboProdPhase_MultiMapOption_21", Prompt="First liquid and fourth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid_and_fourth_liquid_phass_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1L4"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-Liq5", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq5", Value="cboProdPhase_MultiMapOption_22", Prompt="First liquid and fifth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid_and_second_fifth_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1L5"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq2-Liq3", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq2_Liq3", Value="cboProdPhase_MultiMapOption_23", Prompt="Second liquid and third liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_and_third_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L2L3"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq2-Liq4", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq2_Liq4", Value="cboProdPhase_MultiMapOption_24", Prompt="Second liquid and fourth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_and_fourth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L2L4"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq2-Liq5", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq2_Liq5", Value="cboProdPhase_MultiMapOption_25", Prompt="Second liquid and fifth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_and_fifth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L2L5"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq3-Liq4", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq3_Liq4", Value="cboProdPhase_MultiMapOption_26", Prompt="Third liquid and fourth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_fourth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L3L4"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq3-Liq5", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq3_Liq5", Value="cboProdPhase_MultiMapOption_27", Prompt="Third liquid and fifth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_fifth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L3L5"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq4-Liq5", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq4_Liq5", Value="cboProdPhase_MultiMapOption_28", Prompt="Fourth liquid and fifth liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Fourth_liquid_and_fifth_liquid_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L4L5"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Vapor with two numbered liquids covers only liquids 1 to 3: VL1L2, VL1L3
                        // and VL2L3 (options 29 to 31).
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq1-Liq2", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq1_Liq2", Value="cboProdPhase_MultiMapOption_29", Prompt="Vapor, first liquid and second liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_second_liquid_phas"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL1L2"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq1-Liq3", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq1_Liq3", Value="cboProdPhase_MultiMapOption_30", Prompt="Vapor, first liquid and third liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_third_liquid_phase"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL1L3"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq2-Liq3", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq2_Liq3", Value="cboProdPhase_MultiMapOption_31", Prompt="Vapor, second liquid and third liquid phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__second_liquid_and_third_liquid_phas"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL2L3"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Codes ending in S add any solid solution. This group is VLS, then VL1S
                        // to VL3S (options 32 to 35).
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq_SolidSoln", Value="cboProdPhase_MultiMapOption_32", Prompt="Vapor, any liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__any_liquid_and_any_solid_solution_p"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VLS"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq1-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq1_SolidSoln", Value="cboProdPhase_MultiMapOption_33", Prompt="Vapor, first liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_any_solid_solution"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL1S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq2-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq2_SolidSoln", Value="cboProdPhase_MultiMapOption_34", Prompt="Vapor, second liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__second_liquid_and_any_solid_solutio"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL2S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vap-Liq3-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vap_Liq3_SolidSoln", Value="cboProdPhase_MultiMapOption_35", Prompt="Vapor, third liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__third_liquid_and_any_solid_solution"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="VL3S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Liquid with solid solution and no vapor: LS, then L1S to L3S (options 36
                        // to 39).
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq_SolidSoln", Value="cboProdPhase_MultiMapOption_36", Prompt="Any Liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Any_Liquid_and_any_solid_solution_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="LS"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_SolidSoln", Value="cboProdPhase_MultiMapOption_37", Prompt="First liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid_and_any_solid_solution_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq2-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq2_SolidSoln", Value="cboProdPhase_MultiMapOption_38", Prompt="Second liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_and_any_solid_solution_phase"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L2S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq3-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq3_SolidSoln", Value="cboProdPhase_MultiMapOption_39", Prompt="Third liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_any_solid_solution_phase_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L3S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Two numbered liquids with solid solution: L1L2S, L1L3S and L2L3S
                        // (options 40 to 42). This group ends the list.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-Liq2-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq2_SolidSoln", Value="cboProdPhase_MultiMapOption_40", Prompt="First liquid, second liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid__second_liquid_and_any_solid_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1L2S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq1-Liq3-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq3_SolidSoln", Value="cboProdPhase_MultiMapOption_41", Prompt="First liquid, third liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_First_liquid__third_liquid_and_any_solid_s"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L1L3S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liq2-Liq3-SolidSoln", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq2_Liq3_SolidSoln", Value="cboProdPhase_MultiMapOption_42", Prompt="Second liquid, third liquid and any solid solution phase.", PromptResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid__third_liquid_and_any_solid_"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="cboProdPhase_phase", Value="L2L3S"});
                        oc.Add(o);
                        }
                    
                    // Called after all 42 options are added. A code at the path that equals none
                    // of the 42 values has no option here to pair with.
                    cboProdPhase_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, mmprop);
                }
        }
    }

    /// <summary>
    /// Cell model for the inner vector of grdPhases_GridData_ItemTemplate. Its one property reads a
    /// COMPS entry addressed first by colid and then by rowid.
    /// </summary>
    public class grdPhases_GridData_ItemTemplate_inner_ItemTemplate:BelneLia.LanroVex.MMControls.MMViewModel
    {
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboComp_comps_Property;
        /// <summary>
        /// Reads the cell text through the declaration set up in the static constructor below.
        /// </summary>
        public object cboComp_comps
        {
            get
            {
                return this.GetValue(cboComp_comps_Property);
            }
        }
    public grdPhases_GridData_ItemTemplate_inner_ItemTemplate () : 
            base()
    {
    }

    /// <summary>
    /// Registers cboComp_comps with a path, an exposure code and an enabled test.
    /// </summary>
    static grdPhases_GridData_ItemTemplate_inner_ItemTemplate ()
    {
            {
                string s = "cboComp_comps";
            System.Type t = typeof(grdPhases_GridData_ItemTemplate_inner_ItemTemplate);
            BelneLia.CydaRa.CxsViewModel.CxvVariableProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
                    // ExposeAs is Text, unlike the ChildId and Id exposures elsewhere here.
                    p.ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Text;
                    // Path order is @colid then @rowid. CellValue in GridData_Inner_VM reads the
                    // same COMPS layout as @x then @rowid.
                    p.DataPath = "@main.Input.COMPS.@colid.@rowid";
                    // Enabled depending on CMPLST.@colid under CC Nodes, so the first index into
                    // COMPS also selects which CMPLST entry is tested.
                    p.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.CMPLST.@colid"};
                
                    cboComp_comps_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                }
        }
    }

    public class GridData_Column_VM:BelneLia.LanroVex.MMControls.MMViewModel
    {
        /// <summary>
        /// Choice-list declaration for the phase code of this column, with four options.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PHASE_KODE_Property;
        /// <summary>
        /// Declaration exposing the same PHASE_KODE entry as an id.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PHASE_KODEID_Property;
        /// <summary>
        /// Plain variable declaration on PHASE_OPSET at this column's rowid.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PHASE_OPSET_Property;
        /// <summary>
        /// Plain variable declaration on COMP_SPEC at this column's rowid.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration COMP_SPEC_Property;
        /// <summary>
        /// Reads the phase code choice for this column.
        /// </summary>
        public object PHASE_KODE
        {
            get
            {
                return this.GetValue(PHASE_KODE_Property);
            }
        }
        /// <summary>
        /// Reads the id view of the same PHASE_KODE entry.
        /// </summary>
        public object PHASE_KODEID
        {
            get
            {
                return this.GetValue(PHASE_KODEID_Property);
            }
        }
        public object PHASE_OPSET
        {
            get
            {
                return this.GetValue(PHASE_OPSET_Property);
            }
        }
        public object COMP_SPEC
        {
            get
            {
                return this.GetValue(COMP_SPEC_Property);
            }
        }
    public GridData_Column_VM () : 
            base()
    {
    }

    static GridData_Column_VM ()
    {
            {
                    string name = "PHASE_KODE";
                System.Type declaringType = typeof(GridData_Column_VM);
                BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty mmprop = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
                    // Variable PHASE_KODE_List, bound to @main.Input.PHASE_KODE.@rowid.
                    // PHASE_KODEID uses the same path, so the choice and the id address one node.
                    mmprop.Variables.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name="PHASE_KODE_List", DataPath="@main.Input.PHASE_KODE.@rowid"});
                    {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Here each option's Value is its display text (Vapor, Liquid, and so on)
                        // rather than a numbered id as in the other lists. Vapor pairs with V.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Vapor", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Vapor", Value="Vapor"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="PHASE_KODE_List", Value="V"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Liquid pairs with L, the same code cboProdPhase uses for Liq.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Liquid", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liquid", Value="Liquid"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="PHASE_KODE_List", Value="L"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Solid solution pairs with S and, next, Pure solid with SS. These are the
                        // codes the product phase list uses for SolidSoln and PureSolid.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Solid solution", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_SolidSolution", Value="Solid solution"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="PHASE_KODE_List", Value="S"});
                        oc.Add(o);
                        }
                        {
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection oc = mmprop.Options;
                        // Uses the same display resource key as option 5 of cboProdPhase_MultiMap.
                        BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption o = new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Pure solid", DisplayResourceKey="MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_PureSolid", Value="Pure solid"};
                        o.Values.Add(new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="PHASE_KODE_List", Value="SS"});
                        oc.Add(o);
                        }
                    
                    // Registered after all four options are added.
                    PHASE_KODE_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, mmprop);
                }

            {
                string name = "PHASE_KODEID";
                System.Type declaringType = typeof(GridData_Column_VM);
                BelneLia.CydaRa.CxsViewModel.CxvVariableProperty vp = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
                    // ExposeAs is Id on the same PHASE_KODE entry that the choice list above
                    // reads.
                    vp.ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Id;
                    vp.DataPath = "@main.Input.PHASE_KODE.@rowid";
                
                    PHASE_KODEID_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, vp);
                }

            {
                string name = "PHASE_OPSET";
                System.Type declaringType = typeof(GridData_Column_VM);
                BelneLia.CydaRa.CxsViewModel.CxvVariableProperty vp = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
                    // No ExposeAs is set here or for COMP_SPEC, so both keep the
                    // CxvVariableProperty default.
                    vp.DataPath = "@main.Input.PHASE_OPSET.@rowid";
                
                    PHASE_OPSET_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, vp);
                }

            {
                string name = "COMP_SPEC";
                System.Type declaringType = typeof(GridData_Column_VM);
                BelneLia.CydaRa.CxsViewModel.CxvVariableProperty vp = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty();
                    vp.DataPath = "@main.Input.COMP_SPEC.@rowid";
                
                    COMP_SPEC_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(name, declaringType, vp);
                }
        }
    }

    /// <summary>
    /// Row item model for the composition grid. Each row holds a vector of GridData_Inner_VM cells.
    /// </summary>
    public class GridData_Row_VM:BelneLia.LanroVex.MMControls.MMViewModel
    {
        /// <summary>
        /// Declaration for the row's cell vector.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration GridData_Inner_Property;

        /// <summary>
        /// Reads the row's cells through the vector declaration registered below.
        /// </summary>
        public object GridData_Inner { get { return this.GetValue(GridData_Inner_Property); } }

        public GridData_Row_VM () : 
                base()
        {
        }

        /// <summary>
        /// Registers the cell vector with its item type and index basis.
        /// </summary>
        static GridData_Row_VM ()
        {
            {
                        string s = "GridData_Inner";
                        System.Type t = typeof(GridData_Row_VM);
                        BelneLia.CydaRa.CxsViewModel.CxvVectorProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty(){ItemType=typeof(GridData_Inner_VM)};
                {
                    // Inner basis named x over @main.Input.COMPS, with UseChildId off and ProxyRow
                    // on. The product grid basis also uses the name x, but the two belong to
                    // separate vectors of separate item types.
                    BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis ib = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {Name = "x", DataPath = "@main.Input.COMPS", UseChildId = false, ProxyRow = true};
                    p.IndexBasis = ib;
                }
                        GridData_Inner_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                    }
        }

        /// <summary>
        /// Cell model nested in GridData_Row_VM. It is the item type of GridData_Inner.
        /// </summary>
        public class GridData_Inner_VM:BelneLia.LanroVex.MMControls.MMViewModel
        {
            public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CellValue_Property;
            /// <summary>
            /// Reads the cell value through CellValue_Property.
            /// </summary>
            public object CellValue
            {
                get
                {
                    return this.GetValue(CellValue_Property);
                }
            }
            public GridData_Inner_VM () : 
                    base()
            {
            }

            /// <summary>
            /// Registers CellValue with a path that uses both index names and an enabled test on
            /// one of them.
            /// </summary>
            static GridData_Inner_VM ()
            {
                    {
                        string s = "CellValue";
                        System.Type t = typeof(GridData_Inner_VM);
                        // The cell reads COMPS at @x, then @rowid. x comes from the inner basis,
                        // and rowid is the name of both the row basis and the column basis on the
                        // tab page.
                        BelneLia.CydaRa.CxsViewModel.CxvVariableProperty p = new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath="@main.Input.COMPS.@x.@rowid"};
                        // Enabled depending on CMPLST.@x, so the first COMPS index also picks the
                        // CMPLST entry tested, as colid does for cboComp_comps.
                        p.IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = "@main.CC Nodes.CMPLST.@x"};
                        // Register is the last step, after the data path and the enabled test are
                        // both set on p.
                        CellValue_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(s, t, p);
                    }
            }
        }
    }
    }
    #endregion
}
