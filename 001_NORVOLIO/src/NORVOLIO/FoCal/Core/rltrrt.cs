/*
 * Holds the data a report is built from: rr carries a lens, a title and a list of lr tags given at
 * construction, plus lists of rltrtl rows and ll records that it creates empty. lt is a grid whose
 * text and attribute cells live in two parallel arrays of the same shape, each accessor checking
 * bounds and logging instead of throwing. The static helpers turn the shared fileExtension value
 * into a file suffix and a file-dialog filter.
 */
global using rltrrt = NORVOLIO.FoCal.Core.rltrrt;
using System;
using System.Collections.Generic;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
	internal class rltrrt
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger(null);
		/// <summary>
		/// Shared by l() and r(), so changing it changes the suffix and the filter pattern
		/// together.
		/// </summary>
		private static string fileExtension = "PDF";

		public class ll
		{
			public string l = null;
			public string r = null;
			public rlrlll t = null;
			public float? lr = null;
			public string lt = null;
			public lttltl rl = null;
			public bool rr = false;
			public bool rt = false;
			public Dictionary<string, string> tl = null;
			public rltrrt.t tr;
			public rrrtll[] tt;
			public string lll = null;
			public lt llr = null;                        // Rendering Table

			/// <summary>
			/// Starts as an empty list, unlike the other reference fields, which stay null until
			/// assigned, so items can be added without a null check.
			/// </summary>
			public List<rlrlll> gcv = new List<rlrlll>();
		}

		public class lt
		{
			private string[,] text = null;
			private ant[,] attributes = null;


			/// <summary>
			/// Columns are the first array dimension and rows the second, so cells are addressed as
			/// [col, row]; a table made with lt(3, 5) has ColumnCount 3 and jux 5.
			/// </summary>
			public int ColumnCount { get { return text.GetLength(0); } }
			public int jux { get { return text.GetLength(1); } }

			public bool gcw = true;
			public bool gcx = true;

			public string l(int col, int row)
			{
				// Out-of-range coordinates are logged and yield null, the same value a cell that
				// was never set holds.
				if (col < 0 || col >= ColumnCount || row < 0 || row >= jux)
				{
					rltrrt.logger.WriteText2("Table::GA", "Error: Request for Col=" + col.ToString() + ", Row=" + row.ToString() + " out of range!");
				return null;
				}
				return text[col, row];
			}

			public ant r(int col, int row)
			{
				if (col < 0 || col >= ColumnCount || row < 0 || row >= jux)
				{
					rltrrt.logger.WriteText2("Table::GAA", "Error: Request for Col=" + col.ToString() + ", Row=" + row.ToString() + " out of range!");
				return null;
				}
				return attributes[col, row];
			}

			public void t(int col, int row, string value)
			{
				if (col < 0 || col >= ColumnCount || row < 0 || row >= jux)
				{
					rltrrt.logger.WriteText2("Table::SA", "Error: Request for Col=" + col.ToString() + ", Row=" + row.ToString() + " out of range!");
				return;
				}
				text[col, row] = value;
			}

			public void ll(int col, int row, ant value)
			{
				if (col < 0 || col >= ColumnCount || row < 0 || row >= jux)
				{
					rltrrt.logger.WriteText2("Table::SAA", "Error: Request for Col=" + col.ToString() + ", Row=" + row.ToString() + " out of range!");
				return;
				}
				attributes[col, row] = value;
			}

			public void lr(int col, ant value)
			{
				if (col < 0 || col >= ColumnCount)
				{
					rltrrt.logger.WriteText2("Table::SCA", "Error: Request for Col=" + col.ToString() + " out of range!");
				return;
				}
				// Starts at row 1, so row 0 of the column keeps its attributes; with jux 5, rows 1
				// to 4 receive value. Every cell gets the same ant instance, so changing that
				// object later changes all of them.
				for (int row = 1; row < jux; row++)
					ll(col, row, value);
			}

			public lt(int columns, int rows)
			{
				// Both arrays get the same shape, which the bounds checks rely on when they use
				// text's dimensions for attributes too; cells in both start as null.
				text = new string[columns, rows];
				attributes = new ant[columns, rows];
			}

			public class ant       // Rendering AttriBuTes
			{
				public bool? l = null;         // Enabled - means Values can be shown on output
				public NORVOLIO.Drawing.Color? r = null;     // Column Text Colour
				public NORVOLIO.Drawing.Color? t = null;          // Column Paint Colour
			}
		}

		public class rl
		{
			public rtrtrl<double?> l;
			public rtrtrl<double?> r;
		}

		public class rr
		{
			public rrrltt l;
			public string r;
			public lttltl t;

			public List<lr> ll;
			public List<rltrtl> lr;
			public List<ll> lt;

			public bool rl = false;
			public bool gda = true;
			public string rt;
			public bool tl = false;
			public rl tr;
			public string tt;

			public rr(rrrltt lens, string title, List<lr> sections)
			{
				this.l = lens;
				this.r = title;
				this.ll = sections;
				this.lr = new List<rltrtl>();
				this.lt = new List<ll>();
			}
		}

		public enum lr
		{
			l,
			r,
			t,
			ll,
			lr,
			lt,
			rl,
			rr,
			rt
		}

		public enum ans
		{
			l,
			r
		}

		public enum t
		{
			l,
			r
		}

		public class anr
		{
			public uint l;
			public string r;
			public DateTime t;
			public string ll;
			public string lr;
			public string lt;
			public string rl;
			public string rr;
			public string rt;
			public double? tl;
			public double? tr;
			public double? tt;
			public int? lll;
			public int? llr;
			public int? llt;
			public int? lrl;
			public tllrrr.avl lrr;
			public int? lrt;
			public uint? ltl;
			public int? ltr;
			public bool ltt;
			public bool rll;
			public FoCalDB.SourceModes rlr;
			public rrlrrl rlt;
			public string rrl;
		}

		/// <summary>
		/// With fileExtension at "PDF" this returns ".PDF".
		/// </summary>
		public static string l()
		{
			return "." + fileExtension;
		}

		/// <summary>
		/// Builds a file-dialog filter in the Description|pattern form, giving "PDF Files
		/// (*.PDF)|*.PDF" for the current value.
		/// </summary>
		public static string r()
		{
			return fileExtension + " Files (*." + fileExtension + ")|*." + fileExtension;
		}
	}
}
