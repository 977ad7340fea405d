/*
 * Maps a work-results table under "@main.Work Results" into bindable view-model properties, and
 * declares the tab page that uses them. Label properties read fixed rows #3 to #7 of the table.
 * Two grid vectors share the same "col" index basis, and each of their items reads those rows at
 * its own column through @col. On the first data update the view model resets the display choice
 * to DEFAULT and runs two preload actions. It then shows either the regular or the batch layout,
 * depending on whether row #5 yields an id. The base update runs after that setup on every call.
 */
#region Imported Codes

using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
#endregion

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
  public class MMBlkStrSum_Summar_Work_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration cboDisplay_MultiMap_Property = CxvPropertyDeclaration.Register("cboDisplay_MultiMap", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvMultiMapProperty
    {
      Variables = 
			{
			  new CxvMultiMapVariable() {Name = "cboDisplay_var1", DataPath = "@main.Work Results.Display"},			},
      Options = 
			{
			  new CxvMultiMapOption() {Display="All streams", DisplayResourceKey ="MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_All_streams", Value="cboDisplay_MultiMapOption_1", 			    Values = 
			    {
			      new CxvMultiMapValue() { Variable = "cboDisplay_var1", Value = "ALLSTREAMS" },			    }, Prompt = "Display all streams",PromptResourceKey = "MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams"},			  new CxvMultiMapOption() {Display="Streams", DisplayResourceKey ="MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_Streams", Value="cboDisplay_MultiMapOption_2", 			    Values = 
			    {
			      new CxvMultiMapValue() { Variable = "cboDisplay_var1", Value = "STREAMS" },			    }, Prompt = "Enter desired streams",PromptResourceKey = "MMBlkStrSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams"},			}
    });

    public object cboDisplay_MultiMap { get { return GetValue(cboDisplay_MultiMap_Property); } }

    /// <summary>
    /// Reads row #4 of the table as a whole, exposed as a string, while the grid items read the
    /// same row one column at a time via ".#4.@col". The label properties below follow the same
    /// pattern for rows #3, #5, #6 and #7.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Work Results.Table.#4" });

    public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }

    public static readonly CxvPropertyDeclaration txtTablelab_var1_Property = CxvPropertyDeclaration.Register("txtTablelab_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Work Results.Table.#3" });

    public object txtTablelab_var1 { get { return GetValue(txtTablelab_var1_Property); } }

    public static readonly CxvPropertyDeclaration MMTextBox3Lab_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3Lab_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Work Results.Table.#5" });

    public object MMTextBox3Lab_var1 { get { return GetValue(MMTextBox3Lab_var1_Property); } }

    public static readonly CxvPropertyDeclaration MMTextBox4Lab_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4Lab_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Work Results.Table.#6" });

    public object MMTextBox4Lab_var1 { get { return GetValue(MMTextBox4Lab_var1_Property); } }

    public static readonly CxvPropertyDeclaration MMTextBox5Lab_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5Lab_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Work Results.Table.#7" });

    public object MMTextBox5Lab_var1 { get { return GetValue(MMTextBox5Lab_var1_Property); } }

    public static readonly CxvPropertyDeclaration grdWork_GridData_Property = CxvPropertyDeclaration.Register("grdWork_GridData", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVectorProperty { ItemType = typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData_ItemTemplate), IndexBasis = new CxvSecondLevelChildCountIndexBasis { DataPath = "@main.Work Results.Table", UseChildId = false, Name = "col" } });

    public object grdWork_GridData { get { return GetValue(grdWork_GridData_Property); } }

    /// <summary>
    /// Item for the first grid, which reads only rows #3 and #4 at the item's column.
    /// </summary>
    public class grdWork_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#4.@col" });

      public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }

      public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register("txtTableVar_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#3.@col" });

      public object txtTableVar_var1 { get { return GetValue(txtTableVar_var1_Property); } }

      /// <summary>
      /// Reads the same row #3 cell as txtTableVar_var1, but through a custom tooltip property
      /// exposed as a Prompt rather than as a plain variable.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboSubstream_var1_Property = CxvPropertyDeclaration.Register("cboSubstream_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData_ItemTemplate), new CxvCustomTooltipProperty { ExposeAs = CxvVariableTypeCode.Prompt, DataPath = "@main.Work Results.Table.#3.@col" });

      public object cboSubstream_var1 { get { return GetValue(cboSubstream_var1_Property); } }
    }

    /// <summary>
    /// Uses the same index basis as grdWork_GridData, so both vectors are indexed over the same
    /// table and the same "col" values.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdWork_GridData2_Property = CxvPropertyDeclaration.Register("grdWork_GridData2", typeof(MMBlkStrSum_Summar_Work_ViewModel), new CxvVectorProperty { ItemType = typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), IndexBasis = new CxvSecondLevelChildCountIndexBasis { DataPath = "@main.Work Results.Table", UseChildId = false, Name = "col" } });

    public object grdWork_GridData2 { get { return GetValue(grdWork_GridData2_Property); } }

    /// <summary>
    /// Item for the second grid, which adds rows #5, #6 and #7 at the item's column to the two rows
    /// the first grid reads.
    /// </summary>
    public class grdWork_GridData2_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#4.@col" });

      public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }

      public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register("txtTableVar_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#3.@col" });

      public object txtTableVar_var1 { get { return GetValue(txtTableVar_var1_Property); } }

      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#5.@col" });

      public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }

      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#6.@col" });

      public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }

      public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Work Results.Table.#7.@col" });

      public object MMTextBox5_var1 { get { return GetValue(MMTextBox5_var1_Property); } }

      public static readonly CxvPropertyDeclaration cboSubstream_var1_Property = CxvPropertyDeclaration.Register("cboSubstream_var1", typeof(MMBlkStrSum_Summar_Work_ViewModel.grdWork_GridData2_ItemTemplate), new CxvCustomTooltipProperty { ExposeAs = CxvVariableTypeCode.Prompt, DataPath = "@main.Work Results.Table.#3.@col" });

      public object cboSubstream_var1 { get { return GetValue(cboSubstream_var1_Property); } }
    }

    /// <summary>
    /// Both layout flags start Collapsed, so neither layout is visible until the first update in
    /// OnUpdateData chooses one.
    /// </summary>
    private Visibility _RegularVisibility = Visibility.Collapsed;

    public Visibility RegularVisibility
    {
        get
        {
            return this._RegularVisibility;
        }
        set
        {
            // The setter raises the change notification on every assignment, even when the value
            // does not change.
            this._RegularVisibility = value;
            this.OnPropertyChanged("RegularVisibility");
        }
    }

    private Visibility _BatchVisibility = Visibility.Collapsed;

    public Visibility BatchVisibility
    {
        get
        {
            return this._BatchVisibility;
        }
        set
        {
            this._BatchVisibility = value;
            this.OnPropertyChanged("BatchVisibility");
        }
    }

    /// <summary>
    /// Keeps the one-time setup to a single run per instance, even if IsInitialUpdate is still true
    /// on a later update.
    /// </summary>
    private bool _hasSetToDefault;

    protected override void OnUpdateData()
    {
      // Set display to DEFAULT
      if (this.IsInitialUpdate && !_hasSetToDefault)
      {
          _hasSetToDefault = true;

          // Here we determine if we should use the REGULAR or BATCH layout based on the properties of @main.Work_Results.Table.#5
          this.ExpandDataPathAndSet(@"@main.Work Results.Display", "value", @"DEFAULT");
          string tableObjectId = this.ExpandDataPath(@"@main.Work Results.Table");
          string preloadObjectId = this.ExpandDataPath(@"@main.Output.preload");
          // Only the table id gates this block; preloadObjectId is passed to InvokeAction without
          // a null check.
          if (tableObjectId != null)
          {
              try
              {
                  // Query on the output preload object runs before Preload on the table. Each call
                  // has its own try block, so a failure in the first still lets the second run,
                  // and any exception from either is discarded.
                  this.InvokeAction(preloadObjectId, "Query", false);
              }
              catch (Exception)
              { // this throws harmless exception, so do nothing here
              }
              try
              {
                  this.InvokeAction(tableObjectId, "Preload", false);
              }
              catch (Exception)
              { // this throws harmless exception, so do nothing here
              }
              // Blank row #5 means regular, else batch. For example, if the row's id converts to
              // null or "", RegularVisibility becomes Visible and BatchVisibility Collapsed. Any
              // non-empty id such as "A" swaps the two. The choice is made only once, on the first
              // update.
              string displayed_content = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Work Results.Table.#5", "id"));
              if (string.IsNullOrEmpty(displayed_content))
              {
                  this.RegularVisibility = Visibility.Visible;
                  this.BatchVisibility = Visibility.Collapsed;
              }
              else
              {
                  this.RegularVisibility = Visibility.Collapsed;
                  this.BatchVisibility = Visibility.Visible;
              }

          }
      }
      // Runs on every update, including the first. On that first update it runs after the DEFAULT
      // write and the preload calls.
      base.OnUpdateData();
    }
  }

  [System.Runtime.InteropServices.ProgId("MMBlkStrSum.MMBlkStrSum_Summar_Work")]
  public partial class MMBlkStrSum_Summar_Work : MMTabPage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MMBlkStrSum_Summar_Work"/> class.
    /// </summary>
    public MMBlkStrSum_Summar_Work()
    {
      // The view model type is assigned before InitializeComponent, ahead of the XAML being
      // loaded.
      this.ViewModelType = typeof(MMBlkStrSum_Summar_Work_ViewModel);
      InitializeComponent();
    }
  }
}
