using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// Form tab base whose completeness also needs every thermo control to be reported complete.
    /// </summary>
    public abstract class PropertyFormTabViewModelBase : FormTabViewModelBase
    {
        protected List<ATVThermoControl> _thermoIncompleteCtrls = new List<ATVThermoControl>();
        public PropertyFormTabViewModelBase(IUnityContainer unityContainer) : base(unityContainer)
        {

        }

        /// <summary>
        /// Represents the overall Completeness of Form considering the data and grids as well
        /// </summary>
        protected override bool IsComplete
        {
            get
            {
                //if columns are all enabled and values were properly entered then the form is complete
                return base.IsComplete && _thermoIncompleteCtrls.Count == 0;
            }
        }

        /// <summary>
        /// A duplicate is ignored, so the completeness event fires only when the list really
        /// changes.
        /// </summary>
        public void AddIncomplete(ATVThermoControl viewModel)
        {
            if (!_thermoIncompleteCtrls.Contains(viewModel))
            {
                _thermoIncompleteCtrls.Add(viewModel);
                InvokeIsCompleteChangedEvent(IsComplete);
            }
        }

        /// <summary>
        /// Removing a control that is not listed does nothing and raises no event.
        /// </summary>
        public void RemoveIncomplete(ATVThermoControl viewModel)
        {
            if (_thermoIncompleteCtrls.Contains(viewModel))
            {
                _thermoIncompleteCtrls.Remove(viewModel);
                InvokeIsCompleteChangedEvent(IsComplete);
            }
        }

        public virtual void ValidateInCompleteness()
        {
        }
    }
}
