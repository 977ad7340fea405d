/*
 * Holds a sub-heading and a detail message for an error-display user control, supplied at
 * construction and exposed as read-write properties.
 */
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class ErrorMessageControl : BaseUserControl
    {
        private string mSubHeading;
        private string mMessageDetail;

        /// <summary>
        /// Both fields are stored before InitializeComponent runs, so they already hold the
        /// caller's text while the component is being initialized.
        /// </summary>
        public ErrorMessageControl(string subHeading, string msgDetail)
        {
            mSubHeading = subHeading;
            mMessageDetail = msgDetail;

            // This call is required by the designer.
            InitializeComponent();
        }

        public string SubHeading
        {
            get
            {
                return mSubHeading;
            }
            set
            {
                mSubHeading = value;
            }
        }

        public string ErrorMessageDetail
        {
            get
            {
                return mMessageDetail;
            }
            set
            {
                mMessageDetail = value;
            }
        }
    }
}
