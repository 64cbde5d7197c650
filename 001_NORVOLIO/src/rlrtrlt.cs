/// <summary>
/// The RUDI hardware client as the app holds it (RudiClient, rltrltr). Nothing reaches the
/// client through this type yet, so it declares no members.
/// </summary>
internal interface rlrtrlt
{
}
