using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// A camera connection the platform itself provides (beside the MTP transports): it is
    /// initialised once at startup and then lists the cameras it can reach.
    /// </summary>
    public interface ICameraInterface
    {
        bool Init();
        bool IsInitialised { get; }
        IEnumerable<ExternalCameraDef> GetCameras();
    }
}
