/*
 * Small generic wrappers that hold one to three values in public properties set only by their
 * constructors, so controller actions can return objects whose JSON property names label each
 * value. The type parameters let one wrapper carry different value types, for example a nullable
 * DateTimeOffset for update times or an int for the interval. GeneralInfoController uses the
 * three-parameter UpdatingStatusInfo with bool, double and nullable DateTimeOffset.
 */
namespace BelneLia.InContextGuidance.ContentFetchingService.Controllers
{
    /// <summary>
    /// 强类型泛型对象，请酌情使用
    /// </summary>
    /// <typeparam name="T">被定制数据对象类型</typeparam>
    public class LastUpdatedTimeInfo<T>
    {
        /// <summary>
        /// The private setter means the value is fixed once the constructor has run.
        /// </summary>
        public T LastUpdatedTime { get; private set; }
        /// <summary>
        /// 强类型
        /// </summary>
        /// <param name="data">被定制对象</param>
        public LastUpdatedTimeInfo(T data) => LastUpdatedTime = data;
    }
    /// <summary>
    /// 强类型泛型对象，请酌情使用
    /// </summary>
    public class UpdatingStatusInfo<T1, T2, T3>
    {
        public T1 IsUpdating { get; private set; }
        public T2 DonePercents { get; private set; }
        public T3 StartedTime { get; private set; }
        /// <summary>
        /// 强类型
        /// </summary>
        public UpdatingStatusInfo(T1 isUpdating, T2 donePercents, T3 startedTime)
        {
            IsUpdating = isUpdating;
            DonePercents = donePercents;
            StartedTime = startedTime;
        }
    }
    /// <summary>
    /// 强类型泛型对象，请酌情使用
    /// </summary>
    public class UpdatingStatusInfo<T1, T2>
    {
        /// <summary>
        /// Same shape as the three-parameter wrapper without StartedTime; C# tells the two classes
        /// apart by their number of type arguments.
        /// </summary>
        public T1 IsUpdating { get; private set; }
        public T2 DonePercents { get; private set; }
        /// <summary>
        /// 强类型
        /// </summary>
        public UpdatingStatusInfo(T1 isUpdating, T2 donePercents)
        {
            IsUpdating = isUpdating;
            DonePercents = donePercents;
        }
    }
    /// <summary>
    /// 强类型泛型对象，请酌情使用
    /// </summary>
    public class UpdateIntervalInfo<T>
    {
        /// <summary>
        /// Holds whatever interval value it is given, with no range check.
        /// </summary>
        public T UpdateInterval { get; private set; }
        /// <summary>
        /// 强类型
        /// </summary>
        public UpdateIntervalInfo(T updateInterval) => UpdateInterval = updateInterval;
    }
    /// <summary>
    /// 强类型泛型对象，请酌情使用
    /// </summary>
    public class NextUpdatedTimeInfo<T>
    {
        public T NextUpdatedTime { get; private set; }
        /// <summary>
        /// 强类型
        /// </summary>
        public NextUpdatedTimeInfo(T nextUpdatedTime) => NextUpdatedTime = nextUpdatedTime;
    }
}
