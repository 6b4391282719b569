/*
 * Builds a device configuration certificate from the global Solnonix.device state. It produces two
 * outputs side by side: an HTML page in htmlLines and a list of CSV rows in csvLines. ComposeFiles
 * clears both lists, writes the page head, then calls one section method per device feature in a
 * fixed order. Each section appends HTML through the small utility wrappers or through a
 * CertificateSection, and most also append matching CSV rows. ExportCSV and ViewPDF are the entry
 * points: both rebuild the lists, then ExportCSV writes the CSV rows to a file while ViewPDF
 * writes the HTML to disk, runs an external converter and opens the resulting PDF.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using WorkBench.HTML;
using WorkBench.DataClasses;
using Define.Utilities;

namespace WorkBench
{
/// <summary>
/// Holds the certificate being built in instance fields rather than passing it between methods.
/// Every section method appends to the same two lists, so the order in which ComposeFiles calls
/// them is the order of the output. Each export clears and refills those lists, so they only ever
/// hold the result of the most recent ComposeFiles call.
/// </summary>
public class ConfigCert
{
    #region Constructor

    public ConfigCert() { }

    #endregion

    #region Variables

    // File paths
    private const string logo = "logo_cc.jpg";

    /// <summary>
    /// Converts the application data folder to forward slashes and appends "wiring/", so it can go
    /// straight into CSS background-image URLs in the wiring sections. For example, a base of
    /// C:\App\ becomes C:/App/wiring/. It is evaluated when the object is constructed, so it keeps
    /// the appDataDir value from that moment.
    /// </summary>
    private string wiringDir = Solnonix.appDataDir.Replace('\\', '/') + "wiring/";

    // Lines of html to be written (or appended to) in the CC file - stores the contents of the file
    private List<string> htmlLines = new List<string>();

    /// <summary>
    /// Each entry is one CSV row held as an array of cells. Rows differ in length: one cell for
    /// titles, notes and blank separators, two for key/value rows, and three for the two-value
    /// rows. ExportCSV quotes every cell, so the mixed lengths only change the number of commas on
    /// each line.
    /// </summary>
    private List<string[]> csvLines = new List<string[]>();

    // Stores the lines to be appended on to all future Config Certificates
    private List<string[]> historyFile = new List<string[]>();

    #endregion

    #region Functions

    /// <summary>
    /// Rebuilds the certificate without sale details or wiring, then writes only the CSV rows to
    /// savePath. It returns true when composing and writing both finish, and false if any exception
    /// is raised along the way.
    /// </summary>
    public bool ExportCSV(string savePath)
    {
        try
        {
            // Passing null for both arguments skips SalesDetails and every wiring block, because
            // each of those is guarded by a null check. The HTML lines are also rebuilt here but
            // are not written by this method.
            ComposeFiles(null, null);

            // Write the csv lines to the specified destination
            StreamWriter sw = new StreamWriter(savePath);
            // Writes one line per row in csvLines, in the order the sections added them.
            foreach (string[] s in csvLines)
            {
                string line = "";

                for (int i = 0; i < s.Length; i++)
                {
                    // Wraps each cell in double quotes and doubles any embedded quote, and a null
                    // cell becomes an empty quoted field. For example, a cell holding 12" pipe is
                    // written as "12"" pipe", so commas and quotes inside values do not split the
                    // field.
                    line += "\"" + (s[i] ?? "").Replace("\"", "\"\"") + "\"";
                    // Places a comma only between cells, never after the last one. A blank
                    // separator row, which has one empty cell, therefore comes out as a line
                    // holding just two quote characters.
                    if (i < s.Length - 1)
                        line += ",";
                }

                sw.WriteLine(line);
            }
            // Closing flushes the writer's buffer, so the rows are only guaranteed to be in the
            // file once this line has run.
            sw.Close();
        }
        catch
        {
            // Any failure, whether in ComposeFiles, in opening savePath or in writing, is reported
            // only as false; the caller gets no exception details.
            return false;
        }

        return true;
    }

    /// <summary>
    /// Rebuilds the certificate with the given sale details and wiring types, saves it as HTML,
    /// converts it to PDF with an external program, then asks the system to open the PDF. certDets
    /// may be null, which leaves out the sale details. Errors in starting the converter are
    /// swallowed by the inner catch, so the result depends on whether opening the PDF path
    /// afterwards succeeds.
    /// </summary>
    public bool ViewPDF(CertificateDetails certDets, WiringTypes[] wiringTypes)
    {
        try
        {
            ComposeFiles(certDets, wiringTypes);

            // Time variable to create config certs with different names
            DateTime now = DateTime.Now;
            // Takes the seconds elapsed since local midnight to make the file names differ between
            // runs.
            DateTime midnight = new DateTime(now.Year, now.Month, now.Day);
            var time = now - midnight;
            // Convert.ToInt32 rounds the fractional seconds. For example, 14:05:30.4 gives 50730,
            // and the files become config-cert50730.html and .pdf. The same second on another day
            // gives the same name, and File.WriteAllLines replaces an existing file of that name.
            int epoch = Convert.ToInt32(time.TotalSeconds);

            // Appends the folder and file name to appDataDir directly with backslashes, so
            // appDataDir must end in a separator for the files to land inside it.
            string htmlPath = Solnonix.appDataDir + "config-cert\\config-cert" + epoch.ToString() + ".html";
            string pdfPath = Solnonix.appDataDir + "config-cert\\config-cert" + epoch.ToString() + ".pdf";

            // Write to file first rather than writing direct to pdf, prevents 1 frame white screen
            Directory.CreateDirectory(Solnonix.appDataDir + "config-cert");   // no installer has made it here
            // The HTML must be on disk before the converter starts, because the converter is given
            // the file path rather than the content.
            File.WriteAllLines(htmlPath, htmlLines.ToArray());

            // Convert the finished html output to pdf
            ProcessStartInfo pInfo = new ProcessStartInfo();
            // CreateNoWindow and the hidden window style keep the converter from showing a console
            // while it runs.
            pInfo.CreateNoWindow = true;
            // UseShellExecute must be false for standard output redirection to be allowed in .NET;
            // with it true, Process.Start would throw.
            pInfo.UseShellExecute = false;

            // The converter is expected at conv\conv.exe under the application folder.
            pInfo.FileName = Solnonix.appDir + "conv\\conv.exe";
            pInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Quotes both paths so that spaces in the application data folder do not split them.
            // The first argument is the HTML input and the second is the PDF output.
            pInfo.Arguments = "\"" + htmlPath + "\" \"" + pdfPath + "\"";

            // Redirecting standard output lets the loop below drain the converter's output and
            // wait on it.
            pInfo.RedirectStandardOutput = true;
            try
            {
                // The using blocks dispose the process handle and the reader when reading ends,
                // including when an exception leaves the block.
                using (Process p = Process.Start(pInfo))
                using (StreamReader reader = p.StandardOutput)
                {
                    string result;
                    // Reads and discards every output line until ReadLine returns null, which
                    // happens once the converter closes its output. This keeps the open step below
                    // from running before conversion has finished, and it keeps the converter from
                    // stalling on a full output pipe.
                    while ((result = reader.ReadLine()) != null)
                    {
                    }
                    reader.Close();
                }
            }
            catch
            {

            }
            // Hands the PDF path to Process.Start so the system opens it. If this throws, for
            // example because no PDF was produced, the outer catch turns the exception into a
            // false result.
            Process.Start(new ProcessStartInfo(pdfPath));

        }
        catch (Exception)
        {
            // Any failure in composing, writing the HTML or opening the PDF is reported only as
            // false.
            return false;
        }

        return true;
    }

    /// <summary>
    /// Rebuilds both lists from scratch. It writes the XHTML head, body and container div, then the
    /// certificate sections in a fixed order chosen by device flags, then the three closing tags.
    /// The sections must keep their own div and table tags balanced, because only the opening
    /// container is closed at the end. A null certDets omits the sale details, and a null
    /// wiringTypes omits every wiring image.
    /// </summary>
    private void ComposeFiles(CertificateDetails certDets, WiringTypes[] wiringTypes)
    {
        // Clear old lines
        htmlLines.Clear();
        // Clearing both lists stops a second export from the same instance from repeating the
        // first certificate's rows.
        csvLines.Clear();

        // add some structure to html doc
        htmlLines.AddRange(new string[] {
            "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">",
            "<html xmlns=\"http://www.w3.org/1999/xhtml\">",
            "<head>",
					"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />",
            "<link href=\"" + Solnonix.appDataDir.Replace('\\', '/') + "config-cert/scripts/config-cert.css\" rel=\"stylesheet\" type=\"text/css\" />",
            "</head>",
            "<body>",
            "<div id=\"logo\" style=\"background-image:url('" + Solnonix.appDataDir.Replace('\\', '/') + "config-cert/branding/logo_cc.jpg')\"></div>",
            "<div id=\"container\">"
        });

        // The certificate details block always comes first, whatever the device type.
        IntroAndCertDets();

        // Check whether or not it is a ZEN, if not, include sales details
        if (!Solnonix.device.isZen && certDets != null)
            SalesDetails(certDets);

        // Print Zen relevant inputs here - addresses
        if (Solnonix.device.isZen)
        {
            CellularModem(); // Will only do something if Zen has modem
            EthernetSection(); // Will only do something if Zen has ethernet
            // Ports are listed for every device with isZen set; PortsSection has no early return
            // for an empty port list.
            PortsSection();

            // Input Registers for Zen Family RTU and Zen IoT
            if (Solnonix.device.isZenFamilyRTU || Solnonix.device.isZenIotG3)
            {
                // The register address tables are written only for the RTU family and the IoT G3
                // flag. They come before the channel configuration sections, after the modem,
                // Ethernet and port sections.
                InputRegisters_S32();
                InputRegisters_Float();
                DigitalInputRegisters();
                TotalizerRegisters();
                AuxRegistersSection();
            }

        }

        // Forces the input configuration onto a new printed page.
        PageBreak();
        // Inputs
        InputsSection(wiringTypes);

        // for zen only
        if (Solnonix.device.isZen)
        {
            // Each page break is added before its section is called, so a section that returns
            // early because its list is empty still leaves a break in the page.
            PageBreak();
            DigitalInputsSection();

            PageBreak();
            DigitalInputOutputSection();

            PageBreak();
            TotalizersSection();

            PageBreak();
            RelaySection();
        }

        // Retransmission
        // ZEN RTU Does not have retransmission
        if (Solnonix.device.isZen)
        {
            // ZEN RTU Does not have retransmission over Modbus
            if (Solnonix.device.isZenFamilyRTU == false)
            {
                // The Zen retransmission method has an empty body, so Zen certificates get no
                // retransmission content from this branch.
                ZenRetransmissionSection();
            }
        }
        else RetransmissionSection();

        // Alarms
        if (Solnonix.device.isZenFamilyRTU == false)
        {
            // Alarms are left out entirely for the RTU family, which also skips the page break in
            // front of them.
            PageBreak();
            SetpointsSection();
        }

        if (Solnonix.device.isZen)
        {
            if (Solnonix.device.isZenFamilyRTU == false)
            {
                // Auxiliary, secondary and logging sections follow the same rule: Zen devices
                // only, and not for the RTU family.
                PageBreak();
                AuxiliarySection();

                PageBreak();
                SecondarySection();

                PageBreak();
                LoggingSection();
            }
        }

        if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.MERLIN_SENTRY_2XX && wiringTypes != null)
        {
            // Only the first input and the first wiring type are drawn for this device type. This
            // requires listIMdata to have at least one entry and wiringTypes at least one element.
            IMDataClass imData = Solnonix.device.listIMdata[0];
            WiringTypes wiring = wiringTypes[0];
            Wiring_Merlin(imData, wiring, Solnonix.device.merlinSentryHardware);
        }

        if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.SENTRY_TTY && wiringTypes != null)
        {
            // The same first-entry rule applies to this device type, drawn by Wiring_Sentry, which
            // does not take the hardware description.
            IMDataClass imData = Solnonix.device.listIMdata[0];
            WiringTypes wiring = wiringTypes[0];
            Wiring_Sentry(imData, wiring);
        }

        // close html elements
        htmlLines.AddRange(new string[] { "</div>", "</body>", "</html>" });
    }

    /// <summary>
    /// Writes the title and the certificate details table. Every row goes to both outputs except
    /// the date, whose HTML row and CSV row are written separately with different labels. Optional
    /// rows appear only when the matching device flag or value is present, and the block ends with
    /// a blank CSV row.
    /// </summary>
    private void IntroAndCertDets()
    {
        OpenDiv(true);
        MainTitle("Configuration Certificate", false);
        SectionTitle("Certificate Details", true);
        OpenTable();

        // formalise the date
        DateTime now = DateTime.Now;
        // DateTime.ToString with no format uses the current culture, so the date layout follows
        // the machine's regional settings.
        string dateString = now.ToString();
        TableRow("Certificate Date", dateString, false);
        // The CSV gets this row keyed "Date", while the HTML row above is labelled "Certificate
        // Date" and is excluded from the CSV.
        csvLines.Add(new string[] { "Date", dateString });

        if (Solnonix.device.isZen)
            TableRow("Name", Solnonix.device.devName, true);

        TableRow("Product Code", GetDeviceModel(), true);

        if (Solnonix.device.isMerlinSentry)
        {
            // The power supply line is left out when the OEM value is ALVIVIO; the relay and
            // analogue output line is always added for these devices.
            if (Solnonix.oemComp != Define.ProductInfo.OEM_Comp.ALVIVIO)
                TableRow("&nbsp;", GetPowerSupp_MerlinSentry(), true);

            // The "&nbsp;" key leaves the label cell blank in HTML, but the CSV row receives that
            // entity text literally as its key.
            TableRow("&nbsp;", GetRelayAndAOInfo_MerlinSentry(), true);
        }

        // Serial numbers apply to zens, merlin / sentry units and transmitters
        if (Solnonix.device.isZen || Solnonix.device.isMerlinSentry || Solnonix.device.isTransmitter)
            TableRow("Serial Number", Solnonix.device.serial, true);

        if (Solnonix.device.isZigbeeInput)
            TableRow("Mesh ID", Solnonix.device.meshIDString, true);

        TableRow("Firmware", GetFirmware(), true);

        if (Solnonix.device.hasWifi)
            TableRow("Wifi Firmware", GetWifiFirmware(), true);

        // Macros are shown as their raw strings, and only when the device reports them as
        // non-empty.
        if (!Solnonix.device.baseMacroIsEmpty)
            TableRow("Base Macro", Solnonix.device.baseMacroRawString, true);

        if (!Solnonix.device.customMacroIsEmpty)
            TableRow("Custom Macro", Solnonix.device.customMacroRawString, true);

        CloseTable();
        CloseDiv();
        // The blank CSV row separates this block from the next section in the spreadsheet.
        AddBlankLine_CSV();
    }

    /// <summary>
    /// Writes a full-width two-column table that sets distributor values beside customer values. In
    /// the CSV each row has three cells: label, distributor value and customer value. The purchase
    /// reference pairs the distributor's invoice field with the customer's PO field.
    /// </summary>
    private void SalesDetails(CertificateDetails certDets)
    {
        OpenDiv(true);
        OpenTableFullWidth();
        SectionTitle("Sale Details", true);
        TableRow_2Vals_Header("Distributor", "Customer", true);
        TableRow_2Vals("Company Name", certDets.distName, certDets.custName, true);
        TableRow_2Vals("Phone", certDets.distPh, certDets.custPh, true);
        TableRow_2Vals("Contact Person", certDets.distContact, certDets.custContact, true);
        TableRow_2Vals("Purchase Ref", certDets.distInv, certDets.custPO, true);
        CloseTable();
        CloseDiv();
        AddBlankLine_CSV();
    }

    /// <summary>
    /// Builds the input section as a CertificateSection, with one table per configured input. The
    /// section's HTML and CSV are appended only after every table is filled. Inputs whose type is
    /// NULL get no table, and wiring images are attached only for transmitter and mesh input
    /// devices when wiring types are supplied.
    /// </summary>
    private void InputsSection(WiringTypes[] wiringTypes)
    {
        int numOfInputs = Solnonix.device.listIMdata.Count;

        // Check to see if there are any inputs, if 0 then return
        if (numOfInputs < 1)
            return;

        string sectionTitle = "Input";
        // The plural is chosen from the raw list count, before NULL inputs are skipped. For
        // example, two entries with one NULL still give the title "Inputs" over a single table.
        if (numOfInputs > 1)
        {
            sectionTitle += "s";
        }

        CertificateSection cert = new CertificateSection(sectionTitle);

        for (int i = 0; i < numOfInputs; i++)
        {
            IMDataClass imData = Solnonix.device.listIMdata[i];

            // NULL entries are skipped but keep their list position, which matters for the
            // wiringTypes index below.
            if (imData.imType == IMtype.NULL) continue;

            SectionTable table = new SectionTable("Input " + imData.channelAsString);
            cert.AddTable(table);

            AddInputToTable(imData, true, ref table);

            if (wiringTypes != null && ((Solnonix.device.isTransmitter) || (Solnonix.device.isZigbeeInput)))
            {
                // wiringTypes is indexed by list position, not by channel, so it needs an element
                // for every position up to the last non-NULL input.
                WiringTypes wiring = wiringTypes[i];

                // A device that has both the transmitter and the mesh input flag gets the
                // transmitter layout.
                if (Solnonix.device.isTransmitter)
                    table.AddAdditionalHtml(Wiring_Transmitters(imData, wiring), false);
                else
                    table.AddAdditionalHtml(Wiring_P2P(imData, wiring), false);
            }
        }

        // The section is written only here, after the loop, so its HTML and CSV land together
        // after everything added earlier in ComposeFiles.
        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// Writes the analogue retransmission settings for each input directly through the row
    /// wrappers, so the rows go to both HTML and CSV. It writes nothing when there are no inputs,
    /// or when a MerlinSentry device has no analogue output hardware.
    /// </summary>
    private void RetransmissionSection()
    {
        // varibles
        int numOfInputs = Solnonix.device.listIMdata.Count;

        // A MerlinSentry device with aoType NONE has no output to describe, so the whole section,
        // title included, is left out.
        if (numOfInputs < 1 || (Solnonix.device.isMerlinSentry && Solnonix.device.merlinSentryHardware.aoType == AOMode.NONE)) return;

        OpenDiv(true);

        SectionTitle("Retransmission", true);

        // we include a loop here so if/when zen units get more than 1 AO, we can do the cfg cert subsequently
        for (int i = 0; i < numOfInputs; i++)
        {
            IMDataClass imData = Solnonix.device.listIMdata[i];

            // Each output gets its own inner div and table inside the section div opened above.
            OpenDiv(true);

            // A per-output heading is shown only when there is more than one input, so a
            // single-input device shows just the section title.
            if (numOfInputs > 1)
                TableTitle("Output " + imData.channelAsString, true);

            OpenTable();

            // Fills the table with the mode, fail state and scaling rows built by
            // GetRetransmission_KeyValues.
            Retransmission(Solnonix.device, imData);

            CloseTable();
            CloseDiv();

            // The section div opened before the loop is closed after the first output's div, so
            // any later outputs come after it rather than inside it.
            if (i == 0)
                CloseDiv();
        }
    }

    /// <summary>
    /// Writes one table per alarm, or one per dual-mode pair. Rows go through TableRow, so they
    /// reach both HTML and CSV, and a blank CSV row follows each table. Mesh input devices get a
    /// separate group heading at channels 1 and 3 instead of the single "Alarm"/"Alarms" title. The
    /// section is skipped when there are no setpoints, or when a MerlinSentry device has no relays.
    /// </summary>
    private void SetpointsSection()
    {
        // varibles
        int numOfSetpoints = Solnonix.device.listSPdata.Count;

        if (numOfSetpoints < 1 || (Solnonix.device.isMerlinSentry && Solnonix.device.merlinSentryHardware.relays < 1)) return;

        // add title
        if (!Solnonix.device.isZigbeeInput)
        {
            // The section div opened here is closed after the alarm with channel 1, by the check
            // at the end of the loop.
            OpenDiv(true);
            string header = "Alarm";
            if (numOfSetpoints > 1)
                header += "s";

            SectionTitle(header, true);
        }



        // cycle through
        for (int i = 0; i < Solnonix.device.listSPdata.Count; i++)
        {
            SPDataClass spData = Solnonix.device.listSPdata[i];
            SPDataClass spDataSecond = null;
            if (Solnonix.device.isZigbeeInput)
            {
                // Check the channel
                if (spData.channelAsInt == 1 || spData.channelAsInt == 3)
                {
                    // On mesh input devices, channel 1 starts the relay alarm group and channel 3
                    // starts the digital output alarm group. Each group gets its own div, closed
                    // when that same channel's table ends.
                    OpenDiv(true);
                    string header = spData.channelAsInt == 1 ? "Relay Output Alarms" : "Digital Output Alarms";
                    string id = spData.channelAsInt == 1 ? "p2p-relays" : "p2p-dos";

                    SectionTitle(header, true);
                    // Adds an empty div with a fixed id inside a full-width row, as a hook for the
                    // stylesheet to draw the group's image.
                    htmlLines.AddRange(new string[]{
                        "<tr>",
                        "<td colspan=\"2\">",
                        "<div id=\"" + id + "\" class=\"\"></div>",
                        "</td>",
                        "</tr>"
                    });
                }
            }

            if (spData.isDualMode)
            {
                // A dual-mode setpoint is shown together with its partner. The i++ then skips the
                // next list entry, treating it as the partner already shown. For example, with
                // channels 1 and 2 paired, one table titled "Alarms 1 & 2" is written and the loop
                // continues with channel 3.
                spDataSecond = Solnonix.device.GetOtherDualModeChannel(spData);
                i++;
            }

            OpenDiv(true);

            //Title: Only print the title if there the product has 2 or more relays
            if (spData.isDualMode)
                TableTitle("Alarms " + spData.channel + " & " + spDataSecond.channel, true);
            else if (numOfSetpoints > 1)
                TableTitle("Alarm " + spData.channel, true);

            OpenTable();

            // Trip values are formatted with the decimal places of the channel the alarm reads
            // from, so they match how that channel displays its value.
            int dp = GetDataSourceDP(spData.dataSource.value);
            // An untitled SectionTable serves only to collect rows from the shared static
            // builders; its rows are then written through TableRow.
            SectionTable sectionTable = new SectionTable();

            if (spData.isDualMode)
            {
                AddSetpointToTable_DualModes(spData, spDataSecond, dp, ref sectionTable);
            }
            else
            {
                AddSetpointToTable(spData, dp, ref sectionTable);
            }

            foreach (KeyValue keyValue in sectionTable.keyValuePairs)
                TableRow(keyValue.key, keyValue.value, true);

            AddBlankLine_CSV();

            CloseTable();
            CloseDiv();

            // Closes the group div opened for channel 1, or for channel 3 on mesh input devices.
            // These are the same channels that opened a div above.
            if ((spData.channelAsInt == 1) || (Solnonix.device.isZigbeeInput && spData.channelAsInt == 3))
                CloseDiv();
        }
    }

    /// <summary>
    /// Writes name, units and decimal places for each auxiliary channel, using the same div and
    /// table layout as the alarm section. It returns early when there are no auxiliary channels or
    /// the device is not a Zen.
    /// </summary>
    private void AuxiliarySection()
    {
        // varibles
        int numOfAuxs = Solnonix.device.listAuxData.Count;

        if (numOfAuxs < 1)
            return;

        if (!Solnonix.device.isZen)
            return;

        OpenDiv(true);
        SectionTitle("Auxiliary", true);

        // cycle through
        for (int i = 0; i < Solnonix.device.listAuxData.Count; i++)
        {
            AuxDataClass auxData = Solnonix.device.listAuxData[i];

            OpenDiv(true);

            // A per-channel heading appears only when more than one auxiliary channel exists.
            if (numOfAuxs > 1)
                TableTitle("Auxiliary " + auxData.channel, true);

            OpenTable();

            // The table only gathers rows; they are written below through TableRow so that both
            // HTML and CSV receive them.
            SectionTable table = new SectionTable();
            {
                table.AddRow("Channel Name", auxData.name.value);
                table.AddRow("Units", auxData.engUnits.value);
                table.AddRow("Decimal Places", auxData.decimalPlaces.ToString());
            }

            foreach (KeyValue keyValue in table.keyValuePairs)
                TableRow(keyValue.key, keyValue.value, true);

            AddBlankLine_CSV();

            CloseTable();
            CloseDiv();

            // The section div opened before the loop is closed after the channel numbered 1, as in
            // the alarm section.
            if ((auxData.channelAsInt == 1) || (Solnonix.device.isZigbeeInput && auxData.channelAsInt == 3))
                CloseDiv();
        }
    }

    /// <summary>
    /// Writes name, units and decimal places for each secondary channel, with the same layout and
    /// closing rule as the auxiliary section. It returns early when there are no secondary channels
    /// or the device is not a Zen.
    /// </summary>
    private void SecondarySection()
    {
        // varibles
        int numOfSec = Solnonix.device.listSecData.Count;

        if (numOfSec < 1)
            return;

        if (!Solnonix.device.isZen)
            return;

        OpenDiv(true);
        SectionTitle("Secondary", true);

        // cycle through
        for (int i = 0; i < Solnonix.device.listSecData.Count; i++)
        {
            SecondaryDataClass secData = Solnonix.device.listSecData[i];

            OpenDiv(true);

            if (numOfSec > 1)
                TableTitle("Secondary " + secData.channel, true);

            OpenTable();

            SectionTable table = new SectionTable();
            {
                table.AddRow("Channel Name", secData.name.value);
                table.AddRow("Units", secData.engUnits.value);
                table.AddRow("Decimal Places", secData.decimalPlaces.ToString());
            }

            foreach (KeyValue keyValue in table.keyValuePairs)
                TableRow(keyValue.key, keyValue.value, true);

            AddBlankLine_CSV();

            CloseTable();
            CloseDiv();

            // Closes the outer section div after channel 1, as in the auxiliary section.
            if ((secData.channelAsInt == 1) || (Solnonix.device.isZigbeeInput && secData.channelAsInt == 3))
                CloseDiv();
        }
    }

    /// <summary>
    /// Writes the logging table: enabled state, sample capacity, the interval when logging is
    /// enabled, and the list of logged channels. It writes nothing when the device has no data
    /// logging. IoT devices get the title "Cloud Transfer" instead of "Logging".
    /// </summary>
    private void LoggingSection()
    {
        if (Solnonix.device.hasDataLogging == false)
            return;

        string TITLE = "";
        // Title and logging info
        if (Solnonix.device.isIoT)
            TITLE = "Cloud Transfer";
        else TITLE = "Logging";

        CertificateSection cert = new CertificateSection(TITLE);
        SectionTable table = new SectionTable();
        cert.AddTable(table);

        // Check that the unit has a logging buffer
        table.AddRow("Data Logging", Solnonix.device.logBufferType != "0" ? "Enabled" : "Disabled");
        // Sample capacity is shown even when the log buffer type is "0" and logging is reported as
        // disabled.
        table.AddRow("Sample Capacity", Solnonix.device.maxSamples.ToString());

        if (Solnonix.device.logBufferType != "0")
        {
            int numOfHours = 0;
            int numOfMinutes = 0;
            // The stored interval is in tenths of a second; dividing by 10m as a decimal keeps
            // half seconds exact. For example, a stored 36125 becomes 3612.5 seconds.
            decimal numOfSeconds = (decimal)Solnonix.device.logInterval.value / 10m;

            // Whole hours are taken off first, then whole minutes, leaving at most 59.9 seconds.
            // For example, 3612.5 gives 1 hour, 0 minutes and 12.5 seconds.
            while (numOfSeconds >= 3600)
            {
                numOfSeconds = numOfSeconds - 3600;
                ++numOfHours;
            }
            while (numOfSeconds >= 60)
            {
                numOfSeconds = numOfSeconds - 60;
                ++numOfMinutes;
            }

            string logInterString = "";

            if (numOfHours > 0)
            {
                // Only non-zero parts are written, each followed by three spaces as a separator.
                // For example, 3612.5 seconds becomes "1 hour   12.5 seconds   ".
                logInterString += numOfHours > 1 ? numOfHours.ToString() + " hours   " : numOfHours.ToString() + " hour   ";
            }
            if (numOfMinutes > 0)
            {
                logInterString += numOfMinutes > 1 ? numOfMinutes.ToString() + " minutes   " : numOfMinutes.ToString() + " minute   ";
            }
            if (numOfSeconds > 0)
            {
                // Any value up to 1 uses the singular, so a half-second interval reads "0.5
                // second".
                logInterString += numOfSeconds > 1 ? numOfSeconds.ToString() + " seconds   " : numOfSeconds.ToString() + " second   ";
            }
            if (logInterString == "")
            {
                // An interval of zero would otherwise give an empty string, so all three parts are
                // spelled out as zero.
                logInterString = "0 hours   0 minutes   0 seconds";
            }

            table.AddRow("Logging Interval", logInterString);
        }

        // for each log type, add a row

        List<DataLogReader.DataLogTypeInfo> distinctLogTypes = Solnonix.device.listLogging;
        List<string> logTypes = new List<string>();

        // Asks the data log reader for a display name for each logging entry; entries whose name
        // comes back empty are left out.
        for (int i = 0; i < distinctLogTypes.Count; i++)
        {
            DataLogReader.DataLogType readType = distinctLogTypes[i].dataLogType;
            string displayString = DataLogReader.DataLogCollection.GetDisplayFormatFromChannelName(readType, distinctLogTypes[i]);
            if (displayString.Length > 0)
            {
                logTypes.Add(displayString);
            }
        }

        if (logTypes.Count > 0)
        {
            string header = logTypes.Count > 1 ? "Logging Channels" : "Logging Channel";
            for (int i = 0; i < logTypes.Count; i++)
            {
                // Only the first channel row carries the header label; the rest have an empty key,
                // so the names line up under one heading in both HTML and CSV.
                table.AddRow(i == 0 ? header : "", logTypes[i]); // only assign "logging chanels" to the first row
            }
        }

        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// Writes the cellular modem details, but only for a Zen that has the modem socket and reports
    /// a modem fitted. Each value is read from the device's modem data.
    /// </summary>
    private void CellularModem()
    {
        // Only do anything if Zen has the modem socket
        if (Solnonix.device.doesHaveXpeeSocket)
        {
            // Only creata a cellular modem section if a modem is actually in the socket
            if (Solnonix.device.hasModem)
            {
                ModemData modemData = Solnonix.device.modemData;

                CertificateSection cert = new CertificateSection("Celluar Modem");
                SectionTable table = new SectionTable();
                cert.AddTable(table);

                // Each modem field is listed only when its value is not null, so the table holds
                // only the fields that have been read.
                if (modemData.network.value != null) table.AddRow("Network", modemData.network.value);
                if (modemData.networkTechnology.value != null) table.AddRow("Network Type", modemData.networkTechnology.value);
                if (modemData.modemType.value != null) table.AddRow("Model", modemData.modemType.value);
                if (modemData.firmwareVersion.value != null) table.AddRow("Firmware", modemData.firmwareVersion.value);
                if (modemData.iccidNumber.value != null) table.AddRow("ICCID", modemData.iccidNumber.value);
                if (modemData.imeiNumber.value != null) table.AddRow("IMEI", modemData.imeiNumber.value);

                htmlLines.AddRange(cert.GetHTML());
                csvLines.AddRange(cert.GetCSV());
            }
        }
    }

    /// <summary>
    /// Writes the Ethernet addressing for devices that have Ethernet. It refreshes the Ethernet
    /// properties first, then chooses rows by DHCP mode; any other mode value leaves the table
    /// empty.
    /// </summary>
    private void EthernetSection()
    {
        // Check if unit has ethernet
        if (Solnonix.device.hasEthernet)
        {
            EthernetData ethernetData = Solnonix.device.ethernetData;
            // Reads the properties before the switch so that the mode and addresses reflect
            // current device values, not whatever was cached before.
            ethernetData.ReadAllProperties();

            CertificateSection cert = new CertificateSection("Ethernet Configuration");
            SectionTable table = new SectionTable();
            cert.AddTable(table);

            // Add information depending on the DHCP Mode
            switch (ethernetData.dhcpMode.value)
            {
                case DHCP.DISABLED:
                    // With DHCP disabled, the five static addresses are shown, each formatted
                    // through Helper.GetStringFromIp.
                    table.AddRow("IP Address", Helper.GetStringFromIp(ethernetData.static_Address.value));
                    table.AddRow("Subnet", Helper.GetStringFromIp(ethernetData.static_Subnet.value));
                    table.AddRow("Gateway", Helper.GetStringFromIp(ethernetData.static_Gateway.value));
                    table.AddRow("DNS primary", Helper.GetStringFromIp(ethernetData.static_DNS1.value));
                    table.AddRow("DNS secondary", Helper.GetStringFromIp(ethernetData.static_DNS2.value));
                    break;
                case DHCP.CLIENT:
                    // As a DHCP client, the device has no fixed address to report, so only an
                    // explanatory row is written.
                    table.AddRow("IP Address", "Dynamically allocated from DHCP Server");
                    break;
                case DHCP.SERVER:
                    // As a DHCP server, the device's own address, subnet and gateway are shown; no
                    // DNS rows are written in this mode.
                    table.AddRow("IP Address", Helper.GetStringFromIp(ethernetData.server_Address.value));
                    table.AddRow("Subnet", Helper.GetStringFromIp(ethernetData.server_Subnet.value));
                    table.AddRow("Gateway", Helper.GetStringFromIp(ethernetData.server_Gateway.value));
                    break;
            }


            htmlLines.AddRange(cert.GetHTML());
            csvLines.AddRange(cert.GetCSV());
        }
    }

    /// <summary>
    /// Writes one table per communication port with its type, mode and station ID, plus network or
    /// serial settings depending on the port type. All tables go into one CertificateSection,
    /// written after the loop.
    /// </summary>
    private void PortsSection()
    {
        int numOfPorts = Solnonix.device.listPorts.Count;

        // A device with zero ports still gets a section titled "Port", with no tables in it.
        string sectionTitle = numOfPorts > 1 ? "Ports" : "Port";

        CertificateSection cert = new CertificateSection(sectionTitle);

        for (int i = 0; i < numOfPorts; i++)
        {
            Port port = Solnonix.device.listPorts[i];
            string tableTitle = "Port " + port.portNum;

            // On G3 devices port 1 is left out, port 2 is titled RS485/RS232 and every other port
            // is titled Display Port. Other devices use "Port" plus the port number.
            if (Solnonix.device.isG3)
            {
                // The USB port is not listed on G3 units
                if (port.portNum == 1)
                    continue;
                else if (port.portNum == 2)
                    tableTitle = "RS485/RS232";
                else
                    tableTitle = "Display Port";
            }

            SectionTable table = new SectionTable(tableTitle);
            cert.AddTable(table);

            table.AddRow("Type", port.GetTypeAsString());
            table.AddRow("Mode", port.GetModeAsString());
            table.AddRow("Station ID", port.stationID.ToString());

            // data is different depending on the port type
            // xports

            if (Define.ProductInfo.ProductInfo.IsXPort(port.type))
            {
                // Network details for network ports are listed only when the firmware flag
                // isZenVersionAtLeast806 is set; otherwise the table keeps just type, mode and
                // station ID.
                if (Solnonix.device.isZenVersionAtLeast806)
                {
                    table.AddRow("IP Assignment Type", port.xportData.GetIPStateAsString());
                    // An IP address row appears only for static assignment, since any other
                    // assignment type has no configured address to show.
                    if (port.xportData.ipAssignmentType == IPAssignmentType.STATIC)
                    {
                        table.AddRow("IP Address", port.xportData.ipAdd);
                    }

                    // defaults
                    if (port.xportData.subnetmask != "0.0.0.0")
                    {
                        table.AddRow("Subnet Mask", port.xportData.subnetmask);
                    }
                    if (port.xportData.defaultGateway != "0.0.0.0")
                    {
                        table.AddRow("Default Gateway", port.xportData.defaultGateway);
                    }
                }
            }
            // in all other cases, its a serial port
            else
            {
                // Every port that is not a network port is described with the serial line
                // settings.
                table.AddRow("Baud Rate", port.GetBaudAsString());
                table.AddRow("Data Bits", port.GetDataBitsAsString());
                table.AddRow("Parity", port.GetParityAsString());
                table.AddRow("Transmit Delay", port.GetTxDelayAsString());
            }
        }

        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// Writes one table per relay: its name, its source as text, its power-on or trigger state, and
    /// the cloud reporting flag on IoT devices. It returns early when the device has no relays.
    /// </summary>
    private void RelaySection()
    {
        int numOfRelays = Solnonix.device.listRelayData.Count;

        if (numOfRelays < 1)
            return;

        string sectionTitle = "Relay";
        if (numOfRelays > 1)
        {
            sectionTitle += "s";
        }

        CertificateSection cert = new CertificateSection(sectionTitle);

        foreach (RelayDataClass relay in Solnonix.device.listRelayData)
        {
            SectionTable table = new SectionTable("Relay " + relay.channel);
            cert.AddTable(table);

            // src desc
            string relaySrcDesc = GetRelaySourceFromRegister(relay);

            // trigger state
            table.AddRow("Relay Name", relay.name.value);
            // The source text comes from GetRelaySourceFromRegister, which turns the raw data
            // source register into a digital input, an alarm or alarm list, or a disabled label.
            table.AddRow("Source ", relaySrcDesc);

            // An IoT relay with no data source is driven remotely, so its flag is shown as the
            // power-on state. When triggerStateOpen is true this reads "Normaly Close"; otherwise
            // it reads "Normaly Open". Every other relay shows the same flag as the "Open" or
            // "Close" trigger state.
            if (relay.dataSource.value == 0 && Solnonix.device.isIoT)
                table.AddRow("Relay State at Power On: ", relay.triggerStateOpen.value ? "Normaly Close" : "Normaly Open");
            else table.AddRow("Trigger State: ", relay.triggerStateOpen.value ? "Open" : "Close");

            // change sent to DCS on new ZEN IoT firmware v1.127
            if (Solnonix.device.isIoT)
                table.AddRow("Send state Changes to DCS: ", relay.cloudStatus.value ? "Yes" : "No");

        }

        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// For each digital input/output module, writes an inputs table and an outputs table. Each
    /// label has a row for its name and a "Send to DCS" row read from that module's bitmask. It
    /// returns early when there are no modules.
    /// </summary>
    private void DigitalInputOutputSection()
    {
        if (Solnonix.device.listDIOData.Count == 0)
            return;

        string sectionTitle = "Digital Input/Output";
        CertificateSection cert = new CertificateSection(sectionTitle);

        foreach (DIODataClass io in Solnonix.device.listDIOData)
        {
            SectionTable table = new SectionTable("Digital Inputs");
            cert.AddTable(table);

            // Inputs
            int n = 0;
            foreach (var item in io.listInputLabels)
            {
                table.AddRow("Input " + (n + 1).ToString() + " Name", item.value);
                // Passes the zero-based label index n together with the input mask to
                // Helper.IsBitSet, so input 1 is checked against n = 0 and input 3 against n = 2.
                table.AddRow("Send to DCS", Helper.IsBitSet(n, (uint)io.inputModuleToDCS.value) ? "Yes" : "No");
                ++n;
            }

            // Outputs
            table = new SectionTable("Digital Outputs");
            cert.AddTable(table);
            n = 0;
            foreach (var item in io.listOutputLabels)
            {
                table.AddRow("Output " + (n + 1).ToString() + " Name", item.value);
                // Output labels are checked against the output mask with the same zero-based
                // index, restarted at 0.
                table.AddRow("Send to DCS", Helper.IsBitSet(n, (uint)io.outputModuleToDCS.value) ? "Yes" : "No");
                ++n;
            }
        }

        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// Writes one table per digital input with its name and mode. Inputs that are not status inputs
    /// also get units, decimal places, counter or averaging settings, scaling and offset. It
    /// returns early when there are no digital inputs.
    /// </summary>
    private void DigitalInputsSection()
    {
        int numOfDigitalInputs = Solnonix.device.listDIdata.Count;

        if (numOfDigitalInputs < 1)
            return;

        string sectionTitle = "Digital Input";
        if (numOfDigitalInputs > 1)
        {
            sectionTitle += "s";
        }

        CertificateSection cert = new CertificateSection(sectionTitle);

        // some elements are consitant across the board, others are not

        foreach (DIDataClass di in Solnonix.device.listDIdata)
        {
            SectionTable table = new SectionTable("Digital Input " + di.channel);
            cert.AddTable(table);

            // Naming and general field
            table.AddRow("Channel Name", di.name.value);
            // An unmatched sensor type reads "Unknown", from GetSensorTypeText_DI.
            table.AddRow("Input Mode", GetSensorTypeText_DI(di.sensorTypeDI));

            // General variables - most sensor allow for this information to be added
            //      - So if its not one of these, dont even bother
            if (di.sensorTypeDI != SensorTypeDI.STATUS)
            {
                // Status inputs stop after name and mode; every other type continues with the
                // measurement settings below.
                table.AddRow("Engineering Units", di.engUnits.value);
                table.AddRow("Decimal Places", di.decimalPlaces.ToString());

                // Pulse Type and On Power up are for Gencount and flow count
                if (di.sensorTypeDI == SensorTypeDI.GENCOUNTER ||
                    di.sensorTypeDI == SensorTypeDI.FLOW_COUNT)
                {
                    // Splits the counter mode byte: any bit set in the mask 0xC0 selects reset to
                    // 0 at power-up, and the low three bits pick the pulse type. For example, 0x45
                    // has bit 0x40 set and low bits 5, so it reads "Reset Value to 0" and
                    // "Debounced Up/Down Counter".
                    int pulse1or2bit = di.counterMode.value & 0xC0;
                    int pulseBit3_1    = di.counterMode.value & 0x07;
                    string offPowerString = pulse1or2bit == 0 ? "Restore Value at Power Down" : "Reset Value to 0";
                    string pulseTypeString = "";

                    // All eight values of the three low bits are covered. Values 3 and 7 give an
                    // empty string, and the row is still added with that empty value.
                    switch (pulseBit3_1)
                    {
                        case (0):
                            pulseTypeString = "Up Counter";
                            break;
                        case (1):
                            pulseTypeString = "Up/Down Counter";
                            break;
                        case (2):
                            pulseTypeString = "Gated Up Counter";
                            break;
                        case (3):
                            // Removed due to its use not being fully defined
                            pulseTypeString = "";
                            break;
                        case (4):
                            pulseTypeString = "Debounced Up Counter";
                            break;
                        case (5):
                            pulseTypeString = "Debounced Up/Down Counter";
                            break;
                        case (6):
                            pulseTypeString = "Debounced Gated Up Counter";
                            break;
                        case (7):
                            // Removed due to its use not being fully defined
                            pulseTypeString = "";
                            break;
                    }

                    table.AddRow("Pulse Type", pulseTypeString);
                    table.AddRow("On Power Up", offPowerString);
                }
                else
                {
                    // Averaging Sample, general frequency has no imapct on this
                    string sampleString = di.aveSamples.value.ToString();
                    table.AddRow("Averaging Samples", sampleString);

                    // Averaging samples
                    string windowString = di.aveWindow.value.ToString();
                    table.AddRow("Averaging Window", windowString);
                }

                // Scaling and snd offset apply to all sensor types, other than status
                // do this to avoid showing defualt values
                table.AddRow("Scaling", di.scalar.value.ToString());
                table.AddRow("Offset", di.offset.value.ToString());
            }
        }

        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// Writes one table per totalizer with its name, its input source as text, the source's units
    /// and decimal places, and the totalizer's own units and decimal places. It returns early when
    /// there are no totalizers.
    /// </summary>
    private void TotalizersSection()
    {
        int numOfTotalizers = Solnonix.device.listTotData.Count;

        if (numOfTotalizers < 1)
            return;

        string sectionTitle = "Totalizer";
        if (numOfTotalizers > 1)
        {
            sectionTitle += "s";
        }

        CertificateSection cert = new CertificateSection(sectionTitle);

        // some elements are consitant across the board, others are not

        foreach (TotDataClass tot in Solnonix.device.listTotData)
        {
            SectionTable table = new SectionTable("Totalizer " + tot.channel);
            cert.AddTable(table);

            // Naming and general field
            table.AddRow("Channel Name", tot.name.value);

            int correspondingInputSourceType = 0;
            string inputSourceName = "";

            // Input source is not a simple lookup - in header

            switch (tot.inputSource)
            {
                case 0x00: correspondingInputSourceType = 0; inputSourceName = "None (disabled)"; break;
                case 0x97: correspondingInputSourceType = 0; inputSourceName = "RTC"; break;
                case 0x121: correspondingInputSourceType = 0; inputSourceName = "Totalizer 1"; break;
                case 0x123: correspondingInputSourceType = 0; inputSourceName = "Totalizer 2"; break;
                case 0x125: correspondingInputSourceType = 0; inputSourceName = "Totalizer 3"; break;
                case 0x127: correspondingInputSourceType = 0; inputSourceName = "Totalizer 4"; break;
                case 0x129: correspondingInputSourceType = 0; inputSourceName = "Totalizer 5"; break;
                case 0x12B: correspondingInputSourceType = 0; inputSourceName = "Totalizer 6"; break;
                case 0x12D: correspondingInputSourceType = 0; inputSourceName = "Totalizer 7"; break;
                case 0x12F: correspondingInputSourceType = 0; inputSourceName = "Totalizer 8"; break;
                case 0x131: correspondingInputSourceType = 0; inputSourceName = "Totalizer 9"; break;
                case 0x133: correspondingInputSourceType = 0; inputSourceName = "Totalizer 10"; break;
                case 0x13B: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 1"; break;
                case 0x13D: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 2"; break;
                case 0x13F: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 3"; break;
                case 0x141: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 4"; break;
                case 0x143: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 5"; break;
                case 0x145: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 6"; break;
                case 0x147: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 7"; break;
                case 0x149: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 8"; break;
                case 0x14B: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 9"; break;
                case 0x14D: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 10"; break;
                case 0x14F: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 11"; break;
                case 0x151: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 12"; break;
                case 0x153: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 13"; break;
                case 0x155: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 14"; break;
                case 0x157: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 15"; break;
                case 0x159: correspondingInputSourceType = 0; inputSourceName = "Auxiliary 16"; break;
                case 0x2FD: correspondingInputSourceType = 1; inputSourceName = "Input A"; break;
                case 0x2FF: correspondingInputSourceType = 2; inputSourceName = "Input B"; break;
                case 0x285: correspondingInputSourceType = 3; inputSourceName = "Input 1"; break;
                case 0x287: correspondingInputSourceType = 4; inputSourceName = "Input 2"; break;
                case 0x289: correspondingInputSourceType = 5; inputSourceName = "Input 3"; break;
                case 0x28B: correspondingInputSourceType = 6; inputSourceName = "Input 4"; break;
                case 0x28D: correspondingInputSourceType = 7; inputSourceName = "Input 5"; break;
                case 0x28F: correspondingInputSourceType = 8; inputSourceName = "Input 6"; break;
                case 0x291: correspondingInputSourceType = 9; inputSourceName = "Input 7"; break;
                case 0x293: correspondingInputSourceType = 10; inputSourceName = "Input 8"; break;
                case 0x295: correspondingInputSourceType = 11; inputSourceName = "Input 9"; break;
                case 0x297: correspondingInputSourceType = 12; inputSourceName = "Input 10"; break;
                case 0x299: correspondingInputSourceType = 13; inputSourceName = "Input 11"; break;
                case 0x29B: correspondingInputSourceType = 14; inputSourceName = "Input 12"; break;
                case 0x29D: correspondingInputSourceType = 15; inputSourceName = "Input 13"; break;
                case 0x29F: correspondingInputSourceType = 16; inputSourceName = "Input 14"; break;
                case 0x2A1: correspondingInputSourceType = 17; inputSourceName = "Input 15"; break;
                case 0x2A3: correspondingInputSourceType = 18; inputSourceName = "Input 16"; break;
                case 0x20D: correspondingInputSourceType = 19; inputSourceName = "Digital Input 1"; break;
                case 0x20F: correspondingInputSourceType = 20; inputSourceName = "Digital Input 2"; break;
                case 0x211: correspondingInputSourceType = 21; inputSourceName = "Digital Input 3"; break;
                case 0x213: correspondingInputSourceType = 22; inputSourceName = "Digital Input 4"; break;
                case 0x2E1: correspondingInputSourceType = 0; inputSourceName = "Secondary 1"; break;
                case 0x2E3: correspondingInputSourceType = 0; inputSourceName = "Secondary 2"; break;
                case 0x2E5: correspondingInputSourceType = 0; inputSourceName = "Secondary 3"; break;
                case 0x2E7: correspondingInputSourceType = 0; inputSourceName = "Secondary 4"; break;
                case 0x2E9: correspondingInputSourceType = 0; inputSourceName = "Secondary 5"; break;
                case 0x2EB: correspondingInputSourceType = 0; inputSourceName = "Secondary 6"; break;
                case 0x2ED: correspondingInputSourceType = 0; inputSourceName = "Secondary 7"; break;
                case 0x2EF: correspondingInputSourceType = 0; inputSourceName = "Secondary 8"; break;
                case 0x2F1: correspondingInputSourceType = 0; inputSourceName = "Secondary 9"; break;
                case 0x2F3: correspondingInputSourceType = 0; inputSourceName = "Secondary 10"; break;
                case 0x2F5: correspondingInputSourceType = 0; inputSourceName = "Secondary 11"; break;
                case 0x2F7: correspondingInputSourceType = 0; inputSourceName = "Secondary 12"; break;
                case 0x2F9: correspondingInputSourceType = 0; inputSourceName = "Secondary 13"; break;
                case 0x2FB: correspondingInputSourceType = 0; inputSourceName = "Secondary 14"; break;
                // An unlisted register is shown by its number in decimal. For example, 0x300 reads
                // "Register: 768", and its units and decimal places stay empty.
                default: correspondingInputSourceType = 0; inputSourceName = "Register: " + tot.inputSource.ToString(); break;

            }

            table.AddRow("Input Source", inputSourceName);

            string unitsString = "";
            string inputDPString = "";

            if (correspondingInputSourceType > 0)
            {
                // The analogue branch is tested first and only when the code is within the number
                // of inputs. For example, code 4 ("Input 2") reads listIMdata[3] when at least
                // four inputs exist. With only two inputs, code 4 falls through both branches and
                // leaves the units empty.
                if (correspondingInputSourceType < Solnonix.device.listIMdata.Count + 1)
                {
                    int channelIndex = correspondingInputSourceType - 1;
                    inputDPString = Solnonix.device.listIMdata[channelIndex].decimalPlaces.ToString();
                    unitsString = Solnonix.device.listIMdata[channelIndex].engUnits.value;
                }
                else if (correspondingInputSourceType >= 19)
                {
                    // Digital input codes start at 19, so code 21 ("Digital Input 3") reads
                    // listDIdata[2]. This line does not check that index against the list length.
                    int channelIndex = correspondingInputSourceType - 19;
                    inputDPString = Solnonix.device.listDIdata[channelIndex].decimalPlaces.ToString();
                    unitsString = Solnonix.device.listDIdata[channelIndex].engUnits.value;
                }
            }

            // Empty strings are written when the source has no channel to look up, so the table
            // keeps the same rows for every totalizer.
            table.AddRow("Input Units", unitsString);
            table.AddRow("Input Decimal Places", inputDPString);
            table.AddRow("Output Units", tot.engUnits.value);
            table.AddRow("Output Decimal Places", tot.decimalPlaces.ToString());
        }

        htmlLines.AddRange(cert.GetHTML());
        csvLines.AddRange(cert.GetCSV());
    }

    /// <summary>
    /// Has an empty body; ComposeFiles calls it for Zen devices outside the RTU family, so those
    /// certificates contain no retransmission section.
    /// </summary>
    private void ZenRetransmissionSection()
    {
    }

    #region Register Maps

    /// <summary>
    /// Writes the address table for the integer form of each input's value. It asks ConfigHelper
    /// for the starting register by channel number, then prints it in the columns labelled Modicon
    /// and direct address.
    /// </summary>
    private void InputRegisters_S32()
    {
        OpenDiv(true);
        OpenTableFullWidth();

        SectionTitle("Input Registers (Integer)", true);

        Note("All registers are little endian 32-bit signed integers", true);

        TableRow_2Vals_Header("Modicon Address", "Direct Address", true);

        for (int i = 0; i < Solnonix.device.listIMdata.Count; i++)
        {
            string chanNum = Solnonix.device.listIMdata[i].channelAsString;
            ushort startingRegister = 0;

            // Use the channel number to find the register
            WorkBench.Helpers.ConfigHelper.GetDataSourceRegFromChannelInfo(chanNum, WorkBench.Helpers.CHANNEL_TYPE.INPUT, ref startingRegister);

            // The Modicon column is the register plus 40000 and the direct column is the register
            // minus 1. For example, register 1001 prints as "41,001" and "1,000" under an English
            // culture. The "#,#" format uses the culture's group separator and prints a zero value
            // as an empty string.
            int addressExt = startingRegister + 40000;
            int addressDir = startingRegister - 1;

            // Each input row has three CSV cells: the input label and the two addresses.
            TableRow_2Vals("Input " + chanNum, addressExt.ToString("#,#"), addressDir.ToString("#,#"), true);
        }

        CloseTable();
        CloseDiv();
        AddBlankLine_CSV();
    }

    /// <summary>
    /// Writes the address table for the floating-point form of each input's value. Unlike the
    /// integer table, it computes each register from the input's position with a fixed formula
    /// instead of asking ConfigHelper.
    /// </summary>
    private void InputRegisters_Float()
    {
        OpenDiv(true);
        OpenTableFullWidth();

        SectionTitle("Input Registers (Floating Point)", true);

        Note("All registers are little endian 32-bit floating point", true);

        TableRow_2Vals_Header("Modicon Address", "Direct Address", true);

        for (int i = 0; i < Solnonix.device.listIMdata.Count; i++)
        {
            // Uses the list position plus one as the input number, not the input's channel string,
            // so the labels are always numbered 1, 2, 3 and so on.
            int inputIndex = i + 1;

            // Registers step by two, matching the 32-bit values described in the note. For
            // example, input 1 gives register 1193, which prints as Modicon "41,193" and direct
            // "1,192"; input 2 gives 1195.
            int startingRegister = 1191 + (inputIndex * 2);
            int addressExt = startingRegister + 40000;
            int addressDir = startingRegister - 1;

            TableRow_2Vals("Input " + inputIndex.ToString(), addressExt.ToString("#,#"), addressDir.ToString("#,#"), true);
        }

        CloseTable();
        CloseDiv();
        AddBlankLine_CSV();
    }

    private void DigitalInputRegisters()
    {
        // Lists one digital input register per configured digital input.
        RegistersSection_Gen("Digital Input", WorkBench.Helpers.CHANNEL_TYPE.DIGITAL_INPUT, Solnonix.device.listDIdata.Count);
    }

    private void TotalizerRegisters()
    {
        // Lists one totalizer register per configured totalizer.
        RegistersSection_Gen("Totalizer", WorkBench.Helpers.CHANNEL_TYPE.TOTALIZER, Solnonix.device.listTotData.Count);
    }

    private void AuxRegistersSection()
    {
        // Always lists 16 auxiliary registers, however many auxiliary channels the device has
        // configured.
        RegistersSection_Gen("Auxiliary", WorkBench.Helpers.CHANNEL_TYPE.AUX, 16);
    }

    /// <summary>
    /// Writes an address table for channels 1 to count of one channel type. It uses the same
    /// layout, note and address formulas as the integer input table, with each register looked up
    /// through ConfigHelper.
    /// </summary>
    private void RegistersSection_Gen(string title, WorkBench.Helpers.CHANNEL_TYPE chanType, int count)
    {
        OpenDiv(true);
        OpenTableFullWidth();

        // Section title
        SectionTitle(title + " Registers", true);

        // Note
        Note("All registers are little endian 32-bit signed integers", true);

        // Header
        TableRow_2Vals_Header("Modicon Address", "Direct Address", true);

        // Write the register address for each channel
        for (int i = 0; i < count; i++)
        {
            // Channel numbers are generated from 1 to count rather than read from the device's
            // channel lists.
            string chanNum = (i+1).ToString();
            ushort startingRegister = 0;

            // Use the channel number to find the register
            WorkBench.Helpers.ConfigHelper.GetDataSourceRegFromChannelInfo(chanNum, chanType, ref startingRegister);


            // Adds 40000 for the Modicon column and subtracts 1 for the direct column; register 1
            // would give "40,001" and an empty direct cell, since "#,#" prints zero as nothing.
            int addressExt = startingRegister + 40000;
            int addressDir = startingRegister - 1;

            TableRow_2Vals(title + " " + chanNum, addressExt.ToString("#,#"), addressDir.ToString("#,#"), true);
        }

        // Cleanup
        CloseTable();
        CloseDiv();
        AddBlankLine_CSV();
    }

    #endregion

    #endregion

    #region Utility

    /// <summary>
    /// Adds a row with a single empty cell, which ExportCSV writes as a pair of quotes. This
    /// separates sections in the spreadsheet.
    /// </summary>
    private void AddBlankLine_CSV()
    {
        csvLines.Add(new string[] { "" });
    }

    /// <summary>
    /// Like the wrappers below, appends the HTML fragment from HTMLComponents and, when addToCSV is
    /// set, mirrors the text into csvLines as a row of its own.
    /// </summary>
    private void MainTitle(string title, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.MainTitle(title));

        if (addToCSV)
        {
            csvLines.Add(new string[] { title });
        }
    }

    private void SectionTitle(string title, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.SectionTitle(title));

        if (addToCSV)
        {
            csvLines.Add(new string[] { title });
        }
    }

    private void TableTitle(string title, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.TableTitle(title));

        if (addToCSV)
        {
            csvLines.Add(new string[] { title });
        }
    }

    private void Note(string text, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.Note(text));

        if (addToCSV)
        {
            csvLines.Add(new string[] { text });
        }
    }

    /// <summary>
    /// Key/value rows become two-cell CSV rows, keeping the HTML and CSV orders the same.
    /// </summary>
    private void TableRow(string key, string value, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.TableRow(key, value));

        if (addToCSV)
        {
            csvLines.Add(new string[] { key, value });
        }
    }

    private void TableRow_2Vals_Header(string value1, string value2, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.TableRow_2Vals_Header(value1, value2));

        // Header rows get an empty first cell, so their two labels sit above the value columns of
        // three-cell rows such as TableRow_2Vals.
        if (addToCSV)
        {
            csvLines.Add(new string[] { "", value1, value2 });
        }
    }

    private void TableRow_2Vals(string value1, string value2, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.TableRow_2Vals(value1, value2));

        if (addToCSV)
        {
            // The keyless two-value row also starts with an empty cell, to stay aligned with keyed
            // three-cell rows.
            csvLines.Add(new string[] { "", value1, value2 });
        }
    }

    private void TableRow_2Vals(string key, string value1, string value2, bool addToCSV)
    {
        htmlLines.AddRange(HTMLComponents.TableRow_2Vals(key, value1, value2));

        if (addToCSV)
        {
            csvLines.Add(new string[] { key, value1, value2 });
        }
    }

    private void OpenTableFullWidth()
    {
        htmlLines.AddRange(HTMLComponents.OpenTableFullWidth());
    }
    /// <summary>
    /// Structural wrappers such as this one add only HTML; tables and divs have no CSV equivalent.
    /// </summary>
    private void OpenTable(bool noBreak = false)
    {
        htmlLines.AddRange(HTMLComponents.OpenTable(noBreak));
    }

    private void CloseTable()
    {
        htmlLines.AddRange(HTMLComponents.CloseTable());
    }

    private void OpenDiv(bool noBreak)
    {
        htmlLines.AddRange(HTMLComponents.OpenDiv(noBreak));
    }

    /// <summary>
    /// The CSS page-break-after rule affects only printed or converted output such as the PDF;
    /// nothing is added to the CSV.
    /// </summary>
    private void PageBreak()
    {
        htmlLines.Add("<div style='page-break-after: always;'> </div>");
    }

    private void CloseDiv()
    {
        htmlLines.AddRange(HTMLComponents.CloseDiv());
    }

    /// <summary>
    /// Adds the configuration rows for one analogue input to the given table. It writes the mode,
    /// then rows that apply only to certain sensor types, then display scaling and conductance
    /// settings. htmlDegreeSymbol picks the HTML entity for the degree sign or the plain text "Deg
    /// ".
    /// </summary>
    public static void AddInputToTable(IMDataClass imData, bool htmlDegreeSymbol, ref SectionTable table)
    {
        // add deg symbol
        string degSymbolString = htmlDegreeSymbol ? "&deg;" : "Deg ";
        // Stored integers carry the input's decimal places, so dividing by ten to that power
        // restores the display value. With 2 decimal places the divisor is 100.
        decimal decimalDivision = (decimal)System.Math.Pow(10, imData.decimalPlaces);

        // main, without variations
        table.AddRow("Input Mode", GetInputTypeString(imData));

        // temperature scale
        if ((imData.sensorType == SensorType.TC) ||
            (imData.sensorType == SensorType.RTD) ||
            (imData.sensorType == SensorType.NTC))
        {
            string tempScaleString = degSymbolString;
            if (imData.tempScaleIsCelcius)
            {
                tempScaleString += "C";
            }
            else
            {
                tempScaleString += "F";
            }

            // Temperature sensors show the scale, such as "&deg;C" for HTML output or "Deg F" for
            // plain text.
            table.AddRow("Temperature Scale", tempScaleString);
        }

        if (imData.sensorType == SensorType.TC || imData.sensorType == SensorType.RTD ||
            imData.sensorType == SensorType.NTC || imData.sensorType == SensorType.mA ||
            imData.sensorType == SensorType.V || imData.sensorType == SensorType.POT)
        {
            // For example, an offset trim stored as -15 on a 1-decimal input is shown as -1.5.
            decimal trimString = (decimal)imData.offsetTrim / decimalDivision;
            table.AddRow("Offset Trim", trimString.ToString());
        }

        if ((imData.sensorType == SensorType.TC) || (imData.sensorType == SensorType.RTD) ||
            (imData.sensorType == SensorType.NTC) || (imData.sensorType == SensorType.mA) ||
            (imData.sensorType == SensorType.V) || (imData.sensorType == SensorType.PULSE) ||
            (imData.sensorType == SensorType.POT))
        {
            // Filter time is a whole number of seconds, singular only when it is exactly 1.
            string secondsString = imData.filterTime == 1 ? "second" : "seconds";
            string fitlerOutput = imData.filterTime.ToString() + " " + secondsString;
            table.AddRow("Filter Time", fitlerOutput);

        }

        // linearization, not for the 0-200mV range
        if ((imData.sensorType == SensorType.mA || imData.sensorType == SensorType.V) && (imData.sensorRange != SensorRange.mV_0to200))
        {
            // Linearization is listed for mA and V inputs except the ±200 mV range.
            string linearizationEnabledString = imData.primaryLinearizationEnabled ? "Enabled" : "Disabled";
            table.AddRow("Linearization", linearizationEnabledString);
        }

        // Current Sensor, additional section
        if (imData.sensorType == SensorType.Current)
        {
            string sensorJumRangeString = "";
            // Maps each current sensor range to its jump setting label; a range not listed leaves
            // the row empty.
            switch (imData.sensorRange)
            {
                case SensorRange.Current_420L_010:
                    sensorJumRangeString = "None (0-10A)";
                    break;
                case SensorRange.Current_420L_020:
                    sensorJumRangeString = "Mid  (0-20A)";
                    break;
                case SensorRange.Current_420L_050:
                    sensorJumRangeString = "High (0-50A)";
                    break;
                case SensorRange.Current_010_100:
                case SensorRange.Current_420_100:
                    sensorJumRangeString = "None (0-100A)";
                    break;
                case SensorRange.Current_010_150:
                case SensorRange.Current_420_150:
                    sensorJumRangeString = "Mid  (0-150A)";
                    break;
                case SensorRange.Current_010_200:
                case SensorRange.Current_420_200:
                    sensorJumRangeString = "High (0-200A)";
                    break;
            }

            table.AddRow("Jump Range", sensorJumRangeString);
        }

        // scaling
        AddDisplayScalingToTable(imData, ref table);

        // Adds conductance rows only for conductance inputs; for other inputs the call adds
        // nothing.
        AddConductanceToTable(imData, ref table);
    }

    /// <summary>
    /// Adds how the input value is scaled for display. The default types show 1:1. Counter ranges
    /// show scalar and offset. Flow and RPM ranges show their factor. Other inputs, except
    /// conductance and pH types, get a two-point low/high mapping.
    /// </summary>
    public static void AddDisplayScalingToTable(IMDataClass imData, ref SectionTable table)
    {
        ScaleOffsetType scalingAndOffsetItem = imData.scaleOffsetType;

        // NONE and CUSTOM_INIT are both shown as the default 1:1 scaling, whatever the sensor
        // range.
        if ((scalingAndOffsetItem == ScaleOffsetType.NONE) || (scalingAndOffsetItem == ScaleOffsetType.CUSTOM_INIT))
        {
            table.AddRow("Input Scaling", "Default (1:1)");
        }
        // count and gen freq
        else if ((imData.sensorRange == SensorRange.CountFast) || (imData.sensorRange == SensorRange.CountDebounced))
        {
            table.AddRow("Input Scaling", "Scalar: " + imData.scalar.ToString() + ", Offset: " + imData.offset.ToString());
        }
        // flow count
        else if (imData.sensorRange == SensorRange.FlowCount)
        {
            table.AddRow("Input Scaling", "K-Factor: " + imData.flowCountRate_Kfactor_RPM.ToString());
        }
        // flow rate / rpm
        else if (imData.sensorRange == SensorRange.FlowRate)
        {
            string outputUnitsString = imData.GetFlowRate_outputUnitsString();
            table.AddRow("Input Scaling", "K-Factor: " + imData.flowCountRate_Kfactor_RPM.ToString() + ", Output Units: " + outputUnitsString);
        }
        else if (imData.sensorRange == SensorRange.RPM)
        {
            table.AddRow("Input Scaling", "Pulses Per Revolution: " + imData.flowCountRate_Kfactor_RPM.ToString());
        }
        else if (!(imData.imType == IMtype.CONDUCTANCE || imData.imType == IMtype.COND_PH))
        {
            // The input points use the decimal places implied by the sensor configuration, while
            // the display points use the input's own decimal places.
            int scaleAndOffsetInputDP = imData.GetScalingDPinputFromSensorConfig();
            decimal inputDecimalDivision = (decimal)System.Math.Pow(10, scaleAndOffsetInputDP);
            decimal outputDecimalDivision = (decimal)System.Math.Pow(10, imData.decimalPlaces);

            // For example, with 2 input decimals and 1 output decimal, zeroPt1_In 400 and
            // zeroPt1_Out 0 read as "Input value of 4.00 = display value of 0.0". Decimal division
            // keeps the trailing zeros as scaled.
            decimal zero_In = (decimal)imData.zeroPt1_In / inputDecimalDivision;
            decimal span_In = (decimal)imData.spanPt2_In / inputDecimalDivision;
            decimal zero_Out = (decimal)imData.zeroPt1_Out / outputDecimalDivision;
            decimal span_Out = (decimal)imData.spanPt2_Out / outputDecimalDivision;

            table.AddRow("Input Scaling Low", "Input value of " + zero_In.ToString() + " = display value of " + zero_Out.ToString());
            table.AddRow("Input Scaling High", "Input value of " + span_In.ToString() + " = display value of " + span_Out.ToString());
        }
    }

    /// <summary>
    /// Adds the range, filter time, temperature compensation and normalized temperature rows, but
    /// only for inputs whose type is CONDUCTANCE.
    /// </summary>
    public static void AddConductanceToTable(IMDataClass imData, ref SectionTable table)
    {
        if (imData.imType == IMtype.CONDUCTANCE)
        {
            // conductance range
            string conductanceRange = "";
            // Range codes 0 to 3 have names; any other code leaves the row empty.
            switch (imData.conductanceRange)
            {
                case 0: conductanceRange = "Ultra Low"; break;
                case 1: conductanceRange = "Low"; break;
                case 2: conductanceRange = "High"; break;
                case 3: conductanceRange = "Ultra High"; break;
            }
            table.AddRow("Conductance Range", conductanceRange);


            // temp compensation
            string tempCompString = "";
            // Codes 2, 3 and 4 all read "Non-Linear", and codes outside 0 to 4 leave the row
            // empty.
            switch (imData.temperatureCompensation)
            {
                case 0: tempCompString = "None"; break;
                case 1: tempCompString = "Linear"; break;
                case 2: tempCompString = "Non-Linear"; break;
                case 3: tempCompString = "Non-Linear"; break;
                case 4: tempCompString = "Non-Linear"; break;
            }

            // Unlike the general filter time row, this one shows the bare number with no unit.
            table.AddRow("Filter Time", imData.filterTime.ToString());
            table.AddRow("Temperature Compensation", tempCompString);
            table.AddRow("Normalized Temperature", imData.normalizedTemperature.ToString());

        }
    }

    /// <summary>
    /// Builds the retransmission rows as key/value pairs: output mode, fail state where supported,
    /// and low and high scaling. Device-type flags come from the global Solnonix.device, while the
    /// analogue output values and fail state text come from the device argument.
    /// </summary>
    public static List<KeyValue> GetRetransmission_KeyValues(Device device, IMDataClass imData)
    {
        List<KeyValue> keyValues = new List<KeyValue>();

        // mode
        string modeString = "4-20mA";
        // Every device starts from a 4-20 mA output; only the two device types below can show a
        // different mode.
        string engUnits = "mA";

        if ((Solnonix.device.deviceType == Define.ProductInfo.DeviceType.SENTRY_TTY ||
             Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_4_WIRE_200V_DC))
        {
            // An output mode not listed here keeps the 4-20mA default.
            switch (imData.outputMode)
            {
                case AOMode.mA_0to20: modeString = "0-20mA"; engUnits = "mA"; break;
                case AOMode.mA_4to20: modeString = "4-20mA"; engUnits = "mA"; break;
                case AOMode.V_0to10: modeString = "0-10V"; engUnits = "V"; break;
                case AOMode.V_neg10to10: modeString = "-10 to 10V"; engUnits = "V"; break;
            }

        }

        keyValues.Add(new KeyValue("Output Mode", modeString));

        // fail state
        if (Solnonix.device.isSentryOrMerlinV2Plus)
        {
            // Fail state is listed only for devices with the isSentryOrMerlinV2Plus flag, as text
            // supplied by the device for the current mode and its fail-high setting.
            string failState = device.GetFailStateDisplayString(imData.outputMode, device.aoFailHigh);
            keyValues.Add(new KeyValue("Fail State", failState));
        }

        // zero/full scale IN/OUT
        string inputDP = "0";
        // Builds a number format with one zero per decimal place. For example, 2 places give
        // "0.00" and 0 places give "0".
        if (imData.decimalPlaces > 0) inputDP += ".";
        for (int i = 0; i < imData.decimalPlaces; ++i) inputDP += "0";

        string zero_In = "";
        string zero_Out = "4.000";
        string span_In = "";
        string span_Out = "20.000";
        // The MerlinSentry analogue output input points are stored as integers in display decimals
        // and are divided by this to restore their values.
        decimal decimalDivision = (decimal)System.Math.Pow(10, imData.decimalPlaces);

        // addd scaling in header
        if (Solnonix.device.isMerlinSentry)
        {
            if (imData.outputMode == AOMode.mA_4to20 || imData.outputMode == AOMode.mA_0to20)
            {
                // For example, with 1 decimal place an inputZeroAO_mA of 0 and an outputZeroAO_mA
                // of 4000 read as "0.0" and "4.000", since the outputs are divided by 1000.
                zero_In = ((decimal)device.inputZeroAO_mA / decimalDivision).ToString(inputDP);
                zero_Out = ((decimal)device.outputZeroAO_mA / 1000).ToString("0.000");
                span_In = ((decimal)device.inputFullAO_mA / decimalDivision).ToString(inputDP);
                span_Out = ((decimal)device.outputFullAO_mA / 1000).ToString("0.000");
            }
            else
            {
                // Any mode other than the two mA modes uses the mV fields. Dividing by 1000 gives
                // volts, so 10000 reads "10.000".
                zero_In = ((decimal)device.inputZeroAO_mV / decimalDivision).ToString(inputDP);
                zero_Out = ((decimal)device.outputZeroAO_mV / 1000).ToString("0.000");
                span_In = ((decimal)device.inputFullAO_mV / decimalDivision).ToString(inputDP);
                span_Out = ((decimal)device.outputFullAO_mV / 1000).ToString("0.000");
            }
        }
        else
        {
            // Other devices keep the scaling points as floats already in display units, so they
            // are formatted without division.
            float inputZero = imData.output_zeroIn;
            float inputSpan = imData.output_fullIn;
            zero_In = inputZero.ToString(inputDP);
            span_In = inputSpan.ToString(inputDP);

            zero_Out = imData.output_zeroOut.ToString("0.000");
            span_Out = imData.output_fullOut.ToString("0.000");
        }

        // For example, a range of 0.0 to 100.0 in 4-20 mA mode gives "Display value of 0.0 = 4.000
        // mA output" for the low row.
        string sclingLow = "Display value of " + zero_In + " = " + zero_Out + " " + engUnits + " output";
        string sclingHigh = "Display value of " + span_In + " = " + span_Out + " " + engUnits + " output";

        keyValues.Add(new KeyValue("Output Scaling Low", sclingLow));
        keyValues.Add(new KeyValue("Output Scaling High", sclingHigh));

        return keyValues;
    }

    /// <summary>
    /// Writes the retransmission key/value rows to both HTML and CSV, inside the table its caller
    /// has opened.
    /// </summary>
    private void Retransmission(Device device, IMDataClass imData)
    {
        List<KeyValue> keyValues = GetRetransmission_KeyValues(device, imData);

        foreach (var keyValue in keyValues)
            TableRow(keyValue.key, keyValue.value, true);
    }

    /// <summary>
    /// Returns a table row that holds the wiring image for one mesh input. The image name is
    /// HTMLHelper's name plus ".png" under wiringDir. The div ids include the input's channel so
    /// the stylesheet can place each image.
    /// </summary>
    private string[] Wiring_P2P(IMDataClass imData, WiringTypes wiringType)
    {
        // add additional elements
        string wiringString = HTMLHelper.GetHTML_Wiring_Img_P2P(imData, wiringType) + ".png";

        string[] toReturn = new string[] {
            "<tr>",
            "<td colspan=\"2\">",
            "<div id=\"p2p-input" + imData.channel + "\" class=\"\">",
            "<div id=\"input" + imData.channel + "\" style=\"background-image:url('" + wiringDir + wiringString + "')\"></div>",
            "</div>",
            "</td>",
            "</tr>",
        };

        return toReturn;
    }

    /// <summary>
    /// Returns the HTML rows for a transmitter's wiring diagram: a "Wiring" title, then one cell
    /// whose container id depends on the device type and case. A device type that matches none of
    /// the branches gets an empty cell.
    /// </summary>
    private string[] Wiring_Transmitters(IMDataClass imData, WiringTypes wiringType)
    {
        string wiringString = HTMLHelper.GetHTML_Wiring_Img_Transmitters(imData, wiringType) + ".png";

        List<string> lines = new List<string>();

        lines.AddRange(HTMLComponents.TableTitle("Wiring"));

        lines.Add("<tr>");
        lines.Add("<td colspan=\"2\" class=\"nopadding\">");

        if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_2_WIRE_EX_PROOF_ISA) // Javelin
        {
            lines.Add("<div id=\"bg-jav\" class=\"\">");
            lines.Add("<div id=\"input-jav\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("</div>");
        }
        else if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_2_WIRE_ISA)
        {
            lines.Add("<div id=\"bg-2wire\" class=\"\">");
            lines.Add("<div id=\"input-2wire\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("</div>");
        }
        else if (Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_4_WIRE_200V_DC)
        {
            string outputWiringString = "";

            // add additional elements
            if (imData.outputMode == AOMode.mA_4to20)
            {
                // The 4-wire unit also shows an output diagram chosen by output mode. Only the
                // three modes listed here pick an image file.
                outputWiringString = "tm-4wire-output_mA_4to20.png";
            }
            else if (imData.outputMode == AOMode.V_0to10)
            {
                outputWiringString = "tm-4wire-output_V_0to10_DC.png";
            }
            else if (imData.outputMode == AOMode.V_neg10to10)
            {
                outputWiringString = "tm-4wire-output_V_neg10to10_DC.png";
            }

            lines.Add("<div id=\"bg-4wire\" class=\"\">");
            lines.Add("<div id=\"input-4wire\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("<div id=\"output-4wire\" style=\"background-image:url('" + wiringDir + outputWiringString + "');\"></div>");
            lines.Add("</div>");
        }
        else if ((Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_NON_ISO && !Solnonix.device.isHeadMountNewCase))
        {
            lines.Add("<div id=\"bg-hm-non\" class=\"\">");
            lines.Add("<div id=\"input-hm-non\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("</div>");
        }
        else if ((Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_ISO && !Solnonix.device.isHeadMountNewCase))
        {
            lines.Add("<div id=\"bg-hm-iso\" class=\"\">");
            lines.Add("<div id=\"input-hm-iso\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("</div>");
        }
        else if ((Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_NON_ISO && Solnonix.device.isHeadMountNewCase))
        {
            lines.Add("<div id=\"bg-hm-non-new\" class=\"\">");
            lines.Add("<div id=\"input-hm-non-new\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("</div>");
        }
        else if ((Solnonix.device.deviceType == Define.ProductInfo.DeviceType.HEAD_MOUNT_ISO && Solnonix.device.isHeadMountNewCase))
        {
            lines.Add("<div id=\"bg-hm-iso-new\" class=\"\">");
            lines.Add("<div id=\"input-hm-iso-new\" style=\"background-image:url('" + wiringDir + wiringString + "');\"></div>");
            lines.Add("</div>");
        }

        lines.Add("</td>");
        lines.Add("</tr>");

        return lines.ToArray();
    }

    /// <summary>
    /// Writes the wiring diagram for one input straight into htmlLines. The diagram is assembled
    /// from image layers, and all of the file names are prefixed with "mer-". The "Wiring" title is
    /// kept out of the CSV.
    /// </summary>
    private void Wiring_Merlin(IMDataClass imData, WiringTypes wiringType, MerlinSentry_Hardware merlinSentryHardware)
    {
        string powerString = "";
        string topString = "";
        string topImageString = "";

        // LV supplies use the low-voltage power image, and every other supply type uses the
        // high-voltage one.
        if (merlinSentryHardware.powSuppType == PowSuppType.LV)
        {
            powerString = "pwr_lv.png";
        }
        else
        {
            powerString = "pwr_hv.png";
        }

        // With no relays and no analogue output, the relay and output terminal layer gets the
        // "hidden" class and the meter top uses its no-output image.
        if (merlinSentryHardware.relays == 0 && merlinSentryHardware.aoType == AOMode.NONE)
        {
            topString = "hidden";
            topImageString = "top_no-op.png";
        }
        else
        {
            topString = "";
            topImageString = "top.png";
        }


        // add additional elements
        string inputString = WiringString_MerlinSentry(imData, wiringType);

        OpenTable(true);

        SectionTitle("Wiring", false);

        // The setpoint and analogue output images are fixed names; only the class on their
        // container decides whether they are shown.
        htmlLines.AddRange(new string[]{
            "<tr>",
            "<td colspan=\"2\">",
            "<div id=\"outline-wrng\">",
            "<div id=\"merlin\" class=\"\">",
            "<div id=\"wrng-top\" class=\""+topString+"\">",
            "<div id=\"sp\" style=\"background-image:url('" + wiringDir + "mer-sp_2_reset.png')\"></div>",
            "<div id=\"ao\" style=\"background-image:url('" + wiringDir + "mer-ao.png')\"></div>",
            "</div>",
            "<div id=\"meter-top\" style=\"background-image:url('" + wiringDir + "mer-" + topImageString + "')\"></div>",
            "<div id=\"wrng-btm\">",
            "<div id=\"input\" style=\"background-image:url('" + wiringDir + "mer-" + inputString + "')\"></div>",
            "<div id=\"pwr\" style=\"background-image:url('" + wiringDir + "mer-" + powerString + "')\"></div>",
            "<div id=\"meter-btm\" style=\"background-image:url('" + wiringDir + "mer-btm.png')\"></div>",
            "</div>",
            "</div>",
            "</div>",
            "</td>",
            "</tr>"
        });

        CloseTable();
    }

    /// <summary>
    /// Writes the wiring diagram for one input on the SENTRY_TTY type. It uses the shared input
    /// image with the "mer-" prefix under a fixed top image, and like the other diagram it writes
    /// no CSV.
    /// </summary>
    private void Wiring_Sentry(IMDataClass imData, WiringTypes wiringType)
    {
        // add additional elements
        string inputString = WiringString_MerlinSentry(imData, wiringType);

        OpenTable(true);
        SectionTitle("Wiring", false);

        htmlLines.AddRange(new string[]
        {
            "<tr>",
            "<td colspan=\"2\" class=\"nopadding\"><div id=\"outline-wrng\">",
            "<div id=\"bg-sen-btm\" class=\"\">",
            "<div id=\"input-sen\" style=\"background-image:url('" + wiringDir + "mer-" + inputString + "')\"></div>",
            "</div>",
            "<div id=\"bg-sen-top\" style=\"background-image:url('" + wiringDir + "sen-top_R2A.png')\"></div>",
            "</div></td>",
            "</tr>"
        });

        CloseTable();
    }

    /// <summary>
    /// Adds one alarm's rows to the table: name, data source and mode always, then trip values and
    /// options that depend on the mode. A BASIC mode alarm gets only those first three rows.
    /// inputDP is the decimal places used to format the on and off values.
    /// </summary>
    public static void AddSetpointToTable(SPDataClass spData, int inputDP, ref SectionTable table)
    {
        string onValue = spData.OnValueString(inputDP);
        string offValue = spData.OffValueString(inputDP);
        // Delays are stored in tenths of a second, so a stored 25 reads 2.5.
        decimal makeDelay = (decimal)(spData.makeDelay) / 10;
        decimal breakDelay = (decimal)(spData.breakDelay) / 10;
        ChannelProperties channelProperties = WorkBench.Helpers.ConfigHelper.GetChannelFromDataSourceReg(spData.dataSource.value);
        // An alarm whose data source register maps to no channel is shown as disabled. When the
        // device's macro is a cloud macro, it is shown as controlled from the DCS instead.
        string dataSourceString =
            channelProperties.channel == "" ? (Solnonix.device.macroIsACloud ? "Disabled (DCS Control)" : "None (disabled)") : WorkBench.Helpers.ConfigHelper.GetChannelTypeText(channelProperties.type) + " " + channelProperties.channel;

        // add title
        table.AddRow("Alarm Name", spData.name.value);

        table.AddRow("Data Source", dataSourceString);

        table.AddRow("Mode", GetModeString(spData));

        // SP trip values / onvals
        if (spData.spMode == SPmode.CONTROL)
        {
            // Control mode shows both the on and off values.
            table.AddRow("On", onValue);
            table.AddRow("Off", offValue);
        }

        else if (spData.spMode == SPmode.ALARM)
        {
            //onvals
            if ((spData.spAlarmFunc == SPalarmFunction.ABOVE) || (spData.spAlarmFunc == SPalarmFunction.BELOW))
            {
                // Simple above and below alarms use only the on value as the trip point.
                table.AddRow("Trip Value", onValue);
            }
            else if ((spData.spAlarmFunc == SPalarmFunction.ABOVE_HYST) || (spData.spAlarmFunc == SPalarmFunction.BELOW_HYST))
            {
                table.AddRow("Trip Value", onValue);
                // Hysteresis alarms reuse the off value as the hysteresis amount.
                table.AddRow("Hysteresis", offValue);
            }
            else // between + outside
            {
                // The remaining alarm functions, between and outside, use the on and off values as
                // the two band edges.
                table.AddRow("Point 1", onValue);
                table.AddRow("Point 2", offValue);
            }

            string startupInhibit = spData.startupInhibit ? "Enabled" : "Disabled";
            string manualReset = spData.manualReset ? "Enabled" : "Disabled";
            // Delay, startup inhibit and manual reset rows appear only for alarm mode, not for
            // control mode.
            table.AddRow("Make Delay", makeDelay.ToString());
            table.AddRow("Break Delay", breakDelay.ToString());
            table.AddRow("Startup Inhibit", startupInhibit);
            table.AddRow("Manual Reset", manualReset);

            if ((spData.spAlarmFunc == SPalarmFunction.ABOVE) || (spData.spAlarmFunc == SPalarmFunction.BELOW))
            {
                // Latching is listed only for the simple above and below functions.
                string latching = spData.latchRelayOn ? "Enabled" : "Disabled";
                table.AddRow("Latching", latching);
            }
        }
    }

    /// <summary>
    /// Adds the rows for a pair of setpoints that work as one function. The mode comes from the
    /// first setpoint, and both setpoints' on and off values are formatted with the same decimal
    /// places.
    /// </summary>
    public static void AddSetpointToTable_DualModes(SPDataClass spDataFirst, SPDataClass spDataSecond, int inputDP, ref SectionTable table)
    {
        // seperate functionality
        string modeString = GetModeString(spDataFirst);
        string header1 = "";
        string header2 = "";
        string header3 = "";
        string header4 = "";

        // Heat/cool - onvals
        if (spDataFirst.spControlFunc == SPcontrolFunction.HEAT_COOL)
        {
            // Heat
            header1 = "Heat On";
            header2 = "Heat Off";

            // Cool
            header3 = "Cool On";
            header4 = "Cool Off";
        }
        else
        {
            //Main
            header1 = "Main On Value";
            header2 = "Main Off Value";

            // Backup
            header3 = "Backup On Value";
            header4 = "Backup Off Value";
        }

        // Heat/cool pairs label the first setpoint as heat and the second as cool; any other
        // paired function is labelled main and backup.
        table.AddRow("Mode", modeString);
        table.AddRow(header1, spDataFirst.OnValueString(inputDP));
        table.AddRow(header2, spDataFirst.OffValueString(inputDP));
        table.AddRow(header3, spDataSecond.OnValueString(inputDP));
        table.AddRow(header4, spDataSecond.OffValueString(inputDP));
    }

    /// <summary>
    /// Returns a readable description of an input's sensor type and range. The conductance, ORP and
    /// pH input types are checked before the sensor type.
    /// </summary>
    public static string GetInputTypeString(IMDataClass imData)
    {
        string toReturn = "";

        if (imData.imType == IMtype.CONDUCTANCE)
        {
            return "Conductance";
        }
        else if (imData.imType == IMtype.COND_ORP)
        {
            return "ORP (+/- 200mV DC)";
        }
        else if (imData.imType == IMtype.COND_PH)
        {
            return "PH";
        }
        else
        {
            switch (imData.sensorType)
            {
                case SensorType.TC:
                    // Thermocouple ranges use the enum member name directly as the type letter.
                    return "Thermocouple, " + imData.sensorRange.ToString() + " type";

                case SensorType.RTD:
                    // When a range is not listed, the method falls through to the final return
                    // with only this prefix. For example, an RTD with an unlisted range gives
                    // "RTD, ", and an unmatched mA range gives "".
                    toReturn = "RTD, ";

                    switch (imData.sensorRange)
                    {
                        case SensorRange.PT100_1dp:
                            return toReturn + "PT100 (0.1 resolution)";
                        case SensorRange.PT100_1dp_DIN:
                            return toReturn + "PT100 DIN (0.1 resolution)";
                        case SensorRange.PT100_1dp_JIS:
                            return toReturn + "PT100 JIS (0.1 resolution)";
                        case SensorRange.PT100_1dp_CN10:
                            return toReturn + "CU10 (0.1 resolution)";
                        case SensorRange.PT1000_1dp:
                            return toReturn + "PT1000 (0.1 resolution)";
                        case SensorRange.PT1000_1dp_DIN:
                            return toReturn + "PT1000 DIN (0.1 resolution)";
                        case SensorRange.PT1000_1dp_JIS:
                            return toReturn + "PT1000 JIS (0.1 resolution)";
                        case SensorRange.PT100_2dp:
                            return toReturn + "PT100 (0.01 resolution)";
                        case SensorRange.PT1000_2dp:
                            return toReturn + "PT1000 (0.01 resolution)";
                        default:
                            break;
                    }
                    break;

                case SensorType.NTC:
                    toReturn = "NTC, ";

                    switch (imData.sensorRange)
                    {
                        case SensorRange.NTC_1:
                            return toReturn + "10K (Beta 3984)";
                        case SensorRange.NTC_2:
                            return toReturn + "10K (Beta 3435)";
                        case SensorRange.NTC_SHS_A5:
                            return toReturn + "SHS-A5";
                        default:
                            break;
                    }
                    break;

                case SensorType.mA:
                    switch (imData.sensorRange)
                    {
                        case SensorRange.mA_0to20:
                            return "0-20 mA";
                        case SensorRange.mA_4to20:
                            return "4-20 mA";
                        case SensorRange.mA_0to20_flowRate:
                            return "0-20 mA (Flow Rate)";
                        case SensorRange.mA_4to20_flowRate:
                            return "4-20 mA (Flow Rate)";
                        default:
                            break;
                    }
                    break;

                case SensorType.V:
                    switch (imData.sensorRange)
                    {
                        case SensorRange.V_0to100mV:
                            return "0-100mV";
                        case SensorRange.mV_0to200:
                            return "+/- 200mV DC";
                        case SensorRange.V_0to1:
                            return "-200mV DC to 1V DC";
                        case SensorRange.V_0to10:
                            return "0-10V DC";
                        case SensorRange.V_0to10_flowRate:
                            return "0-10V DC (Flow Rate)";
                        case SensorRange.V_0to18:
                            return "0-18V DC";
                        case SensorRange.V_300_AC:
                            return "0-300V AC";
                        case SensorRange.V_300_DC:
                            return "0-300V DC";
                        case SensorRange.V_neg10to10_DC:
                            return "+/- 10V DC";
                        case SensorRange.V_neg10to30_DC:
                            return "-10 to 30V DC";
                        case SensorRange.V_0to5:
                            return "0-5V DC";
                        default:
                            break;
                    }
                    break;

                case SensorType.PULSE:
                    switch (imData.sensorRange)
                    {
                        case SensorRange.CountDebounced:
                            return "Debounced Counter";
                        case SensorRange.CountFast:
                            return "Fast Counter";
                        case SensorRange.FreqGen:
                            return "General Frequency";
                        case SensorRange.FlowCount:
                            return "Flow Count";
                        case SensorRange.FlowRate:
                            return "Flow Rate";
                        case SensorRange.RPM:
                            return "RPM";
                        default:
                            break;
                    }
                    break;

                case SensorType.Current:
                    switch (imData.sensorRange)
                    {
                        case SensorRange.Current_420L_010:
                        case SensorRange.Current_420L_020:
                        case SensorRange.Current_420L_050:
                            return "Current Sensor, 0-10 V Output";

                        // mA output current probe
                        case SensorRange.Current_010_100:
                        case SensorRange.Current_010_150:
                        case SensorRange.Current_010_200:
                            return "Current Sensor, 4-20 mA Output";

                        // mA output current probe
                        case SensorRange.Current_420_100:
                        case SensorRange.Current_420_150:
                        case SensorRange.Current_420_200:
                            return "Current Sensor, 4-20 mA Output";
                    }
                    break;

                case SensorType.Atten:
                    return "Attenuator";

                case SensorType.POT:
                    toReturn = "Potentiometer, ";
                    switch (imData.sensorRange)
                    {
                        case SensorRange.POT_0to1:
                            return toReturn + "<2kOhm";
                        case SensorRange.POT_0to18:
                            // The same range is labelled differently on transmitters than on other
                            // devices.
                            if (Solnonix.device.isTransmitter)
                            {
                                return toReturn + "<1MOhm";
                            }

                            return toReturn + ">2kOhm";
                        case SensorRange.POT_MODE_1:
                            return toReturn + "4-20kOhms";
                        case SensorRange.POT_MODE_2:
                            return toReturn + "1-4kOhm";
                        case SensorRange.POT_MODE_3:
                            return toReturn + "<1kOhm";
                    }
                    break;

            }

            // Reached only when no case returned, so the result is the prefix set for that sensor
            // type or an empty string.
            return toReturn;
        }
    }

    /// <summary>
    /// Returns the label used for the range field of an analogue input for each sensor type; types
    /// not listed give an empty string.
    /// </summary>
    private string GetSensorRangeDescText_IM(SensorType sensorType)
    {
        switch (sensorType)
        {
            case SensorType.TC: return "Sensor Type";
            case SensorType.RTD: return "Sensor Type";
            case SensorType.mA: return "Input Range";
            case SensorType.V: return "Input Range";
            case SensorType.PULSE: return "Input Type";
            case SensorType.POT: return "Input Range";
            case SensorType.Current: return "Sensor Type";
            case SensorType.Atten: return "Input Range";
        }

        return "";
    }
    /// <summary>
    /// Returns the display name for a digital input's mode, or "Unknown" for any value not listed.
    /// </summary>
    private string GetSensorTypeText_DI(SensorTypeDI sensorTypeDI)
    {
        switch (sensorTypeDI)
        {
            case SensorTypeDI.STATUS: return "Status Input";
            case SensorTypeDI.GENCOUNTER: return "General Counter";
            case SensorTypeDI.GENFREQ: return "General Frequency";
            case SensorTypeDI.FLOW_COUNT: return "Flow Count";
            case SensorTypeDI.FLOW_RATE: return "Flow Rate";
            case SensorTypeDI.RPM: return "RPM";
        }

        return "Unknown";
    }

    /// <summary>
    /// Turns a decimal places count into a display pattern, with 7 meaning an hours:minutes:seconds
    /// display. Any other value returns "Unknown".
    /// </summary>
    private string GetSensorTypeText_Aux(int decimalPlaces)
    {
        switch (decimalPlaces)
        {
            case 0: return "No decimal point";
            case 1: return "X.X";
            case 2: return "X.XX";
            case 3: return "X.XXX";
            case 4: return "X.XXXX";
            case 5: return "X.XXXXX";
            case 6: return "X.XXXXXX";
            case 7: return "XX:XX:XX";
        }

        return "Unknown";
    }

    /// <summary>
    /// Names the isolated and non-isolated input types and returns "Unknown" for every other type.
    /// </summary>
    private string GetChannelTypeString(IMtype imType)
    {
        switch (imType)
        {
            case IMtype.IN_ISO: return "Isolated Input";
            case IMtype.IN_NONISO: return "Non-isolated Input";
        }

        return "Unknown";
    }

    /// <summary>
    /// Returns the image file name for a MerlinSentry input terminal diagram. Callers add the
    /// "mer-" prefix to this name.
    /// </summary>
    private string WiringString_MerlinSentry(IMDataClass imData, WiringTypes wiringType)
    {
        string toReturn = WorkBench.HTML.HTMLHelper.GetWiringImageFromSensorInfo(imData.sensorType, imData.sensorRange, wiringType, IMtype.NULL);

        // When HTMLHelper finds no image, the empty name is returned without the ".png" extension.
        if (toReturn == "")
            return "";

        // check for 2wire / 3wire pulse sensors - reformat .jpg to match new image naming
        if (imData.sensorType == SensorType.PULSE && (imData.sensorRange == SensorRange.FreqGen || imData.sensorRange == SensorRange.FlowRate || imData.sensorRange == SensorRange.RPM))
        {
            // Frequency, flow rate and RPM pulse inputs get a name built from the range and wiring
            // type. For example, FlowRate with PNP wiring becomes "input_FlowRate_PNP.png", and
            // any wiring type not listed is named as NPN.
            toReturn = "input_";

            if (imData.sensorRange == SensorRange.FreqGen)
                toReturn += "FreqGen";
            else if (imData.sensorRange == SensorRange.FlowRate)
                toReturn += "FlowRate";
            else if (imData.sensorRange == SensorRange.RPM)
                toReturn += "RPM";


            switch (wiringType)
            {
                case WiringTypes.NPN:
                    toReturn += "_NPN"; break;
                case WiringTypes.PNP:
                    toReturn += "_PNP"; break;
                case WiringTypes.NPN_EXC:
                    toReturn += "_NPNwithEXC"; break;
                default:
                    toReturn += "_NPN"; break;
            }
        }

        // Adds the extension to every non-empty name, including the names from HTMLHelper.
        return toReturn += ".png";
    }

    /// <summary>
    /// Describes an alarm's mode and function, such as "Alarm, Between". It returns an empty string
    /// for a mode or function it does not list.
    /// </summary>
    private static string GetModeString(SPDataClass spData)
    {
        string toReturn = "";

        if (spData.spMode == SPmode.BASIC)
            return "Basic";

        if (spData.spMode == SPmode.CONTROL)
        {
            toReturn += "Control, ";
            switch (spData.spControlFunc)
            {
                case SPcontrolFunction.ON_OFF_ABOVE: return toReturn + "On/Off - Energised Above";
                case SPcontrolFunction.ON_OFF_BELOW: return toReturn + "On/Off - Energised Below";
                case SPcontrolFunction.PUMP_ALT_FILL: return toReturn + "Pump Alternation Fill Mode";
                case SPcontrolFunction.PUMP_ALT_DRAIN: return toReturn + "Pump Alternation Drain Mode";
                case SPcontrolFunction.PUMP_ALT_BACKUP_FILL: return toReturn + "Pump Alternation with Backup Fill Mode";
                case SPcontrolFunction.PUMP_ALT_BACKUP_DRAIN: return toReturn + "Pump Alternation with Backup Drain Mode";
                case SPcontrolFunction.HEAT_COOL: return toReturn + "Heat/Cool";
            }
        }

        if (spData.spMode == SPmode.ALARM)
        {
            toReturn += "Alarm, ";
            switch (spData.spAlarmFunc)
            {
                case SPalarmFunction.ABOVE: return toReturn + "Above Alarm Value";
                case SPalarmFunction.BELOW: return toReturn + "Below Alarm Value";
                case SPalarmFunction.ABOVE_HYST: return toReturn + "Above With Hysteresis";
                case SPalarmFunction.BELOW_HYST: return toReturn + "Below With Hysteresis";
                case SPalarmFunction.BETWEEN: return toReturn + "Between";
                case SPalarmFunction.OUTSIDE: return toReturn + "Outside";
            }
        }

        return "";
    }

    /// <summary>
    /// Returns the device firmware text; MerlinSentry devices also get the display firmware after "
    /// - ".
    /// </summary>
    public static string GetFirmware()
    {
        string firmwareString = Solnonix.device.firmware;
        if (Solnonix.device.isMerlinSentry)
        {
            firmwareString += " - ";
            firmwareString += Solnonix.device.merlinDisplayFirmware;
        }

        return firmwareString;
    }

    /// <summary>
    /// Returns the wireless adapter firmware. G3 devices use a single version field. Other devices
    /// combine the trimmed adapter firmware and command version as "version  CMD:command". A device
    /// without wireless data gives "-".
    /// </summary>
    public static string GetWifiFirmware()
    {
        WifiData wifi = Solnonix.device.wifiData;
        if (wifi != null)
        {
            if (Solnonix.device.isG3)
            {
                return wifi.taldevanFirmware.value;
            }
            else
            {
                string firmwareVersion = wifi.adapterFirmware.value != null ? wifi.adapterFirmware.value.Trim() : "";
                string commandVersion = wifi.commandVersion.value != null ? wifi.commandVersion.value.Trim() : "";

                return firmwareVersion + "  CMD:" + commandVersion;
            }
        }
        return "-";
    }

    /// <summary>
    /// Builds the product code shown on the certificate. MerlinSentry devices get suffixes for
    /// power supply, outputs and missing display. For example, a code P with an LV supply, 2 relays
    /// and an analogue output gives "P-LV-R2A", and with no display "P-LV-R2A-ND".
    /// </summary>
    public static string GetDeviceModel()
    {
        string deviceModel = Solnonix.device.productCode;

        if (Solnonix.device.isMerlinSentry)
        {
            // The supply suffix is the enum name. It is left off for the ALVIVIO OEM value, and
            // for the CRIMSON OEM value when the supply is UV.
            if (Solnonix.oemComp != Define.ProductInfo.OEM_Comp.ALVIVIO &&
                (Solnonix.oemComp != Define.ProductInfo.OEM_Comp.CRIMSON || Solnonix.device.merlinSentryHardware.powSuppType != PowSuppType.UV))
            {
                deviceModel = deviceModel + "-" + Solnonix.device.merlinSentryHardware.powSuppType.ToString();
            }

            if (Solnonix.device.merlinSentryHardware.relays > 0 || Solnonix.device.merlinSentryHardware.aoType != AOMode.NONE)
            {
                // Under the ALVIVIO OEM value, relays are marked by a bare "R" with no count, and
                // the analogue output letter is not added.
                if (Solnonix.oemComp == Define.ProductInfo.OEM_Comp.ALVIVIO && Solnonix.device.merlinSentryHardware.relays > 0)
                {
                    deviceModel += "R";
                }
                else
                {
                    // Otherwise the outputs suffix is "-" followed by R and the relay count when
                    // there are relays, then A when there is an analogue output. For example, an
                    // output-only unit gets "-A".
                    string outputsAsString = "-";

                    if (Solnonix.device.merlinSentryHardware.relays > 0)
                    {
                        outputsAsString = outputsAsString + "R" + Solnonix.device.merlinSentryHardware.relays.ToString();
                    }

                    if (Solnonix.device.merlinSentryHardware.aoType != AOMode.NONE)
                    {
                        outputsAsString += "A";
                    }

                    deviceModel = deviceModel + outputsAsString;
                }
            }

            if (Solnonix.device.merlinSentryHardware.displayType == DisplayType.NONE)
            {
                deviceModel = deviceModel + "-ND";
            }
        }


        return deviceModel;
    }

    /// <summary>
    /// Gives the supply voltage range for each power supply type, or an empty string for a type not
    /// listed.
    /// </summary>
    private string GetPowerSupp_MerlinSentry()
    {
        string toReturn = "";

        switch (Solnonix.device.merlinSentryHardware.powSuppType)
        {
            case PowSuppType.UNKNOWN: toReturn = "Unknown"; break;
            case PowSuppType.HV: toReturn = "85-265V AC / 100-300V DC"; break;
            case PowSuppType.LV: toReturn = "10-30V DC"; break;
            case PowSuppType.UV: toReturn = "24-250V AC, 19.5-250V DC"; break;
        }

        return toReturn;
    }

    /// <summary>
    /// Describes the output hardware. For example, 2 relays and a 4-20 mA output give "Relay Output
    /// x2, Analogue Output x1 (4-20mA)". Without relays or an output the result is an empty string.
    /// </summary>
    private string GetRelayAndAOInfo_MerlinSentry()
    {
        string toReturn = "";

        // Relay count should be 0 for non-legacy v2
        if (Solnonix.device.merlinSentryHardware.relays > 0)
        {
            toReturn = toReturn + "Relay Output x" + Solnonix.device.merlinSentryHardware.relays.ToString();
        }

        if (Solnonix.device.merlinSentryHardware.aoType != AOMode.NONE)
        {
            if (toReturn != "")
            {
                toReturn += ", ";
            }

            toReturn += "Analogue Output x1 ";

            if (Solnonix.device.merlinSentryHardware.aoType == AOMode.mA_4to20)
            {
                toReturn += "(4-20mA)";
            }
            else if (Solnonix.device.merlinSentryHardware.aoType == AOMode.V_0to10)
            {
                toReturn += "(0-10VDC)";
            }
            else if (Solnonix.device.merlinSentryHardware.aoType == AOMode.mA_4to20_and_V_0to10)
            {
                toReturn += "(0/4-20mA and 0-10VDC)";
            }
        }

        return toReturn;
    }

    /// <summary>
    /// Turns a relay's data source register into display text. It tells apart no source, the
    /// digital input range, single alarms and alarm OR masks, and returns "Unknown" for anything
    /// else.
    /// </summary>
    private string GetRelaySourceFromRegister(RelayDataClass relay)
    {
        int dataSource = relay.dataSource.value;

        if (dataSource == 0)
        {
            if (Solnonix.device.isIoT)
            {
                // On IoT devices a relay without a data source is driven remotely, hence the DCS
                // wording.
                return "Disabled (DCS Control)";
            }

            return "Disabled";
        }
        // digital input ORs
        else if (dataSource >= 32769 && dataSource <= 32772)
        {
            // Registers 32769 to 32772 map to digital inputs 1 to 4, so 32770 reads "Digital Input
            // 2".
            int dataSourceConverted = dataSource - 32768;
            return "Digital Input " + dataSourceConverted.ToString();
        }
        // input relay
        else if ((dataSource >= 113 && dataSource <= 128)
        || (dataSource >= RegMaps.RegMap_Zen16.relaySource_SP_ORs_Start && dataSource <= RegMaps.RegMap_Zen16.relaySource_SP_ORs_Start + 15))
        {
            if (relay.RelaySourceMappedToSingleSetpoint())
            {
                // The alarm number is the offset from the setpoint register base plus one, so a
                // register two above relaySource_SPs_Start reads "Alarm 3".
                int dataSourceConverted = ((relay.dataSource.value - RegMaps.RegMap_Zen16.relaySource_SPs_Start)) + 1;
                return "Alarm " + dataSourceConverted.ToString();
            }
            else if (relay.RelaySourceMappedToSetpointMask())
            {
                // The offset from the OR register base selects one of the device's setpoint OR
                // masks.
                int arusIndex = relay.dataSource.value - RegMaps.RegMap_Zen16.relaySource_SP_ORs_Start;
                string relaySrcDesc = "Alarm";

                for (int i = 0; i < 16; ++i)
                {
                    // Appends each alarm whose bit is set, followed by ", ". For example, a mask
                    // with bits 0 and 2 set gives "Alarm1, 3, ".
                    if (Helper.IsBitSet(i, (uint)(Solnonix.device.arrusSetpointLogicalORs[arusIndex])))
                    {
                        relaySrcDesc = relaySrcDesc + (i + 1).ToString() + ", ";
                    }
                }

                return relaySrcDesc;
            }
        }

        return "Unknown";
    }

    /// <summary>
    /// Names a channel from its number and type, and returns "Unknown" for channel -1 or for a type
    /// not listed.
    /// </summary>
    private string GetAOModuleSourceText(int chanNum, WorkBench.Helpers.CHANNEL_TYPE chanType)
    {
        if (chanNum == -1)
        {
            return "Unknown";
        }
        else
        {
            string text = "";
            switch (chanType)
            {
                case WorkBench.Helpers.CHANNEL_TYPE.INPUT:
                    text = "Input " + chanNum.ToString();
                    break;
                case WorkBench.Helpers.CHANNEL_TYPE.DIGITAL_INPUT:
                    text = "Digital Input " + chanNum.ToString();
                    break;
                case WorkBench.Helpers.CHANNEL_TYPE.TOTALIZER:
                    text = "Totalizer " + chanNum.ToString();
                    break;
                case WorkBench.Helpers.CHANNEL_TYPE.AUX:
                    text = "Auxiliary " + chanNum.ToString();
                    break;
                default:
                    text = "Unknown";
                    break;
            }

            return text;
        }
    }

    /// <summary>
    /// Names the channel behind a data source register through ConfigHelper, and shows an empty
    /// channel or NULL type as disabled.
    /// </summary>
    private string GetDataSourceText(int dataSource)
    {
        ChannelProperties prop = WorkBench.Helpers.ConfigHelper.GetChannelFromDataSourceReg(dataSource);

        if ((prop.channel == "") || (prop.type == WorkBench.Helpers.CHANNEL_TYPE.NULL))
            return "None (disabled)";
        else return WorkBench.Helpers.ConfigHelper.GetChannelTypeText(prop.type) + " " + prop.channel;
    }

    /// <summary>
    /// Finds the decimal places of the channel a data source register points to, so that alarm
    /// values are formatted like that channel. An empty channel, a channel type not listed, or an
    /// index lookup that returns -1 all give 0.
    /// </summary>
    private int GetDataSourceDP(int dataSourceReg)
    {
        int dp = 0;

        ChannelProperties prop = WorkBench.Helpers.ConfigHelper.GetChannelFromDataSourceReg(dataSourceReg);

        // Not null
        if (prop.channel != "")
        {
            if (prop.type == WorkBench.Helpers.CHANNEL_TYPE.INPUT)
            {
                int index = Solnonix.device.GetIMdataIndexUsingChanNum(prop.channel);
                dp = index != -1 ? Solnonix.device.listIMdata[index].decimalPlaces : 0;
            }
            else if (prop.type == WorkBench.Helpers.CHANNEL_TYPE.DIGITAL_INPUT)
            {
                int index = Solnonix.device.GetDIdataIndexUsingDInum(prop.channel);
                dp = index != -1 ? Solnonix.device.listDIdata[index].decimalPlaces : 0;
            }
            else if (prop.type == WorkBench.Helpers.CHANNEL_TYPE.TOTALIZER)
            {
                int index = Solnonix.device.GetTotDataIndexUsingTotNum(prop.channel);
                dp = index != -1 ? Solnonix.device.listTotData[index].decimalPlaces : 0;
            }
            else if (prop.type == WorkBench.Helpers.CHANNEL_TYPE.AUX)
            {
                int index = Solnonix.device.GetAuxDataIndexUsingChanNum(prop.channel);
                dp = index != -1 ? Solnonix.device.listAuxData[index].decimalPlaces : 0;
            }
        }
        return dp;
    }
    #endregion
}

}
