/*
 * Collects one table's title and rows. AddRow keeps the pairs in the order they are added.
 * AddAdditionalHtml appends raw HTML lines and copies them into additionalCsv only when asked.
 */
using System.Collections.Generic;

namespace WorkBench
{
    /// <summary>
    /// One titled key/value table of a certificate section, with extra HTML rows after it
    /// </summary>
    public class SectionTable
    {
        public string title = "";

        public List<KeyValue> keyValuePairs = new List<KeyValue>();

        public List<string> additionalHtml = new List<string>();

        public List<string[]> additionalCsv = new List<string[]>();

        public SectionTable() { }

        public SectionTable(string title)
        {
            this.title = title;
        }

        public void AddRow(string key, string value)
        {
            keyValuePairs.Add(new KeyValue(key, value));
        }

        public void AddAdditionalHtml(string[] html, bool addToCSV)
        {
            additionalHtml.AddRange(html);

            if (addToCSV)
            {
                // Each HTML line becomes its own one-cell CSV row; for example, two lines give two
                // rows.
                foreach (string line in html)
                    additionalCsv.Add(new string[] { line });
            }
        }
    }
}
