namespace NORVOLIO.Cameras.Settings
{
    /// <summary>
    /// Menu or information group a camera setting belongs to. Reports list groups in this order.
    /// </summary>
    public enum Groups
    {
        None,
        General,
        CameraInformation,
        ImageInformation,
        ObjectInformation,
        Thumbnail,
        MovieInformation,
        VideoInformation,
        Lens,
        PhotoShootingMenu,
        ShootingMenu,
        PictureControl,
        WhiteBalance,
        Bracketing,
        ExternalFlash,
        InternalFlash,
        LiveView,
        CustomSettingMenu,
        MovieShootingMenu,
        VideoRecordingMenu,
        MoviePictureControl,
        MovieWhiteBalance,
        PlaybackMenu,
        SetupMenu,
        PixelShift,
        PowerSupply,
        USB,
        MTP,
        ApplicationMode,
    }
}
