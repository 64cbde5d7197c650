/*
 * Holds one report row: title, value, optional note and text colour. Each constructor sets all
 * four fields, with the colour falling back to black when none or null is given and the note set
 * to null when omitted.
 */
global using rltrtl = NORVOLIO.FoCal.Core.rltrtl;
namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// Holds data for a report Row
	/// </summary>
	internal class rltrtl
	{
		public string l;
		public string r;
		public string t;
		public NORVOLIO.Drawing.Color ll;

		public rltrtl(string title, string value)
		{
			this.l = title;
			this.r = value;
			this.t = null;
			this.ll = NORVOLIO.Drawing.Color.Black;
		}

		public rltrtl(string title, string value, string note)
		{
			this.l = title;
			this.r = value;
			this.t = note;
			this.ll = NORVOLIO.Drawing.Color.Black;
		}

		public rltrtl(string title, string value, NORVOLIO.Drawing.Color? colour)
		{
			this.l = title;
			this.r = value;
			this.ll = colour ?? NORVOLIO.Drawing.Color.Black;
			this.t = null;
		}

		public rltrtl(string title, string value, string note, NORVOLIO.Drawing.Color colour)
		{
			this.l = title;
			this.r = value;
			this.t = note;
			this.ll = colour;
		}
	}
}
