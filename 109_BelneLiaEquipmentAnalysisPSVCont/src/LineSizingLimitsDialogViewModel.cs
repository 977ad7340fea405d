/*
 * Edits three line-sizing limits of a PSV scenario through buffered copies. Initialize must run
 * first: it stores the scenario and copies its limits into fields. The properties change only
 * those fields, and SaveChanges writes them back, so closing without saving leaves the scenario
 * untouched. HideOrShowAverageExitVelocityLimit sets two visibility flags from the scenario's line
 * sizing method.
 */
using System.Windows;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;
using static BelneLia.EquipmentAnalysis.Infrastructure.LineSizingMethod;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class LineSizingLimitsDialogViewModel : BaseViewModel
    {
        private double m_maxdpLim;
        private double m_outavgVel;
        private double m_outexitvelLim;

        private Visibility m_visibilityOfpsvbox5;
        private Visibility m_visibilityOfpsvbox6;

        private PSVScenarioModel mLineSizingCalculation;

        /// <summary>
        /// Both boxes start visible until HideOrShowAverageExitVelocityLimit is called.
        /// </summary>
        public LineSizingLimitsDialogViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            m_visibilityOfpsvbox5 = Visibility.Visible;
            m_visibilityOfpsvbox6 = Visibility.Visible;
        }

        public void Initialize(PSVScenarioModel calculation)
        {
            mLineSizingCalculation = calculation;
            m_maxdpLim = mLineSizingCalculation.InMaxPDropLimit;
            m_outavgVel = mLineSizingCalculation.OutAvgVel;
            m_outexitvelLim = mLineSizingCalculation.OutExitVelLimit;
        }

        public double InMaxPDropLimit
        {
            get { return m_maxdpLim; }
            set { m_maxdpLim = value; }
        }

        public double OutAvgVel
        {
            get { return m_outavgVel; }
            set { m_outavgVel = value; }
        }

        /// <summary>
        /// Backed by the scenario's OutExitVelLimit, which is read only in Initialize and written
        /// only in SaveChanges.
        /// </summary>
        public double OutExitVelLim
        {
            get { return m_outexitvelLim; }
            set { m_outexitvelLim = value; }
        }

        public void SaveChanges()
        {
            // Without a prior Initialize there is no scenario, and the edited values are dropped
            // without error.
            if (null != mLineSizingCalculation)
            {
                mLineSizingCalculation.InMaxPDropLimit = m_maxdpLim;
                mLineSizingCalculation.OutAvgVel = m_outavgVel;
                mLineSizingCalculation.OutExitVelLimit = m_outexitvelLim;
            }
        }

        /// <summary>
        /// Before Initialize the scenario is null, so the comparison is false and the boxes stay
        /// shown.
        /// </summary>
        public bool IsHomogeneousLineSizing => mLineSizingCalculation?.get_LineSizingMethod() == Homogeneous;

        public Visibility VisibilityOfpsvbox5
        {
            get { return m_visibilityOfpsvbox5; }
            set { m_visibilityOfpsvbox5 = value; }
        }

        public Visibility VisibilityOfpsvbox6
        {
            get { return m_visibilityOfpsvbox6; }
            set { m_visibilityOfpsvbox6 = value; }
        }

        public void HideOrShowAverageExitVelocityLimit()
        {
            // Homogeneous sizing hides both boxes, and any other method shows them. The setters
            // only assign the fields, so call this before the view reads the flags.
            if (IsHomogeneousLineSizing)
            {
                VisibilityOfpsvbox5 = Visibility.Collapsed;
                VisibilityOfpsvbox6 = Visibility.Collapsed;
            }
            else
            {
                VisibilityOfpsvbox5 = Visibility.Visible;
                VisibilityOfpsvbox6 = Visibility.Visible;
            }
        }
    }
}
