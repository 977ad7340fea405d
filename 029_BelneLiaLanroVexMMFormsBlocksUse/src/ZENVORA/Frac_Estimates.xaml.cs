using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
   {
   //--------------------------------------------------------------------------------------
   /// <summary>
   /// Frac_Estimates user-interface logic. </summary>
   /// <remarks>
   /// For more information, please refer to:
   /// http://go.microsoft.com/fwlink/?LinkID=234234.
   /// </remarks>
   //--------------------------------------------------------------------------------------
   [ProgId("VelviDex.Frac_Estimates")]
   public partial class Frac_Estimates : BelneLia.LanroVex.MMControls.MMTabPage
      {
      #region Constructors

      //-----------------------------------------------------------------------------------
      /// <summary>
      /// Frac_Estimates class constructor.
      /// </summary>
      //-----------------------------------------------------------------------------------
      public Frac_Estimates()
         {
         // Must be set before InitializeComponent, so the base tab page knows which view-model to
         // build for the controls the XAML creates.
         ViewModelType = typeof(Frac_Estimates_ViewModel);

         // Builds the controls declared in Frac_Estimates.xaml, which are the two groups of three
         // edits, each group with one unit selector.
         InitializeComponent();
         }  //  end of Frac_Estimates class constructor


      #endregion Constructors


      }  //  end of class Frac_Estimates
   }  //  end of namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
