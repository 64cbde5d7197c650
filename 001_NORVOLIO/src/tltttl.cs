/// <summary>
/// The services a platform offers the camera code through CameraPlatform.PlatformServices; the
/// camera code asks for none of them by member, so the platform hook hands it over as a whole.
/// </summary>
internal interface tltttl
{
}
