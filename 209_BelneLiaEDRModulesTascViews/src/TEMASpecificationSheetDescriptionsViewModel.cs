#region Using directives

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion Using directives

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// View Model class for Descriptions.
    /// </summary>
    public class TEMASpecificationSheetDescriptionsViewModel : FormTabViewModelBase
    {
        public TEMASpecificationSheetDescriptionsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Descriptions";
        }

        /// <summary>
        /// Gets the third Remarks. 
        /// </summary>
        public EDREditViewModel Remarks3
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the second Remarks. 
        /// </summary>
        public EDREditViewModel Remarks2
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the fifth Heading. 
        /// </summary>
        public EDREditViewModel Heading5
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the fourth Heading. 
        /// </summary>
        public EDREditViewModel Heading4
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the third Heading. 
        /// </summary>
        public EDREditViewModel Heading3
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the second Heading. 
        /// </summary>
        public EDREditViewModel Heading2
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the first Heading. 
        /// </summary>
        public EDREditViewModel Heading1
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the first Remarks. 
        /// </summary>
        public EDREditViewModel Remarks1
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the eighth Notes. 
        /// </summary>
        public EDREditViewModel Notes8
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the seventh Notes. 
        /// </summary>
        public EDREditViewModel Notes7
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the sixth Notes. 
        /// </summary>
        public EDREditViewModel Notes6
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the fifth Notes. 
        /// </summary>
        public EDREditViewModel Notes5
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the fourth Notes. 
        /// </summary>
        public EDREditViewModel Notes4
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the third Notes. 
        /// </summary>
        public EDREditViewModel Notes3
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the second Notes. 
        /// </summary>
        public EDREditViewModel Notes2
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the first Notes. 
        /// </summary>
        public EDREditViewModel Notes1
        {
            get;
            private set;
        }



        /// <summary>
        /// Set the values for all ViewModels in this class.
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Set first so App is available even if every field below fails to build.
            this.App = pApp;

            // Third Remarks, in ARRY_REMARKS, at index 2

            try
            {
                // Each field is built in its own try block, so one missing variable leaves only
                // that property null and the rest still load.
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Remarks");
                // ElementInArray is one-based: a value of 3 selects the element at index 2 of the
                // Remarks array.
                propertyBag.WriteProperty("ElementInArray", 3);
                // Remarks 2 and 3 get a 50-wide hidden caption, while Remarks 1 gets 800; the
                // other fields keep the default caption settings.
                propertyBag.WriteProperty("CaptionWidth", 50);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                this.Remarks3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // Second Remarks, in ARRY_REMARKS, at index 1

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Remarks");
                propertyBag.WriteProperty("ElementInArray", 2);
                propertyBag.WriteProperty("CaptionWidth", 50);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                this.Remarks2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 5th Heading, in ARRY_HEADING, at index 4

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                // Heading 5 is element 5, which is index 4 in the Heading array.
                propertyBag.WriteProperty("ElementInArray", 5);
                this.Heading5 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 4th Heading, in ARRY_HEADING, at index 3

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 4);
                this.Heading4 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 3rd Heading, in ARRY_HEADING, at index 2

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 3);
                this.Heading3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 2nd Heading, in ARRY_HEADING, at index 1

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 2);
                this.Heading2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 1st Heading, in ARRY_HEADING, at index 0

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                // Heading 1 is element 1, the first entry at index 0.
                propertyBag.WriteProperty("ElementInArray", 1);
                this.Heading1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 1st Remarks, in ARRY_REMARKS, at index 0

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Remarks");
                propertyBag.WriteProperty("ElementInArray", 1);
                // Only this remark uses an 800-wide caption; the other two remarks use 50.
                propertyBag.WriteProperty("CaptionWidth", 800);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                this.Remarks1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 8th Notes, in ARRY_NOTES, at index 7

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                // Notes 8 is element 8, index 7 of the Notes array, and is the last of the eight
                // notes.
                propertyBag.WriteProperty("ElementInArray", 8);
                this.Notes8 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 7th Notes, in ARRY_NOTES, at index 6

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 7);
                this.Notes7 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 6th Notes, in ARRY_NOTES, at index 5

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 6);
                this.Notes6 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 5th Notes, in ARRY_NOTES, at index 4

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 5);
                this.Notes5 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 4th Notes, in ARRY_NOTES, at index 3

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 4);
                this.Notes4 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 3rd Notes, in ARRY_NOTES, at index 2

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 3);
                this.Notes3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 2nd Notes, in ARRY_NOTES, at index 1

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 2);
                this.Notes2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }

            // 1st Notes, in ARRY_NOTES, at index 0

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 1);
                // Notes 1 is element 1, index 0, the first entry of the Notes array.
                this.Notes1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
                // fail silently; ok if this is not present
            }
        }
    }
}
