using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Describes a property reached by name (a dotted path) on a repository item: its type and
	/// whether it can be read and written, at ValueTime for items with a history.
	/// </summary>
	[Serializable]
	public class ReflectedProperty : IReflectedProperty
	{
		private readonly string propertyName;
		private Type propertyType;
		private bool canRead;
		private bool canWrite;
		private readonly DateTime valueTime;
		private readonly string classAttributePath;

		public ReflectedProperty(string propertyName) : this(propertyName, null, true, false)
		{
		}

		public ReflectedProperty(string propertyName, Type propertyType, bool canRead, bool canWrite)
			: this(propertyName, propertyType, canRead, canWrite, DateTime.MinValue)
		{
		}

		public ReflectedProperty(string propertyName, Type propertyType, bool canRead, bool canWrite, DateTime valueTime)
			: this(propertyName, propertyType, canRead, canWrite, valueTime, null)
		{
		}

		public ReflectedProperty(string propertyName, Type propertyType, bool canRead, bool canWrite, DateTime valueTime, string classAttributePath)
		{
			this.propertyName = propertyName;
			this.propertyType = propertyType;
			this.canRead = canRead;
			this.canWrite = canWrite;
			this.valueTime = valueTime;
			this.classAttributePath = classAttributePath;
		}

		public string PropertyName
		{
			get { return propertyName; }
		}

		/// <summary>
		/// Why the property could not be evaluated; null when it could.
		/// </summary>
		public string EvaluationError { get; set; }

		public Type PropertyType
		{
			get { return propertyType; }
			set { propertyType = value; }
		}

		public bool CanRead
		{
			get { return canRead; }
			set { canRead = value; }
		}

		public bool CanWrite
		{
			get { return canWrite; }
			set { canWrite = value; }
		}

		/// <summary>
		/// The time at which the property is read; DateTime.MinValue for the item as it is.
		/// </summary>
		public DateTime ValueTime
		{
			get { return valueTime; }
		}

		/// <summary>
		/// The class attribute path the name was built from, if any.
		/// </summary>
		public string ClassAttributePath
		{
			get { return classAttributePath; }
		}

		public override string ToString()
		{
			return propertyName;
		}
	}

	/// <summary>
	/// A reflected property together with the value read from it.
	/// </summary>
	[Serializable]
	public class ReflectedPropertyValue : ReflectedProperty, IReflectedPropertyValue
	{
		/// <summary>
		/// The name as it was asked for.
		/// </summary>
		public string RawPropertyName
		{
			get { return PropertyName; }
		}

		private object propertyValue;

		public ReflectedPropertyValue(string propertyName, Type propertyType, bool canRead, bool canWrite, object propertyValue)
			: base(propertyName, propertyType, canRead, canWrite)
		{
			this.propertyValue = propertyValue;
		}

		public ReflectedPropertyValue(string propertyName, Type propertyType, bool canRead, bool canWrite, DateTime valueTime, object propertyValue)
			: base(propertyName, propertyType, canRead, canWrite, valueTime)
		{
			this.propertyValue = propertyValue;
		}

		public object PropertyValue
		{
			get { return propertyValue; }
			set { propertyValue = value; }
		}
	}

	/// <summary>
	/// A value to write to a reflected property; when ValidationValue is set, the property
	/// must hold it before it is written.
	/// </summary>
	[Serializable]
	public class ReflectedPropertyWriteValue : ReflectedPropertyValue, IReflectedPropertyWriteValue
	{
		private readonly object validationValue;

		public ReflectedPropertyWriteValue(string propertyName, object propertyValue, object validationValue)
			: base(propertyName, null, false, true, propertyValue)
		{
			this.validationValue = validationValue;
		}

		public object ValidationValue
		{
			get { return validationValue; }
		}
	}
}
