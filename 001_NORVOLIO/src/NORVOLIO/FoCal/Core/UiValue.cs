namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// One labelled value shown in the UI, with how far it can be trusted and, for debugging,
    /// which source it came from.
    /// </summary>
    [SerialisableType]
    internal class UiValue
    {
        [SerialisedMember("label", false)]
        public string Label;

        [SerialisedMember("value", false)]
        public string Value;

        [SerialisedMember("state", false)]
        public UiValueState State;

        [SerialisedMember("link", false)]
        public string Link;

        [SerialisedMember("tooltip", false)]
        public string Tooltip;

        [SerialisedMember("source", false)]
        public ValueSource Source;

        public UiValue()
        {
        }

        /// <summary>
        /// A copy, so a merged value can be changed without touching the value it came from.
        /// </summary>
        public UiValue(UiValue other)
        {
            this.Label = other.Label;
            this.Value = other.Value;
            this.State = other.State;
            this.Link = other.Link;
            this.Tooltip = other.Tooltip;
            this.Source = other.Source;
        }

        /// <summary>
        /// An empty value with the given label.
        /// </summary>
        public static UiValue Create(string label)
        {
            return new UiValue { Label = label };
        }
    }

    /// <summary>
    /// How a shown value should be presented: as is, as a link, or marked as a guess.
    /// </summary>
    internal enum UiValueState
    {
        Normal = 0,
        Link = 1,
        Estimated = 2,
        Unverified = 3,
    }

    /// <summary>
    /// Which of two merged sources a value was taken from.
    /// </summary>
    internal enum ValueSource
    {
        None = 0,
        Primary = 1,
        Secondary = 2,
    }
}
