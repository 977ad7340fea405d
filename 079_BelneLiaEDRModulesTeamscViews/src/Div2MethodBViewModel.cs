/*
 * Backs the tab captioned "Flange Design Method B" by default, with a localized gasket-parameter
 * heading and nine field editors. InitViewModel stores the app and loads the heading via
 * LoadLanguage. It then builds each editor from a fresh property bag that names one variable,
 * element 0 and a caption style. Five fields use the plain EDREditViewModel factory and four use
 * EDRPQEditViewModel; only the latter receive an Alignment entry. Each build sits in its own
 * try/catch, so a failed editor stays null and the following ones are still attempted.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
  internal class Div2MethodBViewModel : FormTabViewModelBase
  {
    public Div2MethodBViewModel(IUnityContainer container) : base(container)
    {
      this.TabCaptionDefault = "Flange Design Method B";
    }

    private string _GasketParam;
    /// <summary>
    /// Notify is called with the literal property name, so renaming GasketParam means changing that
    /// string too.
    /// </summary>
    public string GasketParam
    {
      get { return _GasketParam; }
      set { _GasketParam = value; this.Notify("GasketParam"); }
    }

    /// <summary>
    /// Editor properties are assigned only in InitViewModel. A field's declared type decides which
    /// factory builds it and whether its bag gets Alignment. Moving a field between
    /// EDREditViewModel and EDRPQEditViewModel therefore means changing both its declaration and
    /// its block below.
    /// </summary>
    public EDREditViewModel GasketDesignator { get; private set; }
    public EDRPQEditViewModel FlngMethodBGskt_Gb { get; private set; }
    public EDREditViewModel FlngMethodBGskt_a { get; private set; }
    public EDRPQEditViewModel FlngMethodBGskt_Gs { get; private set; }
    public EDREditViewModel FlngMethodBGskt_Tpmax { get; private set; }
    public EDRPQEditViewModel FlngMethodBGskt_SI { get; private set; }
    public EDRPQEditViewModel FlngMethodBGskt_Sc { get; private set; }
    public EDREditViewModel FlangeAssemblyEff_Eta { get; private set; }
    public EDREditViewModel FlangeTightnessClass_Tc { get; private set; }
    /// <summary>
    /// A null app returns without touching GasketParam. Otherwise the label keyed "GasketParam" is
    /// fetched for this app's name and language.
    /// </summary>
    public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
    {

      if (pApp == null)
      {
        return;
      }

      this.GasketParam = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "GasketParam", pApp.Language);


    }

    public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
    {
      // App is assigned before LoadLanguage, which runs outside any try, so a throw there skips
      // every editor below.
      App = pApp;

      LoadLanguage(pApp);

      try
      {
        // No bag in this method sets CaptionWidth. Each editor receives only the entries written
        // in its own block.
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "GasketDesignator");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        this.GasketDesignator = EDREditViewModel.GetEDREditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlngMethodBGskt_Gb");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        // Alignment is written only for the physical-quantity editors; the plain edit blocks, such
        // as GasketDesignator above, omit it.
        parms.WriteProperty("Alignment", 0);
        this.FlngMethodBGskt_Gb = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlngMethodBGskt_a");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        this.FlngMethodBGskt_a = EDREditViewModel.GetEDREditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlngMethodBGskt_Gs");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.FlngMethodBGskt_Gs = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlngMethodBGskt_Tpmax");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        this.FlngMethodBGskt_Tpmax = EDREditViewModel.GetEDREditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlngMethodBGskt_SI");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.FlngMethodBGskt_SI = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlngMethodBGskt_Sc");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.FlngMethodBGskt_Sc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        // The last two fields, Eta and Tc, go back to the plain edit factory, so their bags stop
        // after CaptionVisibility.
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlangeAssemblyEff_Eta");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        this.FlangeAssemblyEff_Eta = EDREditViewModel.GetEDREditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "FlangeTightnessClass_Tc");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        this.FlangeTightnessClass_Tc = EDREditViewModel.GetEDREditViewModel(pApp, parms);
      }
      catch
      {
      }
    }
  }
}
