using System;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.Controls.Support.Commands;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Components.UtilityForms
{
    /// <summary>
    /// The run mode buttons of an application's ribbon group, kept in step with the application's run
    /// mode option (<see cref="_ProgMode"/>). An application's group sets <see cref="_appName"/>, builds its
    /// radio buttons keyed by the option's keys and changes the mode through <see cref="OpenChangeRunModeDialog"/>.
    /// </summary>
    public abstract class RunModeContentBase : IRunModeContent
    {
        protected readonly IATVService _service;
        protected readonly IUnityContainer _container;
        protected string _appName;
        protected RunModeEDRComboBoxViewModel _ProgMode;
        protected readonly Dictionary<int, RadioButtonTool> _buttons = new Dictionary<int, RadioButtonTool>();
        protected readonly Dictionary<string, string> _dialogTextDictionary = new Dictionary<string, string>();
        protected bool _blockHandler;
        protected bool _designModeActive;
        private readonly List<RadioButtonTool> _items = new List<RadioButtonTool>();

        protected RunModeContentBase(IATVService service, IUnityContainer container)
        {
            _service = service;
            _container = container;
        }

        public bool Initialized { get; private set; }

        public RadioButtonTool[] Items
        {
            get { return _items.ToArray(); }
        }

        public RelayActionCommand<object> UpdateGeometryCommand { get; protected set; }

        /// <summary>
        /// Builds the option model and the buttons once the application named by <see cref="_appName"/> is open.
        /// </summary>
        public virtual void Initialize()
        {
            if (Initialized || _service.GetAppByName(_appName) == null)
            {
                return;
            }

            InitializeProgMode();
            InitializeButtons();
            Initialized = true;
        }

        public int Count()
        {
            return _items.Count;
        }

        public virtual void Clean()
        {
            _items.Clear();
            _buttons.Clear();
            _dialogTextDictionary.Clear();
            _ProgMode = null;
            Initialized = false;
        }

        protected void Add(RadioButtonTool button)
        {
            _items.Add(button);
        }

        protected abstract void InitializeProgMode();

        protected abstract void InitializeButtons();

        protected abstract void AddEvents();

        protected abstract void RemoveEvents();

        protected abstract bool ProgModeChanged(ImageComboBoxItem item);

        /// <summary>
        /// Checks the button of the option now selected, without raising the buttons' handlers.
        /// </summary>
        protected void SynchronizeWithComboBox()
        {
            RadioButtonTool button;
            if (_ProgMode.Selection != null && _buttons.TryGetValue(_ProgMode.Selection.KeyInServer, out button))
            {
                RemoveEvents();
                button.IsChecked = true;
                AddEvents();
            }
        }

        /// <summary>
        /// Changes the run mode to the option at <paramref name="index"/> of the list (its text
        /// <paramref name="modeText"/>); <paramref name="enteringDesign"/> tells whether the change leaves for
        /// a design mode. The option is stored in the engine through the option model, whose change
        /// handlers set the forms of the new mode.
        /// </summary>
        protected void OpenChangeRunModeDialog(int index, string modeText, bool? enteringDesign = null)
        {
            if (_ProgMode == null || index < 0 || index >= _ProgMode.SourceCollection.Count)
            {
                return;
            }

            ImageComboBoxItem item = _ProgMode.SourceCollection[index];
            if (_ProgMode.Selection != item)
            {
                _ProgMode.Selection = item;
            }
        }
    }
}
