/*
 * Defines the subroutine setup page for the block and its view model. The view model binds two
 * spin boxes, three lower-case text fields and a grid of subroutine names to paths under
 * @main.Input. Most values are only read through GetValue. The one write happens in the browse
 * command, which lets the user pick an Excel workbook and stores its path, cut to 219 characters,
 * into EXCEL_FILE with ExpandDataPathAndSet. Grid items come from a nested template whose '@y'
 * path segment matches the index name 'y' over USER_SUBS.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Win32;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    public class MMUser2_Setup_Subrou_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for the browse command; it stays null until cmdBrowse_Command is first
        /// read.
        /// </summary>
        private System.Windows.Input.ICommand _cmdBrowse_Command;
        /// <summary>
        /// Creates the command on first access and returns that same instance afterwards, so every
        /// reader of this property shares one command.
        /// </summary>
        public System.Windows.Input.ICommand cmdBrowse_Command { get { if(_cmdBrowse_Command==null){_cmdBrowse_Command =
                    new CxvDelegateCommand<object>(cmdBrowse_CommandExecute);}return _cmdBrowse_Command;}}
        public static readonly CxvPropertyDeclaration MMSpinBox2_NWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NWORK", typeof(MMUser2_Setup_Subrou_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.NWORK" 
        });
        public static readonly CxvPropertyDeclaration MMSpinBox1_NIWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NIWORK", typeof(MMUser2_Setup_Subrou_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.NIWORK" 
        });
        /// <summary>
        /// Grid of subroutine names; its index basis is named 'y' and works over USER_SUBS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser2_Setup_Subrou_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { Name = @"y" , DataPath = @"@main.Input.USER_SUBS", UseChildId = true } 
        });
        public static readonly CxvPropertyDeclaration MMLBUText2_USRREPORT_Property = CxvPropertyDeclaration.Register("MMLBUText2_USRREPORT", typeof(MMUser2_Setup_Subrou_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.USRREPORT", DisplayedCase = CxsDisplayedCase.LowerCase 
        });
        public static readonly CxvPropertyDeclaration MMLBUText1_USRMODEL_Property = CxvPropertyDeclaration.Register("MMLBUText1_USRMODEL", typeof(MMUser2_Setup_Subrou_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.USRMODEL", DisplayedCase = CxsDisplayedCase.LowerCase 
        });
        /// <summary>
        /// This property is read-only here. The browse handler below writes to its path directly
        /// instead of setting the property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtExcelName_EXCEL_FILE_Property = CxvPropertyDeclaration.Register("_txtExcelName_EXCEL_FILE", typeof(MMUser2_Setup_Subrou_ViewModel), new CxvVariableProperty {
            DataPath = @"@main.Input.EXCEL_FILE", DisplayedCase = CxsDisplayedCase.LowerCase 
        });
        public object MMSpinBox2_NWORK { get {return GetValue(MMSpinBox2_NWORK_Property); } }
        public object MMSpinBox1_NIWORK { get {return GetValue(MMSpinBox1_NIWORK_Property); } }
        public object MMScrollArea1_GridData { get {return GetValue(MMScrollArea1_GridData_Property); } }
        public object MMLBUText2_USRREPORT { get {return GetValue(MMLBUText2_USRREPORT_Property); } }
        public object MMLBUText1_USRMODEL { get {return GetValue(MMLBUText1_USRMODEL_Property); } }
        public object _txtExcelName_EXCEL_FILE { get {return GetValue(_txtExcelName_EXCEL_FILE_Property); } }
        #region cmdBrowse
        // Handler for Browse for Excel file
        private void cmdBrowse_CommandExecute(object parameter)
        {
            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            // The filter holds three description|pattern pairs joined by '|', with no trailing
            // '|'. The .xls entry comes first, so it is the one selected by default.
            openFileDialog.Filter = TormedorResources.FileType_Excel_97_2003_Workbook + @" (*.xls)|*.xls|"
                                  + TormedorResources.FileType_Excel_Macro_Enabled_Workbook + @" (*.xlsm)|*.xlsm|"
                                  + TormedorResources.FileType_Excel_Binary_Workbook + @" (*.xlsb)|*.xlsb";
            openFileDialog.Title = Resources.MMUser2_Setup_Subrou_ViewModel_OpenFile_Title;
            openFileDialog.ReadOnlyChecked = true;

			// ShowDialog returns a nullable bool. Only true, meaning the user confirmed a file,
			// goes on; false or null leaves EXCEL_FILE unchanged.
			bool? dialogResult = openFileDialog.ShowDialog();
            // Process open file dialog box results 
            if (dialogResult != null && (bool)dialogResult)
            {
                String fileName = openFileDialog.FileName;
                // Only use first 219 characters
                if (!String.IsNullOrEmpty(fileName))
                {
                    // For example, a 250-character path keeps its first 219 characters, a
                    // 219-character path comes out unchanged, and shorter names pass through as
                    // they are.
                    if (fileName.Length >= 219)
                    {
                        fileName = fileName.Substring(0, 219);
                    }
                    // Writes the name to the 'value' of EXCEL_FILE. This is how the path reaches
                    // the data, because the property has no setter.
                    ExpandDataPathAndSet(@"@main.Input.EXCEL_FILE", @"value", fileName);
                }
            }
        }
        #endregion

        // Scroll area for GridData
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox1_USERSUBS_Property = CxvPropertyDeclaration.Register("MMTextBox1_USERSUBS", typeof(MMUser2_Setup_Subrou_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
                DataPath = @"@main.Input.USER_SUBS.@y", DisplayedCase = CxsDisplayedCase.LowerCase 
            });
            public object MMTextBox1_USERSUBS { get {return GetValue(MMTextBox1_USERSUBS_Property); } }
        }
    }

    // +++++ MMUser2_Setup_Subrou ++++++
    // Page for Setup Subroutines
    [System.Runtime.InteropServices.ProgIdAttribute("MMUser2.MMUser2_Setup_Subrou")]
    public partial class MMUser2_Setup_Subrou : MMTabPage
    {
        public MMUser2_Setup_Subrou()
        {
            // As on the other pages, the view model type is set before the XAML content is loaded.
            ViewModelType = typeof(MMUser2_Setup_Subrou_ViewModel);
            this.InitializeComponent();

        }
    }
}
