/*
 * Code-behind for a tab page that binds itself to Project_Setup_vm with a fixed help id, and
 * exposes that view model's back-door messages.
 */
using System;
using System.Collections.ObjectModel;
using Belnelia.EnergyAnalysis.ClassLibrary;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace RalriRex {
    /// <summary>
    /// Interaction logic for Project_Setup.xaml
    /// </summary>
    public partial class Project_Setup : MMTabPage {
        public Project_Setup() {
            this.ViewModelType = typeof(Project_Setup_vm);
            this.InitializeComponent();
            HelpId = 13037;
        }
        /// <summary>
        /// Unity picks this constructor because of the InjectionConstructor attribute, and the
        /// container is passed on to the base class.
        /// </summary>
        [InjectionConstructor]
        public Project_Setup(IUnityContainer container)
            : base(container) {
            InitializeComponent();
            this.ViewModelType = typeof(Project_Setup_vm);
            HelpId = 13037;
        }
        [Obsolete("not recommend")]
        public Collection<BackDoorMessage> BackDoorMessages {
            get {
                try {
                    // Yields null when the view model is absent or of another type, and also when
                    // reading it throws ResolutionFailedException.
                    Project_Setup_vm setupVM = ViewModel as Project_Setup_vm;
                    if (setupVM == null) {
                        return null;
                    }
                    return setupVM.BackDoorMessageCollection;
                }
                catch (ResolutionFailedException) {
                    return null;
                }
            }
        }
    }
}
