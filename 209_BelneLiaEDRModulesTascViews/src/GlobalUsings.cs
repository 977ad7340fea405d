// Names the code uses without a using line of its own: the engine interfaces under their other
// vendor name, and the edit view models' event arguments.
global using DORLAZAInterfacesVB = ATVInterfacesVB;
global using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
global using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
global using PQCaptionAlignment = BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPQEditAlignment;
global using IGraphFrame = BelneLia.Visualisation.Controls.Plot.IPlotFrame;
