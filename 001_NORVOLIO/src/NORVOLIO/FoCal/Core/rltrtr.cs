global using rltrtr = NORVOLIO.FoCal.Core.rltrtr;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// Contains a single Row of CSV data
	/// </summary>
	internal class rltrtr : List<string>
	{
		private string text = null;

		public string r { get { return this.text; } set { this.text = value; } }
	}
}
