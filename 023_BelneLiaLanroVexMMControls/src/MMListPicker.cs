/*
 * Extends the list picker so that CxsException during edits of the bound variable does not escape:
 * a failed add is taken back out of the selection, and a failed remove or commit is ignored.
 * Move-all and the up/down reorder commands run between BeginEdit and EndEdit when the variable is
 * an ICxvEditableObject, and defining a new item is passed to a list variable.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.WpfControls.Engineering;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
  public class MMListPicker : AesListPicker
  {
    static MMListPicker()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof (MMListPicker), new FrameworkPropertyMetadata(typeof (MMListPicker)));
    }

    /// <summary>When set, the add-all command moves nothing.</summary>
    public bool NoAddAll { get; set; }

    /// <summary>When set, the picker's remove-all is not offered (the picker has no remove-all command, so nothing reads it).</summary>
    public bool NoRemoveAll { get; set; }

    /// <summary>When set, the selection holds one option: a further add is refused.</summary>
    public bool OnlyAddOne { get; set; }

    protected override void AddOptionIntoSelection(object option)
    {
      // With OnlyAddOne set, any non-empty selection blocks the add, so once one item is chosen a
      // second add returns without calling the base.
      if (this.OnlyAddOne && this.Selection.Count > 0)
        return;
      try
      {
        base.AddOptionIntoSelection(option);
      }
      catch (CxsException ex)
      {
        // If the base added the option before throwing, it is removed again so a rejected option
        // does not stay selected; the exception is not rethrown.
        if (this.Selection.Contains(option))
          this.Selection.Remove(option);
      }
    }

    protected override void RemoveOptionFromSelection(object option)
    {
      try
      {
        // A CxsException from the base is caught and dropped, and nothing is rolled back here.
        base.RemoveOptionFromSelection(option);
      }
      catch (CxsException ex)
      {
      }
    }

    protected override void ExecuteMoveAllRight()
    {
      if (this.NoAddAll)
        return;
      // The move is wrapped in BeginEdit/EndEdit only when the cast succeeds; a CxsException from
      // EndEdit is swallowed.
      ICxvEditableObject viewData = this.Variable as ICxvEditableObject;
      if (viewData != null)
        viewData.BeginEdit();
      base.ExecuteMoveAllRight();
      if (viewData == null)
        return;
      try
      {
        viewData.EndEdit();
      }
      catch (CxsException ex)
      {
      }
    }

    protected override void ExecuteMoveDown()
    {
      ICxvEditableObject viewData = this.Variable as ICxvEditableObject;
      if (viewData != null)
        viewData.BeginEdit();
      base.ExecuteMoveDown();
      if (viewData == null)
        return;
      try
      {
        viewData.EndEdit();
      }
      catch (CxsException ex)
      {
      }
    }

    protected override void ExecuteMoveUp()
    {
      ICxvEditableObject viewData = this.Variable as ICxvEditableObject;
      if (viewData != null)
        viewData.BeginEdit();
      base.ExecuteMoveUp();
      if (viewData == null)
        return;
      try
      {
        viewData.EndEdit();
      }
      catch (CxsException ex)
      {
      }
    }

    public override void ExecuteDefineNew()
    {
      // Only a CxvListVariableData variable can create an item, so for any other variable, or
      // null, the command does nothing.
      if (!(this.Variable is CxvListVariableData variable))
        return;
      variable.OnNewItem();
    }
  }
}
