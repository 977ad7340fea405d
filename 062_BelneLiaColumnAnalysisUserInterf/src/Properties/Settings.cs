using System.Configuration;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Properties
{
    /// <summary>
    /// User settings of the hydraulic plots: flow bases and how the diagrams are drawn.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int VaporBasis
        {
            get { return (int)this["VaporBasis"]; }
            set { this["VaporBasis"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int LiquidBasis
        {
            get { return (int)this["LiquidBasis"]; }
            set { this["LiquidBasis"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsDrawAllCurves
        {
            get { return (bool)this["IsDrawAllCurves"]; }
            set { this["IsDrawAllCurves"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsLabelCurves
        {
            get { return (bool)this["IsLabelCurves"]; }
            set { this["IsLabelCurves"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsShadeDiagram
        {
            get { return (bool)this["IsShadeDiagram"]; }
            set { this["IsShadeDiagram"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsAutoScaling
        {
            get { return (bool)this["IsAutoScaling"]; }
            set { this["IsAutoScaling"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Segoe UI")]
        public string FontFamily
        {
            get { return (string)this["FontFamily"]; }
            set { this["FontFamily"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("12")]
        public int legendFontSize
        {
            get { return (int)this["legendFontSize"]; }
            set { this["legendFontSize"] = value; }
        }
    }
}
