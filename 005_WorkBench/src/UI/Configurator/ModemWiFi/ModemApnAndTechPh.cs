/*
 * Loads mobile network provider definitions from per-country folders of .bas script files, fills a
 * country list and a provider list from them, and writes the chosen provider's APN, domain,
 * maintenance APN, network country and CAT-M1 band masks into a ModemData. The constructor scans
 * the folders once. LoadInfo then selects the entry matching the device's current domain and APN,
 * or a stored country:title string. SaveInfo reads the two selections back as indices into the
 * same nested list, so both combo boxes must stay index-aligned with it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public class ModemApnAndTechPh : BaseTabClassUC
    {
        private ComboBox cmbCountry;
        private ComboBox cmbServiceProviders;
        private Label lblServiceProvider;
        private Label label2;
        /// <summary>
        /// The outer index matches the item index in cmbCountry, and the inner index matches
        /// cmbServiceProviders for that country; SaveInfo and the selection handler index into it
        /// directly, so the list and the combo boxes must be filled together.
        /// </summary>
        private List<List<ModemServiceProvider>> listProvidersByCountry = new List<List<ModemServiceProvider>>();
        private IContainer components = null;

        public event EventHandler ServiceProvicers_Click;

        public event EventHandler Country_Changed;

        public ModemApnAndTechPh()
        {
            this.InitializeComponent();
            // Removes the empty placeholder item that InitializeComponent adds, so country
            // positions line up with listProvidersByCountry.
            this.cmbCountry.Items.Clear();
            this.cmbServiceProviders.Items.Clear();
            this.GetAllProvidersInDirectory();
        }

        /// <summary>
        /// A non-empty configString replaces the country argument and supplies the title used by
        /// the isZenIotG3 match; for "XX:Provider A" that gives country "XX" and title "Provider
        /// A". Always returns true, even when nothing matches and the selections stay as they were.
        /// </summary>
        public bool LoadInfo(string domain, string apn = null, string country = null, string configString = null)
        {
            this.isLoading = true;
            string title = null;
            if (configString != null && configString != "")
            {
                country = this.GetCountryFromConfigString(configString);
                title = this.GetTitleFromConfigString(configString);
            }
            this.MatchServiceProviderAndCountry(domain, apn, country, title);
            // Setting SelectedIndex during matching fires the selection handlers and their
            // ValueChanged calls, so currentUIaltered is reset afterwards to drop those
            // programmatic changes.
            this.isLoading = false;
            this.currentUIaltered = false;
            return true;
        }

        /// <summary>
        /// Returns true without writing anything for isZenIotG3 devices. A missing selection (index
        /// -1) throws and is caught as false. A false from reading the device's flag also returns
        /// false, but only after the provider fields have already been written.
        /// </summary>
        public bool SaveInfo(ref ModemData modemDataAlt)
        {
            try
            {
                if (Solnonix.device.isZenIotG3)
                {
                    return true;
                }
                ModemServiceProvider MODEM_SERV_PROV = this.listProvidersByCountry[this.cmbCountry.SelectedIndex][this.cmbServiceProviders.SelectedIndex];
                modemDataAlt.apn.value = MODEM_SERV_PROV.apn;
                modemDataAlt.domain.value = MODEM_SERV_PROV.domain;
                modemDataAlt.maintAPN.value = MODEM_SERV_PROV.maintAPN;
                modemDataAlt.networkCountry.value = MODEM_SERV_PROV.networkCountry;
                modemDataAlt.catm1BandMaskLow.value = MODEM_SERV_PROV.catm1BandMaskLow;
                modemDataAlt.catm1BandMaskHigh.value = MODEM_SERV_PROV.catm1BandMaskHigh;
                if (!Solnonix.device.modemData.serviceProviderSettingsFlag.ReadValue())
                {
                    return false;
                }
                modemDataAlt.serviceProviderSettingsFlag.value = Solnonix.device.modemData.serviceProviderSettingsFlag.value;
                // Bit 7 is set on a copy of the device's flag only when the network country, APN
                // or domain differs from what the device holds now; otherwise the flag is copied
                // unchanged.
                if (MODEM_SERV_PROV.networkCountry != Solnonix.device.modemData.networkCountry.value || MODEM_SERV_PROV.apn != Solnonix.device.modemData.apn.value || MODEM_SERV_PROV.domain != Solnonix.device.modemData.domain.value)
                {
                    ushort tempFlags = Solnonix.device.modemData.serviceProviderSettingsFlag.value;
                    Helper.SetBit(7, ref tempFlags);
                    modemDataAlt.serviceProviderSettingsFlag.value = (byte)tempFlags;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The first pass counts providers whose domain and APN both match and notes whether any of
        /// them also has the given country. The second pass takes the first provider that meets the
        /// chosen rule, selects its country, refills the provider list from it and selects it. Example: two
        /// providers in different countries share the domain and APN, and the country matches the
        /// second; the count is 2 and matchCountry is true, so the country is also required and the
        /// second provider is chosen.
        /// </summary>
        private bool MatchServiceProviderAndCountry(string domain, string apn, string country, string title)
        {
            int repeateCount = 0;
            bool matchCountry = false;
            for (int iCountry = 0; iCountry < this.listProvidersByCountry.Count; iCountry++)
            {
                for (int iServProv = 0; iServProv < this.listProvidersByCountry[iCountry].Count; iServProv++)
                {
                    ModemServiceProvider MODEM_SERV_PROV = this.listProvidersByCountry[iCountry][iServProv];
                    if (domain == MODEM_SERV_PROV.domain && apn == MODEM_SERV_PROV.apn)
                    {
                        repeateCount++;
                        if (country == MODEM_SERV_PROV.networkCountry)
                        {
                            matchCountry = true;
                        }
                    }
                }
            }
            if (!matchCountry)
            {
                this.SetPanelSize(true);
            }
            for (int iCountry = 0; iCountry < this.listProvidersByCountry.Count; iCountry++)
            {
                for (int iServProv = 0; iServProv < this.listProvidersByCountry[iCountry].Count; iServProv++)
                {
                    ModemServiceProvider MODEM_SERV_PROV = this.listProvidersByCountry[iCountry][iServProv];
                    // isZenIotG3 matches on title, APN and country; otherwise the country is added
                    // to domain and APN only when several providers share them and one of those
                    // has the country.
                    bool match = Solnonix.device.isZenIotG3 ? (title == MODEM_SERV_PROV.title && apn == MODEM_SERV_PROV.apn && country == MODEM_SERV_PROV.networkCountry) : (repeateCount > 1 && matchCountry) ? (domain == MODEM_SERV_PROV.domain && apn == MODEM_SERV_PROV.apn && country == MODEM_SERV_PROV.networkCountry) : (domain == MODEM_SERV_PROV.domain && apn == MODEM_SERV_PROV.apn);
                    if (match)
                    {
                        // With several domain/APN hits and no country match, the first hit is
                        // taken. Selecting its country, when another was selected, fires
                        // cmbCountry_SelectedIndexChanged, which selects provider 0 and sizes the
                        // panel; the lines below then rebuild the list and select the matched
                        // provider.
                        this.cmbCountry.SelectedIndex = iCountry;
                        this.cmbServiceProviders.Items.Clear();
                        foreach (ModemServiceProvider provider2 in this.listProvidersByCountry[iCountry])
                        {
                            this.cmbServiceProviders.Items.Add(provider2.title);
                        }
                        this.cmbServiceProviders.SelectedIndex = iServProv;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Each subdirectory name, the text after the last backslash or slash, becomes a country. A provider
        /// is kept only if its title, APN, domain, maintenance APN and network country were all
        /// found; band masks may stay empty. A file that fails to read is skipped, and a later
        /// matching line overwrites an earlier one.
        /// </summary>
        private void GetAllProvidersInDirectory()
        {
            string[] directoryNames = Directory.GetDirectories(Solnonix.filePath_MobileServProv);
            foreach (string directory in directoryNames)
            {
                string country = "";
                try
                {
                    string[] directorySplit = directory.Split('\\', '/');
                    country = directorySplit[directorySplit.Length - 1];
                }
                catch
                {
                    continue;
                }
                List<ModemServiceProvider> countryServicProviders = new List<ModemServiceProvider>();
                string[] fileNames = Directory.GetFiles(directory);
                foreach (string file in fileNames)
                {
                    try
                    {
                        string[] fileSplit = file.Split('.');
                        string fileExtension = fileSplit[fileSplit.Length - 1];
                        // Only the text after the last dot is compared, so "x.bas" qualifies and
                        // "x.bas.bak" does not.
                        if (fileExtension != "bas")
                        {
                            continue;
                        }
                        string[] fileLines = File.ReadAllLines(file);
                        string title = "";
                        string apn = "";
                        string domain = "";
                        string port = "";
                        string maintApn = "";
                        string countryAbbrev = "";
                        string catm1BandMaskLow = "";
                        string catm1BandMaskHigh = "";
                        string pattern = "\"([^\"]*)\"";
                        foreach (string line in fileLines)
                        {
                            if (line.Contains("&SMTP_PORT"))
                            {
                                string[] split = line.Split('=');
                                // Takes the text after the last '=' up to the first '/', e.g.
                                // "&SMTP_PORT = 25 // note" gives " 25 ".
                                port = split[split.Length - 1].Split('/', '/')[0];
                                continue;
                            }
                            // Each remaining field takes the first double-quoted text on its line,
                            // with the quotes removed; lines with no quoted text are skipped.
                            MatchCollection matches = Regex.Matches(line, pattern);
                            if (matches.Count <= 0)
                            {
                                continue;
                            }
                            // A line containing "title" is taken as the title whatever else it
                            // holds, because this check comes first.
                            if (line.Contains("title"))
                            {
                                title = matches[0].ToString().Replace("\"", "");
                            }
                            else if (line.Contains("&APN"))
                            {
                                apn = matches[0].ToString().Replace("\"", "");
                            }
                            else if (line.Contains("&DOMAIN"))
                            {
                                domain = matches[0].ToString().Replace("\"", "");
                            }
                            else if (line.Contains("&MAINTENANCE_APN"))
                            {
                                maintApn = matches[0].ToString().Replace("\"", "");
                            }
                            else if (line.Contains("&NETWORK_COUNTRY"))
                            {
                                countryAbbrev = matches[0].ToString().Replace("\"", "");
                            }
                            else if (line.Contains("&CATM1_BAND_MASK_LO"))
                            {
                                catm1BandMaskLow = matches[0].ToString().Replace("\"", "");
                            }
                            else if (line.Contains("&CATM1_BAND_MASK_HI"))
                            {
                                catm1BandMaskHigh = matches[0].ToString().Replace("\"", "");
                            }
                        }
                        if (title != "" && apn != "" && domain != "" && maintApn != "" && countryAbbrev != "")
                        {
                            countryServicProviders.Add(new ModemServiceProvider(title, apn, domain, maintApn, countryAbbrev, catm1BandMaskLow, catm1BandMaskHigh));
                        }
                    }
                    catch
                    {
                    }
                }
                // Countries with no valid provider go into neither the combo box nor the list,
                // which keeps their indices aligned.
                if (countryServicProviders.Count > 0)
                {
                    this.cmbCountry.Items.Add(country);
                    this.listProvidersByCountry.Add(countryServicProviders);
                }
            }
        }

        /// <summary>
        /// Runs both on a user choice and when MatchServiceProviderAndCountry sets the index. The
        /// provider row is hidden when the country has exactly one provider.
        /// </summary>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbServiceProviders.Items.Clear();
            foreach (ModemServiceProvider provider in this.listProvidersByCountry[this.cmbCountry.SelectedIndex])
            {
                this.cmbServiceProviders.Items.Add(provider.title);
            }
            if (this.cmbServiceProviders.Items.Count > 0)
            {
                this.cmbServiceProviders.SelectedIndex = 0;
            }
            this.SetPanelSize(this.cmbServiceProviders.Items.Count == 1);
            this.Country_Changed?.Invoke(this, System.EventArgs.Empty);
            this.ValueChanged();
        }

        /// <summary>
        /// True gives the 25-pixel height used to hide the provider row; false gives 48 to show it.
        /// </summary>
        private void SetPanelSize(bool hideServiceProvider)
        {
            Size = (hideServiceProvider) ? new Size(324, 25) : new Size(324, 48);
        }

        private string GetConfigString(string country, string title)
        {
            return country + ":" + title;
        }

        /// <summary>
        /// Returns the text before the first ':', or the whole string when there is none.
        /// </summary>
        private string GetCountryFromConfigString(string ConfigString)
        {
            string[] ConfigStringSplit = ConfigString.Split(':');
            if (ConfigStringSplit.Length < 1)
            {
                return "";
            }
            return ConfigStringSplit[0];
        }

        /// <summary>
        /// Returns the text between the first and second ':', or an empty string when there is no
        /// ':'.
        /// </summary>
        private string GetTitleFromConfigString(string ConfigString)
        {
            string[] ConfigStringSplit = ConfigString.Split(':');
            if (ConfigStringSplit.Length < 2)
            {
                return "";
            }
            return ConfigStringSplit[1];
        }

        private void cmbServiceProviders_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ValueChanged();
        }

        private void GenServiceProvicers_Click(object sender, EventArgs e)
        {
            this.ServiceProvicers_Click?.Invoke(this, System.EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cmbCountry = new System.Windows.Forms.ComboBox();
            cmbServiceProviders = new System.Windows.Forms.ComboBox();
            lblServiceProvider = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            SuspendLayout();
            cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCountry.FormattingEnabled = true;
            cmbCountry.Items.AddRange(new object[1] {
            ""});
            cmbCountry.Location = new System.Drawing.Point(290, 0);
            cmbCountry.Margin = new System.Windows.Forms.Padding(6);
            cmbCountry.Name = "cmbCountry";
            cmbCountry.Size = new System.Drawing.Size(318, 33);
            cmbCountry.TabIndex = 61;
            cmbCountry.SelectedIndexChanged += new System.EventHandler(cmbCountry_SelectedIndexChanged);
            cmbCountry.Click += new System.EventHandler(GenServiceProvicers_Click);
            cmbServiceProviders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbServiceProviders.FormattingEnabled = true;
            cmbServiceProviders.Location = new System.Drawing.Point(290, 52);
            cmbServiceProviders.Margin = new System.Windows.Forms.Padding(6);
            cmbServiceProviders.Name = "cmbServiceProviders";
            cmbServiceProviders.Size = new System.Drawing.Size(318, 33);
            cmbServiceProviders.TabIndex = 48;
            cmbServiceProviders.SelectedIndexChanged += new System.EventHandler(cmbServiceProviders_SelectedIndexChanged);
            cmbServiceProviders.Click += new System.EventHandler(GenServiceProvicers_Click);
            lblServiceProvider.AutoSize = true;
            lblServiceProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblServiceProvider.Location = new System.Drawing.Point(34, 58);
            lblServiceProvider.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblServiceProvider.Name = "lblServiceProvider";
            lblServiceProvider.Size = new System.Drawing.Size(242, 26);
            lblServiceProvider.TabIndex = 7;
            lblServiceProvider.Text = "Mobile Service Provider";
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(34, 6);
            label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(88, 26);
            label2.TabIndex = 60;
            label2.Text = "Country";
            base.AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(cmbCountry);
            base.Controls.Add(cmbServiceProviders);
            base.Controls.Add(lblServiceProvider);
            base.Controls.Add(label2);
            base.Margin = new System.Windows.Forms.Padding(6);
            base.Name = "ModemApnAndTechPh";
            base.Size = new System.Drawing.Size(648, 92);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
