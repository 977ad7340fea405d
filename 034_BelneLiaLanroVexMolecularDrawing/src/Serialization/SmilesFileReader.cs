/*
 * Reads the first non-empty line of a SMILES-style text into a Fragment of atoms and bonds, and
 * gives every atom an absolute 2D position. ReadFromString scans the string once with ReadAtom,
 * ReadBondType and ReadRingBridges, while a stack of atom groups keyed by parenthesis depth
 * decides which earlier atom each new atom bonds to; chirality marks, cis/trans slashes,
 * ring-closure numbers and declared hydrogen counts are collected along the way. After the scan,
 * ring closures become bonds, FindRingByRingBridge recovers each ring with a two-sided
 * breadth-first search, and aromatic rings receive alternating single and double bonds. PlaceAtom
 * then lays out each connected group recursively from the origin, using ring angles, stored
 * relative angles, cis/trans pairs and a list of preferred angles, and the groups are then shifted
 * into a row from left to right. Checks made through Ensure throw FileFormatException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    /// <summary>
    /// Implements IFragmentReader explicitly, so Read can be reached only through the interface.
    /// Apart from the read-only tables below, all working state is created inside one
    /// ReadFromString call and passed down to the helpers as arguments.
    /// </summary>
    public class SmilesFileReader : IFragmentReader
    {
        /// <summary>
        /// Drawing length of one bond in canvas units. It sizes the default base vector, is the
        /// extra gap left between disconnected groups and the step used to stretch a bond past a
        /// blocking atom, and, halved with integer division to 50, is the radius
        /// GetAtomNearPosition treats as crowded.
        /// </summary>
        private const int BondLength = 100;

        /// <summary>
        /// Consulted only by SetupBondsForAromaticRing. An aromatic ring atom whose element is
        /// absent here is treated as saturated. For a listed element, the value minus the valence
        /// of bonds leaving the ring, minus any declared H count, must stay at 3 or more for the
        /// atom to accept a ring double bond. For example, a ring C with one exocyclic single bond
        /// gives 4 - 1 = 3 and still qualifies, while [nH] gives 3 - 0 - 1 = 2 and does not.
        /// </summary>
        private static readonly Dictionary<string, int> AromaticAtomAllowedHydrogens = new Dictionary<string, int>
        {
            {"B", 5},
            {"C", 4},
            {"N", 3},
            {"P", 3},
        };
        /// <summary>
        /// Symbols that may be written without brackets. The list also decides aromaticity, since a
        /// lowercase symbol counts as aromatic only if its element is here. It also decides which
        /// two-character spellings ReadAtom reads as one symbol outside brackets. The comparisons
        /// upper-case both sides, so cl matches Cl.
        /// </summary>
        private static readonly string[] OrganicElements = new[] { "B", "C", "N", "O", "P", "S", "F", "Cl", "Br", "I" };
        private static readonly string[] ChiralConfigurations = new[] { "TH", "AL", "SP", "TB", "OH" };
        /// <summary>
        /// Rotations in degrees applied to the base vector, tried strictly in this order by
        /// GetExtendRelativeAngle. First come 120 and 240, then 60, 180 and 300, then the remaining
        /// nonzero multiples of 30, then the odd multiples of 15. The first option that no sibling
        /// bond has used and that does not land on an occupied spot is taken.
        /// </summary>
        private static readonly List<double> BondAngleOptions = new List<double> { 120, 240, 60, 180, 300, 30, 90, 150, 210, 270, 330, 15, 45, 75, 105, 135, 165, 195, 225, 255, 285, 315, 345 }; 

        /// <summary>
        /// Only the first line that is neither null nor empty is parsed, after trimming; later
        /// lines are ignored. A line of spaces passes the emptiness test, trims to an empty string,
        /// and so yields an empty Fragment rather than an error.
        /// </summary>
        Fragment IFragmentReader.Read(string[] contents, MolecularDrawingCanvas reference)
        {
            if (contents == null)
                throw new ArgumentNullException("contents");
            if (reference == null)
                throw new ArgumentNullException("reference");

            foreach (var line in contents)
            {
                if (!string.IsNullOrEmpty(line))
                    return ReadFromString(line.Trim(), reference);
            }

            // Reached when contents has no lines, or when every line is null or empty.
            throw new FileFormatException();
        }

        /// <summary>
        /// Builds the fragment in three passes. A single left-to-right scan creates atoms and chain
        /// bonds; a ring pass turns ring closures into bonds and recovers the ring atom lists; a
        /// layout pass positions the atoms and packs disconnected groups in a row. The index i
        /// advances only through the reader helpers (by out and return values) or in the '.', '('
        /// and ')' cases, so each helper has to consume at least one character for the loop to
        /// progress.
        /// </summary>
        private static Fragment ReadFromString(string line, MolecularDrawingCanvas reference)
        {
            try
            {
                var fragment = new Fragment();
                if (!string.IsNullOrEmpty(line))
                {
                    // Chirality flags that are still handing out stereo bond types. ReadBondType
                    // consults only the top flag, and a flag is popped once its UsedConnections
                    // reaches AffectiveConnections.
                    var chiralFlagStack = new Stack<ChiralFlag>();
                    // Cis/trans pairs whose first marked bond has been read but whose second has
                    // not. Completed pairs are copied to cisTransFlagPairs, which PlaceAtom later
                    // uses to repeat or mirror the angle across the double bond.
                    var cisTransFlagPairStack = new Stack<CisTransPair>();
                    var cisTransFlagPairs = new List<CisTransPair>();
                    // Current branch depth. atomGroupStack holds one list of atoms per open chain,
                    // and parenthesesDictionary records the depth at which each list was opened,
                    // so ')' can pop exactly the lists opened inside the branch being closed. A
                    // new atom bonds to the last atom of currentAtomGroup.
                    int parentheses = 0;
                    var atomGroupStack = new Stack<List<Atom>>();
                    var parenthesesDictionary = new Dictionary<List<Atom>, int>();
                    var currentAtomGroup = new List<Atom>();
                    // The root group is opened at depth 0, so the first atom lands in an empty
                    // group and gets no incoming bond.
                    atomGroupStack.Push(currentAtomGroup);
                    parenthesesDictionary.Add(currentAtomGroup, parentheses);

                    // Every atom read gets an entry here, None when it carried no '@'. PlaceAtom
                    // can therefore look up atomChirals for any placed atom without a missing key.
                    var chiralAtoms = new Dictionary<Atom, ChiralFlagOrientation>();
                    // Ring numbers that are currently open map to half-built bridges in
                    // ringBridgeDictionary. When a number closes, its bridge moves to ringBridges
                    // and the number is free for reuse. Numbers still open at the end of the line
                    // produce no bond.
                    var ringBridges = new List<RingBridge>();
                    var ringBridgeDictionary = new Dictionary<int, RingBridge>();

                    // Atoms written with a lowercase symbol. A ring counts as aromatic only when
                    // all of its atoms are in this list.
                    var aromaticAtoms = new List<Atom>();
                    // Filled during layout. For a bond, it holds the reference bond and the
                    // rotation in degrees to apply to the reference bond's direction when the far
                    // atom is placed.
                    var relativeBondAngles = new Dictionary<Bond, KeyValuePair<Bond, double>>();

                    // Type of the most recent chain bond. It is handed to ReadAtom so that a
                    // chirality mark on an atom reached by a double bond selects a Double
                    // orientation, which limits that centre to two stereo bonds instead of three.
                    var lastBond = default(BondType);
                    // Explicit H counts from bracket atoms. They are used only to decide which
                    // aromatic ring atoms may take a double bond.
                    var hydrogenNumbers = new Dictionary<Atom, int>();
                    var i = 0;
                    while (i < line.Length)
                    {
                        var chr = line[i];
                        // A '.' opens an empty group at the current depth, so the next atom starts
                        // a separate component with no bond to anything before it.
                        if (chr == '.')
                        {
                            currentAtomGroup = new List<Atom>();
                            atomGroupStack.Push(currentAtomGroup);
                            parenthesesDictionary.Add(currentAtomGroup, parentheses);
                            i++;
                        }
                        else if (chr == ')')
                        {
                            // A ')' pops every group opened at the current depth, which covers the
                            // branch group and any '.' groups opened inside the branch, and then
                            // resumes the enclosing group. For CC(O)N, the group [O] opened at
                            // depth 1 is popped, currentAtomGroup becomes [C, C] again, and N
                            // bonds to the second C.
                            while (atomGroupStack.Count > 0)
                            {
                                var tempAtomGroup = atomGroupStack.Peek();
                                if (!parenthesesDictionary.ContainsKey(tempAtomGroup) || parenthesesDictionary[tempAtomGroup] != parentheses)
                                    break;

                                parenthesesDictionary.Remove(tempAtomGroup);
                                atomGroupStack.Pop();
                            }
                            currentAtomGroup = atomGroupStack.Peek();
                            parentheses--;
                            i++;
                        }
                        else
                        {
                            // An empty group means the start of the line or of a '.' component.
                            // The atom is read with no bond symbol before it, and no bond is
                            // created.
                            if (currentAtomGroup.Count == 0)
                            {
                                var hasNextConnections = false;

                                ChiralFlag chiralFlag;
                                int? declaredHydrogenCount;
                                // ReadAtom writes the position just after the atom back into i.
                                // hasNextConnections receives its aromatic (lowercase) flag.
                                var atom = ReadAtom(line, i, reference, lastBond, out i, out hasNextConnections, out chiralFlag, out declaredHydrogenCount);
                                // A chiral atom's flag remembers the depth it was read at.
                                // ReadBondType applies the flag only to bonds at that depth or to
                                // branches opened one level deeper.
                                if (chiralFlag != null)
                                {
                                    chiralFlag.ParenthesesIndex = parentheses;
                                    chiralFlagStack.Push(chiralFlag);
                                }
                                chiralAtoms.Add(atom, chiralFlag == null ? ChiralFlagOrientation.None : chiralFlag.Orientation);

                                if (hasNextConnections && !aromaticAtoms.Contains(atom))
                                    aromaticAtoms.Add(atom);

                                if (declaredHydrogenCount.HasValue)
                                    hydrogenNumbers.Add(atom, declaredHydrogenCount.Value);

                                // Ring-closure numbers are read directly after the atom, before
                                // any branch or bond symbol, and the returned index points past
                                // them.
                                i = ReadRingBridges(line, i, atom, ringBridgeDictionary, ringBridges);

                                currentAtomGroup.Add(atom);
                                fragment.Atoms.Add(atom);
                            }
                            else
                            {
                                var isFirstAtomOfBranch = false;
                                // A '(' opens a branch from the last atom of the current group.
                                // The depth is raised before the bond is read, because
                                // ReadBondType compares it with the chiral flag's depth and uses
                                // isFirstAtomOfBranch to flip the slash direction.
                                if (chr == '(')
                                {
                                    isFirstAtomOfBranch = true;
                                    parentheses++;
                                    i++;
                                }

                                var cisTransFlag = CisTransFlag.None;
                                double? chiralAngle;
                                var chiralConfiguration = chiralFlagStack.Count > 0 ? chiralFlagStack.Peek() : null;
                                // Reads an optional '/' or '\' mark and a bond symbol. If the top
                                // chiral flag applies, the returned type may be an up or down
                                // stereo bond, and the flag's UsedConnections grows.
                                var bondType = ReadBondType(line, i, reference, chiralConfiguration, isFirstAtomOfBranch, parentheses, out i, out cisTransFlag, out chiralAngle);

                                // A chiral flag is popped once it has handed out as many bonds as
                                // its orientation allows (3 for Single, 2 for Double), so later
                                // bonds revert to plain ones and its counter is reset. For
                                // N[C@](C)(F)O, the bonds to C, F and O get up, single and down,
                                // and the flag is popped right after the bond to O.
                                if (chiralConfiguration != null && chiralConfiguration.UsedConnections >= chiralConfiguration.AffectiveConnections)
                                {
                                    chiralConfiguration.UsedConnections = 0;
                                    chiralFlagStack.Pop();
                                }

                                var hasNextConnections = false;

                                ChiralFlag chiralFlag;
                                int? declaredHydrogenCount;
                                var atom = ReadAtom(line, i, reference, lastBond, out i, out hasNextConnections, out chiralFlag, out declaredHydrogenCount);
                                if (chiralFlag != null)
                                {
                                    chiralFlag.ParenthesesIndex = parentheses;
                                    chiralFlagStack.Push(chiralFlag);
                                }
                                chiralAtoms.Add(atom, chiralFlag == null ? ChiralFlagOrientation.None : chiralFlag.Orientation);

                                if (hasNextConnections && !aromaticAtoms.Contains(atom))
                                    aromaticAtoms.Add(atom);

                                if (declaredHydrogenCount.HasValue)
                                    hydrogenNumbers.Add(atom, declaredHydrogenCount.Value);

                                i = ReadRingBridges(line, i, atom, ringBridgeDictionary, ringBridges);

                                Bond bond;
                                // For a marked bond inside a chain, the far start is the previous
                                // atom and the far end is the new atom. For a marked bond that
                                // opens a branch the two roles swap, matching the flag flip done
                                // in ReadBondType. farEndAtom is the atom stored as a pair's
                                // StartAtom.
                                if (cisTransFlag != CisTransFlag.None)
                                {
                                    var farStartAtom = isFirstAtomOfBranch ? (Atom)atom : currentAtomGroup[currentAtomGroup.Count - 1];
                                    var farEndAtom = isFirstAtomOfBranch ? currentAtomGroup[currentAtomGroup.Count - 1] : (Atom)atom;
                                    // A new pair starts when nothing is pending or when the
                                    // pending pair is already complete. Its StartAtom is the atom
                                    // expected to sit on the double bond.
                                    if (cisTransFlagPairStack.Count == 0)
                                    {
                                        cisTransFlagPairStack.Push(new CisTransPair { StartFlag = cisTransFlag, FarStartAtom = farStartAtom, StartAtom = farEndAtom });
                                    }
                                    else
                                    {
                                        var cisTransPair = cisTransFlagPairStack.Peek();
                                        if (cisTransPair.IsCompleted)
                                        {
                                            cisTransFlagPairStack.Push(new CisTransPair { StartFlag = cisTransFlag, FarStartAtom = farStartAtom, StartAtom = farEndAtom });
                                        }
                                        else
                                        {
                                            // A pending pair is closed only if one atom of the new
                                            // marked bond is bonded to the pending StartAtom, so
                                            // the two marks sit across one bond. If the match is
                                            // on farStartAtom, the two atoms are swapped. For
                                            // F/C=C/F, the first mark gives StartAtom C1 and
                                            // FarStartAtom F1. The second bond C2-F2 matches
                                            // through C1=C2, is swapped, and completes the pair
                                            // with EndAtom C2 and FarEndAtom F2; both flags are
                                            // Slash, so IsSameSide is false.
                                            var fakeBond = FindBondInFragment(cisTransPair.StartAtom, farEndAtom);
                                            if (fakeBond == null)
                                            {
                                                fakeBond = FindBondInFragment(cisTransPair.StartAtom, farStartAtom);
                                                if (fakeBond != null)
                                                {
                                                    var temp = farStartAtom;
                                                    farStartAtom = farEndAtom;
                                                    farEndAtom = temp;
                                                }
                                            }

                                            // If there is no bond to the pending StartAtom, the
                                            // new mark starts its own pair on top of the pending
                                            // one, which stays open underneath.
                                            if (fakeBond == null)
                                            {
                                                cisTransFlagPairStack.Push(new CisTransPair { StartFlag = cisTransFlag, FarStartAtom = farStartAtom, StartAtom = farEndAtom });
                                            }
                                            else
                                            {
                                                cisTransPair.EndAtom = farEndAtom;
                                                cisTransPair.EndFlag = cisTransFlag;
                                                cisTransPair.FarEndAtom = farStartAtom;
                                                // The Contains check keeps a pair from being listed
                                                // twice.
                                                if (!cisTransFlagPairs.Contains(cisTransPair))
                                                    cisTransFlagPairs.Add(cisTransPair);
                                                cisTransFlagPairStack.Pop();
                                            }
                                        }
                                    }
                                }

                                // The bond starts at the last atom of currentAtomGroup. That is
                                // the previous chain atom, or the branch point when a branch
                                // opens, because the branch group is pushed only below.
                                bond = new Bond
                                {
                                    Type = bondType,
                                    StartAtom = currentAtomGroup[currentAtomGroup.Count - 1],
                                    EndAtom = atom,
                                };

                                // The branch's first atom starts a new group tagged with the
                                // current depth. The following chain atoms then bond to it, and
                                // the matching ')' can pop it.
                                if (isFirstAtomOfBranch)
                                {
                                    currentAtomGroup = new List<Atom>();
                                    atomGroupStack.Push(currentAtomGroup);
                                    parenthesesDictionary.Add(currentAtomGroup, parentheses);
                                }

                                lastBond = bondType;
                                currentAtomGroup.Add(atom);
                                fragment.Atoms.Add(atom);
                                fragment.Bonds.Add(bond);
                            }
                        }
                    }

                    // Ring closures become bonds only now, after the scan. SetBondWithType
                    // overwrites the type if the two atoms are already bonded.
                    foreach (var bridge in ringBridges)
                    {
                        SetBondWithType(fragment, bridge.StartAtom, bridge.EndAtom, bridge.BondType);
                    }

                    // Sorts the bridges by where their opening atom was written, so rings are
                    // searched in writing order. FindRingFromTopSegments rejects a candidate that
                    // contains all atoms of an earlier ring, so this order affects which ring each
                    // bridge yields.
                    ringBridges.Sort((bx, by) => fragment.Atoms.IndexOf(bx.StartAtom) - fragment.Atoms.IndexOf(by.StartAtom));

                    var rings = new List<Ring>();
                    foreach (var bridge in ringBridges)
                    {
                        FindRingByRingBridge(fragment, bridge, rings, aromaticAtoms);
                    }
                    // Aromatic rings get alternating bond types. Other rings only get single bonds
                    // where no bond exists yet, since SetBondWithDefaultType leaves existing bonds
                    // and their types unchanged.
                    foreach (var ring in rings)
                    {
                        if (ring.IsAromatic)
                        {
                            SetupBondsForAromaticRing(fragment, ring, hydrogenNumbers);
                        }
                        else
                        {
                            for (var j = 0; j < ring.Atoms.Count - 1; j++)
                            {
                                SetBondWithDefaultType(fragment, ring.Atoms[j], ring.Atoms[j + 1], BondType.Single);
                            }

                            SetBondWithDefaultType(fragment, ring.Atoms[ring.Atoms.Count - 1], ring.Atoms[0], BondType.Single);
                        }
                    }

                    // Each atom not yet reached starts a connected group, laid out from the origin
                    // by PlaceAtom, which collects every atom it reaches into group. The groups
                    // therefore overlap until the shift below.
                    var placedAtoms = new List<Atom>();
                    var atomGroups = new Dictionary<List<Atom>, Rect>();
                    foreach (var atom in fragment.Atoms)
                    {
                        if (!placedAtoms.Contains(atom))
                        {
                            var group = new List<Atom>();
                            PlaceAtom(atom, null, new Point(0, 0), group, cisTransFlagPairs, fragment, relativeBondAngles, rings, chiralAtoms);

                            placedAtoms.AddRange(group);

                            // Rect.Empty united with a point becomes a zero-size rectangle at that
                            // point, so a one-atom group has width 0. Union changes this local
                            // struct in place.
                            var range = Rect.Empty;
                            foreach (var eachAtom in group)
                            {
                                range.Union(Fragment.GetPosition(eachAtom).AbsolutePoint);
                            }

                            atomGroups.Add(group, range);
                        }
                    }

                    // Left edge for the next group. Groups are laid out in the order the
                    // dictionary enumerates them, with their top edges on y = 0. For example, a
                    // group 300 wide is moved to x = 0, and the next group starts at 0 + 300 + 100
                    // = 400.
                    var xInidication = 0d;
                    foreach (var atomGroup in atomGroups)
                    {
                        var delta = new Point(xInidication, 0) - atomGroup.Value.TopLeft;
                        foreach (var atom in atomGroup.Key)
                        {
                            Fragment.GetPosition(atom).AbsolutePoint = Fragment.GetPosition(atom).AbsolutePoint + delta;
                        }
                        xInidication = xInidication + atomGroup.Value.Width + BondLength;
                    }

                    // Runs after all bonds exist, so bonds added in the ring pass get indices too.
                    // The indices refer to fragment.Atoms, which is in reading order.
                    foreach (var bond in fragment.Bonds)
                    {
                        Fragment.SetStartAtomIndex(bond, fragment.Atoms.IndexOf(bond.StartAtom));
                        Fragment.SetEndAtomIndex(bond, fragment.Atoms.IndexOf(bond.EndAtom));
                    }
                }

                return fragment;
            }
            catch (FileFormatException ex)
            {
                // Only FileFormatException is caught here, and it is thrown again, so callers
                // receive it. Other exception types propagate without passing through this block.
                throw ex;
            }
        }

        /// <summary>
        /// Assigns an alternating single/double pattern to an aromatic ring by walking once around
        /// it. Each bond is offered the opposite of the previous bond's type, and GetBond turns an
        /// offered double into a single when either end is saturated. The walk starts at the first
        /// saturated atom, if there is one, so both of that atom's ring bonds become single and the
        /// alternation begins beside it.
        /// </summary>
        private static void SetupBondsForAromaticRing(Fragment fragment, Ring ring, Dictionary<Atom, int> hydrogenNumbers)
        {
            // Returns true when the atom can still take a ring double bond, and false for an atom
            // that must stay saturated. For a pyrrole nitrogen written [nH]: 3 allowed, 0 from
            // bonds leaving the ring and 1 declared H leave 2, which is below 3, so the result is
            // false.
            bool ShouldBeSingleBond(Atom atom)
            {
                if (!AromaticAtomAllowedHydrogens.ContainsKey(atom.Name))
                    return false;

                var allowedHydrogenNumber = AromaticAtomAllowedHydrogens[atom.Name];
                if (allowedHydrogenNumber < 3)
                    return false;

                // Only bonds with an end outside this ring count. Bonds between two atoms of this
                // ring, including the ring closure, do not reduce the allowance.
                var atomValence = atom.Bonds.Where(x => !ring.Atoms.Contains(x.StartAtom) || !ring.Atoms.Contains(x.EndAtom)).Sum(y => y.Type.Valence);
                var remainedHydrogenNumber = allowedHydrogenNumber - atomValence;

                if (remainedHydrogenNumber < 3)
                    return false;

                if (!hydrogenNumbers.ContainsKey(atom))
                    return true;

                return remainedHydrogenNumber - hydrogenNumbers[atom] >= 3;
            }

            // Atoms that must have only single ring bonds.
            var saturatedAtoms = ring.Atoms.FindAll(x => !ShouldBeSingleBond(x));

            // Any offer other than Double, such as a ring closure written with '#', comes out as
            // single, so an aromatic ring gets only single and double bonds.
            BondType GetBond(Atom startAtom, Atom endAtom, BondType suggestedBondType)
            {
                if (suggestedBondType == BondType.Single)
                    return BondType.Single;

                if (suggestedBondType != BondType.Double)
                    return BondType.Single;

                if (saturatedAtoms.Contains(startAtom) || saturatedAtoms.Contains(endAtom))
                    return BondType.Single;

                return BondType.Double;
            }

            // Start index: the position of the first saturated atom in ring order, or 0 if there
            // is none. With start index k, the first bond processed is the one ending at atom k.
            var bondIndex = saturatedAtoms.Count > 0 ? ring.Atoms.IndexOf(saturatedAtoms[0]) : 0;

            var atomsCount = ring.Atoms.Count;
            // Wraps an index by one lap. For a ring of n atoms, the loop below only produces
            // values from -1 to 2n - 2, which one lap covers.
            int ConvertIndex(int index)
            {
                if (index < 0)
                    return index + atomsCount;

                if (index >= atomsCount)
                    return index - atomsCount;

                return index;
            }

            var firstBond = default(BondType);
            var lastBond = default(BondType);
            for (var index = 0; index < atomsCount; index++)
            {
                var startAtomIndex = ConvertIndex(bondIndex + index - 1);
                var endAtomIndex = ConvertIndex(bondIndex + index);
                var startAtom = ring.Atoms[startAtomIndex];
                var endAtom = ring.Atoms[endAtomIndex];
                // The first bond joins atom k-1 to atom k. Only when k is 0 is this the (last,
                // first) pair, which the ring search makes the ring-closure bond, so its written
                // type is offered; otherwise single is offered. Benzene written c1ccccc1 has no
                // saturated atoms, so k = 0. The closure offers Single, and the remaining bonds
                // alternate Double, Single, Double, Single, Double.
                if (index == 0)
                {
                    firstBond = GetBond(startAtom, endAtom, endAtomIndex == 0 ? ring.ClosedBondType : BondType.Single);
                    SetBondWithType(fragment, startAtom, endAtom, firstBond);
                    lastBond = firstBond;
                }
                else
                {
                    var bondType = GetBond(startAtom, endAtom, lastBond == BondType.Single ? BondType.Double : BondType.Single);
                    // The last bond ends at the atom where the first bond started. If both bonds
                    // were double, that atom would get two double bonds, so the last one is made
                    // single instead.
                    if (index == atomsCount - 1 && bondType == BondType.Double && firstBond == BondType.Double)
                    {
                        bondType = BondType.Single;
                    }
                    SetBondWithType(fragment, startAtom, endAtom, bondType);
                    lastBond = bondType;
                }
            }
        }

        /// <summary>
        /// The first occurrence of a number opens a bridge at this atom; the second occurrence
        /// closes it at this atom and frees the number. The bond type written at the opening wins
        /// unless it is Single, in which case the closing type is used, so C=1CCCCC1 and C1CCCCC=1
        /// both give a double closure.
        /// </summary>
        private static int ReadRingBridges(string line, int index, Atom atom, Dictionary<int, RingBridge> bridgeDictionary, List<RingBridge> bridges)
        {
            var connectingBondTypes = new List<BondType>();
            var numbers = ReadRingNumbers(line, ref index, connectingBondTypes);
            for (var i = 0; i < numbers.Count; i++)
            {
                var num = numbers[i];
                if (bridgeDictionary.ContainsKey(num))
                {
                    var bridge = bridgeDictionary[num];
                    bridge.EndAtom = atom;
                    if (bridge.BondType == BondType.Single)
                        bridge.BondType = connectingBondTypes[i];
                    bridges.Add(bridge);
                    bridgeDictionary.Remove(num);
                }
                else
                {
                    bridgeDictionary.Add(num, new RingBridge 
                    {
                        StartAtom = atom,
                        BondType = connectingBondTypes[i],
                    });
                }
            }

            return index;
        }

        /// <summary>
        /// Gives atom its absolute position and places its neighbours recursively, depth first.
        /// baseAtom is the neighbour the atom was reached from, or null for the root of a group.
        /// Directions are rotations of a vector toward an already placed atom. First, ring and
        /// branch rules store relative angles in bondRelativeAngles. Then each bond is placed from
        /// an already placed neighbour, a usable stored angle or a completed cis/trans pair, and
        /// the rest go through GetExtendRelativeAngle. placedAtoms is the list of the group being
        /// built.
        /// </summary>
        private static void PlaceAtom(Atom atom, Atom baseAtom, Point position, List<Atom> placedAtoms, List<CisTransPair> cisTransPairs, Fragment fragment, Dictionary<Bond, KeyValuePair<Bond, double>> bondRelativeAngles, List<Ring> rings, Dictionary<Atom, ChiralFlagOrientation> atomChirals)
        {
            if (atom == null)
                return;
            if (placedAtoms.Contains(atom))
                return;

            // The atom is marked placed before any neighbour is visited, so the recursion stops
            // when it comes back around a ring.
            Fragment.SetPosition(atom, new AtomPosition { Mode = AtomPositionMode.Absolute, AbsolutePoint = position });
            placedAtoms.Add(atom);

            var ringBonds = new List<Bond>();
            var normalBonds = new List<Bond>();

            // Ring bonds go ahead of other bonds, so the loops below handle ring neighbours first
            // and give them the ring geometry before substituents choose directions.
            foreach (var bond in atom.Bonds)
            {
                if (rings.Exists(rg => rg.Contains(bond)))
                {
                    ringBonds.Add(bond);
                }
                else
                {
                    normalBonds.Add(bond);
                }
            }

            var bonds = new List<Bond>(ringBonds);
            bonds.AddRange(normalBonds);

            if (bonds.Count > 0)
            {
                // Stays null except when this atom has four bonds, exactly two of which are ring
                // bonds.
                var bondQuartrand = default(BondQuartrand);

                if (baseAtom != null)
                {
                    // extendedBonds are the bonds leaving this atom, other than the one back to
                    // baseAtom.
                    var baseBond = FindBondInFragment(baseAtom, atom);
                    var extendedBonds = new List<Bond>(bonds);
                    extendedBonds.Remove(baseBond);


                    if (!rings.Any(rg => rg.Contains(baseBond)) && extendedBonds.Count == 2 && rings.Exists(rg => rg.Contains(extendedBonds[0]) && rg.Contains(extendedBonds[1])))
                    {
                        //父原子在非聚合环上，出来的分支有2个，这两个分支又在一个聚合环上
                        var ring = rings.FirstOrDefault(rg => rg.Contains(extendedBonds[0]) && rg.Contains(extendedBonds[1]));

                        // Both outgoing bonds are set at 180 minus half the ring's inner angle, on
                        // opposite sides of the incoming bond. For a six-membered ring InnerAngle
                        // is 120, giving +120 and -120. For a five-membered ring, integer
                        // arithmetic gives 3 * 180 / 5 = 108, so the bonds get +126 and -126.
                        var relativeRingAngle = 180 - ring.InnerAngle / 2;
                        SetRelativeBondAngle(extendedBonds[0], baseBond, relativeRingAngle, bondRelativeAngles);
                        SetRelativeBondAngle(extendedBonds[1], baseBond, -relativeRingAngle, bondRelativeAngles);
                    }
                    else
                    {
                        //父原子出来的分支在两个聚合环上，其中第一个分支同时处在这两个环上，另外两个分支分别在这两个环上 
                        var baseRing = default(Ring);
                        var anotherBondInBaseRing = default(Bond);
                        var bond1 = default(Bond);
                        var bond2 = default(Bond);
                        // Matches the case of three outgoing bonds where one shares a ring with
                        // the incoming bond and the other two share a second ring. baseRing, the
                        // shared bond and the other two bonds come back through out parameters.
                        var anotherRing = GetAnotherExtensionRing(baseBond, extendedBonds, rings, out baseRing, out anotherBondInBaseRing, out bond1, out bond2);
                        if (anotherRing != null)
                        {
                            var dstRingAngle = baseRing.GetPlacedInnerAngle(baseAtom, atom);
                            // Splits what the two ring corners leave of a full turn. For two
                            // six-membered rings, (360 - 120 - 120) / 2 = 60, so bond1 sits 60
                            // degrees from the incoming bond and bond2 a further 120 beyond it.
                            var extendedRelativeAngle = (360 - anotherRing.InnerAngle - baseRing.InnerAngle) / 2;

                            // If the base ring already has a measurable placed corner at this
                            // bond, the sign of that angle picks the side for the second ring's
                            // bonds. Otherwise, the shared ring bond is sent to -InnerAngle and
                            // the second ring's bonds to the other side.
                            if (dstRingAngle.HasValue)
                            {
                                if (dstRingAngle > 0)
                                {
                                    SetRelativeBondAngle(bond1, baseBond, -extendedRelativeAngle, bondRelativeAngles);
                                    SetRelativeBondAngle(bond2, baseBond, -extendedRelativeAngle - anotherRing.InnerAngle, bondRelativeAngles);
                                }
                                else
                                {
                                    SetRelativeBondAngle(bond1, baseBond, extendedRelativeAngle, bondRelativeAngles);
                                    SetRelativeBondAngle(bond2, baseBond, extendedRelativeAngle + anotherRing.InnerAngle, bondRelativeAngles);
                                }
                            }
                            else
                            {
                                SetRelativeBondAngle(anotherBondInBaseRing, baseBond, -baseRing.InnerAngle, bondRelativeAngles);
                                SetRelativeBondAngle(bond1, baseBond, extendedRelativeAngle, bondRelativeAngles);
                                SetRelativeBondAngle(bond2, baseBond, extendedRelativeAngle + anotherRing.InnerAngle, bondRelativeAngles);
                            }
                        }
                        else
                        {
                            // First pass: a neighbour whose ring already has two placed atoms
                            // beyond this atom copies the angle that the ring shows there,
                            // measured against the ring bond at this atom, so fused or caged rings
                            // close with matching corners.
                            foreach (var extendedBond in extendedBonds)
                            {
                                var another = extendedBond.StartAtom == atom ? extendedBond.EndAtom : extendedBond.StartAtom;
                                var anotherAdjacentBond = default(Bond);
                                var processedRelativeRingAngle = GetProcessedRelatveRingAngle(fragment, another, atom, rings, placedAtoms, out anotherAdjacentBond);
                                if (processedRelativeRingAngle != null)
                                {
                                    SetRelativeBondAngle(extendedBond, anotherAdjacentBond, processedRelativeRingAngle.Value, bondRelativeAngles);
                                }
                            }

                            // Second pass, for bonds still without an angle. A neighbour in a ring
                            // that also holds baseAtom and this atom is set at that ring's inner
                            // angle from the incoming bond. The side comes from the sign of an
                            // already placed corner of another ring through the incoming bond, and
                            // is negative when there is none.
                            foreach (var extendedBond in extendedBonds)
                            { 
                                var another = extendedBond.StartAtom == atom ? extendedBond.EndAtom : extendedBond.StartAtom;
                                if (bondRelativeAngles.ContainsKey(extendedBond))
                                    continue;

                                var matchingRing = rings.FirstOrDefault(rg => rg.Atoms.Contains(baseAtom) && rg.Atoms.Contains(atom) && rg.Atoms.Contains(another));
                                if (matchingRing != null)
                                {
                                    var modifiedRings = rings.FindAll(rg => rg.Atoms.Contains(baseAtom) && rg.Atoms.Contains(atom) && !rg.Atoms.Contains(another));
                                    var processed = false;
                                    foreach (var modifiedRing in modifiedRings)
                                    {
                                        var processedRelativeRingAngle = modifiedRing.GetPlacedInnerAngle(baseAtom, atom);
                                        if (processedRelativeRingAngle != null)
                                        {
                                            var relativeRingAngle = processedRelativeRingAngle > 0 ? -matchingRing.InnerAngle : matchingRing.InnerAngle;
                                            SetRelativeBondAngle(extendedBond, baseBond, relativeRingAngle, bondRelativeAngles);
                                            processed = true;
                                            break;
                                        }
                                    }

                                    if (!processed)
                                        SetRelativeBondAngle(extendedBond, baseBond, -matchingRing.InnerAngle, bondRelativeAngles);
                                }
                            }
                        }
                    }
                }

                if (bonds.Count == 4)
                {
                    // Four bonds with no ring bond form a cross. At a group's root, bonds 1, 2 and
                    // 3 are set at 90, -90 and 180 from bonds[0]. Otherwise, the three
                    // non-incoming bonds are set against the incoming bond, in an order chosen by
                    // the chirality recorded for baseAtom.
                    if (!bonds.Exists(bd => rings.Exists(rg => rg.Contains(bd))))
                    {
                        //四个分支中没有环连接边，那么最末的分支均分成3份
                        //否则必有一根分支与父原子在一个环上
                        if (baseAtom == null)
                        {
                            //如果没有父原子上一个分支，这里就不涉及到父原子在环上的问题
                            SetRelativeBondAngle(bonds[1], bonds[0], 90, bondRelativeAngles);
                            SetRelativeBondAngle(bonds[2], bonds[0], -90, bondRelativeAngles);
                            SetRelativeBondAngle(bonds[3], bonds[0], 180, bondRelativeAngles);
                        }
                        else
                        {
                            var baseBond = FindBondInFragment(baseAtom, atom);
                            var individualBonds = bonds.Except(new[] { baseBond }).ToList();
                            // Clockwise orientations put individualBonds[0] at +90 and
                            // individualBonds[1] at -90, and anticlockwise ones reverse this. In
                            // every case the third bond goes opposite at 180.
                            var chiralOrientation = atomChirals[baseAtom];
                            switch (chiralOrientation)
                            {
                                case ChiralFlagOrientation.SingleClockwise:
                                case ChiralFlagOrientation.DoubleClockwise:
                                    var directionFlag = chiralOrientation == ChiralFlagOrientation.SingleClockwise || chiralOrientation == ChiralFlagOrientation.DoubleClockwise ? 1 : -1;
                                    SetRelativeBondAngle(individualBonds[0], baseBond, 90 * directionFlag, bondRelativeAngles);
                                    SetRelativeBondAngle(individualBonds[1], baseBond, -90 * directionFlag, bondRelativeAngles);
                                    SetRelativeBondAngle(individualBonds[2], baseBond, 180, bondRelativeAngles);

                                    break;
                                case ChiralFlagOrientation.None:
                                    // Also the case for the reference is not in ChiralFlag object
                                    var tetrahedronBond = individualBonds.OrderByDescending(rb => GetExtendedAtomsCount(fragment, atom, rb.StartAtom == atom ? rb.EndAtom : rb.StartAtom)).First();
                                    var exceptBonds = individualBonds.Except(new[] { tetrahedronBond }).ToList();
                                    SetRelativeBondAngle(exceptBonds[0], baseBond, 90, bondRelativeAngles);
                                    SetRelativeBondAngle(exceptBonds[1], baseBond, -90, bondRelativeAngles);
                                    SetRelativeBondAngle(tetrahedronBond, baseBond, 180, bondRelativeAngles);
                                    break;
                                default:
                                    SetRelativeBondAngle(individualBonds[0], baseBond, -90, bondRelativeAngles);
                                    SetRelativeBondAngle(individualBonds[1], baseBond, 90, bondRelativeAngles);
                                    SetRelativeBondAngle(individualBonds[2], baseBond, 180, bondRelativeAngles);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // 已确定与父原子在同一桥环上
                        // 对于相同的环，两个独立的分支均分到这两个相同桥环之外
                        // 非独立的两个分支均等分布与桥环之内
                        // 示例如下: OC23C(C)C(OC)C(ON)C(OCC)C23
                        var ringBridges = bonds.FindAll(bd => rings.Exists(rg => rg.Contains(bd)));
                        // With exactly two ring bonds, the two other bonds are remembered so that
                        // GetExtendRelativeAngle can split the angle outside the ring between
                        // them.
                        if (ringBridges.Count == 2)
                        {
                            var individualBonds = bonds.Except(ringBridges);
                            var individualBond1 = individualBonds.First();
                            var individualBond2 = individualBonds.Last();
                            bondQuartrand = new BondQuartrand
                            {
                                IndividualBond1 = individualBond1,
                                IndividualBond2 = individualBond2,
                                RingBond1 = ringBridges[0],
                                RingBond2 = ringBridges[1],
                            };
                        }
                    }
                }

                var remainingBonds = new List<Bond>();
                var relativeAngles = new List<double>();
                // Directions are rotations of baseVector. For a root it points toward negative y,
                // which is up on a WPF canvas. Otherwise it runs from this atom to baseAtom, so
                // its length is the actual distance to baseAtom.
                var baseVector = new Vector(0, -BondLength);
                if (baseAtom != null)
                    baseVector = Fragment.GetPosition(baseAtom).AbsolutePoint - position;

                // Each bond is handled in one of three ways. An already placed neighbour just
                // records its snapped direction as used. A usable stored relative angle or a
                // completed cis/trans pair places the neighbour now. Anything else is deferred to
                // remainingBonds.
                foreach (var bond in bonds)
                {
                    var another = bond.StartAtom == atom ? bond.EndAtom : bond.StartAtom;
                    if (placedAtoms.Contains(another))
                    {
                        //和另一个已摆放好的原子连接只有一根键
                        var vect = Fragment.GetPosition(another).AbsolutePoint - position;
                        // Angles are snapped to the 15-degree grid so that later comparisons, with
                        // BondAngleOptions and with each other, find matches.
                        var relativeAngle = AngleHelper.GetAngleBetween(baseVector, vect);
                        relativeAngle = GetFixedRelativeAngle(relativeAngle);
                        relativeAngles.Add(relativeAngle);
                        continue;
                    }
                    
                    // A stored angle is usable only when both atoms of its reference bond are
                    // placed, because the rotation is applied to the vector from this atom to the
                    // reference bond's other atom.
                    if (bondRelativeAngles.ContainsKey(bond) && placedAtoms.Contains(bondRelativeAngles[bond].Key.StartAtom) && placedAtoms.Contains(bondRelativeAngles[bond].Key.EndAtom))
                    {
                        var processedAtom = bondRelativeAngles[bond].Key.StartAtom == atom ? bondRelativeAngles[bond].Key.EndAtom : bondRelativeAngles[bond].Key.StartAtom;
                        var relativeAngle = bondRelativeAngles[bond].Value;
                        // If a sibling already uses this snapped direction, the stored angle is
                        // discarded below, and the bond falls through to the cis/trans check and
                        // then the deferred list.
                        if (!relativeAngles.Contains(GetFixedRelativeAngle(relativeAngle)))
                        {
                            var vector = new RotateTransform(relativeAngle).Value.Transform(Fragment.GetPosition(processedAtom).AbsolutePoint - position);
                            var matchingRings = rings.FindAll(rg => rg.Contains(bond));
                            if (matchingRings.Count == 1)
                            {
                                //这种情况下，如果一个环连接了父原子和正在处理的原子，于是该环在处理的原子的另一侧可能有环上的原子
                                //此时应当检查这个环上两个连接两个原子的原子，来保证不会摆到其上
                                var oppositeAtom = matchingRings[0].GetAdjacentAtom(atom, another);
                                if (placedAtoms.Contains(oppositeAtom))
                                {
                                    // While a placed atom lies on the straight line between the
                                    // candidate and the opposite ring atom, the candidate is
                                    // pushed out by BondLength at a time: 100, then 200, then 300
                                    // for an initial length of 100.
                                    while (HasAtomInLine(fragment, position + vector, Fragment.GetPosition(oppositeAtom).AbsolutePoint))
                                    {
                                        vector = vector * (vector.Length + BondLength) / vector.Length;
                                    }
                                }
                            }
                            var targetPosition = vector + position;
                            // A target closer than 1 unit to an existing atom counts as taken. In
                            // that case the stored angle is dropped, and the bond is handled like
                            // one without a stored angle.
                            if (GetAtomAtPosition(fragment, targetPosition) == null)
                            {
                                PlaceAtom(another, atom, targetPosition, placedAtoms, cisTransPairs, fragment, bondRelativeAngles, rings, atomChirals);
                                relativeAngle = GetFixedRelativeAngle(relativeAngle);
                                relativeAngles.Add(relativeAngle);
                                continue;
                            }
                        }

                        bondRelativeAngles.Remove(bond);
                    }

                    // A completed cis/trans pair whose end bond is this bond. Once the far start
                    // and start atoms are placed, the neighbour is set by rotating the vector from
                    // this atom toward StartAtom by the angle measured at StartAtom. The angle is
                    // used unchanged for the same side and as 360 minus it otherwise, so a
                    // measured 120 becomes 120 or 240.
                    var cisTransPair = cisTransPairs.FirstOrDefault(ctp => ctp.EndAtom == bond.StartAtom && ctp.FarEndAtom == bond.EndAtom || ctp.EndAtom == bond.EndAtom && ctp.FarEndAtom == bond.StartAtom);
                    if (cisTransPair != null && placedAtoms.Contains(cisTransPair.FarStartAtom) && placedAtoms.Contains(cisTransPair.StartAtom))
                    {
                        var fakerAngle = AngleHelper.GetAngleBetween(Fragment.GetPosition(cisTransPair.FarStartAtom).AbsolutePoint - Fragment.GetPosition(cisTransPair.StartAtom).AbsolutePoint, Fragment.GetPosition(cisTransPair.EndAtom).AbsolutePoint - Fragment.GetPosition(cisTransPair.StartAtom).AbsolutePoint);
                        var fakerAngleFinal = cisTransPair.IsSameSide ? fakerAngle : 360 - fakerAngle;
                        var vectt = new RotateTransform(fakerAngleFinal).Value.Transform(Fragment.GetPosition(cisTransPair.StartAtom).AbsolutePoint - position) + position;
                        PlaceAtom(another, atom, vectt, placedAtoms, cisTransPairs, fragment, bondRelativeAngles, rings, atomChirals);
                        fakerAngleFinal = GetFixedRelativeAngle(fakerAngleFinal);
                        relativeAngles.Add(fakerAngleFinal);
                    }
                    else
                    {
                        remainingBonds.Add(bond);
                    }

                }

                // Deferred bonds. A stored angle may have become usable once earlier neighbours
                // were placed. Otherwise GetExtendRelativeAngle chooses the direction, and it adds
                // the angles it takes from BondAngleOptions or its fallback to relativeAngles, so
                // later siblings avoid them.
                foreach (var bond in remainingBonds)
                {
                    var another = bond.StartAtom == atom ? bond.EndAtom : bond.StartAtom;
                    if (placedAtoms.Contains(another))
                        continue;

                    if (bondRelativeAngles.ContainsKey(bond) && placedAtoms.Contains(bondRelativeAngles[bond].Key.StartAtom) && placedAtoms.Contains(bondRelativeAngles[bond].Key.EndAtom))
                    {
                        var processedAtom = bondRelativeAngles[bond].Key.StartAtom == atom ? bondRelativeAngles[bond].Key.EndAtom : bondRelativeAngles[bond].Key.StartAtom;
                        var relativeAngle = bondRelativeAngles[bond].Value;

                        var vector = new RotateTransform(relativeAngle).Value.Transform(Fragment.GetPosition(processedAtom).AbsolutePoint - position) + position;
                        PlaceAtom(another, atom, vector, placedAtoms, cisTransPairs, fragment, bondRelativeAngles, rings, atomChirals);
                        relativeAngle = GetFixedRelativeAngle(relativeAngle);
                        relativeAngles.Add(relativeAngle);
                        continue;
                    }

                    //如果确定的相对角度在与父原子在同一桥环上的情况，应当跳到另一侧
                    var vect = GetExtendRelativeAngle(fragment, atom, bond, baseVector, bonds, relativeAngles, placedAtoms, rings, bondQuartrand, atomChirals) + position;
                    PlaceAtom(another, atom, vect, placedAtoms, cisTransPairs, fragment, bondRelativeAngles, rings, atomChirals);
                }
            }
        }

        /// <summary>
        /// Counts the atoms reachable from targetAtom when the walk may not step directly back to
        /// the atom it came from. In a tree this is the size of the branch hanging from targetAtom:
        /// an ethyl branch gives 2 and a methyl gives 1. Around a ring, the walk can come back to
        /// baseAtom and count the far side too.
        /// </summary>
        private static int GetExtendedAtomsCount(Fragment fragment, Atom baseAtom, Atom targetAtom)
        {
            var travelledAtoms = new List<Atom>();
            TravelAlongTree(fragment, baseAtom, targetAtom, travelledAtoms);

            return travelledAtoms.Count;
        }

        /// <summary>
        /// Depth-first walk. travelledAtoms also serves as the visited set that ends cycles.
        /// </summary>
        private static void TravelAlongTree(Fragment fragment, Atom baseAtom, Atom targetAtom, List<Atom> travelledAtoms)
        {
            if (travelledAtoms.Contains(targetAtom))
                return;

            travelledAtoms.Add(targetAtom);
            foreach (var bond in targetAtom.Bonds)
            {
                var extendAtom = bond.StartAtom == targetAtom ? bond.EndAtom : bond.StartAtom;
                if (extendAtom != baseAtom)
                    TravelAlongTree(fragment, targetAtom, extendAtom, travelledAtoms);
            }
        }

        /// <summary>
        /// Only three outgoing bonds qualify. The first ring containing the incoming bond and any
        /// outgoing bond becomes baseRing, and the two remaining outgoing bonds must both lie in
        /// some ring, which is returned. anotherBondInBaseRing, bond1 and bond2 stay null unless a
        /// ring is returned.
        /// </summary>
        private static Ring GetAnotherExtensionRing(Bond baseBond, List<Bond> extendedBonds, List<Ring> rings, out Ring baseRing, out Bond anotherBondInBaseRing, out Bond bond1, out Bond bond2)
        {
            baseRing = null;
            anotherBondInBaseRing = bond1 = bond2 = null;
            
            if (extendedBonds.Count == 3)
            {
                var sameBond = default(Bond);
                foreach (var ring in rings)
                {
                    if (ring.Contains(baseBond))
                    {
                        foreach (var extendedBond in extendedBonds)
                        {
                            if (ring.Contains(extendedBond))
                            {
                                sameBond = extendedBond;
                                break;
                            }
                        }
                        if (sameBond != null)
                        {
                            baseRing = ring;
                            break;
                        }
                    }
                }

                if (sameBond != null)
                {
                    var remained = new List<Bond>(extendedBonds);
                    remained.Remove(sameBond);

                    var anotherRing = rings.FirstOrDefault(rg => rg.Contains(remained[0]) && rg.Contains(remained[1]));
                    if (anotherRing != null)
                    {
                        anotherBondInBaseRing = sameBond;
                        bond1 = remained[0];
                        bond2 = remained[1];
                        return anotherRing;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Walks each ring that holds both atoms. modifiedAtom is baseAtom's ring neighbour on the
        /// far side from atom, and processedRelativeAtom is the next atom beyond it. If both are
        /// placed, the method returns the angle at modifiedAtom between them, together with the
        /// bond baseAtom–modifiedAtom that it is measured against. For ring order a, b, m, p, with
        /// atom a and baseAtom b, the angle p-m-b is returned so the corner at b can repeat it.
        /// </summary>
        private static double? GetProcessedRelatveRingAngle(Fragment fragment, Atom atom, Atom baseAtom, List<Ring> rings, List<Atom> placedAtoms, out Bond processedRelativeRingBond)
        {
            // 如果有环上的原子锁定，需要调整环(ADAMANT)
            var matchingRings = rings.Where(rg => rg.Atoms.Contains(atom) && rg.Atoms.Contains(baseAtom));
            foreach (var matchingRing in matchingRings)
            {
                var modifiedAtom = matchingRing.GetAdjacentAtom(atom, baseAtom);
                if (placedAtoms.Contains(modifiedAtom))
                {
                    var processedRelativeAtom = matchingRing.GetAdjacentAtom(baseAtom, modifiedAtom);
                    if (placedAtoms.Contains(processedRelativeAtom))
                    {
                        var relativeAngle = AngleHelper.GetAngleBetween(Fragment.GetPosition(processedRelativeAtom).AbsolutePoint - Fragment.GetPosition(modifiedAtom).AbsolutePoint,
                            Fragment.GetPosition(baseAtom).AbsolutePoint - Fragment.GetPosition(modifiedAtom).AbsolutePoint);
                        processedRelativeRingBond = FindBondInFragment(baseAtom, modifiedAtom);
                        return relativeAngle;
                    }
                }
            }

            processedRelativeRingBond = default(Bond);
            return null;
        }

        /// <summary>
        /// A later call for the same bond replaces the earlier reference and angle.
        /// </summary>
        private static void SetRelativeBondAngle(Bond targetBond, Bond baseBond, double angle, Dictionary<Bond, KeyValuePair<Bond, double>> bondRelativeAngles)
        {
            bondRelativeAngles[targetBond] = new KeyValuePair<Bond, double>(baseBond, angle);
        }

        /// <summary>
        /// Runs a two-sided breadth-first search between the bridge's ends. Each side starts from a
        /// segment that points into its own end from the other end, so the bridge bond itself is
        /// never walked. The ring found lists its atoms in order, starting and ending at the two
        /// bridge ends, so its (last, first) pair is the ring-closure bond.
        /// </summary>
        private static void FindRingByRingBridge(Fragment fragment, RingBridge bridge, List<Ring> rings, List<Atom> aromaticAtoms)
        {
            var startAtomSegment = new List<RingSegment> { new RingSegment { StartAtom = bridge.EndAtom, EndAtom = bridge.StartAtom, Power = 0 } };
            var endAtomSegment = new List<RingSegment> { new RingSegment { StartAtom = bridge.StartAtom, EndAtom = bridge.EndAtom, Power = 0 } };
            var ring = FindRingInBroadFirst(fragment, bridge, new List<List<RingSegment>> { startAtomSegment }, new List<List<RingSegment>> { endAtomSegment }, rings);
            if (ring != null)
            {
                // After the reversal, Atoms[0] comes before the last atom in fragment.Atoms, and
                // the first and last atoms are still the bridge ends.
                if (fragment.Atoms.IndexOf(ring.Atoms.First()) > fragment.Atoms.IndexOf(ring.Atoms.Last()))
                {
                    //命中桥环会被放到靠后的位置
                    var atoms = ring.Atoms.ToList();
                    ring.Atoms.Clear();
                    foreach (var atom in atoms)
                    {
                        ring.Atoms.Insert(0, atom);
                    }
                }
                // The bridge's type is kept for SetupBondsForAromaticRing. The ring counts as
                // aromatic when every atom in it was written lowercase.
                ring.ClosedBondType = bridge.BondType;
                ring.IsAromatic = ring.Atoms.Except(aromaticAtoms).Count() == 0;
                rings.Add(ring);
            }
        }

        /// <summary>
        /// Grows one layer on the start side, then one on the end side, and recurses while either
        /// side grew. The result is null when the search runs out of new atoms without accepting a
        /// ring.
        /// </summary>
        private static Ring FindRingInBroadFirst(Fragment fragment, RingBridge bridge, List<List<RingSegment>> startSegmentStack, List<List<RingSegment>> endSegmentStack, List<Ring> rings)
        {
            //起始端遍历兄弟位原子
            bool hasNew = false;
            var hit = FindRingFromTopSegments(fragment, bridge, startSegmentStack, endSegmentStack, rings, out hasNew);
            if (hit != null)
                return hit;

            //终止端遍历兄弟位原子
            var hasNew2 = false;
            hit = FindRingFromTopSegments(fragment, bridge, endSegmentStack, startSegmentStack, rings, out hasNew2);
            if (hit != null)
                return hit;

            if (hasNew || hasNew2)
                return FindRingInBroadFirst(fragment, bridge, startSegmentStack, endSegmentStack, rings);

            return null;
        }

        /// <summary>
        /// Expands the newest layer of startSegmentStack by one bond. A neighbour is skipped when
        /// it already ends a segment on this side. When it ends any segment on the other side, the
        /// two parent chains are joined into a ring. hasNew reports whether a new layer was added.
        /// </summary>
        private static Ring FindRingFromTopSegments(Fragment fragment, RingBridge bridge, List<List<RingSegment>> startSegmentStack, List<List<RingSegment>> endSegmentStack, List<Ring> rings, out bool hasNew)
        {
            hasNew = false;

            var nextSegment = new List<RingSegment>();
            // Every atom reached so far on this side, across all layers.
            var visitedAtoms = new List<Atom>(startSegmentStack.SelectMany(ssl => ssl, (ssl, sl) => sl.EndAtom));
            var newAtoms = new List<Atom>();
            foreach (var node in startSegmentStack[startSegmentStack.Count - 1])
            {
                foreach (var bond in node.EndAtom.Bonds)
                {
                    // Skips the bond the segment arrived along, in either direction.
                    if (bond.StartAtom == node.StartAtom && bond.EndAtom == node.EndAtom)
                        continue;
                    if (bond.StartAtom == node.EndAtom && bond.EndAtom == node.StartAtom)
                        continue;

                    var atom = bond.StartAtom == node.EndAtom ? bond.EndAtom : bond.StartAtom;
                    if (visitedAtoms.Contains(atom) || newAtoms.Contains(atom))
                        continue;

                    foreach (var segments in endSegmentStack)
                    {
                        foreach (var tn in segments)
                        {
                            if (atom == tn.EndAtom)
                            {
                                // compose ring
                                var ring = new Ring();
                                // The start-side chain is inserted at the front while walking back
                                // to its root, and the other chain is appended from tn back to its
                                // root, so the ring begins and ends at the two bridge ends.
                                for (var top = node; top != null; top = top.Parent)
                                    ring.Atoms.Insert(0, top.EndAtom);
                                for (var top = tn; top != null; top = top.Parent)
                                    ring.Atoms.Add(top.EndAtom);
                                // A candidate that contains all atoms of an already found ring is
                                // rejected. The search then moves on to the next segment list, and
                                // the neighbour still becomes part of the next layer.
                                if (rings.Exists(rg => rg.Atoms.Except(ring.Atoms).Count() == 0))
                                    break;

                                return ring;
                            }
                        }
                    }

                    nextSegment.Add(new RingSegment { StartAtom = node.EndAtom, EndAtom = atom, Power = node.Power + 1, Parent = node });
                }
            }

            hasNew = nextSegment.Count > 0;
            if (hasNew)
                startSegmentStack.Add(nextSegment);
            return null;
        }

        /// <summary>
        /// Returns a direction vector from baseAtom, the atom being expanded, for the far end of
        /// bond. The rules are tried in order: a straight line for a two-bond atom whose valences
        /// add to 4; copying the direction of a placed chain beyond; the sum rule for three bonds;
        /// the BondQuartrand split; then BondAngleOptions; and finally an even fraction of 180
        /// degrees.
        /// </summary>
        private static Vector GetExtendRelativeAngle(Fragment fragment, Atom baseAtom, Bond bond, Vector baseVector, List<Bond> bonds, List<double> usedAngles, List<Atom> placedAtoms, List<Ring> rings, BondQuartrand bondQuartrand, Dictionary<Atom, ChiralFlagOrientation> atomChirals)
        {
            var fixedAngle = (double)0;

            var baseAtomPosition = Fragment.GetPosition(baseAtom);

            var anotherAtom = bond.StartAtom == baseAtom ? bond.EndAtom : bond.StartAtom;
            // A two-bond atom. Valences adding to 4, such as double plus double or triple plus
            // single, give a straight line, made by rotating baseVector 180 degrees.
            if (bonds.Count == 2)
            {
                var anotherBond = bonds[0] == bond ? bonds[1] : bonds[0];
                if (anotherBond.Type.Valence + bond.Type.Valence == 4)
                {
                    //顺反关系确认的情况
                    fixedAngle = 180;
                }
                else
                {
                    //非顺反关系，根据另一边的情况摆正
                    var harmBond = anotherBond.StartAtom == baseAtom ? anotherBond.EndAtom : anotherBond.StartAtom;
                    if (placedAtoms.Contains(harmBond))
                    {
                        var harmBonds = harmBond.Bonds.ToList();
                        if (harmBonds.Count == 2)
                        {
                            //如果对面可以用综合键，则模仿另一边的位置
                            var placedBond = harmBonds[0] == anotherBond ? harmBonds[1] : harmBonds[0];
                            if (placedBond.Type.Valence + anotherBond.Type.Valence != 4)
                            {
                                var placedAtom1 = placedBond.StartAtom == harmBond ? placedBond.EndAtom : placedBond.StartAtom;
                                var placedAtomPosition1 = Fragment.GetPosition(placedAtom1);
                                var placedAtomPosition2 = Fragment.GetPosition(harmBond);
                                if (placedAtomPosition1 != null && placedAtomPosition2 != null)
                                {
                                    // Copying the previous chain bond makes a zigzag. For placed
                                    // atoms A(0,0) and B(87,-50), and this atom C(174,0), the
                                    // suggestion B - A = (87,-50) puts the next atom at (261,-50).
                                    // It is used only if that spot is free.
                                    var suggestedVector = placedAtomPosition2.AbsolutePoint - placedAtomPosition1.AbsolutePoint;
                                    var suggestedAtom = GetAtomAtPosition(fragment, baseAtomPosition.AbsolutePoint + suggestedVector);
                                    if (suggestedAtom == null)
                                    {
                                        return suggestedVector;
                                    }
                                }
                            }
                        }
                        else if (harmBonds.Count == 4)
                        {
                            //如果对面的结构比较复杂，且在该方向上找到了原子，则试着躲开对面的那个原子
                            var baseAngle = baseAtomPosition.AbsolutePoint - Fragment.GetPosition(harmBond).AbsolutePoint;
                            foreach (var bnd in harmBonds)
                            {
                                if (bnd == bond)
                                    continue;

                                var atom = bnd.StartAtom == harmBond ? bnd.EndAtom : bnd.StartAtom;
                                if (placedAtoms.Contains(atom))
                                {
                                    var bondAngle = Fragment.GetPosition(harmBond).AbsolutePoint - Fragment.GetPosition(atom).AbsolutePoint;
                                    if (Math.Abs(AngleHelper.GetAngleBetween(baseAngle, bondAngle)) <= 5)
                                    {
                                        if (atom.Bonds.Count == 2)
                                        {
                                            var refBond = atom.Bonds[0] == bnd ? atom.Bonds[1] : atom.Bonds[0];
                                            if (refBond.Type.Valence + bnd.Type.Valence == 4)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                var refAtomPosition1 = refBond.StartAtom == atom ? Fragment.GetPosition(refBond.EndAtom) : Fragment.GetPosition(refBond.StartAtom);
                                                var refAtomPosition2 = Fragment.GetPosition(atom);
                                                if (refAtomPosition1 == null || refAtomPosition2 == null)
                                                    break;

                                                var refAngleVect = refAtomPosition2.AbsolutePoint - refAtomPosition1.AbsolutePoint;
                                                if (GetAtomAtPosition(fragment, baseAtomPosition.AbsolutePoint + refAngleVect) != null)
                                                {
                                                    //在直接跟随对方摆放的情况下，如果被占据，需要另辟蹊径
                                                    break;
                                                }

                                                return refAngleVect;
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

            if (bonds.Count == 3)
            {
                // Check if TBP positions are applicable.
                var individualBonds = bonds.Except(new[] { bond }).ToList();
                var individualBond1 = individualBonds[0];
                var individualBond2 = individualBonds[1];
                if (placedAtoms.Contains(individualBond1.StartAtom) && placedAtoms.Contains(individualBond1.EndAtom) 
                    && placedAtoms.Contains(individualBond2.StartAtom) && placedAtoms.Contains(individualBond2.EndAtom))
                {
                    var harmAtom1 = individualBond1.StartAtom == baseAtom ? individualBond1.EndAtom : individualBond1.StartAtom;
                    var harmAtom2 = individualBond2.StartAtom == baseAtom ? individualBond2.EndAtom : individualBond2.StartAtom;
                    var harmVect1 = Fragment.GetPosition(harmAtom1).AbsolutePoint - baseAtomPosition.AbsolutePoint;
                    var harmVect2 = Fragment.GetPosition(harmAtom2).AbsolutePoint - baseAtomPosition.AbsolutePoint;
                    // Applies only when both other bonds are placed at both ends. The new bond
                    // points away from their sum: neighbours at (100,0) and (-50,87) sum to
                    // (50,87), giving the direction (-50,-87).
                    var suggestedVect = -(harmVect1 + harmVect2);

                    // Scales to BondLength, 100. The sum of two
                    // neighbour vectors can have any length, and is zero when they are opposite,
                    // which makes Length zero.
                    suggestedVect = suggestedVect * BondLength / suggestedVect.Length;
                    // Inside a single ring, the ring's corner takes precedence if the ring
                    // neighbour on the other side of this atom is placed through one of the two
                    // other bonds. When the sum direction is not roughly InnerAngle away from that
                    // ring bond, the ring bond is rotated by InnerAngle toward the same side
                    // instead.
                    var ringMatches = rings.FindAll(rg => rg.Contains(bond));
                    if (ringMatches.Count == 1)
                    {
                        var ring = ringMatches[0];
                        var anotherRingAtom = ring.GetAdjacentAtom(anotherAtom, baseAtom);
                        if (placedAtoms.Contains(anotherRingAtom))
                        {
                            var anotherBondInRing = FindBondInFragment(anotherRingAtom, baseAtom);
                            if (anotherBondInRing == individualBond1 || anotherBondInRing == individualBond2)
                            {
                                var suggestedVectInRing = anotherBondInRing == individualBond1 ? harmVect1 : harmVect2;
                                var ringSuggestedAngle = AngleHelper.GetAngleBetween(suggestedVectInRing, suggestedVect);
                                if (!AngleHelper.IsRoughlyEqual(Math.Abs(ringSuggestedAngle), ring.InnerAngle))
                                    return new RotateTransform(Math.Sign(ringSuggestedAngle) * ring.InnerAngle).Value.Transform(suggestedVectInRing);
                            }
                        }
                    }

                    return suggestedVect;
                }
            }

            // Splits the outside angle evenly. Ring bonds 120 degrees apart leave 240, so each
            // free bond is rotated 80 degrees outward from its own ring bond, leaving 80 between
            // the two free bonds. Both ring bond vectors are first scaled to BondLength.
            if (bonds.Count == 4 && bondQuartrand != null)
            {
                if (bond == bondQuartrand.IndividualBond1 || bond == bondQuartrand.IndividualBond2)
                {
                    if (placedAtoms.Contains(bondQuartrand.RingBond1.StartAtom) && placedAtoms.Contains(bondQuartrand.RingBond1.EndAtom)
                        && placedAtoms.Contains(bondQuartrand.RingBond2.StartAtom) && placedAtoms.Contains(bondQuartrand.RingBond2.EndAtom))
                    {
                        var harmAtom1 = bondQuartrand.RingBond1.StartAtom == baseAtom ? bondQuartrand.RingBond1.EndAtom : bondQuartrand.RingBond1.StartAtom;
                        var harmAtom2 = bondQuartrand.RingBond2.StartAtom == baseAtom ? bondQuartrand.RingBond2.EndAtom : bondQuartrand.RingBond2.StartAtom;
                        var harmVect1 = Fragment.GetPosition(harmAtom1).AbsolutePoint - baseAtomPosition.AbsolutePoint;
                        harmVect1 = harmVect1 * BondLength / harmVect1.Length;
                        var harmVect2 = Fragment.GetPosition(harmAtom2).AbsolutePoint - baseAtomPosition.AbsolutePoint;
                        harmVect2 = harmVect2 * BondLength / harmVect2.Length;
                        // The sign of the angle between the two ring bonds decides which way each
                        // free bond turns; the two free bonds use opposite senses so they open
                        // away from the ring.
                        var angle = AngleHelper.GetAngleBetween(harmVect2, harmVect1);
                        var partAngle = (360 - Math.Abs(angle)) / 3;
                        if (bond == bondQuartrand.IndividualBond1 && !bondQuartrand.Calculated1)
                        {
                            if (angle > 0)
                                return new RotateTransform(partAngle).Value.Transform(harmVect1);
                            return new RotateTransform(-partAngle).Value.Transform(harmVect1);
                        }
                        else if (bond == bondQuartrand.IndividualBond2 && !bondQuartrand.Calculated2)
                        {
                            if (angle < 0)
                                return new RotateTransform(partAngle).Value.Transform(harmVect2);

                            return new RotateTransform(-partAngle).Value.Transform(harmVect2);
                        }
                    }
                }
            }

            // The first pass wants no atom within 50 units of the candidate. If every unused
            // option is crowded, the second pass accepts any option that does not land within 1
            // unit of an atom. The chosen option goes into usedAngles, which is the caller's
            // relativeAngles list, so siblings avoid it.
            if (fixedAngle == 0)
            {
                foreach (var option in BondAngleOptions)
                {
                    if (!usedAngles.Contains(option))
                    {
                        var vector = new RotateTransform(option).Value.Transform(baseVector);
                        // Atoms of groups laid out earlier still sit around the origin at this
                        // stage, so they also count as crowding.
                        if (GetAtomNearPosition(fragment, baseAtomPosition.AbsolutePoint + vector) == null)
                        {
                            usedAngles.Add(option);
                            return vector;
                        }
                    }
                }

                foreach (var option in BondAngleOptions)
                {
                    if (!usedAngles.Contains(option))
                    {
                        var vector = new RotateTransform(option).Value.Transform(baseVector);
                        if (GetAtomAtPosition(fragment, baseAtomPosition.AbsolutePoint + vector) == null)
                        {
                            usedAngles.Add(option);
                            return vector;
                        }
                    }
                }
            }

            if (fixedAngle == 0)
            {
                // Last resort: the first unused value of 180 * n / bonds.Count, in integer
                // arithmetic. For three bonds the values are 0, 60 and 120. n = 0 gives 0, which
                // keeps baseVector's direction. If all values are used, the last one tried is
                // kept.
                for (int n = 0; n < bonds.Count; n++)
                {
                    fixedAngle = 180 * n / bonds.Count;
                    if (!usedAngles.Contains(fixedAngle))
                        break;
                }
            }

            if (!usedAngles.Contains(fixedAngle))
                usedAngles.Add(fixedAngle);

            return new RotateTransform(fixedAngle).Value.Transform(baseVector);
        }

        /// <summary>
        /// Returns the first positioned atom closer than 50 units (BondLength / 2 with integer
        /// division). Atoms with no position are skipped.
        /// </summary>
        private static Atom GetAtomNearPosition(Fragment fragment, Point position)
        {
            foreach (var atom in fragment.Atoms)
            {
                var atomPosition = Fragment.GetPosition(atom);
                if (atomPosition != null)
                {
                    if ((atomPosition.AbsolutePoint - position).Length < BondLength / 2)
                        return atom;
                }
            }

            return null;
        }

        /// <summary>
        /// Treats positions closer than 1 unit to each other as the same spot.
        /// </summary>
        private static Atom GetAtomAtPosition(Fragment fragment, Point position)
        {
            foreach (var atom in fragment.Atoms)
            {
                var atomPosition = Fragment.GetPosition(atom);
                if (atomPosition != null)
                {
                    if ((atomPosition.AbsolutePoint - position).Length < 1)
                        return atom;
                }
            }

            return null;
        }

        /// <summary>
        /// A point P lies on the segment when |SP| + |PE| roughly equals |SE|, the case where the
        /// triangle inequality becomes an equality. Atoms within 1 unit of either end are excluded,
        /// so the end atoms themselves do not count.
        /// </summary>
        private static bool HasAtomInLine(Fragment fragment, Point startPosition, Point endPosition)
        {
            var sourceLength = (endPosition - startPosition).Length;
            foreach (var atom in fragment.Atoms)
            {
                var atomPosition = Fragment.GetPosition(atom);
                if (atomPosition != null)
                {
                    var vect1 = atomPosition.AbsolutePoint - startPosition;
                    var vect2 = endPosition - atomPosition.AbsolutePoint;
                    if (vect1.Length > 1 && vect2.Length > 1 && AngleHelper.IsRoughlyEqual(vect1.Length + vect2.Length, sourceLength))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Normalises the angle to [0, 360), then snaps it to the nearest multiple of 15 when it is
        /// within 5 degrees of one; values in between stay as they are. For example, -30 becomes
        /// 330, 122 becomes 120, 118 becomes 120, and 127 stays 127.
        /// </summary>
        private static double GetFixedRelativeAngle(double relativeAngle)
        {
            relativeAngle = (relativeAngle % 360 + 360) % 360;
            var remainder = relativeAngle % 15;
            if (remainder <= 5)
                return relativeAngle - remainder;
            if (remainder >= 10)
                return relativeAngle - remainder + 15;

            return relativeAngle;
        }

        /// <summary>
        /// Same effect as SetRelativeBondAngle, but it looks both bonds up by their atom pairs and
        /// does nothing if either bond is missing.
        /// </summary>
        private static void SetBondRelativeAngle(Fragment fragment, Atom startAtom, Atom endAtom, Atom baseStartAtom, Atom baseEndAtom, double angle, Dictionary<Bond, KeyValuePair<Bond, double>> bondRelativeAngles)
        {
            var targetBond = FindBondInFragment(startAtom, endAtom);
            var baseBond = FindBondInFragment(baseStartAtom, baseEndAtom);
            if (targetBond != null && baseBond != null)
            {
                bondRelativeAngles[targetBond] = new KeyValuePair<Bond, double>(baseBond, angle);
            }
        }

        /// <summary>
        /// Adds a bond only between atoms that are not yet bonded. An existing bond keeps its type.
        /// </summary>
        private static void SetBondWithDefaultType(Fragment fragment, Atom startAtom, Atom endAtom, BondType bondType)
        {
            var bond = FindBondInFragment(startAtom, endAtom);
            if (bond == null)
            {
                bond = new Bond { StartAtom = startAtom, EndAtom = endAtom, Type = bondType };
                fragment.Bonds.Add(bond);
            }
        }

        /// <summary>
        /// Creates the bond if needed and sets its type in every case, so the latest call wins.
        /// </summary>
        private static void SetBondWithType(Fragment fragment, Atom startAtom, Atom endAtom, BondType bondType)
        {
            var bond = FindBondInFragment(startAtom, endAtom);
            if (bond == null)
            {
                bond = new Bond { StartAtom = startAtom, EndAtom = endAtom };
                fragment.Bonds.Add(bond);
            }
            bond.Type = bondType;
        }

        /// <summary>
        /// A bond is found through membership in both atoms' Bonds collections. The result is null
        /// when the atoms share none.
        /// </summary>
        private static Bond FindBondInFragment(Atom startAtom, Atom endAtom)
        {
            return startAtom.Bonds.Intersect(endAtom.Bonds).FirstOrDefault();
        }

        /// <summary>
        /// Reads the ring labels that follow an atom. A digit is one label, so 12 means labels 1
        /// and 2, and %nn is one two-digit label. A bond symbol before a label is consumed only
        /// when a digit or '%' follows it: '=' and '#' set Double and Tripple, while '-' and ':'
        /// leave Single. A bond symbol followed by anything else stays in place for ReadBondType,
        /// because the loop stops on it.
        /// </summary>
        private static List<int> ReadRingNumbers(string line, ref int index, List<BondType> connectingBondTypes)
        {
            var numbers = new List<int>();
            while (index < line.Length)
            {
                var chr = line[index];
                var bondType = BondType.Single;
                if (new[] { '-', '=', ':', '#' }.Contains(chr))
                {
                    var next = line[index + 1];
                    if (char.IsNumber(next) || next == '%')
                    {
                        if (chr == '=')
                            bondType = BondType.Double;
                        else if (chr == '#')
                            bondType = BondType.Tripple;
                        index = index + 1;
                    }
                }

                chr = line[index];
                if (char.IsNumber(chr))
                {
                    numbers.Add(Int32.Parse(chr.ToString()));
                    connectingBondTypes.Add(bondType);
                    index = index + 1;
                }
                else if (chr == '%')
                {
                    index = index + 1;
                    var chr2 = line[index];
                    if (!char.IsNumber(chr2))
                        break;
                    index = index + 1;
                    var chr3 = line[index];
                    // %nn with two digits gives nn. %n followed by a non-digit gives n, and
                    // reading continues only if a bond symbol comes next.
                    if (char.IsNumber(chr3))
                    {
                        var decade = Int32.Parse(chr2.ToString());
                        var single = Int32.Parse(chr3.ToString());
                        numbers.Add(decade * 10 + single);
                        connectingBondTypes.Add(bondType);
                        index = index + 1;
                    }
                    else
                    {
                        var decade = Int32.Parse(chr2.ToString());
                        numbers.Add(decade);
                        connectingBondTypes.Add(bondType);
                        if (new[] { '-', '=', ':', '#' }.Contains(chr3))
                            continue;
                        else
                            break;
                    }
                }
                else
                {
                    break;
                }
            }

            return numbers;
        }

        /// <summary>
        /// Single or Double depends on whether the bond leading to the chiral atom was a double
        /// bond. An odd number of '@' (or an odd class digit) gives anticlockwise and an even
        /// number gives clockwise, so @ is anticlockwise and @@ is clockwise.
        /// </summary>
        enum ChiralFlagOrientation
        {
            None,
            SingleClockwise,
            SingleAnticlockwise,
            DoubleClockwise,
            DoubleAnticlockwise,
        }

        /// <summary>
        /// UsedConnections counts how many neighbours of the chiral atom have already received a
        /// stereo assignment, with a bracket H counting as one. ParenthesesIndex is the branch
        /// depth at which the atom was read.
        /// </summary>
        private class ChiralFlag
        {
            public int UsedConnections { get; set; }

            public int ParenthesesIndex { get; set; }

            public ChiralFlagOrientation Orientation { get; set; }

            /// <summary>
            /// How many bonds the flag affects before it is popped: 3 for Single orientations, 2
            /// for Double ones, and 0 otherwise.
            /// </summary>
            public int AffectiveConnections
            {
                get
                {
                    if (Orientation == ChiralFlagOrientation.SingleClockwise || Orientation == ChiralFlagOrientation.SingleAnticlockwise)
                        return 3;

                    if (Orientation == ChiralFlagOrientation.DoubleClockwise || Orientation == ChiralFlagOrientation.DoubleAnticlockwise)
                        return 2;

                    return 0;
                }
            }
        }

        /// <summary>
        /// Direction of a '/' or '\' bond mark, after ReadBondType has flipped the marks that open
        /// a branch.
        /// </summary>
        enum CisTransFlag
        {
            None,
            Slash,
            BackSlash,
        }

        /// <summary>
        /// Describes one marked double bond. FarStartAtom-StartAtom is the first marked bond and
        /// EndAtom-FarEndAtom is the second, with StartAtom and EndAtom being the atoms joined
        /// across the middle.
        /// </summary>
        private class CisTransPair
        {
            public CisTransFlag StartFlag { get; set; }

            public CisTransFlag EndFlag { get; set; }

            public Atom FarStartAtom { get; set; }

            public Atom FarEndAtom { get; set; }

            public Atom StartAtom { get; set; }

            public Atom EndAtom { get; set; }

            public bool IsCompleted
            {
                get
                {
                    return EndAtom != null;
                }
            }

            /// <summary>
            /// Differing marks mean the two far atoms are on the same side. F/C=C\F gives Slash and
            /// BackSlash, so the result is true, while F/C=C/F gives false.
            /// </summary>
            public bool IsSameSide
            {
                get
                {
                    return StartFlag != EndFlag;
                }
            }
        }

        /// <summary>
        /// Ring atoms in ring order, with consecutive entries bonded and the first and last atoms
        /// bonded, as FindRingFromTopSegments builds them.
        /// </summary>
        private class Ring
        {
            public Ring()
            {
                Atoms = new List<Atom>();
            }

            public List<Atom> Atoms { get; private set; }

            /// <summary>
            /// Type written on the ring closure. SetupBondsForAromaticRing offers it to the (last,
            /// first) bond.
            /// </summary>
            public BondType ClosedBondType { get; set; }

            public bool IsAromatic { get; set; }

            /// <summary>
            /// Interior angle of a regular polygon with this many corners, computed in integer
            /// arithmetic before conversion. Six atoms give 120, five give 108, and seven give 900
            /// / 7 = 128.
            /// </summary>
            public double InnerAngle
            {
                get
                {
                    return (Atoms.Count - 2) * 180 / Atoms.Count;
                }
            }

            /// <summary>
            /// A bond counts only when its ends are neighbours in ring order, including the wrap
            /// from last to first. In a six-membered ring, indices 0 and 5 match, but a chord
            /// between 0 and 2 does not.
            /// </summary>
            public bool Contains(Bond bond)
            {
                if (Atoms.Contains(bond.StartAtom) && Atoms.Contains(bond.EndAtom))
                {
                    var index1 = Atoms.IndexOf(bond.StartAtom);
                    var index2 = Atoms.IndexOf(bond.EndAtom);
                    if (Math.Abs(index1 - index2) == 1)
                        return true;

                    if ((index1 == 0 && index2 == Atoms.Count - 1) || (index1 == Atoms.Count - 1 && index2 == 0))
                        return true;
                }

                return false;
            }

            /// <summary>
            /// Reflects firstAtom through secondAtom in ring order using index 2 * i2 - i1,
            /// wrapped; this gives secondAtom's other neighbour when the two atoms are adjacent. In
            /// a six-atom ring, first 1 and second 2 give 3; first 0 and second 5 give 10, wrapped
            /// to 4; first 5 and second 0 give -5, wrapped to 1. The result is null if either atom
            /// is missing or not in the ring.
            /// </summary>
            public Atom GetAdjacentAtom(Atom firstAtom, Atom secondAtom)
            {
                if (firstAtom != null && secondAtom != null && Atoms.Contains(firstAtom) && Atoms.Contains(secondAtom))
                {
                    var index1 = Atoms.IndexOf(firstAtom);
                    var index2 = Atoms.IndexOf(secondAtom) * 2 - index1;

                    index2 = (index2 + Atoms.Count) % Atoms.Count;

                    return Atoms[index2];
                }

                return null;
            }

            /// <summary>
            /// Measures the placed corner at startAtom, between endAtom and startAtom's other ring
            /// neighbour. If that neighbour has no position, it measures the corner at endAtom
            /// instead. Results over 180 are folded to 360 minus the angle, and the result is null
            /// when no corner can be measured.
            /// </summary>
            public double? GetPlacedInnerAngle(Atom startAtom, Atom endAtom)
            {
                if (startAtom != null && endAtom != null && Atoms.Contains(startAtom) && Atoms.Contains(endAtom))
                {
                    var position1 = Fragment.GetPosition(startAtom);
                    var position2 = Fragment.GetPosition(endAtom);
                    
                    if (position1 != null && position2 != null)
                    {
                        var atom1 = GetAdjacentAtom(endAtom, startAtom);
                        if (atom1 != null)
                        {
                            var position3 = Fragment.GetPosition(atom1);
                            if (position3 != null)
                            {
                                var angle = AngleHelper.GetAngleBetween(position3.AbsolutePoint - position1.AbsolutePoint, position2.AbsolutePoint - position1.AbsolutePoint);
                                if (angle > 180)
                                    angle = 360 - angle;

                                return angle;
                            }
                        }
                        
                        var atom2 = GetAdjacentAtom(startAtom, endAtom);
                        if (atom2 != null)
                        {
                            var position3 = Fragment.GetPosition(atom2);
                            if (position3 != null)
                            {
                                var angle = AngleHelper.GetAngleBetween(position1.AbsolutePoint - position2.AbsolutePoint, position3.AbsolutePoint - position2.AbsolutePoint);
                                if (angle > 180)
                                    angle = 360 - angle;
                                return angle;
                            }
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// One breadth-first step from StartAtom to EndAtom. Parent links lead back to the root
        /// segment so the path can be rebuilt, and Power is the step count from the root, which is
        /// 0 at the root.
        /// </summary>
        private class RingSegment
        {
            public Atom StartAtom { get; set; }

            public Atom EndAtom { get; set; }

            public int Power { get; set; }

            public RingSegment Parent { get; set; }
        }

        /// <summary>
        /// StartAtom is the atom where the ring number first appeared, and EndAtom is where it
        /// reappeared. BondType is the closure's bond type.
        /// </summary>
        private class RingBridge
        {
            public BondType BondType { get; set; }

            public Atom StartAtom { get; set; }

            public Atom EndAtom { get; set; }
        }

        /// <summary>
        /// Built by PlaceAtom for an atom with four bonds, exactly two of them ring bonds.
        /// GetExtendRelativeAngle reads it to spread the two other bonds outside the ring.
        /// </summary>
        private class BondQuartrand
        {
            // 有两个object放在同一个桥环上，且该对象又是分支上顺序的第一个
            public Bond IndividualBond1 { get; set; }

            public Bond IndividualBond2 { get; set; }

            public Bond RingBond1 { get; set; }

            public Bond RingBond2 { get; set; }

            public bool Calculated1 { get; set; }

            public bool Calculated2 { get; set; }
        }

        /// <summary>
        /// Finds the bond from the second-to-last atom to the last atom of a group, matching only
        /// that orientation. The result is null when the group has fewer than two atoms.
        /// </summary>
        private static Bond FindLastBond(Fragment fragment, List<Atom> currentAtomGroup)
        {
            if (currentAtomGroup.Count >= 2)
            {
                var startAtom = currentAtomGroup[currentAtomGroup.Count - 2];
                var endAtom = currentAtomGroup[currentAtomGroup.Count - 1];
                return fragment.Bonds.FirstOrDefault(bd => bd.StartAtom == startAtom && bd.EndAtom == endAtom);
            }

            return null;
        }

        /// <summary>
        /// Reads one atom and returns it, with nextIndex just past it. Inside brackets, the parts
        /// are read in a fixed order: isotope digits, element, chirality, H count, charge. Anything
        /// else before ']' is skipped, because nextIndex is set to just after ']'. Outside
        /// brackets, only the element symbol is read.
        /// </summary>
        private static Atom ReadAtom(string line, int startIndex, MolecularDrawingCanvas reference, BondType lastBondType, out int nextIndex, out bool isAromatic, out ChiralFlag chiralFlag, out int? declaredHydrogenCount)
        {
            var chr = line.Substring(startIndex, 1);
            var nextChr = line.Length > startIndex + 1 ? line.Substring(startIndex, 2) : null;
            if (chr == "[")
            {
                // 处理[]内部情况
                var endIndex = line.IndexOf(']', startIndex);
                // A '[' without a later ']' makes IndexOf return -1, and the check fails with
                // FileFormatException.
                Ensure(endIndex > startIndex);
                var intOfAtom = 0;
                var index = startIndex + 1;
                for (; index < endIndex; index++)
                {
                    var c = line[index];
                    if (!Char.IsNumber(c))
                        break;

                    intOfAtom = intOfAtom * 10 + int.Parse(c.ToString());
                }

                var ch = line.Substring(index, 1);
                // The two-character candidate is offered only when both characters lie before ']'.
                // [C] offers none, and [Cl] offers Cl.
                var rc = endIndex > index + 1 ? line.Substring(index, 2) : null;
                var charsCount = 0;
                var isAromaticAtom = false;
                var atom = GetNewAtomFromResource(reference, ch, rc, out charsCount, out isAromaticAtom);
                // 0 is read as no isotope, so a written 0 is also ignored.
                if (intOfAtom != 0)
                    atom.Mass = intOfAtom;

                index = index + charsCount;
                isAromatic = isAromaticAtom;
                var chiralFlagOrt = ChiralFlagOrientation.None;
                chiralFlag = default(ChiralFlag);
                if (line[index] == '@')
                {
                    index++;
                    var matched = false;
                    // A chirality class is looked for only when two characters fit before ']'.
                    var testConfiguration = endIndex > index + 1 ? line.Substring(index, 2) : null;
                    if (!string.IsNullOrEmpty(testConfiguration) && ChiralConfigurations.Contains(testConfiguration.ToUpper()))
                    {
                        index = index + 2;
                        // An odd digit gives anticlockwise and an even digit gives clockwise. The
                        // Double variants apply when the bond read just before this atom was a
                        // double bond.
                        chiralFlagOrt = (int.Parse(line.Substring(index, 1)) % 2 == 1 ? lastBondType == BondType.Double ? ChiralFlagOrientation.DoubleAnticlockwise : ChiralFlagOrientation.SingleAnticlockwise : lastBondType == BondType.Double ? ChiralFlagOrientation.DoubleClockwise : ChiralFlagOrientation.SingleClockwise);
                        index++;
                        matched = true;
                    }

                    if (!matched)
                    {
                        // counter starts at 1 for the '@' already consumed and counts any further
                        // '@' characters. @ gives 1, which is anticlockwise; @@ gives 2, which is
                        // clockwise.
                        var counter = 1;
                        for (; index < endIndex; index++)
                        {
                            if (line[index] != '@')
                                break;

                            counter++;
                        }

                        chiralFlagOrt = (counter % 2 == 1 ? lastBondType == BondType.Double ? ChiralFlagOrientation.DoubleAnticlockwise : ChiralFlagOrientation.SingleAnticlockwise : lastBondType == BondType.Double ? ChiralFlagOrientation.DoubleClockwise : ChiralFlagOrientation.SingleClockwise);
                    }

                    if (chiralFlagOrt != ChiralFlagOrientation.None)
                    {
                        chiralFlag = new ChiralFlag { Orientation = chiralFlagOrt };
                    }
                }

                declaredHydrogenCount = default(int?);
                // A bracket H counts as one of the chiral atom's neighbours, so for [C@H] the
                // following bonds start from the second entry of ReadBondType's sequence. An H
                // with no digits means 1, and [CH3] gives 3.
                if (line[index] == 'H')
                {
                    if (chiralFlag != null)
                        chiralFlag.UsedConnections++;
                    declaredHydrogenCount = 1;
                    index++;
                    var hydStart = index;
                    for (; index < endIndex; index++)
                    {
                        if (!char.IsNumber(line[index]))
                            break;
                    }
                    if (index > hydStart && int.TryParse(line.Substring(hydStart, index - hydStart), out var hydrogenValue))
                    {
                        declaredHydrogenCount = hydrogenValue;
                    }
                }

                // The charge is either a sign followed by digits, so [Fe+2] gives 2 and [O-2]
                // gives -2, or repeated signs, so [O--] gives -2 and [NH4+] gives 1.
                if (line[index] == '-' || line[index] == '+')
                {
                    var chargeMultiplier = line[index] == '-' ? -1 : 1;
                    index++;
                    if (char.IsNumber(line[index]))
                    {
                        // 处理带整数正负价标记
                        var charge = 0;
                        for (; index < endIndex; index++)
                        {
                            var c = line[index];
                            if (!char.IsNumber(c))
                                break;

                            charge = charge * 10 + int.Parse(c.ToString());
                        }

                        chargeMultiplier = chargeMultiplier * charge;
                    }
                    else
                    {
                        // 处理带符号的正负价标记
                        while (index < endIndex)
                        {
                            var nxc = line[index];
                            if (nxc == '-')
                            {
                                chargeMultiplier--;
                            }
                            else if (nxc == '+')
                            {
                                chargeMultiplier++;
                            }
                            else
                            {
                                break;
                            }

                            index++;
                        }
                    }

                    atom.ChargeCount = chargeMultiplier;
                }

                nextIndex = endIndex + 1;
                return atom;
            }

            var otherCharsCount = 0;
            var isAromaticElement = false;
            // Outside brackets only the organic subset may be written, so a two-letter symbol is
            // read only when it names an organic element such as Cl or Br.
            var organicNextChr = nextChr != null && OrganicElements.Any(oe => oe.Length == 2 && oe.ToUpper() == nextChr.ToUpper()) ? nextChr : null;
            // otherCharsCount is 1 or 2, depending on whether the two-character name was used.
            var atom2 = GetNewAtomFromResource(reference, chr, organicNextChr, out otherCharsCount, out isAromaticElement);
            nextIndex = startIndex + otherCharsCount;
            isAromatic = isAromaticElement;
            // Outside brackets there is no chirality mark or H count.
            chiralFlag = default(ChiralFlag);
            declaredHydrogenCount = default(int?);
            return atom2;
        }

        /// <summary>
        /// Reads an optional '/' or '\' mark and a bond symbol at index. ':' is read as a single
        /// bond, since aromaticity comes from lowercase atoms. '=' and '#' return at once without
        /// consulting chirality. When the top chiral flag applies, a plain or '-' bond is turned
        /// into the next entry of the flag's sequence: SingleAnticlockwise gives up, single, down;
        /// SingleClockwise gives up, down, single; DoubleAnticlockwise gives down, up;
        /// DoubleClockwise gives up, down.
        /// </summary>
        private static BondType ReadBondType(string line, int index, MolecularDrawingCanvas reference, ChiralFlag lastChiralFlag, bool isNewBranch, int parentheses, out int nextIndex, out CisTransFlag cisTransFlag, out double? chiralAngle)
        {
            var chr = line[index];
            cisTransFlag = CisTransFlag.None;
            chiralAngle = null;
            if (chr == '/')
            {
                // A mark that opens a branch is flipped, because ReadFromString stores a branch's
                // first bond with its far and near atoms swapped.
                cisTransFlag = isNewBranch ? CisTransFlag.BackSlash : CisTransFlag.Slash;
                index++;
            }
            else if (chr == '\\')
            {
                cisTransFlag = isNewBranch ? CisTransFlag.Slash : CisTransFlag.BackSlash;
                index++;
            }
            chr = line[index];

            if (chr == ':')
            {
                nextIndex = index + 1;
                return BondType.Single;
            }

            if (chr == '=')
            {
                nextIndex = index + 1;
                return BondType.Double;
            }

            if (chr == '#')
            {
                nextIndex = index + 1;
                return BondType.Tripple;
            }

            if (chr == '-')
            {
                index++;
            }

            nextIndex = index;
            // The flag applies to bonds at its own depth, or to a branch opened one level deeper
            // from it.
            if (lastChiralFlag != null && lastChiralFlag.Orientation != ChiralFlagOrientation.None
                && (isNewBranch && parentheses == lastChiralFlag.ParenthesesIndex + 1
                    || parentheses == lastChiralFlag.ParenthesesIndex))
            {
                if (lastChiralFlag.Orientation == ChiralFlagOrientation.SingleAnticlockwise)
                {
                    if (lastChiralFlag.UsedConnections == 0)
                    {
                        lastChiralFlag.UsedConnections++;
                        chiralAngle = 240;
                        return BondType.UpStereo;
                    }
                    if (lastChiralFlag.UsedConnections == 1)
                    {
                        lastChiralFlag.UsedConnections++;
                        chiralAngle = 120;
                        return BondType.Single;
                    }

                    lastChiralFlag.UsedConnections++;
                    chiralAngle = 180;
                    return BondType.DownStereo;
                }

                if (lastChiralFlag.Orientation == ChiralFlagOrientation.SingleClockwise)
                {
                    if (lastChiralFlag.UsedConnections == 0)
                    {
                        lastChiralFlag.UsedConnections++;
                        chiralAngle = 240;
                        return BondType.UpStereo;
                    }
                    if (lastChiralFlag.UsedConnections == 1)
                    {
                        lastChiralFlag.UsedConnections++;
                        chiralAngle = 180;
                        return BondType.DownStereo;
                    }

                    lastChiralFlag.UsedConnections++;
                    chiralAngle = 120;
                    return BondType.Single;
                }

                if (lastChiralFlag.Orientation == ChiralFlagOrientation.DoubleAnticlockwise)
                {
                    if (lastChiralFlag.UsedConnections == 0)
                    {
                        lastChiralFlag.UsedConnections++;
                        chiralAngle = 120;
                        return BondType.DownStereo;
                    }

                    lastChiralFlag.UsedConnections++;
                    chiralAngle = 240;
                    return BondType.UpStereo;
                }

                if (lastChiralFlag.Orientation == ChiralFlagOrientation.DoubleClockwise)
                {
                    if (lastChiralFlag.UsedConnections == 0)
                    {
                        lastChiralFlag.UsedConnections++;
                        chiralAngle = 240;
                        return BondType.UpStereo;
                    }

                    lastChiralFlag.UsedConnections++;
                    chiralAngle = 120;
                    return BondType.DownStereo;
                }
            }

            return BondType.Single;
        }

        private static Atom GetNewAtomFromResource(MolecularDrawingCanvas reference, string atomName, string atomNameTwo, out int charsCount, out bool isAromatic)
        {
            // Decides whether the two-character candidate names an element. It is dropped when its
            // second character is 'H' (so CH reads as C), when that character is not a lowercase
            // letter, or when a lowercase first letter does not form an organic two-letter symbol
            // (so cc reads as two aromatic carbons). [nH] therefore reads as n.
            if (!string.IsNullOrEmpty(atomNameTwo))
            {
                if (atomNameTwo.Length < 2)
                {
                    atomNameTwo = string.Empty;
                }
                else
                {
                    var chr1 = atomNameTwo[0];
                    var chr2 = atomNameTwo[1];
                    if (chr2 == 'H')
                    {
                        atomNameTwo = string.Empty;
                    }
                    else if (!char.IsLetter(chr2))
                    {
                        atomNameTwo = string.Empty;
                    }
                    else if (!char.IsLower(chr2))
                    {
                        atomNameTwo = string.Empty;
                    }
                    else if (char.IsLower(chr1) && OrganicElements.Count(oe => oe.ToUpper() == atomNameTwo.ToUpper()) == 0)
                    {
                        atomNameTwo = string.Empty;
                    }
                }
            }

            if (!string.IsNullOrEmpty(atomNameTwo))
            {
                return GetNewAtomFromResource(reference, atomNameTwo, out charsCount, out isAromatic);
            }

            return GetNewAtomFromResource(reference, atomName, out charsCount, out isAromatic);
        }

        /// <summary>
        /// A name whose second character is lowercase is first looked up as a capitalised
        /// two-letter symbol. On a miss, or for a one-letter name, the first letter alone is looked
        /// up, and an unknown symbol fails Ensure. A lowercase first letter marks the atom aromatic
        /// only for elements in OrganicElements.
        /// </summary>
        private static Atom GetNewAtomFromResource(MolecularDrawingCanvas reference, string atomName, out int charsCount, out bool isAromatic)
        {
            Ensure(!string.IsNullOrEmpty(atomName));

            var lower = char.IsLower(atomName[0]);
            if (atomName.Length == 1)
            {
                atomName = atomName.ToUpper();
            }
            else if (atomName.Length > 1 && char.IsLower(atomName[1]))
            {
                var sb = new System.Text.StringBuilder();
                foreach (var chr in atomName)
                {
                    sb.Append(sb.Length == 0 ? char.ToUpper(chr) : char.ToLower(chr));
                }

                var resultAtom = reference.FindResourceAtomWithName(sb.ToString());
                if (resultAtom != null)
                {
                    isAromatic = lower && OrganicElements.Contains(resultAtom.Name);
                    charsCount = 2;
                    return resultAtom.Clone();
                }
            }

            var atom = reference.FindResourceAtomWithName(atomName.Substring(0, 1).ToUpper());
            Ensure(atom != null);
            isAromatic = lower && OrganicElements.Contains(atom.Name);
            charsCount = 1;
            return atom.Clone();
        }

        /// <summary>
        /// Turns a failed check into FileFormatException, the exception type that ReadFromString
        /// catches and passes on.
        /// </summary>
        private static void Ensure(bool check)
        {
            if (!check)
                throw new FileFormatException();
        }
    }
}
