using System.Collections.Generic;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A read-only text showing a scalar's value with its unit; it follows the engine's value.
    /// Instances are shared per application and scalar.
    /// </summary>
    public class EDRBlockViewModel : EDRControlViewModel
    {
        private static readonly Dictionary<IATVApp, Dictionary<IATVScalar, EDRBlockViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<IATVScalar, EDRBlockViewModel>>();

        private string m_Text = string.Empty;
        private readonly bool m_ShowUnit;

        private EDRBlockViewModel(IATVApp pApp, IATVScalar scalar, bool showUnit, int element)
        {
            ContainerApp = pApp;
            ScalarData = scalar;
            m_ShowUnit = showUnit;
            m_ElementInArray = element;
            if (scalar != null)
            {
                VariableName = scalar.VName;
                HelpKey = scalar.HelpID.ToString();
                scalar.AddControl(this);
            }

            SetData();
        }

        public string Text
        {
            get { return m_Text; }
            private set { m_Text = value; NotifyPropertyChanged("Text"); }
        }

        public static EDRBlockViewModel GetEDRBlockViewModel(IATVApp pApp, IATVScalar scalar)
        {
            return GetEDRBlockViewModel(pApp, scalar, true, -1);
        }

        public static EDRBlockViewModel GetEDRBlockViewModel(IATVApp pApp, IATVScalar scalar, bool showUnit, int element)
        {
            if (!_InitializedViewModels.ContainsKey(pApp))
            {
                _InitializedViewModels[pApp] = new Dictionary<IATVScalar, EDRBlockViewModel>();
            }

            EDRBlockViewModel viewModel;
            if (scalar == null || !_InitializedViewModels[pApp].TryGetValue(scalar, out viewModel))
            {
                viewModel = new EDRBlockViewModel(pApp, scalar, showUnit, element);
                if (scalar != null)
                {
                    _InitializedViewModels[pApp].Add(scalar, viewModel);
                }
            }

            return viewModel;
        }

        public static void ClearEDRBlockViewModels(IATVApp pApp)
        {
            if (!_InitializedViewModels.ContainsKey(pApp))
            {
                return;
            }

            foreach (EDRBlockViewModel viewModel in _InitializedViewModels[pApp].Values)
            {
                viewModel.ClearControl();
                viewModel.TabViewModel = null;
            }

            _InitializedViewModels.Remove(pApp);
        }

        public override void LoadLanguage()
        {
            SetDescription();
        }

        public override void SetData()
        {
            if (ScalarData == null)
            {
                Text = string.Empty;
                return;
            }

            string value = ScalarData.szValue ?? string.Empty;
            Text = m_ShowUnit && value.Length > 0 && !string.IsNullOrEmpty(ScalarData.Uom) ? value + " " + ScalarData.Uom : value;
        }

        public override void StatusNotify()
        {
        }
    }
}
