/*
 * Holds the calculation metadata of one class attribute method and hands out the executer that
 * runs it. One constructor takes its query processor, definition, read-only flag and reflected
 * item from the ClassAttributeMethod, and keeps the method in the Method field.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.Calculation;

	/// <summary>
	/// Summary description for CalculationMethodMetaData.
	/// </summary>
	public class CalculationMethodMetaData: CalculationMethodMetaDataBase, ICalculationMethodMetaData, IClassAttributeMetaData
	{
        private	CalculationExecuter executer = null;
        /// <summary>
        /// Reference to the Class Attribute Method
        /// </summary>
        public ClassAttributeMethod			Method;

        public CalculationMethodMetaData(IQueryProcessor queryProcessor, ClassAttributeDefinition classAttributeDefinition, 
            string metaData, bool readOnly) :
            base(queryProcessor, classAttributeDefinition, metaData, readOnly, null)
		{
		}

        public CalculationMethodMetaData(ClassAttributeMethod method, string metaData) :
            base(method.QueryProcessor, (ClassAttributeDefinition)method.ClassAttributeDefinition, 
            metaData, method.ClassAttributeDefinition.ReadOnly, (IReflectedItem)method.ClassedItemInstance)
        {
            this.Method = method;
        }

        public ICalculationExecuter GetExecuter()
        {
            // With no reflected item, each call builds a new executer. With one, the first
            // executer is cached in the executer field and returned on every later call.
            if(ReflectedItem == null)
            {
                return new CalculationExecuter(this);
            }
            else
            {
                if (executer == null)
                {
                    executer = new CalculationExecuter(this, ReflectedItem);
                }
                return executer;
            }
        }
    }
}
