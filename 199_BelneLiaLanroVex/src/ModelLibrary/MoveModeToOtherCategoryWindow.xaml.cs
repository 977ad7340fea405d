/*
 * A modal dialog for picking one target category from a copy of the list it is given. The OK
 * button is enabled only while a category is selected. OK sets DialogResult to true and closes.
 * Cancel closes without setting DialogResult, so a WPF ShowDialog caller receives false.
 */
using BelneLia.LanroVex.ModelLibrary.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;


namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Logic for MoveModeToOtherCategoryWindow.xaml
    /// </summary>
    public partial class MoveModeToOtherCategoryWindow : Window
    {
        public MoveModeToOtherCategoryWindow(IEnumerable<Category> availableCategories)
        {
            if (availableCategories == null)
            {
                throw new ArgumentNullException(nameof(availableCategories));
            }

            // The sequence is copied once, so later changes to the caller's sequence do not appear
            // in the dialog.
            AvailableCategories = new ObservableCollection<Category>(availableCategories);

            InitializeComponent();
        }


        #region Public Properties

        /// <summary>
        /// The change callback keeps the OK button in step with the selection.
        /// </summary>
        public static readonly DependencyProperty SelectedCategoryProperty =
            DependencyProperty.Register(
                nameof(SelectedCategory),
                typeof(Category),
                typeof(MoveModeToOtherCategoryWindow),
                new FrameworkPropertyMetadata(OnSelectedCategoryPropertyChanged));


        public Category SelectedCategory
        {
            get 
            { 
                return (Category)GetValue(SelectedCategoryProperty);
            }
            set
            {
                SetValue(SelectedCategoryProperty, value);
            }
        }


        public ObservableCollection<Category> AvailableCategories
        {
            get;
            private set;
        }

        #endregion


        #region Private Methods


        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }


        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }


        /// <summary>
        /// WPF calls this only when the value actually changes. Setting the selection to null
        /// disables OK again.
        /// </summary>
        private static void OnSelectedCategoryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MoveModeToOtherCategoryWindow window = d as MoveModeToOtherCategoryWindow;
            window.buttonOK.IsEnabled = e.NewValue != null;
        }


        #endregion
    }
}
