/*
 * A WPF tab view model for stream report setup. Static declarations register each control's state
 * against a path in a shared data model, many with an enable test, and the read-only properties
 * fetch that state through the inherited GetValue. Each command is created lazily on first read
 * and, when run, opens a sub-form by filling a DisplayFormEventArgs and passing it to DisplayForm.
 * On the first data update only, OnUpdateData fetches the REPORT node under the "Top.appModelv8"
 * path before the base update runs.
 */
using System;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.ComponentModel;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// Derives from MMTabPageViewModel, which supplies the GetValue, DisplayForm, IsInitialUpdate
	/// and ExpandDataPathAndGet members used here without a local definition.
	/// </summary>
	public class MMSetup_Report_Stream_ViewModel : MMTabPageViewModel
	{
		
		/// <summary>
		/// Command backing fields stay null until their property is first read; each getter then
		/// builds the command once and returns that same instance on every later read.
		/// </summary>
		private ICommand _cmdStream_Command;
		private ICommand _cmdExclStreams_Command;
		private ICommand _cmdPropSets_Command;
		private ICommand _cmdAttribute_Command;
		private ICommand _cmdStrName_Command;
		private ICommand _cmdBatch_Command;
		/// <summary>
		/// Logical property on the Batch-Operation path combined with the Or operator;
		/// cmdBatch_Command refers to it by its Name plus ".Value", so the batch command's enabled
		/// state is tied to this value.
		/// </summary>
		public static CxvPropertyDeclaration cmdBatch_CanExecuteProperty = CxvPropertyDeclaration.Register( "cmdBatch_CanExecute", typeof(MMSetup_Report_Stream_ViewModel), new CxvLogicalProperty{ DataPath="@main.ReportOptions.Batch-Operation", Operator=CxvLogicalOperator.Or } );
		private ICommand _cmdSuppl_Command;

		/// <summary>
		/// Group box enabled only when the STRM node under Stream-Report CC Nodes tests true; most
		/// stream-format controls below repeat the same test, so all of them switch on and off
		/// together.
		/// </summary>
		public static readonly CxvPropertyDeclaration frmStreamFormat_state_Property = CxvPropertyDeclaration.Register( "frmStreamFormat_state", typeof(MMSetup_Report_Stream_ViewModel), new CxvGroupBoxProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		/// <summary>
		/// Checked writes "SORT" and unchecked writes "NOSORT" to the Input.SORT path; DefaultValue
		/// is true, so the box starts checked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSort_sort_Property = CxvPropertyDeclaration.Register( "chkSort_sort", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.SORT", TrueValue="SORT", FalseValue="NOSORT", DefaultValue=true, IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		/// <summary>
		/// Two options map one variable, opgWide_wide, onto Input.WIDE: choosing option 1 writes
		/// "NARROW" and option 2 writes "WIDE". Each option carries both a literal Display text and
		/// a DisplayResourceKey.
		/// </summary>
		public static readonly CxvPropertyDeclaration opgWide_MultiMap_Property = CxvPropertyDeclaration.Register( "opgWide_MultiMap", typeof(MMSetup_Report_Stream_ViewModel), new CxvMultiMapProperty{ Variables={ new CxvMultiMapVariable{ Name="opgWide_wide", DataPath="@main.ReportOptions.Stream-Report.Input.WIDE" } }, Options={ new CxvMultiMapOption{ Display="Standard (80 characters)", DisplayResourceKey="MMSetup_Report_Stream_ViewModel__CxvMultiMapOption_Display_Standard__80_column_", Value="opgWide_MultiMapOption_1", Values={ new CxvMultiMapValue{ Variable="opgWide_wide", Value="NARROW" } } }, new CxvMultiMapOption{ Display="Wide (132 characters)", DisplayResourceKey="MMSetup_Report_Stream_ViewModel__CxvMultiMapOption_Display_Wide__132_column_", Value="opgWide_MultiMapOption_2", Values={ new CxvMultiMapValue{ Variable="opgWide_wide", Value="WIDE" } } } }, IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		/// <summary>
		/// Unlike the other declarations, this one points at Main.Input.TFFFILE rather than the
		/// ReportOptions subtree, is exposed as Connectible, and is sorted.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register( "MMComboBox1_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvVariableProperty{ ExposeAs=CxvVariableTypeCode.Connectible, DataPath="@main.Main.Input.TFFFILE", Sorted=true } );		
		/// <summary>
		/// The exclude-streams button is enabled by the EXCLD node and the include-streams button
		/// below by INCLD, not by STRM as most other controls are.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdExclStreams_var1_Property = CxvPropertyDeclaration.Register( "cmdExclStreams_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvCmdButtonProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.EXCLD" } } );		
		public static readonly CxvPropertyDeclaration cmdStream_var1_Property = CxvPropertyDeclaration.Register( "cmdStream_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvCmdButtonProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.INCLD" } } );		
		public static readonly CxvPropertyDeclaration cmdPropSets_var1_Property = CxvPropertyDeclaration.Register( "cmdPropSets_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvCmdButtonProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		public static readonly CxvPropertyDeclaration cmdAttribute_var1_Property = CxvPropertyDeclaration.Register( "cmdAttribute_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvCmdButtonProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		/// <summary>
		/// Checked writes "ZEROFLOW" and unchecked writes "NOZEROFLOW"; the default is checked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkZero_zero_Property = CxvPropertyDeclaration.Register( "chkZero_zero", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.ZEROFLOW", TrueValue="ZEROFLOW", FalseValue="NOZEROFLOW", DefaultValue=true, IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		public static readonly CxvPropertyDeclaration fraFracBasis_state_Property = CxvPropertyDeclaration.Register( "fraFracBasis_state", typeof(MMSetup_Report_Stream_ViewModel), new CxvGroupBoxProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		/// <summary>
		/// The three fraction checkboxes carry no enable test of their own and default to
		/// unchecked; this one writes "STDVOLFRAC" when checked and "NOVOLFRAC" when unchecked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkFracStd_stdvolfrac_Property = CxvPropertyDeclaration.Register( "chkFracStd_stdvolfrac", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.STDVOLFRAC", TrueValue="STDVOLFRAC", FalseValue="NOVOLFRAC", DefaultValue=false } );		
		public static readonly CxvPropertyDeclaration chkFracMass_massfrac_Property = CxvPropertyDeclaration.Register( "chkFracMass_massfrac", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.MASSFRAC", TrueValue="MASSFRAC", FalseValue="NOMASSFRAC", DefaultValue=false } );		
		public static readonly CxvPropertyDeclaration chkFracMole_molefrac_Property = CxvPropertyDeclaration.Register( "chkFracMole_molefrac", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.MOLEFRAC", TrueValue="MOLEFRAC", FalseValue="NOMOLEFRAC", DefaultValue=false } );		
		/// <summary>
		/// Group box for the flow basis checkboxes, enabled by the same STRM test as the fraction
		/// basis group.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraFlowBasis_state_Property = CxvPropertyDeclaration.Register( "fraFlowBasis_state", typeof(MMSetup_Report_Stream_ViewModel), new CxvGroupBoxProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		public static readonly CxvPropertyDeclaration chkFlowStd_stdvolflow_Property = CxvPropertyDeclaration.Register( "chkFlowStd_stdvolflow", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.STDVOLFLOW", TrueValue="STDVOLFLOW", FalseValue="NOVOLFLOW", DefaultValue=false } );		
		public static readonly CxvPropertyDeclaration chkFlowMass_massflow_Property = CxvPropertyDeclaration.Register( "chkFlowMass_massflow", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.MASSFLOW", TrueValue="MASSFLOW", FalseValue="NOMASSFLOW", DefaultValue=false } );		
		/// <summary>
		/// Mole flow defaults to checked, while the standard-volume and mass flow boxes default to
		/// unchecked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkFlowMole_moleflow_Property = CxvPropertyDeclaration.Register( "chkFlowMole_moleflow", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.MOLEFLOW", TrueValue="MOLEFLOW", FalseValue="NOMOLEFLOW", DefaultValue=true } );		
		public static readonly CxvPropertyDeclaration chkNames_var1_Property = CxvPropertyDeclaration.Register( "chkNames_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.NAMES", TrueValue="NAMES", FalseValue="NONAMES", DefaultValue=true, IsEnabledCondition=new CxvLogicalTest{ DataPath="@main.ReportOptions.Stream-Report.CC Nodes.STRM" } } );		
		public static readonly CxvPropertyDeclaration chkReport_var1_Property = CxvPropertyDeclaration.Register( "chkReport_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvBooleanProperty{ DataPath="@main.ReportOptions.Stream-Report.Input.REPORT", TrueValue="REPORT", FalseValue="NOREPORT", DefaultValue=true, IsEnabledCondition=new CxvLogicalTest{ DataPath="Top.appModelv8.Setup.ReportOptions.Report.CC Nodes.STRM" } } );		
		public static readonly CxvPropertyDeclaration cmdSuppl_var1_Property = CxvPropertyDeclaration.Register( "cmdSuppl_var1", typeof(MMSetup_Report_Stream_ViewModel), new CxvCmdButtonProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="Top.appModelv8.Setup.ReportOptions.Report.CC Nodes.STRM" } } );		
		public static readonly CxvPropertyDeclaration fraItems_state_Property = CxvPropertyDeclaration.Register( "fraItems_state", typeof(MMSetup_Report_Stream_ViewModel), new CxvGroupBoxProperty{ IsEnabledCondition=new CxvLogicalTest{ DataPath="Top.appModelv8.Setup.ReportOptions.Report.CC Nodes.STRM" } } );

		/// <summary>
		/// On first read, wraps cmdStream_CommandExecute in a CxvDelegateCommand with no
		/// can-execute source, so the command itself does not gate execution; later reads return
		/// the cached instance.
		/// </summary>
		public ICommand cmdStream_Command
		{
			get { 
				if( _cmdStream_Command == null )
				{
					_cmdStream_Command = new CxvDelegateCommand<Object>( cmdStream_CommandExecute ); 
				}
				
				return _cmdStream_Command; 
			} 
		}
		
		public ICommand cmdExclStreams_Command
		{
			get { 
				if( _cmdExclStreams_Command == null )
				{
					_cmdExclStreams_Command = new CxvDelegateCommand<Object>( cmdExclStreams_CommandExecute ); 
				}
				
				return _cmdExclStreams_Command; 
			} 
		}
		
		public ICommand cmdPropSets_Command
		{
			get { 
				if( _cmdPropSets_Command == null )
				{
					_cmdPropSets_Command = new CxvDelegateCommand<Object>( cmdPropSets_CommandExecute ); 
				}
				
				return _cmdPropSets_Command; 
			} 
		}
		
		public ICommand cmdAttribute_Command
		{
			get { 
				if( _cmdAttribute_Command == null )
				{
					_cmdAttribute_Command = new CxvDelegateCommand<Object>( cmdAttribute_CommandExecute ); 
				}
				
				return _cmdAttribute_Command; 
			} 
		}
		
		/// <summary>
		/// The stream-name command has no matching _var1 enable property in this class.
		/// </summary>
		public ICommand cmdStrName_Command
		{
			get { 
				if( _cmdStrName_Command == null )
				{
					_cmdStrName_Command = new CxvDelegateCommand<Object>( cmdStrName_CommandExecute ); 
				}
				
				return _cmdStrName_Command; 
			} 
		}
		
		/// <summary>
		/// Unlike the other commands, this one also receives this view model and the path
		/// "cmdBatch_CanExecute.Value", so its enabled state can follow the logical property
		/// declared above.
		/// </summary>
		public ICommand cmdBatch_Command
		{
			get { 
				if( _cmdBatch_Command == null )
				{
					_cmdBatch_Command = new CxvDelegateCommand<Object>( cmdBatch_CommandExecute, this, cmdBatch_CanExecuteProperty.Name + ".Value" ); 
				}
				
				return _cmdBatch_Command; 
			} 
		}
		
		/// <summary>
		/// Uses an "as" cast, so the result is null whenever the stored value is not a
		/// CxvLogicalPropertyData.
		/// </summary>
		public CxvLogicalPropertyData cmdBatch_CanExecute
		{
			get { return GetValue( cmdBatch_CanExecuteProperty ) as CxvLogicalPropertyData; }
		}

		public ICommand cmdSuppl_Command
		{
			get { 
				if( _cmdSuppl_Command == null )
				{
					_cmdSuppl_Command = new CxvDelegateCommand<Object>( cmdSuppl_CommandExecute ); 
				}
				
				return _cmdSuppl_Command; 
			} 
		}
		
		/// <summary>
		/// Each of these getters returns the raw stored object for its declaration with no
		/// conversion and has no setter.
		/// </summary>
		public Object frmStreamFormat_state { get { return GetValue( frmStreamFormat_state_Property ); } }
		public Object chkSort_sort { get { return GetValue( chkSort_sort_Property ); } }
		public Object opgWide_MultiMap { get { return GetValue( opgWide_MultiMap_Property ); } }
		public Object MMComboBox1_var1 { get { return GetValue( MMComboBox1_var1_Property ); } }
		public Object cmdExclStreams_var1 { get { return GetValue( cmdExclStreams_var1_Property ); } }
		public Object cmdStream_var1 { get { return GetValue( cmdStream_var1_Property ); } }
		public Object cmdPropSets_var1 { get { return GetValue( cmdPropSets_var1_Property ); } }
		public Object cmdAttribute_var1 { get { return GetValue( cmdAttribute_var1_Property ); } }
		public Object chkZero_zero { get { return GetValue( chkZero_zero_Property ); } }
		public Object fraFracBasis_state { get { return GetValue( fraFracBasis_state_Property ); } }
		public Object chkFracStd_stdvolfrac { get { return GetValue( chkFracStd_stdvolfrac_Property ); } }
		public Object chkFracMass_massfrac { get { return GetValue( chkFracMass_massfrac_Property ); } }
		public Object chkFracMole_molefrac { get { return GetValue( chkFracMole_molefrac_Property ); } }
		public Object fraFlowBasis_state { get { return GetValue( fraFlowBasis_state_Property ); } }
		public Object chkFlowStd_stdvolflow { get { return GetValue( chkFlowStd_stdvolflow_Property ); } }
		public Object chkFlowMass_massflow { get { return GetValue( chkFlowMass_massflow_Property ); } }
		public Object chkFlowMole_moleflow { get { return GetValue( chkFlowMole_moleflow_Property ); } }
		public Object chkNames_var1 { get { return GetValue( chkNames_var1_Property ); } }
		
		
		
		/// <summary>
		/// The command parameter is ignored. The handler names the sub-form by ProgId, sets help
		/// topic 287 in setup.hlp and a localized short name, allows resizing, and hands the
		/// arguments to DisplayForm.
		/// </summary>
		private void cmdStream_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_InclSt",
                LegacyFlags = 0,
                HelpId = 287,
                HelpFile = "setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display1,
                ResizeMode = ResizeMode.CanResize
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// Same pattern as the include form, opening the exclude-streams form with help topic 312.
		/// </summary>
		private void cmdExclStreams_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_ExclSt",
                LegacyFlags = 0,
                HelpId = 312,
                HelpFile = "setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display2,
                ResizeMode = ResizeMode.CanResize
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// The only handler that sets PreferredHeight, here 300, together with CanResize.
		/// </summary>
		private void cmdPropSets_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_StrPro",
                LegacyFlags = 0,
                HelpId = 288,
                HelpFile = "setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display3,
                PreferredHeight = 300,
                ResizeMode = ResizeMode.CanResize
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// No ResizeMode is set here, so the form keeps whatever default DisplayFormEventArgs has.
		/// </summary>
		private void cmdAttribute_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_Attrib",
                LegacyFlags = 0,
                HelpId = 289,
                HelpFile = "setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display4
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// CompleteDataPaths passes the Stream-Names SPEC node along with the form request; no
		/// ResizeMode is set.
		/// </summary>
		private void cmdStrName_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_StrName",
                LegacyFlags = 0,
                HelpId = 320,
                HelpFile = "setup.hlp",
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display5,
                ShowPrompts = true,
                CompleteDataPaths = new[] { "@main.ReportOptions.Stream-Names.CC Nodes.SPEC" }
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// Passes the Batch-Operation SPEC node in CompleteDataPaths and sets PreferredWidth to 550
		/// with CanResizeWithGrip, the only grip-resizable form in this class. It runs only when
		/// cmdBatch_Command permits.
		/// </summary>
		private void cmdBatch_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_BatchO",
                LegacyFlags = 0,
                HelpId = 286,
                HelpFile = "setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display6,
                CompleteDataPaths = new[] { "@main.ReportOptions.Batch-Operation.CC Nodes.SPEC" },
                PreferredWidth = 550,
                ResizeMode = ResizeMode.CanResizeWithGrip
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// Opens the supplementary form with help topic 285; its button's enabled state comes from
		/// cmdSuppl_var1, which tests the "Top.appModelv8" path.
		/// </summary>
		private void cmdSuppl_CommandExecute(object parameter)
		{
			var eventArg = new DisplayFormEventArgs
            {
				FormProgId = "MMSetup.MMSetup_Report_Supple",
                LegacyFlags = 0,
                HelpId = 285,
                HelpFile = "setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Report_Stream_Display7
            };
            DisplayForm(eventArg);
		}
		
		/// <summary>
		/// These three getters belong to the declarations that test the "Top.appModelv8" path.
		/// </summary>
		public Object chkReport_var1 { get { return GetValue( chkReport_var1_Property ); } }
		public Object cmdSuppl_var1 { get { return GetValue( cmdSuppl_var1_Property ); } }
		public Object fraItems_state { get { return GetValue( fraItems_state_Property ); } }
		
		/// <summary>
		/// Runs on every data update, but the extra fetch happens only while IsInitialUpdate is
		/// true. The base update is then called in both cases.
		/// </summary>
		protected override void OnUpdateData()
		{
			if( IsInitialUpdate )
			{
				// Expands the full path and reads its "value" ahead of the base update; the
				// returned result is discarded here.
				ExpandDataPathAndGet( "Top.appModelv8.Setup.ReportOptions.Report.Input.REPORT", "value" );
			}
			
			// Called after the fetch on every update, so the base refresh sees the REPORT node
			// already fetched on the first pass.
			base.OnUpdateData();
		}
	}
}
