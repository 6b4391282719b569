/*
 * Runs a borderless window around one MainUC that fills it, and turns that control's static events
 * into window actions: close, toggle maximized, and drag. Dragging is done by polling rather than
 * by mouse events. The ClickDrag handler records where the cursor and the window started and
 * starts a 15 ms timer. Each tick then moves the window by the cursor's offset until the left
 * button is released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.UserControls;

namespace WorkBench
{
    /// <summary>
    /// The borderless main window. It hosts MainUC, which draws its own header: a double click on
    /// the header maximizes or restores the window, a drag on it moves the window.
    /// </summary>
    public class MainForm : Form
    {
        private MainUC mainUC;
        private Timer dragTimer;
        private Point dragCursorStart;
        private Point dragFormStart;

        public MainForm()
        {
            Text = "WorkBench";
            Icon = Properties.Resources.WorkBench3;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;

            mainUC = new MainUC();
            // The window takes the control's size before docking, so it opens at that size; Fill
            // then keeps the two equal when the window is resized.
            ClientSize = mainUC.Size;
            mainUC.Dock = DockStyle.Fill;
            Controls.Add(mainUC);

            dragTimer = new Timer();
            dragTimer.Interval = 15;
            dragTimer.Tick += dragTimer_Tick;

            // These events are static on MainUC, so OnFormClosing must remove the handlers, or the
            // type keeps this form reachable after it closes.
            MainUC.ThisClose += mainUC_ThisClose;
            MainUC.ClickDrag += mainUC_ClickDrag;
            MainUC.ToggleMaximize += mainUC_ToggleMaximize;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            mainUC.Shown();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            mainUC.Disconnect(true);
            MainUC.ThisClose -= mainUC_ThisClose;
            MainUC.ClickDrag -= mainUC_ClickDrag;
            MainUC.ToggleMaximize -= mainUC_ToggleMaximize;
            base.OnFormClosing(e);
        }

        private void mainUC_ThisClose(object sender, EventArgs e)
        {
            Close();
        }

        private void mainUC_ToggleMaximize(object sender, EventArgs e)
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        // The window follows the cursor while the left button that started the drag stays down.
        private void mainUC_ClickDrag(object sender, EventArgs e)
        {
            // A maximized window is not dragged; the timer is never started.
            if (WindowState == FormWindowState.Maximized) return;
            dragCursorStart = Cursor.Position;
            dragFormStart = Location;
            dragTimer.Start();
        }

        private void dragTimer_Tick(object sender, EventArgs e)
        {
            // Polls the global button state, so releasing the left button anywhere ends the drag
            // on the next tick.
            if ((MouseButtons & MouseButtons.Left) == 0)
            {
                dragTimer.Stop();
                return;
            }
            Point cursor = Cursor.Position;
            // Example: the window started at (100,100) with the cursor at (500,20); a cursor now
            // at (530,60) puts the window at (130,140).
            Location = new Point(dragFormStart.X + cursor.X - dragCursorStart.X, dragFormStart.Y + cursor.Y - dragCursorStart.Y);
        }
    }
}
