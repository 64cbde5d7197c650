/*
 * Pairs one table cell's HTML content with the raw attribute text for its opening tag, and HtmlRow
 * reads both when it renders.
 */
using ImageSource = NORVOLIO.rlrlll;
internal class HtmlCell {
    private HtmlString content;
    private string attributes;
    public HtmlString Content { get { return this.content; } }
    public string Attributes { get { return this.attributes; } }

    public HtmlCell(HtmlString content, string attributes = null) {
        this.content = content;
        this.attributes = attributes;
    }

    /// <summary>
    /// The image is turned into a tag once, here, at the given size.
    /// </summary>
    public HtmlCell(ImageSource image, int size, string attributes = null) {
        this.content = (HtmlString)HtmlFormatting.ImageTag(false, image, size);
        this.attributes = attributes;
    }
}
