using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public partial class VarPropertyItem
    {
        /// <summary>
        /// Row for a scalar named by a spreadsheet cell comment; the comment is the row's key.
        /// </summary>
        public VarPropertyItem(IATVScalar dat, bool isResult, string comment)
            : this(dat, isResult, null, comment)
        {
        }

        /// <summary>
        /// Row for an array named by a spreadsheet cell comment: the values of its first data set,
        /// keyed by the comment.
        /// </summary>
        public VarPropertyItem(IATVArray dat, bool isResult, string comment)
        {
            if (dat == null)
                return;
            _App = dat.App;
            _Service = _App.ATVService as IATVService;
            _IsEnabled = dat.Enabled;
            _IsResult = isResult;
            _Name = dat.VName;
            _Caption = _Service.GetCaption(_App.Name, _Name, _App.Language, false);
            _DataType = def_DataType_Array + def_LeftBracket + dat.GetSize() + def_RightBracket;
            InitCategoryAndType(dat.Category, dat.VType);
            InitDescription(dat.VName);
            InitValue(dat, (short)1, dat.GetNonEmptySize());
            _ArrayData = dat;
            _Key = comment;
        }
    }
}
