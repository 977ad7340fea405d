using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The shell screen of a form opened through <see cref="MMFormOpener"/>: the form, made by the container, with the
    /// view model built over the open case (a form with no view model of its own name has its own one set up here).
    /// </summary>
    public class MMFormScreen : ScreenDocumentControl
    {
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            MMFormScreenSubject subject = screenSubject as MMFormScreenSubject;
            if (subject == null)
            {
                return;
            }

            MMViewModelContainer form = (MMViewModelContainer)container.Resolve(subject.FormType);
            form.UnityContainer = container;
            if (subject.ViewModel != null)
            {
                form.ViewModel = subject.ViewModel;
            }
            else if (form.ViewModel != null)
            {
                container.Resolve<MMFormOpener>().SetUpViewModel(form.ViewModel, subject.MainPath, subject.Parameters);
            }
            this.Header = subject.Header;
            this.Content = form;
        }
    }
}
