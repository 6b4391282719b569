/*
 * Builds one certificate section holding a titled table and an untitled one, and checks both of
 * its renderings. The HTML lines must keep the titles, balanced table and div tags, and the rows
 * in the order they were added. The CSV rows must follow a fixed layout of title, table title,
 * key-value rows and blank lines. PortsSection is the shared fixture both tests call.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WorkBench.Tests
{
	public class CertificateTests
	{
		static CertificateSection PortsSection()
		{
			CertificateSection cert = new CertificateSection("Ports");

			SectionTable port2 = new SectionTable("Port 2");
			// Rows are added only after AddTable, yet the assertions below expect them in the
			// output.
			cert.AddTable(port2);
			port2.AddRow("Type", "RS485");
			port2.AddRow("Baud Rate", "9600");

			SectionTable untitled = new SectionTable();
			cert.AddTable(untitled);
			untitled.AddRow("Station ID", "7");
			untitled.AddAdditionalHtml(new string[] { "<tr><td colspan=\"2\">wiring</td></tr>" }, false);

			return cert;
		}

		[Fact]
		public void Section_RenderedToHtml_HasTitlesRowsAndExtraHtmlInOrder()
		{
			List<string> html = PortsSection().GetHTML().ToList();
			string joined = string.Join("\n", html);

			Assert.Equal("<h2>Ports</h2>", html[0]);
			Assert.Single(html, "<h3>Port 2</h3>");   // the untitled table gets no title
			Assert.Equal(2, html.Count(l => l.StartsWith("<table")));
			Assert.Equal(2, html.Count(l => l == "</table>"));
			Assert.Equal(html.Count(l => l.StartsWith("<div")), html.Count(l => l == "</div>"));

			int type = joined.IndexOf(">Type<");
			int baud = joined.IndexOf(">9600<");
			int station = joined.IndexOf(">Station ID<");
			int wiring = joined.IndexOf("wiring");
			// type > 0 also fails the test when a row is missing, since IndexOf gives -1 for text
			// it cannot find.
			Assert.True(type > 0 && type < baud && baud < station && station < wiring);
			// The extra HTML row has to come before the last closing table tag, inside the second
			// table.
			Assert.True(wiring < joined.LastIndexOf("</table>"));
		}

		[Fact]
		public void Section_RenderedToCsv_GivesTitleTableTitleKeyValueRowsAndBlankLines()
		{
			List<string[]> csv = PortsSection().GetCSV().ToList();

			// Each table ends with a row of one empty cell, and the untitled table gives no title
			// row.
			Assert.Equal(new[] {
				new[] { "Ports" },
				new[] { "Port 2" },
				new[] { "Type", "RS485" },
				new[] { "Baud Rate", "9600" },
				new[] { "" },
				new[] { "Station ID", "7" },
				new[] { "" } }, csv);
		}
	}
}
