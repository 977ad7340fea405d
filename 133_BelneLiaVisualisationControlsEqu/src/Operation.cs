using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.EquationRenderer {
    /// <summary>
    /// Represents an arithmetic operation.
    /// </summary>
    public class Operation {
        private string _name;
        internal Action<Stack> Action;
        /// <summary>Initializes a new instance of the <c>Operation</c> class.</summary>
        public Operation() {
            // Binary operations are treated as commutative unless a caller clears this flag after
            // construction.
            IsCommutative = true;
        }
        /// <summary>Name of the operation.</summary>
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                // A name with no letter or digit, such as "+" or "<=", counts as a symbol; one
                // letter or digit anywhere makes it a word, so "log2" and "x+" both count as
                // words.
                IsSymbol = true;
                // A null name throws here after the field is already assigned.
                foreach (char ch in _name) {
                    if (Char.IsLetterOrDigit(ch)) {
                        IsSymbol = false;
                        return;
                    }
                }
            }
        }
        /// <summary>Gets a value indicating weather or not the operation name consists of symbols.</summary>
        public bool IsSymbol { get; private set; }
        /// <summary>Indicates weather or not the operation is commutative.</summary>
        public bool IsCommutative { get; set; }
        /// <summary>Indicates weather or not the operation has a variable number of arguments.</summary>
        public bool HasVariableArgumentCount { get; set; }
        /// <summary>A <c>OperationType</c> value that indicates weather the operation
        /// is a value (variable, constant), a unary or binary operation, or a function.</summary>
        public OperationType OperationType { get; set; }
        /// <summary>Gets the operation priority.</summary>
        public int Priority { get; set; }
        /// <summary>The number of arguments.</summary>
        public int Arguments { get; set; }
        /// <summary>
        /// A null renderer or stack makes this a no-op rather than an error.
        /// </summary>
        internal void Render(IEquationRenderer renderer, CultureInfo culture, Stack stack) {
            if (renderer != null && stack != null) {
                renderer.Render(this, culture, stack);
            }
        }
        /// <summary>Gets the text representation of the operation.</summary>
        public override string ToString() {
            return Name;
        }
        /// <summary>Creates a copy of the current value.</summary>
        public virtual Operation Clone() {
            // IsSymbol is copied after Name so the clone keeps the source value even though
            // setting Name recomputes it; Action is shared, not copied.
            return new Operation {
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
