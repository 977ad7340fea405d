/*
 * Defines how a method value was set and which phase a model serves, plus callbacks for selection
 * changes in one record or in an options-set row.
 */
namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    public enum PropertyModelStatus
    {
        Original,
        Specified,
        Calculated
    };
    public enum PropertyModelType
    {
        LiquidModel,
        VapourModel
    };

    public delegate void ModelOptionChanged(ModelOptionRecord sender, int selIndx, string methodName);
    public delegate void ModelOptionSelectChanged(ModelOptionsSet sender, int row, int selIndx, string methodName);
}
