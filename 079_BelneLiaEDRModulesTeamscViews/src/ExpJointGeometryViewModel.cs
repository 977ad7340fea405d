/*
 * Backs a public view model for the Geometry tab, with two localized headings (Geometry and
 * SpringRates), nine physical-quantity editors and two combo boxes. InitViewModel stores the app,
 * fills both headings through LoadLanguage, and then requests each control from its factory. Every
 * request uses a fresh property bag that names one variable at element 0. The quantity editors all
 * get Alignment 0, while the combo boxes get image height and width instead. Each request is
 * isolated in try/catch, so a failed control stays null and initialisation continues with the next
 * one in declaration order.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
  public class ExpJointGeometryViewModel : FormTabViewModelBase
  {
    public ExpJointGeometryViewModel(IUnityContainer container) : base(container)
    {
      this.TabCaptionDefault = "Geometry";
    }

    private string _Geometry;
    /// <summary>
    /// Both heading setters pass their property name to Notify as a literal, so keep those strings
    /// in step with the property names.
    /// </summary>
    public string Geometry
    {
      get { return _Geometry; }
      set { _Geometry = value; this.Notify("Geometry"); }
    }

    private string _SpringRates;
    public string SpringRates
    {
      get { return _SpringRates; }
      set { _SpringRates = value; this.Notify("SpringRates"); }
    }

    public EDRPQEditViewModel EJSpRateNew { get; private set; }
    public EDRPQEditViewModel EJSpRateCorr { get; private set; }
    /// <summary>
    /// CorAllowEJCyl is also requested by CylindersViewMode under the same variable name; this bag
    /// leaves out the CaptionWidth that one sets.
    /// </summary>
    public EDRPQEditViewModel CorAllowEJCyl { get; private set; }
    public EDRPQEditViewModel EJOD { get; private set; }
    public EDRPQEditViewModel EJThk { get; private set; }
    public EDRPQEditViewModel EJInnerRad { get; private set; }
    public EDRPQEditViewModel EJOuterRad { get; private set; }
    public EDRPQEditViewModel EJOuterTorFlgLen { get; private set; }
    public EDRPQEditViewModel EJInnerTorFlgLen { get; private set; }
    /// <summary>
    /// The two combo boxes come from EDRComboBoxViewModel's factory and take image sizes instead of
    /// Alignment.
    /// </summary>
    public EDRComboBoxViewModel EJType { get; private set; }
    public EDRComboBoxViewModel EJInd { get; private set; }
    /// <summary>
    /// An early return on a null app leaves both headings as they were. Otherwise each label is
    /// read by key with the app's name and language. The same cast and lookup repeat per label, so
    /// adding a heading means one more line here plus a new notifying property.
    /// </summary>
    public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
    {

      if (pApp == null)
      {
        return;
      }

      this.Geometry = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Geometry", pApp.Language);
      this.SpringRates = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "SpringRates", pApp.Language);


    }

    public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
    {
      // App is set first and LoadLanguage is unguarded, so an exception while reading labels stops
      // this method before any control exists.
      App = pApp;

      LoadLanguage(pApp);

      try
      {
        // A new bag per block keeps one control's settings from leaking into the next.
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJSpRateNew");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJSpRateNew = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJSpRateCorr");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJSpRateCorr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "CorAllowEJCyl");
        parms.WriteProperty("ElementInArray", 0);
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
        parms.WriteProperty("Variable", "EJOD");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJThk");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJInnerRad");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJInnerRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJOuterRad");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJOuterRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJOuterTorFlgLen");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJOuterTorFlgLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJInnerTorFlgLen");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("Alignment", 0);
        this.EJInnerTorFlgLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJType");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        // EJType asks for 50 by 50 images, while EJInd below passes 0 for both sizes.
        parms.WriteProperty("ImageHeight", 50);
        parms.WriteProperty("ImageWidth", 50);
        this.EJType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parms);
      }
      catch
      {
      }
      try
      {
        EDRPropertyBag parms = new EDRPropertyBag();
        parms.WriteProperty("TabViewModel", this);
        parms.WriteProperty("Variable", "EJInd");
        parms.WriteProperty("ElementInArray", 0);
        parms.WriteProperty("CaptionVisibility", CBCaptionStyle.visAutoWithTextBoxColor);
        parms.WriteProperty("ImageHeight", 0);
        parms.WriteProperty("ImageWidth", 0);
        this.EJInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parms);
      }
      catch
      {
      }
    }
  }
}
