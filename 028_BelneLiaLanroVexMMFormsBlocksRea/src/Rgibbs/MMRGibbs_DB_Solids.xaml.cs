/*
 * Backs a reactor solids tab whose view model offers a close command and one value bound to
 * @main.Input.NPSOL. The page class assigns that view model type and then loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Runtime.InteropServices;


//MMControls
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    public class MMRGibbs_DB_Solids_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// When Close button is clicked, close the form.
        /// </summary>
        #region cmdClose Command Block

        #region Command Member Variable(s)
        private ICommand _cmdClose_Command;
        #endregion

        #region Command ICommand Property

        /// <summary>
        /// Created on the first read and cached in the field, so every read returns the same
        /// command.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        #endregion

        #region Command Method(s)
        /// <summary>
        /// Defines what action happens when the cmdClose_Command is executed.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Closes through the base CloseForm; the parameter is ignored.
            this.CloseForm();
        }
        #endregion
        #endregion

        #region spnNpsol_npsol Declaration Block

        public static readonly CxvPropertyDeclaration spnNpsol_npsol_Property = CxvPropertyDeclaration.Register(
            "spnNpsol_npsol",
            typeof(MMRGibbs_DB_Solids_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.NPSOL"
            }
        );
        public object spnNpsol_npsol
        {
            get { return GetValue(spnNpsol_npsol_Property); }
        }

        #endregion
    }


    [ProgId("MMRGibbs.MMRGibbs_DB_Solids")]
    public partial class MMRGibbs_DB_Solids : MMTabPage
    {
        /// <summary>
        /// Sets the view model type first, then builds the XAML-defined content.
        /// </summary>
        public MMRGibbs_DB_Solids()
        {
            // Associate the ViewModel with this instance of the page
            this.ViewModelType = typeof(MMRGibbs_DB_Solids_ViewModel);

            this.InitializeComponent();
        }
    }
}
