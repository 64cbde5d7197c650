/*
 * Holds lens values from two optional sources, a test record (primary) and a lens report
 * (secondary), and merges them field by field into the UI value collection. The constructor asks
 * the subclass to build one holder of type T per supplied source. When the collection populates,
 * the subclass calls AddMerged for each field with a selector that picks that field's UiValue.
 * Merge then decides which side's value to keep, and can tag the kept value with its source when
 * the debug setting asks for it.
 */
using System;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
    internal abstract class DualSourceValueCollection<T> : UiValueCollection
    {
        private readonly T primary;
        private readonly T secondary;

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Builds the primary holder from a test record. It is called from the base constructor, so
        /// an override runs before its own class's constructor body and must work only from its
        /// argument.
        /// </summary>
        protected abstract T CreateFromRecord(TestRecord record);

        /// <summary>
        /// Builds the secondary holder from a lens report, under the same constructor-time rule as
        /// CreateFromRecord. It runs after CreateFromRecord when both sources are given.
        /// </summary>
        protected abstract T CreateFromReport(LensReport report);

        protected T Primary
        {
            get
            {
                return this.primary;
            }
        }

        protected T Secondary
        {
            get
            {
                return this.secondary;
            }
        }

        /// <summary>
        /// A null source leaves its side null, and Merge then treats that side as absent.
        /// </summary>
        protected DualSourceValueCollection(TestRecord record, LensReport report)
        {
            if (record == null && report == null)
            {
                throw new ArgumentNullException("Must supply at least one set of properties");
            }
            if (record != null)
            {
                this.primary = this.CreateFromRecord(record);
            }
            if (report != null)
            {
                this.secondary = this.CreateFromReport(report);
            }
        }

        private UiValue Merge(Func<T, UiValue> selector, Preference preference)
        {
            if (Primary == null && Secondary == null)
            {
                throw new Exception("No properties");
            }
            // With only one source present, its value is returned as is, with no copy and no
            // source tag.
            if (Primary == null)
            {
                return selector(Secondary);
            }
            if (Secondary == null)
            {
                return selector(Primary);
            }

            UiValue primaryValue = selector(Primary);
            UiValue secondaryValue = selector(Secondary);
            // Both sides exist but neither has text. Returning null makes AddMerged skip this id.
            if (primaryValue.Value == null && secondaryValue.Value == null)
            {
                return null;
            }

            // A source tag goes only on a new UiValue built from the chosen one, and only when the
            // debug setting is on. An unset setting counts as off.
            bool showSource = UiDebugSettings.ShowValueSource.GetValueOrDefault();
            if (primaryValue == null || primaryValue.Value == null)
            {
                UiValue fromSecondary = new UiValue(secondaryValue);
                if (showSource)
                {
                    fromSecondary.Source = ValueSource.Secondary;
                }
                return fromSecondary;
            }
            if (secondaryValue == null || secondaryValue.Value == null)
            {
                UiValue fromPrimary = new UiValue(primaryValue);
                if (showSource)
                {
                    fromPrimary.Source = ValueSource.Primary;
                }
                return fromPrimary;
            }
            // Identical text from both sources needs no choice, so the primary value is returned
            // untagged.
            if (primaryValue.Value == secondaryValue.Value)
            {
                return primaryValue;
            }

            // When the texts differ, the preference decides. For example, Preference.Secondary
            // with a record showing "50mm" and a report showing "55mm" returns a copy of the
            // report's value.
            switch (preference)
            {
                case Preference.Primary:
                    UiValue preferred = new UiValue(primaryValue);
                    if (showSource)
                    {
                        preferred.Source = ValueSource.Primary;
                    }
                    return preferred;
                case Preference.Secondary:
                    return new UiValue(secondaryValue);
                default:
                    Log.Error("Unknown preference");
                    return null;
            }
        }

        /// <summary>
        /// Adds the merged value under id only when it has non-empty text, so an id whose sources
        /// are both blank is absent from the collection.
        /// </summary>
        protected void AddMerged(int id, Func<T, UiValue> selector, Preference preference)
        {
            if (Primary == null && Secondary == null)
            {
                throw new Exception("No properties");
            }
            UiValue merged = this.Merge(selector, preference);
            if (merged != null && !string.IsNullOrEmpty(merged.Value))
            {
                this.Add(id, merged);
            }
        }

        /// <summary>
        /// Sets the target's text from value. Null clears it; otherwise the formatter's output is
        /// used, or ToString when no formatter is given.
        /// </summary>
        protected void Assign<TValue>(UiValue target, TValue value, Func<TValue, string> formatter = null)
        {
            if (value != null)
            {
                if (formatter == null)
                {
                    target.Value = value.ToString();
                    return;
                }
                target.Value = formatter(value);
                return;
            }
            target.Value = null;
        }

        protected class ValueEntry
        {
            public UiValue Value;
            public EntryKind Kind;

            public ValueEntry(UiValue value, EntryKind kind)
            {
                this.Value = value;
                this.Kind = kind;
            }
        }

        protected enum EntryKind
        {
            Same = 0,
            PrimaryOnly = 1,
            SecondaryOnly = 2,
            Different = 3,
        }

        /// <summary>
        /// Picks the winning source in Merge when both sources have differing, non-empty text.
        /// </summary>
        internal enum Preference
        {
            Primary = 0,
            Secondary = 1,
        }

        protected enum MergeMode
        {
            Strict = 0,
            Lenient = 1,
        }
    }
}
