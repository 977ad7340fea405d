/*
 * Backs a results tab that shows solid distribution output for streams in switchable grids: a
 * table whose columns come from one output node, a table of averaged values per stream, and a
 * moisture table. Static property declarations bind grids, combo boxes and option groups to data
 * paths under @main_solid, and the stream, sub, opt1 and opt2 parameters are substituted into
 * those paths. When the view opens, and whenever the stream or sub selection changes, the model
 * asks the event aggregator which stream columns are displayed. It pushes those ids into a static
 * filter in MyCxvChildCountIndexBasisData. That index basis then trims each filtered vector's
 * child ids to the chosen streams, in their chosen order, before the grids count rows or columns.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using System.Collections.Generic;
using System.Linq;
using System;
using BelneLia.CydaRa;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
  /// <summary>
  /// Tab view model. Each public wrapper property reads one registered declaration through
  /// GetValue, and the L0 to L14 strings build header labels from the unit of each output variable.
  /// </summary>
  public class MMStreamSum_Summar_Solids_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Exposes the main_solid parameter. OnUpdateData resolves it on the first update, and every
    /// data path in this class starts from it.
    /// </summary>
    public static readonly CxvPropertyDeclaration main_solid_Property =
      CxvPropertyDeclaration.Register(
        "main_solid",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvParameterProperty
        {
          Parameter = "main_solid",
        });
    public static readonly CxvPropertyDeclaration MMComboBox1_var2_Property =
      CxvPropertyDeclaration.Register(
        "MMComboBox1_var2",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvParameterProperty
        {
          Parameter = "stream",
        });
    /// <summary>
    /// Items come from the children of the MAXIMUM output node. The selection is bound to
    /// MMComboBox1_var2.Value, so picking an item sets stream, and OnSubPropertyDataChanged then
    /// fetches the displayed streams again.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
      CxvPropertyDeclaration.Register(
        "MMComboBox1_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvAdvCollectionProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM",
          SelectedItemBinding = "MMComboBox1_var2.Value",
        });
    /// <summary>
    /// Wraps the sub parameter, which decides which grid is shown. The visibility tests below
    /// compare it with the literal texts PSD(Particle size distribution), PSD Averages and Moisture
    /// Content.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_var2_Property =
      CxvPropertyDeclaration.Register(
        "MMComboBox2_var2",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvParameterProperty
        {
          Parameter = "sub",
        });
    /// <summary>
    /// A fixed two-item list taken from Items (UseItemsCollection) rather than from a data path.
    /// Its selection is bound to MMComboBox2_var2.Value, which is the sub parameter.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
      CxvPropertyDeclaration.Register(
        "MMComboBox2_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvPropertySelector
        {
          Choices = 
            {
              new CxvPropertyChoice
              {
                Property=new CxvAdvCollectionProperty
                {
                  UseItemsCollection=true,
                  Items = 
                  {
                    new CxvAdvCollectionItem
                    {
                      Display = "PSD Averages",
                      DisplayResourceKey = "MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem2",
                    },
                    new CxvAdvCollectionItem
                    {
                      Display = "PSD(Particle size distribution)",
                      DisplayResourceKey = "MMStreamSum_Summar_Solids_ViewModel_MMComboBox2_var1_CxvAdvCollectionItem1",
                    }
                  },
                  SelectedItemBinding = "MMComboBox2_var2.Value",
                },
              },
            },
        });
    public static readonly CxvPropertyDeclaration ogrOption1_MultiMap_Property =
      CxvPropertyDeclaration.Register(
        "ogrOption1_MultiMap",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
            {
              new CxvMultiMapVariable
              {
                // Binds the multi-map variable to the opt1 parameter. Each option's Values entry
                // names this variable so that choosing the option sets it.
                Name = "ogrOption1_var1",
                Parameter = "opt1",
              },
            },
          Options = 
            {
              new CxvMultiMapOption
              {
                Display = "Fractions",
                DisplayResourceKey = "MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_1",
                Value = "ogrOption1_MultiMapOption_1",
                Values = 
                  {
                    new CxvMultiMapValue
                    {
                      Variable = "ogrOption1_var1",
                      Value = "SUBS-ATTR",
                    },
                  },
              },
              new CxvMultiMapOption
              {
                Display = "Cumulate fractions",
                DisplayResourceKey = "MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_2",
                Value = "ogrOption1_MultiMapOption_2",
                Values = 
                  {
                    new CxvMultiMapValue
                    {
                      Variable = "ogrOption1_var1",
                      Value = "TOTAL",
                    },
                  },
              },
            },
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "sub",
            Value = "PSD(Particle size distribution)",
          },
        });
    public static readonly CxvPropertyDeclaration ogrOption2_MultiMap_Property =
      CxvPropertyDeclaration.Register(
        "ogrOption2_MultiMap",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvMultiMapProperty
        {
          Variables = 
            {
              new CxvMultiMapVariable
              {
                Name = "ogrOption2_var1",
                Parameter = "opt2",
              },
            },
          Options = 
            {
              new CxvMultiMapOption
              {
                Display = "Wet basis",
                DisplayResourceKey = "MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_1",
                Value = "ogrOption2_MultiMapOption_1",
                Values = 
                  {
                    new CxvMultiMapValue
                    {
                      Variable = "ogrOption2_var1",
                      Value = "WET",
                    },
                  },
              },
              new CxvMultiMapOption
              {
                Display = "Dry basis",
                DisplayResourceKey = "MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_2",
                Value = "ogrOption2_MultiMapOption_2",
                Values = 
                  {
                    new CxvMultiMapValue
                    {
                      Variable = "ogrOption2_var1",
                      Value = "DRY",
                    },
                  },
              },
            },
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "sub",
            Value = "Moisture Content",
          },
        });
    /// <summary>
    /// One row per child of MAXIMUM.@stream, and each child id becomes the row parameter
    /// (UseChildId). The plain index basis is used, so the stream filter does not trim rows; it
    /// trims only each row's inner column vector.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdPSD_GridData_Property =
      CxvPropertyDeclaration.Register(
        "grdPSD_GridData",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVectorProperty
        {
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = "row",
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM.@stream",
            UseChildId = true,
          },
          ItemType = typeof(grdPSD_GridData_ItemTemplate),
          IsVisibleCondition = new CxvLogicalTest
          {
            PropertyPath = "PSD_1_Visible.Value",
          },
          IsEnabledCondition = new CxvLogicalTest
          {
            PropertyPath = "PSD_1_Enable.Value",
          },
        });
    /// <summary>
    /// Variable property on the MAXIMUM node as a whole rather than on one of its cells.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtUnit_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtUnit_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM",
        });
    public static CxvPropertyDeclaration GridData_Column_Property =
      CxvPropertyDeclaration.Register(
        "GridData_Column",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVectorProperty
        {
          IndexBasis = new MMStreamSum_Summar_Solids_ViewModel.MyCxvChildCountIndexBasis
          {
            Name = "z",
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt1.@stream",
            UseChildId = true,
          },
          ItemType = typeof(GridData_Column_ViewModel),
        });
    /// <summary>
    /// Averages grid: one row per child of D10.@stream, filtered by the selected streams. Each
    /// row's properties read that same row id under the other output nodes. Visibility follows
    /// PSDA_Visible and enabled state follows PSDA_Enable.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdPSDA_GridData_Property =
      CxvPropertyDeclaration.Register(
        "grdPSDA_GridData",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVectorProperty
        {
          IndexBasis = new MMStreamSum_Summar_Solids_ViewModel.MyCxvChildCountIndexBasis
          {
            Name = "row",
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D10.@stream",
            UseChildId = true,
          },
          ItemType = typeof(grdPSDA_GridData_ItemTemplate),
          IsVisibleCondition = new CxvLogicalTest
          {
            PropertyPath = "PSDA_Visible.Value",
          },
          IsEnabledCondition = new CxvLogicalTest
          {
            PropertyPath = "PSDA_Enable.Value",
          },
        });
    /// <summary>
    /// Moisture grid rows. This index basis sets no DataPath, and visibility depends only on
    /// MC_Visible.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdMC_GridData_Property =
      CxvPropertyDeclaration.Register(
        "grdMC_GridData",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVectorProperty
        {
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = "row",
            UseChildId = true,
          },
          ItemType = typeof(grdMC_GridData_ItemTemplate),
          IsVisibleCondition = new CxvLogicalTest
          {
            PropertyPath = "MC_Visible.Value",
          },
        });
    public static CxvPropertyDeclaration GridData_Column2_Property =
      CxvPropertyDeclaration.Register(
        "GridData_Column2",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVectorProperty
        {
          IndexBasis = new MMStreamSum_Summar_Solids_ViewModel.MyCxvChildCountIndexBasis
          {
            Name = "z",
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt2.@stream",
            UseChildId = true,
          },
          ItemType = typeof(GridData_Column2_ViewModel),
        });
    /// <summary>
    /// Each unit declaration exposes one output node as a variable so its units can label the
    /// averages grid. A Units change on any of them reaches OnSubPropertyDataChanged, which raises
    /// the matching L property.
    /// </summary>
    public static readonly CxvPropertyDeclaration D10Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D10Unit_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D10",
        });
    public static readonly CxvPropertyDeclaration D20Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D20Unit_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D20",
        });
    public static readonly CxvPropertyDeclaration D25Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D25Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D25",
        });
    public static readonly CxvPropertyDeclaration D50Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D50Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D50",
        });
    public static readonly CxvPropertyDeclaration D63Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D63Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D63",
        });
    public static readonly CxvPropertyDeclaration D75Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D75Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D75",
        });
    public static readonly CxvPropertyDeclaration D80Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D80Unit_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D80",
        });
    public static readonly CxvPropertyDeclaration D90Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D90Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D90",
        });
    public static readonly CxvPropertyDeclaration D95Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D95Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D95",
        });
    public static readonly CxvPropertyDeclaration D100Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D100Unit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D100",
        });
    public static readonly CxvPropertyDeclaration SMDUnit_var1_Property =
      CxvPropertyDeclaration.Register(
        "SMDUnit_var1",
        typeof(grdPSDA_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.SMD",
        });
    /// <summary>
    /// Supplies the unit for the VSSA label in L11.
    /// </summary>
    public static readonly CxvPropertyDeclaration SVUnit_var1_Property =
      CxvPropertyDeclaration.Register(
        "SVUnit_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.SV",
        });
    /// <summary>
    /// Supplies the unit for the D[4,3] label in L12.
    /// </summary>
    public static readonly CxvPropertyDeclaration D43Unit_var1_Property =
      CxvPropertyDeclaration.Register(
        "D43Unit_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D43",
        });
    /// <summary>
    /// True while sub equals the distribution item text. It drives grdPSD_GridData visibility.
    /// </summary>
    private static readonly CxvPropertyDeclaration PSD_1_Visible_Property =
      CxvPropertyDeclaration.Register(
        "PSD_1_Visible",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvLogicalProperty
        {
          Tests =
            {
              new CxvLogicalTest
              {
                Parameter = "sub",
                Value = "PSD(Particle size distribution)",
              },
            },
          Value = true,
        });
    /// <summary>
    /// Both tests must hold (And): sub selects the distribution view, and the TOTAL node for the
    /// current stream has a child_count other than 0. For example, if sub matches but TOTAL.@stream
    /// has no children, the grid is visible but disabled.
    /// </summary>
    private static readonly CxvPropertyDeclaration PSD_1_Enable_Property =
      CxvPropertyDeclaration.Register(
        "PSD_1_Enable",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvLogicalProperty
        {
          Tests =
            {
              new CxvLogicalTest
              {
                Parameter = "sub",
                Value = "PSD(Particle size distribution)",
              },
              new CxvLogicalTest
              {
                DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.TOTAL.@stream",
                DataAttribute = "child_count",
                Value = "0",
                Operator = CxvLogicalOperator.NotEquals,
              },
            },
          Operator = CxvLogicalOperator.And,
          Value = true,
        });
    /// <summary>
    /// Requires both that sub selects the distribution view and that opt1 is TOTAL, the value
    /// written by the Cumulate fractions option.
    /// </summary>
    private static readonly CxvPropertyDeclaration PSD_2_Visible_Property =
      CxvPropertyDeclaration.Register(
        "PSD_2_Visible",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvLogicalProperty
        {
          Tests =
            {
              new CxvLogicalTest
              {
                Parameter = "sub",
                Value = "PSD(Particle size distribution)",
              },
              new CxvLogicalTest
              {
                Parameter = "opt1",
                Value = "TOTAL",
              },
            },
          Operator = CxvLogicalOperator.And,
          Value = true,
        });
    /// <summary>
    /// True while sub is PSD Averages. It drives grdPSDA_GridData visibility.
    /// </summary>
    private static readonly CxvPropertyDeclaration PSDA_Visible_Property =
      CxvPropertyDeclaration.Register(
        "PSDA_Visible",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvLogicalProperty
        {
          Tests =
            {
              new CxvLogicalTest
              {
                Parameter = "sub",
                Value = "PSD Averages",
              },
            },
          Value = true,
        });
    /// <summary>
    /// The same And pair as PSD_1_Enable, but for the averages view. It is still tied to the
    /// child_count of TOTAL.@stream, not of the D10 node the rows come from.
    /// </summary>
    private static readonly CxvPropertyDeclaration PSDA_Enable_Property =
      CxvPropertyDeclaration.Register(
        "PSDA_Enable",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvLogicalProperty
        {
          Tests =
            {
              new CxvLogicalTest
              {
                Parameter = "sub",
                Value = "PSD Averages",
              },
              new CxvLogicalTest
              {
                DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.TOTAL.@stream",
                DataAttribute = "child_count",
                Value = "0",
                Operator = CxvLogicalOperator.NotEquals,
              },
            },
          Operator = CxvLogicalOperator.And,
          Value = true,
        });
    /// <summary>
    /// True while sub is Moisture Content. It is the only condition on grdMC_GridData.
    /// </summary>
    private static readonly CxvPropertyDeclaration MC_Visible_Property =
      CxvPropertyDeclaration.Register(
        "MC_Visible",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvLogicalProperty
        {
          Tests =
            {
              new CxvLogicalTest
              {
                Parameter = "sub",
                Value = "Moisture Content",
              },
            },
          Value = true,
        });
    /// <summary>
    /// A second variable property on the MAXIMUM node, declared separately from txtUnit_var1.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtUnit_2_var1_Property =
      CxvPropertyDeclaration.Register(
        "txtUnit_2_var1",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVariableProperty
        {
          DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM",
        });
    /// <summary>
    /// Headers over the children of TOTAL.@stream through the filtering basis. Like
    /// GridData_Column, GetValue evaluates it with a fresh watch on every read.
    /// </summary>
    public static CxvPropertyDeclaration GridData_Column_2_Property =
      CxvPropertyDeclaration.Register(
        "GridData_Column_2",
        typeof(MMStreamSum_Summar_Solids_ViewModel),
        new CxvVectorProperty
        {
          IndexBasis = new MMStreamSum_Summar_Solids_ViewModel.MyCxvChildCountIndexBasis
          {
            Name = "z",
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.TOTAL.@stream",
            UseChildId = true,
          },
          ItemType = typeof(GridData_Column_2_ViewModel),
        });
    /// <summary>
    /// Order matters here. The handler is subscribed before the query, then the current column set
    /// is pulled once so the grids start filtered without waiting for the next change event.
    /// base.OnViewChanged runs last.
    /// </summary>
    protected override void OnViewChanged()
    {
      var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
      eventAggregator.GetEvent<MaterialFormColumnsChangedEvent>().Subscribe(
        OnMaterialFormColumnsChanged);
      // The query works as a request object: Publish hands it to subscribers, and
      // DisplayedStreamIds is read back as soon as Publish returns. If nobody fills it, null
      // reaches UpdateDisplayedStreams and becomes an empty list, which leaves child ids
      // unfiltered.
      var queryArgs = new MaterialFormColumnsQueryEventArgs();
      eventAggregator.GetEvent<MaterialFormColumnsQueryEvent>().Publish(queryArgs);
      UpdateDisplayedStreams(queryArgs.DisplayedStreamIds);
      base.OnViewChanged();

    }

    /// <summary>
    /// Handles column changes raised elsewhere in the form by running the same path as the initial
    /// query.
    /// </summary>
    private void OnMaterialFormColumnsChanged(MaterialFormColumnsChangedEventArgs args)
    {
      UpdateDisplayedStreams(args.DisplayedStreamIds);
    }

    /// <summary>
    /// Normalises the ids, then on the tab's dispatcher pushes them into the filtering index bases
    /// and notifies bindings. Nothing is applied when View is not an MMTabPage, not even the static
    /// filter.
    /// </summary>
    private void UpdateDisplayedStreams(IEnumerable<string> ids)
    {
      var streamIds = new List<string>();
      if (ids != null)
      {
        // Keeps only the text after the last dot, so Top.Streams.S1 becomes S1. An id without a
        // dot is kept as it is.
        foreach (var id in ids)
        {
          var lastIndex = id.LastIndexOf(".");
          if (lastIndex >= 0)
          {
            streamIds.Add(id.Substring(lastIndex + 1));
          }
          else
          {
            streamIds.Add(id);
          }
        }
      }
      // The work is queued with BeginInvoke, so it runs later on the view's UI thread and the
      // caller returns before the filter changes.
      var tabPage = View as MMTabPage;
      if (tabPage != null)
      {
        tabPage.Dispatcher.BeginInvoke(new Action(() =>
          {
            if (streamIds != null)
            {
              //PSD Averages
              var avg_vector = this.grdPSDA_GridData as CxvVectorPropertyData;
              if (avg_vector != null)
              {
                var avg_cxv = avg_vector.IndexBasis as MyCxvChildCountIndexBasisData;
                if (avg_cxv != null)
                {
                  avg_cxv.ResetChildIds(streamIds);
                }
              }
              //PSD Particle size distribution
              var thePSD_GridData = this.grdPSD_GridData as CxvVectorPropertyData;
              if (thePSD_GridData != null)
              {
                foreach (var d in thePSD_GridData)
                {
                  var d_internal = d as grdPSD_GridData_ItemTemplate;
                  if (d_internal != null)
                  {
                    var d_c_internal = d_internal.inner as CxvVectorPropertyData;
                    if (d_c_internal != null)
                    {
                      var d_c_cxv = d_c_internal.IndexBasis as MyCxvChildCountIndexBasisData;
                      if (d_c_cxv != null)
                      {
                        d_c_cxv.ResetChildIds(streamIds);
                      }
                    }

                  }
                }
              }
              // The column headers use their own basis instance and are recounted separately,
              // which keeps them aligned with the inner cell columns.
              var thedata = this.GridData_Column as CxvVectorPropertyData;
              if (thedata != null)
              {
                var thedata_c_cxv = thedata.IndexBasis as MyCxvChildCountIndexBasisData;
                if (thedata_c_cxv != null)
                {
                  thedata_c_cxv.ResetChildIds(streamIds);
                }
              }
              // Raises change notifications for the two vectors whose layout depends on the column
              // set, so bound grids read them again.
              this.OnPropertyChanged("grdPSD_GridData");
              this.OnPropertyChanged("GridData_Column");
            }
          }
        ));
      }
    }

    /// <summary>
    /// Removes the subscription made in OnViewChanged so a closed tab no longer reacts to column
    /// changes. The static stream filter is left unchanged.
    /// </summary>
    public override void OnViewClosed()
    {
      var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
      eventAggregator.GetEvent<MaterialFormColumnsChangedEvent>().Unsubscribe(
        OnMaterialFormColumnsChanged);
      base.OnViewClosed();
    }

    /// <summary>
    /// Typed wrappers: each property returns whatever GetValue yields for its declaration, which is
    /// null once the view is unloaded.
    /// </summary>
    public object main_solid
    {
      get
      {
        return this.GetValue(main_solid_Property);
      }
    }

    public object MMComboBox1_var2
    {
      get
      {
        return this.GetValue(MMComboBox1_var2_Property);
      }
    }

    public object MMComboBox1_var1
    {
      get
      {
        return this.GetValue(MMComboBox1_var1_Property);
      }
    }

    public object MMComboBox2_var2
    {
      get
      {
        return this.GetValue(MMComboBox2_var2_Property);
      }
    }

    public object MMComboBox2_var1
    {
      get
      {
        return this.GetValue(MMComboBox2_var1_Property);
      }
    }

    public object ogrOption1_MultiMap
    {
      get
      {
        return this.GetValue(ogrOption1_MultiMap_Property);
      }
    }

    public object ogrOption2_MultiMap
    {
      get
      {
        return this.GetValue(ogrOption2_MultiMap_Property);
      }
    }

    public object grdPSD_GridData
    {
      get
      {
        return this.GetValue(grdPSD_GridData_Property);
      }
    }

    public object txtUnit_var1
    {
      get
      {
        return this.GetValue(txtUnit_var1_Property);
      }
    }

    public object GridData_Column
    {
      get
      {
        return this.GetValue(GridData_Column_Property);
      }
    }

    public object grdPSDA_GridData
    {
      get
      {
        return this.GetValue(grdPSDA_GridData_Property);
      }
    }

    public object grdMC_GridData
    {
      get
      {
        return this.GetValue(grdMC_GridData_Property);
      }
    }

    public object GridData_Column2
    {
      get
      {
        return this.GetValue(GridData_Column2_Property);
      }
    }

    protected override void OnUpdateData()
    {
      if (IsInitialUpdate)
      {
        // An opt1 group with no selection is set to the text of the resource that shares the
        // DisplayResourceKey of Cumulate fractions. The opt2 group defaults through the key of Wet
        // basis in the same way.
        if ((this.ogrOption1_MultiMap as CxvMultiMapPropertyData).SelectedItem == null)
        {
          this.ResolveUpdateViewPropertyPath("ogrOption1_MultiMap.SelectedItem", BelneLia.LanroVex.Localization.Properties.Resources.MMStreamSum_Summar_Solids_ViewModel_ogrOption1_MultiMapOption_2);
        }
        if ((this.ogrOption2_MultiMap as CxvMultiMapPropertyData).SelectedItem == null)
        {
          this.ResolveUpdateViewPropertyPath("ogrOption2_MultiMap.SelectedItem", BelneLia.LanroVex.Localization.Properties.Resources.MMStreamSum_Summar_Solids_ViewModel_ogrOption2_MultiMapOption_1);
        }
        // Branches are tested in order and the first match wins. A path ending in Data.Results
        // Summary resolves to its parent, and exactly Top.appModelV8.Results Summary resolves to
        // Top.appModelV8. A path containing .Blocks. or .Streams. resolves two levels up, and
        // anything else, including an empty path, falls back to Top.appModelV8.
        var dataPath = this.ExpandDataPath("@main");
        if (!String.IsNullOrEmpty(dataPath))
        {
          if (dataPath.EndsWith("Data.Results Summary"))
          {
            this.ResolveUpdateParameter("main_solid", "@main.@parent");
          }
          else if (dataPath == "Top.appModelV8.Results Summary")
          {
            this.ResolveUpdateParameter("main_solid", "Top.appModelV8");
          }
          else if (dataPath.Contains(".Blocks.") || dataPath.Contains(".Streams."))
          {
            // This test runs only after the two Results Summary cases. A Blocks path that ends in
            // Data.Results Summary therefore takes the parent branch instead of this one.
            this.ResolveUpdateParameter("main_solid", "@main.@parent.@parent");
          }
          else
          {
            this.ResolveUpdateParameter("main_solid", "Top.appModelV8");
          }
        }
        else
        {
          this.ResolveUpdateParameter("main_solid", "Top.appModelV8");
        }
      }
      base.OnUpdateData();
    }

    public object D10Unit_var1
    {
      get
      {
        return this.GetValue(D10Unit_var1_Property);
      }
    }

    public object D20Unit_var1
    {
      get
      {
        return this.GetValue(D20Unit_var1_Property);
      }
    }

    public object D25Unit_var1
    {
      get
      {
        return this.GetValue(D25Unit_var1_Property);
      }
    }

    public object D50Unit_var1
    {
      get
      {
        return this.GetValue(D50Unit_var1_Property);
      }
    }

    public object D63Unit_var1
    {
      get
      {
        return this.GetValue(D63Unit_var1_Property);
      }
    }

    public object D75Unit_var1
    {
      get
      {
        return this.GetValue(D75Unit_var1_Property);
      }
    }

    public object D80Unit_var1
    {
      get
      {
        return this.GetValue(D80Unit_var1_Property);
      }
    }

    public object D90Unit_var1
    {
      get
      {
        return this.GetValue(D90Unit_var1_Property);
      }
    }

    public object D95Unit_var1
    {
      get
      {
        return this.GetValue(D95Unit_var1_Property);
      }
    }

    public object D100Unit_var1
    {
      get
      {
        return this.GetValue(D100Unit_var1_Property);
      }
    }

    public object SMDUnit_var1
    {
      get
      {
        return this.GetValue(SMDUnit_var1_Property);
      }
    }

    public object SVUnit_var1
    {
      get
      {
        return this.GetValue(SVUnit_var1_Property);
      }
    }

    public object D43Unit_var1
    {
      get
      {
        return this.GetValue(D43Unit_var1_Property);
      }
    }

    /// <summary>
    /// Runs the base handling first. It then maps unit changes to label notifications and maps
    /// selection changes to a new stream query.
    /// </summary>
    protected override void OnSubPropertyDataChanged(
      CxvPropertyDeclaration pd,
      string subPropertyName)
    {
      base.OnSubPropertyDataChanged(pd, subPropertyName);
      // Each unit declaration maps to the L property built from it. L9 has no unit, so after D90
      // the numbering shifts: SMD goes to L10, SV to L11, D43 to L12, D95 to L13 and D100 to L14.
      if (subPropertyName == "Units")
      {
        if (pd == D10Unit_var1_Property)
        {
          this.OnPropertyChanged("L1");
        }
        else if (pd == D20Unit_var1_Property)
        {
          this.OnPropertyChanged("L2");
        }
        else if (pd == D25Unit_var1_Property)
        {
          this.OnPropertyChanged("L3");
        }
        else if (pd == D50Unit_var1_Property)
        {
          this.OnPropertyChanged("L4");
        }
        else if (pd == D63Unit_var1_Property)
        {
          this.OnPropertyChanged("L5");
        }
        else if (pd == D75Unit_var1_Property)
        {
          this.OnPropertyChanged("L6");
        }
        else if (pd == D80Unit_var1_Property)
        {
          this.OnPropertyChanged("L7");
        }
        else if (pd == D90Unit_var1_Property)
        {
          this.OnPropertyChanged("L8");
        }
        else if (pd == SMDUnit_var1_Property)
        {
          this.OnPropertyChanged("L10");
        }
        else if (pd == SVUnit_var1_Property)
        {
          this.OnPropertyChanged("L11");
        }
        else if (pd == D43Unit_var1_Property)
        {
          this.OnPropertyChanged("L12");
        }
        else if (pd == D95Unit_var1_Property)
        {
          this.OnPropertyChanged("L13");
        }
        else if (pd == D100Unit_var1_Property)
        {
          this.OnPropertyChanged("L14");
        }
      }
      // A new sub value also refreshes the plot wizard ribbon. It then repeats the query and
      // filter step of OnViewChanged, because the newly shown grid's index bases need the current
      // streams.
      if (pd == MMComboBox2_var2_Property && subPropertyName == "Value")
      {
        RefreshPlotWizardRibbon();

        var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
        var queryArgs = new MaterialFormColumnsQueryEventArgs();
        eventAggregator.GetEvent<MaterialFormColumnsQueryEvent>().Publish(queryArgs);
        UpdateDisplayedStreams(queryArgs.DisplayedStreamIds);
      }
      else if (pd == MMComboBox1_var2_Property && subPropertyName == "Value")
      {
        // A new stream value changes every @stream path, so the column set is fetched again and
        // applied again.
        var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
        var queryArgs = new MaterialFormColumnsQueryEventArgs();
        eventAggregator.GetEvent<MaterialFormColumnsQueryEvent>().Publish(queryArgs);
        UpdateDisplayedStreams(queryArgs.DisplayedStreamIds);
      }
    }

    /// <summary>
    /// Header labels: each is a fixed caption, a tab, and the display unit of its variable. A
    /// missing variable gives a caption followed only by a tab, because concatenating null adds
    /// nothing.
    /// </summary>
    public string L0
    {
      get
      {
        return TormedorResources.MMStreamSum_Summar_Solids_PSDProperty + "\t";
      }
    }

    public string L1
    {
      get
      {
        return "D10\t" + ResolveUnitForGlobalUnitSet(this.D10Unit_var1);
      }
    }

    public string L2
    {
      get
      {
        return "D20\t" + ResolveUnitForGlobalUnitSet(this.D20Unit_var1);
      }
    }

    public string L3
    {
      get
      {
        return "D25\t" + ResolveUnitForGlobalUnitSet(this.D25Unit_var1);
      }
    }

    public string L4
    {
      get
      {
        return "D50\t" + ResolveUnitForGlobalUnitSet(this.D50Unit_var1);
      }
    }

    public string L5
    {
      get
      {
        return "D63\t" + ResolveUnitForGlobalUnitSet(this.D63Unit_var1);
      }
    }

    public string L6
    {
      get
      {
        return "D75\t" + ResolveUnitForGlobalUnitSet(this.D75Unit_var1);
      }
    }

    public string L7
    {
      get
      {
        return "D80\t" + ResolveUnitForGlobalUnitSet(this.D80Unit_var1);
      }
    }

    public string L8
    {
      get
      {
        return "D90\t" + ResolveUnitForGlobalUnitSet(this.D90Unit_var1);
      }
    }

    /// <summary>
    /// D25:D75 has no unit variable, so its label is constant.
    /// </summary>
    public string L9
    {
      get
      {
        return "D25:D75\t";
      }
    }

    public string L10
    {
      get
      {
        return "SMD\t" + ResolveUnitForGlobalUnitSet(this.SMDUnit_var1);
      }
    }

    public string L11
    {
      get
      {
        return "VSSA\t" + ResolveUnitForGlobalUnitSet(this.SVUnit_var1);
      }
    }

    public string L12
    {
      get
      {
        return "D[4,3]\t" + ResolveUnitForGlobalUnitSet(this.D43Unit_var1);
      }
    }

    public string L13
    {
      get
      {
        return "D95\t" + ResolveUnitForGlobalUnitSet(this.D95Unit_var1);
      }
    }

    public string L14
    {
      get
      {
        return "D100\t" + ResolveUnitForGlobalUnitSet(this.D100Unit_var1);
      }
    }

    /// <summary>
    /// Returns the global default display unit when the variable carries a nonzero UnitRow, and
    /// otherwise its own Units string. Anything that is not a CxvVariableData yields null.
    /// </summary>
    private string ResolveUnitForGlobalUnitSet(object property)
    {
      var varData = property as CxvVariableData;
      if (varData != null)
      {
        if (varData.UnitRow != 0)
        {
          // The provider is looked up in the Unity container on every call.
          var globalUnitProvider = UnityContainer.TryResolve<IAdbUnitsProvider>();
          return globalUnitProvider.GetDefaultDisplayUnits(varData.UnitRow);
        }
        else
        {
          return varData.Units;
        }
      }
      return null;
    }

    public object PSD_1_Visible
    {
      get
      {
        return this.GetValue(PSD_1_Visible_Property);
      }
    }

    public object PSD_1_Enable
    {
      get
      {
        return this.GetValue(PSD_1_Enable_Property);
      }
    }

    public object PSD_2_Visible
    {
      get
      {
        return this.GetValue(PSD_2_Visible_Property);
      }
    }

    public object PSDA_Visible
    {
      get
      {
        return this.GetValue(PSDA_Visible_Property);
      }
    }

    public object PSDA_Enable
    {
      get
      {
        return this.GetValue(PSDA_Enable_Property);
      }
    }

    public object MC_Visible
    {
      get
      {
        return this.GetValue(MC_Visible_Property);
      }
    }

    public object txtUnit_2_var1
    {
      get
      {
        return this.GetValue(txtUnit_2_var1_Property);
      }
    }

    public object GridData_Column_2
    {
      get
      {
        return this.GetValue(GridData_Column_2_Property);
      }
    }

    /// <summary>
    /// Returns null for a null declaration or an unloaded view. The two header vectors are
    /// evaluated directly from their metadata with a new CxvPropertyWatch on every read instead of
    /// through base.GetValue. All other declarations go to the base.
    /// </summary>
    public override object GetValue(
      CxvPropertyDeclaration property)
    {
      if (property == null)
      {
        return null;
      }
      if (IsUnloaded)
      {
        return null;
      }
      if (property.Name == "GridData_Column_2" || property.Name == "GridData_Column")
      {
        var watch = new CxvPropertyWatch();
        return property.Metadata.GetPropertyValue(this, watch);
      }
      return base.GetValue(property);
    }
    /// <summary>
    /// Row of the distribution grid. The row parameter is the child id, txtUpperLimit_var1 reads
    /// that row under MAXIMUM.@stream, and inner holds one cell per filtered column.
    /// </summary>
    public class grdPSD_GridData_ItemTemplate : MMViewModel
    {
      public static readonly 
        CxvPropertyDeclaration txtUpperLimit_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtUpperLimit_var1",
          typeof(grdPSD_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration inner_Property =
        CxvPropertyDeclaration.Register(
          "inner",
          typeof(grdPSD_GridData_ItemTemplate),
          new CxvVectorProperty
          {
            IndexBasis = new MyCxvChildCountIndexBasis
            {
              Name = "col",
              DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt1.@stream",
              UseChildId = true,
            },
            ItemType = typeof(grdPSD_GridData_ItemTemplate_inner_ItemTemplate),
          });
      public object txtUpperLimit_var1
      {
        get
        {
          return this.GetValue(txtUpperLimit_var1_Property);
        }
      }

      public object inner
      {
        get
        {
          return this.GetValue(inner_Property);
        }
      }

      /// <summary>
      /// Raises a change for inner before the base update, so the cell vector is read again each
      /// time the row updates.
      /// </summary>
      protected override void OnUpdateData()
      {
        this.OnPropertyChanged("inner");
        base.OnUpdateData();
      }

      protected override void OnSubPropertyDataChanged(
      CxvPropertyDeclaration pd,
      string subPropertyName)
      {
        base.OnSubPropertyDataChanged(pd, subPropertyName);
      }

    }
    public class grdPSD_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public static readonly 
        CxvPropertyDeclaration cboStreams_var1_Property =
        CxvPropertyDeclaration.Register(
          "cboStreams_var1",
          typeof(grdPSD_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvParameterProperty
          {
            Parameter = "col",
          });
      public static readonly 
        CxvPropertyDeclaration txtTable_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtTable_var1",
          typeof(grdPSD_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt1.@stream.@col.@row",
          });
      public object cboStreams_var1
      {
        get
        {
          return this.GetValue(cboStreams_var1_Property);
        }
      }

      public object txtTable_var1
      {
        get
        {
          return this.GetValue(txtTable_var1_Property);
        }
      }

      public grdPSD_GridData_ItemTemplate_inner_ItemTemplate()
        : base()
      {
      }
    }
    public class GridData_Column_ViewModel : MMViewModel
    {
      public static CxvPropertyDeclaration Uom_Property =
        CxvPropertyDeclaration.Register(
          "Uom",
          typeof(GridData_Column_ViewModel),
          new CxvCustomTooltipProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt1.@stream.@z",
            ExposeAs = CxvVariableTypeCode.VT_FLOAT,
          });
      public object Uom
      {
        get
        {
          return this.GetValue(Uom_Property);
        }
      }
    }
    public class grdPSDA_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Reads the D10 cell for the row as a float tooltip, using the same path as D10_var1.
      /// </summary>
      public static readonly 
        CxvPropertyDeclaration StreamID_var1_Property =
        CxvPropertyDeclaration.Register(
          "StreamID_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvCustomTooltipProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D10.@stream.@row",
            ExposeAs = CxvVariableTypeCode.VT_FLOAT,
          });
      /// <summary>
      /// D10_var1 through D43_var1 each read one output node at the row's child id, and the header
      /// labels L1 to L14 supply their units.
      /// </summary>
      public static readonly 
        CxvPropertyDeclaration D10_var1_Property =
        CxvPropertyDeclaration.Register(
          "D10_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D10.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D20_var1_Property =
        CxvPropertyDeclaration.Register(
          "D20_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D20.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D25_var1_Property =
        CxvPropertyDeclaration.Register(
          "D25_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D25.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D50_var1_Property =
        CxvPropertyDeclaration.Register(
          "D50_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D50.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D63_var1_Property =
        CxvPropertyDeclaration.Register(
          "D63_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D63.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D75_var1_Property =
        CxvPropertyDeclaration.Register(
          "D75_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D75.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D80_var1_Property =
        CxvPropertyDeclaration.Register(
          "D80_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D80.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D90_var1_Property =
        CxvPropertyDeclaration.Register(
          "D90_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D90.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D95_var1_Property =
        CxvPropertyDeclaration.Register(
          "D95_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D95.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D100_var1_Property =
        CxvPropertyDeclaration.Register(
          "D100_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D100.@stream.@row",
          });
      /// <summary>
      /// Reads its own output node and is labelled by the unitless L9.
      /// </summary>
      public static readonly 
        CxvPropertyDeclaration D25D75_var1_Property =
        CxvPropertyDeclaration.Register(
          "D25D75_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D25D75.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration SMD_var1_Property =
        CxvPropertyDeclaration.Register(
          "SMD_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.SMD.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration SV_var1_Property =
        CxvPropertyDeclaration.Register(
          "SV_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.SV.@stream.@row",
          });
      public static readonly 
        CxvPropertyDeclaration D43_var1_Property =
        CxvPropertyDeclaration.Register(
          "D43_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.D43.@stream.@row",
          });
      public object StreamID_var1
      {
        get
        {
          return this.GetValue(StreamID_var1_Property);
        }
      }

      public object D10_var1
      {
        get
        {
          return this.GetValue(D10_var1_Property);
        }
      }

      public object D20_var1
      {
        get
        {
          return this.GetValue(D20_var1_Property);
        }
      }

      public object D25_var1
      {
        get
        {
          return this.GetValue(D25_var1_Property);
        }
      }

      public object D50_var1
      {
        get
        {
          return this.GetValue(D50_var1_Property);
        }
      }

      public object D63_var1
      {
        get
        {
          return this.GetValue(D63_var1_Property);
        }
      }

      public object D75_var1
      {
        get
        {
          return this.GetValue(D75_var1_Property);
        }
      }

      public object D80_var1
      {
        get
        {
          return this.GetValue(D80_var1_Property);
        }
      }

      public object D90_var1
      {
        get
        {
          return this.GetValue(D90_var1_Property);
        }
      }

      public object D95_var1
      {
        get
        {
          return this.GetValue(D95_var1_Property);
        }
      }

      public object D100_var1
      {
        get
        {
          return this.GetValue(D100_var1_Property);
        }
      }

      public object D25D75_var1
      {
        get
        {
          return this.GetValue(D25D75_var1_Property);
        }
      }

      public object SMD_var1
      {
        get
        {
          return this.GetValue(SMD_var1_Property);
        }
      }

      public object SV_var1
      {
        get
        {
          return this.GetValue(SV_var1_Property);
        }
      }

      public object D43_var1
      {
        get
        {
          return this.GetValue(D43_var1_Property);
        }
      }

    }
    public class grdMC_GridData_ItemTemplate : MMViewModel
    {
      public static readonly 
        CxvPropertyDeclaration txtMC_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtMC_var1",
          typeof(grdMC_GridData_ItemTemplate),
          new CxvVariableProperty());
      public static readonly 
        CxvPropertyDeclaration cboUnits2_var1_Property =
        CxvPropertyDeclaration.Register(
          "cboUnits2_var1",
          typeof(grdPSDA_GridData_ItemTemplate),
          new CxvVariableProperty());
      /// <summary>
      /// Uses the plain CxvChildCountIndexBasis, so the stream filter does not trim these columns.
      /// </summary>
      public static readonly 
        CxvPropertyDeclaration inner2_Property =
        CxvPropertyDeclaration.Register(
          "inner2",
          typeof(grdMC_GridData_ItemTemplate),
          new CxvVectorProperty
          {
            IndexBasis = new CxvChildCountIndexBasis
            {
              Name = "col",
              DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt2.@stream",
              UseChildId = true,
            },
            ItemType = typeof(grdMC_GridData_ItemTemplate_inner_ItemTemplate),
          });
      public object txtMC_var1
      {
        get
        {
          return this.GetValue(txtMC_var1_Property);
        }
      }

      public object cboUnits2_var1
      {
        get
        {
          return this.GetValue(cboUnits2_var1_Property);
        }
      }

      public object inner2
      {
        get
        {
          return this.GetValue(inner2_Property);
        }
      }

    }
    public class grdMC_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public static readonly 
        CxvPropertyDeclaration cboStreams_var1_Property =
        CxvPropertyDeclaration.Register(
          "cboStreams_var1",
          typeof(grdMC_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvParameterProperty
          {
            Parameter = "col",
          });
      public static readonly 
        CxvPropertyDeclaration txtTable2_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtTable2_var1",
          typeof(grdMC_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt2.@stream.@col.@row",
          });
      public object cboStreams_var1
      {
        get
        {
          return this.GetValue(cboStreams_var1_Property);
        }
      }

      public object txtTable2_var1
      {
        get
        {
          return this.GetValue(txtTable2_var1_Property);
        }
      }

      public grdMC_GridData_ItemTemplate_inner_ItemTemplate()
        : base()
      {
      }
    }
    public class GridData_Column2_ViewModel : MMViewModel
    {
      public static CxvPropertyDeclaration Uom2_Property =
        CxvPropertyDeclaration.Register(
          "Uom2",
          typeof(GridData_Column2_ViewModel),
          new CxvCustomTooltipProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.@opt2.@stream.@z",
            ExposeAs = CxvVariableTypeCode.VT_FLOAT,
          });
      public object Uom2
      {
        get
        {
          return this.GetValue(Uom2_Property);
        }
      }

    }
    /// <summary>
    /// Row template indexed by row2 and col2 over the TOTAL node. txtUpperLimit_2_var1 reads
    /// MAXIMUM at row2, and inner lists the filtered columns of TOTAL.@stream.
    /// </summary>
    public class grdPSD_2_GridData_ItemTemplate : MMViewModel
    {
      public static readonly 
        CxvPropertyDeclaration txtUpperLimit_2_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtUpperLimit_2_var1",
          typeof(grdPSD_2_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM.@stream.@row2",
          });
      public static readonly 
        CxvPropertyDeclaration inner_Property =
        CxvPropertyDeclaration.Register(
          "inner",
          typeof(grdPSD_2_GridData_ItemTemplate),
          new CxvVectorProperty
          {
            IndexBasis = new MyCxvChildCountIndexBasis
            {
              Name = "col2",
              DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.TOTAL.@stream",
              UseChildId = true,
            },
            ItemType = typeof(grdPSD_2_GridData_ItemTemplate_inner_ItemTemplate),
          });
      public object txtUpperLimit_2_var1
      {
        get
        {
          return this.GetValue(txtUpperLimit_2_var1_Property);
        }
      }

      public object inner
      {
        get
        {
          return this.GetValue(inner_Property);
        }
      }

    }
    /// <summary>
    /// Cell for that template: col2 is exposed as cboStreams_var1, and the value is read at
    /// TOTAL.@stream.@col2.@row2.
    /// </summary>
    public class grdPSD_2_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public static readonly 
        CxvPropertyDeclaration cboStreams_var1_Property =
        CxvPropertyDeclaration.Register(
          "cboStreams_var1",
          typeof(grdPSD_2_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvParameterProperty
          {
            Parameter = "col2",
          });
      public static readonly 
        CxvPropertyDeclaration txtTable_2_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtTable_2_var1",
          typeof(grdPSD_2_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.TOTAL.@stream.@col2.@row2",
          });
      public object cboStreams_var1
      {
        get
        {
          return this.GetValue(cboStreams_var1_Property);
        }
      }

      public object txtTable_2_var1
      {
        get
        {
          return this.GetValue(txtTable_2_var1_Property);
        }
      }

      public grdPSD_2_GridData_ItemTemplate_inner_ItemTemplate()
        : base()
      {
      }
    }
    /// <summary>
    /// Header item for the columns of TOTAL.@stream. Uom_2 reads the z child as a float tooltip.
    /// </summary>
    public class GridData_Column_2_ViewModel : MMViewModel
    {
      public static CxvPropertyDeclaration Uom_2_Property =
        CxvPropertyDeclaration.Register(
          "Uom_2",
          typeof(GridData_Column_2_ViewModel),
          new CxvCustomTooltipProperty
          {
            DataPath = "@main_solid.Results Summary.Stream-Sum.Dist-Curve.Output.TOTAL.@stream.@z",
            ExposeAs = CxvVariableTypeCode.VT_FLOAT,
          });
      public object Uom_2
      {
        get
        {
          return this.GetValue(Uom_2_Property);
        }
      }
    }
    /// <summary>
    /// Index basis whose only change is the data object it creates. Any vector declared with it
    /// therefore gets the stream filtering in MyCxvChildCountIndexBasisData.
    /// </summary>
    public class MyCxvChildCountIndexBasis : CxvChildCountIndexBasis
    {
      public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
        return new MyCxvChildCountIndexBasisData(this, dataContainer);
      }
    }
    /// <summary>
    /// Child-count data that narrows the child id list to the selected streams before the base
    /// counts it.
    /// </summary>
    public class MyCxvChildCountIndexBasisData : CxvChildCountIndexBasisData
    {
      /// <summary>
      /// Static, so one list is shared by every instance in the process. It is null until the first
      /// ResetChildIds, and after that SetChildIds uses it instead of the stream table.
      /// </summary>
      internal static IEnumerable<string> _selectedStreamIds = null;
      public MyCxvChildCountIndexBasisData(
        MyCxvChildCountIndexBasis indexBasis,
        ICxvViewDataContainer dataContainer)
        : base(indexBasis, dataContainer)
      {
      }

      protected override void SetChildIds(String childIds, CxvPropertyWatch dependencies)
      {
        String right_childIds1 = string.Empty;

        ICxvViewDataContainer defaultDataContainer = this.DataContainer;
        // With no container, no provider or no child ids, the ids are passed to the base unfiltered.
        if (defaultDataContainer != null && defaultDataContainer.ResolvedCxsProvider != null && !string.IsNullOrEmpty(childIds))
        {
          // @main is expanded from this basis's own data container, so the branch follows where
          // the owning vector's data sits.
          var dataPath = ICxvViewDataContainerExtensions.ExpandDataPath(defaultDataContainer, "@main");
          if (!string.IsNullOrEmpty(dataPath))
          {
            if (dataPath.EndsWith("Results Summary"))
            {
              // Reads child_ids of the first row of the stream summary table under @main. These
              // serve as the fallback stream list when no selection has been pushed yet.
              var _allstreamIds1 = CxsConverter.ValueToStringArray(
                defaultDataContainer.ResolvedCxsProvider.BatchGet(
                  this.DataContainer.ExpandDataPath("@main.Stream-Sum.Stream-Sum.Table.#0", dependencies),
                (String)("child_ids"),
                (String)null));
              // Adds a watch on that table's child_ids to dependencies, so the ids are recomputed
              // when the table's rows change.
              var aWatch1 = defaultDataContainer.CreateCxsWatch();
              if (aWatch1 != null)
              {
                aWatch1.AddWatch(ICxvViewDataContainerExtensions.ExpandDataPath(this.DataContainer, "@main.Stream-Sum.Stream-Sum.Table.#0"), "child_ids");
                dependencies.AddWatch(aWatch1);
              }
            
            // Copies the static field to a local. With no pushed selection, table ids that start
            // with # are dropped and the rest are used.
            var selectedStreamIds = _selectedStreamIds;
              if (selectedStreamIds == null && _allstreamIds1 != null)
              {
                selectedStreamIds = _allstreamIds1.Where<String>(p => !p.StartsWith("#", StringComparison.InvariantCulture));
              }
              // With neither a pushed selection nor a table list, childIds pass through
              // unfiltered.
              if (selectedStreamIds != null)
              {
                var childids = childIds.Split(new char[]
                {
                  '\n'
                });
                // An empty selection passes childIds through unfiltered. Split never returns null
                // or an empty array, and the selection was already checked for null, so only an
                // empty selection reaches this branch.
                if (childids == null || childids.Count() == 0 || selectedStreamIds == null || selectedStreamIds.Count() == 0)
                {
                  base.SetChildIds(childIds, dependencies);

                }
                else
                {
                  // Builds the result in selection order, keeping only ids found among childIds.
                  // For example, childIds S1\nS2\nS3 and selection S3, S1, S9 give S3\nS1\n; S9 is
                  // dropped because it is not a child.
                  foreach (var item in selectedStreamIds)
                  {
                    if (childids.Contains(item))
                    {
                      right_childIds1 += item + "\n";
                    }
                  }
                  // If no selected id is a child, null is passed to the base instead of the full
                  // list.
                  if (string.IsNullOrEmpty(right_childIds1))
                  {
                    base.SetChildIds(null, dependencies);
                  }
                  else
                  {
                    if (right_childIds1.Length > 1)
                    {
                      // Removes the trailing newline, so S3\nS1\n becomes S3\nS1.
                      right_childIds1 = right_childIds1.Substring(0, right_childIds1.Length - 1);
                      base.SetChildIds(right_childIds1, dependencies);
                    }
                    else
                    {
                      // A one-character result is not trimmed; the unfiltered childIds are passed
                      // instead.
                      base.SetChildIds(childIds, dependencies);
                    }
                  }
                }
              }
              else
              {
                base.SetChildIds(childIds, dependencies);
              }

            }
            else if (dataPath.Contains(".Blocks.") || dataPath.Contains(".Streams."))
            {

              // Same filtering as the branch above, but the fallback list comes from child_ids of
              // the first row of @main.Stream Results.Table.
              var _allstreamIds1 = CxsConverter.ValueToStringArray(
                defaultDataContainer.ResolvedCxsProvider.BatchGet(
                  this.DataContainer.ExpandDataPath(
                  "@main.Stream Results.Table.#0",
                  dependencies),
                (String)("child_ids"),
                (String)null));
              // Watches that table's child_ids, so a change to its rows recomputes this vector.
              var aWatch1 = defaultDataContainer.CreateCxsWatch();
              if (aWatch1 != null)
              {
                aWatch1.AddWatch(ICxvViewDataContainerExtensions.ExpandDataPath(this.DataContainer, "@main.Stream Results.Table.#0"), "child_ids");
                dependencies.AddWatch(aWatch1);
              }
              // Same rule as above: the pushed selection wins, and otherwise table ids not
              // starting with # are used.
              var selectedStreamIds = _selectedStreamIds;
              if (selectedStreamIds == null && _allstreamIds1 != null)
              {
                selectedStreamIds = _allstreamIds1.Where<String>(p => !p.StartsWith("#", StringComparison.InvariantCulture));
              }
              if (selectedStreamIds != null)
              {
                var childids = childIds.Split(new char[]
                {
                  '\n'
                });
                if (childids == null || childids.Count() == 0 || selectedStreamIds == null || selectedStreamIds.Count() == 0)
                {
                  base.SetChildIds(childIds, dependencies);

                }
                else
                {
                  // Result order again follows the selection, not the order of childIds.
                  foreach (var item in selectedStreamIds)
                  {
                    if (childids.Contains(item))
                    {
                      right_childIds1 += item + "\n";
                    }
                  }
                  if (string.IsNullOrEmpty(right_childIds1))
                  {
                    base.SetChildIds(null, dependencies);
                  }
                  else
                  {
                    if (right_childIds1.Length > 1)
                    {
                      right_childIds1 = right_childIds1.Substring(0, right_childIds1.Length - 1);
                      base.SetChildIds(right_childIds1, dependencies);
                    }
                    else
                    {
                      base.SetChildIds(childIds, dependencies);
                    }
                  }
                }
              }
              else
              {
                base.SetChildIds(childIds, dependencies);
              }
            }
            else
            {
              // Any other @main location: no filtering.
              base.SetChildIds(childIds, dependencies);
            }

          }
          else
          {
            base.SetChildIds(childIds, dependencies);
          }
        }
        else
        {
          base.SetChildIds(childIds, dependencies);
        }
      }
      /// <summary>
      /// Called on the UI thread from UpdateDisplayedStreams. It stores the list in the shared
      /// static field, then recomputes this instance's child ids and raises its count change. Other
      /// instances pick up the new list when they next run SetChildIds.
      /// </summary>
      internal void ResetChildIds(IEnumerable<string> streams)
      {
        _selectedStreamIds = streams;
        this.RefreshChildIds();
        this.OnCountChanged();
      }
    }
  }
}
