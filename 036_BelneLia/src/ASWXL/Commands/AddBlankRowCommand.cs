/*
 * Inserts a blank row into each managed table that the current Excel selection overlaps, gated by
 * a permission that depends on the table type. Execute asks the workbook's RangeManager for the
 * ranges that intersect the selection. It casts each range's owner to a TableWrapper and inserts
 * through it, switching to a column insert when the table's FlipTableStatus flag is true. Feature
 * repeats the same lookup to map the first range's owner Tag to a TableType and returns that table
 * controller's ModifyTableFeature, which CanExecute checks through CanAccessFeature.
 */
namespace BelneLia.ASWXL.Commands
{
  public class AddBlankRowCommand : CommandBase
  {
    public override void Execute()
    { 
      if (!CanExecute())
        return;

      base.Execute();

      // Any exception in this block, whether from Excel interop or from a missing data row, is
      // discarded without a message.
      try
      {
        Workbook wk = Global.Application.ActiveWorkbook;

        if (wk != null)
        { 
          Microsoft.Office.Interop.Excel.Range sel = (Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range);
          
          if (wk.RangeManager.Intersects(sel))
          {
            // Each intersecting range whose owner is a TableWrapper gets its own insertion, so a
            // selection that spans two tables adds a row to both.
            BelneLia.ASWXL.Ranges.Range[] rcol = wk.RangeManager.GetIntersections(sel);
            if (rcol.Length >= 1)
            {
              bool bValid = false;
              for (int i = 0; i < rcol.Length; i++)
              {
                BelneLia.ASWXL.Ranges.Range o = (BelneLia.ASWXL.Ranges.Range)rcol[i];
                BelneLia.ASWXL.IRangeOwner owner = o.RangeOwner;
                BelneLia.ASWXL.Data.ParentTableController.TableWrapper wrapper = owner as BelneLia.ASWXL.Data.ParentTableController.TableWrapper;
                if (wrapper != null)
                {
                  // Rows.Find matches wrapper.DataRow against the table's primary key. When
                  // nothing matches it returns null, the next line throws, and the outer catch
                  // swallows the exception.
                  System.Data.DataRow row = wrapper.Controller.ParentDataTable.Rows.Find(wrapper.DataRow);
                  System.Data.DataColumn flipCol = row.Table.Columns["FlipTableStatus"];
                  if (flipCol != null)
                  {
                    // IsNull is checked first because casting DBNull to bool would throw, so a
                    // null flag counts as not flipped. A true flag swaps the wrapper's row and
                    // column roles, which turns this row request into InsertBlankColumn.
                    bool isFlip = ((row.IsNull(flipCol) == false) && ((bool)row[flipCol]));
                    if (isFlip)
                      wrapper.InsertBlankColumn(-1);
                    else
                      wrapper.InsertBlankRow(-1);
                  }
                  else
                  {
                    // it's new table that doesn't even show the FlipTableStatus
                    wrapper.InsertBlankRow(-1);
                  }

                  bValid = true;
                }
              }
              // This is reached only when some managed range intersects the selection but none is
              // owned by a TableWrapper; a selection that touches no managed range exits earlier
              // without any message.
              if (bValid == false)
                System.Windows.Forms.MessageBox.Show(Global.GetString("CantInsertColumn", Global.TgtResStr.messageBox, "AddBlankRowCommand"));
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// The &amp;&amp; short-circuit keeps the Feature getter, which dereferences Global.Application
    /// before any null check, from running when the application or workbook is null.
    /// </summary>
    public override bool CanExecute()
    {
      return ((Global.Application != null) && (Global.Application.ActiveWorkbook != null) && 
        (Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature)));
    }

    public override string Feature 
    { 
      get 
      {
        BelneLia.ASWXL.Data.TableType tType = BelneLia.ASWXL.Data.TableType.None; 
        Workbook wk = Global.Application.ActiveWorkbook; 
        if (wk != null) 
        { 
          Microsoft.Office.Interop.Excel.Range sel = (Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range); 
          if (wk.RangeManager.Intersects(sel)) 
          { 
            BelneLia.ASWXL.Ranges.Range[] rcol = wk.RangeManager.GetIntersections(sel); 
            // Every path breaks out after the first pass, so only the first intersecting range
            // decides the table type; a null owner leaves the type at None.
            for (int i = 0; i < rcol.Length; i++) 
            { 
              BelneLia.ASWXL.Ranges.Range o = (BelneLia.ASWXL.Ranges.Range)rcol[i]; 
              BelneLia.ASWXL.IRangeOwner owner = o.RangeOwner; 
              if (owner == null) 
              { 
                break; 
              } 
              // Example: Tag "TagVariableTable" gives TableType.Tag and returns
              // TagVarTableController.ModifyTableFeature, while an unknown tag leaves None, so
              // base.Feature is used.
              switch (owner.Tag) 
              { 
                case "ModelVariableTable": 
                  tType = BelneLia.ASWXL.Data.TableType.Variable; 
                  break; 
                case "ScenarioStudyTable": 
                  tType = BelneLia.ASWXL.Data.TableType.Scenario; 
                  break; 
                case "TagVariableTable": 
                  tType = BelneLia.ASWXL.Data.TableType.Tag; 
                  break; 
                case "Tag2ModelTable": 
                  tType = BelneLia.ASWXL.Data.TableType.Tag2Model; 
                  break; 
                case "ProfileModelVariableTable": 
                  tType = BelneLia.ASWXL.Data.TableType.Profile; 
                  break; 
                default: 
                  break; 
              } 
              break; 
            } 
          } 
        } 
 
        if (tType == BelneLia.ASWXL.Data.TableType.None) 
        { 
          return base.Feature; 
        } 
 
        // A null DataSetController or a null matching table controller falls through to
        // base.Feature instead of failing.
        if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null) 
        { 
          switch (tType) 
          { 
            case BelneLia.ASWXL.Data.TableType.None: 
              break; 
            case BelneLia.ASWXL.Data.TableType.Variable: 
              if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null) 
              { 
                return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature; 
              } 
              break; 
            case BelneLia.ASWXL.Data.TableType.Scenario: 
              if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null) 
              { 
                return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature; 
              } 
              break; 
            case BelneLia.ASWXL.Data.TableType.Profile: 
              if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null) 
              { 
                return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature; 
              } 
              break; 
            case BelneLia.ASWXL.Data.TableType.Tag: 
              if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null) 
              { 
                return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature; 
              } 
              break; 
            case BelneLia.ASWXL.Data.TableType.Tag2Model: 
              if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null) 
              { 
                return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature; 
              } 
              break; 
          } 
        } 
 
        return base.Feature; 
      } 
    }
  }
}
