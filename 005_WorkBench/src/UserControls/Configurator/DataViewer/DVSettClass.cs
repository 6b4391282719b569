/*
 * Holds the data viewer settings of one data source, with defaults in the field initializers and
 * FromRow filling a fresh instance from a database row. Flags are stored as integers, where 1
 * means true and any other value means false. Ranges are whole seconds for auto scroll and whole
 * minutes for line breaks. Graph labels come in groups for the channel, DI/totalizer and aux
 * sections, each with a main graph, a distribution graph and an array of sub-graph labels read
 * from numbered columns.
 */
using System;
using System.Data;
using WorkBench.UserControls.Configurator.DataViewer;

namespace WorkBench
{
    /// <summary>
    /// The data viewer settings of one data source: a row of tbDVSett (written by DBMethods.SaveDVSett)
    /// </summary>
    public class DVSettClass
    {
        /// <summary>
        /// Stays -1 in an instance built by the constructor; FromRow replaces it with the row's
        /// DataSourceID.
        /// </summary>
        public int dataSourceID = -1;

        public bool autoScroll = true;
        public TimeSpan autoScrollRange = TimeSpan.FromSeconds(120);
        public bool lineBreakEnabled = false;
        public TimeSpan lineBreakRange = TimeSpan.FromMinutes(2);
        public bool showCursor = true;
        public bool excludeUnderEnabled = false;
        public double excludeUnderVal = 0;
        public bool excludeOverEnabled = false;
        public double excludeOverVal = 0;
        public bool autoDownload = false;
        public bool downloadPreview = true;
        public int previewSamples = 100;

        public GraphLabels ch_Main_Labels = new GraphLabels("Master Graph", "Time", "Value");
        public GraphLabels ch_Dist_Labels = new GraphLabels("Distribution", "Value", "Count");
        /// <summary>
        /// The array lengths fixed here (19, 4, 10 and 16) are also how many numbered column groups
        /// FromRow reads, so changing a length needs matching columns in the row.
        /// </summary>
        public GraphLabels[] ch_SubGraph_Labels = NewSubGraphLabels(19);

        public GraphLabels di_Tot_Main_Labels = new GraphLabels("Combined", "Time", "Value");
        public GraphLabels di_Tot_Dist_Labels = new GraphLabels("Distribution", "Value", "Count");
        public GraphLabels[] di_SubGraph_Labels = NewSubGraphLabels(4);
        public GraphLabels[] tot_SubGraph_Labels = NewSubGraphLabels(10);

        public GraphLabels aux_Main_Labels = new GraphLabels("Combined", "Time", "Value");
        public GraphLabels aux_Dist_Labels = new GraphLabels("Distribution", "Value", "Count");
        public GraphLabels[] aux_SubGraph_Labels = NewSubGraphLabels(16);

        private static GraphLabels[] NewSubGraphLabels(int count)
        {
            GraphLabels[] labels = new GraphLabels[count];
            // Each default sub-graph starts with the literal "$CH_NAME" title, a "Time" x-axis and
            // a "$CH_UNIT" y-axis.
            for (int i = 0; i < count; i++)
                labels[i] = new GraphLabels("$CH_NAME", "Time", "$CH_UNIT");
            return labels;
        }

        /// <summary>
        /// Reads the settings of a data source from its tbDVSett row (DBMethods.GetDVSettRow)
        /// </summary>
        public static DVSettClass FromRow(DataRow row)
        {
            DVSettClass s = new DVSettClass();

            s.dataSourceID = Convert.ToInt32(row["DataSourceID"]);
            // Convert.ToInt32 throws on a DBNull or non-numeric value, so every named column must
            // hold a number.
            s.autoScroll = Convert.ToInt32(row["AutoScroll"]) == 1;
            // For example, an AutoScrollRange of 90 becomes 90 seconds, while a LineBreakValue of
            // 90 below becomes 90 minutes.
            s.autoScrollRange = TimeSpan.FromSeconds(Convert.ToInt32(row["AutoScrollRange"]));
            s.lineBreakEnabled = Convert.ToInt32(row["LineBreakChecked"]) == 1;
            s.lineBreakRange = TimeSpan.FromMinutes(Convert.ToInt32(row["LineBreakValue"]));
            s.showCursor = Convert.ToInt32(row["ShowCursor"]) == 1;
            s.excludeUnderEnabled = Convert.ToInt32(row["ExcludeUnderChecked"]) == 1;
            s.excludeUnderVal = Convert.ToDouble(row["ExcludeUnderValue"]);
            s.excludeOverEnabled = Convert.ToInt32(row["ExcludeOverChecked"]) == 1;
            s.excludeOverVal = Convert.ToDouble(row["ExcludeOverValue"]);
            s.autoDownload = Convert.ToInt32(row["AutoDownload"]) == 1;
            s.downloadPreview = Convert.ToInt32(row["DownloadPreview"]) == 1;
            s.previewSamples = Convert.ToInt32(row["PreviewSampleCount"]);

            s.ch_Main_Labels = ReadLabels(row, "Ch_Main");
            s.ch_Dist_Labels = ReadLabels(row, "Ch_Dist");
            // Overwrites each element of the new instance's default array; index i reads the
            // columns numbered i + 1, e.g. i = 2 reads Ch_3_Title, Ch_3_X and Ch_3_Y.
            for (int i = 0; i < s.ch_SubGraph_Labels.Length; i++)
                s.ch_SubGraph_Labels[i] = ReadLabels(row, "Ch_" + (i + 1).ToString());

            s.di_Tot_Main_Labels = ReadLabels(row, "DI_Tot_Main");
            s.di_Tot_Dist_Labels = ReadLabels(row, "DI_Tot_Dist");
            for (int i = 0; i < s.di_SubGraph_Labels.Length; i++)
                s.di_SubGraph_Labels[i] = ReadLabels(row, "DI_" + (i + 1).ToString());
            for (int i = 0; i < s.tot_SubGraph_Labels.Length; i++)
                s.tot_SubGraph_Labels[i] = ReadLabels(row, "Tot_" + (i + 1).ToString());

            s.aux_Main_Labels = ReadLabels(row, "Aux_Main");
            s.aux_Dist_Labels = ReadLabels(row, "Aux_Dist");
            for (int i = 0; i < s.aux_SubGraph_Labels.Length; i++)
                s.aux_SubGraph_Labels[i] = ReadLabels(row, "Aux_" + (i + 1).ToString());

            return s;
        }

        private static GraphLabels ReadLabels(DataRow row, string prefix)
        {
            // Builds the three column names from the prefix, e.g. "Aux_Main" reads Aux_Main_Title,
            // Aux_Main_X and Aux_Main_Y.
            return new GraphLabels(row[prefix + "_Title"].ToString(), row[prefix + "_X"].ToString(), row[prefix + "_Y"].ToString());
        }
    }
}
