/*
 * Keeps the host element sized to the visible area of the enclosing ScrollViewer and pinned in
 * place while the page scrolls. Host loading, host visibility changes and scroll changes all call
 * UpdateExellSize. The ScrollViewer is found when the page loads. Host and MMFortran1 take turns
 * being shown, and host unloading cancels ExcelHost's paint timer if ExcelHost is set.
 */
using System;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;
using Infragistics.Windows.Editors.Events;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    /// <summary>
    /// Interaction logic for MMCalcul_Input_Calcul.xaml
    /// </summary>
    /// 

    [ProgId("MMCalcul.MMCalcul_Input_Calcul")]
    public partial class MMCalcul_Input_Calcul : MMTabPage
    {
        public MMCalcul_Input_Calcul()
        {
            this.ViewModelType = typeof(MMCalcul_Input_Calcul_ViewModel);
            InitializeComponent();
            this.Loaded += MMCalcul_Input_Calcul_Loaded;

            // These handlers are attached after InitializeComponent, because host is only created
            // by that call.
            this.host.IsVisibleChanged += host_IsVisibleChanged;
            this.host.Loaded += host_Loaded;
            this.host.Unloaded += host_Unloaded;


        }

        void host_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ExcelHost != null)
            {
                ExcelHost.cancelPaintTimer();
            }
        }

        void host_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateExellSize();
        }

        void host_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Whenever host becomes visible, MMFortran1 collapses, and it reappears when host
            // hides.
            if ((bool)e.NewValue == true)
            {
                this.MMFortran1.Visibility = System.Windows.Visibility.Collapsed;

              
            }
            else
            {
                this.MMFortran1.Visibility = System.Windows.Visibility.Visible;
            }

            UpdateExellSize();
        }
        void MMCalcul_Input_Calcul_Loaded(object sender, RoutedEventArgs e)
        {
            // The ScrollViewer lookup runs only while sv is null and the result is cached. If none
            // is found, scrolling never triggers a resize and UpdateExellSize does nothing.
            if (sv == null)
            {
                sv = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(ScrollViewer), true) as ScrollViewer;
            }

            if (sv != null)
            {
                sv.ScrollChanged += sv_ScrollChanged;
            }
        }
        ScrollViewer sv;
        void sv_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            UpdateExellSize();
        }

        void ExcelHost_DoubleClick(object sender, EventArgs e)
        {
            (this.ViewModel as MMCalcul_Input_Calcul_ViewModel).cmdEditExcel_Command.Execute(null);
        }
        void UpdateExellSize()
        {
            // Sizing needs host to be visible and loaded and a ScrollViewer to be found; otherwise
            // host keeps its last size.
            if (this.host != null && this.host.Visibility ==  Visibility.Visible && this.host.IsLoaded)
            {
                if (sv != null)
                {
                    // Take a 600×400 viewport, a 40-high first row and margins of 10 all round:
                    // height is 400-40-10-10-16 = 324 and width is 600-10-10-16 = 564. The 16
                    // matches the 8 on each side set in host's margin below.
                    double height = sv.ViewportHeight - gdRoot.RowDefinitions[0].ActualHeight- gdRoot.Margin.Top - gdRoot.Margin.Bottom - 16;
                    double width = sv.ViewportWidth - gdRoot.Margin.Left - gdRoot.Margin.Right- 16;
                    if (height >= 0 && width >= 0)
                    {
                        this.host.Height = height;
                        this.host.Width = width;
                        // Adding the scroll offsets to the left and top margin shifts host with
                        // the scroll, so it stays over the viewport.
                        this.host.Margin = new Thickness(8 + sv.HorizontalOffset, 8 + sv.VerticalOffset, 8, 8);
                    }
                    else
                    {
                        // If both values are negative, only the height is zeroed. In either branch
                        // the other dimension keeps its earlier value.
                        if (height < 0)
                        {
                            this.host.Height = 0;
                            this.host.Margin = new Thickness(8 + sv.HorizontalOffset, 8 + sv.VerticalOffset, 8, 8);
                        }
                        else
                        {
                            this.host.Width = 0;
                            this.host.Margin = new Thickness(8 + sv.HorizontalOffset, 8 + sv.VerticalOffset, 8, 8);
                        }

                    }

                }

            }
        }

        protected override bool CanContentZoom
        {
            get { return false; }
        }
    }
}
