/*
 * Draws a histogram of one channel. RefreshGraph clears the pane, reads the selected channel's
 * column from the filtered source table, splits the value range into numBins equal bins and adds
 * one bar series of counts at the bin centres. GetSelectedColumn maps selectedChannel to a column
 * name, shifting DI_TOT channels from 5 on down by 4. The constructor also builds one 26-pixel
 * channel panel per channel in pnlButtons, each tagged with its 1-based number as a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using WorkBench.DataLogReader;
using WorkBench.Helpers;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    /// <summary>
    /// Distribution graph of a data viewer section: a bar chart of how often the selected channel's
    /// logged values fall in each of numBins equal ranges, read from the filtered source table.
    /// The channel buttons (Tag = channel number) pick the channel.
    /// </summary>
    public partial class DistGraphUC : UserControl
    {
        public Panel[] arrPnlChanRef;

        public Fill fillBarBorder = new Fill(Color.FromArgb(245, 245, 245));
        public Fill fillBarChart = new Fill(Color.FromArgb(255, 255, 255));

        public ZedGraphControl zgc;

        /// <summary>
        /// This is 1-based, and RefreshGraph draws no bars for a value outside 1 to numChannels.
        /// </summary>
        public int selectedChannel { get; set; } = 1;

        private const int numBins = 20;

        private DVSectionType dvSectionType;
        private int numChannels;

        public DistGraphUC(DVSectionType dvSectionType, int numChannels)
        {
            InitializeComponent();

            this.dvSectionType = dvSectionType;
            this.numChannels = numChannels;

            zgc = new ZedGraphControl();
            zgc.Name = "zgcDist_" + dvSectionType;
            zgc.IsShowPointValues = true;

            arrPnlChanRef = new Panel[numChannels];
            for (int i = 0; i < numChannels; i++)
            {
                Panel pnl = new Panel();
                pnl.Name = "pnlDistCh" + (i + 1).ToString();
                pnl.Tag = (i + 1).ToString();
                pnl.Size = new Size(26, 26);
                // Panels sit 29 pixels apart (26 wide plus a 3-pixel gap), e.g. channel 3 (i = 2)
                // is at x = 68.
                pnl.Location = new Point(10 + i * 29, 9);
                pnl.BackgroundImageLayout = ImageLayout.Stretch;
                pnl.Cursor = Cursors.Hand;
                pnlButtons.Controls.Add(pnl);
                arrPnlChanRef[i] = pnl;
            }
        }

        /// <summary>
        /// Column of the selected channel in the data tables, e.g. Tot3 for channel 7 of DI_TOT
        /// </summary>
        private string GetSelectedColumn()
        {
            int chanNum = selectedChannel;
            // The prefix lookup still gets the unshifted number and only the appended digit is
            // shifted, e.g. channel 4 stays 4 while channel 7 becomes 3.
            if (dvSectionType == DVSectionType.DI_TOT && chanNum >= 5)
                chanNum -= 4;

            return DVHelper.GetChannelInitalTextInDatabase(dvSectionType, selectedChannel) + chanNum.ToString();
        }

        private List<double> ReadSelectedChannelValues()
        {
            List<double> values = new List<double>();

            string column = GetSelectedColumn();
            // Null cells are filtered out in SQL, so each returned row holds a value.
            string sqlQuery = "SELECT " + column + " FROM " + Solnonix.tbSourceData_FilteredByRange + " WHERE " + column + " IS NOT NULL";

            DataTable dt = null;
            // A failed read or a null table yields an empty list, which RefreshGraph treats like
            // having no data.
            if (!DBMethods.GenericDBread(sqlQuery, ref dt) || dt == null)
                return values;

            foreach (DataRow row in dt.Rows)
                values.Add(DataLogHelper.ExtractNumbers(row[0].ToString()));

            return values;
        }

        public void RefreshGraph()
        {
            GraphPane pane = zgc.GraphPane;
            // Cleared first, so a refresh with no data, a missing table or an invalid channel
            // leaves an empty pane rather than the previous channel's bars.
            pane.CurveList.Clear();

            if (selectedChannel >= 1 && selectedChannel <= numChannels && DBMethods.DoesTableExist(Solnonix.tbSourceData_FilteredByRange))
            {
                List<double> values = ReadSelectedChannelValues();

                if (values.Count > 0)
                {
                    double min = double.MaxValue, max = double.MinValue;
                    foreach (double v in values)
                    {
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }

                    // For example, a min of 0 and a max of 100 give a width of 5. When all values
                    // are equal the width is 0 and is set to 1, so every value lands in bin 0.
                    double width = (max - min) / numBins;
                    if (width <= 0)
                        width = 1;

                    double[] x = new double[numBins];
                    double[] y = new double[numBins];
                    for (int i = 0; i < numBins; i++)
                        x[i] = min + width * (i + 0.5);

                    foreach (double v in values)
                    {
                        // With a width of 5, a value of 37 goes to bin 7 (centre 37.5), while the
                        // maximum of 100 gives bin 20 and is clamped into the last bin.
                        int bin = (int)((v - min) / width);
                        if (bin >= numBins) bin = numBins - 1;
                        y[bin]++;
                    }

                    BarItem bar = pane.AddBar("", x, y, Color.FromArgb(75, 160, 210));
                    bar.Bar.Fill = new Fill(Color.FromArgb(75, 160, 210));
                    // No gap between clusters, so adjacent bins touch.
                    pane.BarSettings.MinClusterGap = 0;
                }
            }

            // AxisChange rescales the axes to the new bars before the control is redrawn.
            zgc.AxisChange();
            zgc.Invalidate();
            zgc.Refresh();
        }
    }
}
