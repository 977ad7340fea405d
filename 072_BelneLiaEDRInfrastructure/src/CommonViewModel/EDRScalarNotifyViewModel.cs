/*
 * Tracks one named scalar of a host app and raises ItemChanged when the scalar's text value
 * changes. The constructor stores the app, reads the property bag and registers this object with
 * the scalar, then takes an initial reading through Refresh. Each later SetData compares the
 * scalar's current szValue with the stored copy. UnloadControl removes the registration that the
 * constructor added.
 */
namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    using System;
    using ATVInterfacesVB;

    public class EDRScalarNotifyViewModel : EDRControlViewModel
    {
        private string _ScalarszValue = string.Empty;
        public string ScalarszValue
        {
            get { return this._ScalarszValue; }
            set { this._ScalarszValue = value; }
        }

        public string Text { get; set; }

        /// <summary>
        /// With a null app the constructor stops before reading properties. With an empty
        /// VariableName it stops before registering, so neither case gets an initial reading. When
        /// the named scalar does not exist, Refresh still runs, and SetData then does nothing.
        /// </summary>
        public EDRScalarNotifyViewModel(IATVApp pApp, BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag)
            : base()
        {
            this.ContainerApp = pApp;
            if (this.ContainerApp == null) return;
            ReadProperties(propertyBag);
            if (string.IsNullOrEmpty(VariableName)) return;
            if (this.ContainerApp.Scalars[this.VariableName] != null)
            {
                this.ContainerApp.Scalars[this.VariableName].AddControl(this);
            }
            Refresh();
        }

        #region Public Events
        public event EventHandler<EventArgs> ItemChanged;
        #endregion Public Events

        public void Refresh()
        {
            this.SetData();
        }

        public override void LoadLanguage()
        {
        }
        /// <summary>
        /// The first reading fills an empty stored value without raising the event. For example,
        /// stored "" and scalar "10" stores "10" silently.
        /// </summary>
        public override void SetData()
        {
            if (this.ContainerApp.Scalars[this.VariableName] != null)
            {
                String d = this.ContainerApp.Scalars[this.VariableName].szValue;
                if (string.IsNullOrEmpty(this._ScalarszValue))
                {
                    this._ScalarszValue = d;
                }
                else
                {
                    // The event needs a subscriber, a different value and a non-empty new value.
                    // Handlers run before the new value is stored, so ScalarszValue still shows
                    // the old one. For example, stored "10" and scalar "12" fires and then stores
                    // "12", while a scalar value of "" changes nothing.
                    if (this.ItemChanged != null && this._ScalarszValue != d&& d != string.Empty)
                    {
                        this.ItemChanged(this, new EventArgs());
                        this._ScalarszValue = d;
                    }
                }
            }
        }
        public override void StatusNotify()
        {
        }
        protected override void ReadProperties(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);
        }

        /// <summary>
        /// This undoes the AddControl registration made in the constructor.
        /// </summary>
        public override void UnloadControl()
        {
            if (this.ContainerApp.Scalars[this.VariableName] != null)
            {
                this.ContainerApp.Scalars[this.VariableName].RemoveControl(this);
            }
        }

    }
}
