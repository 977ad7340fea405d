/*
 * Base class for pages hosted by WizardContainer. It holds the CanNext, CanFinish, CanPrev and
 * Title dependency properties that the container reads, plus links to the container and its
 * ContainerParent. The container reads these values only when the first page is added or when a
 * page is shown through its page change, so changing a flag while a page is displayed does not
 * update the buttons until the next change. Subclasses override OnShowing to prepare, DoNext to
 * allow advancing, and DoFinish to complete.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMDialogs
{
    public class WizardPage : UserControl
    {
        /// <summary>
        /// Defaults to true, unlike the container's own flags, which default to false.
        /// </summary>
        public static readonly DependencyProperty CanNextProperty = DependencyProperty.Register("CanNext", typeof(bool), typeof(WizardPage), new PropertyMetadata(true));
        public bool CanNext
        {
            get { return (bool)GetValue(CanNextProperty); }
            set { SetValue(CanNextProperty, value); }
        }

        public static readonly DependencyProperty CanFinishProperty = DependencyProperty.Register("CanFinish", typeof(bool), typeof(WizardPage), new PropertyMetadata(true));
        public bool CanFinish
        {
            get { return (bool)GetValue(CanFinishProperty); }
            set { SetValue(CanFinishProperty, value); }
        }

        public static readonly DependencyProperty CanPrevProperty = DependencyProperty.Register("CanPrev", typeof(bool), typeof(WizardPage), new PropertyMetadata(true));
        public bool CanPrev
        {
            get { return (bool)GetValue(CanPrevProperty); }
            set { SetValue(CanPrevProperty, value); }
        }

        public static readonly DependencyProperty ContainerParentProperty = DependencyProperty.Register("ContainerParent", typeof(UIElement), typeof(WizardPage), new PropertyMetadata(null));
        public UIElement ContainerParent
        {
            get { return (UIElement)GetValue(ContainerParentProperty); }
            set { SetValue(ContainerParentProperty, value); }
        }

        /// <summary>
        /// Set by WizardContainer.AddPage.
        /// </summary>
        public static readonly DependencyProperty ContainerProperty = DependencyProperty.Register("Container", typeof(WizardContainer), typeof(WizardPage), new PropertyMetadata(null));
        public WizardContainer Container
        {
            get { return (WizardContainer)GetValue(ContainerProperty); }
            set { SetValue(ContainerProperty, value); }
        }

        /// <summary>
        /// Copied to the window title only when the container switches to this page; null by
        /// default.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(WizardPage), new PropertyMetadata(null));
        public string Title {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Called by the container after the page becomes the content and before its flags are
        /// read.
        /// </summary>
        public virtual void OnShowing()
        {
        }

        public WizardPage()
        {

        }




        /// <summary>
        /// Returning false keeps the wizard on this page, and the base version always does, so a
        /// subclass must return true to advance.
        /// </summary>
        public virtual bool DoNext()
        {
            return false;
        }

        /// <summary>
        /// The container ignores this return value and closes with a true DialogResult.
        /// </summary>
        public virtual bool DoFinish()
        {
            return false;
        }
    }
}
