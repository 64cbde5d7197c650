using System;
using System.Collections.Generic;
using System.IO;

namespace NORVOLIO;

/// <summary>
/// One row of a CSV file, with the raw line it was read from
/// </summary>
class CsvRow : List<string> {
  /// <summary>
  /// Keeps the unparsed line, so callers can report it or use it again.
  /// </summary>
  public string LineText { get; set; }
}

/// <summary>
/// Reads rows from a CSV file
/// </summary>
class CsvFileReader : StreamReader {
  public CsvFileReader(Stream stream) : base(stream) {
  }

  public CsvFileReader(string filename) : base(filename) {
  }

  /// <summary>
  /// Read the next line into row. Returns false at end of file or on an empty line.
  /// </summary>
  public bool ReadRow(CsvRow row) {
    // An empty line ends reading the same way as end of file, so rows after a blank line are never
    // read.
    row.LineText = this.ReadLine();
    if (string.IsNullOrEmpty(row.LineText))
      return false;

    string line = row.LineText;
    int pos = 0;
    int fields = 0;

    while (pos < line.Length) {
      string value;

      // Inside quotes, commas are literal and "" stands for one quote. For example, "a""b",c gives
      // a"b and c.
      if (line[pos] == '"') {
        pos++;
        int start = pos;
        while (pos < line.Length) {
          if (line[pos] == '"') {
            if (pos + 1 >= line.Length || line[pos + 1] != '"')
              break;
            pos++; // escaped quote
          }
          pos++;
        }
        value = line.Substring(start, pos - start).Replace("\"\"", "\"");
      } else {
        int start = pos;
        while (pos < line.Length && line[pos] != ',')
          pos++;
        value = line.Substring(start, pos - start);
      }

      // The row is reused between calls. Existing slots are overwritten and extra slots trimmed
      // below, so callers should copy the values they keep.
      if (fields < row.Count)
        row[fields] = value;
      else
        row.Add(value);
      fields++;

      // Text between a closing quote and the next comma is skipped.
      while (pos < line.Length && line[pos] != ',')
        pos++;
      // A trailing comma adds no empty last field, so "a," gives one field.
      if (pos < line.Length)
        pos++;
    }

    while (row.Count > fields)
      row.RemoveAt(fields);

    return row.Count > 0;
  }
}
