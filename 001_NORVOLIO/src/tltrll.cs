using System.Text.RegularExpressions;

/// <summary>The heading of a settings group: its name in words ("PhotoShootingMenu" gives "Photo Shooting Menu").</summary>
internal static class tltrll
{
    public static string l(NORVOLIO.Cameras.Settings.Groups l) => Regex.Replace(l.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
}
