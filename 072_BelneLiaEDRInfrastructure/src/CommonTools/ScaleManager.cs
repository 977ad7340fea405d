/*
 * Holds the UI zoom factors for the form, tear-off windows and variable search as WPF dependency
 * properties, so views can bind to them on the shared Instance and see changes. All three start at
 * 1.0. The scale limits, snap tolerance and tooltip precision are only exposed as constants here;
 * nothing in this class clamps or rounds a scale.
 */
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    public class ScaleManager : DependencyObject
    {
        #region Public Static Properties
        /// <summary>
        /// Static field initializers run in declaration order, so these fields must stay above the
        /// property registrations that read DefaultScale. If they were moved below, the metadata
        /// would get 0.0 as the default.
        /// </summary>
        private static readonly double _DefaultScale = 1.0;
        private static readonly double _MaxScale = 4.0;
        private static readonly double _MinScale = 0.25;
        private static readonly int _ToolTipPrecision = 2;
        private static readonly double _SnapTolerance = 0.2;

        public static double DefaultScale
        {
            get { return _DefaultScale; }
        }
        public static double MaxScale
        {
            get { return _MaxScale; }
        }
        public static double MinScale
        {
            get { return _MinScale; }
        }
        public static int ToolTipPrecision
        {
            get { return _ToolTipPrecision; }
        }
        public static double SnapTolerance
        {
            get { return _SnapTolerance; }
        }
        #endregion Public Static Properties
        #region Dependency Properties
        /// <summary>
        /// Each ScaleManager instance holds its own value for these properties, starting from
        /// DefaultScale until set.
        /// </summary>
        public static readonly DependencyProperty FormScaleProperty =
            DependencyProperty.Register("FormScale", typeof(double), typeof(ScaleManager),
                new PropertyMetadata(DefaultScale));

        public static readonly DependencyProperty TearOffScaleProperty =
            DependencyProperty.Register("TearOffScale", typeof(double), typeof(ScaleManager),
                new PropertyMetadata(DefaultScale));

        public static readonly DependencyProperty SearchVarScaleProperty =
        DependencyProperty.Register("SearchVarScale", typeof(double), typeof(ScaleManager),
            new PropertyMetadata(DefaultScale));
        #endregion Dependency Properties
        #region Public Properties
        /// <summary>
        /// Scale of edr form
        /// </summary>
        public double FormScale
        {
            get { return (double)GetValue(FormScaleProperty); }
            set { SetValue(FormScaleProperty, value); }
        }
        /// <summary>
        /// Scale of tearoff window
        /// </summary>
        public double TearOffScale
        {
            get { return (double)GetValue(TearOffScaleProperty); }
            set { SetValue(TearOffScaleProperty, value); }
        }

        /// <summary>
        /// Scale of variable search
        /// </summary>
        public double SearchVarScale
        {
            get { return (double)GetValue(SearchVarScaleProperty); }
            set { SetValue(SearchVarScaleProperty, value); }
        }
        #endregion Public Properties

        public static ScaleManager Instance { get; private set;}

        /// <summary>
        /// The static constructor body runs after all static field initializers, so the dependency
        /// properties are registered before Instance is created. As a DependencyObject, Instance
        /// belongs to the thread that first uses the type.
        /// </summary>
        static ScaleManager()
        {
            Instance = new ScaleManager();
        }

        #region Constructor
        public ScaleManager() : base()
        {
            
        }
        #endregion Constructor

    }
}
