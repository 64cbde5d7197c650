using System.Reflection;

namespace MetadataExtractor
{
    /// <summary>
    /// Directory.RemoveTag, which MetadataExtractor 2.4.3 (the version served) lacks: takes a tag
    /// out of both the directory's value map and its list of tags, so later readers don't see it.
    /// </summary>
    internal static class DirectoryTagRemoval
    {
        private static readonly FieldInfo TagMap = typeof(Directory).GetField("_tagMap", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo TagList = typeof(Directory).GetField("_definedTagList", BindingFlags.Instance | BindingFlags.NonPublic);

        public static void RemoveTag(this Directory directory, int tagType)
        {
            ((Dictionary<int, object>)TagMap.GetValue(directory)).Remove(tagType);
            ((List<Tag>)TagList.GetValue(directory)).RemoveAll(tag => tag.Type == tagType);
        }
    }
}
