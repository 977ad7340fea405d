/*
 * Edits qualifier values stored on a TemplatePropertyItem under string keys: component groups,
 * base component groups, their lower and upper bounds, and a liquid volume or weight percent list.
 * OnInitialized fills and enables the controls from the property, from its StreamProperty's
 * allowed components, and from the two checked flags passed in. For components and for base
 * components, a group selection and typed bounds exclude each other, and the selection and text
 * change handlers disable one side while the other holds a value. Only the OK handler writes back,
 * changing the property in place, so closing any other way leaves it untouched.
 */
using System;
using System.Linq;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	/// <summary>
	/// Interaction logic for MoreQualifiersDialog.xaml
	/// </summary>
	public partial class MoreQualifiersDialog
	{
	    private readonly bool _checkedComponents;
        private readonly bool _checkedBaseComponents;
        private readonly TemplatePropertyItem _currentProperty;
        
		/// <summary>
		/// The fields are assigned before InitializeComponent because the control setup in
		/// OnInitialized reads them.
		/// </summary>
		public MoreQualifiersDialog(TemplatePropertyItem currentProperty, bool checkedComponents, bool checkedBaseComponents)
        {
            if (currentProperty == null)
            {
                throw new ArgumentNullException("currentProperty");
            }

            _currentProperty = currentProperty;
            _checkedComponents = checkedComponents;
            _checkedBaseComponents = checkedBaseComponents;
            
            InitializeComponent();
		}

        protected override void OnInitialized(EventArgs e)
        {
            // Both group combo boxes are offered the same ValidComponentGroups list, and each
            // preselects from its own stored key.
            var allGravityGroups = ResultContext.ValidComponentGroups;

            // Set up component group controls.
            var allowedComponents = _currentProperty.StreamProperty.AllowedComponents.ToList();
            var hasAllowedComponents = allowedComponents != null && allowedComponents.Count > 0;
            // Can't both check bounds and select groups.
            if (hasAllowedComponents && !_checkedComponents)
            {
                comboBoxComponents.IsEnabled = true;
                comboBoxComponents.ReInitialize(allGravityGroups, _currentProperty["Comp-Group"], true);
            }
            else
            {
                // Clearing the selection matters because the bound setup below keys off
                // SelectedItems.Count, so a disabled combo counts as having no groups.
                comboBoxComponents.IsEnabled = false;
                comboBoxComponents.SelectedItems.Clear();
                comboBoxComponents.EmptyText = GridFormsResources.EditViewWizardCalculationOptions_NotAllowedText;
            }
            // Set up base component group controls.
            var allowedBaseComponents = _currentProperty.StreamProperty.AllowedBaseComponents.ToList();
            var hasAllowedBaseComponents = allowedBaseComponents.Count > 0;
            // Can't both check bounds and select groups.
            if (hasAllowedBaseComponents && !_checkedBaseComponents)
            {
                this.comboBoxBaseComponents.IsEnabled = true;
                this.comboBoxBaseComponents.ReInitialize(allGravityGroups, _currentProperty["Base-Comp-Group"], true);
            }
            else
            {
                this.comboBoxBaseComponents.IsEnabled = false;
                this.comboBoxBaseComponents.SelectedItems.Clear();
                this.comboBoxBaseComponents.EmptyText = GridFormsResources.EditViewWizardCalculationOptions_NotAllowedText;
            }

            // Set up component bound controls.
            if (comboBoxComponents.SelectedItems.Count == 0)
            {
                textBoxLower.Text = _currentProperty["TB-Lower"];
                textBoxUpper.Text = _currentProperty["TB-Upper"];
            }
            // Bounds are editable only when components are allowed, no group is selected and
            // checkedComponents is false. For example, allowed components with a preselected group
            // give false.
            var isEditingBoundsEnabled = hasAllowedComponents && comboBoxComponents.SelectedItems.Count == 0 && !_checkedComponents;
            this.textBoxLower.IsEnabled = this.textBoxUpper.IsEnabled = isEditingBoundsEnabled;

            // Set up base component bound controls.
            if (this.comboBoxBaseComponents.SelectedItems.Count == 0)
            {
                this.textBoxBaseLower.Text = _currentProperty["Base-TB-Lower"];
                this.textBoxBaseUpper.Text = _currentProperty["Base-TB-Upper"];
            }
            // Applies the component-bounds rule to base components, using the base selection and
            // checkedBaseComponents.
            var isEditingBaseBoundsEnabled = hasAllowedBaseComponents  
                        && (this.comboBoxBaseComponents.SelectedItems.Count == 0 && !this._checkedBaseComponents);
            
            this.textBoxBaseLower.IsEnabled = this.textBoxBaseUpper.IsEnabled = isEditingBaseBoundsEnabled;

            // Set up element list.
            if (_currentProperty.StreamProperty.IsLiquidVolumeOrWeightPercentAllowed)
            {
                this.listBoxLiquidOrWeight.IsEnabled = true;
                this.listBoxLiquidOrWeight.ReInitialize(_currentProperty["Liq-Vol%"], true);
            }
            else
            {
                this.listBoxLiquidOrWeight.IsEnabled = false;
            }

            base.OnInitialized(e);
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // All seven keys are cleared first, so a disabled or emptied control removes its old
            // value instead of leaving it stored.
            _currentProperty["Comp-Group"] = null;
            _currentProperty["Base-Comp-Group"] = null;
            _currentProperty["TB-Lower"] = null;
            _currentProperty["TB-Upper"] = null;
            _currentProperty["Base-TB-Lower"] = null;
            _currentProperty["Base-TB-Upper"] = null;
            _currentProperty["Liq-Vol%"] = null;
            // Only enabled controls count, so a value shown in a disabled control is dropped; the
            // group selection is saved as the combo's Text.
            if (this.comboBoxComponents.IsEnabled && this.comboBoxComponents.SelectedItems.Count > 0)
            {
                _currentProperty["Comp-Group"] = this.comboBoxComponents.Text;
            }
            if (this.comboBoxBaseComponents.IsEnabled && this.comboBoxBaseComponents.SelectedItems.Count > 0)
            {
                _currentProperty["Base-Comp-Group"] = this.comboBoxBaseComponents.Text;
            }
            // Bounds are trimmed and blank text is not stored. For example, "  10 " is saved as
            // "10", while whitespace alone leaves TB-Lower null.
            if (this.textBoxLower.IsEnabled && !String.IsNullOrWhiteSpace(this.textBoxLower.Text))
            {
                _currentProperty["TB-Lower"] = this.textBoxLower.Text.Trim();
            }
            if (this.textBoxUpper.IsEnabled && !String.IsNullOrWhiteSpace(this.textBoxUpper.Text))
            {
                _currentProperty["TB-Upper"] = this.textBoxUpper.Text.Trim();
            }
            if (this.textBoxBaseLower.IsEnabled && !String.IsNullOrWhiteSpace(this.textBoxBaseLower.Text))
            {
                _currentProperty["Base-TB-Lower"] = this.textBoxBaseLower.Text.Trim();
            }
            if (this.textBoxBaseUpper.IsEnabled && !String.IsNullOrWhiteSpace(this.textBoxBaseUpper.Text))
            {
                _currentProperty["Base-TB-Upper"] = this.textBoxBaseUpper.Text.Trim();
            }
            if (this.listBoxLiquidOrWeight.IsEnabled && !String.IsNullOrWhiteSpace(this.listBoxLiquidOrWeight.ItemsAsString))
            {
                _currentProperty["Liq-Vol%"] = this.listBoxLiquidOrWeight.ItemsAsString;
            }

            // A true DialogResult tells the caller of ShowDialog that the property was updated.
            DialogResult = true;
            Close();
        }

        private void comboBoxComponents_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // Any group selection locks both bound boxes, and removing the last selection unlocks
            // them; this depends only on the selection count, not on the conditions used in
            // OnInitialized.
            this.textBoxLower.IsEnabled = this.textBoxUpper.IsEnabled
                = this.comboBoxComponents.SelectedItems.Count == 0;
        }

        private void comboBoxBaseComponents_SelectionChanged(object sender, RoutedEventArgs e)
        {
			this.textBoxBaseLower.IsEnabled = this.textBoxBaseUpper.IsEnabled 
                = this.comboBoxBaseComponents.SelectedItems.Count == 0;
        }


        /// <summary>
        /// Text in either bound box disables the group combo, which is enabled again only when both
        /// boxes are blank or whitespace.
        /// </summary>
        private void textBoxLower_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
			this.comboBoxComponents.IsEnabled = String.IsNullOrWhiteSpace(this.textBoxLower.Text) && String.IsNullOrWhiteSpace(this.textBoxUpper.Text);
        }

        private void textBoxUpper_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.comboBoxComponents.IsEnabled = String.IsNullOrWhiteSpace(this.textBoxLower.Text) && String.IsNullOrWhiteSpace(this.textBoxUpper.Text);
        }

		/// <summary>
		/// The same exclusion is applied to the base bound boxes and the base group combo.
		/// </summary>
		private void textBoxBaseLower_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
			this.comboBoxBaseComponents.IsEnabled = String.IsNullOrWhiteSpace(this.textBoxBaseLower.Text) && String.IsNullOrWhiteSpace(this.textBoxBaseUpper.Text);
        }

        private void textBoxBaseUpper_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
			this.comboBoxBaseComponents.IsEnabled = String.IsNullOrWhiteSpace(this.textBoxBaseLower.Text) && String.IsNullOrWhiteSpace(this.textBoxBaseUpper.Text);
        }
    }
}
