/*
 * Backs a tab whose default caption is "Cylinders", with one localized heading and four
 * physical-quantity editors. InitViewModel is the entry point: it stores the app, fills the
 * heading through LoadLanguage, and then asks the EDRPQEditViewModel factory for one editor per
 * named variable. Each editor is described by its own property bag. Every editor is built inside
 * its own try/catch, so one that fails to build stays null while the rest are still created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
  internal class CylindersViewMode : FormTabViewModelBase
  {
    public CylindersViewMode(IUnityContainer container) : base(container)
    {
      this.TabCaptionDefault = "Cylinders";
    }

    private string _Geometry;
    /// <summary>
    /// Notify is given the property name as a string literal, so renaming Geometry means changing
    /// that string as well.
    /// </summary>
    public string Geometry
    {
      get { return _Geometry; }
      set { _Geometry = value; this.Notify("Geometry"); }
    }

    /// <summary>
    /// The four editor properties are assigned only in InitViewModel. They read null until it runs,
    /// and stay null if their build throws.
    /// </summary>
    public EDRPQEditViewModel CorAllowEJCyl { get; private set; }
    public EDRPQEditViewModel EJThkCyl { get; private set; }
    public EDRPQEditViewModel EJCylLen { get; private set; }
    public EDRPQEditViewModel VessLength { get; private set; }
    /// <summary>
    /// Returns early on a null app and leaves Geometry unchanged. Otherwise it reads the label
    /// keyed "Geometry" for the app's name and its current language.
    /// </summary>
    public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
    {

      if (pApp == null)
      {
        return;
      }

      this.Geometry = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Geometry", pApp.Language);


    }

    public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
    {
      // App is set before anything else. LoadLanguage runs outside any try, so an exception there
      // ends InitViewModel before any editor is built.
      App = pApp;

      LoadLanguage(pApp);

      try
      {
        // Each block starts a fresh bag, so no setting carries over to the next editor. All four
        // bags share the same caption width, caption style, alignment and element 0, and differ
        // only in Variable.
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "CorAllowEJCyl");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionWidth", 3800);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.CorAllowEJCyl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJThkCyl");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionWidth", 3800);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJThkCyl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJCylLen");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionWidth", 3800);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJCylLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "VessLength");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionWidth", 3800);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.VessLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
    }
  }
}
