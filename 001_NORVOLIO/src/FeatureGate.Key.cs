internal static partial class FeatureGate {

	/// <summary>
	/// The licensed features, in the order of rltrlr (the callers' name for them, see ttl.r).
	/// </summary>
	internal enum Key { Option0, Option1, Option2, Option3, Option4, Option5, Option6, Option7, Option8, Option9, Option10, Option11, Option12, Option13, Option14, Option15, Option16, Option17, Option18, Option19, Option20, Option21, Option22, Option23, }
}
