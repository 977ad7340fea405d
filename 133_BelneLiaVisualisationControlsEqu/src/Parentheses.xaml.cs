/*
 * Wraps one child element with parentheses and exposes a vertical centre line for aligning it
 * within an equation. Setting Child puts the element into bChild and then binds this control's
 * CentreY and FontSize to that element. CentreY is fed through a MultiBinding of the child's
 * CentreY and this control's ActualHeight. CalculateCentreY picks between the child's centre and
 * the control's midpoint. RaisePropertyChanged tells listeners that Child was replaced.
 */
namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;

    public partial class Parentheses : UserControl, INotifyPropertyChanged
    {
        public Parentheses()
        {
            this.InitializeComponent();
        }
        #region Child Properties

        public FrameworkElement Child
        {
            get
            {
                return this.bChild.Child as FrameworkElement;
            }
            set
            {
                // This is a reference comparison, so assigning the same element again skips
                // rebuilding the bindings and raises no change notification.
                if (this.Child != value)
                {
                    this.bChild.VerticalAlignment = VerticalAlignment.Top;
                    this.bChild.Child = value;

                    // CentreY is recalculated whenever either the child's centre or this control's
                    // height changes, because both are sources of this binding.
                    MultiBinding mb = new MultiBinding();
                    mb.Bindings.Add(new Binding("CentreY") { Source = value });
                    mb.Bindings.Add(new Binding("ActualHeight") { Source = this });
                    mb.Converter = new CentreYParenthesesConverter();
                    mb.ConverterParameter = this;
                    this.SetBinding(EquationRendererSupport.CentreYProperty, mb);

                    Binding b = new Binding("FontSize");
                    b.Source = value;
                    // The control takes its font size from the child, so CalculateCentreY measures
                    // the parenthesis symbol at the child's size.
                    this.SetBinding(UserControl.FontSizeProperty, b);

                    this.RaisePropertyChanged("Child");
                }
            }
        }

        #endregion

        #region CentreY Property

        public double CentreY
        {
            get
            {
                return (double)this.GetValue(EquationRendererSupport.CentreYProperty);
            }
            set
            {
                this.SetValue(EquationRendererSupport.CentreYProperty, value);
            }
        }
        #endregion

        #region INotifyPropertyChanged Implementation
        // *** 
        // *** The following is included to implement the Property Changed event
        // *** and provide the ability to control bindings from within the code.
        // *** 

        public event PropertyChangedEventHandler PropertyChanged;

        internal void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The child's centre is kept unless it lies too far from the midpoint. The limit is half
        /// the centre of a plain text block at this font size. Example: height 40 gives midpoint
        /// 20. With a symbol centre of 8 the limit is 4. A child centre of 26 differs by 6, so 20
        /// is returned. A child centre of 22 differs by 2, so 22 is kept.
        /// </summary>
        internal double CalculateCentreY(double childCentreY, double actualHeight)
        {
            EqnTextBlock eqnTextBlock = new EqnTextBlock { FontSize = this.FontSize };
            double symbolCentreY = eqnTextBlock.CalculateCentreY();

            if (Math.Abs(childCentreY - (actualHeight / 2.0)) > symbolCentreY * 0.5)
            {
                return actualHeight / 2.0;
            }

            return childCentreY;
        }
    }
}
