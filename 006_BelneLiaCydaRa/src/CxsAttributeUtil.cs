/*
 * Builds one list of standard attribute names with no duplicates. It first takes every public
 * field of CxsStandardAttributes whose value is a string. It then adds the names that each listed
 * traits class returns from GetStandardAttributes. Names keep the order in which they are first
 * seen: the CxsStandardAttributes fields come first, then each traits class in the order it is
 * listed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BelneLia.CydaRa.CxsComAdapterSdk;
using BelneLia.CydaRa.BuiltinAdapters;

namespace BelneLia.CydaRa
{
    public static class CxsAttributeUtil
    {
        public static List<string> GetAllStdAttributes()
        {
            List<string> result = new List<string>();

            //Add constant fields from CxsStandardAttributes class
            FieldInfo[] allCxsFields = typeof(CxsStandardAttributes).GetFields();
            foreach (FieldInfo fi in allCxsFields)
            {
                // GetValue with a null target reads static and const fields; the "is String" test
                // skips fields of other types and fields whose value is null.
                object value = fi.GetValue(null);
                if (value is String)
                {
                    string attribute = value.ToString();
                    // List.Contains scans the whole list, so each name is checked against every
                    // earlier one; this keeps only its first occurrence.
                    if (!result.Contains(attribute))
                    {
                        result.Add(attribute);
                    }
                }
            }



            //Add constant fields from all CxsComCaseAdapterTraits classes
            
            List<Type> traitsClasses = new List<Type> {typeof(AcmAdapterTraits),
                  typeof(AdsimAdapterTraits),
                  typeof(AmrAdapterTraits),
                  typeof(TelvaRelAdapterTraits),
                  typeof(ValtaTroTraits),
                  typeof(LanroVexAdapterTraits),
                  typeof(BatchSepAdapterTraits),
                  typeof(ChromAdapterTraits),
                  typeof(EdrAdapterTraits),
                  typeof(HysysAdapterTraits),
                  typeof(IcarusAdapterTraits),
                  typeof(OomfAdapterTraits)
            };

            CxsComCaseAdapterTraits currentTrait;
            List<string> currentAttr;
            foreach(Type T in traitsClasses)
            {               
              // Activator.CreateInstance needs a public parameterless constructor, and the cast
              // throws InvalidCastException if the type does not derive from
              // CxsComCaseAdapterTraits.
              currentTrait = (CxsComCaseAdapterTraits)Activator.CreateInstance(T);
              // The List constructor throws ArgumentNullException if GetStandardAttributes returns
              // null.
              currentAttr = new List<string>(currentTrait.GetStandardAttributes());
              foreach (string attr in currentAttr)
              {
                if (!result.Contains(attr))
                {
                  result.Add(attr);
                }
              }        

            }        
            return result;
        }
    }
}
