/*
 * A user control that draws a list of bitmaps, each at its own position and size, into an
 * off-screen buffer and copies that buffer to the screen on paint. AddImage and ClearImages change
 * the list and, while AutomaticRedraw is true, redraw the buffer and invalidate at once; otherwise
 * Redraw must be called. Resizing reallocates the buffer to the new size and redraws everything,
 * and OnPaint only copies the finished buffer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WorkBench.Tools
{
    public partial class CustomPictureBoxUC : UserControl
    {
        #region Class Variables
        /// <summary>
        /// One entry per drawn bitmap; layer is stored with it, but drawing follows list order.
        /// </summary>
        private class ImageObj
        {
            public Bitmap bmp;
            public float x;
            public float y;
            public float width;
            public float height;
            public int layer;

            public ImageObj()
            {
                bmp = null;
                x = 0;
                y = 0;
                width = 0;
                height = 0;
                layer = 0;
            }
        }

        // Variables for double buffering
        private BufferedGraphicsContext backBufferContext = null;
        /// <summary>
        /// Sized one pixel larger than the control in each direction and replaced on every resize.
        /// </summary>
        private BufferedGraphics bufferGraphics = null;

        /// <summary>
        /// When false, list changes do not reach the screen until Redraw is called, which lets many
        /// images be added with a single repaint.
        /// </summary>
        public bool AutomaticRedraw = true;

        // Create a list of images that should be displayed
        private List<ImageObj> imageList = new List<ImageObj>();
        #endregion Class Variables

        #region Methods
        public CustomPictureBoxUC()
        {
            InitializeComponent();

            // Set double buffer
            DoubleBuffered = false;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Initial creation of buffer
            backBufferContext = new BufferedGraphicsContext();
            RecreateBuffers();

            DrawAllGraphics();

        }

        private void RecreateBuffers()
        {
            if (bufferGraphics != null)
                bufferGraphics.Dispose();

            if (backBufferContext == null)
                return;

            // Allocates against the control's current size, so it must run again whenever Size
            // changes, as OnResize does.
            using (Graphics targetGraphics = CreateGraphics())
                bufferGraphics = backBufferContext.Allocate(targetGraphics,
                                                            new Rectangle(0, 0, Size.Width + 1, Size.Height + 1));
            Invalidate();
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The buffer is reallocated first because DrawAllGraphics draws into whatever buffer
            // exists.
            RecreateBuffers();

            DrawAllGraphics();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // OnPaint will be called after something has been drawn to bufferGraphics and
            // Invalidate() has been called.  Draw the graphics in the buffer to the form.

            if (bufferGraphics != null)
            {
                // Only copies the buffer and draws nothing itself, so the picture changes only
                // after DrawAllGraphics runs.
                bufferGraphics.Render(e.Graphics);
            }
        }

        /// <summary>
        /// Clears to BackColor and redraws every image in list order, so later-added images cover
        /// earlier ones where they overlap.
        /// </summary>
        private void DrawAllGraphics()
        {
            // Take the current Graphics object of the buffer and draw to it
            if (bufferGraphics == null)
                return;

            Graphics gBuffer = bufferGraphics.Graphics;
            if (gBuffer == null)
                return;

            // make background
            gBuffer.Clear(BackColor);


            // From : http://msdn.microsoft.com/en-us/library/aa984635(v=vs.71).aspx
            gBuffer.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gBuffer.SmoothingMode = SmoothingMode.AntiAlias;

            foreach (ImageObj io in imageList)
            {
                try
                {
                    // A bitmap that cannot be drawn, such as a null one, is skipped without
                    // stopping the rest.
                    gBuffer.DrawImage(io.bmp, io.x, io.y, io.width, io.height);
                }

                catch
                {
                    //defined custom channel images not existed; fail to shown
                }
            }
        }

        public void ClearImages()
        {
            imageList.Clear();

            if (AutomaticRedraw == true)
            {
                DrawAllGraphics();
                Invalidate();
            }
        }

        public void AddImage(Bitmap img, float x, float y, float width, float height, int layer)
        {
            ImageObj io = new ImageObj();
            io.bmp = img;   // the image to draw
            io.x = x;
            io.y = y;
            io.width = width;
            io.height = height;
            io.layer = layer;

            // The caller's Bitmap itself is kept, not a copy, so it must not be disposed while it
            // is listed.
            imageList.Add(io);

            if (AutomaticRedraw == true)
            {
                DrawAllGraphics();
                Invalidate();
            }
        }

        public void Redraw()
        {
            DrawAllGraphics();
            Invalidate();
        }

        // Find an image on the screen and return its index
        public int GetImageFromClick(int x, int y)
        {
            // Check each image in the opposite order if they overlap
            for (int i = imageList.Count - 1; i > -1; i--)
            {
                // Simple hit test
                if (x > imageList[i].x && x < (imageList[i].x + imageList[i].width) &&
                    y > imageList[i].y && y < (imageList[i].y + imageList[i].height))
                {
                    return i;        // Return first image found
                }
            }

            // No Image found
            return -1;
        }


        #endregion Methods
    }
}
