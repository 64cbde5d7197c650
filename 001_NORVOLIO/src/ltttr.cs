/*
 * Writes an HTML report for one tltltr capture to a file. ltt opens the file into the shared
 * writer field and then calls the writer steps in a fixed order: page head with CSS classes, a
 * summary table, then one table of settings per group. The HtmlElement helpers write an opening
 * tag when constructed and the closing tag when disposed, so each using block encloses its
 * content. WriteSettingDetails compares the capture's setting IDs with the decoder's and describes
 * each setting's options.
 */
using System;
using System.IO;
using static SnapshotsView;
using System.Linq;
using System.Text;
using NORVOLIO.Cameras.Settings;

internal class ltttr : lttrt
{
    private readonly tltltr capture;
    private readonly tltrlr decoder;
    private TextWriter writer;

    /// <summary>
    /// The constructor writes the opening tag and Dispose writes the matching closing tag. Dispose
    /// does not close the shared TextWriter, so nested elements can keep writing to it.
    /// </summary>
    private class HtmlElement : IDisposable
    {
        protected readonly TextWriter Writer;
        private readonly string tagName;
        protected HtmlElement(TextWriter writer, string tagName)
        {
            Writer = writer;
            this.tagName = tagName;
            Writer.WriteLine("<" + this.tagName + ">");
        }

        public void Dispose()
        {
            Writer.WriteLine("</" + tagName + ">");
        }
    }
    private class HtmlTable : HtmlElement
    {
        public HtmlTable(TextWriter writer) : base(writer, "table")
        {
            
        }
        /// <summary>
        /// Writes one row, with each string in its own cell, in the order given.
        /// </summary>
        public void AddRow(string[] cells)
        {
            Writer.WriteLine("<tr>");
            foreach (var cell in cells)
            {
                Writer.WriteLine("<td>" + cell + "</td>");
            }
            Writer.WriteLine("</tr>");
        }
    }

    public ltttr(tltltr l)
    {
        capture = l;
        // The decoder is looked up once, through llrlllt.l, from the capture's SourceUCID. Every
        // later name and option lookup goes through it.
        decoder = llrlllt.l(capture.l.SourceUCID);
    }

    public void ltt(string l)
    {
        // Assigning the field here lets every helper write to the same stream. The using block
        // disposes the writer when it exits, so the helpers only work while this call is running.
        using (writer = File.CreateText(l))
        {
            WriteHeader();
            WriteSummary();
            WriteGroupedSettings();
            WriteFooter();
        }    
    }
    
    private void WriteHeader()
    {
        writer.WriteLine("<html>");
        writer.WriteLine("<head>");
        writer.WriteLine(
            "<style>\r\n\r\n.success {color: #27ae60; }\r\n.warning {color: #FFA500; }\r\n.error { color: #ff0000; }\r\n\r\nbody {\r\n  font-family: arial, sans-serif;\r\n  font-size: 10pt;\r\n}\r\n\r\nh2 { \r\n  font-size: 12pt;\r\n}\r\n\r\nh3 { \r\n  font-size: 10pt; \r\n}\r\n\r\ntable {\r\n  font-family: arial, sans-serif;\r\n  border-collapse: collapse;\r\n  width: 100%;\r\n}\r\n\r\ntd, th {\r\n  border: 1px solid #dddddd;\r\n  text-align: left;\r\n  padding: 8px;\r\n}\r\n\r\ntr:nth-child(even) {\r\n  background-color: #dddddd;\r\n}\r\n\r\ntr:nth-child(odd) {\r\n  background-color: #eeeeee;\r\n}\r\n\r\n</style>");
        writer.WriteLine("</head>");
        writer.WriteLine("<body>");
    }

    private void WriteFooter()
    {
        writer.WriteLine("</body>");
        writer.WriteLine("</html>");
    }

    private void WriteParagraph(string text)
    {
        writer.WriteLine("<p>" + text + "</p>");
    }

    /// <summary>
    /// For example, level 2 with "Exposure" gives "&lt;h2&gt;Exposure&lt;/h2&gt;".
    /// </summary>
    private void WriteHeading(int level, string text)
    {
        writer.WriteLine($"<h{level}>{text}</h{level}>");
    }

    private void WriteSummary()
    {
        using (var table = new HtmlTable(writer))
        {
            table.AddRow(["Create Time", capture.l.CreateTimeUTC.ToString()]);
            table.AddRow(["Camera", capture.l.SourceUCID]);
            table.AddRow(["Decoder", decoder.r]);
        }
    }
    /// <summary>
    /// Returns false for a null setting, for an internal one, and for one that is neither settable
    /// nor conditionally settable. With excludeFlagged true it also drops settings at their factory
    /// default. A setting with CanSet false and SetConditional true is kept.
    /// </summary>
    private bool ShouldInclude(UISetting setting, bool excludeFlagged)
    {
        if (setting == null)
            return false;
        if (excludeFlagged && setting.IsFactoryDefaultValue)
            return false;
        if (!setting.CanSet && !setting.SetConditional)
            return false;
        if (setting.Internal)
            return false;
        return true;
    }

