using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Saves and restores a workbook's SimulationCollection through its own ISerializable members
    /// (its non-public serialization constructor), so the surrogate selector can hand it out.
    /// </summary>
    public class ASWXLSimulationCollectionSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            ((ISerializable)obj).GetObjectData(info, context);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            ConstructorInfo constructor = typeof(SimulationCollection).GetConstructor(
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                new Type[] { typeof(SerializationInfo), typeof(StreamingContext) }, null);
            return constructor == null ? obj : constructor.Invoke(new object[] { info, context });
        }
    }
}
