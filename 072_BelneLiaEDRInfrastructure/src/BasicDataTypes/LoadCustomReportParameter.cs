/*
 * Identifies a custom report by application name and file name, with value equality so that equal
 * requests compare and hash the same.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class LoadCustomReportParameter : LoadViewParameterBase
    {
        #region Public Properties

        public string FileName
        {
            get; set;
        }

        #endregion
        
        #region Public Overridden Methods

        public override bool Equals(object obj)
        {
            var customReport = false;

            if (obj is LoadCustomReportParameter)
            {
                var temp = obj as LoadCustomReportParameter;
                if (temp.AppName == AppName && temp.FileName == FileName)
                    customReport = true;
            }
            
            return customReport;
        }

        public override int GetHashCode()
        {
            // A null AppName or FileName contributes 0, so two objects with both null hash to 0.
            return (AppName == null ? 0 : AppName.GetHashCode()) ^ (FileName == null ? 0 : FileName.GetHashCode());
        }
 
        #endregion
    }
}
