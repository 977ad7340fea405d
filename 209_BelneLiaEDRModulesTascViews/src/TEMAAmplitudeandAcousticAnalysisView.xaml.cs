/*
 * Prints the amplitude and acoustic vibration grids of this tab as two elements through
 * PrintHelper. Each grid gets an empty caption and a DataGridExtraInfo entry that names the grid
 * and labels it with the text of its caption text block, along with a new FrozenInfo. The LoadPage
 * and UnloadPage hooks do nothing.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TEMAAmplitudeandAcousticAnalysisView.xaml
    /// </summary>
    public partial class TEMAAmplitudeandAcousticAnalysisView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region ctor
        public TEMAAmplitudeandAcousticAnalysisView()
        {
            InitializeComponent();
        }
        #endregion

        #region EDRPage

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }
        #endregion

        #region Print Elements
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> captions = new List<string>();

            // Elements and captions are appended in pairs, so the caption list has exactly one
            // entry per element, in the same order.
            elements.Add(this.grdbTEMAAmplitudeVib);
            elements.Add(this.grdbTEMAAcousticVib);
            captions.Add("");
            captions.Add("");

            List<DataGridExtraInfo> infoList = new List<DataGridExtraInfo>();
            // The grid is identified by its Name string and labelled with whatever caption text is
            // displayed at print time.
            var frozenInfo = new DataGridExtraInfo()
                                {
                                    Frozen = new FrozenInfo(),
                                    DataGridName = this.grdbTEMAAmplitudeVib.Name,
                                    Label = this.txbAmplitudeVibrationCaption.Text
                                };
            infoList.Add(frozenInfo);

            frozenInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdbTEMAAcousticVib.Name,
                Label = this.txbAcousticVibrationCaption.Text
            };
            infoList.Add(frozenInfo);

            // With no DataContext, the title falls back to a fixed string; otherwise the view
            // model's TabCaptionDefault is used. The landscape flag is not passed on.
            PrintHelper.PrintElements(elements, captions, this.DataContext == null ? "Simple Amplitude and Acoustic Analysis (TEMA)" : (this.DataContext as TEMAAmplitudeandAcousticAnalysisViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, infoList);
        }
        #endregion
    }
}
