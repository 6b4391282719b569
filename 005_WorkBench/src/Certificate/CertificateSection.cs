/*
 * Builds one titled certificate section from tables kept in the order AddTable receives them, and
 * renders it two ways. GetHTML gives the section title, then each table in its own div with an
 * optional title, a row per key/value pair and the table's extra HTML. GetCSV gives a title row,
 * then for each table an optional title row, two-cell pair rows, its extra CSV rows and a blank
 * row.
 */
using System.Collections.Generic;

namespace WorkBench
{
    /// <summary>
    /// A titled section of the configuration certificate made of tables, written as HTML lines and as CSV rows
    /// </summary>
    public class CertificateSection
    {
        public string title;

        private List<SectionTable> tables = new List<SectionTable>();

        public CertificateSection(string title)
        {
            this.title = title;
        }

        public void AddTable(SectionTable table)
        {
            tables.Add(table);
        }

        public IEnumerable<string> GetHTML()
        {
            List<string> lines = new List<string>();

            lines.AddRange(HTMLComponents.SectionTitle(title));

            foreach (SectionTable table in tables)
            {
                lines.AddRange(HTMLComponents.OpenDiv(true));

                if (table.title != "")
                    lines.AddRange(HTMLComponents.TableTitle(table.title));

                lines.AddRange(HTMLComponents.OpenTable(false));

                foreach (KeyValue keyValue in table.keyValuePairs)
                    lines.AddRange(HTMLComponents.TableRow(keyValue.key, keyValue.value));

                // The extra HTML goes after the pair rows but before CloseTable, so it ends up
                // inside the same table.
                lines.AddRange(table.additionalHtml);
                lines.AddRange(HTMLComponents.CloseTable());
                lines.AddRange(HTMLComponents.CloseDiv());
            }

            return lines;
        }

        public IEnumerable<string[]> GetCSV()
        {
            List<string[]> lines = new List<string[]>();

            lines.Add(new string[] { title });

            foreach (SectionTable table in tables)
            {
                if (table.title != "")
                    lines.Add(new string[] { table.title });

                foreach (KeyValue keyValue in table.keyValuePairs)
                    lines.Add(new string[] { keyValue.key, keyValue.value });

                lines.AddRange(table.additionalCsv);
                // A one-cell blank row follows every table, the last one included.
                lines.Add(new string[] { "" });
            }

            return lines;
        }
    }
}
