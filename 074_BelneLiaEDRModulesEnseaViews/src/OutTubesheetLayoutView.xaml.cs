/*
 * Hosts a Windows Forms drawing control inside a WPF tab page to show, zoom and print a tubesheet
 * layout drawing. On the first Loaded event the control gets an optional logo, the drawing section
 * named from the view model's BFDFilePath, and the EDR file name. RefreshDiagram reloads the logo
 * and the section later. Zoom flows both ways: zoom events from the control are clamped into the
 * shell's active screen, and the shell's Zoom call pushes a scale back into the control. The
 * control's print event opens a print dialog and sets the shared PrintHelper header fields between
 * StartPrint and EndPrint. PrintElements then fills a FixedDocument, which is printed only if it
 * gained pages.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.EnseaViews;
using AxWDrawCtrl100Lib;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.EDR.Modules.EnseaViews
{
	/// <summary>
	/// Interaction logic for OutTubesheetLayoutView.xaml
	/// </summary>
	public partial class OutTubesheetLayoutView : EDRTabPage, IShellZoomable, IEDRPrintContent, IGraphicContent
	{
		private readonly ATVInterfacesVB.IATVService _srv;
		/// <summary>
		/// Counts Loaded events; the drawing setup in OutTubesheetLayoutView_Loaded runs only when
		/// this count reaches 1.
		/// </summary>
		private int m_nLoadedTimes = 0;

		public OutTubesheetLayoutView(ATVInterfacesVB.IATVService service)
		{
			// The service is kept for PrintHelperSettings, which puts its VersionPub and full file
			// name into the print header.
			this._srv = service;
			this.InitializeComponent();
			this.Loaded += new System.Windows.RoutedEventHandler(OutTubesheetLayoutView_Loaded);
			this.SizeChanged += new System.Windows.SizeChangedEventHandler(OutTubesheetLayoutView_SizeChanged);

			this.WDrawCtrl.PrintWDraw += new System.EventHandler(WDrawCtrl_PrintWDraw);
			this.WDrawCtrl.ZoomChanged += new AxWDrawCtrl100Lib._DWDrawCtrlEvents_ZoomChangedEventHandler(WDrawCtrl_ZoomChanged);
		}

		/// <summary>
		/// 将页面放置到panel里，如果将此步操作放到构造函数时，会出现Panel被清空的问题
		/// </summary>
		private void OutTubesheetLayoutView_Loaded(object sender, RoutedEventArgs e)
		{
			// The counter goes up even when the view model is missing or the BFD file does not
			// exist, so a later Loaded event does not retry the setup.
			m_nLoadedTimes++;
			if (m_nLoadedTimes == 1)//为了保证让VM正确的注册事件监听，这个函数只执行1次
			{
				OutTubesheetLayoutViewModel vm = this.DataContext as OutTubesheetLayoutViewModel;
				if (vm != null && File.Exists(vm.BFDFilePath))
				{
					string sLogoFileName = string.Empty;
                    if (Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection != null
                        && Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings != null
                        && Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)
					{
						sLogoFileName = Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
					}
					// The logo is sent only when the configured path is non-empty and the file
					// exists; otherwise SetLogoFilePath is not called.
					if (!string.IsNullOrEmpty(sLogoFileName) && File.Exists(sLogoFileName))
					{
						this.WDrawCtrl.SetLogoFilePath(sLogoFileName);
					}

					this.WDrawCtrl.SetEmbeddedInFormFlag(1);
					// The section name is the BFD path plus a fixed suffix, e.g. job.bfd gives
					// "job.bfd - ENSEA_TubesheetLayout"; PrintElements passes the same suffix to
					// PrintDiagram as a separate argument.
					this.WDrawCtrl.LoadDrawingSection(vm.BFDFilePath + " - ENSEA_TubesheetLayout");
					this.WDrawCtrl.SetEDRFileName(vm.EDRFileName);
				}
			}
		}

		void OutTubesheetLayoutView_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			//强制WindowsFormsHost 同步自适应Grid大小 
			this.WDrawHost.Width = (int)this.ActualWidth; 
			this.WDrawHost.Height = (int)this.ActualHeight; 
		}


		/// <summary>
		/// Reloads the logo and drawing section. Unlike the Loaded handler, it does not check that
		/// BFDFilePath exists and does not resend the embedded flag or EDR file name. It does
		/// nothing when DataContext is not an OutTubesheetLayoutViewModel.
		/// </summary>
		public void RefreshDiagram()
		{
			if (this.DataContext != null && this.DataContext is OutTubesheetLayoutViewModel)
			{
				OutTubesheetLayoutViewModel vm = this.DataContext as OutTubesheetLayoutViewModel;

				//refresh logo graph
				string sLogoFileName = string.Empty;
                if (Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection != null
                    && Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings != null
                    && Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo != null)
				{
					sLogoFileName = Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.Logo;
				}
				if (!string.IsNullOrEmpty(sLogoFileName) && File.Exists(sLogoFileName))
				{
					this.WDrawCtrl.SetLogoFilePath(sLogoFileName);
				}

				this.WDrawCtrl.LoadDrawingSection(vm.BFDFilePath + " - ENSEA_TubesheetLayout");
			}
		}

		/// <summary>
		/// 控件的缩放倍数发生变化时，同步Shell的Zoom
		/// </summary>
		void WDrawCtrl_ZoomChanged(object sender, _DWDrawCtrlEvents_ZoomChangedEvent e)
		{
			double fZoomFactor = e.dCurrentZoomFactor;

			this.ShellZoomChanged(fZoomFactor);
		}

		/// <summary>
		/// Shell的Zoom变化后，控件需要作出跟随性的调整
		/// </summary>
		/// <param name="dZoomFactor"></param>
		private void ShellZoomChanged(double dZoomFactor)
		{
			// Returns without change when the main window is not the common shell window or has no
			// active document screen, so the control's zoom is then not mirrored.
			var shellWindow = System.Windows.Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;
			if (shellWindow == null)
				return;

			var activeScreen = shellWindow.ActiveDocumentScreen;
			if (activeScreen == null)
				return;
			// Skipping an equal value avoids rewriting the shell zoom with the value it already
			// holds.
			if (dZoomFactor == activeScreen.Zoom)
				return;

			// Values strictly inside the range are copied; values at or beyond a bound are
			// clamped. E.g. with minimum 0.25 and maximum 4, a factor of 6 sets Zoom to 4 and 0.1
			// sets it to 0.25.
			if ((dZoomFactor > activeScreen.ZoomMinimum) && (dZoomFactor < activeScreen.ZoomMaximum))
			{
				activeScreen.Zoom = dZoomFactor;
			}
			else if (dZoomFactor <= activeScreen.ZoomMinimum)
			{
				activeScreen.Zoom = activeScreen.ZoomMinimum;
			}
			else if (dZoomFactor >= activeScreen.ZoomMaximum)
			{
				activeScreen.Zoom = activeScreen.ZoomMaximum;
			} 
		}

		#region implement IShellZoomable

		/// <summary>
		/// Indicates whether the screen can change its zoom value upon a message from the shell.
		/// </summary>
		public bool SupportsZoom
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Zooms the content of the screen.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		public void Zoom(double oldValue, double newValue)
		{
			if (this.WDrawCtrl == null)
				return;

			// The control is set to the new value, narrowed to float for its API.
			this.WDrawCtrl.ZoomToScale((float)newValue);
		}

		/// <summary>
		/// Command for changing the zoom to fit screen width
		/// </summary>
		public void ZoomToFit()
		{
			if (this.WDrawCtrl == null)
				return;

			this.WDrawCtrl.ZoomToFit();
			// After fitting, the shell zoom is set to 1 (clamped to the shell's range), not to the
			// factor the control ends up with.
			this.ShellZoomChanged(1);
		}

		/// <summary>
		/// Zoom content changes are not relevant for this screen, therefore any zoom command should be ignored.
		/// <para>This can be used for example, when ZOOM TO FIT command is executed.</para>
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool IgnoreZoom
		{
			get;
			set;
		}

		#endregion

		#region implementation IGraphicContent
		/// <summary>
		///    Gets the Print Preview Zoom factor of graphic.
		/// </summary>
		public double GraphicZoomFactor
		{
			get
			{
				// Falls back to 1 when there is no control; otherwise reports the control's live
				// zoom factor.
				if (this.WDrawCtrl == null)
					return 1;
				return this.WDrawCtrl.GetCurrentZoomFactor();
			}
		}
		#endregion

		#region ZoomToFitCommand

		private System.Windows.Input.ICommand m_cmdZoomToFitCommand;

		public System.Windows.Input.ICommand ZoomToFitCommand
		{
			get
			{
				if (m_cmdZoomToFitCommand == null)
				{
					// The command is created on first access and then reused, so every binding
					// gets the same instance.
					m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
				}

				return m_cmdZoomToFitCommand;
			}
		}

		private void ExecuteZoomToFitCommand(object parameter)
		{
			if (this.WDrawCtrl == null)
				return;

			this.WDrawCtrl.ZoomToFit();
			// Same steps as ZoomToFit: fit the control, then report a shell zoom of 1.
			this.ShellZoomChanged(1);
		} 
		#endregion

		void WDrawCtrl_PrintWDraw(object sender, EventArgs e)
		{
			PageSettings pageSettings = Components.Print.PrintHelper.DefaultPageSettings;

			FixedDocument fixedDocument = new FixedDocument();

			Rect printableArea = new Rect(
				Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Left),
				Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Top),
				Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Width),
				Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PrintableArea.Height)
				);
			Thickness? margin = Components.Print.PrintHelper.ConvertMargins(pageSettings.Margins);
			// If any margin side exceeds 48 pixels, all four sides are reset to 48; e.g. margins
			// of 20, 20, 60, 20 become 48 on every side.
			if (margin.Value.Left > 48 || margin.Value.Top > 48
				|| margin.Value.Right > 48 || margin.Value.Bottom > 48)
			{
				margin = new Thickness(48);
			}

			//Get Paper size
			PrintDialog printDialog = new PrintDialog();

			// The dialog starts in landscape, to match paperSize below, which uses the paper's
			// height as its width.
			printDialog.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;

			Size paperSize = new Size(Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Height), Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Width));
			if (printDialog.ShowDialog() == true)
			{
				// StartPrint and EndPrint bracket page generation; PrintHelperSettings fills the
				// header fields in between, before PrintElements draws the pages.
				PrintHelper.StartPrint();
				PrintHelperSettings();
				// If the user switched to portrait, the orientation is recorded in PrintHelper and
				// paperSize is rebuilt unswapped, as width by height.
				if (printDialog.PrintTicket.PageOrientation == System.Printing.PageOrientation.Portrait)
				{
					PrintHelper.EDRPrintOrientation = PrintHelper.PrintOrientation.portrait;
					paperSize = new Size(Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Width), Components.Print.PrintHelper.ConvertDotsToPixels(pageSettings.PaperSize.Height));
				}

				PrintElements(fixedDocument, paperSize, printableArea, margin, false);

				PrintHelper.EndPrint();

				// PrintElements adds no pages when the view model or BFD path is missing, and in
				// that case nothing is sent to the printer.
				if (fixedDocument.DocumentPaginator.PageCount > 0)
				{
					printDialog.PrintDocument(fixedDocument.DocumentPaginator, "Brightfield EDR");
				}
			}
		}

		/// <summary>
		/// Fills the shared PrintHelper header: a title, a case version built from the service's
		/// VersionPub, the service's full file name, and flags to print the time, date and file
		/// name.
		/// </summary>
		public void PrintHelperSettings()
		{
			PrintHelper.EDRPrintHeader = "Brightfield Exchanger Design and Rating";
			PrintHelper.EDRCaseVersion = "Tubesheet Layout " + this._srv.VersionPub;
			PrintHelper.EDRFileFullPath = this._srv.GetFullFileName();
			PrintHelper.PrintTimeStamp = true;
			PrintHelper.PrintDateStamp = true;
			PrintHelper.PrintFileName = true;
		}

		public void PrintElements(FixedDocument fixedDocument, Size paperSize, System.Windows.Rect printableArea, Nullable<Thickness> margin, bool landscape)
		{
			OutTubesheetLayoutViewModel viewModel = this.DataContext as OutTubesheetLayoutViewModel;
			if (viewModel == null)
				return;

			//预留空白页导致的问题
			if (string.IsNullOrEmpty(viewModel.BFDFilePath))
			{
				return;
			}
			// Renders the drawing section named by the BFD path and the tubesheet suffix into
			// fixedDocument, titled Tubesheet Layout, using the caller's paper size, printable
			// area and margin.
			Infrastructure.PrintHelper.PrintDiagram(viewModel.BFDFilePath, "ENSEA_TubesheetLayout", "Tubesheet Layout", fixedDocument, paperSize, printableArea, margin);
		}
	}
}
