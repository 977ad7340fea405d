/*
 * Holds the metadata gathered for one attribute of a class value. Each instance belongs to the
 * ClassValueMetaData passed in at construction. It builds two child lists: the attribute's value
 * instances and the class values it references. Each referenced class is created with this object
 * as its parent, so the metadata can nest to any depth. Getters read from the lists without
 * changing them, and the array properties return a new snapshot on each call.
 */
using System;
using System.Linq;
using Belnelia.Enterprise;
using log4net;

namespace Belnelia.BELRELIO.Class
{
    public class ClassAttributeValueMetaData : IClassAttributeValueMetaDataBuilder, IClassAttributeValueMetaData
    {
        /// <summary>
        /// Owner that supplies ClassName, Query and the prefix of FullName; the class never assigns
        /// it again after the constructor.
        /// </summary>
        private readonly ClassValueMetaData classValueMetaData;
        private readonly string classAttributeName;
        /// <summary>
        /// Every element is a ClassAttributeValueMetaDataInstance added by AddClassAttributeValue;
        /// the two array properties below read this same list.
        /// </summary>
        private System.Collections.ArrayList classAttributeValues = new System.Collections.ArrayList();
        /// <summary>
        /// Filled only by AddReferencedClass; ReferencedClass depends on how many entries it holds.
        /// </summary>
        private System.Collections.ArrayList referencedClasses = new System.Collections.ArrayList();
        private bool deleteValue = false;
        private static readonly ILog logger = LogManager.GetLogger(typeof(ClassAttributeValueMetaData));
        /// <summary>
        /// Starts at -1 and changes only through the ArraySize setter.
        /// </summary>
        private int arraySize = -1;

        public ClassAttributeValueMetaData(ClassValueMetaData classValueMetaData, string classAttributeName)
        {
            this.classValueMetaData = classValueMetaData;
            this.classAttributeName = classAttributeName;
        }
        public string ClassName
        {
            get
            {
                return classValueMetaData.ClassName;
            }
        }
        public string ClassAttributeName
        {
            get
            {
                return this.classAttributeName;
            }
        }

        public string FullName
        {
            get
            {
                // For an owner named "Pump" and an attribute named "Flow", the result is
                // "Pump.Flow".
                return string.Format("{0}.{1}", this.classValueMetaData.FullName, this.ClassAttributeName);
            }
        }
        public int ArraySize
        {
            get
            {
                return this.arraySize;
            }
            set
            {
                this.arraySize = value;
            }
        }
        public bool DeleteValue
        {
            get
            {
                return deleteValue;
            }
            set
            {
                this.deleteValue = value;
            }
        }
        public IClassValueMetaData ClassValueMetaData
        {
            get
            {
                // Returns the direct owner passed to the constructor.
                return this.classValueMetaData;
            }
        }

        public IIdentifier Query
        {
            get
            {
                return this.classValueMetaData.Query;
            }
        }


        public IClassAttributeValueMetaDataInstanceBuilder AddClassAttributeValue()
        {
            ClassAttributeValueMetaDataInstance classAttributeValueMetaDataInstance = new ClassAttributeValueMetaDataInstance(this);
            this.classAttributeValues.Add(classAttributeValueMetaDataInstance);
            return classAttributeValueMetaDataInstance;
        }

        public IClassAttributeValueMetaDataInstance[] ClassAttributeValues
        {
            get
            {
                // ToArray(Type) copies the elements into a new array, so changes to the returned
                // array do not reach the list.
                return (IClassAttributeValueMetaDataInstance[])this.classAttributeValues.ToArray(typeof(IClassAttributeValueMetaDataInstance));
            }
        }

        public IClassAttributeValueMetaDataInstanceBuilder[] ClassAttributeValueBuilders
        {
            get
            {
                // Reads the same list as ClassAttributeValues and returns the elements as builders
                // in a new array.
                return (IClassAttributeValueMetaDataInstanceBuilder[])this.classAttributeValues.ToArray(typeof(IClassAttributeValueMetaDataInstanceBuilder));
            }
        }
        /// <summary>
        /// Returns null with no entry and the single entry with one; with two or more it throws.
        /// </summary>
        public IClassValueMetaData ReferencedClass
        {
            get
            {
                if (this.referencedClasses.Count == 0)
                {
                    return null;
                }
                else if (this.referencedClasses.Count == 1)
                {
                    return (IClassValueMetaData)this.referencedClasses[0];
                }

                // LogHelper.Throwing logs the exception at Info level and returns it so it can be
                // thrown here.
                throw LogHelper.Throwing(ClassAttributeValueMetaData.logger, log4net.Core.Level.Info, "ClassAttributeValueMetaData", "ReferencedClass", new InvalidOperationException("There is more than one ReferencedClass defined. Use the 'ReferencedClasses' property to get the array of referenced classes"));

            }
        }
        public IClassValueMetaData[] ReferencedClasses
        {
            get
            {
                return (IClassValueMetaData[])this.referencedClasses.ToArray(typeof(IClassValueMetaData));
            }
        }
        public IClassValueMetaDataBuilder AddReferencedClass()
        {
            // Gives the new class value this attribute as its parent, so the class values it later
            // builds nest under this attribute.
            ClassValueMetaData classValueMetaData = new ClassValueMetaData(this);
            this.referencedClasses.Add(classValueMetaData);
            return classValueMetaData;
        }


    }
}
