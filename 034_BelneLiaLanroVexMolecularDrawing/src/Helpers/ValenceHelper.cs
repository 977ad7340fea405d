using System;
using System.Collections.Generic;
using BelneLia.LanroVex.MolecularDrawing.Data;
using System.Linq;

namespace BelneLia.LanroVex.MolecularDrawing.Helpers
{
    /// <summary>
    /// Valence checks and graph walks over Atom and Bond; no method here changes the atoms or bonds
    /// it reads.
    /// </summary>
    internal static class ValenceHelper
    {
        /// <summary>
        /// True only when the atom is set and has at least type.Valence free links; a null Atom
        /// gives false rather than throwing.
        /// </summary>
        public static bool IsAtomElementAllowedToConnect(AtomElement element, BondType type)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            //  Use the count of available bonds rather than the valence of the atom
            if (element.Atom != null && element.Atom.AvailableLinksCount >= type.Valence)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cycles Single to Double to Tripple and back to Single, each upgrade needing a free link
        /// on both ends.
        /// </summary>
        public static BondType GetNextAllowedTypeToChange(Bond bond)
        {
            if (bond == null)
            {
                throw new ArgumentNullException("bond");
            }

            if (bond.StartAtom == null)
            {
                throw new ArgumentNullException("bond.StartAtom");
            }

            if (bond.EndAtom == null)
            {
                throw new ArgumentNullException("bond.EndAtom");
            }

            //  Depends on the available links of both atoms
            if (bond.Type == BondType.Single)
            {
                // One more free link on each atom is enough to add one bond order, e.g. 1 and 1
                // free moves Single to Double.
                if (bond.StartAtom.AvailableLinksCount >= 1 && bond.EndAtom.AvailableLinksCount >= 1)
                {
                    return BondType.Double;
                }
                else
                {
                    // With no room to grow, the bond stays Single instead of wrapping.
                    return BondType.Single;
                }
            }
            else if (bond.Type == BondType.Double)
            {
                if (bond.StartAtom.AvailableLinksCount >= 1 && bond.EndAtom.AvailableLinksCount >= 1)
                {
                    return BondType.Tripple;
                }
                else
                {
                    // A double bond that cannot become triple drops straight back to Single.
                    return BondType.Single;
                }
            }
            //  No more Switch
            return BondType.Single;
        }

        /// <summary>
        /// True when the atoms form one connected group, or several groups whose charges cancel
        /// with no group neutral.
        /// </summary>
        public static bool IsFragmentWholyConnected(Fragment fragment)
        {
            if (fragment == null)
            {
                throw new ArgumentNullException("fragment");
            }

            // An empty fragment never counts as a molecule.
            if (fragment.Atoms.Count == 0)
            {
                return false;
            }

            if (fragment.Atoms.Count == 1)
            {
                return true;
            }

            // Two or more atoms with no bonds can never be one group, so the charge check is
            // skipped and false is returned.
            if (fragment.Bonds.Count == 0)
            {
                return false;
            }

            List<List<Atom>> atomCollections = new List<List<Atom>>();

            // Go through all atoms to clump atoms if they are connected
            foreach (Atom atom in fragment.Atoms)
            {
                // Linear search over all groups, so cost grows with atoms times group size.
                if (atomCollections.Exists(x => x.Exists(y => y == atom)))
                {
                    continue;    // if this atom is already checked, no need to check it again
                }

                // if it is not found, must check all the atoms and bonds connected with it
                List<Atom> connectedAtoms = new List<Atom>();
                List<Bond> connectedBonds = new List<Bond>();

                GoThroughAtom(atom, connectedAtoms, connectedBonds);

                atomCollections.Add(connectedAtoms);
            }

            // A single group is accepted whatever its charge.
            if(atomCollections.Count == 1)
            {
                return true;
            }

            // Separate groups are only accepted as a set of ions with a total charge of zero
            List<int> chargesSum = atomCollections.Select(
                ag => ag.Sum(a => a.ChargeCount)
            ).ToList();

            // Example: groups charged +1 and -1 pass; +1, -1 and 0 fail because of the neutral
            // group.
            if (chargesSum.Sum() == 0)
            {
                // sum of all groups are zero
                // No group may be neutral
                if (!chargesSum.Exists(x => x == 0))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Depth-first walk that adds every atom reachable from atom; the lists carry state across
        /// the recursion.
        /// </summary>
        private static void GoThroughAtom(Atom atom, List<Atom> connectedAtoms, List<Bond> connectedBonds)
        {
            if (atom == null)
            {
                return;
            }

            // Stops on atoms already visited, so rings do not recurse forever.
            if (connectedAtoms.Contains(atom))
            {
                return;
            }

            connectedAtoms.Add(atom);

            foreach (Bond bond in atom.Bonds)
            {
                // Each bond is followed once; recursion depth can reach the length of the longest
                // chain.
                if (!connectedBonds.Contains(bond))
                {
                    connectedBonds.Add(bond);
                    // go opposite direction regarding to the atom
                    GoThroughAtom(bond.StartAtom == atom ? bond.EndAtom : bond.StartAtom, connectedAtoms, connectedBonds);
                }
            }
        }
    }
}
