using System.Collections.Generic;
using System.ComponentModel;
using System.Printing;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Components.Print
{
    /// <summary>
    /// The print dialog's state: the application's printable forms, the ones chosen, and the page
    /// options, loaded from and saved to the program's print settings.
    /// </summary>
    public class PrintResultsViewModel : INotifyPropertyChanged
    {
        private readonly IATVApp m_App;
        private object m_PrintQueue;
        private ushort m_PageCountInFrame = 1;

        public PrintResultsViewModel(IATVApp app, IPrint printModule)
        {
            m_App = app;
            ResultForms = new List<string>();
            PrintableForms = new Dictionary<string, PrintableNode>();
            SelectedList = new List<FormPrintNode>();
            List<PrintableNode> nodes = printModule == null ? null : printModule.GetPrintableNodes();
            if (nodes != null)
            {
                foreach (PrintableNode node in nodes)
                {
                    if (!PrintableForms.ContainsKey(node.Description))
                    {
                        ResultForms.Add(node.Description);
                        PrintableForms.Add(node.Description, node);
                    }
                }
            }
            LoadDlgSetup();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Captions of the printable forms, in the order the application lists them.</summary>
        public List<string> ResultForms { get; private set; }
        public Dictionary<string, PrintableNode> PrintableForms { get; private set; }

        /// <summary>The chosen forms; sorted before printing so they print in list order.</summary>
        public List<FormPrintNode> SelectedList { get; private set; }

        public bool Running { get; set; }
        public string CurrentPrinterName { get; set; }

        public PrintQueue CurrentPrintQueue
        {
            get { return m_PrintQueue as PrintQueue; }
            set { m_PrintQueue = value; }
        }

        public bool IsPrintHeading { get; set; }
        public bool IsPrintFooter { get; set; }
        public bool IsPrintFrame { get; set; }
        public bool IsPrintLogo { get; set; }
        public bool IsPrintPageNumber { get; set; }
        public bool IsPrintFileName { get; set; }
        public bool IsPrintDate { get; set; }
        public bool IsPrintTime { get; set; }
        public string TBPageNumberFrom { get; set; }
        public string TxtPageSection1 { get; set; }
        public string TxtPageSection2 { get; set; }
        public string TxtPageFooter { get; set; }

        public string LogoFilePath
        {
            get { return m_LogoFilePath; }
            set { m_LogoFilePath = value; Notify("LogoFilePath"); }
        }
        private string m_LogoFilePath = string.Empty;

        /// <summary>Pages printed on one sheet: 1, 2 or 4.</summary>
        public ushort PageCountInFrame
        {
            get { return m_PageCountInFrame; }
        }

        public bool IsSinglePageFrame { get { return m_PageCountInFrame == 1; } }
        public bool IsTwoPagesFrame { get { return m_PageCountInFrame == 2; } }
        public bool IsFourPagesFrame { get { return m_PageCountInFrame == 4; } }

        public void SetPageCountInFrame(ushort count)
        {
            m_PageCountInFrame = count;
            Notify("PageCountInFrame");
        }

        /// <summary>Adds a chosen form to the forms to print.</summary>
        public void AddImage(FormPrintNode node)
        {
            if (!SelectedList.Contains(node))
            {
                SelectedList.Add(node);
            }
        }

        /// <summary>Stores the page options in the program's print settings.</summary>
        public void SaveDlgSetup()
        {
            ProgSettingsConfigSection settings = ConfigHelper.GetConfigHeper().SettingsSection;
            if (settings == null)
            {
                return;
            }
            PrintConfigElement print = settings.Print;
            print.Headings = IsPrintHeading ? 1 : 0;
            print.Footer = IsPrintFooter ? 1 : 0;
            print.Logo = IsPrintLogo ? 1 : 0;
            print.PageNum = IsPrintPageNumber ? 1 : 0;
            print.FileName = IsPrintFileName ? 1 : 0;
            print.Date = IsPrintDate ? 1 : 0;
            print.Time = IsPrintTime ? 1 : 0;
            print.HeadingSec1 = TxtPageSection1;
            print.HeadingSec2 = TxtPageSection2;
            print.FooterTxt = TxtPageFooter;
            print.SheetFormat = m_PageCountInFrame == 4 ? 2 : m_PageCountInFrame - 1;
            int startPage;
            if (int.TryParse(TBPageNumberFrom, out startPage))
            {
                print.StartPage = startPage;
            }
            settings.Settings.Logo = LogoFilePath;
            ConfigHelper.GetConfigHeper().Save();
        }

        private void LoadDlgSetup()
        {
            ProgSettingsConfigSection settings = ConfigHelper.GetConfigHeper().SettingsSection;
            if (settings == null)
            {
                TBPageNumberFrom = "1";
                return;
            }
            PrintConfigElement print = settings.Print;
            IsPrintHeading = print.Headings == 1;
            IsPrintFooter = print.Footer == 1;
            IsPrintLogo = print.Logo == 1;
            IsPrintPageNumber = print.PageNum == 1;
            IsPrintFileName = print.FileName == 1;
            IsPrintDate = print.Date == 1;
            IsPrintTime = print.Time == 1;
            TxtPageSection1 = print.HeadingSec1;
            TxtPageSection2 = print.HeadingSec2;
            TxtPageFooter = print.FooterTxt;
            TBPageNumberFrom = print.StartPage.ToString();
            m_PageCountInFrame = (ushort)(print.SheetFormat == 2 ? 4 : print.SheetFormat + 1);
            m_LogoFilePath = settings.Settings.Logo;
        }

        private void Notify(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
