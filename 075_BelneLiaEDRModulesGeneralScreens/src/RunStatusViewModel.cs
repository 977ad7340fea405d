/*
 * View model for the run status form: it collects progress messages in an observable list, exposes
 * the window title and button state for binding, and prints the messages through a WPF print
 * dialog. When the constructor gets both a service and an application name, it calls Init, which
 * reads the title label and the close-after-run setting. Without both, the service stays null and
 * none of these are read. The close command writes the checkbox value back to configuration,
 * completing a round trip with Init. Printing builds a flow document with a space-padded two-part
 * title, a file and time line, and all messages in one run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.EDR.Components.UtilityForms.Base;
using ATVInterfacesVB;
using System.Windows.Documents;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using BelneLia.EDR.Resources.Localization;
using System.Windows;
using System.Windows.Media;
using System.Globalization;
using System.Text;
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Modules.GeneralScreens
{
    public class RunStatusViewModel : FormTabViewModelBase, IPrintSupport
    {
        /// <summary>
        /// Set only by the constructor, and only together with a non-empty application name.
        /// </summary>
        private readonly IATVService _Service;
        /// <summary>
        /// Created once and never replaced; AddMessage and ClearMessages change its contents in
        /// place.
        /// </summary>
        private readonly ObservableCollection<string> _Messages = new ObservableCollection<string>();
        private string _WinTitle;
        private bool _CloseStatusForm;
        private bool _CloseEnabled;
        private bool _StopEnabled;
        private bool _StopVisible;
        /// <summary>
        /// Assigned only through the Application setter; until then GetTitleSection2 returns an
        /// empty string.
        /// </summary>
        private IATVApp _App;
        private string _AppName;
        private RelayCommand _CloseCommand;


        /// <summary>
        /// With a null service or an empty name, only the tab caption is set, and a later
        /// InitViewModel will not call Init either.
        /// </summary>
        public RunStatusViewModel(IATVService service, string appName, IUnityContainer container) : base(container)
        {
            TabCaptionDefault = "Run Status";
            if (service != null && !string.IsNullOrEmpty(appName))
            {
                _Service = service;
                _AppName = appName;
                Init();
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Init runs again here if the constructor stored a service, refreshing the title and
            // the close setting.
            App = pApp;
            if (_Service != null)
                Init();
        }

        /// <summary>
        /// Requires _Service to be set; InitViewModel calls this only when _Service is set.
        /// </summary>
        private void Init()
        {
            _WinTitle = _Service.GetLabel("Other", "ProgramStatus", _Service.Language);

            // Any non-zero setting counts as true; CloseExecute writes it back as 1 or 0.
            _CloseStatusForm = ConfigHelper.GetConfigHeper().SettingsSection.Settings.CloseStatusForm != 0;
            // Only three exact application names show the Stop control; any other name, including
            // one with different casing, hides it.
            StopVisible = _AppName == "Acol" || _AppName == "Tasc" || _AppName == "PlateFin";
        }

        public void AddMessage(string msg)
        {
            // Null and empty messages are dropped, so they never reach the list or the printout.
            if (string.IsNullOrEmpty(msg))
                return;
            Messages.Add(msg);
        }
        public void ClearMessages()
        {
            if (Messages != null && Messages.Count > 0)
                Messages.Clear();
        }

        public ObservableCollection<string> Messages => _Messages;

        public string WinTitle
        {
            get => _WinTitle;
            set{ _WinTitle = value; Notify(nameof(WinTitle)); }
        }

        public bool CloseStatusForm
        {
            get => _CloseStatusForm;
            set{ _CloseStatusForm = value; Notify(nameof(CloseStatusForm)); }
        }

        public bool CloseEnabled
        {
            get => _CloseEnabled;
            set{ _CloseEnabled = value; Notify(nameof(CloseEnabled)); }
        }

        public bool StopEnabled
        {
            get => _StopEnabled;
            set{ _StopEnabled = value; Notify(nameof(StopEnabled));}
        }

        public bool StopVisible
        {
            get => _StopVisible;
            set{ _StopVisible = value; Notify(nameof(StopVisible)); }
        }

        public IATVApp Application { set { _App = value;Notify(nameof(Application)); } }

        public string ApplName
        {
            get => _AppName;
            set{ _AppName = value; Notify(nameof(ApplName)); }
        }

        public ICommand CloseCommand
        {
            get
            {
                // Created on first access and cached, so each caller gets the same command
                // instance.
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(param => CloseExecute());
                }

                return _CloseCommand;

            }
        }

        private void CloseExecute()
        {
            // Persists the current checkbox state and saves the configuration at once; nothing
            // here closes a window.
            ConfigHelper.GetConfigHeper().SettingsSection.Settings.CloseStatusForm = _CloseStatusForm ? 1 : 0;
            ConfigHelper.GetConfigHeper().Save();
        }

        /// <summary>
        /// Printing is offered only when at least one message exists.
        /// </summary>
        public bool CanPrint => Messages.Count > 0;

        public bool CanPrintPreview => Messages.Count > 0;

        /// <summary>
        /// Returns the rendered width and height of one line, which DoCustomPrint uses to pad
        /// titles and pick a font size. Null text is measured as empty, and the en-us culture and
        /// left-to-right flow are fixed.
        /// </summary>
        private Size GetStringMeasureSize(string strText, FontWeight fontWeight, string strTypefaceName, double emSize = 12.0)
        {
            if (strText == null)
                strText = "";

            var formattedText = new FormattedText(strText, CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight, new Typeface(strTypefaceName), emSize, Brushes.Black);
            formattedText.SetFontWeight(fontWeight);
            formattedText.SetFontSize(emSize);

            return new Size { Width = formattedText.Width, Height = formattedText.Height };
        }

        private string GetTitleSection1()
        {
            return "Contoso Exchanger Design and Rating";
        }

        private string GetTitleSection2()
        {
            // Empty until both the application and the service are known, which leaves the printed
            // title with only its first part.
            if (_App == null || _Service == null)
            {
                return string.Empty;
            }
            switch (_App.Name)
            {
                case "Aple":
                    return "Plate " + _Service.VersionPub;
                case "Fire":
                    return "Fired Heater " + _Service.VersionPub;
                case "PlateFin":
                    return "PlateFin " + _Service.VersionPub;
                case "Tasc":
                    return "Shell & Tube " + _Service.VersionPub;
                case "Teams":
                    return "Shell & Tube Mech " + _Service.VersionPub;
                case "Acol":
                    return "Air Cooled " + _Service.VersionPub;
                default:
                    // Unknown names print as the raw name followed by the version.
                    return _App.Name + " " + _Service.VersionPub;
            }
        }

        /// <summary>
        /// Returns false only when no printer is installed; a cancelled print dialog still returns
        /// true.
        /// </summary>
        public bool DoCustomPrint()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show(UtilityForms.No_Printer_Installed, "Contoso EDR");
                return false;
            }

            StringBuilder sbPanelText = new StringBuilder();
            FlowDocument document = new FlowDocument();
            document.FontFamily = new FontFamily("Courier New");
            document.FontSize = 12;
            document.MaxPageWidth = 820;
            // Setting the column width equal to the page width keeps the flow document in a single
            // column.
            document.ColumnWidth = document.MaxPageWidth;
            document.PagePadding = new Thickness(48);
            document.TextAlignment = TextAlignment.Left;
            System.Windows.Controls.PrintDialog dialog = new System.Windows.Controls.PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                // Printable width less 96, matching the 48 of padding on each side; for an 816
                // wide area, the text limit is 720.
                double PaginatorWidth = dialog.PrintableAreaWidth - 96;
                double Textfontsize = 12.0;

                Size size = new Size();
                var paginator = ((IDocumentPaginatorSource)document).DocumentPaginator;

                #region Section 1 (bold title - underlined)

                string Title = string.Empty;
                string TitleSpacer = string.Empty;
                string TitleSection1 = GetTitleSection1();
                string TitleSection2 = GetTitleSection2();
                size = GetStringMeasureSize(TitleSection1 + TitleSpacer + TitleSection2, FontWeights.Bold, "Arial", 16);
                // Spaces are added one at a time until the line is within 12 of the limit, which
                // pushes the second part to the right edge. With a 720 limit, the loop stops once
                // the measured width reaches 708.
                while (size.Width < PaginatorWidth - 12.0)
                {
                    TitleSpacer += " ";
                    size = GetStringMeasureSize(TitleSection1 + TitleSpacer + TitleSection2, FontWeights.Bold, "Arial", 16);
                }
                Title = TitleSection1 + TitleSpacer + TitleSection2;

                #endregion


                #region Section 2 (Filename and Time printed)

                string FilenameText = "File: " + _Service?.Filename;
                string FilenameSpacer = string.Empty;
                string FilenameTimestamp = "Printed: " + DateTime.Now.Date.ToShortDateString() + " at " + DateTime.Now.ToLongTimeString();
                FilenameSpacer = "";
                size = GetStringMeasureSize(FilenameText + FilenameSpacer + FilenameTimestamp, FontWeights.Normal, "Arial", 12);
                // Same padding as the title, but measured at 12 point normal weight, so the
                // timestamp sits at the right edge.
                while (size.Width < PaginatorWidth - 12.0)
                {
                    FilenameSpacer += " ";
                    size = GetStringMeasureSize(FilenameText + FilenameSpacer + FilenameTimestamp, FontWeights.Normal, "Arial", 12);
                }

                #endregion


                #region Add Title Section 1

                var RecapText = new Paragraph(new Run(Title)
                {
                    FontSize = 16,
                    FontFamily = new FontFamily("Arial"),
                    FontWeight = FontWeights.Bold,
                    FontStyle = FontStyles.Normal,
                    TextDecorations = TextDecorations.Underline
                });
                RecapText.Margin = new Thickness(0, 0, 0, 0);
                document.Blocks.Add(RecapText);

                #endregion Add Title Section 1

                #region Add Title Section 2

                var SubRecapText = new Paragraph(new Run(FilenameText + FilenameSpacer + FilenameTimestamp)
                {
                    FontSize = 12,
                    FontFamily = new FontFamily("Arial"),
                    FontWeight = FontWeights.Normal,
                    FontStyle = FontStyles.Normal
                });
                SubRecapText.Margin = new Thickness(0, 0, 0, 0);
                document.Blocks.Add(SubRecapText);

                #endregion Add Title Section 2

                #region Add Worksheets

                var RunStatusedWorksheet = new Paragraph(new Run("\nProgram Status\n")
                {
                    FontSize = 12,
                    FontFamily = new FontFamily("Arial"),
                    FontWeight = FontWeights.Bold,
                    FontStyle = FontStyles.Normal
                });
                document.Blocks.Add(RunStatusedWorksheet);


                // All messages go into one run, each with its trailing spaces removed and ending
                // in a newline.
                foreach (var columnText in Messages)
                {
                    sbPanelText.Append(columnText.TrimEnd(' '));
                    sbPanelText.Append("\n");

                    size = GetStringMeasureSize(columnText.TrimEnd(' '), FontWeights.Normal, "Courier New", Textfontsize);
                    // Shrinks the shared font size one point at a time until this line fits. The
                    // size only goes down, so the smallest size any line needed is applied to
                    // every line. For example, a line measuring about 780 at size 12 against a 720
                    // limit is tried at 11, where it measures about 715, and the loop stops.
                    while (size.Width > PaginatorWidth && Textfontsize > 0)
                    {
                        Textfontsize -= 1;
                        size = GetStringMeasureSize(columnText.TrimEnd(' '), FontWeights.Normal, "Courier New", Textfontsize);
                    }
                }
                // No paragraph is added when there are no messages, which leaves only the
                // headings.
                if (sbPanelText.Length > 0)
                {
                    var pruns = new Paragraph(new Run(sbPanelText.ToString()) { FontSize = Textfontsize });
                    document.Blocks.Add(pruns);
                }

                #endregion Add Worksheets

                dialog.UserPageRangeEnabled = true;

                // The file name is used as the print job description, or an empty string when
                // there is no service or file name.
                dialog.PrintDocument(paginator, _Service?.Filename ?? string.Empty);
            }

            return true;
        }

        public bool DoCustomPrintSetup()
        {
            return true;
        }

        public bool DoCustomPrintPreview()
        {
            return true;
        }

        public IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            return null;
        }

    }
}
