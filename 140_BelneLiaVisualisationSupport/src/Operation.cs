/*
 * Describes one equation element, either operator or value, by its name, priority, argument count
 * and type, plus an Action that pops its inputs from an evaluation Stack and pushes its result.
 * Setting Name also derives IsSymbol. Render hands drawing to a renderer, and Clone copies every
 * setting into a plain Operation.
 */
using System;
using System.Collections;
using System.Globalization;

namespace BelneLia.Visualisation.Support
{
  public class Operation
  {
    private string _name;
    /// <summary>
    /// Runs the element against the evaluation stack; subclasses assign it in their constructors.
    /// </summary>
    internal Action<Stack> Action;

    public Operation()
    {
      // Operations start as commutative, so callers must clear this for order-sensitive ones.
      IsCommutative = true;
    }

    public string Name
    {
      get { return _name; }
      set
      {
        _name = value;
        // IsSymbol holds only when the name has no letter or digit: "+" gives true, "sin" or "x2"
        // false, and an empty name true.
        IsSymbol = true;
        foreach (var c in _name)
        {
          if (char.IsLetterOrDigit(c))
          {
            IsSymbol = false;
            break;
          }
        }
      }
    }

    public bool IsSymbol { get; private set; }

    public bool IsCommutative { get; set; }

    public bool HasVariableArgumentCount { get; set; }

    public OperationType OperationType { get; set; }

    public int Priority { get; set; }

    public int Arguments { get; set; }

    internal void Render(IEquationRenderer renderer, CultureInfo culture, Stack stack)
    {
      // With no renderer or no stack, nothing is drawn.
      if (renderer != null && stack != null)
      {
        renderer.Render(this, culture, stack);
      }
    }

    public override string ToString()
    {
      return Name;
    }

    public virtual Operation Clone()
    {
      // Action is shared rather than rebuilt, so a cloned subclass's Action still reads the fields
      // of the instance that created it.
      return new Operation
             {
                 Name = Name,
                 IsCommutative = IsCommutative,
                 IsSymbol = IsSymbol,
                 HasVariableArgumentCount = HasVariableArgumentCount,
                 Action = Action,
                 Arguments = Arguments,
                 OperationType = OperationType,
                 Priority = Priority
             };
    }
  }
}
