/// <summary>
/// Who drives a Nikon body: the camera's own controls or the host computer.
/// </summary>
internal enum CameraModes : byte {
    CameraMode = 0x00,
    HostMode = 0x01,
}
