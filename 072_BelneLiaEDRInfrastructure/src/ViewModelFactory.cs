/*
 * Maps string keys to creators of form view models; each GetFormViewModel call resolves the type
 * from the Unity container again, initialises it and stamps the key. Duplicate or unknown keys
 * throw.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Infrastructure
{
    public class ViewModelFactory
    {
        [Dependency]
        public IUnityContainer UnitContainer { get; set; }

        readonly Dictionary<string, Func<FormViewModelBase>> _viewModels = new Dictionary<string, Func<FormViewModelBase>>();

        public void RegisterViewModel<T>(string key) where T : FormViewModelBase, new()
        {
            // The container property is read when the closure runs, so it only has to be injected
            // before the first lookup.
            _viewModels.Add(key, () =>
                              {
                                  var res = UnitContainer.Resolve<T>();
                                  res.Initialize(UnitContainer);
                                  res.Key = key;
                                  return res;
                              });
        }

        public FormViewModelBase GetFormViewModel(string key)
        {
            return _viewModels[key]();
        }

        public void ClearViewModelsMapping()
        {
            this._viewModels.Clear();
        }
    }
}
