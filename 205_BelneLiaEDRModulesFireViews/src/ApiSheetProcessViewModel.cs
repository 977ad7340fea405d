/*
 * Fixed report tab captioned "Process" that exposes three bindable visibility flags: heater
 * groups, sheet 1 and sheet 2. The constructor sets heater groups and sheet 1 visible and sheet 2
 * hidden. Each setter stores the value and raises Notify with the property's name.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ApiSheetProcessViewModel : FixedReportViewModel
    {
        #region init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public ApiSheetProcessViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Process";

            // By default visible
            HeaterGroupsVisible = true;
            // By default only the first sheet is visible. Sheet 2 must be switched on explicitly.
            Sheet1Visible = true;
            Sheet2Visible = false;
        }


        #endregion

        #region immutable
        #endregion

        #region properties

        private bool _Sheet2Visible;

        /// <summary>
        /// Notify fires on every set, including repeated identical values. Writing the backing
        /// field directly would skip the notification.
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
