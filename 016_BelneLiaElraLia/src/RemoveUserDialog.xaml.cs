namespace BelneLia.ElraLia
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// dialog that asks the user to confirm the removal of a user
    /// </summary>
    public partial class RemoveUserDialog : Window
    {
        private string _ParentClass;

        /// <summary>
        /// CTOR
        /// </summary>
        public RemoveUserDialog(Window owner, string title)
        {
            InitializeComponent();
            this.Title = title;
            this.Owner = owner;
            this.Icon = this.Owner.Icon;

            //Get the owner's class name. This will provide information about which window we are coming from.
            _ParentClass = owner.GetType().Name;
        }

        /// <summary>
        /// ok button that closes the dialog with a positive result
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// cancel button that closes the dialog with a negative result
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// on closed, grab the checkbox and see if it's checked, plugin the value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closed(object sender, EventArgs e)
        {
            ShareConfiguration.Set(ConfigurationSetting.DialogSetting, this.noShowCheckbox.IsChecked.HasValue ? (!this.noShowCheckbox.IsChecked.Value).ToString() : true.ToString(), false);
        }


        public string ParentClass
        {
            get { return _ParentClass; }
        }
    }
}
