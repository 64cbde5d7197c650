global using tltrlt = NORVOLIO.Cameras.Settings.Setting.CaptureType;
global using tltltl = NORVOLIO.Cameras.Settings.Setting.Access;

namespace NORVOLIO.Cameras.Settings
{
    /// <summary>
    /// Kinds used by the camera property tables. The short member names are the same values under
    /// the names most tables use.
    /// </summary>
    public static class Setting
    {
        /// <summary>
        /// When a property applies; properties marked Both_Photo_Video, Setup or NotInLiveView
        /// start disabled for writing in a snapshot.
        /// </summary>
        [System.Flags]
        public enum CaptureType
        {
            Default = 0,
            Both_Photo_Video = 1,
            Setup = 2,
            NotInLiveView = 4,
            Video = 8,
            FineTune = 16,
            rl = 32,
            rr = 64,
            Both_Play = 128,
            tl = 256,
            l = Default,
            r = Both_Photo_Video,
            t = Setup,
            ll = NotInLiveView,
            lr = Video,
            lt = FineTune,
            rt = Both_Play,
        }

        /// <summary>
        /// Whether a property can be written; ReadAndWriteStated is writable only in some camera
        /// states.
        /// </summary>
        public enum Access
        {
            ReadAndWritable = 0,
            ReadOnly = 1,
            ReadAndWriteStated = 2,
            l = ReadAndWritable,
            r = ReadOnly,
            t = ReadAndWriteStated,
        }
    }
}
