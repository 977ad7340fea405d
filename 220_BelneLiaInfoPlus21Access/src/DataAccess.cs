using System;
using System.ServiceModel;
using BelneLia.InfoPlus21.Access.Contracts;

namespace BelneLia.InfoPlus21.Access
{
    /// <summary>
    /// The DataAccess service endpoint: reads and writes field values of records by name or ID,
    /// and reads their history.
    /// </summary>
    public class DataAccess : Session, IAccessService
    {
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagValuesByNames GetTagValues(Tags tagList)
        {
            try
            {
                TagValuesByNames result = new TagValuesByNames();
                foreach (string tagName in tagList.Keys)
                {
                    IP21Record rec = Record(tagName);
                    TagValuesByName values = new TagValuesByName();
                    foreach (string field in tagList[tagName])
                    {
                        values[field] = Current(rec, field);
                    }
                    result[tagName] = values;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual void SetTagValues(TagValuesByNames tagValueList)
        {
            try
            {
                foreach (var tag in tagValueList)
                {
                    foreach (var field in tag.Value)
                    {
                        Write(Record(tag.Key), field.Key, field.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagValuesByIds GetTagValues(TagsById tagList)
        {
            try
            {
                TagValuesByIds result = new TagValuesByIds();
                foreach (int tagId in tagList.Keys)
                {
                    TagValuesById values = new TagValuesById();
                    foreach (int fieldId in tagList[tagId])
                    {
                        values[fieldId] = Current(Record(tagId), GetAttributeName(tagId, fieldId));
                    }
                    result[tagId] = values;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual void SetTagValues(TagValuesByIds tagValueList)
        {
            try
            {
                foreach (var tag in tagValueList)
                {
                    foreach (var field in tag.Value)
                    {
                        Write(Record(tag.Key), GetAttributeName(tag.Key, field.Key), field.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }

        /// <summary>
        /// Actuals (and ActualsAndCurrent) return the stored values in the range, the other
        /// request types one value per sampling interval. A request for more values than
        /// MaxCount gets the first MaxCount.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagValuesByIds GetHistoryValuesByIds(HistoryRequests requests)
        {
            try
            {
                TagValuesByIds result = new TagValuesByIds();
                foreach (HistoryRequestById request in requests)
                {
                    HistoryQuery query = request.Query;
                    bool actuals = query.RequestType == HistoryRequestTypeEnum.Actuals || query.RequestType == HistoryRequestTypeEnum.ActualsAndCurrent;
                    TagValues values = new TagValues();
                    foreach (IP21Value v in IP21Database.History(Record(request.TagId), GetAttributeName(request.TagId, request.FieldId), query.StartTime, query.EndTime,
                        actuals ? TimeSpan.Zero : query.SamplingInterval, query.ReturnStep, query.MaxCount))
                    {
                        values.Add(new TagValue(v.Value, v.Timestamp, v.Level, v.Status));
                    }
                    if (!result.ContainsKey(request.TagId))
                    {
                        result[request.TagId] = new TagValuesById();
                    }
                    result[request.TagId][request.FieldId] = values;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new FaultException<ServiceException>(new ServiceException(ex), ex.Message);
            }
        }

        private static TagValues Current(IP21Record rec, string field)
        {
            IP21Value v = IP21Database.Current(rec, field);
            TagValues values = new TagValues();
            values.Add(v == null ? new TagValue() : new TagValue(v.Value, v.Timestamp, v.Level, v.Status));
            return values;
        }

        private static void Write(IP21Record rec, string field, TagValues values)
        {
            foreach (TagValue value in values)
            {
                IP21Database.Write(rec, field, value.Value, value.Timestamp == DateTime.MinValue ? DateTime.Now : value.Timestamp, value.Level, value.Status);
            }
        }
    }
}
