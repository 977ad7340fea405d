/*
 * Backs one page of a wizard that defines a user component, loading stored property strings and
 * unit codes into either a conventional or a solid set of controls and writing text-box and
 * combo-box edits straight back. All values live in static fields of UserDefinedCompWizardMain, so
 * this page and its neighbours read and write the same state rather than passing it along. Combo
 * boxes map 1-based unit codes to 0-based indexes and back. Two buttons attach a molecular
 * structure, either by running a molecular editor and storing the result compressed in
 * 80-character chunks, or by publishing an event that opens an import dialog. Moving forward runs
 * ValidateAll on the stored strings and prepares the next page; moving back calls
 * DeleteUserDefComp.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Text;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.WpfFindComponent
{
/// <summary>
/// UserDefinedComp1.xaml 的交互逻辑
/// </summary>
public partial class UserDefinedComp1 : WizardControlItem
{
    public UserDefinedComp1()
    {
        InitializeComponent();
        // Init reads and sets named controls, so it must run only after InitializeComponent has
        // built them from the XAML.
        Init();
    }

/// <summary>
 /// Initialize the form controls from the values stored for the component.
 /// </summary>
    public bool Init()
    {
        // The labels show the stored ID and formula as they are; this page has no handler that
        // changes them.
        txtCompID.Content = UserDefinedCompWizardMain.g_CompIdText;
        txtFormula.Content = UserDefinedCompWizardMain.g_CompFormula;

        // The type string picks the visible group: "Conventional" shows the structure and
        // conventional property groups, and "Solid" shows only the solid group. Any other string
        // leaves title, visibility and text boxes as the XAML defines them.
        if (UserDefinedCompWizardMain.g_CompType == "Conventional")
        {
            Title = WpfFindComponentResources.UserDefComp1Caption_Conv;

            grpMoleStruct.Visibility = Visibility.Visible;
            grpConvProp.Visibility = Visibility.Visible;
            grpSolidProp.Visibility = Visibility.Collapsed;

            // Stored strings are copied unchanged. Assigning Text can raise the TextChanged
            // handlers below, which then write the same string back to the shared field.
            txtNbp.Text = UserDefinedCompWizardMain.g_EditCompNbp;
            txtMolecularWeight.Text = UserDefinedCompWizardMain.g_EditCompMw;
            txtSG.Text = UserDefinedCompWizardMain.g_EditSpecificGravity;

            txtEOF.Text = UserDefinedCompWizardMain.g_EditEnthalpy;
            txtFEOF.Text = UserDefinedCompWizardMain.g_EditFreenergy;
        }
        else if (UserDefinedCompWizardMain.g_CompType == "Solid")
        {
            Title = WpfFindComponentResources.UserDefComp1Caption_Solid;

            grpMoleStruct.Visibility = Visibility.Collapsed;
            grpConvProp.Visibility = Visibility.Collapsed;
            grpSolidProp.Visibility = Visibility.Visible;

            // The solid group has no specific gravity box, so g_EditSpecificGravity is not shown
            // for solids.
            txtNbp_Solid.Text = UserDefinedCompWizardMain.g_EditCompNbp;
            txtMolecularWeight_Solid.Text = UserDefinedCompWizardMain.g_EditCompMw;
            txtEOF_Solid.Text = UserDefinedCompWizardMain.g_EditEnthalpy;
            txtFEOF_Solid.Text = UserDefinedCompWizardMain.g_EditFreenergy;
        }

        // All three navigation buttons start enabled; the structure state check further down may
        // disable Finish again.
        base.CanFinish = true;
        base.CanForward = true;
        base.CanBackward = true;

        // If any of the three unit codes is -1, all three are refilled through the ref parameters
        // of GetDefaultUnitsM, which also overwrites codes that were already set.
        if (UserDefinedCompWizardMain.g_ieditcompnbp == -1 ||
            UserDefinedCompWizardMain.g_ieditenthalpy == -1 ||
            UserDefinedCompWizardMain.g_ieditfreenergy == -1)
        {
            SmgeHelper.GetDefaultUnitsM(ref UserDefinedCompWizardMain.g_ieditcompnbp, ref UserDefinedCompWizardMain.g_ieditenthalpy, ref UserDefinedCompWizardMain.g_ieditfreenergy);
            // A default boiling point code of 3 or more is lowered by one, e.g. 3 becomes 2 and so
            // selects combo index 1; codes 1 and 2 pass unchanged.
            if (UserDefinedCompWizardMain.g_ieditcompnbp >= 3)
                UserDefinedCompWizardMain.g_ieditcompnbp = UserDefinedCompWizardMain.g_ieditcompnbp - 1;
        }

        // Unit codes are 1-based and combo indexes 0-based, so code 1 selects index 0 and the
        // SelectionChanged handlers add the 1 back. Any type other than "Conventional" sets the
        // solid combos. Changing SelectedIndex can raise those handlers, which store the same code
        // again.
        if (UserDefinedCompWizardMain.g_CompType == "Conventional")
        {
            cboUnbp.SelectedIndex = UserDefinedCompWizardMain.g_ieditcompnbp - 1;
            cboUEof.SelectedIndex = UserDefinedCompWizardMain.g_ieditenthalpy - 1;
            cboUFEof.SelectedIndex = UserDefinedCompWizardMain.g_ieditfreenergy - 1;
        }
        else
        {
            cboUnbp_Solid.SelectedIndex = UserDefinedCompWizardMain.g_ieditcompnbp - 1;
            cboUEof_Solid.SelectedIndex = UserDefinedCompWizardMain.g_ieditenthalpy - 1;
            cboUFEof_Solid.SelectedIndex = UserDefinedCompWizardMain.g_ieditfreenergy - 1;
        }

        // g_iHasMolStru selects the structure state: 1 keeps Finish enabled, 2 enables the draw
        // button and disables Finish, 3 enables the import button. Other values, such as 0, leave
        // Finish enabled and both buttons as the XAML sets them.
        if( UserDefinedCompWizardMain.g_iHasMolStru == 1)
            base.CanFinish = true;
        else if(UserDefinedCompWizardMain.g_iHasMolStru == 2)  //Draw Struct
        {
            btnDrawStru.IsEnabled = true;
            base.CanFinish = false;
            txtInputStru.Text = WpfFindComponentResources.InputDraw;
        }
        else if(UserDefinedCompWizardMain.g_iHasMolStru == 3)  // Import Structure
        {
            btnImportStru.IsEnabled = true;
            base.CanFinish = true;
            txtInputCon.Text = WpfFindComponentResources.InputCon;
        }

        // Every numeric box gets the float parse style, whether its group is visible or collapsed;
        // this runs after the texts were loaded above.
        txtNbp.ParseStyle = ParsStyles.FLOAT;
        txtMolecularWeight.ParseStyle = ParsStyles.FLOAT;
        txtSG.ParseStyle = ParsStyles.FLOAT;
        txtEOF.ParseStyle = ParsStyles.FLOAT;
        txtFEOF.ParseStyle = ParsStyles.FLOAT;
        txtNbp_Solid.ParseStyle = ParsStyles.FLOAT;
        txtMolecularWeight_Solid.ParseStyle = ParsStyles.FLOAT;
        txtEOF_Solid.ParseStyle = ParsStyles.FLOAT;
        txtFEOF_Solid.ParseStyle = ParsStyles.FLOAT;

        return true;
    }
  
    private void cboUnbp_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Stores the 1-based code for the selection, e.g. index 2 becomes code 3. ValidateNbp and
        // ValidateAll read this code to choose the boiling point range; a cleared selection (index
        // -1) stores code 0, which matches none of their ranges.
        UserDefinedCompWizardMain.g_ieditcompnbp = cboUnbp.SelectedIndex + 1;
    }
    private void cboUEof_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Same 0-to-1-based mapping for the enthalpy unit code. The conventional and solid combos
        // write the same field, so the last one changed in either group sets the value.
        UserDefinedCompWizardMain.g_ieditenthalpy = cboUEof.SelectedIndex + 1;
    }
    private void cboUFEof_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Same mapping for the free energy unit code.
        UserDefinedCompWizardMain.g_ieditfreenergy = cboUFEof.SelectedIndex + 1;
    }


    /*---------*/
    /* For Solids......*/
    /*---------*/
 
    private void cboUnbp_Solid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Writes the same field as cboUnbp, so the code reflects the last boiling point combo
        // changed in either group.
        UserDefinedCompWizardMain.g_ieditcompnbp = cboUnbp_Solid.SelectedIndex + 1;
    }
    private void cboUEof_Solid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        UserDefinedCompWizardMain.g_ieditenthalpy = cboUEof_Solid.SelectedIndex + 1;
    }
    private void cboUFEof_Solid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        UserDefinedCompWizardMain.g_ieditfreenergy = cboUFEof_Solid.SelectedIndex + 1;
    }

  
    private void txtEOF_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
            // Stored on each change as raw text; nothing is parsed or range checked until
            // ValidateAll runs on forward navigation.
            UserDefinedCompWizardMain.g_EditEnthalpy = txtEOF.Text;
    }
    private void txtFEOF_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        UserDefinedCompWizardMain.g_EditFreenergy = txtFEOF.Text;
    }

    //     MOLECULAR WEIGHT.

    private void txtMolecularWeight_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        // Any molecular weight edit re-enables Forward, Finish and Back, including Finish after
        // Init disabled it for structure state 2.
        UserDefinedCompWizardMain.g_EditCompMw = txtMolecularWeight.Text;

        base.CanForward = true;
        base.CanFinish = true;
        base.CanBackward = true;
    }

    private void txtNbp_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        // As with molecular weight, any edit re-enables all three buttons, even Finish in
        // structure state 2.
        base.CanForward = true;
        base.CanFinish = true;
        base.CanBackward = true;

        UserDefinedCompWizardMain.g_EditCompNbp = txtNbp.Text;

        string sMolStructId = UserDefinedCompWizardMain.g_CompIdText;
        int iMolFileAvail = 0;

        // IsMolFileExistM returns the number of stored structure parts for the ID;
        // btnDrawStru_Click uses the same count to size the array that receives them.
        iMolFileAvail = SmgeHelper.IsMolFileExistM(sMolStructId);

        // The status text changes only when a structure state is set (greater than 0) and stored
        // parts exist; otherwise it keeps its current message.
        if (UserDefinedCompWizardMain.g_iHasMolStru > 0 && 
            iMolFileAvail > 0)
        {
            txtInputStru.Text = WpfFindComponentResources.MolStruAvailable; 
        }
    }

    private void txtSG_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        // Specific gravity has no solid counterpart, so this field is written only from the
        // conventional group.
        UserDefinedCompWizardMain.g_EditSpecificGravity = txtSG.Text;
    }

    /*    SOLID COMPONENT BOX     */

    private void txtMolecularWeight_Solid_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        // The solid handlers write the same shared fields as the conventional boxes but, unlike
        // them, leave the navigation buttons alone.
        UserDefinedCompWizardMain.g_EditCompMw = txtMolecularWeight_Solid.Text;
    }

    private void txtNbp_Solid_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        UserDefinedCompWizardMain.g_EditCompNbp = txtNbp_Solid.Text;
    }

    private void txtEOF_Solid_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        UserDefinedCompWizardMain.g_EditEnthalpy = txtEOF_Solid.Text;  
    }


    private void txtFEOF_Solid_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        UserDefinedCompWizardMain.g_EditFreenergy = txtFEOF_Solid.Text;
    }

    private void txtNbp_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
    }

    private void txtMolecularWeight_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
    }

    private void txtMolecularWeight_Solid_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
    }

    private void txtNbp_Solid_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
    }



    /// <summary>
    /// Checks one boiling point string against the range for the current unit code. Null or empty
    /// text, text made only of zeros and points, and unit codes outside 1 to 4 all return true; a
    /// parse failure or out-of-range value shows an error box and returns false.
    /// </summary>
    private bool ValidateNbp(string range)
    {
        if (string.IsNullOrEmpty(range))
            return true;

        double sValue = 0.0;
        int i_SMW, i_Len;

        i_SMW = 0;

        i_Len = range.Length;

        // A lone "0" is marked as zero up front; the loop below reaches the same mark for it.
        if (i_Len == 1 && range[0] == '0') i_SMW = 1;

        // Text starting with '0' or a sign is scanned for being all zeros and points, which skips
        // parsing. E.g. "0.00" stays marked and passes; "-5" breaks at the sign with the mark
        // cleared; "05" is marked at '0' then cleared at '5', so it is parsed as 5.
        if (range[0] == '0' || range[0] == '-' || range[0] == '+')
        {
          for(int count = 0; count < i_Len; count++)
          {
            i_SMW = 0;
            if(range[count] != '0' && range[count] != '.')
              break;
            else
              i_SMW = 1;
           }
           if ( i_SMW != 0)
                  sValue = 0;
        }

        if(i_SMW == 0)
        {
        bool bResult;
        // Points are replaced by the system decimal symbol before parsing with the current
        // culture, so "273.15" becomes "273,15" where the comma is the separator and still parses.
        bResult = double.TryParse(range.Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol()), out sValue);
        if (bResult)
        {
        // Unit codes 1 to 4 each select their own LOW and HIGH constant pair; both bounds are
        // inclusive, so a value equal to a bound passes.
        if ( UserDefinedCompWizardMain.g_ieditcompnbp == 1)
        {
           if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_K_LOW ||
              sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_K_HIGH)
           {
              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_K_Range, TormedorResources.UserDefinedComp1_Error_Title, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
              return false;
           }
        }
         else if (UserDefinedCompWizardMain.g_ieditcompnbp == 2)
         {
         if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_F_LOW ||
            sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_F_HIGH)
         {
              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_F_Range, TormedorResources.UserDefinedComp1_Error_Title, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
             return false;
         }
         }
         else if (UserDefinedCompWizardMain.g_ieditcompnbp == 3)
         {
         if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_C_LOW ||
             sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_C_HIGH)
         {
              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_C_Range, TormedorResources.UserDefinedComp1_Error_Title, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
              return false;
         }
         }
         else if ( UserDefinedCompWizardMain.g_ieditcompnbp == 4)
         {
         if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_R_LOW ||
                sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_R_HIGH)
         {
              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_R_Range, TormedorResources.UserDefinedComp1_Error_Title, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
              return false;
         }
         }
        }
        if(!bResult)
        {
              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_K_Range, TormedorResources.UserDefinedComp1_Error_Title, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
            return false;
        }
    }
    return true;
    }

    /// <summary>
    /// Uses the same zero scan as ValidateNbp, but only checks that the text parses; it applies no
    /// range, unlike the molecular weight case in ValidateAll.
    /// </summary>
    private bool ValidateMW(string range)
    {
        if (string.IsNullOrEmpty(range))
            return true;

        double sValue = 0;
        int i_MW, i_Len;

        i_MW = 0;

        i_Len = range.Length;

        if (i_Len == 1 && range[0] == '0') i_MW = 1;

        if (range[0] == '0' || range[0] == '-' || range[0] == '+')
        {
          for(int count = 0; count < i_Len; count++)
          {
            i_MW = 0;
            if(range[count] != '0' && range[count] != '.')
              break;
            else
              i_MW = 1;
           }
           if ( i_MW != 0)
                  sValue = 0;
        }

        if(i_MW == 0)
        {
           bool bResult;
           bResult = double.TryParse(range.Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol()), out sValue);
           if (!bResult)
            {
              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Invalid_MolWeight, TormedorResources.UserDefinedComp1_Error_Title,
                                        MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                return false;
             }
        }
        return true;
    }
            

    /// <summary>
    /// Checks the five stored strings in fixed order (boiling point, molecular weight, specific
    /// gravity, enthalpy, free energy) and stops at the first failure with one error box and false.
    /// Empty strings are skipped, and a type other than "Conventional" or "Solid" passes unchecked.
    /// Values come from the shared fields, so specific gravity is checked for a solid too.
    /// </summary>
    private bool ValidateAll()
    {
        bool bResult;
        /* Validate the values for NBP, molecular weight, specific gravity and formation energies according to the unit */
        if (UserDefinedCompWizardMain.g_CompType == "Conventional" || UserDefinedCompWizardMain.g_CompType == "Solid")
        {
            int i_Cnt, i_SMW;
            for (i_Cnt = 0; i_Cnt <= 4; i_Cnt++)
            {
                double sValue;
                string sString = "";

                i_SMW = 0;

                switch (i_Cnt)
                {
                    case 0:
                        sString = UserDefinedCompWizardMain.g_EditCompNbp;
                        break;
                    case 1:
                        sString = UserDefinedCompWizardMain.g_EditCompMw;
                        break;
                    case 2:
                        sString = UserDefinedCompWizardMain.g_EditSpecificGravity;
                        break;
                    case 3:
                        sString = UserDefinedCompWizardMain.g_EditEnthalpy;
                        break;
                    case 4:
                        sString = UserDefinedCompWizardMain.g_EditFreenergy;
                        break;
                    default:
                        break;

                }
                if (string.IsNullOrEmpty(sString) == false)
                {
                    // This zero scan starts at the second character: "0.0" and "00" stay marked
                    // and skip both parse and range check, while a two-character signed text such
                    // as "-0" or "+0" is unmarked and goes on to be parsed and range checked. A
                    // lone "-" skips the loop, fails to parse and is reported as invalid.
                    if (sString == "0") i_SMW = 1;
                    else if (sString[0] == '0' || sString[0] == '-' || sString[0] == '+')
                    {
                        int i_Len = sString.Length;
                       
                        for (int i=1; i < i_Len; i++)
                        {
                        i_SMW = 0;
                        if(sString[i] != '0' && sString[i] != '.')
                           break;
                        else
                           i_SMW = 1;
                        if(i_Len == 2 && sString[0] != '0')
                              i_SMW = 0;
                        }
                        if ( i_SMW != 0)
                                sValue = 0;
                    }
                    if(i_SMW == 0)
                    {
                     // Parsed with the same point-to-system-symbol replacement as ValidateNbp;
                     // bResult then decides between the range check and the field's invalid-value
                     // message.
                     bResult = double.TryParse(sString.Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol()), out sValue);
                    switch (i_Cnt)
                    {
                        case 0:
                            if (bResult)
                            {
                                // Boiling point bounds depend on the unit code; a code outside 1
                                // to 4 accepts any value that parsed.
                                if (UserDefinedCompWizardMain.g_ieditcompnbp == 1)
                                {
                                    if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_K_LOW ||
                                       sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_K_HIGH)
                                    {
                                      MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_K_Range, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                      return false;
                                    }
                                }
                               else if (UserDefinedCompWizardMain.g_ieditcompnbp == 2)
                               {
                                   if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_F_LOW ||
                                       sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_F_HIGH)
                                   {
                                      MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_F_Range, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                        return false;
                                   }
                               }
                                else if (UserDefinedCompWizardMain.g_ieditcompnbp == 3)
                                {
                                    if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_C_LOW ||
                                        sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_C_HIGH)
                                   {
                                      MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_C_Range, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                        return false;
                                   }
                                }
                                else if (UserDefinedCompWizardMain.g_ieditcompnbp == 4)
                                {
                                    if (sValue < (double)UserDefinedCompWizardMain.EDITNBP_UNIT_R_LOW ||
                                        sValue > (double)UserDefinedCompWizardMain.EDITNBP_UNIT_R_HIGH)
                                    {
                                       MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Unit_R_Range, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                        return false;
                                    }
                                }
                          }
                            else
                            {
                              MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Invalid_NBP, WpfFindComponentResources.Error,
                                        MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                            return false;
                             }
                            break;
                        case 1:
                            if (bResult)
                            {
                                // Molecular weight, specific gravity and both formation energies
                                // each use one fixed LOW and HIGH pair, independent of the
                                // enthalpy and free energy unit codes.
                                if (sValue < (double)UserDefinedCompWizardMain.EDITMW_UNIT_LOW ||
                                    sValue > (double)UserDefinedCompWizardMain.EDITMW_UNIT_HIGH)
                                {
                                   MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.MW_UNIT_RANGE, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                    return false;
                                }
                            }
                            else
                            {
                                 MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.Invalid_MolWeight, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                return false;
                            }
                            break;
                        case 2:
                            if (bResult)
                            {
                                if (sValue < (double)UserDefinedCompWizardMain.EDITSG_UNIT_LOW ||
                                    sValue > (double)UserDefinedCompWizardMain.EDITSG_UNIT_HIGH)
                                {
                                   MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.SG_UNIT_RANGE, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                    return false;
                                }
                            }
                            else
                            {
                                 MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.INVALID_SG, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                return false;
                            }
                            break;
                        case 3:
                            if (bResult)
                            {
                                if (sValue < (double)UserDefinedCompWizardMain.EDITDHF_UNIT_LOW ||
                                        sValue > (double)UserDefinedCompWizardMain.EDITDHF_UNIT_HIGH)
                                    {
                                       MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.DHF_UNIT_RANGE, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                        return false;
                                    }
                            }
                            else
                            {
                                MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.INVALID_DHF, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                return false;
                            }
                            break;
                        case 4:
                            if (bResult)
                            {
                                if (sValue < (double)UserDefinedCompWizardMain.EDITDGF_UNIT_LOW ||
                                        sValue > (double)UserDefinedCompWizardMain.EDITDGF_UNIT_HIGH)
                                    {
                                      MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.DGF_UNIT_RANGE, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                        return false;
                                    }
                            }
                            else
                            {
                                MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.INVALID_DGF, WpfFindComponentResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
                                return false;
                            }
                            break;
                        default:
                            break;
                    }
                }
                }
            }
        }
    return true;
   
}

    private void btnDrawStru_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        // Starts empty so the editor receives no lines when nothing is stored or decompression
        // fails.
        string[] molFileLines = new string[0];
        IMolecularEditorPresenter molecularEditor = null;
        // Resolve failures are swallowed so a missing editor registration reaches the warning
        // branch below instead of throwing.
        try
        {
            molecularEditor = FindComponentModule.Container.Resolve<IMolecularEditorPresenter>();
        }
        catch
        {
        }

        if (molecularEditor != null)
        {
            string sCompId = UserDefinedCompWizardMain.g_CompIdText;
            int iMolFileCount = 0;
            bool bMolFileExists = false;

            // A positive part count means a compressed structure is stored for the ID; the count
            // sizes the array GetMolFileExistM fills by ref.
            iMolFileCount = SmgeHelper.IsMolFileExistM(sCompId);
            if (iMolFileCount > 0)
                bMolFileExists = true;

            if (bMolFileExists)
            {
                string[] molFileParts = new string[iMolFileCount];
                SmgeHelper.GetMolFileExistM(sCompId, ref molFileParts);
                string sCompressedStored = "";
                // The parts are joined in order into one compressed string before decompressing.
                foreach (string sPart in molFileParts)
                {
                    sCompressedStored += sPart;
                }
                try
                {
                    // The decompressed text is split on '\n' into lines, e.g. "a\nb\n" gives "a",
                    // "b" and a final empty string.
                    molFileLines = MoleStructCompressor.DecompressText(sCompressedStored).Split(new char[] { '\n' });
                }
                catch (Exception)
                {
                    // After this message molFileLines is still the empty array, so the editor
                    // opens without the stored structure.
                    MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.CannotDecompress, "", MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);
                }
            }

            int iEditResult = -1;
            string[] editedLines = new string[0];
            string[] emptyLines = new string[0];
            string sFormula = "";
            bool bChanged = false;

            // The editor returns the edited lines, fills the formula by ref and reports a result
            // code and a changed flag.
            if (bMolFileExists)
                editedLines = molecularEditor.OpenMolecularEditor(molFileLines, true, ref sFormula, out iEditResult, out bChanged);
            else
                editedLines = molecularEditor.OpenMolecularEditor(emptyLines, true, ref sFormula, out iEditResult, out bChanged);

            string sMolFile = "";
            string sCompressed = "";

            // Result codes 0 to 3 take the save path; any other code shows the not-drawn status
            // and sets structure state 0.
            if (iEditResult == 0 || iEditResult == 1 || iEditResult == 2 || iEditResult == 3)
            {
                // Each line gets a trailing '\n', the separator the load path splits on.
                foreach (string sLine in editedLines)
                {
                    sMolFile = sMolFile + sLine + "\n";
                }
                try
                {
                    // If compression throws, sCompressed stays empty and the loop below produces a
                    // single chunk holding only '\0'.
                    sCompressed = MoleStructCompressor.CompressText(sMolFile);
                }
                catch (Exception)
                {
                    MMMessageBox.Show(Window.GetWindow(this), WpfFindComponentResources.CannotCompress, "", MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);
                }

                // Store the compressed structure in chunks of 80 characters.
                int iLength = sCompressed.Length;
                // Integer division plus one gives the chunk count, e.g. 170 characters give 3
                // chunks of 80, 80 and 10; an exact multiple such as 160 also gives 3, the last
                // one empty.
                int iChunkCount = iLength / 80 + 1;
                string[] chunks = new string[iChunkCount];
                for (int i = 0; i < iChunkCount; i++)
                {
                    StringBuilder chunk = new StringBuilder();
                    int iChunkLength = iLength - i * 80;
                    if (iChunkLength > 80)
                        iChunkLength = 80;
                    string sChunk = sCompressed.Substring(i * 80, iChunkLength);
                    chunk.Append(sChunk);
                    // Each chunk's text is followed by a '\0' character before the array goes to
                    // SetMolFilePathM.
                    chunk.Append('\0');
                    chunks[i] = chunk.ToString();
                }

                string sPath = "";
                // Result code 3 still updates the state and status text but does not store the
                // chunks.
                if (iEditResult != 3)
                    SmgeHelper.SetMolFilePathM(ref sCompId, ref sPath, ref chunks, iChunkCount);

                // State 1 records that a structure is attached, and the import status text is
                // cleared.
                UserDefinedCompWizardMain.g_iHasMolStru = 1;
                txtInputCon.Text = "";

                // Each of the four saving result codes shows its own status message.
                if (iEditResult == 0)
                    txtInputStru.Text = WpfFindComponentResources.InputStruText0;
                else if (iEditResult == 1)
                    txtInputStru.Text = WpfFindComponentResources.InputStruText1;
                else if (iEditResult == 2)
                    txtInputStru.Text = WpfFindComponentResources.InputStruText2;
                else if (iEditResult == 3)
                    txtInputStru.Text = WpfFindComponentResources.InputStruText3;
            }
            else
            {
                txtInputStru.Text = WpfFindComponentResources.SturctureNotDrawn;
                txtInputCon.Text = "";
                UserDefinedCompWizardMain.g_iHasMolStru = 0;
            }
        }
        else
        {
            // Without an editor the user is warned; an imported structure (state 3) is deleted,
            // and if no formula is stored the page returns to draw state 2 with Finish disabled.
            MMMessageBox.Show(TormedorResources.FailLoadMolecularError, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);

            string sCompFormula = UserDefinedCompWizardMain.g_CompFormula;
            if (UserDefinedCompWizardMain.g_iHasMolStru == 3)
            {
                SmgeHelper.DelStructM(ref UserDefinedCompWizardMain.g_CompIdText);
                txtInputCon.Text = "";
            }
            if (string.IsNullOrEmpty(sCompFormula))
            {
                UserDefinedCompWizardMain.g_iHasMolStru = 2;
                base.CanFinish = false;
                UserDefinedCompWizardMain.g_CompFormula = sCompFormula;
                txtInputStru.Text = WpfFindComponentResources.InputDraw;
                txtInputCon.Text = "";
            }
        }
    }

    /// <summary>
    /// Opens the import dialog by publishing a DriveDialogEvent through the event aggregator, then
    /// marks the structure as imported.
    /// </summary>
    private void btnImportStru_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        string sTitle = TormedorResources.BrowserMolecularStructure + " - " + UserDefinedCompWizardMain.g_CompIdText;
        // g_loadformflag is 0 while the dialog event is published and set to 1 once Publish
        // returns.
        UserDefinedCompWizardMain.g_loadformflag = 0;

        DriveDialogEventArgs dialogArgs = new DriveDialogEventArgs()
        {
            DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMProp_Most.MMProp_Most_Input"),
            DialogTitle = sTitle,
            Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument,
            ResizeMode = ResizeMode.CanResize,
            PreferredHeight = 530,
            PreferredWidth = 1159
        };
        // The "main" form parameter is a fixed path ending in the component ID, so the dialog is
        // pointed at that component's structure property.
        dialogArgs.FormParameters.Add("main", "Top.appModelV8.Properties.Molecular Structure." + UserDefinedCompWizardMain.g_CompIdText);
        FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(dialogArgs);

        UserDefinedCompWizardMain.g_loadformflag = 1;
        UserDefinedCompWizardMain.g_molecularformflag = 1;
        // State 3 is the value btnDrawStru_Click checks before deleting the structure when no
        // editor is available.
        UserDefinedCompWizardMain.g_iHasMolStru = 3;
        txtInputCon.Text = "";
        txtInputStru.Text = WpfFindComponentResources.InputCon;
    }

    /// <summary>
    /// Going back calls DeleteUserDefComp before the base navigation, without validating this page.
    /// </summary>
    protected override bool OnBackward(WizardControlItem targetItem)
    {
        UserDefinedCompWizardMain.DeleteUserDefComp();
        return base.OnBackward(targetItem);
    }

    protected override bool OnForward(WizardControlItem targetItem)
    {
        // Any ValidateAll failure blocks the move; the error box has already been shown by then.
        if (!ValidateAll())
            return false;

        // With no target page the validated result is returned directly and the base OnForward is
        // not called.
        if (targetItem == null)
            return true;

        // Only a UserDefinedComp2 target is prepared: its Init runs, it takes this page's title,
        // and WriteNodeParameters runs before the base navigation.
        UserDefinedComp2 nextPage = targetItem as UserDefinedComp2;
        if (nextPage != null)
        {
            nextPage.Init();
            nextPage.Title = Title;
            UserDefinedCompWizardMain.WriteNodeParameters();
        }
        return base.OnForward(targetItem);
    }
    }
}
