/*
 * Serves PdfSharpCore font requests from embedded font data. ResolveTypeface maps the "fa" family
 * to the icon face, and any other family to one of four face names chosen from the bold and italic
 * flags. GetFont then turns those same face names back into bytes from EmbeddedAssets, so every
 * name the first method returns is one the second accepts.
 */
namespace NORVOLIO
{
	internal class rllrt : PdfSharpCore.Fonts.IFontResolver
	{
		private const string Normal     = "Normal";
		private const string Bold       = "Bold";
		private const string Italic     = "Italic";
		private const string BoldItalic = "BoldItalic";
		private const string IconFont   = "fa";


		public string DefaultFontName => "NORVOLIODefaultFont";


		public PdfSharpCore.Fonts.FontResolverInfo ResolveTypeface (string familyName, bool isBold, bool isItalic)
		{
			// The family name is only checked for "fa"; every other family resolves to the same
			// four Open Sans faces.
			if (familyName == IconFont) return new PdfSharpCore.Fonts.FontResolverInfo (IconFont, false, false);
			// Both flags false in the result mean no simulated bold or italic, since a real styled
			// face is supplied.
			if (isBold & isItalic)      return new PdfSharpCore.Fonts.FontResolverInfo (BoldItalic, false, false);
			if (isBold)                 return new PdfSharpCore.Fonts.FontResolverInfo (Bold, false, false);
			if (isItalic)               return new PdfSharpCore.Fonts.FontResolverInfo (Italic, false, false);
			return new PdfSharpCore.Fonts.FontResolverInfo (Normal, false, false);
		}


		public byte[] GetFont (string faceName)
		{
			byte[] b = null;
			if (faceName == IconFont) return EmbeddedAssets.GetIconFont ();
			switch (faceName) {
				case Normal     : b = EmbeddedAssets.GetOpenSansFont (false, false); break;
				case Bold       : b = EmbeddedAssets.GetOpenSansFont (true, false); break;
				case Italic     : b = EmbeddedAssets.GetOpenSansFont (false, true); break;
				case BoldItalic : b = EmbeddedAssets.GetOpenSansFont (true, true); break;
				// A face name that ResolveTypeface never returns ends here with an exception.
				default: throw new System.Exception ("Invalid font");
			}
			return b;
		}


		public rllrt () { }
	}
}
