using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Chooses the builder of a grid's fields: by the number of header tiers of its columns, or the
    /// reverse builder for data in rows.
    /// </summary>
    public static class GridBuilderFactory
    {
        public static GridBuilder GetGridBuilder(EDRBaseGridViewModel grid)
        {
            if (grid.GridOrientation == BasicDataTypes.DataOrientation.DataInRow)
            {
                return new ReverseGridBuilder(grid.GridOrientation, grid.WorkColumnsInfo, grid.RowsInfo, grid.ContainerApp);
            }

            switch (grid.ColumnTier)
            {
                case 2:
                    return new DoubleLayerGridBuilder(grid.GridOrientation, grid.WorkColumnsInfo, grid.RowsInfo, grid.ContainerApp);
                case 3:
                    return new ThreeLayerGridBuilder(grid.GridOrientation, grid.WorkColumnsInfo, grid.RowsInfo, grid.ContainerApp);
                default:
                    return new SingleLayerGridBuilder(grid.GridOrientation, grid.WorkColumnsInfo, grid.RowsInfo, grid.ContainerApp);
            }
        }
    }
}
