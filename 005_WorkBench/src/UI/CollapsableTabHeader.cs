/*
 * One tab header of the Modem/WiFi and Generic Modbus top bars: a panel showing the tab image
 * subTab_<keyword>.png (or subTab_<keyword>_Selected.png) from Img/WorkBench/ModemWiFi/. The image
 * starts with the tab's icon, as wide as the image is high, followed by its text. A collapsed
 * header is cut to that icon, so its text is only in the tool tip. The owner parents pnl, places
 * it and listens to Click, whose sender is the header.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WorkBench.UI.Configurator.ModemWiFi;
using WorkBench.UserControls.Configurator;

namespace WorkBench.UI
{
    public class CollapsableTabHeader
    {
        public Panel pnl = new Panel();
        public string toolTip = "";
        public ModemWiFiXPortTab tabType = ModemWiFiXPortTab.NONE;
        public GenericModbusTopTab tabType_MB;

        public event EventHandler Click;

        private string imgKeyword;

        public CollapsableTabHeader(ModemWiFiXPortTab tab, string imgKeyword, string text)
            : this(imgKeyword, text)
        {
            tabType = tab;
        }

        public CollapsableTabHeader(GenericModbusTopTab tab, string imgKeyword, string text)
            : this(imgKeyword, text)
        {
            tabType_MB = tab;
        }

        private CollapsableTabHeader(string imgKeyword, string text)
        {
            this.imgKeyword = imgKeyword;
            toolTip = text;

            pnl.BackColor = Color.Transparent;
            pnl.BackgroundImageLayout = ImageLayout.None;
            pnl.Click += new EventHandler(pnl_Click);
        }

        private void pnl_Click(object sender, EventArgs e)
        {
            if (Click != null) Click(this, e);
        }

        /// <summary>
        /// Shows the selected or unselected image and sizes the panel to it; an unselected header
        /// is cut to its icon when collapseWhenUnselected is set.
        /// </summary>
        public void SetupImg(bool selected, bool collapseWhenUnselected)
        {
            Image img = Image.FromFile(GetImgPath(selected));
            pnl.BackgroundImage = img;

            if (!selected && collapseWhenUnselected)
            {
                pnl.Size = new Size(img.Height, img.Height);
            }
            else
            {
                pnl.Size = img.Size;
            }
        }

        public int GetExpandedImgWidth()
        {
            using (Image img = Image.FromFile(GetImgPath(false)))
            {
                return img.Width;
            }
        }

        private string GetImgPath(bool selected)
        {
            return Solnonix.filePath_ModemWiFiGen + "subTab_" + imgKeyword + (selected ? "_Selected" : "") + ".png";
        }
    }
}
