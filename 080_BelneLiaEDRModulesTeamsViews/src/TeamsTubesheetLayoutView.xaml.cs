/*
 * Shows one drawing section from the view model's BFD file in a hosted drawing control, and links
 * that control to the shell's zoom and to printing. The first Loaded event with a
 * TeamsTubesheetLayoutViewModel and an existing file sets an optional logo, the embedded flag, the
 * section and the EDR file name. RefreshDiagram reloads the section later. Shell zoom requests go
 * to ZoomToScale, and the control's ZoomChanged events come back clamped into the active
 * document's zoom range. The control's own print event builds a FixedDocument through PrintHelper
 * and sends it to a print dialog.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Controls;
using BelneLia.EDR.Components.Configuration;
using System.IO;
using BelneLia.Visualisation.CommonShell;
using System.ComponentModel;
using AxWDrawCtrl100Lib;
using _DWDrawCtrlEvents_RequestContextMenuEventHandler = AxWDrawCtrl100Lib._DWDrawCtrlEvents_RequestContextMenuEventHandler;
using _DWDrawCtrlEvents_ZoomChangedEventHandler = AxWDrawCtrl100Lib._DWDrawCtrlEvents_ZoomChangedEventHandler;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Controls;
using BelneLia.EDR.Components.Print;
using PrintHelper = BelneLia.EDR.Infrastructure.PrintHelper;
using PageSetupHelper = BelneLia.EDR.Components.Print.PrintHelper;

namespace BelneLia.EDR.Modules.TeamsViews
{
	/// <summary>
	/// Interaction logic for TeamsTubesheetLayoutView.xaml
	/// </summary>
	public partial class TeamsTubesheetLayoutView : EDRTabPage, IEDRPrintContent, IShellZoomable, IGraphicContent
	{
		
		
		/// <summary>
		/// Used only by PrintHelperSettings, to get the version and full file name for the print
		/// header.
		/// </summary>
		private readonly ATVInterfacesVB.IATVService _srv;
		
		/// <summary>
		/// Set only after a successful load, so the drawing loads once; if the file was missing,
		/// the next Loaded event tries again.
		/// </summary>
		private bool tubesheetLayoutLoaded;
		
		/// <summary>
		/// Backing field for ZoomToFitCommand, created on first read.
		/// </summary>
		private System.Windows.Input.ICommand m_cmdZoomToFitCommand;
		
		
		/// <summary>
		/// Wires the load, resize, print and zoom events once; InitializeComponent must run first
		/// because WDrawCtrl comes from the XAML.
		/// </summary>
		public TeamsTubesheetLayoutView(ATVInterfacesVB.IATVService service)
		{
			this._srv = service;
			this.InitializeComponent();
			this.Loaded += new System.Windows.RoutedEventHandler(this.TeamsTubesheetLayoutView_Loaded);
			this.SizeChanged += new System.Windows.SizeChangedEventHandler(this.TeamsTubesheetLayoutView_SizeChanged);
			this.WDrawCtrl.PrintWDraw += new EventHandler(WDrawCtrl_PrintWDraw);
			this.WDrawCtrl.ZoomChanged += new _DWDrawCtrlEvents_ZoomChangedEventHandler(WDrawCtrl_ZoomChanged);
		}
		
		private void TeamsTubesheetLayoutView_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			// Loaded can fire again whenever the view re-enters the visual tree, and this guard
			// stops a second load of the same section.
			if ((this.tubesheetLayoutLoaded == false))
			{
				if (((this.DataContext != null) 
							&& (this.DataContext is TeamsTubesheetLayoutViewModel)))
				{
					TeamsTubesheetLayoutViewModel vm = this.DataContext as TeamsTubesheetLayoutViewModel;
					if (File.Exists(vm.BFDFilePath))
					{
						string logoPath = string.Empty;
						// Each level of the configuration chain is checked for null before Logo is
						// read, and GetConfigHeper is called again for each level.
						if ((((BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection != null) 
									&& (BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings != null)) 
									&& (BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)))
						{
							logoPath = BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
						}
						// A logo path that is empty, or names no file on disk, is skipped, so the
						// control keeps any logo it already had.
						if (((string.IsNullOrEmpty(logoPath) == false) 
									&& File.Exists(logoPath)))
						{
							this.WDrawCtrl.SetLogoFilePath(logoPath);
						}
						this.WDrawCtrl.SetEmbeddedInFormFlag(1);
						// The section name is the file path with a fixed suffix, for example
						// "case.bfd" becomes "case.bfd - TEAMS_Tube Layout".
						this.WDrawCtrl.LoadDrawingSection((vm.BFDFilePath + " - TEAMS_Tube Layout"));
						this.WDrawCtrl.SetEDRFileName(vm.EDRFileName);
						this.tubesheetLayoutLoaded = true;
					}
				}
			}
		}
		
		private void TeamsTubesheetLayoutView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
		{
			
	      // Keeps the host the same size as the view, truncating fractions; an ActualWidth of
	      // 812.6 gives 812.
	      WDrawHost.Width = (int)(ActualWidth);
	      WDrawHost.Height = (int)(ActualHeight);
		}		
		
		/// <summary>
		/// Reloads the same section with the current logo, but does not check that the file exists,
		/// set the embedded flag or change tubesheetLayoutLoaded.
		/// </summary>
		public void RefreshDiagram()
		{
			if (((this.DataContext != null) 
						&& (this.DataContext is TeamsTubesheetLayoutViewModel)))
			{
				TeamsTubesheetLayoutViewModel vm = this.DataContext as TeamsTubesheetLayoutViewModel;
				string logoPath = string.Empty;
				if ((((BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection != null) 
							&& (BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings != null)) 
							&& (BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)))
				{
					logoPath = BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
				}
				if (((string.IsNullOrEmpty(logoPath) == false) 
							&& File.Exists(logoPath)))
				{
					this.WDrawCtrl.SetLogoFilePath(logoPath);
				}
				this.WDrawCtrl.LoadDrawingSection((vm.BFDFilePath + " - TEAMS_Tube Layout"));
			}
		}

		/// <summary>
		/// Passes the control's new zoom factor on to the shell, so the shell's zoom display
		/// follows zooming done inside the drawing.
		/// </summary>
		private void WDrawCtrl_ZoomChanged(object sender, AxWDrawCtrl100Lib._DWDrawCtrlEvents_ZoomChangedEvent e)
		{
			double dZoomFactor = e.dCurrentZoomFactor;
			this.ShellZoomChanged(dZoomFactor);			
		}
		
		/// <summary>
		/// Clamps the factor into the active document's range: with a minimum of 0.1 and a maximum
		/// of 10, a factor of 12 sets Zoom to 10. A factor equal to a bound falls into the matching
		/// else branch and gets that bound. With no shell window or no active document, nothing
		/// changes.
		/// </summary>
		private void ShellZoomChanged(double dZoomFactor)
		{
			CommonShellWindow window = (Application.Current.MainWindow as CommonShellWindow);
			if (window == null)
			{
				return;
			}
			ScreenContentControl activeDocument = window.ActiveDocumentScreen;
			if (activeDocument == null)
			{
				return;
			}
			
			// Returns early when the zoom is already at this value, so the document's Zoom is not
			// set again to the same value.
			if (dZoomFactor == activeDocument.Zoom)
			{
				return;
			}
			
			if (dZoomFactor > activeDocument.ZoomMinimum && dZoomFactor < activeDocument.ZoomMaximum)
			{
				activeDocument.Zoom = dZoomFactor;
			}
			else if (dZoomFactor <= activeDocument.ZoomMinimum)
			{
				activeDocument.Zoom = activeDocument.ZoomMinimum;
			}
			else if (dZoomFactor >= activeDocument.ZoomMaximum)
			{
				activeDocument.Zoom = activeDocument.ZoomMaximum;
			}
		}
		
		public bool SupportsZoom
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Only newValue is used; it is narrowed to float for the control.
		/// </summary>
		public void Zoom(double oldValue, double newValue)
		{
			if (this.WDrawCtrl == null)
			{
				return;
			}
			this.WDrawCtrl.ZoomToScale(((float)(newValue)));
		}
		
		public void ZoomToFit()
		{
			if (this.WDrawCtrl == null)
			{
				return;
			}
			// After fitting, the shell zoom is set to 1, clamped into the document's range.
			this.WDrawCtrl.ZoomToFit();
			this.ShellZoomChanged(1);
		}
		
		/// <summary>
		/// DefaultValue is only metadata; the property starts false through the C# default.
		/// </summary>
		[DefaultValue(false)]
		public bool IgnoreZoom
		{
			get;
			set;
		}
		
		public double GraphicZoomFactor
		{
			get
			{
				if (this.WDrawCtrl == null)
				{
					return 1;
				}
				// Reports the control's live zoom, or 1 when there is no control.
				return this.WDrawCtrl.GetCurrentZoomFactor();
			}
		}
		
		public System.Windows.Input.ICommand ZoomToFitCommand
		{
			get
			{
				if ((this.m_cmdZoomToFitCommand == null))
				{
					this.m_cmdZoomToFitCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.ExecuteZoomToFitCommand);
				}
				return this.m_cmdZoomToFitCommand;
			}
		}
		
		private void ExecuteZoomToFitCommand(object parameter)
		{
			if (this.WDrawCtrl == null)
			{
				return;
			}
			
			this.WDrawCtrl.ZoomToFit();
			this.ShellZoomChanged(1);		
		}
		
		/// <summary>
		/// Runs when the control asks to print: it builds pages from the default page settings and
		/// sends them to the printer the user picks.
		/// </summary>
		private void WDrawCtrl_PrintWDraw(object sender, EventArgs e)
		{
			//Set documents default print settings
			System.Drawing.Printing.PageSettings settings = PageSetupHelper.DefaultPageSettings;

			FixedDocument fixedDocument = new FixedDocument();
			// The printable area comes from the page settings and is converted from dots to WPF
			// pixels.
			Rect rect = new Rect(PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PrintableArea.Left)),
								 PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PrintableArea.Top)), PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PrintableArea.Width)), PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PrintableArea.Height)));

			//Must be converted from 1/100 inch units to 1/96 inch units for Print functions to generate the print preview correctly
			Thickness margin = PageSetupHelper.ConvertMargins(settings.Margins);
			//Set default margins to (1/2 inch) from the center of the text to the edge of paper.
			if (margin.Left > 48 || (margin.Top > 48) ||
				(margin.Right > 48) || (margin.Bottom > 48))
			{
				// If any side is over 48 units (half an inch at 96 per inch), all four sides are
				// reset to 48; a left margin of 60 with the others at 20 still gives 48 on every
				// side.
				margin = new Thickness(48, 48, 48, 48);
			}
			PrintDialog printDialog = new PrintDialog();
			printDialog.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
			// The default paper size swaps height and width to match the landscape orientation set
			// on the dialog ticket.
			Size paperSize = new Size(PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PaperSize.Height)), PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PaperSize.Width))); //set Papersize landscape as Default
			if (printDialog.ShowDialog() == true)
			{
				// The helper's print state is opened before the header settings and pages are
				// made, and closed before the document is sent.
				PrintHelper.StartPrint();
				this.PrintHelperSettings();
				if (printDialog.PrintTicket.PageOrientation == System.Printing.PageOrientation.Portrait)
				{
					PrintHelper.EDRPrintOrientation = PrintHelper.PrintOrientation.Portrait;
					paperSize = new Size(PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PaperSize.Width)), PageSetupHelper.ConvertDotsToPixels(Convert.ToDouble(settings.PaperSize.Height))); //portrait
				}
				this.PrintElements(fixedDocument, paperSize, rect, margin, false);
				PrintHelper.EndPrint();
				// No pages are sent when PrintElements returned early because there was no view
				// model or file path.
				if (fixedDocument.DocumentPaginator.PageCount > 0)
				{
					printDialog.PrintDocument(fixedDocument.DocumentPaginator, "Northwind EDR");
				}
			}
		}
		//Set EDR Print Settings
		public void PrintHelperSettings()
		{
			// Sets shared PrintHelper values, so they apply to all pages built until EndPrint.
			PrintHelper.EDRPrintHeader = "Northwind Exchanger Design and Rating";
			PrintHelper.EDRCaseVersion = "Shell & Tube Mech " + this._srv.VersionPub;
			PrintHelper.EDRFileFullPath = this._srv.GetFullFileName();
			PrintHelper.PrintTimeStamp = true;
			PrintHelper.PrintDateStamp = true;
			PrintHelper.PrintFileName = true;
		}
		/// <summary>
		/// Prints the same section that the view shows; paper size and orientation are set by the
		/// caller.
		/// </summary>
		public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
		{
			TeamsTubesheetLayoutViewModel vm = (this.DataContext as TeamsTubesheetLayoutViewModel);
			if (((vm == null)
						|| string.IsNullOrEmpty(vm.BFDFilePath)))
			{
				return;
			}
			PrintHelper.PrintDiagram(vm.BFDFilePath,"TEAMS_Tube Layout", 
											"Mechanical Tubesheet Layout", fixedDocument, paperSize, printableArea, margin);
		}
    }
}
