/*
 * Builds certificate HTML as short runs of lines: each helper returns a new string array that
 * callers append in order. Tables and divs are opened and closed by separate calls, so each
 * OpenTable, OpenTableFullWidth or OpenDiv needs a matching CloseTable or CloseDiv later in the
 * same sequence. Arguments are joined into the markup as given.
 */
using System.Collections.Generic;

namespace WorkBench
{
    /// <summary>
    /// The HTML fragments a configuration certificate is assembled from (styled by config-cert.css)
    /// </summary>
    public static class HTMLComponents
    {
        public static IEnumerable<string> MainTitle(string title)
        {
            return new string[] { "<h1>" + title + "</h1>" };
        }

        public static IEnumerable<string> SectionTitle(string title)
        {
            return new string[] { "<h2>" + title + "</h2>" };
        }

        public static IEnumerable<string> TableTitle(string title)
        {
            return new string[] { "<h3>" + title + "</h3>" };
        }

        public static IEnumerable<string> Note(string text)
        {
            return new string[] { "<p class=\"note\">" + text + "</p>" };
        }

        /// <summary>
        /// Gives a two-cell row. The cells carry the "key" and "value" classes, so the stylesheet
        /// can style the label column apart from the data column.
        /// </summary>
        public static IEnumerable<string> TableRow(string key, string value)
        {
            return new string[] {
                "<tr>",
                "<td class=\"key\">" + key + "</td>",
                "<td class=\"value\">" + value + "</td>",
                "</tr>"
            };
        }

        /// <summary>
        /// The first header cell is left empty so that the two headings sit above the value columns
        /// of TableRow_2Vals rows, not above the key column.
        /// </summary>
        public static IEnumerable<string> TableRow_2Vals_Header(string value1, string value2)
        {
            return new string[] {
                "<tr>",
                "<th></th>",
                "<th>" + value1 + "</th>",
                "<th>" + value2 + "</th>",
                "</tr>"
            };
        }

        /// <summary>
        /// Passes an empty key so the row keeps its key cell, and its two values line up under the
        /// TableRow_2Vals_Header headings.
        /// </summary>
        public static IEnumerable<string> TableRow_2Vals(string value1, string value2)
        {
            return TableRow_2Vals("", value1, value2);
        }

        public static IEnumerable<string> TableRow_2Vals(string key, string value1, string value2)
        {
            return new string[] {
                "<tr>",
                "<td class=\"key\">" + key + "</td>",
                "<td class=\"value\">" + value1 + "</td>",
                "<td class=\"value\">" + value2 + "</td>",
                "</tr>"
            };
        }

        public static IEnumerable<string> OpenTableFullWidth()
        {
            return new string[] { "<table class=\"full-width\">" };
        }

        /// <summary>
        /// noBreak only chooses the class; for example, OpenTable(true) gives &lt;table
        /// class="nobreak"&gt; and OpenTable(false) gives a plain &lt;table&gt;.
        /// </summary>
        public static IEnumerable<string> OpenTable(bool noBreak)
        {
            return new string[] { noBreak ? "<table class=\"nobreak\">" : "<table>" };
        }

        public static IEnumerable<string> CloseTable()
        {
            return new string[] { "</table>" };
        }

        public static IEnumerable<string> OpenDiv(bool noBreak)
        {
            return new string[] { noBreak ? "<div class=\"nobreak\">" : "<div>" };
        }

        public static IEnumerable<string> CloseDiv()
        {
            return new string[] { "</div>" };
        }
    }
}
