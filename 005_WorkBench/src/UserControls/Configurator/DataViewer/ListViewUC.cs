using System;
using System.Data;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    /// <summary>
    /// Table view of a data viewer section: the rows of the filtered source table that hold a value
    /// of the section, one column per channel (DBMethods.GetDGVSectionQuery)
    /// </summary>
    public partial class ListViewUC : UserControl
    {
        private DVSectionType dvSectionType;
        private int numChannels;

        public ListViewUC(DVSectionType dvSectionType, int numChannels)
        {
            InitializeComponent();

            this.dvSectionType = dvSectionType;
            this.numChannels = numChannels;
        }

        public void LoadRows()
        {
            DataTable dt = null;
            if (DBMethods.DoesTableExist(Solnonix.tbSourceData_FilteredByRange))
            {
                try
                {
                    DBMethods.GetFullRangeForDGV(DBMethods.GetDGVSectionQuery(numChannels, dvSectionType), ref dt);
                }
                catch (OutOfMemoryException)
                {
                    dt = null;
                }
            }

            dgvRows.DataSource = dt;
        }
    }
}
