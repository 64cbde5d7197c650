/// <summary>
/// Base of the maker-note decoders: holds the directory (ia_) whose tags they turn into typed
/// values.
/// </summary>
internal abstract class llttttt<T> where T : MetadataExtractor.Directory
{
	protected readonly T ia_;

	protected llttttt(T directory)
	{
		this.ia_ = directory;
	}
}
