/*
 * Manages a catalogue of units: a static list of built-in units filled through AddBuiltinUnit, a
 * list of custom units that are added, edited and removed at run time, and lookups over AllUnits
 * by ID, name, predicate and physical type. Each public method except Dispose returns an empty
 * string on success and a message on failure, and passes its results through out parameters.
 * Caught exceptions become the message plus its stack trace. Physical types are resolved through
 * CurrentPhysicalTypeGroup. Some lookups also set CurrentUOMSource, and the overloads without a
 * source argument then reuse that value.
 */
using BelneLia.DORBEREX.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BelneLia.DORBEREX
{
    public partial class UnitGroup : IDisposable
    {
        /// <summary>
        /// Static, so every UnitGroup instance shares the same built-in units.
        /// </summary>
        private static readonly List<Unit> _builtinUnits = new List<Unit>();
        /// <summary>
        /// Static like the built-in list, so this one lock serialises unit changes across all
        /// instances; it also guards the custom list.
        /// </summary>
        private static readonly object unitLock = new object();

        /// <summary>
        /// Registers a built-in unit. A name that is already used within the same physical type
        /// throws ArgumentException; this check ignores case and looks only at primary Names. A
        /// second base unit for a type is accepted but stored as non-base, so the first base unit
        /// registered for a type stays the base.
        /// </summary>
        private void AddBuiltinUnit(int id, string name, bool isBase, string physicalType, double factor, double offset, bool usedInAplus, string nameInAPlus, bool usedInHysys, string nameInHysys, bool usedInACM, string nameInACM, bool usedInEDR, string nameInEDR)
        {
            lock (unitLock)
            {
                // This is a deferred query, so both checks below re-scan the list; they run inside
                // the lock and therefore see the same contents.
                var unitUnderSamePhysicalType = _builtinUnits.Where(u => string.Equals(u.PhysicalType, physicalType, StringComparison.InvariantCultureIgnoreCase));
                if (unitUnderSamePhysicalType.Any(u => string.Equals(u.Name, name, StringComparison.InvariantCultureIgnoreCase)))
                {
                    throw new ArgumentException($"There's already an unit with name {name} under physical type {physicalType}");
                }

                Unit baseUnitUnderSamePhysicalType = unitUnderSamePhysicalType.FirstOrDefault(u => u.IsBaseUnit);
                if (isBase && baseUnitUnderSamePhysicalType != null)
                {
                    isBase = false;
                }

                _builtinUnits.Add(new Unit
                {
                    ID = id,
                    Name = name,
                    IsCustom = false,
                    IsBaseUnit = isBase,
                    PhysicalType = physicalType,
                    Factor = factor,
                    Offset = offset,
                    NameInAPlus = nameInAPlus,
                    NameInHYSYS = nameInHysys,
                    NameInACM = nameInACM,
                    NameInEDR = nameInEDR,
                    UsedInAPlus = usedInAplus,
                    UsedInHYSYS = usedInHysys,
                    UsedInACM = usedInACM,
                    UsedInEDR = usedInEDR
                });
            }
        }

        /// <summary>
        /// Creates a custom unit and returns it through unit. The checks run in this order: a
        /// non-blank name, a finite non-zero factor, an existing physical type, no clash with any
        /// name of the units already under that type, and the base-unit rules. The first failure
        /// returns its message and leaves unit null. The offset is stored as given.
        /// </summary>
        public string Add(string name, string physicalType, double factor, double offset, out Unit unit, bool isBaseUnit = false)
        {
            string ret = string.Empty;
            unit = null;
            PhysicalType pt = null;
            try
            {
                lock (unitLock)
                {
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        ret = "Empty name is invalid.";
                        // Jumping to exit_here leaves the lock and the try block normally, so the
                        // lock is released before routine info is appended to the message.
                        goto exit_here;
                    }

                    // Zero is refused along with NaN and the infinities; a negative factor such as
                    // -2 passes.
                    if (double.IsNaN(factor) || double.IsInfinity(factor) || factor == 0)
                    {
                        ret = $"Invalid factor: {factor}.";
                        goto exit_here;
                    }

                    // The physical type is looked up without a source argument. Its canonical
                    // pt.Name, not the caller's spelling, is what gets stored on the new unit.
                    ret = CurrentPhysicalTypeGroup.GetPhysicalTypeByName(physicalType, out pt);
                    if (ret.Length > 0)
                    {
                        goto exit_here;
                    }

                    IEnumerable<Unit> unitsUnderPhysicalType = AllUnits.Where(u => string.Equals(u.PhysicalType, pt.Name, StringComparison.InvariantCultureIgnoreCase));
                    // Because the match runs against AllNames, a new name is also rejected when it
                    // equals another unit's per-source name, such as its NameInHYSYS, ignoring
                    // case.
                    if (unitsUnderPhysicalType != null && unitsUnderPhysicalType.Any(u => u.AllNames.Any(n => n.Equals(name, StringComparison.InvariantCultureIgnoreCase))))
                    {
                        unit = null;
                        ret = $"There's already an unit with name {name} under physical type {pt.Name}.";
                        goto exit_here;
                    }

                    // When the type already has a base unit, the request fails either way: a
                    // built-in type gets the first message, and a custom type gets the second
                    // because FirstOrDefault then finds the existing base unit. If the type has no
                    // base unit yet, the new unit becomes its base.
                    if (isBaseUnit)
                    {
                        if (unitsUnderPhysicalType.Any(u => u.IsBaseUnit))
                        {
                            if (!pt.IsCustom)
                            {
                                ret = $"Cannot add a base unit under a built-in physical type: {pt.Name}.";
                                goto exit_here;
                            }

                            Unit baseUnit = unitsUnderPhysicalType.FirstOrDefault(u => u.IsBaseUnit);
                            if (baseUnit != null)
                            {
                                unit = null;
                                ret = $"There's already a base unit named {baseUnit.Name} under physical type {pt.Name}.";
                                goto exit_here;
                            }
                        }
                    }
                    // New IDs continue from the largest ID in AllUnits: a largest ID of 250 gives
                    // 251. Max throws on an empty sequence, and the catch turns that exception
                    // into the returned message.
                    var maxID = AllUnits.Max(u => u.ID);
                    // The name doubles as NameInAPlus and NameInHYSYS, with both usage flags set.
                    // The other two sources keep null names and false flags.
                    var newUnit = new Unit
                    {
                        ID = maxID + 1,
                        Name = name,
                        IsCustom = true,
                        IsBaseUnit = isBaseUnit,
                        PhysicalType = pt.Name,
                        Factor = factor,
                        Offset = offset,
                        UsedInAPlus = true,
                        NameInAPlus = name,
                        UsedInHYSYS = true,
                        NameInHYSYS = name
                    };

                    _customUnits.Add(newUnit);
                    unit = newUnit;
                }
            }
            catch (Exception ex)
            {
                // The exception path also falls through to exit_here, so it gets routine info
                // appended just like the validation messages.
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

        exit_here:
            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            return ret;
        }

        /// <summary>
        /// Empties the custom list under the lock. Unlike most methods here, it returns its error
        /// message without routine info.
        /// </summary>
        public string ClearCustom()
        {
            string ret = "";
            try
            {
                lock (unitLock)
                {
                    _customUnits.Clear();
                }
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

            return ret;
        }

        /// <summary>
        /// Unit does not override Equals, so Contains matches by reference: a separately built Unit
        /// with identical values reports isValid as false.
        /// </summary>
        public string IsValid(Unit unit, out bool isValid)
        {
            string ret = string.Empty;
            isValid = false;
            try
            {
                isValid = AllUnits.Contains(unit);
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            return ret;
        }

        /// <summary>
        /// When nothing matches, unit is null and the message is empty. An exception thrown by the
        /// predicate during the search is caught and reported.
        /// </summary>
        public string FirstOrDefault(Func<Unit, bool> predicate, out Unit unit)
        {
            Unit u = null;
            string ret = string.Empty;
            try
            {
                u = AllUnits.FirstOrDefault(predicate);
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            unit = u;
            return ret;
        }

        public string Where(Func<Unit, bool> predicate, out IEnumerable<Unit> units)
        {
            IEnumerable<Unit> us = null;
            string ret = string.Empty;
            try
            {
                // Where is deferred, so the predicate runs only when the caller enumerates units,
                // which happens outside this try block.
                us = AllUnits.Where(predicate);
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            units = us;
            return ret;
        }

        /// <summary>
        /// An unknown ID is not treated as an error: unit comes back null with an empty message, so
        /// callers must check unit themselves.
        /// </summary>
        public string GetUnitByID(int id, out Unit unit)
        {
            string ret = string.Empty;
            unit = null;
            try
            {
                unit = AllUnits.FirstOrDefault(p => p.ID == id);
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            return ret;
        }

        // get unit
        public string GetUnitByName(string name, string physicalTypeName, UOMSource src, out Unit unit)
        {
            string ret = string.Empty;
            unit = null;
            PhysicalType physicalType = null;
            CurrentUOMSource = src;
            ret = CurrentPhysicalTypeGroup.GetPhysicalTypeByName(physicalTypeName, src, out physicalType);
            if (ret.Length > 0)
            {
                return ret;
            }
            return GetUnit(name, physicalType, out unit);
        }

        /// <summary>
        /// Only HYSYS-related fields are used for matching, whatever source is passed: the primary
        /// Name ignoring case, or NameInHYSYS with exact case, and only units with UsedInHYSYS set.
        /// With Name "kilogram" and NameInHYSYS "kg", the input "kg" matches but "KG" does not.
        /// </summary>
        public string GetUnitsByName(string UOMString, UOMSource source, out IEnumerable<Unit> ieUnits)
        {
            string re = "";
            ieUnits = null;
            try
            {
                re = Where(u => (string.Equals(u.Name, UOMString, StringComparison.OrdinalIgnoreCase) || string.Equals(u.NameInHYSYS, UOMString)) && u.UsedInHYSYS, out ieUnits);
            }
            catch (Exception ex)
            {
                re = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (re.Length > 0)
            {
                re = re + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            }

            return re;
        }

        /// <summary>
        /// Uses the source that the last source-taking call stored in CurrentUOMSource.
        /// </summary>
        public string GetUnitByName(string name, string physicalTypeName, out Unit unit)
        {
            return GetUnitByName(name, physicalTypeName, CurrentUOMSource, out unit);
        }

        /// <summary>
        /// Finds a unit by any of its names within an already resolved physical type, after
        /// CurrentPhysicalTypeGroup confirms that the type is valid.
        /// </summary>
        private string GetUnit(string name, PhysicalType type, out Unit unit)
        {
            string ret = string.Empty;
            unit = null;
            try
            {
                lock (unitLock)
                {
                    bool isValid;
                    ret = CurrentPhysicalTypeGroup.IsValid(type, out isValid);
                    if (ret.Length > 0)
                    {
                        goto exit_here;
                    }

                    if (!isValid)
                    {
                        ret = $"Invalid physical type: {type.Name}";
                        goto exit_here;
                    }

                    // Both the type and the name are compared ignoring case, and the name can
                    // match any alias in AllNames, so several units may match.
                    IEnumerable<Unit> result = AllUnits.Where(u => u.PhysicalType.Equals(type.Name, StringComparison.InvariantCultureIgnoreCase) && u.AllNames.Any(n => n.Equals(name, StringComparison.InvariantCultureIgnoreCase)));
                    if (result == null || !result.Any())
                    {
                        ret = $"Cannot find unit with specified name {name} under physical type {type.Name}.";
                        goto exit_here;
                    }
                    if (result.Count() > 1)
                    {
                        // If more than one unit found with specified name, check their factors and offsets, if all are the same, then return that unit. Otherwise return an exception.
                        if (result.All(u => u.Factor.Equals(result.First().Factor) && u.Offset.Equals(result.First().Offset)))
                        {
                            // Among equivalent matches, the unit whose primary Name equals the
                            // request wins; otherwise the first match is returned. For example, if
                            // "m" matches unit A by its Name and unit B by an alias, both with
                            // factor 1 and offset 0, the result is A.
                            var RetUnit = result.FirstOrDefault(u => u.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
                            if (RetUnit != null)
                            {
                                unit = RetUnit;
                            } else
                            {
                                unit = result.First();
                            }
                        }
                        else
                        {
                            // Matches with factors of 1 and 0.3048 for the same name, for
                            // instance, end up here, with one line per candidate appended to the
                            // message.
                            ret = $"Duplicate units whose factor and offset are differenct found with specified name {name} found under physical type{type.Name}: ";
                            foreach (Unit u in result)
                            {
                                ret += $"\nName: {u.Name}, Factor: {u.Factor}, Offset: {u.Offset}";
                            }
                            goto exit_here;
                        }
                    } else
                    {
                        unit = result.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

        exit_here:
            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            return ret;
        }

        // get specified physical type's units
        public string GetUnitsByPhysicalType(string physicalTypeName, UOMSource src, out IEnumerable<Unit> units)
        {
            string ret = string.Empty;
            units = null;
            try
            {
                if (string.IsNullOrWhiteSpace(physicalTypeName))
                {
                    ret = "physicalTypeName cannot be empty.";
                    goto exit_here;
                }

                PhysicalType ptInput;
                ret = CurrentPhysicalTypeGroup.GetPhysicalTypeByName(physicalTypeName, src, out ptInput);
                if (ret.Length > 0)
                {
                    goto exit_here;
                }

                if (src == UOMSource.APLUS)
                {
                    units = AllUnits.Where(u => u.PhysicalType == ptInput.Name && u.UsedInAPlus);
                }
                else if (src == UOMSource.HYSYS)
                {
                    units = AllUnits.Where(u => u.PhysicalType == ptInput.Name && u.UsedInHYSYS);
                }

                // An empty match counts as failure, so a type with no units for this source
                // returns a message rather than an empty list.
                if (units == null || !units.Any())
                {
                    ret = $"Cannot find units with physical type name {physicalTypeName}.";
                    goto exit_here;
                }

                CurrentUOMSource = src;
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }
        exit_here:
            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }
            return ret;
        }

        public string GetUnitsByPhysicalType(string physicalTypeName, out IEnumerable<Unit> units)
        {
            return GetUnitsByPhysicalType(physicalTypeName, CurrentUOMSource, out units);
        }

        // get specified physical type's base unit name
        public string GetBaseUnitNameByPhysicalType(string physicalTypeName, UOMSource src, out string baseUnitName)
        {
            string ret = string.Empty;
            baseUnitName = null;
            Unit availableUnit = null;
            ret = GetUnitsByPhysicalType(physicalTypeName, src, out IEnumerable<Unit> availableUnits);
            if (ret.Length > 0)
            {
                return ret;
            }

            availableUnit = availableUnits.FirstOrDefault(u => u.IsBaseUnit);
            if (availableUnit == null)
            {
                // Unlike the failures above, this message gets no routine info.
                return $"No base unit exists in physical type {physicalTypeName}.";
            }

            switch (src)
            {
                case UOMSource.APLUS:
                    baseUnitName = availableUnit.NameInAPlus;
                    break;

                case UOMSource.HYSYS:
                    baseUnitName = availableUnit.NameInHYSYS;
                    break;

                default:
                    break;
            }
            return ret;
        }

        public string GetBaseUnitNameByPhysicalType(string physicalTypeName, out string baseUnitName)
        {
            return GetBaseUnitNameByPhysicalType(physicalTypeName, CurrentUOMSource, out baseUnitName);
        }

        // get all builtin units
        public string GetBuiltInUnits(out IEnumerable<Unit> units)
        {
            string ret = string.Empty;
            IEnumerable<Unit> lstUnit = null;

            try
            {
                lstUnit = _builtinUnits.ToList().AsReadOnly();
            }
            catch (Exception ex)
            {
                ret += ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            units = lstUnit;
            return ret;
        }

        // get all custom units
        public string GetCustomUnits(out IEnumerable<Unit> units)
        {
            string ret = string.Empty;
            IEnumerable<Unit> lstUnit = null;

            try
            {
                lstUnit = _customUnits.ToList().AsReadOnly();
            }
            catch (Exception ex)
            {
                ret += ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            units = lstUnit;
            return ret;
        }

        // get all units (including custom ones)
        public string GetAllUnits(out IEnumerable<Unit> units)
        {
            string ret = string.Empty;
            IEnumerable<Unit> lstUnit = null;

            try
            {
                lstUnit = AllUnits;
            }
            catch (Exception ex)
            {
                ret += ex.Message + "\r\n" + ex.StackTrace;
            }

            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            units = lstUnit;
            return ret;
        }

        // delete a custom unit
        public string Delete(Unit unit)
        {
            string ret = string.Empty;

            try
            {
                lock (unitLock)
                {
                    if (unit == null)
                    {
                        ret = "unit cannot be null.";
                        goto exit_here;
                    }

                    if (!unit.IsCustom)
                    {
                        ret = $"Unit {unit.Name} is not a custom unit and cannot be deleted.";
                        goto exit_here;
                    }

                    if (!_customUnits.Contains(unit))
                    {
                        ret = $"Cannot find custom unit {unit.Name}.";
                        goto exit_here;
                    }

                    _customUnits.Remove(unit);
                }
            }
            catch (Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

        exit_here:
            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            return ret;
        }

        // update a custom unit
        public string Update(Unit unit, UpdateUnitParam param)
        {
            string ret = "";
            bool bIsValid = false;
            try
            {
                lock (unitLock)
                {
                    ret = IsValid(unit, out bIsValid);
                    if (ret.Length > 0)
                    {
                        goto exit_here;
                    }
                    if (!bIsValid)
                    {
                        ret = "Specified unit does not exist.";
                        goto exit_here;
                    }
                    if (!unit.IsCustom)
                    {
                        ret = $"{unit.Name} is not a custom unit. Cannot modify it.";
                        goto exit_here;
                    }
                    if (!string.IsNullOrEmpty(param.Name))
                    {
                        // The new name is checked against every alias of the other units in the
                        // physical type, as in Add.
                        if (AllUnits.Any(u => u != unit && string.Equals(u.PhysicalType, unit.PhysicalType, StringComparison.InvariantCultureIgnoreCase) && u.AllNames.Any(n => n.Equals(param.Name, StringComparison.InvariantCultureIgnoreCase))))
                        {
                            // The rename check runs before any field is changed, so a rejected
                            // rename also leaves the factor and offset untouched.
                            ret = $"There's already an unit with name {param.Name} under physical type {unit.PhysicalType}.";
                            goto exit_here;
                        }
                        unit.Name = param.Name;
                        unit.NameInAPlus = param.Name;
                        unit.NameInHYSYS = param.Name;
                    }
                    if (param.Factor.HasValue)
                    {
                        unit.Factor = param.Factor.Value;
                    }
                    if (param.Offset.HasValue)
                    {
                        unit.Offset = param.Offset.Value;
                    }
                }
            }
            catch(Exception ex)
            {
                ret = ex.Message + "\r\n" + ex.StackTrace;
            }

        exit_here:
            if (ret.Length > 0)
            {
                ret = Utils.CreateMethodInfo(ret, MethodBase.GetCurrentMethod());
            }

            return ret;
        }

        # region IDispose

        /// <summary>
        /// Disposal only empties the custom list, under the lock. The static built-in list is left
        /// as it is, so other instances keep their built-in units.
        /// </summary>
        public void Dispose()
        {
            lock (unitLock)
            {
                _customUnits.Clear();
            }
        }
        #endregion IDispose
    }
}
