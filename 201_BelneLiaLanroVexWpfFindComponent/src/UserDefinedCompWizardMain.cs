/*
 * Runs a three-page wizard window for a user-defined component and keeps everything entered in
 * public static fields, which the static helpers and the window's handlers share. The int
 * constructor resets those fields, records the component ids that already exist, and adds the
 * three pages in order. The static helpers branch on g_CompType and pass the fields by ref to
 * Ap.SmgeHelper calls that register the component, read or write its parameters, or delete it.
 * theWizard_Finished uses the current page and g_storecompflag to decide whether to write
 * parameters and close. Because the state is static it outlives each window, so it must be reset
 * before the window is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Reflection;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.ModelLibrary.Controls;
using Ap = BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for UserDefinedCompWizardMain.xaml
    /// </summary>
    public partial class UserDefinedCompWizardMain : System.Windows.Window
    {
        #region Added for User Defined Component
        /// <summary>
        /// Ids found when the wizard was built. DeleteUserDefComp never removes a Nonconventional
        /// id that is in this list, so only ids that were absent at startup can be removed on
        /// cancel.
        /// </summary>
        public static List<string> g_existingCompList = new List<string>();
        public static string g_CompIdText = "";
        /// <summary>
        /// Code here compares this against exactly "Conventional", "Nonconventional" and "Solid".
        /// WriteUserDefComp and ReadUserDefComp map these names to and from CONV, NC and SOLID.
        /// </summary>
        public static string g_CompType = "Conventional";
        public static string g_CompFormula = "";
        /// <summary>
        /// These texts feed TB, MW, SG, DHFORM or DHSFRM, and DGFORM or DGSFRM in field order. When
        /// the read-back call returns 0, an empty text is not written.
        /// </summary>
        public static string g_EditCompNbp = "";
        public static string g_EditCompMw = "";
        public static string g_EditSpecificGravity = "";
        public static string g_EditEnthalpy = "";
        public static string g_EditFreenergy = "";
        public static string g_FormTitle = "";
        public static string g_Curstr = "";
        public static byte g_Curset = 0;
        /// <summary>
        /// UpdateWizard sets this to 1 only after the Nonconventional property form event is
        /// published. theWizard_Finished then shows a save reminder before closing.
        /// </summary>
        public static byte g_loadformflag = 0;
        public static byte g_molecularformflag = 0;
        /// <summary>
        /// A value of -1 means unset, and ReadParameters then fetches defaults for all three
        /// indices. The boiling point index is one lower than its stored unit code for codes 3 and
        /// up.
        /// </summary>
        public static int  g_ieditcompnbp   = -1;
        public static int  g_ieditenthalpy  = -1;
        public static int  g_ieditfreenergy = -1;
        /// <summary>
        /// Code here reads the values 1, -1 and -2 and resets the flag to 0. With 1, ReadParameters
        /// clears the edit texts and DeleteUserDefComp deletes the id. With -1, ReadParameters
        /// loads stored values, and a Nonconventional Finish cannot close. With -2, a Finish on the
        /// first page reports that the type cannot change.
        /// </summary>
        public static int g_storecompflag = 0;

        public static int g_iHasMolStru = 0;
        public static int g_iHasLrho = 0;
        public static int g_iHasVp = 0;
        public static int g_iHasVpC = 0;
        public static int g_iHasHc = 0;
        public static int g_iHasHcC = 0;

        public static int g_m_IsTDEButton = 0; // flag for true data entry
        /// <summary>
        /// Each lower bound is absolute zero in its scale: 0 K, -459.67 F, -273.15 C and 0 R. Each
        /// upper bound is 1.0E+5 K carried across, e.g. 1.0E+5 × 1.8 − 459.67 = 179540.33 ≈
        /// 1.7954E+5 F, and 1.0E+5 − 273.15 = 99726.85 ≈ 9.97269E+4 C.
        /// </summary>
        public static readonly double EDITNBP_UNIT_K_LOW = 0;
        public static readonly double EDITNBP_UNIT_K_HIGH = 1.0E+5;
        public static readonly double EDITNBP_UNIT_F_LOW = -459.67;
        public static readonly double EDITNBP_UNIT_F_HIGH = 1.7954E+5;
        public static readonly double EDITNBP_UNIT_C_LOW = -273.15;
        public static readonly double EDITNBP_UNIT_C_HIGH = 9.97269E+4;
        public static readonly double EDITNBP_UNIT_R_LOW = 0;
        public static readonly double EDITNBP_UNIT_R_HIGH = 1.8E+5;

        /// <summary>
        /// MW and SG may not go below 0, and SG stops at 3. Both formation values span ±1.0E+35.
        /// </summary>
        public static readonly double EDITMW_UNIT_LOW = 0;
        public static readonly double EDITMW_UNIT_HIGH = 1.0E+35;
        public static readonly double EDITSG_UNIT_LOW = 0;
        public static readonly double EDITSG_UNIT_HIGH = 3;
        public static readonly double EDITDHF_UNIT_LOW = -1.0E+35;
        public static readonly double EDITDHF_UNIT_HIGH = 1.0E+35;
        public static readonly double EDITDGF_UNIT_LOW = -1.0E+35;
        public static readonly double EDITDGF_UNIT_HIGH = 1.0E+35;

        /// <summary>
        /// The page instances are kept so that theWizard_Finished can tell, by reference, which
        /// page is current.
        /// </summary>
        private UserDefinedComp0 comp0;
        private UserDefinedComp1 comp1;
        private UserDefinedComp2 comp2;

        /// <summary>
        /// Index passed to the int constructor and handed on to the first page.
        /// </summary>
        public int CurrentRecord { get; private set; }

        #endregion Added for User Defined Component

        #region constructor
        /// <summary>
        /// This constructor only loads the XAML content. It adds no pages and does not reset the
        /// static state, so theWizard stays empty unless the int constructor is used.
        /// </summary>
        public UserDefinedCompWizardMain()
        {
            InitializeComponent();
        }
        #endregion

        #region constructor
        public UserDefinedCompWizardMain(int index):
            this()
        {
            // The reset must come first, so that values left in the static fields by an earlier
            // window are gone before any page is constructed.
            InitStaticMembers();
            CurrentRecord = index;
            comp0 = new UserDefinedComp0(CurrentRecord) ;
            comp1 = new UserDefinedComp1();
            comp2 = new UserDefinedComp2();

            // theWizard_Finished branches on which of these three page references is current, so
            // the pages must be added in this order.
            this.theWizard.Items.Add(comp0);
            this.theWizard.Items.Add(comp1);
            this.theWizard.Items.Add(comp2);
        }
        #endregion

        #region private member functions
        /// <summary>
        /// Returns every static field to its start value and rebuilds g_existingCompList. The
        /// constructor calls it, and so does Cancel, after the delete step.
        /// </summary>
        private void InitStaticMembers()
        {
            UserDefinedCompWizardMain.g_CompIdText = "";
            UserDefinedCompWizardMain.g_CompType = "Conventional";
            UserDefinedCompWizardMain.g_CompFormula = "";
            UserDefinedCompWizardMain.g_EditCompNbp = "";
            UserDefinedCompWizardMain.g_EditCompMw = "";
            UserDefinedCompWizardMain.g_EditSpecificGravity = "";
            UserDefinedCompWizardMain.g_EditEnthalpy = "";
            UserDefinedCompWizardMain.g_EditFreenergy = "";
            UserDefinedCompWizardMain.g_FormTitle = "";
            UserDefinedCompWizardMain.g_Curstr = "";
            UserDefinedCompWizardMain.g_Curset = 0;
            UserDefinedCompWizardMain.g_loadformflag = 0;
            UserDefinedCompWizardMain.g_molecularformflag = 0;
            UserDefinedCompWizardMain.g_ieditcompnbp = -1;
            UserDefinedCompWizardMain.g_ieditenthalpy = -1;
            UserDefinedCompWizardMain.g_ieditfreenergy = -1;
            UserDefinedCompWizardMain.g_storecompflag = 0;
            UserDefinedCompWizardMain.g_iHasMolStru = 0;
            UserDefinedCompWizardMain.g_iHasLrho = 0;
            UserDefinedCompWizardMain.g_iHasVp = 0;
            UserDefinedCompWizardMain.g_iHasVpC = 0;
            UserDefinedCompWizardMain.g_iHasHc = 0;
            UserDefinedCompWizardMain.g_iHasHcC = 0;
            UserDefinedCompWizardMain.g_m_IsTDEButton = 0; // flag for true data entry

            // The list is filled by calling ListUserDefCompM with 1 once and then with 0
            // repeatedly, each call leaving the next id in compId. An empty id ends the loop, and
            // if the first call yields an empty id the loop never runs.
            UserDefinedCompWizardMain.g_existingCompList.Clear();
            string compId = string.Empty;
            Ap.SmgeHelper.ListUserDefCompM(ref compId, 1);
            if (!string.IsNullOrEmpty(compId))
            {
                UserDefinedCompWizardMain.g_existingCompList.Add(compId);
            }
            while (!string.IsNullOrEmpty(compId))
            {
                Ap.SmgeHelper.ListUserDefCompM(ref compId, 0);
                UserDefinedCompWizardMain.g_existingCompList.Add(compId);
            }
        }
        #endregion

        #region public member functions
        #region ComponentIDPresent
        /// <summary>
        /// Returns false only when g_CompIdText is empty. Otherwise the id is passed by ref to
        /// CheckifCIDisUsedM and the method returns true.
        /// </summary>
        public static bool ComponentIDPresent()
        {
            if (string.IsNullOrEmpty(g_CompIdText))
            {
                return false;
            }

            Ap.SmgeHelper.CheckifCIDisUsedM(ref g_CompIdText);
            return true;
        }
        #endregion ComponentIDPresent

        #region FormulaPresent
        /// <summary>
        /// Only Conventional and Solid types are checked. When CheckFormulaInDBM returns 1, an
        /// OK/Cancel message box owned by ownerWnd appears, and a return of 1 from Show gives true
        /// while anything else gives false. Any other check result, and any Nonconventional
        /// component, gives true without a prompt.
        /// </summary>
        public static bool FormulaPresent(System.Windows.Window ownerWnd)
        {

            if ((g_CompType == "Conventional") || (g_CompType == "Solid"))
            {
                int nCheck = Ap.SmgeHelper.CheckFormulaInDBM(ref g_CompFormula);

                if (nCheck == 1)
                {
                    int inOrgButton = 0;
                    if (BelneLia.LanroVex.MMDialogs.OpenMessageBox.Show(Localization.WpfFindComponentResources.AliasExist,
                        Localization.WpfFindComponentResources.FormulaMsgBox,
                        Localization.WpfFindComponentResources.OK,
                        Localization.WpfFindComponentResources.Cancel,
                        "", "", "", 1, ref inOrgButton, -1, ownerWnd) != 1)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return true;
        }
        #endregion FormulaPresent

        #region WriteUserDefComp
        /// <summary>
        /// Maps g_CompType to the type code sent to SetUserDefCompM. Conventional becomes CONV and
        /// Solid becomes SOLID, both sent with g_CompFormula; Nonconventional becomes NC with an
        /// empty formula. Any other type makes no call and returns 0; otherwise the call's result
        /// is returned.
        /// </summary>
        public static int WriteUserDefComp()
        {
            string compType = "";
            int comptype = 0;
            if (g_CompType == "Conventional")
            {
                compType = "CONV";
                comptype = 1;
            }
            else if (g_CompType == "Nonconventional")
            {
                compType = "NC";
                comptype = 2;
            }
            else if (g_CompType == "Solid")
            {
                compType = "SOLID";
                comptype = 1;
            }

            int result = 0;

            if (comptype == 1) // Conventional and Solid
            {
                result = Ap.SmgeHelper.SetUserDefCompM(ref g_CompIdText, ref compType, ref g_CompFormula);
            }
            else if (comptype == 2) // Nonconventional
            {
                string Formula = ""; // Nonconventional formula is not passed on
                result = Ap.SmgeHelper.SetUserDefCompM(ref g_CompIdText, ref compType, ref Formula);
            }
            return result;
        }

        #endregion WriteUserDefComp

        #region ReadUserDefComp
        /// <summary>
        /// Passes str by ref with an empty type and formula to SetUserDefCompM, then maps the type
        /// code left in compType back to a display name. CONV, NC and SOLID become Conventional,
        /// Nonconventional and Solid, and any other code leaves g_CompType as it was. g_CompFormula
        /// always takes the returned formula, even when it is empty.
        /// </summary>
        public static int ReadUserDefComp(string str)
        {
            string compType = "";
            string Formula = "";
            int result = Ap.SmgeHelper.SetUserDefCompM(ref str, ref compType, ref Formula);
            if (compType == "CONV")
            {
                g_CompType = "Conventional";
            }
            else if (compType == "NC")
            {
                g_CompType = "Nonconventional";
            }
            else if (compType == "SOLID")
            {
                g_CompType = "Solid";
            }

            g_CompFormula = Formula;
            return result;
        }
        #endregion ReadUserDefComp

        #region DeleteUserDefComp
        /// <summary>
        /// Returns false only when no id is set. With g_storecompflag 1 the id is deleted whatever
        /// its type, and the flag drops to 0. Otherwise only a Nonconventional id missing from
        /// g_existingCompList is deleted. Example: a Solid component with flag 0 deletes nothing
        /// but still returns true.
        /// </summary>
        public static bool DeleteUserDefComp()
        {
            if (string.IsNullOrEmpty(g_CompIdText))
            {
                return false;
            }

            if (g_storecompflag == 1)
            {
                Ap.SmgeHelper.DeleteCompM(ref g_CompIdText);
                g_storecompflag = 0;
                return true;
            }

            if (g_CompType == "Nonconventional" && !(UserDefinedCompWizardMain.g_existingCompList.Contains(g_CompIdText)))
            {
                Ap.SmgeHelper.DeleteCompM(ref g_CompIdText);
            }
            return true;
        }
        #endregion DeleteUserDefComp

        #region ReadParameters
        /// <summary>
        /// Acts on g_storecompflag. With 1 it clears the five edit texts and reads nothing, with -1
        /// it loads stored values, and any other value leaves everything unchanged. Each read keeps
        /// the current text when the returned value is empty, and it updates a unit index only
        /// together with a non-empty value.
        /// </summary>
        public static void ReadParameters()
        {
            if (g_storecompflag == 1)
            {
                g_EditCompNbp = "";
                g_EditCompMw = "";
                g_EditSpecificGravity = "";
                g_EditEnthalpy = "";
                g_EditFreenergy = "";
                return;
            }

            if (g_storecompflag == -1)
            {
                string parmName = "";
                string value = "";
                int parmUnit = 0;

                // If even one of the three unit indices is still unset, all three are replaced by
                // the defaults.
                if (g_ieditcompnbp == -1 || g_ieditenthalpy == -1 || g_ieditfreenergy == -1)
                {
                    Ap.SmgeHelper.GetDefaultUnitsM(ref g_ieditcompnbp, ref g_ieditenthalpy, ref g_ieditfreenergy);
                    // Stored boiling point unit codes of 3 and above drop by one to form the
                    // index, and WriteNodeParameters shifts them back. For example, stored 4
                    // becomes index 3 and is written again as 4, while 1 and 2 pass through
                    // unchanged.
                    if (g_ieditcompnbp >= 3)
                    {
                        g_ieditcompnbp--;
                    }
                }
                parmName = "MW";
                Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                if (!string.IsNullOrEmpty(value))
                {
                    g_EditCompMw = value;
                }
                parmName = "TB";
                Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                if (!string.IsNullOrEmpty(value))
                {
                    g_EditCompNbp = value;
                    g_ieditcompnbp = parmUnit;
                    if (g_ieditcompnbp >= 3)
                    {
                        g_ieditcompnbp--;
                    }
                }

                // MW and TB are read for every type, including Nonconventional. Conventional then
                // adds SG, DHFORM and DGFORM, while Solid has no SG and reads DHSFRM and DGSFRM
                // instead.
                if (g_CompType == "Conventional")
                {
                    parmName = "SG";
                    Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                    if (!string.IsNullOrEmpty(value))
                    {
                        g_EditSpecificGravity = value;
                    }
                    parmName = "DHFORM";
                    Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                    if (!string.IsNullOrEmpty(value))
                    {
                        g_EditEnthalpy = value;
                        g_ieditenthalpy = parmUnit;
                    }
                    parmName = "DGFORM";
                    Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                    if (!string.IsNullOrEmpty(value))
                    {
                        g_EditFreenergy = value;
                        g_ieditfreenergy = parmUnit;
                        return;
                    }
                }
                else if (g_CompType == "Solid")
                {
                    parmName = "DHSFRM";
                    Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                    if (!string.IsNullOrEmpty(value))
                    {
                        g_EditEnthalpy = value;
                        g_ieditenthalpy = parmUnit;
                    }
                    parmName = "DGSFRM";
                    Ap.SmgeHelper.GetParameterM(ref parmName, ref g_CompIdText, ref value, ref parmUnit);
                    if (!string.IsNullOrEmpty(value))
                    {
                        g_EditFreenergy = value;
                        g_ieditfreenergy = parmUnit;
                    }
                }
            }
        }
        #endregion ReadParameters

        #region UpdateWizard
        /// <summary>
        /// Does nothing unless the type is Nonconventional. In that case it clears g_loadformflag,
        /// passes the id to SetNCDummyM, and publishes a DriveDialogEvent. The event's dialog type
        /// comes from the forms catalog, and its title is the localized label, a hyphen and the id.
        /// g_loadformflag returns to 1 only after Publish returns, so an exception during
        /// publishing leaves it at 0.
        /// </summary>
        public static void UpdateWizard()
        {
            if (g_CompType == "Nonconventional")
            {
                string dialogTitle = string.Format("{0}-{1}",
                        BelneLia.LanroVex.Localization.WpfFindComponentResources.Nonconventional_component,
                        g_CompIdText);
                g_loadformflag = 0;

                Ap.SmgeHelper.SetNCDummyM(ref g_CompIdText);

                // Create and initialize the parameters for the form that shows the
                // nonconventional component property data
                MMFormsCatalog formsCatalog = FindComponentModule.Container.Resolve<MMFormsCatalog>();
                DriveDialogEventArgs eventArgs = new DriveDialogEventArgs()
                {
                    DialogType = formsCatalog.LookupControlType("MMNCProps.MMNCProps_Input_MethDB"),
                    DialogTitle = dialogTitle,
                    Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument,
                };
                eventArgs.FormParameters.Add("main", "Top.appModelV8.Properties.Advanced.NC-Props");

                // Invoke the form
                FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(eventArgs);
                g_loadformflag = 1;
            }
        }
        #endregion UpdateWizard

        #region WriteNodeParameters
        /// <summary>
        /// Writes the edit texts back for Conventional and Solid types; other types write nothing.
        /// Each non-empty text first goes through ValidateEditBoxString and is then parsed with the
        /// invariant culture, allowing only a decimal point (no sign or exponent). Mostly, when
        /// validation failed but that parse succeeded, the text is replaced by the parsed number's
        /// ToString. The stored value is then read back, and the parameter is set when its text or
        /// unit differs, or when the read returns 0 and there is text to write.
        /// </summary>
        public static void WriteNodeParameters()
        {
            bool bConversion = false;
            int edtcompnbpunit = 0;
            double dvalue = 0.0;
            string acompnbp = "";
            string s_parname;
            string s_value = "";
            int i_parmUnit = 0;
            if (g_CompType == "Conventional")
            {
                // Turns the boiling point index back into the stored unit code sent as
                // edtcompnbpunit + 1: index 1 gives 1, 2 gives 2, 3 gives 4 and 4 gives 5. This is
                // the inverse of the shift in ReadParameters.
                edtcompnbpunit = g_ieditcompnbp - 1;
                if (edtcompnbpunit >= 2)
                {
                    edtcompnbpunit++;
                }
                bool bCompEditNbp;
                if (!string.IsNullOrEmpty(g_EditCompNbp))
                {
                    bCompEditNbp = ValidateEditBoxString(ref g_EditCompNbp);
                    // Example, in a culture that uses '.' as the decimal symbol: "3.2d1" validates
                    // as "3.2e1", and the invariant parse fails on the exponent. Because
                    // validation passed, the text stays "3.2e1".
                    bConversion = double.TryParse(g_EditCompNbp,
                        System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!bCompEditNbp)
                    {
                        if (bConversion)
                        {
                            g_EditCompNbp = acompnbp;
                        }
                    }
                }
                s_parname = "TB";
                // A non-zero return counts as a value coming back, and TB is rewritten only when
                // its text or unit differs from the edit. A zero return writes TB only when there
                // is text to write.
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditCompNbp, StringComparison.InvariantCulture) ||
                        i_parmUnit != edtcompnbpunit + 1)
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompNbp, edtcompnbpunit + 1);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditCompNbp))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompNbp, edtcompnbpunit + 1);
                }

                // For Conventional, MW is written with unit 0 whenever it is non-empty, with no
                // read-back comparison.
                if (!string.IsNullOrEmpty(g_EditCompMw))
                {
                    bool b_CompEditMw = ValidateEditBoxString(ref g_EditCompMw);
                    bConversion = double.TryParse(g_EditCompMw, System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!b_CompEditMw)
                    {
                        if (bConversion)
                        {
                            g_EditCompMw = acompnbp;
                        }
                    }
                    s_parname = "MW";
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompMw, 0);
                }
                if (!string.IsNullOrEmpty(g_EditSpecificGravity))
                {
                    bool b_StrEdit = ValidateEditBoxString(ref g_EditSpecificGravity);
                    bConversion = double.TryParse(g_EditSpecificGravity, System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!b_StrEdit)
                    {
                        if (bConversion)
                        {
                            g_EditSpecificGravity = acompnbp;
                        }
                    }
                }
                // SG is compared on text alone because it is always written with unit 0.
                s_parname = "SG";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditSpecificGravity, StringComparison.InvariantCulture))
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, 
                            ref g_EditSpecificGravity, 0);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditSpecificGravity))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditSpecificGravity, 0);
                }

                if (!string.IsNullOrEmpty(g_EditEnthalpy))
                {
                    bool b_EditEnthalpy = ValidateEditBoxString(ref g_EditEnthalpy);
                    bConversion = double.TryParse(g_EditEnthalpy, System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!b_EditEnthalpy)
                    {
                        g_EditEnthalpy = acompnbp;
                    }
                }
                // Formation values use their unit index as stored, with none of the shift applied
                // to TB.
                s_parname = "DHFORM";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditEnthalpy, StringComparison.InvariantCulture) ||
                        i_parmUnit != g_ieditenthalpy)
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditEnthalpy, g_ieditenthalpy);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditEnthalpy))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText,
                        ref g_EditEnthalpy, g_ieditenthalpy);
                }


                if (!string.IsNullOrEmpty(g_EditFreenergy))
                {
                    bool b_Edit_Fr_Energy = ValidateEditBoxString(ref g_EditFreenergy);
                    bConversion = double.TryParse(g_EditFreenergy, System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!b_Edit_Fr_Energy)
                    {
                        if (bConversion)
                        {
                            g_EditFreenergy = acompnbp;
                        }
                    }
                }
                s_parname = "DGFORM";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditFreenergy, StringComparison.InvariantCulture) ||
                        i_parmUnit != g_ieditfreenergy) 
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditFreenergy, g_ieditfreenergy);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditFreenergy))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditFreenergy, g_ieditfreenergy);
                }
            }
            else if (g_CompType == "Solid")
            {
                // Solid follows the same pattern without SG, using DHSFRM and DGSFRM. Unlike
                // Conventional, here MW is read back and compared before it is written.
                edtcompnbpunit = g_ieditcompnbp - 1;
                if (edtcompnbpunit >= 2)
                {
                    edtcompnbpunit++;
                }
                if (!string.IsNullOrEmpty(g_EditCompMw))
                {
                    bool bCompEditMw = ValidateEditBoxString(ref g_EditCompMw);
                    bConversion = double.TryParse(g_EditCompMw,
                        System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!bCompEditMw)
                    {
                        if (bConversion)
                        {
                            g_EditCompMw = acompnbp;
                        }
                    }
                }
                s_parname = "MW";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditCompMw))
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompMw, 0);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditCompMw))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompMw, 0);
                }

                if (!string.IsNullOrEmpty(g_EditCompNbp))
                {
                    bool B_CompEditNbp = ValidateEditBoxString(ref g_EditCompNbp);
                    bConversion = double.TryParse(g_EditCompNbp,
                        System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!B_CompEditNbp)
                    {
                        g_EditCompNbp = acompnbp;
                    }
                }
                s_parname = "TB";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditCompNbp) || i_parmUnit != edtcompnbpunit + 1)
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompNbp, edtcompnbpunit + 1);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditCompNbp))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditCompNbp, edtcompnbpunit+1);
                }

                if (!string.IsNullOrEmpty(g_EditEnthalpy))
                {
                    bool bEditEnthalpy = ValidateEditBoxString(ref g_EditEnthalpy);
                    bConversion = double.TryParse(g_EditEnthalpy, System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!bEditEnthalpy)
                    {
                        g_EditEnthalpy = acompnbp;
                    }
                }
                s_parname = "DHSFRM";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditEnthalpy) 
                        || i_parmUnit != g_ieditenthalpy)
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditEnthalpy, g_ieditenthalpy);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditEnthalpy))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditEnthalpy, g_ieditenthalpy);
                }


                if (!string.IsNullOrEmpty(g_EditFreenergy))
                {
                    bool bEditFreeEnergy = ValidateEditBoxString(ref g_EditFreenergy);
                    bConversion = double.TryParse(g_EditFreenergy, System.Globalization.NumberStyles.AllowDecimalPoint,
                        System.Globalization.NumberFormatInfo.InvariantInfo, out dvalue);
                    acompnbp = dvalue.ToString();
                    if (!bEditFreeEnergy)
                    {
                        g_EditFreenergy = acompnbp;
                    }
                }
                s_parname = "DGSFRM";
                if (Ap.SmgeHelper.GetParameterM(ref s_parname, ref g_CompIdText, ref s_value, ref i_parmUnit) != 0)
                {
                    if (!s_value.Equals(g_EditFreenergy, StringComparison.InvariantCulture) ||
                        i_parmUnit != g_ieditfreenergy)
                    {
                        Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditFreenergy, g_ieditfreenergy);
                    }
                }
                else if (!string.IsNullOrEmpty(g_EditFreenergy))
                {
                    Ap.SmgeHelper.SetParameterM(ref s_parname, ref g_CompIdText, ref g_EditFreenergy, g_ieditfreenergy);
                }
            }
        }
        #endregion WriteNodeParameters

        #region ValidateEditBoxString
        /// <summary>
        /// Rewrites every d and D in str to e, and that change stays in the caller's field. It then
        /// tests whether a copy, with each '.' replaced by GetSystemDecimalSymbol's result, parses
        /// as a double under the current culture's default style. The decimal swap is not kept in
        /// str. Example: "1.5D3" becomes "1.5e3" and, where the symbol is ',', is tested as
        /// "1,5e3".
        /// </summary>
        public static bool ValidateEditBoxString(ref string str)
        {
            str = str.Replace('d', 'e');
            str = str.Replace('D', 'e');
            double dvalue;
            string tmp = str.Replace(".", BelneLia.WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol());
            return double.TryParse(tmp, out dvalue);
        }
        #endregion

        #endregion

        #region event handlers
        /// <summary>
        /// Any character above U+007F in the id or the formula, such as 'é', shows a warning and
        /// keeps the window open before anything is written.
        /// </summary>
        private void theWizard_Finished(object sender, RoutedEventArgs e)
        {
            int ret = 0;
            if (System.Text.RegularExpressions.Regex.IsMatch(g_CompIdText, "[^\\u0000-\\u007F]") ||
                System.Text.RegularExpressions.Regex.IsMatch(g_CompFormula, "[^\\u0000-\\u007F]"))
            {
                BelneLia.WpfControls.Engineering.MaskingAndValidatingHelper.PopupNoneAsciiCharMsg();
                return;
            }
            // A Nonconventional component closes only from the first page, and only when
            // ProcessNext returns 1 with g_storecompflag not -1. On other pages Finish returns
            // without closing. Any other result, or a flag of -1, shows the cannot-change-type
            // message, clears the flag and keeps the window open.
            if (g_CompType == "Nonconventional")
            {
                if (this.theWizard.CurrentItem == comp0)
                {
                    ret = comp0.ProcessNext();
                    if (ret == 1 && g_storecompflag != -1)
                    {
                        // This reminder appears only once UpdateWizard has published the property
                        // form event.
                        if (g_loadformflag != 0)
                        {
                            BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(this,
                            Localization.WpfFindComponentResources.SavePropData,
                            Localization.WpfFindComponentResources.SavePropDataTitle,
                            BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK,
                            BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.None, false, 
                            1, "tormedor.chm", -1); 
                        }
                        DialogResult = true;
                        this.Close();
                    }
                    else
                    {
                        BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(this,
                            Localization.WpfFindComponentResources.CannotChangeCompType,
                            Localization.TormedorResources.UserDefWizard_Title,
                            BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK,
                            BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.None, false,
                            1, "tormedor.chm", -1); 

                        g_storecompflag = 0;
                    }
                }
                return;
            }

            // Conventional and Solid on the first page: a result of 1 with flag -2 reports that
            // the type cannot change, clears the flag and closes with DialogResult true. A result
            // of 0 keeps the window open. Any other combination falls through and closes with
            // DialogResult true without writing parameters.
            if (this.theWizard.CurrentItem == comp0)
            {
                ret = comp0.ProcessNext();

                if (ret == 1 && g_storecompflag == -2)
                {
                    BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(this,
                           Localization.WpfFindComponentResources.CannotChangeCompType,
                           Localization.TormedorResources.UserDefWizard_Title,
                           BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK,
                           BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.None, false,
                           1, "tormedor.chm", -1); 

                    g_storecompflag = 0;
                    DialogResult = true;
                    this.Close();
                    return;
                }
                else if (ret == 0)
                {
                    return;
                }
            }
            else if (this.theWizard.CurrentItem == comp1)
            {
                // The second and third pages both write the edit texts before closing; the third
                // shows a notice first.
                WriteNodeParameters();
            }
            else if (this.theWizard.CurrentItem == comp2)
            {
                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(this,
                   Localization.WpfFindComponentResources.SaveingPropertyData,
                   Localization.WpfFindComponentResources.SaveingPropertyDataCaption,
                   BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK,
                   BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.None, false,
                   1, "tormedor.chm", -1); 

                WriteNodeParameters();
            }
            DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// DeleteUserDefComp must run before InitStaticMembers, because the reset clears
        /// g_CompIdText and g_storecompflag, which the delete depends on. DialogResult is not set
        /// here, so a caller using ShowDialog gets false.
        /// </summary>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            DeleteUserDefComp();
            InitStaticMembers();
            this.Close();
        }
        #endregion
    }
}
