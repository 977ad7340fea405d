using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// The class providing control templates for headers.
    /// </summary>
    public sealed partial class GridControlTemplates : ResourceDictionary
    {
        #region Fields
        /// <summary>
        /// Single shared instance; the static template fields below are read from it, so it must be
        /// declared before them.
        /// </summary>
        private static readonly GridControlTemplates Default = new GridControlTemplates();

        /// <summary>
        /// Header template for text columns.
        /// </summary>
        public static readonly ControlTemplate TextColumnHeaderTemplate = Default.FindDataTemplate("textColumnHeaderTemplate");
        /// <summary>
        /// Header template for combo columns.
        /// </summary>
        public static readonly ControlTemplate ComboColumnHeaderTemplate = Default.FindDataTemplate("comboColumnHeaderTemplate");
        /// <summary>
        /// Header template for generic columns.
        /// </summary>
        public static readonly ControlTemplate GenericColumnHeaderTemplate = Default.FindDataTemplate("genericColumnHeaderTemplate");

        /// <summary>
        /// Header template with filter for text columns.
        /// </summary>
        public static readonly ControlTemplate TextColumnHeaderTemplateWithFilter = Default.FindDataTemplate("textColumnHeaderTemplateWithFilter");
        /// <summary>
        /// Header template with filter for combo columns.
        /// </summary>
        public static readonly ControlTemplate ComboColumnHeaderTemplateWithFilter = Default.FindDataTemplate("comboColumnHeaderTemplateWithFilter");
        /// <summary>
        /// Header template with filter for generic columns.
        /// </summary>
        public static readonly ControlTemplate GenericColumnHeaderTemplateWithFilter = Default.FindDataTemplate("genericColumnHeaderTemplateWithFilter");

        /// <summary>
        /// Header template for text columns which feature a bit more padding to avoid empty space between split headers in their own rows.
        /// </summary>
        public static readonly ControlTemplate TextColumnHeaderTemplateForColumnSpan = Default.FindDataTemplate("textColumnHeaderTemplateForColumnSpan");
        /// <summary>
        /// Header template for combo columns which feature a bit more padding to avoid empty space between split headers in their own rows.
        /// </summary>
        public static readonly ControlTemplate ComboColumnHeaderTemplateForColumnSpan = Default.FindDataTemplate("comboColumnHeaderTemplateForColumnSpan");
        /// <summary>
        /// Header template for generic columns which feature a bit more padding to avoid empty space between split headers in their own rows.
        /// </summary>
        public static readonly ControlTemplate GenericColumnHeaderTemplateForColumnSpan = Default.FindDataTemplate("genericColumnHeaderTemplateForColumnSpan");

        #endregion // Fields

        #region Constructor

        private GridControlTemplates()
        {
            InitializeComponent();
        }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Updates the header template for a certain control depending on its underlying data type.
        /// </summary>
        /// <param name="control">The control by which the header template is updated.</param>
        public static void UpdateColumnHeaderTemplate(DataColumnHeaderControl control)
        {
            if (control == null)
            {
                throw new System.ArgumentNullException("control");
            }

            // A null result clears the template so the default one from the style applies.
            ControlTemplate template = GetColumnHeaderTemplate(control);
            if (template == null)
            {
                control.ClearValue(Control.TemplateProperty);
            }
            else
            {
                control.Template = template;
            }
        }

        private static ControlTemplate GetColumnHeaderTemplate(DataColumnHeaderControl control)
        {
            DataColumn dataColumn = control.Column;

            if (dataColumn == null)
            {
                return null;
            }

            //column headers with content control supersede the other type
            if (dataColumn.HeaderContentTemplate != null)
            {
                // case for generic content header
                if (IsLastColumnSpanSlaverHeader(control))
                {
                    // The span case is checked before the filter, so the last spanned header never
                    // shows the filter template.
                    return GridControlTemplates.GenericColumnHeaderTemplateForColumnSpan;
                }
                else if (dataColumn.Filter.Visibility == Visibility.Visible)
                {
                    return GridControlTemplates.GenericColumnHeaderTemplateWithFilter;
                }
                else
                {
                    return GridControlTemplates.GenericColumnHeaderTemplate;
                }
            }

            //following are the cases when the headertemplate hasn't been explicitly defined
            if (dataColumn.HeaderItems != null)
            {
                if (IsLastColumnSpanSlaverHeader(control))
                {
                    return GridControlTemplates.ComboColumnHeaderTemplateForColumnSpan;
                }
                else if (dataColumn.Filter.Visibility == Visibility.Visible)
                {
                    return GridControlTemplates.ComboColumnHeaderTemplateWithFilter;
                }
                else
                {
                    return GridControlTemplates.ComboColumnHeaderTemplate;
                }
            }

            // Special case of filter visibility for normal text header
            if (IsLastColumnSpanSlaverHeader(control))
            {
                return TextColumnHeaderTemplateForColumnSpan;
            }
            else if (dataColumn.Filter.Visibility == Visibility.Visible)
            {
                return TextColumnHeaderTemplateWithFilter;
            }

            // The plain text header without span or filter uses the style's template.
            return null; // This will use default control template defined in style
        }

        private static bool IsLastColumnSpanSlaverHeader(DataColumnHeaderControl control)
        {
            // Only a header that has a leader column and a generated grid column can be a spanned
            // header; any missing link counts as not spanned.
            if (control.Column != null && control.LeaderColumn != null &&
                control.Column.TargetGridColumn != null && control.Column.TargetGridColumn.GridControlOwner.InternalHeaderColumnSpanHelper.IsLastColumnSpanSlaver(control.Column))
            {
                return true;
            }

            return false;
        }

        private ControlTemplate FindDataTemplate(string key)
        {
            // A missing key or a resource of another type gives null instead of throwing.
            return this[key] as ControlTemplate;
        }

        #endregion // Methods
    }
}
