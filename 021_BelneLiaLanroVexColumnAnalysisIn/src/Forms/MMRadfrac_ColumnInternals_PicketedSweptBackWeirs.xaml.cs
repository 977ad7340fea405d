/*
 * Code-behind for the picketed-fence swept-back weir tab page. The constructor sets the view model
 * type and then builds the XAML. CopyVariables extends the base moniker collection with the weir
 * variables for whichever view type the diagram shows.
 */
using PicketedFenceSweptBackWeir = BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.PicketedFenceSweptBackWeir;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;

using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_PicketedSweptBackWeirs.xaml
    /// </summary>
    [ProgId("Radfrac.ColumnInternals_PicketedSweptBackWeirs")]
    public partial class MMRadfrac_ColumnInternals_PicketedSweptBackWeirs
    {
        public MMRadfrac_ColumnInternals_PicketedSweptBackWeirs(
        )
        {
            // Set before InitializeComponent, as on the other tab pages.
            ViewModelType = typeof (MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel);
            InitializeComponent();
           
        }

        /// <summary>
        /// The base call runs first, so its monikers stay in the collection and these are appended
        /// after them.
        /// </summary>
        protected override void CopyVariables(ICollection<string> monikers)
        {
            base.CopyVariables(monikers);

            // If ViewModel is not this page's view model type, the cast yields null and only the
            // base monikers are added.
            var viewModel = ViewModel as MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel;

            if (viewModel != null)
            {
                // Only the chosen view type's variables are added: three for Standard, one for
                // UserDefinedChord, three for Chordal, and none for any other value.
                switch (viewModel.SweptBackWeirDiagram.SweptBackWeirViewType)
                {
                    case PicketedFenceSweptBackWeir.SweptBackWeirViewTypeEnum.Standard:
                        // Each name is resolved to a variable path and then to an item moniker
                        // before it is added.
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("A")));
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("S")));
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("B")));
                        break;
                    case PicketedFenceSweptBackWeir.SweptBackWeirViewTypeEnum.UserDefinedChord:
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("SweptBackWeir")));
                        break;
                    case PicketedFenceSweptBackWeir.SweptBackWeirViewTypeEnum.Chordal:
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("ParallelChordSegment")));
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("SweptBackWeirChord")));
                        monikers.Add(viewModel.GetCxsItemMoniker(viewModel.GetVariablePath("AngledChordSegment")));
                        break;
                }
            }
        }

    }
}
