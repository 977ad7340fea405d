/*
 * On Loaded, checks two groups of scalars read from the IATVApp and dims a frame to half opacity
 * when no scalar in its group qualifies. A scalar qualifies when its source is ePD and its text
 * value is neither "0" nor empty. fraTeaISPP is judged by the first group and fraTeaISLongBaf by
 * the second. PrintElements prints both frames with empty titles under the fixed heading "Pass
 * Partitions".
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using System.Windows.Markup;
using System.Windows.Automation;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Converter;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for PassPartitionsView.xaml
    /// </summary>
    public partial class PassPartitionsView : EDRTabPage, IEDRPrintContent
    {
        #region Members
        private readonly IATVApp _App;
        /// <summary>
        /// Both flags start false, and CheckData only ever sets them to true. Once a flag is true
        /// it stays true for the life of the view, including on later Loaded events.
        /// </summary>
        bool LongBafMtlPresent = false;
        bool PaPaMtlPresent = false;
        #endregion
        public PassPartitionsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            // WPF raises Loaded each time the element joins a visual tree, so CheckData can run
            // more than once per instance.
            Loaded += new RoutedEventHandler(PassPartitionsView_Loaded);
        }

        // IEDRPrintContent Members
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> titles = new List<string>();
            elements.Add(fraTeaISPP);
            titles.Add(string.Empty);
            elements.Add(fraTeaISLongBaf);
            titles.Add(string.Empty);
            PrintHelper.PrintElements(elements, titles, "Pass Partitions", fixedDocument, paperSize, printableArea, margin, null);
        }
        
        #region events
        /// <summary>
        /// On loaded
        /// </summary>
        private void PassPartitionsView_Loaded(object sender, RoutedEventArgs e)
        {
            CheckData();
        }

        /// <summary>
        /// Check if partitionplate material is present
        /// </summary>
        private void CheckData()
        {
            // Opacity is restored to full first, so a frame dimmed on an earlier pass is judged
            // afresh.
            fraTeaISPP.Opacity = 1;
            fraTeaISLongBaf.Opacity = 1;

            // Every indexer lookup runs as the list is built, before any value is tested.
            List<IATVScalar> PaPaScalars = new List<IATVScalar>(){
                _App.Scalars["PaPaLaneClr"],
                _App.Scalars["PaPaAllPressDrop"],
                _App.Scalars["PaPaAllPressDrop2"],
                _App.Scalars["PaPaCorrAll"],
                _App.Scalars["LocCntTube"],
                _App.Scalars["PaPaFrThk"],
                _App.Scalars["PaPaHdFrRibLen"],
                _App.Scalars["PaPaHdFrRibWidth"],
                _App.Scalars["PPFrDima"],
                _App.Scalars["PPFrDimb"],
                _App.Scalars["TEMATableRCB-9-132"],                
                _App.Scalars["PaPaReThk"],
                _App.Scalars["PaPaHdReRibLen"],
                _App.Scalars["PaPaHdReRibWidth"],
                _App.Scalars["PPReDima"],
                _App.Scalars["PPReDimb"],
                _App.Scalars["TEMATableRCB-9-132Rh"],
                _App.Scalars["PaPaMtl"],
                _App.Scalars["PaPaMtlRe"]
            };
            foreach(IATVScalar scalar in PaPaScalars)
            {
                // Worked example: with source ePD, a value of "1.5" qualifies, while "0" or ""
                // does not. A non-ePD source fails at once, whatever its value.
                if (scalar.Source == ATVDataSource.ePD && scalar.szValue != "0" && scalar.szValue.Length > 0)
                {
                    PaPaMtlPresent = true;
                    // One qualifying scalar is enough, so the loop stops at the first match.
                    break;
                }
            }
            if (!PaPaMtlPresent)
                fraTeaISPP.Opacity = 0.5;

            List<IATVScalar> LongBafScalars = new List<IATVScalar>();
            LongBafScalars.Add(_App.Scalars["LongBafThk"]);
            LongBafScalars.Add(_App.Scalars["LongBafRibWidth"]);
            LongBafScalars.Add(_App.Scalars["LongBafDima"]);
            LongBafScalars.Add(_App.Scalars["LongBafDimb"]);
            LongBafScalars.Add(_App.Scalars["LongBafAllPressDrop"]);
            LongBafScalars.Add(_App.Scalars["LongBafCorrAll"]);
            LongBafScalars.Add(_App.Scalars["TEMATableRCB-9-132LongBaf"]);
            LongBafScalars.Add(_App.Scalars["BafLongMtl"]);

            // Same qualifying test as for the first group, applied to the baffle scalars.
            foreach (IATVScalar scalar in LongBafScalars)
            {
                if (scalar.Source == ATVDataSource.ePD && scalar.szValue != "0" && scalar.szValue.Length > 0)
                {
                    LongBafMtlPresent = true;
                    break;
                }
            }
            if (!LongBafMtlPresent)
                fraTeaISLongBaf.Opacity = 0.5;
        }
    }
    #endregion
}
