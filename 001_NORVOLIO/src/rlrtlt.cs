/*
 * l replaces characters invalid in file names with underscores, and spaces too when r is true. r
 * checks that a directory is writable by creating a randomly named file deleted on close, and
 * returns false on any exception.
 */
using System.IO;
using System.Text.RegularExpressions;
internal static class rlrtlt
{
	public static string l(string l, bool r = false)
	{
		string pattern = string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars())));
		Regex regex = new Regex(pattern, RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
		string text = regex.Replace(l, "_");
		if (r)
		{
			text = text.Replace(' ', '_');
		}
		return text;
	}
	public static bool r(string l)
	{
		try
		{
			string randomFileName = Path.GetRandomFileName();
			using (File.Create(Path.Combine(l, randomFileName), 1, FileOptions.DeleteOnClose))
			{
			}
			return true;
		}
		catch
		{
		}
		return false;
	}
}
