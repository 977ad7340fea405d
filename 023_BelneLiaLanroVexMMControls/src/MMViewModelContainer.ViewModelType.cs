using System;
using System.Windows;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMViewModelContainer
    {
        private static readonly DependencyProperty ParentViewModelProperty =
            DependencyProperty.Register("ParentViewModel", typeof(object), typeof(MMViewModelContainer),
                new FrameworkPropertyMetadata(null, (d, e) => ((MMViewModelContainer)d).AttachOwnViewModel()));

        private Type _viewModelType;

        /// <summary>
        /// The type of the view model the form creates for itself (set before InitializeComponent).
        /// The created view model is the data context; its parent is the parent's data context.
        /// </summary>
        public Type ViewModelType
        {
            get { return _viewModelType; }
            set
            {
                if (_viewModelType == value)
                {
                    return;
                }
                _viewModelType = value;
                DisposeViewModel();
                if (value == null)
                {
                    return;
                }
                // The parent's data context is still followed, now as the own view model's parent.
                SetBinding(ParentViewModelProperty, new Binding("DataContext")
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(FrameworkElement), 1)
                });
                DataContext = (CxvViewModel)Activator.CreateInstance(value);
                AttachOwnViewModel();
            }
        }

        private void AttachOwnViewModel()
        {
            CxvViewModel owned = ReadLocalValue(DataContextProperty) as CxvViewModel;
            if (owned == null || _viewModelType == null)
            {
                return;
            }
            owned.Parent = GetValue(ParentViewModelProperty);
            if (UnityContainer != null)
            {
                owned.UnityContainer = UnityContainer;
            }
        }
    }
}
