using System;

namespace NORVOLIO.Cameras.Settings
{
    /// <summary>
    /// Header of a camera settings snapshot: where and when it was taken and the user's notes.
    /// </summary>
    public class CameraSnapshotSummary
    {
        public DateTime CreateTimeUTC { get; set; }

        public string SourceUCID { get; set; }

        public string SourceCameraBodyID { get; set; }

        public string SourceCameraFirmware { get; set; }

        public string Title { get; set; }

        public string UserNotes { get; set; }

        public bool Favourite { get; set; }

        public bool Locked { get; set; }

        public bool IsDemo { get; set; }
    }
}
