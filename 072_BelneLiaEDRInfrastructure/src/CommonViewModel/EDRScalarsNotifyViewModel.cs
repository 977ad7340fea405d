namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    using System;
    using System.Collections.Generic;
    using ATVInterfacesVB;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;

    /// <summary>
    /// Watches the scalars named in "ScalarsCollection" and raises ItemChanged when the value of
    /// any of them changes to a new one.
    /// </summary>
    public class EDRScalarsNotifyViewModel : EDRControlViewModel
    {
        private readonly Dictionary<IATVScalar, string> _Values = new Dictionary<IATVScalar, string>();

        public EDRScalarsNotifyViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            this.ContainerApp = pApp;
            if (this.ContainerApp == null) return;
            ReadProperties(propertyBag);
            IEnumerable<string> names = propertyBag.ReadProperty<IEnumerable<string>>("ScalarsCollection", null);
            if (names == null) return;
            foreach (string name in names)
            {
                IATVScalar scalar = this.ContainerApp.Scalars[name];
                if (scalar != null && !_Values.ContainsKey(scalar))
                {
                    _Values.Add(scalar, scalar.szValue);
                    ScalarsStr.Add(name);
                    scalar.AddControl(this);
                }
            }
        }

        public event EventHandler<EventArgs> ItemChanged;

        /// <summary>The names of the watched scalars, in the order given.</summary>
        public List<string> ScalarsStr { get; } = new List<string>();

        public override void LoadLanguage()
        {
        }

        public override void SetData()
        {
            bool changed = false;
            foreach (IATVScalar scalar in new List<IATVScalar>(_Values.Keys))
            {
                if (_Values[scalar] != scalar.szValue)
                {
                    _Values[scalar] = scalar.szValue;
                    changed = true;
                }
            }

            if (changed && this.ItemChanged != null)
            {
                this.ItemChanged(this, new EventArgs());
            }
        }

        public override void StatusNotify()
        {
        }

        public override void UnloadControl()
        {
            foreach (IATVScalar scalar in _Values.Keys)
            {
                scalar.RemoveControl(this);
            }
        }
    }
}
