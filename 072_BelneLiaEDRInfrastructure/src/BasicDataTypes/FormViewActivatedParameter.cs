/*
 * Carries the kind of a form (common, property or custom report), its title and its view model;
 * the constructor leaves the view model null until a caller sets it.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class FormViewActivatedParameter
    {
        #region Enumeration

        public enum FormType
        {
            FT_Common,
            FT_Property,
            FT_CustomReport
        }

        #endregion

        public FormViewActivatedParameter()
        {
            FormViewModel = null;
        }
        
        public FormType Type { get; set; }

        public string FormViewTitle { get; set; }

        public FormViewModelBase FormViewModel { get; set; }
    }
}
