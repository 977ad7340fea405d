/*
 * Abstract base for a geometry model that holds three GeometryVariable quantities (diameter,
 * tan-tan length and volume) plus an orientation flag, and raises change notifications.
 * CalculateGeometry reads GeoSpec to choose which one quantity a subclass's abstract Calculate
 * method should derive. It marks that quantity Calculated and switches any other quantity still
 * marked Calculated back to UserInput. The remaining members raise geometry-changed,
 * property-changed, clear, cut, copy, paste and dragging events.
 */
using System; using System.ComponentModel; using System.Runtime.CompilerServices; using System.Windows; namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls { public abstract class GeometryBase : INotifyPropertyChanged { private bool _isVertical; private GeoSpec _geoSpec; public bool LoadCompleted; protected abstract Nullable<double> CalculateVolume(); protected abstract Nullable<double> CalculateLength(); protected abstract Nullable<double> CalculateDiameter(); public GeometryVariable Diameter { get; set; } public GeometryVariable TanTanLength { get; set; } public GeometryVariable Volume { get; set; } public bool IsVertical { get {
 return _isVertical; } set {
 _isVertical = value; OnPropertyChanged(@"IsVertical"); } } public GeoSpec GeoSpec { get {
 return _geoSpec; } set {
 // Does nothing until LoadCompleted is true, so callers must set it before any calculation takes
 // effect.
 _geoSpec = value; OnPropertyChanged(@"GeoSpec"); } } public void CalculateGeometry() { if (LoadCompleted) {
 // With DD, volume is derived; afterwards only Volume is left marked Calculated among the three
 // variables.
 if (GeoSpec == GeoSpec.DD) {
 if (Volume != null) {
 Volume.Value = CalculateVolume(); if (Diameter.DataSource == DataSource.Calculated) {
 Diameter.DataSource = DataSource.UserInput; } if (TanTanLength.DataSource == DataSource.Calculated) {
 TanTanLength.DataSource = DataSource.UserInput; } Volume.DataSource = DataSource.Calculated; } } else
 if (GeoSpec == GeoSpec.DV) {
 // With DV, tan-tan length is derived and marked Calculated, and the other two are demoted if they
 // were Calculated.
 if (TanTanLength != null) {
 TanTanLength.Value = CalculateLength(); if (Diameter.DataSource == DataSource.Calculated) {
 Diameter.DataSource = DataSource.UserInput; } TanTanLength.DataSource = DataSource.Calculated; if (Volume.DataSource == DataSource.Calculated) {
 Volume.DataSource = DataSource.UserInput; } } } else
 if (GeoSpec == GeoSpec.LV) {
 // With LV, diameter is derived; a GeoSpec matching none of the three branches leaves every
 // variable unchanged.
 if (Diameter != null) {
 Diameter.Value = CalculateDiameter(); Diameter.DataSource = DataSource.Calculated; if (TanTanLength.DataSource == DataSource.Calculated) {
 TanTanLength.DataSource = DataSource.UserInput; } if (Volume.DataSource == DataSource.Calculated) {
 // The handler is copied to a local first so that an unsubscribe between the null check and the
 // call cannot make it null.
 Volume.DataSource = DataSource.UserInput; } } } } } public event InputChangedEventHandler GeometryChanged; public virtual void OnGeometryChanged(object sender, InputChangedEventArgs e) { var handler = GeometryChanged; if (handler != null) {
 handler(sender, e); } } public event PropertyChangedEventHandler PropertyChanged; public void OnPropertyChanged([CallerMemberName] string propertyName = null) { var handler = PropertyChanged; if (handler != null) {
 // CallerMemberName supplies the caller's name when none is passed, though the setters pass their
 // property names explicitly.
 handler(this, new PropertyChangedEventArgs(propertyName)); } } public event ClearRequestedEventHandler ClearRequested; public void OnClearRequrested(object sender, EventArgs e) { var handler = ClearRequested; if (handler != null) {
 handler(sender, e); } } public event CutRequestedEventHandler CutRequested; public void OnCutRequrested(object sender, EventArgs e) { var handler = CutRequested; if (handler != null) {
 handler(sender, e); } } public event CopyRequestedEventHandler CopyRequested; public void OnCopyRequested(object sender, EventArgs e) { var handler = CopyRequested; if (handler != null) { handler(sender, e); } } public event PasteRequestedEventHandler PasteRequested; public void OnPasteRequested(object sender, EventArgs e) { var handler = PasteRequested; if (handler != null) { handler(sender, e); } } public event DragingEventHandler Dragging; public void OnDragging(DependencyObject sender, DraggingEventArgs e) { DragingEventHandler handler = this.Dragging; if (handler != null) { handler(sender, e); } } } } 