    private void WriteGroupedSettings()
    {
        // Because this is false, settings at their factory default still appear in the report.
        bool excludeFlagged = false;
        // Each entity becomes a UISetting with both creation flags false, and rejected settings
        // are filtered out before grouping. LINQ's group by lists groups in the order their first
        // setting appears in capture.t.
        foreach (var group in from setting in capture.t.Select(entity => UISetting.Create(entity, decoder, false, false)) where ShouldInclude(setting, excludeFlagged) group setting by setting.Group)
        {
            WriteHeading(2, group.Key.ToString());
            using (var table = new HtmlTable(writer))
            {
                foreach (var setting in group)
                {
                    table.AddRow([setting.Name, setting.CurrentValue]);
                }
            }
        }
    }

    private void WriteSettingDetails()
    {
        Console.WriteLine("Gettting all decoders...");
        var allDecoders = llrlllt.t().Values;
        var decoderIds = decoder.tltrt();
        var settingIds = capture.t.Select(entity => entity.USID);
        // Except returns a distinct set difference, so a setting ID that repeats in the capture is
        // listed once.
        var unknownIds = settingIds.Except(decoderIds);
        WriteHeading(2, "Unknown Settings");
        foreach (string settingId in unknownIds)
        {
            var otherNames = allDecoders.Select(d => d.tllrt(settingId)).Where(name => name != null).Distinct();
            // If no decoder returns a name, the joined string is empty and the text "(Not known in
            // any decoder)" is written in its place.
            WriteParagraph(settingId + " " + (string.IsNullOrEmpty(string.Join(",", otherNames)) ? "(Not known in any decoder)" : $"(Other decoder names: {string.Join(",", otherNames)})"));
        }
        var unusedIds = decoderIds.Except(settingIds);
        WriteHeading(2, "Unused Settings");
        foreach (string unusedId in unusedIds)
        {
            WriteParagraph(decoder.tllrt(unusedId) + $" ({decoder.tllrl(unusedId)})");
        }

        Console.WriteLine("Processing settings...");
        foreach (var entry in capture.t)
        {
            SettingEntity setting = entry;
            // Each entry gets its own parser fed with that entry's Data. The parser is therefore
            // specific to this setting, including inside DescribeOptions.
            var parser = new rlllltr();
            parser.tll(setting.Data);
            // Formats as uppercase hex, so a value of 4660 gives "0x1234".
            string idText = $"0x{parser.l:X}";
            string name = decoder.tllrt(setting);
            if (name != null)
            {
                WriteHeading(2, $"{name} ({idText})");
            }
            else
            {
                WriteHeading(2, $"<span class='error'>Missing name for {idText}</span>");
            }
            var knownNames = allDecoders.Select(d => d.tllrt(setting)).Where(n => n != null).Distinct();
            if (knownNames.Any())
            {
                // When this decoder has no name for the setting, name is null, so every known name
                // counts as another decoder's name.
                var otherDecoderNames = knownNames.Where(n => n != name);
                if (otherDecoderNames.Any())
                {
                    writer.WriteLine($"Other decoders names: {string.Join(",", otherDecoderNames)}");
                }
            }
            // This local function captures setting and parser from the current loop pass. Form ll
            // first tries the decoder's text and falls through to the option list only when that
            // text is null.
            string DescribeOptions()
            {
                tltltt form = decoder.tltlr(setting);
                if (form == tltltt.ll)
                {
                    _ = parser.l;
                    var text = decoder.tltrl(setting);
                    if (text != null)
                    {
                        return text;
                    }
                }
                if (form == tltltt.t || form == tltltt.ll)
                {
                    // ToList makes a separate list, so removing matched options does not change
                    // the decoder's data. Whatever is left afterwards is the set of options the
                    // decoder knows but the capture does not list.
                    var decoderOptions = decoder.tltrr(setting.USID)?.ToList();
                    var options = decoder.tltlt(setting);
                    if (options == null)
                    {
                        return "No Options";
                    }
                    var html = new StringBuilder();
                    html.Append($"<div>{form} Options:<ul>");
                    foreach (var option in options)
                    {
                        if (decoderOptions != null)
                        {
                            if (decoderOptions.Contains(option))
                            {
                                html.Append($"<li class='success'>{option}</li>");
                                // Remove takes out one occurrence. If the capture lists "3" twice
                                // and the decoder only once, the second "3" is shown as a warning.
                                decoderOptions.Remove(option);
                            }
                            else
                            {
                                string label = option.ToString();
                                // Numeric options also show their hex form, so "255" becomes "255
                                // (0xFF) (not in decoder)".
                                if (long.TryParse(option, out long number))
                                {
                                    label += $" (0x{number:X})";
                                }
                                html.Append($"<li class='warning'>{label} (not in decoder)</li>");
                            }
                        }
                        else
                        {
                            html.Append($"<li>{option}</li>");
                        }
                    }
                    html.Append("</ul></div>");
                    // This only applies when the decoder supplied options, and it shows the ones
                    // that were never matched above.
                    if (decoderOptions != null && decoderOptions.Any())
                    {
                        html.Append($"<div class='warning'>Remaining Decoder {form} Options:<ul>");
                        foreach (string remaining in decoderOptions)
                        {
                            html.Append($"<li>{remaining}</li>");
                        }
                        html.Append("</ul></div>");
                    }
                    return html.ToString();
                }
                else if (form == tltltt.r)
                {
                    // Form r has no option list, so only this short note is written.
                    return $"Just Value";
                }
                else
                {
                    return $"Unhandled data form";
                }
            }
            // Each setting's description goes into its own div, which follows the setting's
            // heading and any line of other decoder names.
            writer.WriteLine("<div>" + DescribeOptions() + "</div>");
        }
        Console.WriteLine("Done.");
    }
}
