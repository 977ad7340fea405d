using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelneLia.LanroVex.MolecularDrawing.Data;

namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    /// <summary>
    /// Writes a fragment as one SMILES line: a depth-first walk over the bonds, branches in
    /// parentheses, ring bonds as digit pairs, unconnected parts joined by '.'.
    /// </summary>
    public partial class SmilesFileWriter
    {
        private static readonly string[] OrganicElements = { "B", "C", "N", "O", "P", "S", "F", "Cl", "Br", "I" };

        string[] IFragmentWriter.Save(Fragment fragment, MolecularDrawingCanvas reference)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            var neighbours = fragment.Atoms.ToDictionary(atom => atom, atom => new List<Bond>());
            foreach (Bond bond in fragment.Bonds)
            {
                neighbours[bond.StartAtom].Add(bond);
                neighbours[bond.EndAtom].Add(bond);
            }

            // First walk: the bonds that close rings (they lead back to an atom already visited).
            var visited = new HashSet<Atom>();
            var ringBonds = new HashSet<Bond>();
            var treeBonds = new HashSet<Bond>();
            foreach (Atom root in fragment.Atoms)
            {
                FindRingBonds(root, null, neighbours, visited, ringBonds, treeBonds);
            }

            var ringDigits = new Dictionary<Bond, int>();
            var parts = new List<string>();
            visited.Clear();
            foreach (Atom root in fragment.Atoms)
            {
                if (!visited.Contains(root))
                {
                    var sb = new StringBuilder();
                    WriteAtom(root, neighbours, visited, treeBonds, ringBonds, ringDigits, sb);
                    parts.Add(sb.ToString());
                }
            }
            return new[] { string.Join(".", parts) };
        }

        private static void FindRingBonds(Atom atom, Bond from, Dictionary<Atom, List<Bond>> neighbours, HashSet<Atom> visited, HashSet<Bond> ringBonds, HashSet<Bond> treeBonds)
        {
            if (!visited.Add(atom))
            {
                return;
            }
            foreach (Bond bond in neighbours[atom])
            {
                if (bond == from || ringBonds.Contains(bond) || treeBonds.Contains(bond))
                {
                    continue;
                }
                Atom other = bond.StartAtom == atom ? bond.EndAtom : bond.StartAtom;
                if (visited.Contains(other))
                {
                    ringBonds.Add(bond);
                }
                else
                {
                    treeBonds.Add(bond);
                    FindRingBonds(other, bond, neighbours, visited, ringBonds, treeBonds);
                }
            }
        }

        private static void WriteAtom(Atom atom, Dictionary<Atom, List<Bond>> neighbours, HashSet<Atom> visited, HashSet<Bond> treeBonds, HashSet<Bond> ringBonds, Dictionary<Bond, int> ringDigits, StringBuilder sb)
        {
            visited.Add(atom);
            sb.Append(GetAtomSymbol(atom));

            foreach (Bond bond in neighbours[atom].Where(ringBonds.Contains))
            {
                int digit;
                if (ringDigits.TryGetValue(bond, out digit))
                {
                    ringDigits.Remove(bond);
                }
                else
                {
                    digit = Enumerable.Range(1, 99).First(d => !ringDigits.ContainsValue(d));
                    ringDigits.Add(bond, digit);
                    sb.Append(GetBondSymbol(bond));
                }
                sb.Append(digit < 10 ? digit.ToString() : "%" + digit);
            }

            var children = neighbours[atom].Where(bond => treeBonds.Contains(bond)
                && !visited.Contains(bond.StartAtom == atom ? bond.EndAtom : bond.StartAtom)).ToList();
            for (int i = 0; i < children.Count; i++)
            {
                Bond bond = children[i];
                Atom other = bond.StartAtom == atom ? bond.EndAtom : bond.StartAtom;
                bool isBranch = i < children.Count - 1;
                sb.Append(isBranch ? "(" : string.Empty).Append(GetBondSymbol(bond));
                WriteAtom(other, neighbours, visited, treeBonds, ringBonds, ringDigits, sb);
                sb.Append(isBranch ? ")" : string.Empty);
            }
        }

        private static string GetBondSymbol(Bond bond)
        {
            if (bond.Type == BondType.Double)
            {
                return "=";
            }
            return bond.Type == BondType.Tripple ? "#" : string.Empty;
        }

        /// <summary>
        /// Plain organic atoms stand bare; others (charged ions, other elements) go in brackets with their hydrogens and charge.
        /// </summary>
        private static string GetAtomSymbol(Atom atom)
        {
            if (atom.ChargeCount == 0 && atom.Type == ParticleType.Atom && OrganicElements.Contains(atom.Name))
            {
                return atom.Name;
            }
            var sb = new StringBuilder("[").Append(atom.Name);
            if (atom.HydrogenCount > 0)
            {
                sb.Append('H');
                if (atom.HydrogenCount > 1)
                {
                    sb.Append(atom.HydrogenCount);
                }
            }
            if (atom.ChargeCount != 0)
            {
                sb.Append(atom.ChargeCount > 0 ? '+' : '-');
                if (Math.Abs(atom.ChargeCount) > 1)
                {
                    sb.Append(Math.Abs(atom.ChargeCount));
                }
            }
            return sb.Append(']').ToString();
        }
    }
}
