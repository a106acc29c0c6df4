// Stand-in for the CSV reader (CodeProject-style CsvFileReader) that StaticDataMgr reads its tables with: reads one
// comma-separated row at a time; "quoted" cells may hold commas, line breaks and doubled "" quotes.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Csv
{
    public class CsvFileReader : StreamReader
    {
        public CsvFileReader(Stream stream, Encoding encoding) : base(stream, encoding) { }

        // Fills row with the next row's cells; false when the stream has no more rows.
        public bool ReadRow(List<string> row)
        {
            row.Clear();
            string line = ReadLine();
            if (line == null) return false;
            var cell = new StringBuilder();
            int i = 0;
            while (true)
            {
                if (i < line.Length && line[i] == '"')
                {
                    i++;
                    while (true)
                    {
                        if (i >= line.Length)
                        {
                            string next = ReadLine();
                            if (next == null) break;
                            cell.Append('\n');
                            line = next;
                            i = 0;
                            continue;
                        }
                        if (line[i] == '"')
                        {
                            if (i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i += 2; continue; }
                            i++;
                            break;
                        }
                        cell.Append(line[i++]);
                    }
                }
                while (i < line.Length && line[i] != ',') cell.Append(line[i++]);
                row.Add(cell.ToString());
                cell.Clear();
                if (i >= line.Length) break;
                i++;
            }
            return true;
        }
    }
}
