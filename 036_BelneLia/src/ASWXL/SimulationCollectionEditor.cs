using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Edits the simulations of a workbook from a property grid: the ellipsis button opens the
    /// simulations page of the organizer (the Edit Simulations command); the collection itself is kept.
    /// </summary>
    public class SimulationCollectionEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            new BelneLia.ASWXL.Commands.EditSimulationsCommand().Execute();
            return value;
        }
    }
}
