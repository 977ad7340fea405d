/*
 * Code-behind for a tab page: the constructor sets the view model type first, then loads the XAML
 * layout, and the ProgId attribute gives the class a COM ProgID.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Converters;


namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
	/// <summary>
	/// Interaction logic for MMPipe_Result_Stream.xaml
	/// </summary>
	[ProgId( "MMPipe.MMPipe_Result_Stream" ) ]
    public partial class MMPipe_Result_Stream : MMTabPage
	{
		public MMPipe_Result_Stream()
		{
		    ViewModelType = typeof(MMPipe_Result_Stream_ViewModel);
			InitializeComponent();
		}
	}
}
