/*
 * Shows one baffle diagram in the bafflediagram image, chosen from the application's scalar and
 * array inputs, and rotates it when the exchanger position is vertical. When a
 * FormTabViewModelBase becomes the data context, the handler moves the RequestViewUpdate
 * subscription from the old model to the new one, loads every diagram bitmap into the fields, runs
 * UpdateView once with a bag holding the App object, and registers the view in the model's Unity
 * container. UpdateView sets the rotation from ExchPosi and LocFrHd. It then walks nested tests on
 * ShlType, HdReType, EShlInNozLoc or BafType and the first two NozOrientationSS entries to pick
 * one bitmap field. The bitmap fields are state shared by loadimagesource and UpdateView, so
 * loading has to happen before any update.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for BafflesView.xaml
    /// </summary>
    public partial class BafflesView : EDRTabPage
    {
        /// <summary>
        /// Application object whose Scalars and Arrays drive the picture; it is written in the data
        /// context handler and then overwritten from the bag on every UpdateView call, so the bag's
        /// value is the one actually used.
        /// </summary>
        private ATVInterfacesVB.IATVApp mApp;
        /// <summary>
        /// Bitmaps for the ShlType 1 branch (marked E in UpdateView), one for each combination of U
        /// or straight, front or rear, and bt or tb; all stay null until loadimagesource runs.
        /// </summary>
        BitmapImage E_straight_rear_bt;
        BitmapImage E_straight_front_bt;
        BitmapImage E_straight_front_tb;
        BitmapImage E_straight_rear_tb;
        BitmapImage E_U_front_bt;
        BitmapImage E_U_front_tb;
        BitmapImage E_U_rear_bt;
        BitmapImage E_U_rear_tb;

        /// <summary>
        /// Bitmaps for the ShlType 2 branch (F): U or straight, baffle or unbaffle, bt or tb; the
        /// unbaffle ones are picked when BafType equals 4.
        /// </summary>
        BitmapImage F_straight_baffle_bt;
        BitmapImage F_straight_baffle_tb;
        BitmapImage F_straight_unbaffle_bt;
        BitmapImage F_straight_unbaffle_tb;
        BitmapImage F_U_baffle_bt;
        BitmapImage F_U_baffle_tb;
        BitmapImage F_U_unbaffle_bt;
        BitmapImage F_U_unbaffle_tb;

        /// <summary>
        /// Bitmaps for the ShlType 3 branch (G), laid out the same way as the F set.
        /// </summary>
        BitmapImage G_straight_baffle_bt;
        BitmapImage G_straight_baffle_tb;
        BitmapImage G_straight_unbaffle_bt;
        BitmapImage G_straight_unbaffle_tb;
        BitmapImage G_U_baffle_bt;
        BitmapImage G_U_baffle_tb;
        BitmapImage G_U_unbaffle_bt;
        BitmapImage G_U_unbaffle_tb;

        /// <summary>
        /// Bitmaps for the ShlType 4 branch (H); they are declared and loaded in a different order
        /// from the other sets, which has no effect because each is set and read by name.
        /// </summary>
        BitmapImage H_U_unbaffle_tb;
        BitmapImage H_straight_baffle_bt;
        BitmapImage H_straight_baffle_tb;
        BitmapImage H_straight_unbaffle_bt;
        BitmapImage H_straight_unbaffle_tb;
        BitmapImage H_U_unbaffle_bt;
        BitmapImage H_U_baffle_tb;
        BitmapImage H_U_baffle_bt;

        /// <summary>
        /// Bitmaps for the ShlType 8 branch (I); only U or straight and bt or tb, with no
        /// front/rear or baffle split.
        /// </summary>
        BitmapImage I_straight_bt;
        BitmapImage I_straight_tb;
        BitmapImage I_U_bt;
        BitmapImage I_U_tb;

        BitmapImage J_straight_bt;
        BitmapImage J_straight_tb;
        BitmapImage J_U_bt;
        BitmapImage J_U_tb;
        /// <summary>
        /// Only wires the data context handler; no bitmaps are loaded here, so bafflediagram keeps
        /// its initial source until a FormTabViewModelBase arrives as the data context.
        /// </summary>
        public BafflesView()
        {
            // Must run first because it creates bafflediagram, which UpdateView writes to.
            this.InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(BafflesView_DataContextChanged);

        }

        #region EventHandler
        /// <summary>
        /// Runs on every data context change, including changes to null, and is the only place in
        /// this class that loads the images and subscribes to model updates.
        /// </summary>
        private void BafflesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unhooking the previous model stops a replaced model's RequestViewUpdate from still
            // redrawing this view and stops that model's handler list from keeping a reference to
            // this view.
            if (e.OldValue is FormTabViewModelBase)
            {
                (e.OldValue as FormTabViewModelBase).RequestViewUpdate -= UpdateView;
            }

            // A null data context or one of any other type ends here: no images load, no update
            // runs and the old subscription is already gone.
            if (this.DataContext is FormTabViewModelBase)
            {
                var newValue = this.DataContext as FormTabViewModelBase;
                var bag = new EDRPropertyBag();
                // Set here for the new model, though UpdateView reassigns it from the bag straight
                // afterwards.
                this.mApp = (ATVInterfacesVB.IATVApp)newValue.App;
                // Stored under the key "App", which is the exact key UpdateView reads back.
                bag.WriteProperty("App", newValue.App);
                // Must come before the UpdateView call, since UpdateView assigns these bitmap
                // fields to the image and would assign null if they were not loaded; each data
                // context change builds a fresh set of all 40 bitmaps.
                loadimagesource();
                // Subscribed before the first draw, so later requests from this model redraw the
                // view.
                newValue.RequestViewUpdate += UpdateView;
                // Draws once immediately so the diagram matches the new model without waiting for
                // the model to request an update.
                UpdateView(bag);

                // Registers this view instance in the model's Unity container, so resolving this
                // view type from that container gives back this object.
                newValue.UnitContainer.RegisterInstance(this);
            }
        }

        #endregion

        /// <summary>
        /// Builds pack URIs into the BelneLia.EDR.Resources assembly; a missing resource name makes
        /// the BitmapImage constructor throw here, before any diagram is shown.
        /// </summary>
        private void loadimagesource()
        {
            // The builder only ever holds the shared prefix; each ToString call below yields that
            // same prefix string, and the file name is appended to it.
            var sb = new StringBuilder();
            // Application pack URI pointing into the referenced BelneLia.EDR.Resources assembly,
            // folder Images/Diagrams.
            sb.Append("pack://application:,,,/BelneLia.EDR.Resources;Component/Images/Diagrams/");

            // Each file name matches the field it fills, so a field and its picture can be found
            // by the same name.
            E_straight_front_bt = new BitmapImage(new Uri(sb.ToString() + "E_straight_front_bt.png"));
            E_straight_front_tb = new BitmapImage(new Uri(sb.ToString() + "E_straight_front_tb.png"));
            E_straight_rear_bt = new BitmapImage(new Uri(sb.ToString() + "E_straight_rear_bt.png"));
            E_straight_rear_tb = new BitmapImage(new Uri(sb.ToString() + "E_straight_rear_tb.png"));
            E_U_front_bt = new BitmapImage(new Uri(sb.ToString() + "E_U_front_bt.PNG"));
            E_U_front_tb = new BitmapImage(new Uri(sb.ToString() + "E_U_front_tb.png"));
            E_U_rear_bt = new BitmapImage(new Uri(sb.ToString() + "E_U_rear_bt.png"));
            E_U_rear_tb = new BitmapImage(new Uri(sb.ToString() + "E_U_rear_tb.png"));

            F_straight_baffle_bt = new BitmapImage(new Uri(sb.ToString() + "F_straight_baffle_bt.png"));
            F_straight_baffle_tb = new BitmapImage(new Uri(sb.ToString() + "F_straight_baffle_tb.png"));
            F_straight_unbaffle_bt = new BitmapImage(new Uri(sb.ToString() + "F_straight_unbaffle_bt.png"));
            F_straight_unbaffle_tb = new BitmapImage(new Uri(sb.ToString() + "F_straight_unbaffle_tb.png"));
            F_U_baffle_bt = new BitmapImage(new Uri(sb.ToString() + "F_U_baffle_bt.png"));
            F_U_baffle_tb = new BitmapImage(new Uri(sb.ToString() + "F_U_baffle_tb.png"));
            F_U_unbaffle_bt = new BitmapImage(new Uri(sb.ToString() + "F_U_unbaffle_bt.png"));
            F_U_unbaffle_tb = new BitmapImage(new Uri(sb.ToString() + "F_U_unbaffle_tb.png"));

            G_straight_baffle_bt = new BitmapImage(new Uri(sb.ToString() + "G_straight_baffle_bt.png"));
            G_straight_baffle_tb = new BitmapImage(new Uri(sb.ToString() + "G_straight_baffle_tb.png"));
            G_straight_unbaffle_bt = new BitmapImage(new Uri(sb.ToString() + "G_straight_unbaffle_bt.png"));
            G_straight_unbaffle_tb = new BitmapImage(new Uri(sb.ToString() + "G_straight_unbaffle_tb.png"));
            G_U_baffle_bt = new BitmapImage(new Uri(sb.ToString() + "G_U_baffle_bt.png"));
            G_U_baffle_tb = new BitmapImage(new Uri(sb.ToString() + "G_U_baffle_tb.png"));
            G_U_unbaffle_bt = new BitmapImage(new Uri(sb.ToString() + "G_U_unbaffle_bt.png"));
            G_U_unbaffle_tb = new BitmapImage(new Uri(sb.ToString() + "G_U_unbaffle_tb.png"));

            H_U_unbaffle_tb = new BitmapImage(new Uri(sb.ToString() + "H_U_unbaffle_tb.png"));
            H_straight_baffle_bt = new BitmapImage(new Uri(sb.ToString() + "H_straight_baffle_bt.png"));
            H_straight_baffle_tb = new BitmapImage(new Uri(sb.ToString() + "H_straight_baffle_tb.png"));
            H_straight_unbaffle_bt = new BitmapImage(new Uri(sb.ToString() + "H_straight_unbaffle_bt.png"));
            H_straight_unbaffle_tb = new BitmapImage(new Uri(sb.ToString() + "H_straight_unbaffle_tb.png"));
            H_U_baffle_tb = new BitmapImage(new Uri(sb.ToString() + "H_U_baffle_tb.png"));
            H_U_baffle_bt = new BitmapImage(new Uri(sb.ToString() + "H_U_baffle_bt.png"));
            H_U_unbaffle_bt = new BitmapImage(new Uri(sb.ToString() + "H_U_unbaffle_bt.png"));

            I_straight_bt = new BitmapImage(new Uri(sb.ToString() + "I_straight_bt.png"));
            I_straight_tb = new BitmapImage(new Uri(sb.ToString() + "I_straight_tb.png"));
            I_U_bt = new BitmapImage(new Uri(sb.ToString() + "I_U_bt.png"));
            I_U_tb = new BitmapImage(new Uri(sb.ToString() + "I_U_tb.png"));

            J_straight_bt = new BitmapImage(new Uri(sb.ToString() + "J_straight_bt.png"));
            J_straight_tb = new BitmapImage(new Uri(sb.ToString() + "J_straight_tb.png"));
            J_U_bt = new BitmapImage(new Uri(sb.ToString() + "J_U_bt.png"));
            J_U_tb = new BitmapImage(new Uri(sb.ToString() + "J_U_tb.png"));
        }


        #region IEDRView Members
        /// <summary>
        /// UpdateView method updating the view corresponding to Bag data 
        /// </summary>
        /// <param name="bag">EDRPropertyBag</param>
        public void UpdateView(EDRPropertyBag bag)
        {
            // A null App value leaves mApp null and the whole method does nothing, not even the
            // rotation; a non-null value of another type makes this cast throw
            // InvalidCastException.
            this.mApp = (ATVInterfacesVB.IATVApp)bag.ReadProperty("App");
            if (mApp != null)
            {
                // Only the exact text "Vertical" turns rotation on; any other text clears
                // RenderTransform, so a diagram rotated by an earlier call is shown upright again.
                if (mApp.Scalars["ExchPosi"].Text == "Vertical")
                {
                    // "At top" turns the image 90 degrees clockwise around the point (650, 200) in
                    // the image's own coordinates; any other text turns it 270 degrees around
                    // (300, -350).
                    if (mApp.Scalars["LocFrHd"].Text == "At top")
                    {
                        RotateTransform myrotate = new RotateTransform(90);
                        myrotate.CenterX = 650;
                        myrotate.CenterY = 200;
                        bafflediagram.RenderTransform = myrotate;
                    }
                    else
                    {
                        // 270 degrees clockwise is a quarter turn counterclockwise; the different
                        // centre places the turned image at a different spot.
                        RotateTransform myrotate = new RotateTransform(270);
                        myrotate.CenterX = 300;
                        myrotate.CenterY = -350;
                        bafflediagram.RenderTransform = myrotate;
                    }

                }
                else
                    bafflediagram.RenderTransform = null;



                //E
                if (mApp.Scalars["ShlType"].get_Value("").Equals(1))
                {
                    // HdReType equal to 7 selects the U images and any other value the straight
                    // ones; every branch below repeats this same test first.
                    if (mApp.Scalars["HdReType"].get_Value("").Equals(7))
                    {
                        // This middle test on EShlInNozLoc only exists in the E branch: 1 picks
                        // the rear images, anything else the front ones.
                        if (mApp.Scalars["EShlInNozLoc"].get_Value("").Equals(1))
                        {
                            // Only two orientation pairs pick an image: entry 1 "Bottom" with
                            // entry 2 "Top" gives bt, entry 1 "Top" with entry 2 "Bottom" gives
                            // tb. Any other pair, such as both "Top", assigns nothing, so the
                            // image from the previous call (or the initial one) stays on screen.
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = E_U_rear_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = E_U_rear_tb;
                        }
                        else
                        {
                            // Same orientation test, front images: for example HdReType 7,
                            // EShlInNozLoc 2, entries "Top" and "Bottom" end here with
                            // E_U_front_tb.
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = E_U_front_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = E_U_front_tb;
                        }
                    }
                    else
                    {
                        // Straight half of the E branch; the rear/front and orientation tests are
                        // the same as in the U half above.
                        if (mApp.Scalars["EShlInNozLoc"].get_Value("").Equals(1))
                        {
                            // Example: HdReType 3, EShlInNozLoc 1, entries "Bottom" and "Top" give
                            // E_straight_rear_bt.
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = E_straight_rear_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = E_straight_rear_tb;
                        }
                        else
                        {
                            // Front straight case; the rules for an unmatched orientation pair are
                            // the same as above.
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = E_straight_front_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = E_straight_front_tb;
                        }
                    }
                }

                //F
                else if (mApp.Scalars["ShlType"].get_Value("").Equals(2))
                {
                    // Same HdReType test as the E branch; from here on the middle test is BafType
                    // instead of EShlInNozLoc.
                    if (mApp.Scalars["HdReType"].get_Value("").Equals(7))
                    {
                        // BafType equal to 4 picks the unbaffle images, any other value the baffle
                        // ones. Example: HdReType 7, BafType 3, entries "Top" and "Bottom" give
                        // F_U_baffle_tb.
                        if (mApp.Scalars["BafType"].get_Value("").Equals(4))
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = F_U_unbaffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = F_U_unbaffle_tb;
                        }
                        else
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = F_U_baffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = F_U_baffle_tb;
                        }
                    }
                    else
                    {
                        // Straight half of the F branch, with the same BafType and orientation
                        // tests as the U half.
                        if (mApp.Scalars["BafType"].get_Value("").Equals(4))
                        {
                            // Example: HdReType 1, BafType 4, entries "Bottom" and "Top" give
                            // F_straight_unbaffle_bt.
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = F_straight_unbaffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = F_straight_unbaffle_tb;
                        }
                        else
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = F_straight_baffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = F_straight_baffle_tb;
                        }
                    }
                }

                //G
                else if (mApp.Scalars["ShlType"].get_Value("").Equals(3))
                {
                    // Mirrors the F branch test for test, only with the G bitmaps.
                    if (mApp.Scalars["HdReType"].get_Value("").Equals(7))
                    {
                        if (mApp.Scalars["BafType"].get_Value("").Equals(4))
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = G_U_unbaffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = G_U_unbaffle_tb;
                        }
                        else
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = G_U_baffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = G_U_baffle_tb;
                        }
                    }
                    else
                    {
                        // Straight half of the G branch: BafType 4 gives unbaffle, anything else
                        // baffle.
                        if (mApp.Scalars["BafType"].get_Value("").Equals(4))
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = G_straight_unbaffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = G_straight_unbaffle_tb;
                        }
                        else
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = G_straight_baffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = G_straight_baffle_tb;
                        }
                    }
                }

                //H
                else if (mApp.Scalars["ShlType"].get_Value("").Equals(4))
                {
                    // Mirrors the F branch test for test, only with the H bitmaps.
                    if (mApp.Scalars["HdReType"].get_Value("").Equals(7))
                    {
                        if (mApp.Scalars["BafType"].get_Value("").Equals(4))
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = H_U_unbaffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = H_U_unbaffle_tb;
                        }
                        else
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = H_U_baffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = H_U_baffle_tb;
                        }
                    }
                    else
                    {
                        // Straight half of the H branch: BafType 4 gives unbaffle, anything else
                        // baffle.
                        if (mApp.Scalars["BafType"].get_Value("").Equals(4))
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = H_straight_unbaffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = H_straight_unbaffle_tb;
                        }
                        else
                        {
                            if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                                bafflediagram.Source = H_straight_baffle_bt;
                            else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                                bafflediagram.Source = H_straight_baffle_tb;
                        }
                    }
                }

                //I
                else if (mApp.Scalars["ShlType"].get_Value("").Equals(8))
                {
                    // No middle test here: HdReType alone picks U or straight, and the orientation
                    // pair picks bt or tb, giving four possible images.
                    if (mApp.Scalars["HdReType"].get_Value("").Equals(7))
                    {
                        if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                            bafflediagram.Source = I_U_bt;
                        else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                            bafflediagram.Source = I_U_tb;
                    }
                    else
                    {
                        if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                            bafflediagram.Source = I_straight_bt;
                        else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                            bafflediagram.Source = I_straight_tb;
                    }

                }

                // J
                else if (mApp.Scalars["ShlType"].get_Value("").Equals(5))
                {
                    if (mApp.Scalars["HdReType"].get_Value("").Equals(7))
                    {
                        if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                            bafflediagram.Source = J_U_bt;
                        else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                            bafflediagram.Source = J_U_tb;
                    }
                    else
                    {
                        if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Bottom" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Top")
                            bafflediagram.Source = J_straight_bt;
                        else if (mApp.Arrays["NozOrientationSS"].get_Text(1) == "Top" && mApp.Arrays["NozOrientationSS"].get_Text(2) == "Bottom")
                            bafflediagram.Source = J_straight_tb;
                    }


                }
            }
        }
        #endregion
    }
}
