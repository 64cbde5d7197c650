/*
 * Reads a saved property snapshot and renders it as an HTML report. The constructor parses a
 * header word and two lltlrtl tables, values first and then descriptions, and rejects data whose
 * header differs from the constant kept in lltlrrl. t walks the main and extended value tables and
 * feeds each raw entry into the matching property object from one shared llrttlr. For each entry
 * it writes a heading, the property's own rendering and the raw bytes. r wraps that text in a full
 * HTML page on disk.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EOSDigital.API
{
	internal class lltlrlt
	{		
		private lltlrtl values;
		private lltlrtl descriptions;
        private llrttlr propertyList = new llrttlr();  // Property list

		public lltlrlt(byte[] data)
		{
			this.Load(data);
		
		}
		private void Load(byte[] data)
		{
            byte version;
            // The version byte is not checked here; the reads must follow the order header,
            // values, descriptions, which is the order lltlrrr.l writes them.
            rltrrrl reader = new rltrrrl(data, out version);
            uint header = reader.lrtltr();
            this.values = reader.lrttrt<lltlrtl>();
            this.descriptions = reader.lrttrt<lltlrtl>();
            reader.Dispose();
            if (header != (uint)(184594741))
            {
                throw new System.Exception("Invalid file");
            }
        }
		public void r(string path)
		{
            using (TextWriter writer = File.CreateText(path))
            {
                writer.Write("<HTML>");
                writer.Write("<HEAD>");
                writer.Write("<style>");
                writer.WriteLine("html {font-family:Arial;}");
                writer.WriteLine("h1 { font-size: 14pt; padding-top:20px}");
                writer.WriteLine("h2 { font-size: 12pt; }");
                writer.WriteLine("p { font-size: 10pt; }");
                writer.WriteLine("p.bytes { font-family:monospace }");
                writer.WriteLine("</style>");
                writer.Write("</HEAD>");
                writer.Write("<BODY>");
                writer.Write(this.t());
                writer.Write("</BODY>");
                writer.Write("</HTML>");
            }
		}
        public string t()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The StreamWriter is disposed before ToArray so that its buffered text is flushed
                // into the stream; MemoryStream.ToArray still works after the stream is closed.
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    this.WriteProperties(writer, this.values.r(), this.descriptions.r(), 0);
                    // Extended entries all use the fixed code 0xd1e0 for their name, description
                    // and property lookup, and they still draw descriptions from the main
                    // description table.
                    this.WriteProperties(writer, this.values.t(), this.descriptions.r(), 0xd1e0);
                }
                stream.Close();
                return Encoding.ASCII.GetString(stream.ToArray());
            }
        }

        private void WriteProperties(TextWriter writer, Dictionary<uint, byte[]> values, Dictionary<uint, byte[]> descriptions, uint fixedCode = 0)
		{
			foreach (var entry in values)
			{
                uint code = entry.Key;
                if (fixedCode != 0)
                {
                    code = fixedCode;
                }

                byte[] description;
                descriptions.TryGetValue(code, out description);
                string name = lltlrrt.l(code);
                byte[] value = entry.Value;

                llrttlt property = this.propertyList.l(code);
                if (property != null)
                {
                    // The description goes in before the value so the property already holds its
                    // supported values when the new value arrives; entries sharing a code reuse
                    // the same object from propertyList.
                    if (description != null)
                    {
                        property.tttrr(description);
                    }

                    property.tttrl(value);
                }

                writer.Write("<h1>");
                if (property == null) writer.Write("<strike>");
                else
                {
                    writer.Write("<font "); if (property.lll) writer.Write("style='color:#ff0000;'"); else writer.Write("style='color:#00aa00;'");
                    writer.Write(">");
                }
                writer.Write(name);
                if (property == null) writer.Write("</strike>");
                else writer.Write("</font>");
                writer.Write("</h1>");

                if (property != null) 
                {
                    writer.Write(property.ttttr());
                }
                else
                {
                    writer.Write("Property not used in FoCal");
                }

                writer.Write("<h2>Raw Value</h2>");
				writer.Write("<p class='bytes'>" + this.FormatBytes(value) + "</p>");
				if (description != null)
				{
					writer.Write("<h2>Raw Description</h2>");
					writer.Write("<p class='bytes'>" + this.FormatBytes(description) + "</p>");
				
				}
			
			}
		
		}
		/// <summary>
		/// Each byte becomes two uppercase hex digits plus a space, so {0x0A, 0xFF} gives "0A FF ";
		/// an empty array gives an empty string.
		/// </summary>
		private string FormatBytes(byte[] data)
		{
			StringBuilder builder = new StringBuilder();
			foreach (var b in data)
			{
				builder.Append(b.ToString("X2"));
				builder.Append(" ");
			
			}
			return builder.ToString();
		
		}
	
	}
}
