/// <summary>
/// A piece of HTML that <see cref="HtmlDocument"/> appends as the markup <see cref="l"/> returns.
/// </summary>
internal interface HtmlNode
{
	string l();
}
