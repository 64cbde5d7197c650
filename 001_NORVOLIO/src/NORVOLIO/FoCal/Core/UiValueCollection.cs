/*
 * Stores UI values keyed by integer id and fills them lazily. The first call to GetIds, GetValue,
 * SetValue or GetAll creates the dictionary and runs the subclass's Populate, which adds entries
 * through Add. Reads and replacements happen under a lock, and GetIds and GetAll return copied
 * arrays.
 */
using System.Collections.Generic;
using System.Linq;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
    internal abstract class UiValueCollection
    {
        private Dictionary<int, UiValue> values;

        private object valuesLock = new object();

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        protected UiValueCollection()
        {
        }

        protected abstract void Populate();

        /// <summary>
        /// The dictionary is created before Populate runs, so Add calls inside Populate have
        /// somewhere to go. The callers' outer lock and this inner one share one object, and .NET
        /// monitors allow the same thread to lock it again.
        /// </summary>
        private void EnsurePopulated()
        {
            if (this.values == null)
            {
                lock (this.valuesLock)
                {
                    this.values = new Dictionary<int, UiValue>();
                    this.Populate();
                }
            }
        }

        /// <summary>
        /// Adds under no lock and does not trigger population, so it is meant for calls from
        /// Populate. A duplicate id makes Dictionary.Add throw.
        /// </summary>
        public void Add(int id, UiValue value)
        {
            this.values.Add(id, value);
        }

        public int[] GetIds()
        {
            lock (this.valuesLock)
            {
                this.EnsurePopulated();
                return this.values.Select(pair => pair.Key).ToArray();
            }
        }

        public UiValue GetValue(int id)
        {
            lock (this.valuesLock)
            {
                this.EnsurePopulated();
                UiValue value;
                if (this.values.TryGetValue(id, out value))
                {
                    return value;
                }
                Log.Warning($"No value for PID {id}");
                return null;
            }
        }

        /// <summary>
        /// Only replaces an id that Populate already added. An unknown id is logged and ignored.
        /// </summary>
        protected void SetValue(int id, UiValue value)
        {
            lock (this.valuesLock)
            {
                this.EnsurePopulated();
                if (this.values.ContainsKey(id))
                {
                    this.values[id] = value;
                    return;
                }
                Log.Error($"PID doesn't exist! {id}");
            }
        }

        public IdValuePair[] GetAll()
        {
            lock (this.valuesLock)
            {
                this.EnsurePopulated();
                return this.values.Select(pair => new IdValuePair { Id = pair.Key, Value = pair.Value }).ToArray();
            }
        }

        /// <summary>
        /// A null measurement yields null text.
        /// </summary>
        protected string FormatPercentage(Measurement measurement)
        {
            return measurement?.Format("0.0", "%", 100d);
        }

        protected string FormatMilliseconds(Measurement measurement)
        {
            return measurement?.FormatRounded("0", "mS", 1d);
        }

        /// <summary>
        /// Serialises an id and its value under the keys "id" and "uiv", for the arrays that GetAll
        /// returns.
        /// </summary>
        [SerialisableType]
        internal class IdValuePair
        {
            [SerialisedMember("id", false)]
            public int Id;

            [SerialisedMember("uiv", false)]
            public UiValue Value;

            public IdValuePair()
            {
            }
        }
    }
}
