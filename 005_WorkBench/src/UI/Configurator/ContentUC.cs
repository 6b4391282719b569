/*
 * The base of every page that has a help page in the browser beside it. A page does not touch the
 * browser itself: it raises ToggleDivVisEvent, ScrollToDivEvent and SelectDivEvent, and MainUC (or
 * a containing page) runs the matching script. tabImage names the page's tab image under
 * Img/WorkBench/; the selected variant adds "_Selected" before the extension.
 */
using System;
using System.Windows.Forms;

using Define.Utilities;

namespace WorkBench.UI.Configurator
{
    public class ContentUC : UserControl
    {
        private string _tabImage    = "";
        public string tabImage          {   get { return _tabImage; }
                                            set { _tabImage = value; }  }

        /// <summary>
        /// The help div shown as selected, or "" when none is. A page clears it after the help
        /// page reloads, since the reload drops the selection.
        /// </summary>
        private string _selDiv      = "";
        public string selDiv            {   get { return _selDiv; }
                                            set { _selDiv = value; }  }

        public event EventHandler<EventArgs<string, bool>> ToggleDivVisEvent;
        public event EventHandler<EventArgs<string>> ScrollToDivEvent;
        public event EventHandler<EventArgs<string, bool>> SelectDivEvent;

        public void ToggleDivVis(string divID, bool visible)
        {
            if (ToggleDivVisEvent != null)
            {
                ToggleDivVisEvent(this, new EventArgs<string, bool>(divID, visible));
            }
        }

        /// <summary>
        /// Deselects the previously selected div, selects divID and scrolls the help to it.
        /// </summary>
        public void ScrollToDivAndSelect(string divID)
        {
            if (selDiv != "" && selDiv != divID)
            {
                SelectDiv(selDiv, false);
            }
            SelectDiv(divID, true);
            selDiv = divID;

            if (ScrollToDivEvent != null)
            {
                ScrollToDivEvent(this, new EventArgs<string>(divID));
            }
        }

        private void SelectDiv(string divID, bool selected)
        {
            if (SelectDivEvent != null)
            {
                SelectDivEvent(this, new EventArgs<string, bool>(divID, selected));
            }
        }
    }
}
