/*
 * Serves as the base for data viewer legends and gives derived legends the Show all and Hide all
 * button images, loaded from the data viewer image folder. Channel graphs get the "_Ch" variant of
 * each image, for example btn23_ShowAll_Ch.png instead of btn23_ShowAll.png, and every other graph
 * type gets the plain file.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    // Generic legend. Handles show and hide all buttons
    public class Legend_Gen :  UserControl
    {
        private System.ComponentModel.IContainer components = null;
         public Legend_Gen() {
            InitializeComponent();
        }

        // Can be derived by using pnlShowAll and pnlCh17,18, and 19 to control hotspots which can be hidden by configuration option. Note sizes should be maintained, or else it may shift postions of showall/hideall buttons
        // So far, channels override this to use "Ch" versions of buttons

        protected Image GetShowAllImage(DVGraphType graphType)
        {
            // Image.FromFile throws if the built file name is missing, and each call loads a new
            // Image.
            string fileName = "btn23_ShowAll";
            if (graphType == DVGraphType.CHAN) { fileName += "_Ch"; }
            fileName += ".png";

            return Image.FromFile(Solnonix.filePath_Dataviewer + fileName);
        }

        protected Image GetHideAllImage(DVGraphType graphType)
        {
            string fileName = "btn23_HideAll";
            if (graphType == DVGraphType.CHAN) { fileName += "_Ch"; }
            fileName += ".png";

            return Image.FromFile(Solnonix.filePath_Dataviewer + fileName);
        }

        #region Boilerplate

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion Boilerplate

    }
}
