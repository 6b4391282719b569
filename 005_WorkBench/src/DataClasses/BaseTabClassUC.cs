/*
 * Provides a base user control for configuration tabs. Subclasses override LoadUI, SaveUI and
 * CustomizeHTML, and use the protected helpers to raise events that a host handles. The host can
 * then switch pages, update wiring, images or text in a browser view, enable Apply, or pause and
 * resume communications. Change tracking depends on isLoading and currentUIaltered together: only
 * the first edit made after loading ends raises EnableApply.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Define;
using Define.Utilities;
using Define.ModbusMaster;
using Define.ModbusMaster.Exceptions;
using WorkBench.RegMaps;
using WorkBench.UI.Configurator;

namespace WorkBench.DataClasses
{
    public class BaseTabClassUC : ContentUC
    {
        /// <summary>
        /// ValueChanged sets this to true on the first edit after loading and never clears it, so
        /// later edits do not raise EnableApply again.
        /// </summary>
        public bool currentUIaltered = false;
        /// <summary>
        /// Starts true, so ValueChanged ignores control changes made while the tab fills itself.
        /// Something must set isLoading to false once loading ends, or Apply is never enabled.
        /// </summary>
        protected bool _isLoading = true;
        protected bool loadSuccess = false;

        public bool isLoading           {   get { return _isLoading; }
                                            set { _isLoading = value; }  }

        private string _loadingText     = "";
        public string loadingText       {   get { return _loadingText; }
                                            set { _loadingText = value; }  }
        private string _applyImage      = "";
        public string applyImage        {   get { return _applyImage; }
                                            set { _applyImage = value; }  }
        private Color _footerColor      = Color.Black;
        public Color footerColor        {   get { return _footerColor; }
                                            set { _footerColor = value; }  }

        private Color _applyTextColor   = Color.Black;
        public Color applyTextColor     {   get { return _applyTextColor; }
                                            set { _applyTextColor = value; }  }

        public event EventHandler<EventArgs<string, string>> GoToPageScrollToDivAndSelectEvent;
        public event EventHandler<EventArgs<string, string>> BrowserUpdateWiringEvent;
        public event EventHandler<EventArgs<string, string>> BrowserUpdateImageEvent;
        public event EventHandler<EventArgs<string, string>> BrowserSetIDsTextContentEvent;
        public event EventHandler EnableApply;
        public event EventHandler<EventArgs<bool>> ToggleComms;



        /// <summary>
        /// The default reports success and leaves err unchanged. An override fills the controls and
        /// can return false with a message placed in err.
        /// </summary>
        public virtual bool LoadUI(ref string err)
        {
            return true;
        }

        public virtual bool SaveUI(ref string err)
        {
            return true;
        }

        public virtual void CustomizeHTML()
        {

        }

        /// <summary>
        /// Each raise helper below checks for a null event first, so it does nothing when no
        /// handler is subscribed. The event arguments carry divID first and page second.
        /// </summary>
        public void GoToPageScrollToDivAndSelect(string divID, string page)
        {
            if (GoToPageScrollToDivAndSelectEvent != null)
            {
                GoToPageScrollToDivAndSelectEvent(this, new EventArgs<string, string>( divID, page ));
            }
        }
        protected void BrowserUpdateWiring(string divID, string wiringImage)
        {
            if (BrowserUpdateWiringEvent != null)
            {
                BrowserUpdateWiringEvent(this, new EventArgs<string, string>(divID, wiringImage));
            }
        }

        protected void BrowserUpdateImage(string divId, string image)
        {
            if (BrowserUpdateImageEvent != null)
            {
                BrowserUpdateImageEvent(this, new EventArgs<string, string>(divId, image));
            }
        }
        protected void BrowserSetIDsTextContent(string divID, string textContent)
        {
            if(BrowserSetIDsTextContentEvent != null)
            {
                BrowserSetIDsTextContentEvent(this, new EventArgs<string, string>(divID, textContent));
            }
        }

        protected virtual void ForceEnableApply()
        {
            if (EnableApply != null)
            {
                EnableApply(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// For example, with isLoading false and currentUIaltered false, the first call sets the
        /// flag and raises EnableApply once. A second call finds the flag already set and does
        /// nothing. Calls made while isLoading is true do nothing at all.
        /// </summary>
        protected virtual void ValueChanged()
        {
            if (!isLoading && !currentUIaltered)
            {
                currentUIaltered = true;
                ForceEnableApply();
            }
        }

        /// <summary>
        /// Handlers receive state unchanged: PauseComms passes false and ResumeComms passes true.
        /// </summary>
        protected virtual void CommsActive(bool state)
        {
            if(ToggleComms != null)
            {
                ToggleComms(this, new EventArgs<bool>(state));
            }
        }

        protected void PauseComms()
        {
            CommsActive(false);
        }

        protected void ResumeComms()
        {
            CommsActive(true);
        }

    }

}
