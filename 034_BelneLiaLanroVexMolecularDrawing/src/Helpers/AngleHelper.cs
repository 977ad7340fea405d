/*
 * Works out plane geometry for a molecule drawing: where a new atom goes when a bond is extended
 * from an existing atom, and on which side and at which angles the extra line of a double or
 * triple bond is drawn. Positions come from the absolute anchor points of the bonds connected to
 * an atom. Every angle is in degrees and is produced by GetAngleBetween, which signs it using the
 * WPF RotateTransform sense; the side and direction decisions all depend on that sign.
 * IsRoughlyEqual supplies a single absolute tolerance that is used for both angles and
 * coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;

namespace BelneLia.LanroVex.MolecularDrawing.Helpers
{
    /// <summary>
    ///     Helper class to calculate vector or angle.
    /// </summary>
    internal static class AngleHelper
    {
        #region Constant for calcuating...

        /// <summary>
        /// Rotation applied to the direction of the single existing neighbour. Rotating by 240
        /// degrees is the same as rotating by -120, so the new bond makes a 120-degree angle with
        /// the existing one.
        /// </summary>
        private const double DefaultIncreaseAngle = 240.0;

        #endregion

        /// <summary>
        ///     Gets the position of an atom element when user want to extend the bond from it.
        /// </summary>
        /// <param name="element">The atom element.</param>
        /// <param name="defaultBondLength">The default bond length, if model is the first bond.</param>
        /// <param name="bondType">The type of the new bond.</param>
        /// <returns>The position.</returns>
        public static Point GetPositionToExtendNewAtomElement(AtomElement element, double defaultBondLength, BondType bondType)
        {
            // Each branch picks a target point from how many bonds the atom already has. Every
            // branch except the straight triple continuation places the new atom defaultBondLength
            // away from the atom.
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // Directions are measured from this position to the far anchor point of each connected
            // bond.
            Point eleStartPoint = Diagram.GetElementPosition(element);
            List<BondElement> bondConnectionList = element.ConnectedBondElements.ToList();

            // A lone atom has no direction to avoid, so the new atom is placed in the +X
            // direction. For example, an atom at (10,10) with length 30 gives (40,10).
            if (bondConnectionList.Count == 0)
            {
                // Atom:Extend a bond out
                return eleStartPoint + new Vector(defaultBondLength, 0.0);
            }
            else if (bondConnectionList.Count == 1)
            {
                // The far anchor of the only bond marks the direction the new bond must point away
                // from.
                BondElement linkedBondElement = bondConnectionList[0];
                Point linkedPoint = GetAnotherBondEndpoint(linkedBondElement, element);

                // When the two valences sum to 4, the new bond continues straight through the
                // atom. It reuses the existing bond's length instead of defaultBondLength, because
                // it mirrors the far point through the atom.
                if (bondType.Valence + linkedBondElement.Bond.Type.Valence == 4)
                {
                    // create a triple bond.
                    return eleStartPoint + (eleStartPoint - linkedPoint);
                }
                else
                {
                    // Looks one atom further along the chain. When that atom has exactly one other
                    // bond, the new bond is drawn parallel to that bond, which gives a zigzag.
                    // Every other case falls back to the fixed 120-degree rotation below.
                    AtomElement anotherAtomEle = linkedBondElement.StartAtomElement == element ? linkedBondElement.EndAtomElement : linkedBondElement.StartAtomElement;

                    List<BondElement> bondConns = anotherAtomEle.ConnectedBondElements.ToList();
                    // With more or fewer than two bonds on the neighbour, there is no single
                    // previous segment to copy.
                    if (bondConns.Count == 2)
                    {
                        BondElement anotherBond = bondConns[0] == linkedBondElement ? bondConns[1] : bondConns[0];

                        if (!(linkedBondElement.Bond.Type.Valence + anotherBond.Bond.Type.Valence == 4))
                        {
                            Point anotherPoint = GetAnotherBondEndpoint(anotherBond, anotherAtomEle);
                            // The vector runs from the second neighbour to the first neighbour.
                            // Its length is reset to defaultBondLength, so the new bond repeats
                            // the direction of the segment two steps back.
                            return eleStartPoint + GetLengthedVector(linkedPoint - anotherPoint, defaultBondLength);
                        }
                    }

                    // Atom:Extend a bond out that has annoter bond
                    return GetAnotherBondPosition(eleStartPoint, linkedPoint - eleStartPoint, DefaultIncreaseAngle, defaultBondLength);

                }
            }
            else if (bondConnectionList.Count == 2)
            {
                BondElement element1 = bondConnectionList[0];
                BondElement element2 = bondConnectionList[1];

                // These are the far anchors of the two bonds, relative to the atom at
                // eleStartPoint.
                Point fromPoint1 = GetAnotherBondEndpoint(element1, element);
                Point fromPoint2 = GetAnotherBondEndpoint(element2, element);

                // With two bonds, the bisector of the two bonds is found and the new atom goes on
                // the opposite side, which is the widest gap.
                // When the two bonds lie on a straight line there is no bisector, so the new atom
                // goes at a right angle to them.
                if (IsRoughlyEqual(Math.Abs(GetAngleBetween(fromPoint1 - eleStartPoint, fromPoint2 - eleStartPoint)), 180))
                {
                    // A 90-degree rotation of the first bond's direction gives a perpendicular
                    // bond. For example, a neighbour direction of (1,0) becomes (0,1).
                    return GetAnotherBondPosition(eleStartPoint, fromPoint1 - eleStartPoint, 90, defaultBondLength);
                }

                Point centerOfPoint = GetCenterAngledPosition(eleStartPoint, fromPoint1, fromPoint2, defaultBondLength);
                // GetCenterAngledPosition returns a point on the bisector of the narrower angle.
                // Mirroring it through the atom sends the new bond into the wider gap.
                return eleStartPoint + (eleStartPoint - centerOfPoint);
            }
            else
            {
                // Three or more neighbours go to GetBestPositionFrom, which needs at least three
                // points.
                IEnumerable<Point> otherPoints = bondConnectionList.Select(bondEle =>
                {
                    return GetAnotherBondEndpoint(bondEle, element);
                });
                return GetBestPositionFrom(eleStartPoint, otherPoints, defaultBondLength);
            }
        }

        /// <summary>
        /// Reports whether the bond lies to the left or right of the given atom, judged only by the
        /// X coordinates of the bond's anchors. A vertical bond counts as Left when seen from its
        /// start atom and as Right when seen from its end atom.
        /// </summary>
        public static SideOption GetBondElementPosition(BondElement bondElement, AtomElement atomElement)
        {
            if (bondElement == null)
            {
                throw new ArgumentNullException("bondElement");
            }

            if (atomElement == null)
            {
                throw new ArgumentNullException("atomElement");
            }

            // A bond missing either atom, or an atom that is on neither end of the bond, yields
            // None.
            if (bondElement.StartAtomElement != null
                && bondElement.EndAtomElement != null)
            {
                if (bondElement.StartAtomElement == atomElement)
                {
                    // If the start anchor is at or right of the end anchor, the bond runs leftward
                    // from its start atom.
                    if (bondElement.StartAnchor.AbsoluteProjectionPoint.X >= bondElement.EndAnchor.AbsoluteProjectionPoint.X)
                    {
                        return SideOption.Left;
                    }
                    else
                    {
                        return SideOption.Right;
                    }
                }
                else if (bondElement.EndAtomElement == atomElement)
                {
                    // The same X test as above, read from the other end, so the answer is
                    // reversed.
                    if (bondElement.StartAnchor.AbsoluteProjectionPoint.X >= bondElement.EndAnchor.AbsoluteProjectionPoint.X)
                    {
                        return SideOption.Right;
                    }
                    else
                    {
                        return SideOption.Left;
                    }
                }
            }

            return SideOption.None;
        }

        /// <summary>
        /// Returns the signed angle that turns fromVector onto toVector, in the range (-180, 180].
        /// Both vectors must have nonzero length because the code divides by each length.
        /// </summary>
        public static double GetAngleBetween(Vector fromVector, Vector toVector)
        {
            #region Lengthen the vector to its max len, cause fromVector = A/2 * fromVector and |A/2 * fromVector| != |fromVector|

            // Scaling both vectors to the same length does not change the cosine. It makes the
            // rotated fromVector comparable, coordinate by coordinate, with toVector in the sign
            // test below.
            double maxLength = Math.Max(fromVector.Length, toVector.Length);
            fromVector = fromVector * maxLength / fromVector.Length;
            toVector = toVector * maxLength / toVector.Length;

            #endregion

            // This is the cosine from the dot product. It is clamped to [-1, 1] because rounding
            // can push it just outside that range, and Math.Acos returns NaN there.
            double cosFrom = (fromVector * toVector) / (fromVector.Length * toVector.Length);

            // Fix bug : cosFrom value accuracy issue
            cosFrom = Math.Min(1, Math.Max(-1, cosFrom));

            // Acos only yields 0 to 180 degrees, so the direction of the turn must be recovered
            // separately.
            double radian = Math.Acos(cosFrom);
            double angle = radian * 180.0 / Math.PI;

            // Rotates fromVector by the unsigned angle. If the result lands on toVector, the turn
            // is positive. Example: from (1,0) to (0,1) gives 90, and the rotation maps (1,0) to
            // (0,1), so the result is +90. For a target of (0,-1) the result is -90.
            Matrix testMatrix = new RotateTransform(angle).Value;
            Vector transformVector = testMatrix.Transform(fromVector);

            if (IsRoughlyEqual(transformVector.X, toVector.X)
                && IsRoughlyEqual(transformVector.Y, toVector.Y))
            {
                return angle;
            }

            // An exactly opposite vector matches at +180, so -180 only appears through rounding
            // near a straight line.
            return -angle;
        }

        /// <summary>
        /// Converts degrees into a unit vector (cos, sin) using the same sign convention as
        /// GetAngleBetween. For example, 90 gives roughly (0,1).
        /// </summary>
        public static Vector GetVectorByAngle(double angle)
        {
            double radiande = angle * Math.PI / 180.0;
            return new Vector(Math.Cos(radiande), Math.Sin(radiande));
        }

        /// <summary>
        /// The signed angle from the +X axis. The reference length of 10 has no effect because
        /// GetAngleBetween equalises the lengths.
        /// </summary>
        public static double GetAngle(Vector vector)
        {
            return AngleHelper.GetAngleBetween(new Vector(10, 0), vector);
        }

        /// <summary>
        /// A positive turn from the start-to-end line to the target is Right. Anything else,
        /// including a target straight ahead (0), is Left. A target straight behind (+180) is
        /// Right.
        /// </summary>
        public static SideOption GetPointSide(Point startPoint, Point endPoint, Point targetPoint)
        {
            if (GetAngleBetween(endPoint - startPoint, targetPoint - startPoint) > 0)
            {
                return SideOption.Right;
            }
            else
            {
                return SideOption.Left;
            }
        }

        /// <summary>
        /// True only when the atom has exactly two bonds, all four anchors exist, and the two bond
        /// directions are within 10 degrees of parallel or antiparallel.
        /// </summary>
        public static bool IsConnectionRoughlyOnALine(AtomElement atomElement)
        {
            if (atomElement == null)
            {
                throw new ArgumentNullException("atomElement");
            }

            // A snapshot list is taken so the count and the indexing read the same set of bonds.
            List<BondElement> copyBondElementsList = atomElement.ConnectedBondElements.ToList();
            if (copyBondElementsList.Count == 2)
            {
                BondElement be1 = copyBondElementsList[0];
                BondElement be2 = copyBondElementsList[1];
                if (be1.StartAnchor != null
                    && be1.EndAnchor != null
                    && be2.StartAnchor != null
                    && be2.EndAnchor != null)
                {
                    // Each vector is meant to point from the atom towards the far end of its bond.
                    Vector vector1 = (be1.StartAtomElement == atomElement) ?
                        be1.EndAnchor.AbsoluteProjectionPoint - be1.StartAnchor.AbsoluteProjectionPoint :
                        be1.StartAnchor.AbsoluteProjectionPoint - be1.EndAnchor.AbsoluteProjectionPoint;

                    Vector vector2 = (be1.StartAtomElement == atomElement) ?
                        be2.EndAnchor.AbsoluteProjectionPoint - be2.StartAnchor.AbsoluteProjectionPoint :
                        be2.StartAnchor.AbsoluteProjectionPoint - be2.EndAnchor.AbsoluteProjectionPoint;

                    double angle = Math.Abs(GetAngleBetween(vector1, vector2));
                    // The test accepts both near 0 and near 180. Reversing either vector turns an
                    // angle a into 180 minus a, so the outcome does not depend on which direction
                    // each vector points.
                    if (angle <= 10 || Math.Abs(angle - 180) <= 10)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Chooses which side of a double bond gets the extra line, and returns through the out
        /// parameters the angle to the nearest neighbouring bond at each end. The outs default to
        /// 180 for every early return. Triple bonds only fill in the angles and always return None.
        /// </summary>
        public static SideOption GetSlaveLinePosition(BondElement bondElement, out double startAngle, out double endAngle)
        {
            if (bondElement == null)
            {
                throw new ArgumentNullException("bondElement");
            }

            // These defaults are what callers receive whenever the method returns before any angle
            // is computed.
            startAngle = endAngle = 180;

            // First check if the bondElement has value and is double/tripple bond
            if (bondElement.Bond == null
                    || bondElement.Bond.Type == BondType.Single)
            {
                return SideOption.None;
            }

            // SaveAs/Print Image exception
            // Then check if the Bond is connecting with two atoms (otherwise it's detatching!!)
            if (bondElement.StartAtomElement == null
                || bondElement.EndAtomElement == null)
            {
                return SideOption.None;
            }

            // If the bond is not match to anchor, clean and return
            if (bondElement.StartAnchor == null || bondElement.EndAnchor == null)
            {
                return SideOption.None;
            }

            // Then check the angle that bond connected on both atoms:
            // Except for the bond itself, 
            // the one on start atom.
            List<BondElement> startList = bondElement.StartAtomElement.ConnectedBondElements.Except(new[] { bondElement }).ToList();

            // The one on end atom.
            List<BondElement> endList = bondElement.EndAtomElement.ConnectedBondElements.Except(new[] { bondElement }).ToList();

            #region If there's no bond connected except bondEle both on start&end atom, dont show the line

            // A bond with no neighbours at either end has no ring or chain to lean towards.
            if (startList.Count == 0 && endList.Count == 0)
            {
                return SideOption.None;
            }

            #endregion

            #region Get the angle

            // This list all the angle of start bond and main bond.
            List<double> angleOfStartAndMain = new List<double>();
            // Start-side angles run from the start-to-end bond vector to each neighbour's
            // direction out of the start atom. Neighbours without both anchors are skipped.
            foreach (BondElement startBond in startList)
            {
                if (!(startBond.StartAnchor == null || startBond.EndAnchor == null))
                {
                    // The bond vector is rebuilt on every pass. It never changes within the loop.
                    Vector vectorOfMain = (bondElement.EndAnchor.AbsoluteProjectionPoint - bondElement.StartAnchor.AbsoluteProjectionPoint);
                    Vector vectorOfStar = (startBond.StartAtomElement == bondElement.StartAtomElement) ?
                        startBond.EndAnchor.AbsoluteProjectionPoint - startBond.StartAnchor.AbsoluteProjectionPoint :
                        startBond.StartAnchor.AbsoluteProjectionPoint - startBond.EndAnchor.AbsoluteProjectionPoint;

                    angleOfStartAndMain.Add(AngleHelper.GetAngleBetween(vectorOfMain, vectorOfStar));
                }
            }

            // This list all the angle of end bond and main bond.
            List<double> angleOfEndAndMain = new List<double>();
            foreach (BondElement endBond in endList)
            {
                if (!(endBond.StartAnchor == null || endBond.EndAnchor == null))
                {
                    // The end side measures from the reversed bond vector. As a result, a
                    // neighbour on the same geometric side of the bond gets the opposite sign at
                    // the end from the one it gets at the start. Right pairs positive start angles
                    // with negative end angles, and Left pairs the reverse.
                    Vector vectorOfMain = (bondElement.StartAnchor.AbsoluteProjectionPoint - bondElement.EndAnchor.AbsoluteProjectionPoint);
                    Vector vectorOfEnd = (endBond.StartAtomElement == bondElement.EndAtomElement) ?
                        endBond.EndAnchor.AbsoluteProjectionPoint - endBond.StartAnchor.AbsoluteProjectionPoint :
                        endBond.StartAnchor.AbsoluteProjectionPoint - endBond.EndAnchor.AbsoluteProjectionPoint;

                    // These four values are the nearest neighbour on each side at each end.
                    angleOfEndAndMain.Add(AngleHelper.GetAngleBetween(vectorOfMain, vectorOfEnd));
                }
            }

            // find & store the angle min/max of both start and end.
            double minAngleOfStartPositive = angleOfStartAndMain
                .Where(angle => angle > 0)
                .OrderBy(angle => angle)
                .FirstOrDefault();

            // FirstOrDefault yields 0 when a side has no neighbour, so 0 below means "none on this
            // side". An angle of exactly 0 is in neither list.
            double maxAngleOfStartNegative = angleOfStartAndMain
                .Where(angle => angle < 0)
                .OrderByDescending(angle => angle)
                .FirstOrDefault();

            double minAngleOfEndPositive = angleOfEndAndMain
                .Where(angle => angle > 0)
                .OrderBy(angle => angle)
                .FirstOrDefault();

            double maxAngleOfEndNegative = angleOfEndAndMain
                .Where(angle => angle < 0)
                .OrderByDescending(angle => angle)
                .FirstOrDefault();

            #endregion

            // For a triple bond only the size of the nearest angle at each end matters. That is
            // the smaller magnitude of the two sides, or 180 when the end has no neighbours.
            if (bondElement.Bond.Type == BondType.Tripple)
            {
                if (IsRoughlyZero(minAngleOfStartPositive) && IsRoughlyZero(maxAngleOfStartNegative))
                {
                    startAngle = 180;
                }
                else if (IsRoughlyZero(minAngleOfStartPositive))
                {
                    startAngle = Math.Abs(maxAngleOfStartNegative);
                }
                else if (IsRoughlyZero(maxAngleOfStartNegative))
                {
                    startAngle = minAngleOfStartPositive;
                }
                else
                {
                    startAngle = Math.Min(minAngleOfStartPositive, Math.Abs(maxAngleOfStartNegative));
                }

                // end angle.
                if (IsRoughlyZero(minAngleOfEndPositive) && IsRoughlyZero(maxAngleOfEndNegative))
                {
                    endAngle = 180;
                }
                else if (IsRoughlyZero(minAngleOfEndPositive))
                {
                    endAngle = Math.Abs(maxAngleOfEndNegative);
                }
                else if (IsRoughlyZero(maxAngleOfEndNegative))
                {
                    endAngle = minAngleOfEndPositive;
                }
                else
                {
                    endAngle = Math.Min(minAngleOfEndPositive, Math.Abs(maxAngleOfEndNegative));
                }

                return SideOption.None;
            }

            // All four values can still be zero when every neighbour lacks anchors or lies exactly
            // along the bond.
            if (IsRoughlyZero(minAngleOfStartPositive)
                    && IsRoughlyZero(maxAngleOfStartNegative)
                    && IsRoughlyZero(minAngleOfEndPositive)
                    && IsRoughlyZero(maxAngleOfEndNegative))
            {
                // No line should be displayed
                return SideOption.None;
            }

            // Each end has either no neighbours or only ones that continue the bond in a straight
            // line (close to 180 or -180). In that case neither side is preferred.
            if (IsRoughlyZero(minAngleOfStartPositive) && IsRoughlyEqual(maxAngleOfStartNegative, -180)
                    || (IsRoughlyEqual(minAngleOfStartPositive, 180) && IsRoughlyZero(maxAngleOfStartNegative)
                    || (IsRoughlyZero(minAngleOfStartPositive) && IsRoughlyZero(maxAngleOfStartNegative))))
            {
                if (IsRoughlyZero(minAngleOfEndPositive) && IsRoughlyEqual(maxAngleOfEndNegative, -180)
                    || (IsRoughlyEqual(minAngleOfEndPositive, 180) && IsRoughlyZero(maxAngleOfEndNegative)
                    || (IsRoughlyZero(minAngleOfEndPositive) && IsRoughlyZero(maxAngleOfEndNegative))))
                {
                    // Nothing is determined to here
                    return SideOption.None;
                }
            }

            // Exact comparisons with 0 are correct here because "none" is the literal default from
            // FirstOrDefault. The start has no neighbours, so the end decides. Its nearer side
            // wins. A tie returns None, and the empty start is given the placeholder 180 or -180
            // with the chosen side's sign.
            if (minAngleOfStartPositive == 0 && maxAngleOfStartNegative == 0)
            {
                if (minAngleOfEndPositive == 0
                    || minAngleOfEndPositive > Math.Abs(maxAngleOfEndNegative))
                {
                    startAngle = 180;
                    endAngle = maxAngleOfEndNegative;
                    return SideOption.Right;
                }
                else if (IsRoughlyEqual(minAngleOfEndPositive, Math.Abs(maxAngleOfEndNegative)))
                {
                    return SideOption.None;
                }
                else
                {
                    startAngle = -180;
                    endAngle = minAngleOfEndPositive;
                    return SideOption.Left;
                }
            }
            else if (minAngleOfStartPositive == 0)
            {
                if (minAngleOfEndPositive > 0
                    || Math.Abs(maxAngleOfStartNegative) < Math.Abs(maxAngleOfEndNegative))
                {
                    startAngle = maxAngleOfStartNegative;
                    endAngle = minAngleOfEndPositive;
                    return SideOption.Left;
                }
                else
                {
                    startAngle = 180;
                    endAngle = maxAngleOfEndNegative;
                    return SideOption.Right;
                }
            }
            else if (maxAngleOfStartNegative == 0)
            {
                if (maxAngleOfEndNegative < 0
                    || minAngleOfStartPositive < minAngleOfEndPositive)
                {
                    startAngle = minAngleOfStartPositive;
                    endAngle = maxAngleOfEndNegative;
                    return SideOption.Right;
                }
                else
                {
                    startAngle = -180;
                    endAngle = minAngleOfEndPositive;
                    return SideOption.Left;
                }
            }
            else if (minAngleOfEndPositive == 0 && maxAngleOfEndNegative == 0 && IsRoughlyEqual(minAngleOfStartPositive, Math.Abs(maxAngleOfStartNegative)))
            {
                startAngle = minAngleOfStartPositive;
                endAngle = 180;
                return SideOption.None;
            }
            else if (minAngleOfEndPositive == 0 && maxAngleOfEndNegative == 0)
            {
                if (minAngleOfStartPositive <= Math.Abs(maxAngleOfStartNegative))
                {
                    startAngle = minAngleOfStartPositive;
                    endAngle = -180;
                    return SideOption.Right;
                }
                else
                {
                    startAngle = maxAngleOfStartNegative;
                    endAngle = 180;
                    return SideOption.Left;
                }
            }
            else if (minAngleOfEndPositive == 0)
            {
                // The start has both sides and the end has only negative-side neighbours, which
                // belong to Right.
                startAngle = minAngleOfStartPositive;
                endAngle = maxAngleOfEndNegative;
                return SideOption.Right;
            }
            else if (maxAngleOfEndNegative == 0)
            {
                // The end has only positive-side neighbours, which belong to Left.
                startAngle = maxAngleOfStartNegative;
                endAngle = minAngleOfEndPositive;
                return SideOption.Left;
            }
            else if (minAngleOfStartPositive + Math.Abs(maxAngleOfEndNegative) <= Math.Abs(maxAngleOfStartNegative) + minAngleOfEndPositive)
            {
                // Both ends have both sides. The side whose two nearest angles add up to less
                // wins, and ties go Right. Example: start {120, -120} and end {150, -120} give
                // Right 240 against Left 270, so startAngle is 120 and endAngle is -120.
                startAngle = minAngleOfStartPositive;
                endAngle = maxAngleOfEndNegative;
                return SideOption.Right;
            }
            else
            {
                startAngle = maxAngleOfStartNegative;
                endAngle = minAngleOfEndPositive;
                return SideOption.Left;
            }
        }

        /// <summary>
        /// One absolute tolerance of 0.0005 is used for both degrees and drawing coordinates.
        /// </summary>
        public static bool IsRoughlyEqual(double first, double second)
        {
            return Math.Abs(first - second) <= 0.0005;
        }

        public static bool IsRoughlyZero(double value)
        {
            return IsRoughlyEqual(value, 0);
        }

        #region Private

        /// <summary>
        /// Places a new atom among three or more neighbours. The neighbour directions are linked
        /// into a chain of adjacent pairs, smallest angles first. The two free ends of that chain
        /// bound the largest gap, and the new atom is put in the middle of that gap.
        /// </summary>
        private static Point GetBestPositionFrom(Point position, IEnumerable<Point> points, double length)
        {
            // Fewer than three points falls back to the origin (0,0).
            if (points.Count() < 3)
            {
                return new Point(0, 0);
            }

            #region Get Vectors

            // Every neighbour is projected onto a circle of the given radius around the atom.
            // Chord length then grows with the angle between two directions (chord = 2r·sin(θ/2)),
            // so sorting by chord length sorts by angle.
            List<Point> allPointsOfVectors = new List<Point>();

            foreach (Point point in points)
            {
                allPointsOfVectors.Add(position + GetLengthedVector(point - position, length));
            }

            #endregion

            #region Calculate the Tripplets : sortedPoints

            // Each unordered pair is kept once. A pair whose reverse is already listed, and a
            // point paired with itself, are skipped.
            List<KeyValuePair<Point, Point>> possibleVectors = new List<KeyValuePair<Point, Point>>();
            foreach (Point one in allPointsOfVectors)
            {
                foreach (Point two in allPointsOfVectors)
                {
                    if (two != one
                    && !possibleVectors.Contains(new KeyValuePair<Point, Point>(two, one)))
                    {
                        possibleVectors.Add(new KeyValuePair<Point, Point>(one, two));
                    }
                }
            }

            List<KeyValuePair<Point, Point>> sortedVectors = possibleVectors
                .OrderBy(pp => (pp.Value - pp.Key).Length)
                .ToList();

            #endregion

            List<KeyValuePair<KeyValuePair<Point, Point>, double>> tripplets = new List<KeyValuePair<KeyValuePair<Point, Point>, double>>();

            // This is to Calcuate the final result(best angle) which the data must's meet:
            // 1. no cross on a old route
            // 2. a point (o, a) can only attach only 2 points (o, a).
            for (int i = 0; i < allPointsOfVectors.Count; i++)
            {
                // One attempt is made per neighbour. The chain can hold at most count minus 1
                // links, so the last attempts return null and add nothing.
                KeyValuePair<KeyValuePair<Point, Point>, double>? restMinor = FindRestMinorAngle(position, sortedVectors, tripplets);
                if (restMinor != null && restMinor.HasValue)
                {
                    tripplets.Add(restMinor.Value);
                }
            }

            // Counts how many chain links touch each point. A point touched once is an end of the
            // chain.
            Dictionary<Point, int> usedTimes = new Dictionary<Point, int>();
            foreach (KeyValuePair<KeyValuePair<Point, Point>, double> triplet in tripplets)
            {
                if (!usedTimes.ContainsKey(triplet.Key.Key))
                {
                    usedTimes.Add(triplet.Key.Key, 1);
                }
                else
                {
                    usedTimes[triplet.Key.Key]++;
                }

                if (!usedTimes.ContainsKey(triplet.Key.Value))
                {
                    usedTimes.Add(triplet.Key.Value, 1);
                }
                else
                {
                    usedTimes[triplet.Key.Value]++;
                }
            }

            // The code expects at least two chain ends. With directions at 0, 100 and 200 degrees,
            // the chain is 0–100–200, and 0 and 200 are the ends.
            List<Point> finishedVectors = new List<Point>(usedTimes.Keys.Where(p => usedTimes[p] == 1));
            // When the two end points lie on a straight line there is no bisector, so the new atom
            // goes opposite the other neighbours, which all lie on one side of that line.
            if (IsRoughlyEqual(Math.Abs(GetAngleBetween(finishedVectors[0] - position, finishedVectors[1] - position)), 180))
            {
                // The ends are opposite each other, so they have no bisector. The new atom goes
                // against the sum of all neighbour directions.
                Vector toNeighbours = allPointsOfVectors.Aggregate(new Vector(), (sum, p) => sum + (p - position));
                return position - GetLengthedVector(toNeighbours, length);
            }
            // The chain angles plus the free gap add up to 360. When the chain exceeds 180, the
            // gap is under 180 and the bisector of the ends lies inside it. In the 0/100/200
            // example the sum is 200, so the result points to 280.
            if (tripplets.Sum(t => t.Value) > 180.0)
            {
                // return h1 = a2 + a3 - a1. 
                // Notes: for h1 to meet the result (do not cross old vectors), return #h2 = -h1 instead.
                return GetCenterAngledPosition(position, finishedVectors[0], finishedVectors[1], length);
            }
            else
            {
                // When the chain totals 180 or less, the short-way bisector of the ends falls
                // inside the chain, so it is mirrored through the atom into the gap.
                Point h1 = GetCenterAngledPosition(position, finishedVectors[0], finishedVectors[1], length);
                return position + (position - h1);
            }
        }

        /// <summary>
        /// Returns the next link for the chain, or null when no pair qualifies. A pair qualifies if
        /// it is no shorter than the latest link, is not that same link, uses each point at most
        /// once so far, and does not join two points already connected.
        /// </summary>
        private static KeyValuePair<KeyValuePair<Point, Point>, double>? FindRestMinorAngle(Point position, List<KeyValuePair<Point, Point>> sortedVectors, List<KeyValuePair<KeyValuePair<Point, Point>, double>> tripplets)
        {
            // The first link is always the closest pair of directions.
            if (tripplets.Count == 0)
            {
                KeyValuePair<Point, Point> vector = sortedVectors[0];
                return
                    new KeyValuePair<KeyValuePair<Point, Point>, double>(
                        new KeyValuePair<Point, Point>(vector.Key, vector.Value),
                        Math.Abs(AngleHelper.GetAngleBetween(vector.Key - position, vector.Value - position)));
            }

            // The length of the latest link is the lower bound. This keeps links in nondecreasing
            // angle order.
            KeyValuePair<KeyValuePair<Point, Point>, double> latestTriplet = tripplets[tripplets.Count - 1];

            // if p1 == old1, then the p1 is point p, and the old2 is the angle related vector.
            // in this case, old1 will not make change to the angle.
            Vector latestMove = latestTriplet.Key.Value - latestTriplet.Key.Key;

            foreach (KeyValuePair<Point, Point> vec in sortedVectors)
            {
                Point p1 = vec.Key;
                Point p2 = vec.Value;

                Vector move = p2 - p1;
                if (move.Length < latestMove.Length)
                {
                    // Use length instead of angle, to avoid the situation that too many vectors are too close
                    continue;
                }

                // get a pair of point
                // except the vector were previous used.
                if (p1 == latestTriplet.Key.Key && p2 == latestTriplet.Key.Value
                    || p1 == latestTriplet.Key.Value && p2 == latestTriplet.Key.Key)
                {
                    continue;
                }

                // before calculate the angle, also check
                // 1. if this vector has been used 2 times a vector must only use 2 times(2 points)
                // 2. if this vector would cross the used vector.
                int timeP1Used = ExistingTimesIn(tripplets, p1);
                // A point already on two links is in the middle of the chain and cannot take a
                // third.
                if (timeP1Used <= 1)
                {
                    int timeP2Used = ExistingTimesIn(tripplets, p2);
                    if (timeP2Used <= 1)
                    {
                        // Two points that are each already a chain end would close a loop if they
                        // are connected through the chain. Only that case needs the walk.
                        if (!(timeP1Used == 1 && timeP2Used == 1 && IsCrossingPoints(p1, p2, tripplets)))
                        {
                            double angle = AngleHelper.GetAngleBetween(p1 - position, p2 - position);
                            return
                                new KeyValuePair<KeyValuePair<Point, Point>, double>(
                                    new KeyValuePair<Point, Point>(p1, p2),
                                    Math.Abs(angle));
                        }
                    }
                }
            }

            // No pair can extend the chain any further.
            return null;
        }

        /// <summary>
        /// Walks the chain from p, never stepping back to the point it just left, for at most one
        /// step per link. It reports whether the walk reaches q.
        /// </summary>
        private static bool IsCrossingPoints(Point p, Point q, List<KeyValuePair<KeyValuePair<Point, Point>, double>> tripplets)
        {
            Point now = p;
            Point last = now;

            // In a path-shaped chain each point has at most two links, so the walk is
            // deterministic.
            for (int i = 0; i < tripplets.Count; i++)
            {
                if (now == q)
                {
                    return true;
                }

                foreach (KeyValuePair<KeyValuePair<Point, Point>, double> triplet in tripplets)
                {
                    if (now == triplet.Key.Key)
                    {
                        if (last != triplet.Key.Value)
                        {
                            last = now;
                            now = triplet.Key.Value;
                            break;
                        }
                    }

                    if (now == triplet.Key.Value)
                    {
                        if (last != triplet.Key.Key)
                        {
                            last = now;
                            now = triplet.Key.Key;
                            break;
                        }
                    }
                }
            }

            return (now == q);
        }

        /// <summary>
        /// Counts the links that have the point as either end.
        /// </summary>
        private static int ExistingTimesIn(List<KeyValuePair<KeyValuePair<Point, Point>, double>> tripplets, Point point)
        {
            int result = 0;
            foreach (KeyValuePair<KeyValuePair<Point, Point>, double> triplet in tripplets)
            {
                if (triplet.Key.Key == point
                    || triplet.Key.Value == point)
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the anchor at the end of the bond not attached to atomElement. When the atom is
        /// on neither end, it returns the start anchor.
        /// </summary>
        private static Point GetAnotherBondEndpoint(BondElement bondElement, AtomElement atomElement)
        {
            if (bondElement.StartAtomElement != atomElement)
            {
                return bondElement.StartAnchor.AbsoluteProjectionPoint;
            }
            else
            {
                return bondElement.EndAnchor.AbsoluteProjectionPoint;
            }
        }

        /// <summary>
        /// p2 is scaled to the distance of p1, so position, p1 and the scaled p2 form an isosceles
        /// triangle. Its centroid lies on the bisector of the angle at position. The result is that
        /// bisector scaled to the given length. If p1 and p2 are opposite, the centroid falls on
        /// position and no direction exists, which is why callers check for 180 first.
        /// </summary>
        private static Point GetCenterAngledPosition(Point position, Point p1, Point p2, double length)
        {
            Vector vector1 = p1 - position;
            Vector vector2 = GetLengthedVector(p2 - position, vector1.Length);
            Point point = position + vector2;

            Point centerPoint = new Point((position.X + p1.X + point.X) / 3, (position.Y + p1.Y + point.Y) / 3);
            return position + GetLengthedVector(centerPoint - position, length);
        }

        /// <summary>
        /// Scales the vector to the length, then rotates it by the angle in the RotateTransform
        /// sense. Example: (1,0) with 240 becomes about (-0.5, -0.87) times the length.
        /// </summary>
        private static Point GetAnotherBondPosition(Point position, Vector vector, double angle, double length)
        {
            vector = GetLengthedVector(vector, length);

            Matrix matrix = new RotateTransform(angle).Value;
            return position + matrix.Transform(vector);
        }

        /// <summary>
        /// Rescales to the requested length. The input must be nonzero because the code divides by
        /// its length.
        /// </summary>
        private static Vector GetLengthedVector(Vector vector, double length)
        {
            return vector * length / vector.Length;
        }
        #endregion
    }
}
