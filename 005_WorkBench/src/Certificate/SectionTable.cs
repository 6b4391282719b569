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

        public SectionTable() { }

        public SectionTable(string title)
        {
            this.title = title;
        }

        public void AddRow(string key, string value)
        {
            keyValuePairs.Add(new KeyValue(key, value));
        }

        public void AddAdditionalHtml(string[] html, bool atStart)
        {
            if (atStart)
                additionalHtml.InsertRange(0, html);
            else additionalHtml.AddRange(html);
        }
    }
}
