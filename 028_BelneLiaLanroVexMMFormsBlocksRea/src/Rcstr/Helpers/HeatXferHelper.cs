/*
 * Fills a block's fluid-property inputs from a thermal fluid library XML file.
 * SetFluidLibraryValues checks the model's option values and which property changed; when a load
 * is needed it runs GetFluidProps. GetFluidProps locates the file through the registry, finds the
 * ThermalFluid entry matching the library multimap's selected item, and writes each value it finds
 * into numbered slots #0 to #32 under @main.Input.<variable>. ReadCoefficient keeps the nested XML
 * readers aligned while those values are read. All state lives in the model and the file; the
 * class holds only constants.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using Microsoft.Win32;
using System.Xml;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers
{
  public class HeatXferHelper
  {
    /// <summary>
    /// Version segment of the registry key that holds the Bin directory used to locate the library
    /// file.
    /// </summary>
    private const string InternalVersionString = "37.0";
    /// <summary>
    /// Option text at the thermal-fluid-properties path that lets the first branch of
    /// SetFluidLibraryValues load from the library.
    /// </summary>
    private const string SpecifyPropertyOptionValue = "PROPERTY";
    /// <summary>
    /// Value the fluid-property option multimap must hold for that first branch to load.
    /// </summary>
    private const string UseFluidLibraryOptionMapValue = "FluidPropOpt_MultiMapOption_1";
    /// <summary>
    /// These two pd.Name values select the branches of SetFluidLibraryValues, and only a change to
    /// their Value sub-property can trigger a load.
    /// </summary>
    private const string LibraryMultimapPropertyName = "Library_MultiMap";
    private const string FluidPropertiesMultimapPropertyName = "FluidPropOpt_MultiMap";
    private const string ValueSubProperty = "Value";
    /// <summary>
    /// Integer read from an active-CC path that lets a branch proceed; any other number, or no
    /// value, skips it.
    /// </summary>
    private const int CCTrue = 1;

    /// <summary>
    /// Reads the current element's content as a double and stays on its end tag, so the caller's
    /// next Read lands on the following node.
    /// </summary>
    private static double ReadCoefficient(XmlReader reader)
    {
      if (reader.IsEmptyElement)
      {
        return reader.ReadElementContentAsDouble();
      }
      // Read steps from the start tag onto its text, and ReadContentAsDouble stops on the end tag,
      // which the subtree loop's next Read moves past. ReadElementContentAsDouble here would leave
      // the reader on the next sibling, and the loop's Read would then skip that sibling.
      reader.Read();
      return reader.ReadContentAsDouble();
    }

    /// <summary>
    /// mapVar is cast to CxvMultiMapPropertyData, and its SelectedItem is matched against each
    /// ThermalFluid's componentname attribute. With no match, no slot is written; elements missing
    /// from a matching entry leave their slots as they were.
    /// </summary>
    private static void GetFluidProps(object mapVar, string varName, MMTabPageViewModel model)
    {
      // The file name is appended directly to the Bin value, so that value must end with a path
      // separator; the empty default leaves just the bare file name.
      string pathToFluidLibrary = Registry.GetValue(
        @"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\AMSystem\" + HeatXferHelper.InternalVersionString + @"\Dir", "Bin", "").ToString() + "ThermalFluidLibrary.xml";

      CxvMultiMapPropertyData multiMapProp = mapVar as CxvMultiMapPropertyData;

      // The reader is disposed once the whole file has been scanned.
      using (XmlReader reader = XmlReader.Create(pathToFluidLibrary))
      {
        // The scan does not stop at the first match, so a later ThermalFluid with the same
        // componentname would overwrite the same slots.
        while (reader.Read())
        {
          // If node type is an element
          if (reader.NodeType == XmlNodeType.Element)
          {
            // If element has the name of 'ThermalFluid' and the attribute value for 'componentname' is equal to the selected Item in the MultiMap
            if (reader.Name == "ThermalFluid" && reader.GetAttribute("componentname") == multiMapProp.SelectedItem)
            {
              // Create an XmlReader to hold our element and go through the data within it
              XmlReader innerReader = reader.ReadSubtree();
              // innerReader is a subtree view over the same underlying reader, so reader.NodeType
              // and reader.Name below describe the node innerReader just reached. Its first Read
              // lands on ThermalFluid itself, which matches no case; later Reads reach each group
              // element after the previous group's subtree loop has stopped on that group's end
              // tag.
              while (innerReader.Read())
              {
                // If node type is an element
                if (reader.NodeType == XmlNodeType.Element)
                {
                  // Create another XmlReader to hold our element and go through the data within it
                  XmlReader elementsInnerReader = reader.ReadSubtree();
                  // Each recognised group is read through its own subtree reader, which stops at
                  // the group's end tag; other element names are not read as groups.
                  switch (reader.Name)
                  {
                    // MULDIP, CPLDIP, DNLDIP and KLDIP share one layout: A, B, C, D, E, Tlower and
                    // Tupper fill seven consecutive slots starting at #0, #7, #14 and #21. With
                    // varName "Fluid", the C element under CPLDIP goes to @main.Input.Fluid.#9.
                    case "MULDIP":
                      // The subtree's first Read lands on MULDIP itself, which no inner case
                      // matches.
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          switch (elementsInnerReader.Name)
                          {
                            case "A":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#0", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "B":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#1", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "C":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#2", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "D":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#3", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "E":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#4", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tlower":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#5", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tupper":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#6", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                          }
                        }
                      }
                    break;
                    // Same seven names as MULDIP, mapped to slots #7 to #13.
                    case "CPLDIP":
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          switch (elementsInnerReader.Name)
                          {
                            case "A":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#7", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "B":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#8", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "C":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#9", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "D":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#10", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "E":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#11", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tlower":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#12", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tupper":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#13", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                          }
                        }
                      }
                    break;
                    // Same layout, mapped to slots #14 to #20.
                    case "DNLDIP":
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          switch (elementsInnerReader.Name)
                          {
                            case "A":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#14", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "B":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#15", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "C":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#16", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "D":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#17", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "E":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#18", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tlower":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#19", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tupper":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#20", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                          }
                        }
                      }
                    break;
                    // Same layout, mapped to slots #21 to #27.
                    case "KLDIP":
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          switch (elementsInnerReader.Name)
                          {
                            case "A":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#21", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "B":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#22", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "C":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#23", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "D":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#24", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "E":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#25", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tlower":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#26", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "Tupper":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                  "@main.Input." + varName + ".#27", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                          }
                        }
                      }
                    break;
                    // The subtree's first Read lands on MW itself, so MW's own text is stored as
                    // one double in #28; ReadElementContentAsDouble moves past MW, which ends this
                    // subtree.
                    case "MW":
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          ((CxvViewModel)model).ExpandDataPathAndSet(
                          "@main.Input." + varName + ".#28", "value", elementsInnerReader.ReadElementContentAsDouble());
                        }
                      }
                    break;
                    // THRSWT supplies two single values, RHOL to #29 and CPL to #30; other
                    // children are ignored.
                    case "THRSWT":
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          switch (elementsInnerReader.Name)
                          {
                            case "RHOL":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                "@main.Input." + varName + ".#29", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "CPL":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                              "@main.Input." + varName + ".#30", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                          }
                        }
                      }
                    break;
                    // TRNSWT supplies VISL to #31 and KL to #32; other children are ignored.
                    case "TRNSWT":
                      while (elementsInnerReader.Read())
                      {
                        if (elementsInnerReader.NodeType == XmlNodeType.Element)
                        {
                          switch (elementsInnerReader.Name)
                          {
                            case "VISL":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                                "@main.Input." + varName + ".#31", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                            case "KL":
                              ((CxvViewModel)model).ExpandDataPathAndSet(
                              "@main.Input." + varName + ".#32", "value", HeatXferHelper.ReadCoefficient(elementsInnerReader));
                            break;
                          }
                        }
                      }
                    break;
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Decides whether this change calls for reloading fluid properties; if so, it runs
    /// GetFluidProps into FluidLibraryVariable using Library_MultiMap's selected item. Each path
    /// argument is read through its "value" entry in the model. pd.Name is compared with two
    /// different names, so at most one branch can load in a single call.
    /// </summary>
    public static bool SetFluidLibraryValues(CxvPropertyDeclaration pd, string subPropertyName, MMTabPageViewModel model, string FluidLibraryVariable, string FluidLibraryActiveCCPath, string FluidLibraryValuePath, string FluidPropertiesActiveCCPath, string ThermalFluidPropertiesOptionValuePath,
      object FluidPropOpt_MultiMap, object Library_MultiMap)
    {
      bool changed = false;

      // A result without a value skips this branch, as does any number other than CCTrue.
      int? isFluidPropertiesActiveCCTrue = CxsConverter.ValueToInt32(((CxvViewModel)model).ExpandDataPathAndGet(FluidPropertiesActiveCCPath, "value"));

      // First branch: the fluid-property option multimap's Value changed while that option is
      // active.
      if (isFluidPropertiesActiveCCTrue.HasValue &&
          isFluidPropertiesActiveCCTrue == CCTrue &&
          pd.Name == HeatXferHelper.FluidPropertiesMultimapPropertyName &&
          subPropertyName == HeatXferHelper.ValueSubProperty)
      {
        string thermalFluidProperties = CxsConverter.ValueToString(((CxvViewModel)model).ExpandDataPathAndGet(ThermalFluidPropertiesOptionValuePath, "value"));
        // FluidPropOpt_MultiMap is cast to CxvMultiMapPropertyData, and its Value is compared as
        // text.
        CxvMultiMapPropertyData fluidPropOptMap = FluidPropOpt_MultiMap as CxvMultiMapPropertyData;

        // Option PROPERTY with multimap value FluidPropOpt_MultiMapOption_1 loads; any other
        // option text or multimap value leaves the inputs untouched.
        if (!string.IsNullOrEmpty(thermalFluidProperties) && thermalFluidProperties == HeatXferHelper.SpecifyPropertyOptionValue &&
            fluidPropOptMap.Value.ToString() == HeatXferHelper.UseFluidLibraryOptionMapValue)
        {
          HeatXferHelper.GetFluidProps(Library_MultiMap, FluidLibraryVariable, model);
          changed = true;
        }
      }

      // Second branch, checked independently of the first: the library multimap's Value changed
      // while the library is active.
      int? isFluidLibraryActiveCCTrue = CxsConverter.ValueToInt32(((CxvViewModel)model).ExpandDataPathAndGet(FluidLibraryActiveCCPath, "value"));

      if (isFluidLibraryActiveCCTrue.HasValue &&
          isFluidLibraryActiveCCTrue == CCTrue &&
          pd.Name == HeatXferHelper.LibraryMultimapPropertyName &&
          subPropertyName == HeatXferHelper.ValueSubProperty)
      {
        string fluidLibraryValue = CxsConverter.ValueToString(((CxvViewModel)model).ExpandDataPathAndGet(FluidLibraryValuePath, "value"));
        CxvMultiMapPropertyData computedMultiMap = Library_MultiMap as CxvMultiMapPropertyData;

        // Loads only when the text at FluidLibraryValuePath is non-empty and differs from the
        // multimap's Value text; equal text skips the reload. GetFluidProps still picks the fluid
        // by the multimap's SelectedItem, not by this text.
        if (!string.IsNullOrEmpty(fluidLibraryValue) && fluidLibraryValue != computedMultiMap.Value.ToString())
        {
          HeatXferHelper.GetFluidProps(Library_MultiMap, FluidLibraryVariable, model);
          changed = true;
        }
      }

      // True only if one of the branches ran GetFluidProps.
      return changed;
    }
  }
}
