/*
 * Fixed report tab captioned "Mechanical" that exposes three visibility flags for views to bind
 * to: heater groups, sheet 1 and sheet 2. The constructor starts with heater groups and sheet 1
 * shown and sheet 2 hidden. Each flag raises a change notification through Notify whenever it is
 * set.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ApiSheetMechanicalViewModel : FixedReportViewModel
    {
        #region init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public ApiSheetMechanicalViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Mechanical";

            // By default visible
            HeaterGroupsVisible = true;
            // Sheet 1 starts shown and sheet 2 hidden, so the tab initially shows the first sheet.
            Sheet1Visible = true;
            Sheet2Visible = false;
        }


        #endregion

        #region immutable
        #endregion

        #region properties

        private bool _Sheet2Visible;

        /// <summary>
        /// The setter calls Notify on every assignment, even when the value is unchanged, so bound
        /// views always refresh. The private fields must not be written directly, or the view
        /// misses the change.
        /// </summary>
        public bool Sheet2Visible
        {
            get { return _Sheet2Visible; }
            set { _Sheet2Visible = value; Notify("Sheet2Visible"); }
        }

        private bool _Sheet1Visible;

        public bool Sheet1Visible
        {
            get { return _Sheet1Visible; }
            set { _Sheet1Visible = value; Notify("Sheet1Visible"); }
        }
        private bool _HeaterGroupsVisible;

        /// <summary>
        /// The name passed to Notify must match the property name exactly, or the binding will not
        /// update.
        /// </summary>
        public bool HeaterGroupsVisible
        {
            get { return _HeaterGroupsVisible; }
            set { _HeaterGroupsVisible = value; Notify("HeaterGroupsVisible"); }
        }
        #endregion

        #region Actions



        #endregion
    }
}
