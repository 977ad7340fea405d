/*
 * Picks a DataTemplate for a vessel head from this element's own Resources. The lookup key is a
 * head-type value with its first character kept and the rest lowercased, followed by the converter
 * parameter. A key with no matching template gives null.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    public class PotHeadToTemplate : System.Windows.FrameworkElement, System.Windows.Data.IMultiValueConverter
    {
		public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null)
            {
                return null;
            }

            // When the third bound value reads "True", the parameter chooses between the first and
            // second values; otherwise the first value is used whatever the parameter.
            if (values[2].ToString()=="True")
            {
                // For example, a value of CONICAL with parameter Top builds the key ConicalTop.
                string key = parameter.ToString() == "Top"
                    ? values[0].ToString()[0] + values[0].ToString().Substring(1).ToLower() + parameter
                    : values[1].ToString()[0] + values[1].ToString().Substring(1).ToLower() + parameter;

                System.Windows.DataTemplate  template = this.Resources[key] as System.Windows.DataTemplate;
                if (template == null) { return null; }
                return template;
            }
            else
            { 
           		string key = values[0].ToString()[0] + values[0].ToString().Substring(1).ToLower() + parameter;
                System.Windows.DataTemplate  template = this.Resources[key] as System.Windows.DataTemplate;
                if (template == null) { return null; }
                return template;
            }
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
