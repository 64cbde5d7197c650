global using rltrtt = NORVOLIO.FoCal.Core.rltrtt;
using System;
using System.Linq;
using System.IO;
using System.Text;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// Summary description for CSVWriter.
	/// </summary>
	internal class rltrtt : StreamWriter
	{
		/// <summary>
		/// Writes CSV through the base StreamWriter, using its default encoding and line ending.
		/// </summary>
		public rltrtt(Stream stream)
			: base(stream)
		{
		}

		public rltrtt(string path)
			: base(path)
		{
		}

		/// <summary>
		/// Writes a header with product info for the start of the CSV file
		/// </summary>
		/// <param name="heading">Heading text</param>
		/// <param name="session">Camera/Lens Info</param>
		/// <param name="notes">User Notes</param>
		public void l(string heading, rrrrll session, string notes)
		{
			WriteLine("Brinorex FoCal " + heading);

			rltrtr row = new rltrtr();
			row.Add("Camera");
			row.Add(session.ghz.lrt + " (" + session.ghz.lrr + ")");

			r(row);

			row = new rltrtr();
			row.Add("Lens");
			row.Add(session.ghz.ltt);

			r(row);

			rrrltt lens = session.tr;
			row = new rltrtr();
			row.Add("Focal Length");

			// Without a lens, the focal length is written as "Unknown" rather than being omitted,
			// so the header always has the same rows apart from Notes.
			if (lens != null)
			{
				lens.rrt(out double? minLength, out double? maxLength, out double? extra1, out double? extra2);
				row.Add(tlrttt.r.t(minLength, maxLength));
			}
			else
			{
				row.Add("Unknown");
			}

			r(row);

			if (!string.IsNullOrEmpty(notes))
			{
				row = new rltrtr();
				row.Add("Notes");
				row.Add(notes);

				r(row);
			}

			WriteLine();
		}

		/// <summary>
		/// Writes a CSV Row
		/// </summary>
		/// <param name="row">Row Data</param>
		public void r(rltrtr row)
		{
			StringBuilder sb = new StringBuilder();
			bool first = true;

			foreach(string cell in row)
			{
				if (!first)
					sb.Append(',');
				if (!string.IsNullOrEmpty(cell))
				{
					// Cells containing a quote or a comma are wrapped in quotes, and inner quotes
					// are doubled. For example, a"b becomes "a""b".
					if (cell.IndexOfAny(new char[] { '"', ',' }) != -1)
						sb.AppendFormat("\"{0}\"", cell.Replace("\"", "\"\""));
					else
						sb.Append(cell);
				}
				first = false;
			}
			// The encoded line is kept on the row so callers can reuse the exact text that was
			// written.
			row.r = sb.ToString();
			WriteLine(row.r);
		}
	}
}
