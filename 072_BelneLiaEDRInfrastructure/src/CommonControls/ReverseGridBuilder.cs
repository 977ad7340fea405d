/*
 * Grid builder that adds nothing of its own: the field layout comes only from the base GridBuilder
 * step, and no column header is styled.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class ReverseGridBuilder : GridBuilder
    {
        public ReverseGridBuilder(DataOrientation orient, ColumnsCollection cols, RowsCollection rows, IATVApp app) : base(orient, cols, rows,app)
        {
        }
        
        public override void BuildFieldLayout(FieldLayout fieldLayout)
        {
            base.BuildFieldLayout(fieldLayout);            
        }

        /// <summary>
        /// Leaves every header with its default style, whatever hideColumn holds.
        /// </summary>
        public override void BuildFieldHeader(EDRDataGridCtrl control, List<int> hideColumn)
        {         
        }
    }
}
