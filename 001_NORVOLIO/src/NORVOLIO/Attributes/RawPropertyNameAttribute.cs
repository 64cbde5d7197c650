namespace NORVOLIO.Attributes;

/// <summary>The JSON member name a UI field is exchanged under (rltrttl); r marks it optional.</summary>
internal class RawPropertyNameAttribute : rltrttl
{
	public RawPropertyNameAttribute(string l) : base(l)
	{
	}
}
