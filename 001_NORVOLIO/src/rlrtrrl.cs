/// <summary>
/// A RUDI packet server as the app holds it (RnpServerBase), the server side of rlrtrlt. Nothing
/// reaches a server through this type yet, so it declares no members.
/// </summary>
internal interface rlrtrrl
{
}
