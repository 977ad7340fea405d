namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    /// The heat transfer diagram of the pot: the heights of the jacket and coils and which of them
    /// heat or cool. The diagram shows the pot but does not size it, so nothing is calculated.
    /// </summary>
    public class HeatXferGeometry : GeometryBase
    {
        private bool? _isRigorous, _hasJacketHeating, _hasJacketCooling, _jacketCoverBottom, _hasCoilHeating, _hasCoilCooling;

        public HeatXferGeometry()
        {
            JacketTopHeight = new GeometryVariable("@main.Input.JKTOPHG") { UnitsRow = 17 };
            JacketBottomHeight = new GeometryVariable("@main.Input.JKBTMHG") { UnitsRow = 17 };
            CoilTopHeight = new GeometryVariable("@main.Input.COITOPHG") { UnitsRow = 17 };
            CoilBottomHeight = new GeometryVariable("@main.Input.COIBTMHG") { UnitsRow = 17 };
            foreach (InputVariable input in new InputVariable[] { JacketTopHeight, JacketBottomHeight, CoilTopHeight, CoilBottomHeight })
            {
                input.InputChanged += OnGeometryChanged;
                input.ClearRequested += OnClearRequrested;
                input.CutRequested += OnCutRequrested;
                input.CopyRequested += OnCopyRequested;
                input.PasteRequested += OnPasteRequrested;
                input.Dragging += OnDragging;
            }
        }

        public GeometryVariable JacketTopHeight { get; private set; }

        public GeometryVariable JacketBottomHeight { get; private set; }

        public GeometryVariable CoilTopHeight { get; private set; }

        public GeometryVariable CoilBottomHeight { get; private set; }

        public bool? IsRigorous { get { return _isRigorous; } set { _isRigorous = value; OnPropertyChanged(); } }

        public bool? HasJacketHeating { get { return _hasJacketHeating; } set { _hasJacketHeating = value; OnPropertyChanged(); } }

        public bool? HasJacketCooling { get { return _hasJacketCooling; } set { _hasJacketCooling = value; OnPropertyChanged(); } }

        public bool? JacketCoverBottom { get { return _jacketCoverBottom; } set { _jacketCoverBottom = value; OnPropertyChanged(); } }

        public bool? HasCoilHeating { get { return _hasCoilHeating; } set { _hasCoilHeating = value; OnPropertyChanged(); } }

        public bool? HasCoilCooling { get { return _hasCoilCooling; } set { _hasCoilCooling = value; OnPropertyChanged(); } }

        protected override double? CalculateVolume() { return null; }

        protected override double? CalculateLength() { return null; }

        protected override double? CalculateDiameter() { return null; }
    }
}
