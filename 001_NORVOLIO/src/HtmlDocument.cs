/*
 * Accumulates HTML fragments in one buffer and emits them, optionally wrapped in body tags.
 */
using System.Text;
using NORVOLIO.Drawing;

internal class HtmlDocument {

	internal enum DocumentMode {
		Default, Alternate, Extra
	}

	private StringBuilder content = new StringBuilder();

	/// <summary>
	/// Produces uppercase #RRGGBB and drops alpha; R=255, G=0, B=128 gives #FF0080.
	/// </summary>
	public static string ToHex(Color color) {
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append("#");
		stringBuilder.Append(color.R.ToString("X2"));
		stringBuilder.Append(color.G.ToString("X2"));
		stringBuilder.Append(color.B.ToString("X2"));
		return stringBuilder.ToString();
	}

	/// <summary>
	/// The buffer is read, not cleared, so repeated calls return the same text plus anything
	/// appended since.
	/// </summary>
	public string Render(bool includeBody = true) {
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		if (includeBody) {
			stringBuilder.Append("<body>");
		}
		stringBuilder.Append(content);
		if (includeBody) {
			stringBuilder.Append("</body>");
		}
		return stringBuilder.ToString();
	}

	public void AppendNode(HtmlNode item) {
		content.Append(item.l());
	}

	public void AppendText(string text) {
		content.Append(text);
	}

}
