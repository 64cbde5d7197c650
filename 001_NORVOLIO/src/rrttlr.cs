/// <summary>
/// The environment a test ran in, copied into the saved test header (rrrllr): l is the program
/// version (rrrrll parses it as "major.minor..."), r, t and ll the other environment texts.
/// </summary>
internal class rrttlr
{
    public string l;
    public string r;
    public string t;
    public string ll;
}
