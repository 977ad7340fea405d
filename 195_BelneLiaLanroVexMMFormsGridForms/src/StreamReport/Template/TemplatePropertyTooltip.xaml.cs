using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
  /// <summary>
  /// Interaction logic for TemplatePropertyTooltip.xaml
  /// </summary>
    public partial class TemplatePropertyTooltip : UserControl
    {
        /// <summary>
        /// Identifies the <see cref="DisplayName"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string),
                                                                                                    typeof(TemplatePropertyTooltip));
        /// <summary>
        /// Identifies the <see cref="Columns"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register("Columns", typeof(IEnumerable<string>), typeof(TemplatePropertyTooltip));

        /// <summary>
        /// Identifies the attached property which shows this tooltip.
        /// </summary>
        public static readonly DependencyProperty PropertyItemProperty =
          DependencyProperty.RegisterAttached("PropertyItem", typeof(TemplatePropertyItem),typeof(TemplatePropertyTooltip),
                                              new FrameworkPropertyMetadata(OnPropertyItemPropertyChanged));

        /// <summary>
        /// Sets the value of <see cref="PropertyItemProperty" /> on the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="propertyItem">The value.</param>
        /// <exception cref="ArgumentNullException"><paramref name="element" /> is null.</exception>
        public static void SetPropertyItem(FrameworkElement element, TemplatePropertyItem propertyItem)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            // Setting the attached value through this method never takes null; to remove the tip,
            // clear the value on the element, which the change handler then handles.
            if (propertyItem == null)
            {
                throw new ArgumentNullException("propertyItem");
            }
            element.SetValue(PropertyItemProperty, propertyItem);
        }

        /// <summary>
        /// Gets the value of <see cref="PropertyItemProperty" /> on the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The value.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="element" /> is null.</exception>
        public static TemplatePropertyItem GetPropertyItem(FrameworkElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            // The cast gives null when no item is attached, so callers must allow for a null
            // result.
            return element.GetValue(PropertyItemProperty) as TemplatePropertyItem;
        }


        /// <summary>
        /// Gets or sets the display name to show in the tooltip.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return (string) GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }

        /// <summary>
        /// Gets or sets the columns to show in the tooltip.
        /// </summary>
        /// <value>The columns.</value>
        public IEnumerable<string> Columns
        {
            get { return (IEnumerable<string>) GetValue(ColumnsProperty); }
            set { SetValue(ColumnsProperty, value); }
        }

        /// <summary>
        /// Gets the property which is shown by this instance.
        /// </summary>
        public TemplatePropertyItem Property { get; private set; }    

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplatePropertyTooltip"/> class.
        /// </summary>
        /// <param name="propertyItem">The property item to show.</param>
        public TemplatePropertyTooltip(TemplatePropertyItem propertyItem)
        {
            if (propertyItem == null)
            {
                throw new ArgumentNullException("propertyItem");
            }
            Property = propertyItem;
            // The handler is hooked before InitializeComponent, so it is in place before any
            // loading can happen. Name and columns are filled on Loaded, so each time the tip is
            // shown they reflect the item's current settings rather than those at creation.
            Loaded += StreamPropertyTooltip_Loaded;
            InitializeComponent();
        }

        private void StreamPropertyTooltip_Loaded(object sender, RoutedEventArgs e)
        {
            // Property is set in the constructor and never cleared, so this check holds on every
            // load.
            if (Property != null)
            {
                DisplayName = Property.DisplayName;
                // Columns is replaced with a new list on every load, so the ItemsControl rebinds;
                // the list is not observable and later edits show only after the next load.
                Columns = CreateColumns();
            }
        }

        private List<string> CreateColumns()
        {
            List<string> columnAry = new List<String>();
            // The first line always holds the engine name, even when no setting has been changed.
            string column = BelneLia.LanroVex.Localization.GridFormsResources.Tootip_Property + ": " + Property.EngineName;
            columnAry.Add(column);
            // Settings left at their default are skipped, so an item with all defaults shows only
            // the engine name line.
            foreach (var setting in Property.Settings)
            {
                // no need show default value, since that's what'll be in OM
                if (!setting.IsValueDefaulted)
                {
                    columnAry.Add(setting.CreateTooltip());
                }
            }
            return columnAry;
        }

        /// <summary>
        /// Called when <see cref="PropertyItemProperty"/> is changed
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject"/> on which
        /// the property has changed value.</param>
        /// <param name="e">Event data that is issued by any event that
        /// tracks changes to the effective value of this property.</param>
        private static void OnPropertyItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
          // Only FrameworkElement has a ToolTip property; on any other DependencyObject the
          // attached value is stored but no tip appears.
          if (d is FrameworkElement elementToAddTooltipTo)
          {
            // A null or non-item value removes the tip with ClearValue rather than assigning null,
            // so a styled or inherited ToolTip can apply again.
            if (!(e.NewValue is TemplatePropertyItem itemToShow))
            {
              // Value is null
              elementToAddTooltipTo.ClearValue(FrameworkElement.ToolTipProperty);
            }
            else
            {
              // A new tooltip control is built each time the item changes, so the tip always shows
              // the latest item and never reuses an older instance.
              elementToAddTooltipTo.ToolTip = new TemplatePropertyTooltip(itemToShow);
            }
          }
        }
  }
}
