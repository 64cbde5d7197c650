using System.Collections.Generic;

namespace MetadataExtractor.Formats.Image
{
    /// <summary>Canon AF information (makernote tag AFInfo2): the AF area mode and each AF point's place and state.</summary>
    internal static class CanonAfInfo
    {
        public class AfInfo2
        {
            public tltllr.FocusInfo.AreaMode AFAreaMode;
            /// <summary>The frame the point rectangles are given in (the camera's AF image size).</summary>
            public System.Drawing.Size ImageSize;
            public List<AfPoint> Points = new List<AfPoint>();
        }

        public class AfPoint
        {
            public int Index;
            /// <summary>Left, top, width and height in ImageSize pixels.</summary>
            public rlrrrr Bounds;
            public bool InFocus;
            public bool Selected;
        }
    }
}
