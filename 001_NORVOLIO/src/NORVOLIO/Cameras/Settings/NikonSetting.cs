global using ttrrtt = NORVOLIO.Cameras.Settings.NikonSetting;
global using tttltt = NORVOLIO.Cameras.Settings.NikonSettingValues;

using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.Cameras.Settings
{
    /// <summary>
    /// Turns a property's raw value into display text and back, for properties whose labels are
    /// computed rather than listed.
    /// </summary>
    internal abstract class NikonSettingValues
    {
        public abstract string r(object value);

        /// <summary>Raw value for a display text, or null when the text cannot be read.</summary>
        public virtual object t(string text) => null;
    }

    /// <summary>
    /// One entry of a camera property table: code, names, order, group, capture type, access,
    /// description, and either a value-to-label map or a value conversion.
    /// </summary>
    internal class NikonSetting
    {
        private readonly Dictionary<object, string> labels;
        private readonly NikonSettingValues values;

        public uint tt { get; }
        public string llr { get; }
        public string llt { get; }
        public int lll { get; }
        public Groups lrl { get; }
        public tltrlt lrr { get; }
        public tltltl lrt { get; }
        public string ltl { get; }

        /// <summary>A range with listed labels is always shown as a list.</summary>
        public bool ltr => this.labels != null;

        public NikonSetting(uint code, string name, string displayName, int order, Groups group, tltrlt capture, tltltl access, string description)
        {
            this.tt = code;
            this.llr = name;
            this.llt = displayName;
            this.lll = order;
            this.lrl = group;
            this.lrr = capture;
            this.lrt = access;
            this.ltl = description;
        }

        public NikonSetting(uint code, string name, string displayName, int order, Groups group, tltrlt capture, tltltl access, string description, Dictionary<object, string> labels)
            : this(code, name, displayName, order, group, capture, access, description)
        {
            this.labels = labels;
        }

        public NikonSetting(uint code, string name, string displayName, int order, Groups group, tltrlt capture, tltltl access, string description, NikonSettingValues values)
            : this(code, name, displayName, order, group, capture, access, description)
        {
            this.values = values;
        }

        /// <summary>Display text of a raw value; the raw value itself when no label fits.</summary>
        public string r(object value)
        {
            if (this.values != null)
            {
                return this.values.r(value);
            }
            if (this.labels != null && value != null)
            {
                foreach (KeyValuePair<object, string> label in this.labels)
                {
                    if (SameKey(label.Key, value))
                    {
                        return label.Value;
                    }
                }
            }
            return value?.ToString();
        }

        /// <summary>Raw value for a display text, or null when nothing matches.</summary>
        public object t(string text)
        {
            if (this.values != null)
            {
                return this.values.t(text);
            }
            return this.labels?.FirstOrDefault(o => o.Value == text).Key;
        }

        /// <summary>Every listed label, or null when the labels are computed.</summary>
        public IEnumerable<string> ll() => this.labels?.Values;

        // Keys are ints or strings while camera values come as byte, ushort, uint or long.
        private static bool SameKey(object key, object value)
        {
            if (key is string || value is string)
            {
                return key.ToString() == value.ToString();
            }
            try
            {
                return Convert.ToDecimal(key) == Convert.ToDecimal(value);
            }
            catch (Exception)
            {
                return key.Equals(value);
            }
        }
    }
}
