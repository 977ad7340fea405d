using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// Enum to represent diplay mode of the Form.
    /// 
    /// </summary>
    public enum DisplayFormMode {

        /// <summary>
        /// Display the current form in global scope as modal window.
        /// 
        /// </summary>
        FormModal = 0,

        /// <summary>
        /// Display the current form in local scope as modal window.
        /// 
        /// </summary>
        AppModal = 1,

        /// <summary>
        /// Display the current form as non-modal window.
        /// 
        /// </summary>
        NonModal = 2,


        /// <summary>
        /// Display the current form as a new tabsheet.
        /// 
        /// </summary>
        TabSheet = 3,


        /// <summary>
        /// Display the current form in global scope as modal tabsheet.
        /// 
        /// </summary>
        FormModalTabbed = 4,


        /// <summary>
        /// Display the current form in local scope as modal tabsheet.
        /// 
        /// </summary>
        AppModalTabbed = 5,

        /// <summary>
        /// Display the current form as non-modal tabsheet.
        /// 
        /// </summary>
        NonModalTabbed = 6,

        /// <summary>
        /// Display the current form as analysis result window.
        /// 
        /// </summary>
        AnalysisResult = 33,

        // Name the pipeline segment dialog uses: the form is shown modal and waited for.
        PlsWait = FormModal,

        // Name the route details dialog of the physical property forms uses: a modal window.
        ModalFullyUtilized = FormModal,
        // Names the stream and physical property analysis forms use for their results windows (combined with |).
        AllowDuplicate = AnalysisResult,
        Replace = AnalysisResult,
        AutoClose = AnalysisResult,
        MultipleInstanceOverlay = AnalysisResult,
        ModelessToSameParentWithModelessChildFormTile = AnalysisResult,
        ModelessToTopMostParentWithModelessChildFormTile = AnalysisResult,
        UserInterface = AnalysisResult,
        Stream = AnalysisResult,

        }//enum DisplayFormMode

    }//namespace BelneLia.LanroVex.MMControls.CompositeEvents
