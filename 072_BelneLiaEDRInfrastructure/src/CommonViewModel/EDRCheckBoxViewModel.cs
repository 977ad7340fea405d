using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A check box over a yes/no variable: the engine stores 1 when checked and 0 when not.
    /// </summary>
    public class EDRCheckBoxViewModel : EDREditViewModel
    {
        private static readonly Dictionary<IATVApp, Dictionary<string, EDRCheckBoxViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRCheckBoxViewModel>>();

        public EDRCheckBoxViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
        }

        /// <summary>
        /// Raised when the box is checked or unchecked.
        /// </summary>
        public event System.EventHandler<ValueChangedEventArgs> Click;

        public bool IsChecked
        {
            get { return TextValue == "1"; }
            set
            {
                if (value != IsChecked)
                {
                    string oldValue = TextValue;
                    WriteValue(value ? "1" : "0", true);
                    NotifyPropertyChanged("IsChecked");
                    if (Click != null)
                    {
                        Click(this, new ValueChangedEventArgs(oldValue, TextValue));
                    }
                }
            }
        }

        public static EDRCheckBoxViewModel GetEDRCheckBoxViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDRCheckBoxViewModel(pApp, bag));
        }

        public override void SetData()
        {
            base.SetData();
            NotifyPropertyChanged("IsChecked");
        }
    }
}
