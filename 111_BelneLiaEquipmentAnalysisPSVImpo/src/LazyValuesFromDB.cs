/*
 * Wraps database fields as lazily evaluated values. Each property builds PropertyFromDB readers
 * for its value field and any stored-unit fields, then activates them against the owner. On the
 * first read after that, it converts (or parses, then converts) the stored value into the display
 * unit and caches the result in num. Double values read as NaN until activated, and the boolean
 * variant compares the stored text with one reference string.
 */
using System;
namespace BelneLia.EquipmentAnalysis.PSVImport {
    public abstract class LazyProtoProperty : ProtoProperty, IRealVar {
        /// <summary>
        /// Cache filled by the first read after activation; later reads return it without rereading
        /// or converting, so changes to the underlying fields after that are not seen.
        /// </summary>
        protected double? num;
        protected String unitType, uomOut;
        protected PropertyFromDB<double> valueProp;
        protected PropertyFromDB<String> valueStrProp;
        protected PropertyFromDB<String> uomProp, uomRelProp;

        protected LazyProtoProperty(String fieldName,
                String storedUOMFieldName, // might be null
                String unitType,
                String displayUOM,
                String storedUOMRelFieldName) : base(fieldName) {
            this.unitType = unitType;
            this.uomOut = displayUOM;
            // Unit fields are optional; when their names are null, these readers stay null and
            // uomIn and uomInRel return null instead of reading anything.
            if (storedUOMFieldName != null) {
                uomProp = new PropertyFromDB<String>(storedUOMFieldName);
            }
            if (storedUOMRelFieldName != null) {
                uomRelProp = new PropertyFromDB<String>(storedUOMRelFieldName);
            }
        }

        protected String uomIn {
            get {
                if (uomProp == null)
                    return null;
                return uomProp.Value;
            }
        }

        protected String uomInRel {
            get {
                if (uomRelProp == null)
                    return null;
                return uomRelProp.Value;
            }
        }

        /// <summary>
        /// Subclasses create only one of valueProp and valueStrProp, so the null checks skip the
        /// reader that was never built.
        /// </summary>
        protected override void _activate() {
            if (valueProp != null)
                valueProp.Activate(_owner);
            if (valueStrProp != null)
                valueStrProp.Activate(_owner);
            if (uomProp != null)
                uomProp.Activate(_owner);
            if (uomRelProp != null)
                uomRelProp.Activate(_owner);
        }

        /// <summary>
        /// The ref parameter fills the caller's cache field on the first call; on later calls the
        /// value and unit arguments are ignored and the cached number is returned.
        /// </summary>
        internal static double lazyEvalDoubleProp(ref double? num, double value,
                String uomOut, String unitType, String uomIn,
                String uomInRel = null) {
            if (!num.HasValue) {
                num = ProtoModel.convertUnits(value, uomOut, unitType, uomIn, uomInRel);
            }
            return num.Value;
        }

        internal static double lazyEvalDoubleProp(ref double? num, String str_num,
                String uomOut = null, String unitType = null, String uomIn = null,
                String uomInRel = null) {
            if (!num.HasValue) {
                num = ProtoModel.tryParse(str_num);
                // Conversion runs only when the display unit, unit type and stored unit are all
                // known. A LazyParsedDouble made from just a field name passes nulls here, so its
                // parsed number is cached unconverted. The relative unit may stay null.
                if (uomOut != null && unitType != null && uomIn != null) {
                    num = ProtoModel.convertUnits(num.Value, uomOut, unitType, uomIn, uomInRel);
                }
            }
            return num.Value;
        }

        /// <summary>
        /// Base default; subclasses override it to read their own field.
        /// </summary>
        public virtual double Value => double.NaN;
        public String UOM => uomOut;
        public String UnitType => unitType;
    }

    public class LazyDoubleProperty : LazyProtoProperty {
        public LazyDoubleProperty(String fieldName,
                String storedUOMFieldName, // might be null
                String unitType, String displayUOM, String storedUOMRelFieldName = null) :
                base(fieldName, storedUOMFieldName, unitType, displayUOM, storedUOMRelFieldName) {
            valueProp = new PropertyFromDB<double>(fieldName);
        }

        public override double Value {
            get {
                // Before activation the readers have no owner to read from, so NaN is returned and
                // nothing is cached.
                if (IsActivated)
                    return lazyEvalDoubleProp(ref num, valueProp.Value,
                            uomOut, unitType, uomIn, uomInRel);
                else
                    return double.NaN;
            }
        }
    }

    public class LazyParsedDouble : LazyProtoProperty {
        /// <summary>
        /// Passes no unit fields, so the text is only parsed, never converted.
        /// </summary>
        public LazyParsedDouble(String fieldName) : base(fieldName, null, null, null, null) {
            valueStrProp = new PropertyFromDB<string>(fieldName);
        }

        public LazyParsedDouble(String fieldName,
                String storedUOMFieldName, // might be null
                String unitType, String displayUOM, String storedUOMRelFieldName = null) :
                base(fieldName, storedUOMFieldName, unitType, displayUOM, storedUOMRelFieldName) {
            valueStrProp = new PropertyFromDB<string>(fieldName);
        }

        public override double Value { 
            get {
                if (IsActivated)
                    return lazyEvalDoubleProp(ref num, valueStrProp.Value,
                            uomOut, unitType, uomIn, uomInRel);
                else
                    return double.NaN;
            }
        }
    }

    public class LazyParsedBool: ProtoProperty {
        protected PropertyFromDB<String> property;
        protected String stdString;
        protected bool stdStringVal;
        protected bool? _value;

        public LazyParsedBool(String fieldName, String strVal, bool bVal) : base(fieldName) {
            property = new PropertyFromDB<string>(fieldName);
            this.stdString = strVal;
            this.stdStringVal = bVal;
        }

        protected override void _activate() {
            property.Activate(_owner);
        }

        /// <summary>
        /// Unlike the double properties, this does not check IsActivated before reading.
        /// </summary>
        public bool Value {
            get {
                if (!_value.HasValue) {
                    // Text equal to stdString yields stdStringVal, and any other text yields its
                    // opposite. With strVal "Y" and bVal true, "Y" gives true and "N" gives false;
                    // with bVal false, "Y" gives false. The match is case-sensitive string
                    // equality.
                    _value = stdStringVal == (property.Value == stdString);
                }
                return _value.Value;
            }
        }
    }
}
