using System.Windows.Data;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column edited by choosing from the variable's options.
    /// </summary>
    public class MMScrollAreaComboValueField : MMScrollAreaValueField
    {
        /// <summary>Path, from the variable, of the value shown and chosen.</summary>
        public string ValuePath { get; set; }

        /// <summary>Path, from the variable, of the list of options.</summary>
        public string ValueOptionsPath { get; set; }

        /// <summary>Path, from the variable, of the prompts of the options.</summary>
        public string PromptsDictionaryPath { get; set; }

        /// <summary>A value may be typed as well as chosen.</summary>
        public bool IsEditable { get; set; }

        public bool DisallowClear { get; set; }

        public bool DisplayAsTextBox { get; set; }

        public IValueConverter DisplayValueToRenderTextConverter { get; set; }

        public DataTemplate TooltipTemplate { get; set; }

        public DataTemplate ItemTooltipTemplate { get; set; }
    }
}
