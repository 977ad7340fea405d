using System.Windows;
using MMWin = System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Provides extension properties to support in-context help.
    /// </summary>
    public class MMHelp : DependencyObject
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies for the help ID. This is a dependency property.
        /// </summary>
        public static readonly DependencyProperty HelpIdProperty =
            DependencyProperty.RegisterAttached("HelpId", typeof(int?), typeof(MMHelp),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnHelpIdPropertyChanged));

        /// <summary>
        /// Identifies for the help file. This is a dependency property.
        /// </summary>
        public static readonly DependencyProperty HelpFileProperty =
            DependencyProperty.RegisterAttached("HelpFile", typeof(string), typeof(MMHelp),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnHelpFilePropertyChanged));

        /// <summary>
        /// Identifies for the scripting support flag. This is a dependency property.
        /// </summary>
        public static readonly DependencyProperty ScriptingSupportProperty =
            DependencyProperty.RegisterAttached("Scripting", typeof(bool?), typeof(MMHelp),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        #endregion

        #region APIs

        /// <summary>
        /// Gets the value of the HelpId attached property for a specified DependencyObject.
        /// </summary>
        /// <param name="obj">The DependencyObject to which the property value is written.</param>
        /// <returns>
        /// The HelpId.
        /// </returns>
        public static int? GetHelpId(DependencyObject obj)
        {
            return (int?)obj.GetValue(HelpIdProperty);
        }

        /// <summary>
        /// Sets the value of the HelpId attached property to a specified DependencyObject.
        /// </summary>
        /// <param name="obj">The DependencyObject to which the attached property is written.</param>
        /// <param name="value">The help ID value for the specified DependencyObject.</param>
        public static void SetHelpId(DependencyObject obj, int? value)
        {
            obj.SetValue(HelpIdProperty, value);
        }

        /// <summary>
        /// Gets the value of the HelpFile attached property for a specified DependencyObject.
        /// </summary>
        /// <param name="obj">The DependencyObject to which the property value is written.</param>
        /// <returns>
        /// The HelpFile.
        /// </returns>
        public static string GetHelpFile(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpFileProperty);
        }

        /// <summary>
        /// Sets the value of the HelpFile attached property to a specified DependencyObject.
        /// </summary>
        /// <param name="obj">The DependencyObject to which the attached property is written.</param>
        /// <param name="value">The help file value for the specified DependencyObject.</param>
        public static void SetHelpFile(DependencyObject obj, string value)
        {
            obj.SetValue(HelpFileProperty, value);
        }

        /// <summary>
        /// Gets dynamics help file.
        /// </summary>
        public static string DynamicsHelpFile
        {
            get
            {
                // A fixed file name, the same for every caller.
                return "adref250.chm";
            }
        }

        /// <summary>
        /// Gets the value of the ScriptingSupport attached dependency property for a specified DependencyObject.
        /// </summary>
        /// <param name="obj">The DependencyObject to which the property value is written.</param>
        /// <returns>Scripting support flag.</returns>
        public static bool? GeScriptingSupport(DependencyObject obj)
        {
            return (bool?)obj.GetValue(ScriptingSupportProperty);
        }

        /// <summary>
        /// Sets the value of the ScriptingSupport attached dependency property to a specified DependencyObject.
        /// </summary>
        /// <param name="obj">The DependencyObject to which the attached property is written.</param>
        /// <param name="value">The scripting support flag value for the specified DependencyObject.</param>
        public static void SetScriptingSupport(DependencyObject obj, bool? value)
        {
            obj.SetValue(ScriptingSupportProperty, value);
        }

        #endregion

        /// <summary>
        /// Only values set directly on an element are forwarded; inherited ones are skipped so each
        /// container's setting is copied to MMInContextGuidance just once.
        /// </summary>
        private static void OnHelpIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // If the HelpId properties has been set by inheritance, do nothing.
            if (MMInContextGuidance.IsAssignedByInheritance(d, e.Property))
            {
                return;
            }

            // Otherwise, it is set manually by applying the attached property.
            // Update MMInContextGuidance to directit to the new help ID.
            MMInContextGuidance.SetHelpId(d, (int?)e.NewValue);
        }

        /// <summary>
        /// Same rule as HelpId: inherited values are skipped, only direct settings are forwarded.
        /// </summary>
        private static void OnHelpFilePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // If the help file properties has been set by inheritance, do nothing.
            if (MMInContextGuidance.IsAssignedByInheritance(d, e.Property))
            {
                return;
            }

            // Otherwise, it is set manually by applying the attached property.
            // Update MMInContextGuidance to directit to the new help file.
            MMInContextGuidance.SetHelpFile(d, (string)e.NewValue);
        }
    }
}
