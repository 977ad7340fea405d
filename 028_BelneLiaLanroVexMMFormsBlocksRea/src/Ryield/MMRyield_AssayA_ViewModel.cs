/*
 * Declares the read-only view model behind the AssayA tab form. Each public property is backed by
 * a CxvPropertyDeclaration registered on this type and read back through GetValue, and no property
 * has a setter. Two parameter properties are keyed by a parameter name, and most of the rest are
 * variable properties bound to data paths under @main.CC Nodes. Seven tab-item properties then
 * group those variables into complete, accessible and entered lists. Those lists name variables as
 * "@NAME" literals matching the nameof-registered property names here, so renaming a property
 * means editing every literal that refers to it.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    /// <summary>
    /// Generated ViewModel class for form 'RYield AssayA'.
    /// Inherits from MMTabPageViewModel
    /// </summary>
    public class MMRyield_AssayA_ViewModel : MMControls.MMTabPageViewModel
    {
        #region Properties

        #region Constant Properties

        #region strPType

        /// <summary>
        /// strPType property
        /// </summary>
        public static readonly CxvPropertyDeclaration strPType_Property =
            CxvPropertyDeclaration.Register(nameof(strPType), typeof(MMRyield_AssayA_ViewModel),
            new CxvParameterProperty { Parameter = "strPType" });

        /// <summary>
        /// Gets the strPType property.
        /// </summary>
        public object strPType
        {
            // The getter returns the stored value as a plain object with no conversion. The
            // Parameter key "strPType" is a string literal, so renaming the property changes its
            // registered name through nameof but leaves the key as written.
            get { return this.GetValue(strPType_Property); }
        }

        #endregion

        #region strTRef

        /// <summary>
        /// strTRef property
        /// </summary>
        public static readonly CxvPropertyDeclaration strTRef_Property =
            CxvPropertyDeclaration.Register(nameof(strTRef), typeof(MMRyield_AssayA_ViewModel),
            new CxvParameterProperty { Parameter = "strTRef" });

        /// <summary>
        /// Gets the strTRef property.
        /// </summary>
        public object strTRef
        {
            // Follows the same parameter pattern as strPType under the key "strTRef". Unlike the
            // variable properties below, it has no data path, and no tab-item list refers to it
            // with an @ entry.
            get { return this.GetValue(strTRef_Property); }
        }

        #endregion

        #endregion
        #region Input Variable Properties

        /// <summary>
        /// GEOCSUB property
        /// </summary>
        public static readonly CxvPropertyDeclaration GEOCSUB_Property =
            CxvPropertyDeclaration.Register(nameof(GEOCSUB), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.GEOCSUB" });
        /// <summary>
        /// Gets the GEOCSUB property
        /// </summary>
        public object GEOCSUB
        {
            // Resolved through the data path @main.CC Nodes.GEOCSUB. It sits in the input group,
            // yet tab6 lists it as its accessible path; regions carry no meaning for the compiler,
            // so only the tab list decides that role.
            get { return GetValue(GEOCSUB_Property); }
        }

        /// <summary>
        /// CPOCSUB property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCSUB_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCSUB), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCSUB" });
        /// <summary>
        /// Gets the CPOCSUB property
        /// </summary>
        public object CPOCSUB
        {
            // The only complete path of tab6. A rename updates the registration through nameof,
            // but the "@CPOCSUB" literal in tab6 stays as written and must be changed by hand.
            get { return GetValue(CPOCSUB_Property); }
        }

        /// <summary>
        /// UNOCSUB property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCSUB_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCSUB), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCSUB" });
        /// <summary>
        /// Gets the UNOCSUB property
        /// </summary>
        public object UNOCSUB
        {
            // The only entered path of tab6. With GEOCSUB as its accessible path, tab6 is the one
            // tab whose accessible entry is neither ENOCTGM nor ENOCPCHAR.
            get { return GetValue(UNOCSUB_Property); }
        }

        /// <summary>
        /// UNOCOPTION property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCOPTION_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCOPTION), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCOPTION" });
        /// <summary>
        /// Gets the UNOCOPTION property
        /// </summary>
        public object UNOCOPTION
        {
            // One of the four entered paths of tab0, which has the longest entered list of any
            // tab.
            get { return GetValue(UNOCOPTION_Property); }
        }

        /// <summary>
        /// UNOCTBPBAS property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCTBPBAS_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCTBPBAS), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCTBPBAS" });
        /// <summary>
        /// Gets the UNOCTBPBAS property
        /// </summary>
        public object UNOCTBPBAS
        {
            // An entered path of tab0. UNOCTBPCUR, which shares its UNOCTBP prefix, is listed
            // under tab1 instead, so the two sit under different tabs.
            get { return GetValue(UNOCTBPBAS_Property); }
        }

        /// <summary>
        /// UNOCTBPCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCTBPCUR_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCTBPCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCTBPCUR" });
        /// <summary>
        /// Gets the UNOCTBPCUR property
        /// </summary>
        public object UNOCTBPCUR
        {
            // The single entered path of tab1, whose complete list pairs CPOCTBPCUR with CPOCPCH3.
            get { return GetValue(UNOCTBPCUR_Property); }
        }

        /// <summary>
        /// UNOCGRTYPE property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCGRTYPE_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCGRTYPE), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCGRTYPE" });
        /// <summary>
        /// Gets the UNOCGRTYPE property
        /// </summary>
        public object UNOCGRTYPE
        {
            // Listed first among the entered paths of tab0. The entries there run in alphabetical
            // order rather than in the declaration order of this class.
            get { return GetValue(UNOCGRTYPE_Property); }
        }

        /// <summary>
        /// UNOCGRBULK property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCGRBULK_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCGRBULK), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCGRBULK" });
        /// <summary>
        /// Gets the UNOCGRBULK property
        /// </summary>
        public object UNOCGRBULK
        {
            // No tab-item list here names it. Placing it under a tab means adding "@UNOCGRBULK" to
            // one of that tab's three lists.
            get { return GetValue(UNOCGRBULK_Property); }
        }

        /// <summary>
        /// UNOCGRCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCGRCUR_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCGRCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCGRCUR" });
        /// <summary>
        /// Gets the UNOCGRCUR property
        /// </summary>
        public object UNOCGRCUR
        {
            // Like UNOCGRBULK, it is bound under @main.CC Nodes but named in no tab-item list of
            // this class.
            get { return GetValue(UNOCGRCUR_Property); }
        }

        /// <summary>
        /// UNOCMWBULK property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCMWBULK_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCMWBULK), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCMWBULK" });
        /// <summary>
        /// Gets the UNOCMWBULK property
        /// </summary>
        public object UNOCMWBULK
        {
            // The first of tab3's two entered paths, listed next to UNOCMWCUR.
            get { return GetValue(UNOCMWBULK_Property); }
        }

        /// <summary>
        /// UNOCMWCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCMWCUR_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCMWCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCMWCUR" });
        /// <summary>
        /// Gets the UNOCMWCUR property
        /// </summary>
        public object UNOCMWCUR
        {
            // The second entered path of tab3, whose complete list holds CPOCMWCUR and CPOCPCH5.
            get { return GetValue(UNOCMWCUR_Property); }
        }

        /// <summary>
        /// UNOCPPCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCPPCUR_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCPPCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCPPCUR" });
        /// <summary>
        /// Gets the UNOCPPCUR property
        /// </summary>
        public object UNOCPPCUR
        {
            // The single entered path of tab4. Tabs four, five and six each have exactly one
            // complete, one accessible and one entered path.
            get { return GetValue(UNOCPPCUR_Property); }
        }

        /// <summary>
        /// UNOCVCTYPE property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCVCTYPE_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCVCTYPE), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCVCTYPE" });
        /// <summary>
        /// Gets the UNOCVCTYPE property
        /// </summary>
        public object UNOCVCTYPE
        {
            // Entered under tab0, while UNOCVCCUR is entered under tab5, so these two variables
            // appear on different tabs.
            get { return GetValue(UNOCVCTYPE_Property); }
        }

        /// <summary>
        /// UNOCVCCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCVCCUR_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCVCCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCVCCUR" });
        /// <summary>
        /// Gets the UNOCVCCUR property
        /// </summary>
        public object UNOCVCCUR
        {
            // The single entered path of tab5, where it is paired with the complete path
            // CPOCVCCUR.
            get { return GetValue(UNOCVCCUR_Property); }
        }
        #endregion
        #region Complete Variable Properties

        /// <summary>
        /// CPOCPCHAR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPCHAR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCPCHAR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPCHAR" });
        /// <summary>
        /// Gets the CPOCPCHAR property
        /// </summary>
        public object CPOCPCHAR
        {
            // Declared in the complete group but named by no tab-item list. The tabs use CPOCPCH2
            // through CPOCPCH5 instead.
            get { return GetValue(CPOCPCHAR_Property); }
        }

        /// <summary>
        /// CPOCTBPCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCTBPCUR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCTBPCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCTBPCUR" });
        /// <summary>
        /// Gets the CPOCTBPCUR property
        /// </summary>
        public object CPOCTBPCUR
        {
            // The second complete path of tab1, after CPOCPCH3.
            get { return GetValue(CPOCTBPCUR_Property); }
        }

        /// <summary>
        /// CPOCGRAVCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCGRAVCUR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCGRAVCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCGRAVCUR" });
        /// <summary>
        /// Gets the CPOCGRAVCUR property
        /// </summary>
        public object CPOCGRAVCUR
        {
            // A complete path of tab2, where UNOCGRAV is the entered path.
            get { return GetValue(CPOCGRAVCUR_Property); }
        }

        /// <summary>
        /// CPOCMWCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCMWCUR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCMWCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCMWCUR" });
        /// <summary>
        /// Gets the CPOCMWCUR property
        /// </summary>
        public object CPOCMWCUR
        {
            // The first complete path of tab3.
            get { return GetValue(CPOCMWCUR_Property); }
        }

        /// <summary>
        /// CPOCPPCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPPCUR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCPPCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPPCUR" });
        /// <summary>
        /// Gets the CPOCPPCUR property
        /// </summary>
        public object CPOCPPCUR
        {
            // The only complete path of tab4.
            get { return GetValue(CPOCPPCUR_Property); }
        }

        /// <summary>
        /// CPOCVCCUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCVCCUR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCVCCUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCVCCUR" });
        /// <summary>
        /// Gets the CPOCVCCUR property
        /// </summary>
        public object CPOCVCCUR
        {
            // The only complete path of tab5.
            get { return GetValue(CPOCVCCUR_Property); }
        }

        /// <summary>
        /// CPOCAPICUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCAPICUR_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCAPICUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCAPICUR" });
        /// <summary>
        /// Gets the CPOCAPICUR property
        /// </summary>
        public object CPOCAPICUR
        {
            // Listed first among tab2's three complete paths, which make up the longest complete
            // list of any tab.
            get { return GetValue(CPOCAPICUR_Property); }
        }

        /// <summary>
        /// UNOCAPICUR property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCAPICUR_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCAPICUR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCAPICUR" });
        /// <summary>
        /// Gets the UNOCAPICUR property
        /// </summary>
        public object UNOCAPICUR
        {
            // Placed in the complete group and bound with the same @main.CC Nodes path scheme as
            // its neighbours. No tab-item list names it.
            get { return GetValue(UNOCAPICUR_Property); }
        }

        /// <summary>
        /// CPOCPCH2 property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPCH2_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCPCH2), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPCH2" });
        /// <summary>
        /// Gets the CPOCPCH2 property
        /// </summary>
        public object CPOCPCH2
        {
            // The only complete path of tab0. The numbered variables map one each onto the first
            // four tabs: CPOCPCH2 to tab0, CPOCPCH3 to tab1, CPOCPCH4 to tab2 and CPOCPCH5 to
            // tab3.
            get { return GetValue(CPOCPCH2_Property); }
        }

        /// <summary>
        /// CPOCPCH3 property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPCH3_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCPCH3), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPCH3" });
        /// <summary>
        /// Gets the CPOCPCH3 property
        /// </summary>
        public object CPOCPCH3
        {
            // A complete path of tab1, listed there ahead of CPOCTBPCUR.
            get { return GetValue(CPOCPCH3_Property); }
        }

        /// <summary>
        /// CPOCPCH4 property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPCH4_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCPCH4), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPCH4" });
        /// <summary>
        /// Gets the CPOCPCH4 property
        /// </summary>
        public object CPOCPCH4
        {
            // The last of tab2's three complete paths.
            get { return GetValue(CPOCPCH4_Property); }
        }

        /// <summary>
        /// CPOCPCH5 property
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPCH5_Property =
            CxvPropertyDeclaration.Register(nameof(CPOCPCH5), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPCH5" });
        /// <summary>
        /// Gets the CPOCPCH5 property
        /// </summary>
        public object CPOCPCH5
        {
            // The second complete path of tab3.
            get { return GetValue(CPOCPCH5_Property); }
        }
        #endregion
        #region Accessible Variable Properties

        /// <summary>
        /// ENOCTGM property
        /// </summary>
        public static readonly CxvPropertyDeclaration ENOCTGM_Property =
            CxvPropertyDeclaration.Register(nameof(ENOCTGM), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENOCTGM" });
        /// <summary>
        /// Gets the ENOCTGM property
        /// </summary>
        public object ENOCTGM
        {
            // The shared accessible path of five tabs, tab1 through tab5. Renaming this property
            // means updating five "@ENOCTGM" literals.
            get { return GetValue(ENOCTGM_Property); }
        }

        /// <summary>
        /// UNOCGRAV property
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCGRAV_Property =
            CxvPropertyDeclaration.Register(nameof(UNOCGRAV), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCGRAV" });
        /// <summary>
        /// Gets the UNOCGRAV property
        /// </summary>
        public object UNOCGRAV
        {
            // Declared in the accessible group, yet tab2 lists it among its entered paths. The tab
            // list, not this region, sets its role for that tab.
            get { return GetValue(UNOCGRAV_Property); }
        }

        /// <summary>
        /// ENOCPCHAR property
        /// </summary>
        public static readonly CxvPropertyDeclaration ENOCPCHAR_Property =
            CxvPropertyDeclaration.Register(nameof(ENOCPCHAR), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENOCPCHAR" });
        /// <summary>
        /// Gets the ENOCPCHAR property
        /// </summary>
        public object ENOCPCHAR
        {
            // The accessible path of tab0 only.
            get { return GetValue(ENOCPCHAR_Property); }
        }

        /// <summary>
        /// ENOCPPVC property
        /// </summary>
        public static readonly CxvPropertyDeclaration ENOCPPVC_Property =
            CxvPropertyDeclaration.Register(nameof(ENOCPPVC), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENOCPPVC" });
        /// <summary>
        /// Gets the ENOCPPVC property
        /// </summary>
        public object ENOCPPVC
        {
            // Bound like the other accessible variables, but named by no tab-item list in this
            // class.
            get { return GetValue(ENOCPPVC_Property); }
        }
        #endregion

        #region ALL Variable Property

        /// <summary>
        /// ALL property
        /// </summary>
        public static readonly CxvPropertyDeclaration ALL_Property =
            CxvPropertyDeclaration.Register(nameof(ALL), typeof(MMRyield_AssayA_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ALL" });
        /// <summary>
        /// Gets the ALL property.
        /// </summary>
        public object ALL
        {
            // Bound to @main.CC Nodes.ALL in the same way as the single variables, but kept in a
            // region of its own, and no tab-item list refers to it.
            get { return GetValue(ALL_Property); }
        }

        #endregion

        #region Dynamic tab Variable Properties

        #region tab0

        /// <summary>
        /// tab0 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCPCH2" },
                AccessibleDataPaths = { "@ENOCPCHAR" },
                EnteredDataPaths = { "@UNOCGRTYPE", "@UNOCOPTION", "@UNOCTBPBAS", "@UNOCVCTYPE" }
            });
        /// <summary>
        /// Gets the tab0 property.
        /// </summary>
        public object tab0_var
        {
            // The value comes from GetValue on a CxvTabItemProperty rather than from a data path
            // or parameter. Its three lists name one complete, one accessible and four entered
            // variables by their registered names.
            get { return GetValue(tab0_var_Property); }
        }
        #endregion
        #region tab1

        /// <summary>
        /// tab1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCPCH3", "@CPOCTBPCUR" },
                AccessibleDataPaths = { "@ENOCTGM" },
                EnteredDataPaths = { "@UNOCTBPCUR" }
            });
        /// <summary>
        /// Gets the tab1 property.
        /// </summary>
        public object tab1_var
        {
            // Groups two complete paths, the shared ENOCTGM accessible path and the single entered
            // path UNOCTBPCUR.
            get { return GetValue(tab1_var_Property); }
        }
        #endregion
        #region tab2

        /// <summary>
        /// tab2 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCAPICUR", "@CPOCGRAVCUR", "@CPOCPCH4" },
                AccessibleDataPaths = { "@ENOCTGM" },
                EnteredDataPaths = { "@UNOCGRAV" }
            });
        /// <summary>
        /// Gets the tab2 property.
        /// </summary>
        public object tab2_var
        {
            // Groups three complete paths, the shared ENOCTGM accessible path and UNOCGRAV as its
            // entered path.
            get { return GetValue(tab2_var_Property); }
        }
        #endregion
        #region tab3

        /// <summary>
        /// tab3 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCMWCUR", "@CPOCPCH5" },
                AccessibleDataPaths = { "@ENOCTGM" },
                EnteredDataPaths = { "@UNOCMWBULK", "@UNOCMWCUR" }
            });
        /// <summary>
        /// Gets the tab3 property.
        /// </summary>
        public object tab3_var
        {
            // Groups two complete and two entered paths around the shared ENOCTGM accessible path.
            get { return GetValue(tab3_var_Property); }
        }
        #endregion
        #region tab4

        /// <summary>
        /// tab4 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCPPCUR"},
                AccessibleDataPaths = { "@ENOCTGM" },
                EnteredDataPaths = { "@UNOCPPCUR"}
            });
        /// <summary>
        /// Gets the tab4 property.
        /// </summary>
        public object tab4_var
        {
            // Has one entry in each list: CPOCPPCUR complete, ENOCTGM accessible and UNOCPPCUR
            // entered.
            get { return GetValue(tab4_var_Property); }
        }
        #endregion
        #region tab5

        /// <summary>
        /// tab5 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCVCCUR"},
                AccessibleDataPaths = { "@ENOCTGM" },
                EnteredDataPaths = { "@UNOCVCCUR"}
            });
        /// <summary>
        /// Gets the tab5 property.
        /// </summary>
        public object tab5_var
        {
            // Has one entry in each list, built the same way as tab4 but with CPOCVCCUR and
            // UNOCVCCUR.
            get { return GetValue(tab5_var_Property); }
        }
        #endregion
        #region tab6

        /// <summary>
        /// tab6 property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab6_var), typeof(MMRyield_AssayA_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPOCSUB"},
                AccessibleDataPaths = { "@GEOCSUB" },
                EnteredDataPaths = { "@UNOCSUB"}
            });
        /// <summary>
        /// Gets the tab6 property.
        /// </summary>
        public object tab6_var
        {
            // The last tab-item property, and the only one of the seven whose accessible path is
            // GEOCSUB. All three of its entries come from the input group.
            get { return GetValue(tab6_var_Property); }
        }
        #endregion

        #endregion

        #endregion

    }
}
