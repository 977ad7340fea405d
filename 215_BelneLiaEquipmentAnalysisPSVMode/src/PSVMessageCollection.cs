/*
 * Holds the messages for a calculation as an observable list that can be queried, cleared and
 * edited per model object. A message belongs to an object by reference. A null object selects
 * either every message or only the messages with no object, depending on the method. AddMessage
 * and RemoveMessage build a PSVMessage from their arguments and rely on its value equality to skip
 * duplicates and to find the entry to remove.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class PSVMessageCollection : ObservableCollection<PSVMessage>
    {
        public PSVMessageCollection()
        {
        }

        public IEnumerable<string> AllMessages(INamedModel refObject)
        {
            // A null refObject means every message, not only the messages without an object.
            var objectSpecificMessages = refObject != null ? ObjectMessages(refObject) : Items;
            return objectSpecificMessages.Select(item => item.Message);
        }

        public PSVMessage GetHighestLevelMessage(INamedModel refObject)
        {
            var objectSpecificMessages = refObject != null ? ObjectMessages(refObject) : Items;
            if (!objectSpecificMessages.Any())
            {
                return null;
            }

            // Max compares with PSVMessage.CompareTo, so the message returned has the highest
            // level.
            return objectSpecificMessages.Max();
        }

        public IList<PSVMessage> ObjectMessages(INamedModel refObject)
        {
            var ret = new List<PSVMessage>();
            foreach (var item in Items)
            {
                // This is a reference comparison.
                if (item.RefObject == refObject)
                {
                    ret.Add(item);
                }
            }
            return ret;
        }

        public void ClearMessages(INamedModel refObject, PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationAnywhere, PSVMessage.MessageLocationEnum? exceptLocation = null)
        {
            // Only this combination clears everything at once; a null object with a specific
            // location removes just the unattached messages at that location.
            if (refObject == null && location == PSVMessage.MessageLocationEnum.LocationAnywhere)
            {
                Clear();
                return;
            }
            var removeList = new List<PSVMessage>();
            foreach (var item in Items)
            {
                // A message is removed when it belongs to refObject, matches location (or location
                // is LocationAnywhere) and is not at exceptLocation. With no exceptLocation the
                // default LocationElsewhere is used, so ClearMessages(obj) removes obj's
                // LocationFlowCalc messages but keeps its LocationElsewhere ones.
                if (item.RefObject == refObject &&
                    (item.MessageLocation == location | location == PSVMessage.MessageLocationEnum.LocationAnywhere) &&
                    item.MessageLocation != exceptLocation.GetValueOrDefault(PSVMessage.MessageLocationEnum.LocationElsewhere))
                {
                    removeList.Add(item);
                }
            }
            // Matches are collected first because removing items while enumerating Items would
            // break the loop.
            if (removeList.Count > 0)
            {
                foreach (var item in removeList)
                    Remove(item);
            }
        }

        public void AddMessage(PSVMessage.MessageLevelEnum level, string message, INamedModel refObject, PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationAnywhere)
        {
            var msg = new PSVMessage(level, message, location, refObject);
            // Skipped when an equal message, with the same level, text, location and object, is
            // already present.
            if (!Contains(msg)) Add(msg);
        }

        public void RemoveMessage(PSVMessage.MessageLevelEnum level, string message,
            PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationAnywhere,
            INamedModel refObject = null)
        {
            // Removes the first equal message, if there is one. Here location comes before
            // refObject, the reverse of AddMessage.
            Remove(new PSVMessage(level, message, location, refObject));
        }
    }
}
