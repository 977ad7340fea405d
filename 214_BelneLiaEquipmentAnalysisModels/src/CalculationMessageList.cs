/*
 * Ordered list of calculation messages for one model, each stored with the name of the runner that
 * added it. Storing the name lets one runner's messages be removed without touching those of other
 * runners. Contains, Remove and IndexOf compare by message value only, so identical messages from
 * different runners can't be told apart there. Only RemoveMessagesFrom uses the runner name.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class CalculationMessageList
    {
        private readonly List<MessageTuple> _messages = new List<MessageTuple>();

        public CalculationMessageList(BaseModel model)
        {
            Model = model;
        }

        public BaseModel Model { get; private set; }

        public int Count
        {
            get { return _messages.Count; }
        }

        /// <summary>
        /// GetEnumerator is public here without IEnumerable being implemented, which is still
        /// enough for foreach to walk the messages in insertion order.
        /// </summary>
        public IEnumerator<CalculationMessage> GetEnumerator()
        {
            return _messages.Select(t => t.Message).GetEnumerator();
        }

        public void Add(CalculationRunner runner, CalculationMessage message)
        {
            // The runner's Name is captured when the message is added, and runner must not be
            // null.
            _messages.Add(new MessageTuple(message, runner.Name));
        }

        public void Clear()
        {
            _messages.Clear();
        }

        public bool Contains(CalculationMessage item)
        {
            return _messages.Select(t => t.Message).Contains(item);
        }

        public bool ContainsError()
        {
            return _messages.Any(t => t.Message.Type == CalculationMessageType.Error);
        }

        public bool ContainsWarning()
        {
            return _messages.Any(t => t.Message.Type == CalculationMessageType.Warning);
        }

        public bool Remove(CalculationMessage message)
        {
            var mt = _find(message);
            // When nothing matches, _find returns null, and Remove reports false without changing
            // the list.
            return mt != null && _messages.Remove(mt);
        }

        public int RemoveMessagesFrom(string calculationName)
        {
            return _messages.RemoveAll(t => t.CalculationName == calculationName);
        }

        private MessageTuple _find(CalculationMessage message)
        {
            // FirstOrDefault takes the earliest match when the same message was added more than
            // once, so Remove and IndexOf work on duplicates one at a time.
            return _messages.FirstOrDefault(t => t.Message == message);
        }

        public int IndexOf(CalculationMessage item)
        {
            // With no match, _find returns null, and IndexOf(null) gives -1 because every stored
            // tuple is a real object.
            return _messages.IndexOf(_find(item));
        }

        public CalculationMessage this[int index]
        {
            // Indexes follow insertion order, and an index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            get { return _messages[index].Message; }
        }


        internal class MessageTuple
        {
            public readonly CalculationMessage Message;
            public readonly string CalculationName;

            internal MessageTuple(CalculationMessage message, string calculationName)
            {
                Message = message;
                CalculationName = calculationName;
            }
        }
    }
}
