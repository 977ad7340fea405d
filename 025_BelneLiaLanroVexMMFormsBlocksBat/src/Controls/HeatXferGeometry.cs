namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls
{
    /// <summary>
    /// The heat transfer diagram of the BatchSep pot: the batch operation's jacket and coils, and
    /// the external exchanger with its recirculation through the pot.
    /// </summary>
    public class HeatXferGeometry : BatchOp.Controls.HeatXferGeometry
    {
        private bool? _hasExternalHeating, _hasExternalCooling;

        public HeatXferGeometry()
        {
            RecirculationRate = new BatchOp.Controls.GeometryVariable("@main.Input.RECIRC_RATE");
            RecirculationRate.InputChanged += OnGeometryChanged;
        }

        public BatchOp.Controls.GeometryVariable RecirculationRate { get; private set; }

        public bool? HasExternalHeating { get { return _hasExternalHeating; } set { _hasExternalHeating = value; OnPropertyChanged(); } }

        public bool? HasExternalCooling { get { return _hasExternalCooling; } set { _hasExternalCooling = value; OnPropertyChanged(); } }
    }
}
