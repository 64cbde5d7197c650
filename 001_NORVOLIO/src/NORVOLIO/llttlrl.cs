namespace NORVOLIO;

/// <summary>
/// PTP/IP clean-up after a camera class has closed a network camera: the camera (by its device id)
/// leaves the list of found cameras and its kept-open session ends.
/// </summary>
internal static class llttlrl
{
    public static void rr(string deviceId)
    {
        llrrttr.ForgetCamera(deviceId);
    }
}
