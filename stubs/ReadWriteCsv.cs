// Stand-in for the outside CSV writer library that the program uses (namespace ReadWriteCsv).
// Only the members the program calls: a row is a list of fields, and the writer is a
// StreamWriter that writes a row as one comma-separated line.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ReadWriteCsv
{
    public class CsvRow : List<string>
    {
    }

    public class CsvFileWriter : StreamWriter
    {
        public CsvFileWriter(Stream stream, Encoding encoding)
            : base(stream, encoding)
        {
        }

        /// <summary>
        /// Writes the fields separated by commas. A field holding a comma, a quote or a line
        /// break is put in quotes, with its quotes doubled.
        /// </summary>
        public void WriteRow(CsvRow row)
        {
            List<string> fields = new List<string>();
            foreach (string field in row)
            {
                string text = field ?? "";
                if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                {
                    text = "\"" + text.Replace("\"", "\"\"") + "\"";
                }
                fields.Add(text);
            }
            WriteLine(string.Join(",", fields));
        }
    }
}
