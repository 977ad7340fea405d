using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column whose cells use a data template given in XAML.
    /// </summary>
    public class MMScrollAreaCustomTemplateField : MMScrollAreaValueField
    {
        /// <summary>The template of the cell while it is edited.</summary>
        public DataTemplate EditTemplate { get; set; }
    }
}
