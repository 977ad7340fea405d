/*
 * Shows a tooltip for a functional group as either a picture of the group or, when no picture is
 * found, its name as a text line. When the control loads, it finds its enclosing ToolTip and
 * records that tooltip's PlacementTarget. From that element it walks up to the
 * MMProp_MoSt_Input_FunctionalGroup control and uses its view model to look up the image for
 * GroupName. Refresh runs on load and again whenever GroupName changes. Until TooltipTarget has
 * been captured, or if no such view model is found, Refresh changes nothing and every output
 * property keeps its previous value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    public partial class FunctionalGroupTooltipBox
    {
        /// <summary>
        /// The only writable input. Setting it runs OnGroupNameChanged, which calls Refresh, so the
        /// header, image and visibilities are recomputed for the new name.
        /// </summary>
        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }
        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(string), typeof(FunctionalGroupTooltipBox), new FrameworkPropertyMetadata(OnGroupNameChanged));

        /// <summary>
        /// Read-only to callers and written only by RefreshHeadLine. It carries the raw GroupName,
        /// which is shown only when no image was found.
        /// </summary>
        public string HeaderLine
        {
            get { return (string)GetValue(HeaderLineProperty); }
            private set { SetValue(HeaderLinePropertyKey, value); }
        }
        private static readonly DependencyPropertyKey HeaderLinePropertyKey = DependencyProperty.RegisterReadOnly("HeaderLine", typeof(string), typeof(FunctionalGroupTooltipBox), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty HeaderLineProperty = HeaderLinePropertyKey.DependencyProperty;

        public ImageSource Image
        {
            get { return (ImageSource)GetValue(ImageProperty); }
            private set { SetValue(ImagePropertyKey, value); }
        }
        private static readonly DependencyPropertyKey ImagePropertyKey = DependencyProperty.RegisterReadOnly("Image", typeof(ImageSource), typeof(FunctionalGroupTooltipBox), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ImageProperty = ImagePropertyKey.DependencyProperty;

        /// <summary>
        /// Captured once in the Loaded handler. FindParentViewModel starts from it, so a GroupName
        /// change that arrives before Loaded has no visible effect until Loaded calls Refresh.
        /// </summary>
        public FrameworkElement TooltipTarget
        {
            get { return (FrameworkElement)GetValue(TooltipTargetProperty); }
            private set { SetValue(TooltipTargetPropertyKey, value); }
        }
        private static readonly DependencyPropertyKey TooltipTargetPropertyKey = DependencyProperty.RegisterReadOnly("TooltipTarget", typeof(FrameworkElement), typeof(FunctionalGroupTooltipBox), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty TooltipTargetProperty = TooltipTargetPropertyKey.DependencyProperty;

        public Visibility HeaderLineVisibility
        {
            get { return (Visibility)GetValue(HeaderLineVisibilityProperty); }
            private set { SetValue(HeaderLineVisibilityPropertyKey, value); }
        }
        private static readonly DependencyPropertyKey HeaderLineVisibilityPropertyKey = DependencyProperty.RegisterReadOnly("HeaderLineVisibility", typeof(Visibility), typeof(FunctionalGroupTooltipBox), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty HeaderLineVisibilityProperty = HeaderLineVisibilityPropertyKey.DependencyProperty;

        public Visibility ImageVisibility
        {
            get { return (Visibility)GetValue(ImageVisibilityProperty); }
            private set { SetValue(ImageVisibilityPropertyKey, value); }
        }
        private static readonly DependencyPropertyKey ImageVisibilityPropertyKey = DependencyProperty.RegisterReadOnly("ImageVisibility", typeof(Visibility), typeof(FunctionalGroupTooltipBox), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ImageVisibilityProperty = ImageVisibilityPropertyKey.DependencyProperty;

        public FunctionalGroupTooltipBox()
        {
            InitializeComponent();
            Loaded += FunctionalGroupTooltipBox_Loaded;
        }

        /// <summary>
        /// Takes the placement target only when both the ToolTip ancestor and its PlacementTarget
        /// exist. A target that is not a FrameworkElement becomes null through the as cast, and the
        /// following Refresh then does nothing.
        /// </summary>
        private void FunctionalGroupTooltipBox_Loaded(object sender, RoutedEventArgs e)
        {
            var tooltip = GridControlHelper.GetAncestor<ToolTip>(this);
            if (tooltip != null && tooltip.PlacementTarget != null)
            {
                TooltipTarget = tooltip.PlacementTarget as FrameworkElement;
                Refresh();
            }
        }

        /// <summary>
        /// The image must be refreshed before the visibilities, because RefreshComponentsVisibility
        /// decides what to show from the Image value just set.
        /// </summary>
        private void Refresh()
        {
            var parentViewModel = FindParentViewModel();
            if (parentViewModel != null)
            {
                RefreshHeadLine(parentViewModel);
                RefreshImage(parentViewModel);
                RefreshComponentsVisibility();
            }
        }

        private void RefreshHeadLine(MMProp_MoSt_Input_FunctionalGroup_ViewModel vm)
        {
            HeaderLine = GroupName;
        }

        private void RefreshImage(MMProp_MoSt_Input_FunctionalGroup_ViewModel vm)
        {
            // The second argument is passed as true for every lookup.
            Image = vm.FindFunctionalGroupImage(GroupName, true);
        }

        private void RefreshComponentsVisibility()
        {
            // The two visibilities are always opposite. With an image found, the image is Visible
            // and the header line is Collapsed; with Image null, the header line is Visible and
            // the image is Collapsed.
            ImageVisibility = (Image == null) ? Visibility.Collapsed : Visibility.Visible;
            HeaderLineVisibility = (Image == null) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Returns null when there is no target, when no MMProp_MoSt_Input_FunctionalGroup ancestor
        /// is found, or when that control's ViewModel is not an
        /// MMProp_MoSt_Input_FunctionalGroup_ViewModel.
        /// </summary>
        private MMProp_MoSt_Input_FunctionalGroup_ViewModel FindParentViewModel()
        {
            if (TooltipTarget != null)
            {
                var @group = GridControlHelper.GetAncestor<MMProp_MoSt_Input_FunctionalGroup>(TooltipTarget);
                if (@group != null)
                {
                    return @group.ViewModel as MMProp_MoSt_Input_FunctionalGroup_ViewModel;
                }
            }

            return null;
        }

        /// <summary>
        /// Static property-changed callback that forwards to the instance's Refresh.
        /// </summary>
        private static void OnGroupNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = d as FunctionalGroupTooltipBox;
            sender.Refresh();
        }
    }
}
