/*
 * Implements the main window of an image editor. A file loads into pictureBox1, and pictureBox3
 * holds the working image. Most editing handlers first copy the working image into pictureBox1 as
 * a before-view, change the working bitmap pixel by pixel, and then call calc_freq. calc_freq
 * rebuilds the channel and grayscale histograms and their cumulative counts in shared arrays and
 * repaints pictureBox2, which draws them; equalization and histogram matching read those arrays.
 * Dialog parameters pass through public fields that each dialog can reach through its form1
 * reference, and they are read only after the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace imged
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Dialog parameters whose meaning depends on the handler. Contrast stretching maps the
        /// input range norm_c..norm_d onto norm_a..norm_b. Resize takes norm_a as the new width and
        /// norm_b as the new height. Threshold compares against norm_a, and the median and box
        /// filters use norm_a as the window radius.
        /// </summary>
        public int norm_a, norm_b, norm_c, norm_d;
        /// <summary>
        /// Convolution weights are indexed with an offset of 3, so offsets k and l in
        /// -mat_size..mat_size land on [k + 3, l + 3]. The kernel centre is [3, 3], and the array
        /// must reach index 3 + mat_size in both dimensions.
        /// </summary>
        public double[,] conv_matrix;
        /// <summary>
        /// Convolution radius: the kernel covers 2 * mat_size + 1 rows and columns, so 1 gives a
        /// 3x3 neighbourhood.
        /// </summary>
        public int mat_size;

        /// <summary>
        /// Resize method: 1 is nearest neighbour, 2 bilinear and 3 bicubic. With any other value no
        /// case assigns r, g and bl, so they stay 0 and every output pixel is black.
        /// </summary>
        public int sel_alg;

        /// <summary>
        /// 256-bin counts of the working image's red, green, blue and grayscale levels. They stay
        /// null until the first successful load, and the designer starts the Image, Transform and
        /// Tools menus, whose handlers use them, disabled.
        /// </summary>
        public int[] fred;
        public int[] fgreen;
        public int[] fblue;
        public int[] fgray;
        /// <summary>
        /// Running totals of the four histograms: cdf[v] counts the pixels with level at most v, so
        /// cdf[255] is always the pixel count.
        /// </summary>
        public int[] cdfred;
        public int[] cdfgreen;
        public int[] cdfblue;
        public int[] cdfgray;
        /// <summary>
        /// Tallest bin over all four histograms; the Paint handler divides by it to scale bars to
        /// at most 100 pixels.
        /// </summary>
        public int fmax;
        /// <summary>
        /// Largest final cumulative count. Every cdf array ends at the pixel count, so this equals
        /// width times height.
        /// </summary>
        public int cdfmax;

        /// <summary>
        /// Scratch copy of the working image as ARGB ints, indexed [row, column]. Filters, flips,
        /// rotations and resizing read from it while writing to the bitmap, so its size must match
        /// the working image, and handlers that change the size reallocate it.
        /// </summary>
        private int[,] pixel;
        /// <summary>
        /// Per-channel smallest nonzero cumulative count, which is the number of pixels at the
        /// darkest level present. Equalization subtracts it so that this level maps to 0.
        /// </summary>
        private int cdfredm, cdfgreenm, cdfbluem;

        //-------------------------------------------------------------------------------

        public Form1()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------

        // Used to Convert RGB to Gray Scale
        public int toGrayScale(int rgb)
        {
            // The weights 0.21, 0.72 and 0.07 sum to 1, so the result stays within 0..255 and can
            // index the 256-bin arrays. The alpha byte is masked off. Example: for opaque pure
            // red, 255 * 0.21 = 53.55, which rounds to 54.
            return (int)Math.Round(((rgb >> 16) & 0xff) * 0.21 + ((rgb >> 8) & 0xff) * 0.72 + (rgb & 0xff) * 0.07);
        }

        //-------------------------------------------------------------------------------

        // Calculates histogram
        private void calc_freq()
        {
            // Clears fmax and all bins, so each call after an edit counts from zero instead of
            // adding to the previous image's counts.
            fmax = 0;
            for (int i = 0; i < 256; i++)
            {
                fred[i] = 0;
                fgreen[i] = 0;
                fblue[i] = 0;
                fgray[i] = 0;
            }
            // Rows are the outer loop and columns the inner one; GetPixel takes (x, y), hence (j,
            // i).
            for (int i = 0; i < pictureBox3.Image.Height; i++)
            {
                for (int j = 0; j < pictureBox3.Image.Width; j++)
                {
                    int p = ((Bitmap)pictureBox3.Image).GetPixel(j, i).ToArgb(), q = toGrayScale(p);
                    // Each step raises one bin by exactly 1, so a bin can pass fmax by at most 1,
                    // and adding 1 keeps fmax equal to the tallest bin. Example: with fmax 7, a
                    // bin going from 7 to 8 lifts fmax to 8, while a bin going from 3 to 4 leaves
                    // it.
                    if (++fred[(p >> 16) & 0xff] > fmax) fmax++;
                    if (++fgreen[(p >> 8) & 0xff] > fmax) fmax++;
                    if (++fblue[(p >> 0) & 0xff] > fmax) fmax++;
                    if (++fgray[q] > fmax) fmax++;
                }
            }
            // Seeds the running sums; the loop below adds each bin to the previous total.
            cdfred[0] = fred[0];
            cdfgreen[0] = fgreen[0];
            cdfblue[0] = fblue[0];
            cdfgray[0] = fgray[0];
            // 0 means "not set yet". The first nonzero cumulative count, from bin 0 upward, is
            // kept, and equalization uses it as the lowest level of the curve.
            cdfredm = cdfred[0];
            cdfgreenm = cdfgreen[0];
            cdfbluem = cdfblue[0];
            for (int i = 1; i < 256; i++)
            {
                cdfred[i] = cdfred[i - 1] + fred[i];
                cdfgreen[i] = cdfgreen[i - 1] + fgreen[i];
                cdfblue[i] = cdfblue[i - 1] + fblue[i];
                cdfgray[i] = cdfgray[i - 1] + fgray[i];

                // Example: if the smallest red level present is 12 with 40 pixels, cdfred[0..11]
                // are 0 and cdfredm becomes 40 at i = 12. The == 0 test then keeps that value for
                // the rest of the loop.
                if (cdfred[i] != 0 && cdfredm == 0) cdfredm = cdfred[i];
                if (cdfgreen[i] != 0 && cdfgreenm == 0) cdfgreenm = cdfgreen[i];
                if (cdfblue[i] != 0 && cdfbluem == 0) cdfbluem = cdfblue[i];
            }
            // All four final totals equal the pixel count, so this is width times height. Because
            // the Paint handler divides by it, the CDF bar at level 255 is always 100 pixels tall.
            cdfmax = Math.Max(cdfred[255], Math.Max(cdfgreen[255], (Math.Max(cdfblue[255], cdfgray[255]))));
            // Invalidate schedules pictureBox2_Paint, which redraws the charts from the arrays
            // just filled.
            pictureBox2.Invalidate();
        }

        //-------------------------------------------------------------------------------

        // Called when loading an image is completed.

        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Runs when pictureBox1 finishes loading the file named through ImageLocation. A
            // cancelled load changes nothing, and a failed one disables the Save, Image and
            // Transform menus.
            if (!e.Cancelled)
                if (e.Error == null)
                {
                    saveImageAsToolStripMenuItem.Enabled = true;
                    imageToolStripMenuItem.Enabled = true;
                    transformToolStripMenuItem.Enabled = true;
                    toolsToolStripMenuItem.Enabled = true;

                    // New arrays are made on each load; calc_freq clears their bins itself, so
                    // they only need to exist and hold 256 entries.
                    fred = new int[256];
                    fgreen = new int[256];
                    fblue = new int[256];
                    fgray = new int[256];
                    cdfred = new int[256];
                    cdfgreen = new int[256];
                    cdfblue = new int[256];
                    cdfgray = new int[256];

                    // Sized from the loaded image, which the copy in pictureBox3 matches, so the
                    // [row, column] buffer fits the working image.
                    pixel = new int[pictureBox1.Image.Height, pictureBox1.Image.Width];

                    // calc_freq reads pictureBox3, not pictureBox1. It gets a 32-bit copy of the
                    // loaded image, because SetPixel fails on indexed images such as GIFs.
                    pictureBox3.Image = new Bitmap(pictureBox1.Image);
                    calc_freq();
                }
                else
                {
                    saveImageAsToolStripMenuItem.Enabled = false;
                    imageToolStripMenuItem.Enabled = false;
                    transformToolStripMenuItem.Enabled = false;
                }
        }

        //-------------------------------------------------------------------------------

        // Draws Histograms

        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            // Draws eight fixed charts, with one pixel column per level. Counts go on the left at
            // x 20..275 and cumulative counts on the right at x 300..555, in four rows with
            // baselines at y 140, 280, 420 and 560.
            Font font1 = new Font("MS Sans Serif", 8);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            Pen blackPen = new Pen(Color.Black);

            // Each axis pair sits one pixel left of and below its plot area; the vertical axis is
            // 101 pixels tall and the horizontal one 261 wide.
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawLine(blackPen, 19, 40, 19, 141);
            e.Graphics.DrawLine(blackPen, 19, 141, 280, 141);
            e.Graphics.DrawLine(blackPen, 19, 180, 19, 281);
            e.Graphics.DrawLine(blackPen, 19, 281, 280, 281);
            e.Graphics.DrawLine(blackPen, 19, 320, 19, 421);
            e.Graphics.DrawLine(blackPen, 19, 421, 280, 421);
            e.Graphics.DrawLine(blackPen, 19, 460, 19, 561);
            e.Graphics.DrawLine(blackPen, 19, 561, 280, 561);

            e.Graphics.DrawLine(blackPen, 299, 40, 299, 141);
            e.Graphics.DrawLine(blackPen, 299, 141, 560, 141);
            e.Graphics.DrawLine(blackPen, 299, 180, 299, 281);
            e.Graphics.DrawLine(blackPen, 299, 281, 560, 281);
            e.Graphics.DrawLine(blackPen, 299, 320, 299, 421);
            e.Graphics.DrawLine(blackPen, 299, 421, 560, 421);
            e.Graphics.DrawLine(blackPen, 299, 460, 299, 561);
            e.Graphics.DrawLine(blackPen, 299, 561, 560, 561);

            solidBrush.Color = Color.Red;
            e.Graphics.DrawString("Red Channel", font1, solidBrush, 20, 20);
            e.Graphics.DrawString("CDF", font1, solidBrush, 300, 20);
            solidBrush.Color = Color.Green;
            e.Graphics.DrawString("Green Channel", font1, solidBrush, 20, 160);
            e.Graphics.DrawString("CDF", font1, solidBrush, 300, 160);
            solidBrush.Color = Color.Blue;
            e.Graphics.DrawString("Blue Channel", font1, solidBrush, 20, 300);
            e.Graphics.DrawString("CDF", font1, solidBrush, 300, 300);
            solidBrush.Color = Color.Gray;
            e.Graphics.DrawString("Grayscale", font1, solidBrush, 20, 440);
            e.Graphics.DrawString("CDF", font1, solidBrush, 300, 440);

            // Before the first load pictureBox1 has no image and the arrays are still null, so
            // only axes and labels are drawn.
            if (pictureBox1.Image != null)
            {
                blackPen.Color = Color.Red;
                for (int i = 0; i < 256; i++)
                {
                    // Bar height is count * 100 / max with integer division, so the tallest bin
                    // reaches 100 pixels. Example: fred[i] of 50 with fmax 200 gives 25, drawn
                    // from y 140 up to 115. CDF bars divide by cdfmax instead.
                    e.Graphics.DrawLine(blackPen, 20 + i, 140, 20 + i, 140 - fred[i] * 100 / fmax);
                    e.Graphics.DrawLine(blackPen, 300 + i, 140, 300 + i, 140 - cdfred[i] * 100 / cdfmax);
                }

                blackPen.Color = Color.Green;
                for (int i = 0; i < 256; i++)
                {
                    e.Graphics.DrawLine(blackPen, 20 + i, 280, 20 + i, 280 - fgreen[i] * 100 / fmax);
                    e.Graphics.DrawLine(blackPen, 300 + i, 280, 300 + i, 280 - cdfgreen[i] * 100 / cdfmax);
                }

                blackPen.Color = Color.Blue;
                for (int i = 0; i < 256; i++)
                {
                    e.Graphics.DrawLine(blackPen, 20 + i, 420, 20 + i, 420 - fblue[i] * 100 / fmax);
                    e.Graphics.DrawLine(blackPen, 300 + i, 420, 300 + i, 420 - cdfblue[i] * 100 / cdfmax);
                }

                blackPen.Color = Color.Gray;
                for (int i = 0; i < 256; i++)
                {
                    e.Graphics.DrawLine(blackPen, 20 + i, 560, 20 + i, 560 - fgray[i] * 100 / fmax);
                    e.Graphics.DrawLine(blackPen, 300 + i, 560, 300 + i, 560 - cdfgray[i] * 100 / cdfmax);
                }
            }
            // The font, brush and pen are created on every paint and disposed here to release
            // their GDI handles.
            font1.Dispose();
            solidBrush.Dispose();
            blackPen.Dispose();
        }

        //-------------------------------------------------------------------------------

        private void loadImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Title and filter are set on each use because the histogram-matching handler reuses
            // the same dialog with its own title.
            openFileDialog1.Title = "Load Image";
            openFileDialog1.Filter = "Image Files (*.PNG;*.BMP;*.JPG;*.GIF)|*.PNG;*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // pictureBox1 loads the file, and pictureBox3 gets a copy once it has loaded.
                // pictureBox1 then keeps the image as it was before each edit, and pictureBox3
                // holds the working image.
                pictureBox1.ImageLocation = openFileDialog1.FileName;
            }
        }

        //-------------------------------------------------------------------------------

        private void saveImageAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = "Save Image As";
            saveFileDialog1.Filter = "PNG Image (*.PNG)|*.PNG|BMP Image (*.BMP)|*.BMP|JPG Image (*.JPG)|*.JPG|GIF Image (*.GIF)|*.GIF";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and follows the order of the filter string, so the chosen
                // type picks the encoder, not the typed extension. The image written is the
                // working one in pictureBox3.
                switch (saveFileDialog1.FilterIndex)
                {
                    case 1:
                        pictureBox3.Image.Save(saveFileDialog1.FileName, ImageFormat.Png);
                        break;
                    case 2:
                        pictureBox3.Image.Save(saveFileDialog1.FileName, ImageFormat.Bmp);
                        break;
                    case 3:
                        pictureBox3.Image.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
                        break;
                    case 4:
                        pictureBox3.Image.Save(saveFileDialog1.FileName, ImageFormat.Gif);
                        break;
                }
            }
        }

        //-------------------------------------------------------------------------------

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Image Processor\nVersion 1.0", "About");
        }

        //-------------------------------------------------------------------------------

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        //-------------------------------------------------------------------------------

        private void contrastStretchingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form2 gets this form through form1. norm_a..norm_d are read only when it closes with
            // OK; otherwise nothing changes.
            Form2 f = new Form2();
            f.form1 = this;
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                // Keeps a separate copy of the working image in pictureBox1 as the before-view,
                // since the loop below changes the pictureBox3 bitmap in place.
                pictureBox1.Image = (Image)pictureBox3.Image.Clone();

                Bitmap b = (Bitmap)pictureBox3.Image;
                for (int i = 0; i < b.Height; i++)
                {
                    for (int j = 0; j < b.Width; j++)
                    {
                        int p = b.GetPixel(j, i).ToArgb(), r = (p >> 16) & 0xff, g = (p >> 8) & 0xff, bl = (p >> 0) & 0xff;
                        // Linear map of the input range norm_c..norm_d onto norm_a..norm_b, done
                        // in integer arithmetic that truncates toward zero. Example with c 50, d
                        // 150, a 0 and b 255: level 100 gives 50 * 255 / 100 = 127, level 200
                        // gives 382 and level 20 gives -76.
                        r = (r - norm_c) * (norm_b - norm_a) / (norm_d - norm_c) + norm_a;
                        g = (g - norm_c) * (norm_b - norm_a) / (norm_d - norm_c) + norm_a;
                        bl = (bl - norm_c) * (norm_b - norm_a) / (norm_d - norm_c) + norm_a;
                        // The clamp is to 0..255, not to norm_a..norm_b. Inputs outside
                        // norm_c..norm_d can therefore still land outside the target range, as
                        // long as they stay within 0..255.
                        r = Math.Max(0, Math.Min(255, r));
                        g = Math.Max(0, Math.Min(255, g));
                        bl = Math.Max(0, Math.Min(255, bl));
                        // Color.FromArgb with three components makes the pixel opaque, so any
                        // source alpha becomes 255.
                        b.SetPixel(j, i, Color.FromArgb(r, g, bl));
                    }
                }

                pictureBox3.Image = b;
                calc_freq();
            }
        }

        //-------------------------------------------------------------------------------

        private void histogramEqualizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the cumulative counts from the last calc_freq call, which describe the current
            // working image.
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
            {
                for (int j = 0; j < b.Width; j++)
                {
                    // Each new value depends only on the pixel's own old value, so the bitmap is
                    // read and written in place without a copy in pixel.
                    int p = b.GetPixel(j, i).ToArgb(), r = (p >> 16) & 0xff, g = (p >> 8) & 0xff, bl = (p >> 0) & 0xff;
                    // Maps level v to (cdf[v] - cdfmin) * 255 / (pixels - cdfmin), rounded.
                    // Example with four red values 10, 10, 20 and 30: cdfredm is 2, so 10 gives 0,
                    // 20 gives 1 * 255 / 2 = 127.5, which Math.Round takes to the even 128, and 30
                    // gives 255.
                    r = (int)Math.Round((cdfred[r] - cdfredm) * 255.0 / (b.Height * b.Width - cdfredm));
                    g = (int)Math.Round((cdfgreen[g] - cdfgreenm) * 255.0 / (b.Height * b.Width - cdfgreenm));
                    bl = (int)Math.Round((cdfblue[bl] - cdfbluem) * 255.0 / (b.Height * b.Width - cdfbluem));
                    r = Math.Max(0, Math.Min(255, r));
                    g = Math.Max(0, Math.Min(255, g));
                    bl = Math.Max(0, Math.Min(255, bl));
                    b.SetPixel(j, i, Color.FromArgb(r, g, bl));
                }
            }

            pictureBox3.Image = b;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void convertToGrayscaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All three channels get the same weighted value, so afterwards the red, green, blue
            // and gray histograms coincide.
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
            {
                for (int j = 0; j < b.Width; j++)
                {
                    int p = b.GetPixel(j, i).ToArgb(), q = toGrayScale(p);
                    b.SetPixel(j, i, Color.FromArgb(q, q, q));
                }
            }

            pictureBox3.Image = b;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void invertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
            {
                for (int j = 0; j < b.Width; j++)
                {
                    int p = b.GetPixel(j, i).ToArgb(), r = (p >> 16) & 0xff, g = (p >> 8) & 0xff, bl = (p >> 0) & 0xff;
                    // Applying this twice restores the original channel values, though alpha still
                    // ends up as 255.
                    r = 255 - r;
                    g = 255 - g;
                    bl = 255 - bl;
                    b.SetPixel(j, i, Color.FromArgb(r, g, bl));
                }
            }

            pictureBox3.Image = b;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void convolutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // conv_matrix and mat_size are read only after Form3, which can reach them through
            // form1, closes with OK.
            Form3 f = new Form3();
            f.form1 = this;
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                pictureBox1.Image = (Image)pictureBox3.Image.Clone();

                Bitmap b = (Bitmap)pictureBox3.Image;
                // The source is copied into pixel first because each output depends on its
                // neighbours. Writing the bitmap in place would otherwise let later outputs read
                // pixels that are already filtered.
                for (int i = 0; i < b.Height; i++)
                    for (int j = 0; j < b.Width; j++)
                        pixel[i, j] = b.GetPixel(j, i).ToArgb();

                for (int i = 0; i < b.Height; i++)
                    for (int j = 0; j < b.Width; j++)
                    {
                        double r = 0, g = 0, bl = 0;
                        // Weights are applied as stored, without normalisation. Nine weights of
                        // 1/9 average a 3x3 block, while weights summing to more than 1 brighten
                        // the result.
                        for (int k = -mat_size; k <= mat_size; k++)
                            for (int l = -mat_size; l <= mat_size; l++)
                            {
                                int ik = i + k;
                                // Out-of-range neighbours are clamped to the nearest edge row or
                                // column, which repeats the border. Example: at i 0 with mat_size
                                // 1, the row above is read as row 0.
                                ik = ik < 0 ? 0 : ik;
                                ik = ik >= b.Height ? b.Height - 1 : ik;
                                int jl = j + l;
                                jl = jl < 0 ? 0 : jl;
                                jl = jl >= b.Width ? b.Width - 1 : jl;

                                r += ((pixel[ik, jl] >> 16) & 0xff) * conv_matrix[k + 3, l + 3];
                                g += ((pixel[ik, jl] >> 8) & 0xff) * conv_matrix[k + 3, l + 3];
                                bl += ((pixel[ik, jl] >> 0) & 0xff) * conv_matrix[k + 3, l + 3];
                            }
                        // Sums are clamped to 0..255 and then truncated by the int cast, so 127.9
                        // becomes 127.
                        r = Math.Max(0, Math.Min(255, r));
                        g = Math.Max(0, Math.Min(255, g));
                        bl = Math.Max(0, Math.Min(255, bl));
                        b.SetPixel(j, i, Color.FromArgb((int)r, (int)g, (int)bl));
                    }

                pictureBox3.Image = b;
                calc_freq();
            }
        }

        //-------------------------------------------------------------------------------

        private void resizeImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The before-copy is taken before Form4 opens, so pictureBox1 is replaced even when
            // the dialog is cancelled. Form4 receives the current size through img_width and
            // img_height.
            Form4 f = new Form4();
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            f.form1 = this;
            f.img_width = b.Width;
            f.img_height = b.Height;
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                for (int i = 0; i < b.Height; i++)
                    for (int j = 0; j < b.Width; j++)
                        pixel[i, j] = b.GetPixel(j, i).ToArgb();

                int r = 0, g = 0, bl = 0;
                // Output bitmap of norm_a by norm_b, the requested width and height. The source is
                // read from pixel and each result is written into b2.
                Bitmap b2 = new Bitmap(norm_a, norm_b);

                int[,] m = new int[4, 4];
                double[] x = new double[4];

                for (int i = 0; i < norm_b; i++)
                {
                    for (int j = 0; j < norm_a; j++)
                    {
                        switch (sel_alg)
                        {
                            case 1:
                                // Nearest Neighbor Interpolation

                                int nni = (int)Math.Round(i * 1.0 * b.Height / (norm_b));
                                int nnj = (int)Math.Round(j * 1.0 * b.Width / (norm_a));
                                // Output row i maps to source row round(i * H / newH), and columns
                                // work the same way. Example: with H 100 and a new height of 300,
                                // i 4 gives 1.33, so row 1; i 299 gives 99.67, which rounds to
                                // 100, and the clamp turns it into 99.
                                nni = nni >= b.Height ? b.Height - 1 : nni;
                                nnj = nnj >= b.Width ? b.Width - 1 : nnj;
                                r = ((pixel[nni, nnj] >> 16) & 0xff);
                                g = ((pixel[nni, nnj] >> 8) & 0xff);
                                bl = ((pixel[nni, nnj] >> 0) & 0xff);
                                break;

                            case 2:
                                // Bilinear Interpolation

                                int I = i * b.Height / norm_b, J = j * b.Width / norm_a;
                                int p = pixel[I, J], q, s, t;
                                if (I < b.Height - 1) q = pixel[I + 1, J];
                                else q = pixel[I, J];
                                if (J < b.Width - 1) s = pixel[I, J + 1];
                                else s = pixel[I, J];
                                if (I >= b.Height - 1 && J >= b.Width - 1) t = pixel[I, J];
                                else if (I >= b.Height - 1) t = pixel[I, J + 1];
                                else if (J >= b.Width - 1) t = pixel[I + 1, J];
                                else t = pixel[I + 1, J + 1];

                                // On each axis the weights (I + 1 - u) and (u - I) sum to 1.
                                // Example: u 2.25 and v 5.5 weight p by 0.375, q by 0.125, s by
                                // 0.375 and t by 0.125. The int cast truncates the weighted sum.
                                double u = i * 1.0 * b.Height / norm_b, v = j * 1.0 * b.Width / norm_a;
                                r = (int)(((p >> 16) & 0xff) * (I + 1 - u) * (J + 1 - v) +
                                            ((q >> 16) & 0xff) * (u - I) * (J + 1 - v) +
                                            ((s >> 16) & 0xff) * (I + 1 - u) * (v - J) +
                                            ((t >> 16) & 0xff) * (u - I) * (v - J));
                                g = (int)(((p >> 8) & 0xff) * (I + 1 - u) * (J + 1 - v) +
                                            ((q >> 8) & 0xff) * (u - I) * (J + 1 - v) +
                                            ((s >> 8) & 0xff) * (I + 1 - u) * (v - J) +
                                            ((t >> 8) & 0xff) * (u - I) * (v - J));
                                bl = (int)(((p >> 0) & 0xff) * (I + 1 - u) * (J + 1 - v) +
                                            ((q >> 0) & 0xff) * (u - I) * (J + 1 - v) +
                                            ((s >> 0) & 0xff) * (I + 1 - u) * (v - J) +
                                            ((t >> 0) & 0xff) * (u - I) * (v - J));
                                break;

                            case 3:
                                // Bicubic Interpolation

                                int I2 = i * b.Height / norm_b;
                                // The 4x4 block spans rows I2 - 1 .. I2 + 2, so I2 is kept within
                                // 1 .. H - 3, and J2 likewise, to keep the block inside the image.
                                // Near the edges the offset u2 - I2 then falls outside 0..1, and
                                // the cubic is evaluated beyond its middle interval.
                                I2 = I2 <= 0 ? 1 : I2;
                                I2 = I2 >= b.Height - 2 ? b.Height - 3 : I2;
                                int J2 = j * b.Width / norm_a;
                                J2 = J2 <= 0 ? 1 : J2;
                                J2 = J2 >= b.Width - 2 ? b.Width - 3 : J2;

                                // m is indexed [row, column]. The index clamps here come into play
                                // only for images too small for the bounds above to fit, that is,
                                // fewer than four pixels in a direction.
                                for (int k = I2 - 1; k <= I2 + 2; k++)
                                    for (int l = J2 - 1; l <= J2 + 2; l++)
                                        m[k - I2 + 1, l - J2 + 1] = pixel[k < 0 ? 0 : k >= b.Height ? b.Height - 1 : k,
                                            l < 0 ? 0 : l >= b.Width ? b.Width - 1 : l];

                                double u2 = i * 1.0 * b.Height / norm_b, v2 = j * 1.0 * b.Width / norm_a;
                                // First pass: for each column k, a cubic through the four rows is
                                // evaluated at offset t = u2 - I2, with nodes at -1, 0, 1 and 2.
                                // At t 0 the weights are 0, 1, 0, 0, so integer positions return
                                // the source row. At t 0.5 they are -0.0625, 0.5625, 0.5625,
                                // -0.0625.
                                for (int k = 0; k < 4; k++)
                                    x[k] = -((m[0, k] >> 16) & 0xff) / 6.0 * (u2 - I2) * (u2 - I2 - 1) * (u2 - I2 - 2) +
                                        ((m[1, k] >> 16) & 0xff) / 2.0 * (u2 - I2 + 1) * (u2 - I2 - 1) * (u2 - I2 - 2) -
                                        ((m[2, k] >> 16) & 0xff) / 2.0 * (u2 - I2 + 1) * (u2 - I2) * (u2 - I2 - 2) +
                                        ((m[3, k] >> 16) & 0xff) / 6.0 * (u2 - I2 + 1) * (u2 - I2) * (u2 - I2 - 1);
                                // The second pass interpolates the four row results across the
                                // columns in the same way. Cubic results can overshoot 0..255, and
                                // the clamp after the switch catches this.
                                r = (int)(-x[0] / 6.0 * (v2 - J2) * (v2 - J2 - 1) * (v2 - J2 - 2) +
                                    x[1] / 2.0 * (v2 - J2 + 1) * (v2 - J2 - 1) * (v2 - J2 - 2) -
                                    x[2] / 2.0 * (v2 - J2 + 1) * (v2 - J2) * (v2 - J2 - 2) +
                                    x[3] / 6.0 * (v2 - J2 + 1) * (v2 - J2) * (v2 - J2 - 1));

                                // The same two passes are repeated for green, reusing x.
                                for (int k = 0; k < 4; k++)
                                    x[k] = -((m[0, k] >> 8) & 0xff) / 6.0 * (u2 - I2) * (u2 - I2 - 1) * (u2 - I2 - 2) +
                                        ((m[1, k] >> 8) & 0xff) / 2.0 * (u2 - I2 + 1) * (u2 - I2 - 1) * (u2 - I2 - 2) -
                                        ((m[2, k] >> 8) & 0xff) / 2.0 * (u2 - I2 + 1) * (u2 - I2) * (u2 - I2 - 2) +
                                        ((m[3, k] >> 8) & 0xff) / 6.0 * (u2 - I2 + 1) * (u2 - I2) * (u2 - I2 - 1);
                                g = (int)(-x[0] / 6.0 * (v2 - J2) * (v2 - J2 - 1) * (v2 - J2 - 2) +
                                    x[1] / 2.0 * (v2 - J2 + 1) * (v2 - J2 - 1) * (v2 - J2 - 2) -
                                    x[2] / 2.0 * (v2 - J2 + 1) * (v2 - J2) * (v2 - J2 - 2) +
                                    x[3] / 6.0 * (v2 - J2 + 1) * (v2 - J2) * (v2 - J2 - 1));

                                for (int k = 0; k < 4; k++)
                                    x[k] = -((m[0, k] >> 0) & 0xff) / 6.0 * (u2 - I2) * (u2 - I2 - 1) * (u2 - I2 - 2) +
                                        ((m[1, k] >> 0) & 0xff) / 2.0 * (u2 - I2 + 1) * (u2 - I2 - 1) * (u2 - I2 - 2) -
                                        ((m[2, k] >> 0) & 0xff) / 2.0 * (u2 - I2 + 1) * (u2 - I2) * (u2 - I2 - 2) +
                                        ((m[3, k] >> 0) & 0xff) / 6.0 * (u2 - I2 + 1) * (u2 - I2) * (u2 - I2 - 1);
                                bl = (int)(-x[0] / 6.0 * (v2 - J2) * (v2 - J2 - 1) * (v2 - J2 - 2) +
                                    x[1] / 2.0 * (v2 - J2 + 1) * (v2 - J2 - 1) * (v2 - J2 - 2) -
                                    x[2] / 2.0 * (v2 - J2 + 1) * (v2 - J2) * (v2 - J2 - 2) +
                                    x[3] / 6.0 * (v2 - J2 + 1) * (v2 - J2) * (v2 - J2 - 1));
                                break;
                        }

                        // One clamp serves all three methods before the pixel is written to b2.
                        r = Math.Max(0, Math.Min(255, r));
                        g = Math.Max(0, Math.Min(255, g));
                        bl = Math.Max(0, Math.Min(255, bl));
                        b2.SetPixel(j, i, Color.FromArgb(r, g, bl));
                    }
                }

                // The buffer is resized to match the new image for later handlers. The old bitmap
                // is disposed only after pictureBox3 switches to b2, and pictureBox1 still holds
                // its own clone.
                pixel = new int[norm_b, norm_a];
                pictureBox3.Image = b2;
                b.Dispose();
                calc_freq();
            }
        }

        //-------------------------------------------------------------------------------

        private void thresholdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form5's result is read from norm_a as the cut level.
            Form5 f = new Form5();
            f.form1 = this;
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                pictureBox1.Image = (Image)pictureBox3.Image.Clone();

                Bitmap b = (Bitmap)pictureBox3.Image;
                for (int i = 0; i < b.Height; i++)
                {
                    for (int j = 0; j < b.Width; j++)
                    {
                        int p = b.GetPixel(j, i).ToArgb(), q = toGrayScale(p);
                        // Gray levels at or above norm_a become white and the rest black. Example
                        // with norm_a 128: gray 128 turns white and 127 turns black.
                        if (q >= norm_a) q = 255;
                        else q = 0;
                        b.SetPixel(j, i, Color.FromArgb(q, q, q));
                    }
                }

                pictureBox3.Image = b;
                calc_freq();
            }
        }

        //-------------------------------------------------------------------------------

        private void histogramSpecializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Matches each channel's histogram of the working image to that of another image file
            // chosen here.
            openFileDialog1.Title = "Select Image to match the histogram";
            openFileDialog1.Filter = "Image Files (*.PNG;*.BMP;*.JPG;*.GIF)|*.PNG;*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is loaded before anything changes, so an unreadable file goes to
                    // the catch and leaves the working image, its before-copy and the arrays
                    // untouched.
                    Bitmap b2 = new Bitmap(openFileDialog1.FileName);
                    pictureBox1.Image = (Image)pictureBox3.Image.Clone();

                    Bitmap b = (Bitmap)pictureBox3.Image;

                    // fred, fgreen and fblue are reused as scratch for the reference image's
                    // counts, and calc_freq at the end rebuilds them. cdfred and its siblings
                    // still describe the working image for the mapping below.
                    for (int i = 0; i < 256; i++)
                        fred[i] = fgreen[i] = fblue[i] = 0;

                    for (int i = 0; i < b2.Height; i++)
                        for (int j = 0; j < b2.Width; j++)
                        {
                            int p = b2.GetPixel(j, i).ToArgb();
                            fred[(p >> 16) & 0xff]++;
                            fgreen[(p >> 8) & 0xff]++;
                            fblue[(p >> 0) & 0xff]++;
                        }
                    // Disposing releases the reference file once its counts are taken.
                    b2.Dispose();

                    // Cumulative counts of the reference image. The mapping compares shares, each
                    // count divided by its total, so the two images may differ in size.
                    int[] pd_fred = new int[256], pd_fgreen = new int[256], pd_fblue = new int[256];
                    pd_fred[0] = fred[0];
                    pd_fgreen[0] = fgreen[0];
                    pd_fblue[0] = fblue[0];

                    for (int i = 1; i < 256; i++)
                    {
                        pd_fred[i] = pd_fred[i - 1] + fred[i];
                        pd_fgreen[i] = pd_fgreen[i - 1] + fgreen[i];
                        pd_fblue[i] = pd_fblue[i - 1] + fblue[i];
                    }

                    int[] map_red = new int[256], map_green = new int[256], map_blue = new int[256];
                    // z1 moves forward through reference levels as source levels rise and steps
                    // back by at most one, so the map never decreases. Example: a source share of
                    // 0.3 at level 0 against reference shares 0.1, 0.25 and 0.6 moves z1 to 2, and
                    // because 0.25 + 0.6 = 0.85 exceeds 0.6, level 0 maps to 1.
                    int z1 = 0;

                    for (int i = 0; i < 256; i++)
                    {
                        // When the source share is already at or below the reference share at z1,
                        // level i maps straight to z1.
                        if (1.0 * cdfred[i] / cdfred[255] <= 1.0 * pd_fred[z1] / pd_fred[255]) map_red[i] = z1;
                        else
                        {
                            while (1.0 * cdfred[i] / cdfred[255] > 1.0 * pd_fred[z1] / pd_fred[255]) z1++;
                            // Picks whichever of z1 and z1-1 has a cumulative share nearer to the
                            // source share, by comparing their midpoint. Above it, the source is
                            // nearer z1-1, which is stored; the next level can still match z1.
                            if (1.0 * pd_fred[z1] / pd_fred[255] + 1.0 * pd_fred[z1 - 1] / pd_fred[255] > 2.0 * cdfred[i] / cdfred[255]) map_red[i] = --z1;
                            else map_red[i] = z1;
                        }
                    }

                    // z1 restarts at 0 for each channel.
                    z1 = 0;
                    for (int i = 0; i < 256; i++)
                    {
                        if (1.0 * cdfgreen[i] / cdfgreen[255] <= 1.0 * pd_fgreen[z1] / pd_fgreen[255]) map_green[i] = z1;
                        else
                        {
                            while (1.0 * cdfgreen[i] / cdfgreen[255] > 1.0 * pd_fgreen[z1] / pd_fgreen[255]) z1++;
                            if (1.0 * pd_fgreen[z1] / pd_fgreen[255] + 1.0 * pd_fgreen[z1 - 1] / pd_fgreen[255] > 2.0 * cdfgreen[i] / cdfgreen[255]) map_green[i] = --z1;
                            else map_green[i] = z1;
                        }
                    }

                    z1 = 0;
                    for (int i = 0; i < 256; i++)
                    {
                        if (1.0 * cdfblue[i] / cdfblue[255] <= 1.0 * pd_fblue[z1] / pd_fblue[255]) map_blue[i] = z1;
                        else
                        {
                            while (1.0 * cdfblue[i] / cdfblue[255] > 1.0 * pd_fblue[z1] / pd_fblue[255]) z1++;
                            if (1.0 * pd_fblue[z1] / pd_fblue[255] + 1.0 * pd_fblue[z1 - 1] / pd_fblue[255] > 2.0 * cdfblue[i] / cdfblue[255]) map_blue[i] = --z1;
                            else map_blue[i] = z1;
                        }
                    }

                    // This is a point mapping per channel, so the bitmap is edited in place.
                    for (int i = 0; i < b.Height; i++)
                        for (int j = 0; j < b.Width; j++)
                        {
                            int p = b.GetPixel(j, i).ToArgb(), r = (p >> 16) & 0xff, g = (p >> 8) & 0xff, bl = (p >> 0) & 0xff;
                            r = map_red[r];
                            g = map_green[g];
                            bl = map_blue[bl];
                            b.SetPixel(j, i, Color.FromArgb(r, g, bl));
                        }

                    pictureBox3.Image = b;
                    calc_freq();
                }
                catch (Exception ex)
                {
                    // Exceptions from loading or matching are shown in a message box rather than
                    // propagating out of the handler.
                    MessageBox.Show(ex.Message, "Envelope Histogram with Image");
                }
            }
        }

        //-------------------------------------------------------------------------------

        private void flipHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors left to right: output column j takes source column Width - 1 - j, so with
            // width 5, column 0 gets column 4. The source goes into pixel first because swapping
            // in place would read columns already overwritten.
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
                for (int j = 0; j < b.Width; j++)
                    pixel[i, j] = b.GetPixel(j, i).ToArgb();

            for (int i = 0; i < b.Height; i++)
                for (int j = 0; j < b.Width; j++)
                    b.SetPixel(j, i, Color.FromArgb(pixel[i, b.Width - 1 - j]));

            pictureBox3.Image = b;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void flipVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
                for (int j = 0; j < b.Width; j++)
                    pixel[i, j] = b.GetPixel(j, i).ToArgb();

            // Mirrors top to bottom: row i takes row Height - 1 - i, read from the copy for the
            // same reason as the horizontal flip.
            for (int i = 0; i < b.Height; i++)
                for (int j = 0; j < b.Width; j++)
                    b.SetPixel(j, i, Color.FromArgb(pixel[b.Height - 1 - i, j]));

            pictureBox3.Image = b;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void rotate90CWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
                for (int j = 0; j < b.Width; j++)
                    pixel[i, j] = b.GetPixel(j, i).ToArgb();

            // The output is Height wide and Width tall. Output pixel (x j, y i) takes source row
            // b2.Width - 1 - j and column i, so the result's top-left is the source's bottom-left,
            // a clockwise turn. Example: a source 3 wide and 2 tall gives a result 2 wide and 3
            // tall whose (0, 0) is source row 1, column 0.
            Bitmap b2 = new Bitmap(b.Height, b.Width);
            for (int i = 0; i < b2.Height; i++)
                for (int j = 0; j < b2.Width; j++)
                    b2.SetPixel(j, i, Color.FromArgb(pixel[b2.Width - 1 - j, i]));

            // The buffer is reallocated with rows and columns swapped to match the rotated image
            // for the next handler.
            pixel = new int[b2.Height, b2.Width];
            pictureBox3.Image = b2;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void rotate90CCWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = (Image)pictureBox3.Image.Clone();

            Bitmap b = (Bitmap)pictureBox3.Image;
            for (int i = 0; i < b.Height; i++)
                for (int j = 0; j < b.Width; j++)
                    pixel[i, j] = b.GetPixel(j, i).ToArgb();

            // Output (j, i) takes source row j and column Width - 1 - i, so the result's top-left
            // is the source's top-right, a counter-clockwise turn.
            Bitmap b2 = new Bitmap(b.Height, b.Width);
            for (int i = 0; i < b2.Height; i++)
                for (int j = 0; j < b2.Width; j++)
                    b2.SetPixel(j, i, Color.FromArgb(pixel[j, b2.Height - 1 - i]));

            pixel = new int[b2.Height, b2.Width];
            pictureBox3.Image = b2;
            calc_freq();
        }

        //-------------------------------------------------------------------------------

        private void detectRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form7 gets the working bitmap object itself, not a clone. This handler makes no
            // before-copy and does not call calc_freq afterwards.
            Form7 f = new Form7();
            f.form1 = this;
            f.img = (Bitmap)pictureBox3.Image;
            f.ShowDialog();
        }

        //-------------------------------------------------------------------------------

        private void envelopeHistogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form6 supplies the target cumulative curve in f.cdf, indexed 0..255. applyR, applyG
            // and applyB select which channels are remapped, and the rest keep their values.
            Form6 f = new Form6();
            f.form1 = this;
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                try
                {
                    pictureBox1.Image = (Image)pictureBox3.Image.Clone();

                    Bitmap b = (Bitmap)pictureBox3.Image;
                    int[] mp_r = new int[256], mp_g = new int[256], mp_b = new int[256];

                    // Uses the same nearest-share matching as the image-based version, but against
                    // f.cdf for every selected channel, with z restarting at 0 per channel.
                    if (f.applyR)
                    {
                        int z = 0;
                        for (int i = 0; i < 256; i++)
                        {
                            if (1.0 * cdfred[i] / cdfred[255] <= 1.0 * f.cdf[z] / f.cdf[255]) mp_r[i] = z;
                            else
                            {
                                while (1.0 * cdfred[i] / cdfred[255] > 1.0 * f.cdf[z] / f.cdf[255]) z++;
                                if (1.0 * f.cdf[z] / f.cdf[255] + 1.0 * f.cdf[z - 1] / f.cdf[255] > 2.0 * cdfred[i] / cdfred[255]) mp_r[i] = --z;
                                else mp_r[i] = z;
                            }
                        }
                    }

                    if (f.applyG)
                    {
                        int z = 0;
                        for (int i = 0; i < 256; i++)
                        {
                            if (1.0 * cdfgreen[i] / cdfgreen[255] <= 1.0 * f.cdf[z] / f.cdf[255]) mp_g[i] = z;
                            else
                            {
                                while (1.0 * cdfgreen[i] / cdfgreen[255] > 1.0 * f.cdf[z] / f.cdf[255]) z++;
                                if (1.0 * f.cdf[z] / f.cdf[255] + 1.0 * f.cdf[z - 1] / f.cdf[255] > 2.0 * cdfgreen[i] / cdfgreen[255]) mp_g[i] = --z;
                                else mp_g[i] = z;
                            }
                        }
                    }

                    if (f.applyB)
                    {
                        int z = 0;
                        for (int i = 0; i < 256; i++)
                        {
                            if (1.0 * cdfblue[i] / cdfblue[255] <= 1.0 * f.cdf[z] / f.cdf[255]) mp_b[i] = z;
                            else
                            {
                                while (1.0 * cdfblue[i] / cdfblue[255] > 1.0 * f.cdf[z] / f.cdf[255]) z++;
                                if (1.0 * f.cdf[z] / f.cdf[255] + 1.0 * f.cdf[z - 1] / f.cdf[255] > 2.0 * cdfblue[i] / cdfblue[255]) mp_b[i] = --z;
                                else mp_b[i] = z;
                            }
                        }
                    }

                    // Unselected channels pass through unchanged; their maps stay all zero and are
                    // never read.
                    for (int i = 0; i < b.Height; i++)
                        for (int j = 0; j < b.Width; j++)
                        {
                            int p = b.GetPixel(j, i).ToArgb(), r = (p >> 16) & 0xff, g = (p >> 8) & 0xff, bl = (p >> 0) & 0xff;
                            if (f.applyR) r = mp_r[r];
                            if (f.applyG) g = mp_g[g];
                            if (f.applyB) bl = mp_b[bl];
                            b.SetPixel(j, i, Color.FromArgb(r, g, bl));
                        }

                    pictureBox3.Image = b;
                    calc_freq();
                }
                catch (Exception ex)
                {
                    // Exceptions from the matching or pixel access are reported here instead of
                    // propagating.
                    MessageBox.Show(ex.Message, "Envelope Histogram");
                }
            }
        }

        //-------------------------------------------------------------------------------

        private void medianFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form8 f = new Form8();
            f.form1 = this;
            f.Text = "Median Filter";
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                // Window radius: the window spans 2 * norm_v + 1 pixels each way, so 2 gives a 5x5
                // window of 25 samples per channel.
                int norm_v = norm_a;

                pictureBox1.Image = (Image)pictureBox3.Image.Clone();
                Bitmap b = (Bitmap)pictureBox3.Image;

                for (int i = 0; i < b.Height; i++)
                    for (int j = 0; j < b.Width; j++)
                        pixel[i, j] = b.GetPixel(j, i).ToArgb();

                // Each channel's window histogram is built from per-column strip histograms. Each
                // strip counts the 2 * norm_v + 1 pixels of one image column around the current
                // row, in coarse bins of 16 levels (value / 16) and fine bins of one level each.
                Histogram windowr = new Histogram((2 * norm_v + 1) * (2 * norm_v + 1));
                Histogram windowg = new Histogram((2 * norm_v + 1) * (2 * norm_v + 1));
                Histogram windowb = new Histogram((2 * norm_v + 1) * (2 * norm_v + 1));
                Histogram[] histr = new Histogram[b.Width];
                Histogram[] histg = new Histogram[b.Width];
                Histogram[] histb = new Histogram[b.Width];

                for (int i = 0; i < b.Width; i++)
                {
                    histr[i] = new Histogram(2 * norm_v + 1);
                    histg[i] = new Histogram(2 * norm_v + 1);
                    histb[i] = new Histogram(2 * norm_v + 1);
                    // Each strip starts at rows -norm_v - 1 .. norm_v - 1, clamped, which is one
                    // row above the strip for row 0, because every row shifts each strip down one
                    // row before use. Rows above the image count as row 0.
                    for (int j = -norm_v - 1; j < norm_v; j++)
                    {
                        int k = Math.Max(0, Math.Min(b.Height - 1, j));
                        int r = (pixel[k, i] >> 16) & 0xff, g = (pixel[k, i] >> 8) & 0xff, bl = (pixel[k, i] >> 0) & 0xff;
                        histr[i].coarse[r / 16]++; histr[i].fine[r]++;
                        histg[i].coarse[g / 16]++; histg[i].fine[g]++;
                        histb[i].coarse[bl / 16]++; histb[i].fine[bl]++;
                    }
                }

                for (int i = 0; i < b.Height; i++)
                {
                    // The window is rebuilt from the strips at the start of each row and then slid
                    // across it.
                    windowr.reset();
                    windowg.reset();
                    windowb.reset();

                    for (int j = -norm_v; j <= norm_v; j++)
                    {
                        int k = Math.Max(0, Math.Min(b.Width - 1, j));
                        // Only some columns are moved down a row here: the first one (clamped to
                        // 0) and those inside the image. The others are moved when the window
                        // slides right over them, in the loop below. Edge columns that clamp to the
                        // same index must not be updated twice per row.
                        if (j == -norm_v || (j > 0 && j < b.Width))
                        {
                            // Shifting a strip down removes row i - norm_v - 1 and adds row i +
                            // norm_v, both clamped, so the strip then covers rows i - norm_v .. i
                            // + norm_v. Example: with radius 1 at i 0, row 0 (clamped from -2) is
                            // removed and row 1 added.
                            int l = Math.Max(0, Math.Min(b.Height - 1, i - norm_v - 1));
                            int r = (pixel[l, k] >> 16) & 0xff, g = (pixel[l, k] >> 8) & 0xff, bl = (pixel[l, k] >> 0) & 0xff;
                            histr[k].coarse[r / 16] -= 1; histr[k].fine[r] -= 1;
                            histg[k].coarse[g / 16] -= 1; histg[k].fine[g] -= 1;
                            histb[k].coarse[bl / 16] -= 1; histb[k].fine[bl] -= 1;

                            l = Math.Max(0, Math.Min(b.Height - 1, i + norm_v));
                            r = (pixel[l, k] >> 16) & 0xff; g = (pixel[l, k] >> 8) & 0xff; bl = (pixel[l, k] >> 0) & 0xff;
                            histr[k].coarse[r / 16] += 1; histr[k].fine[r] += 1;
                            histg[k].coarse[g / 16] += 1; histg[k].fine[g] += 1;
                            histb[k].coarse[bl / 16] += 1; histb[k].fine[bl] += 1;
                        }
                        // Left-edge positions clamp to column 0, so column 0 is added norm_v + 1
                        // times, repeating the border as the other filters do.
                        windowr.add(histr[k]);
                        windowg.add(histg[k]);
                        windowb.add(histb[k]);
                    }

                    for (int j = 0; j < b.Width; j++)
                    {
                        // Median
                        int r = windowr.med_coarse(), g = windowg.med_coarse(), bl = windowb.med_coarse();
                        // Each channel's med_coarse result on its window histogram becomes that
                        // channel of the output. Writing the bitmap in place is possible because
                        // all reads come from pixel.
                        b.SetPixel(j, i, Color.FromArgb(r, g, bl));

                        // Prepares the window for j + 1. If the entering column j + norm_v + 1
                        // lies inside the image, its strip is shifted to this row first. This is
                        // its only shift per row, since the setup loop shifts only columns up to
                        // norm_v.
                        int k = Math.Max(0, Math.Min(b.Width - 1, j + norm_v + 1));
                        if (j + norm_v + 1 <= b.Width - 1)
                        {
                            int l = Math.Max(0, Math.Min(b.Height - 1, i - norm_v - 1));
                            r = (pixel[l, k] >> 16) & 0xff; g = (pixel[l, k] >> 8) & 0xff; bl = (pixel[l, k] >> 0) & 0xff;
                            histr[k].coarse[r / 16] -= 1; histr[k].fine[r] -= 1;
                            histg[k].coarse[g / 16] -= 1; histg[k].fine[g] -= 1;
                            histb[k].coarse[bl / 16] -= 1; histb[k].fine[bl] -= 1;

                            l = Math.Max(0, Math.Min(b.Height - 1, i + norm_v));
                            r = (pixel[l, k] >> 16) & 0xff; g = (pixel[l, k] >> 8) & 0xff; bl = (pixel[l, k] >> 0) & 0xff;
                            histr[k].coarse[r / 16] += 1; histr[k].fine[r] += 1;
                            histg[k].coarse[g / 16] += 1; histg[k].fine[g] += 1;
                            histb[k].coarse[bl / 16] += 1; histb[k].fine[bl] += 1;
                        }

                        // Past the right edge k clamps to Width - 1, repeating the last column,
                        // and the leaving column j - norm_v clamps to 0 on the left. The window
                        // therefore always holds (2 * norm_v + 1) squared samples.
                        k = Math.Max(0, Math.Min(b.Width - 1, j + norm_v + 1));
                        int l2 = Math.Max(0, Math.Min(b.Width - 1, j - norm_v));
                        windowr.add(histr[k]);
                        windowg.add(histg[k]);
                        windowb.add(histb[k]);
                        windowr.rem(histr[l2]);
                        windowg.rem(histg[l2]);
                        windowb.rem(histb[l2]);
                    }
                }

                pictureBox3.Image = b;
                calc_freq();
            }
        }

        //-------------------------------------------------------------------------------

        private void averageFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form8 f = new Form8();
            f.form1 = this;
            f.Text = "Box Blur";
            f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
            {
                // Uses the same sliding scheme as the median filter, with running sums per column
                // strip in place of histograms.
                int norm_v = norm_a;

                pictureBox1.Image = (Image)pictureBox3.Image.Clone();
                Bitmap b = (Bitmap)pictureBox3.Image;
                for (int i = 0; i < b.Height; i++)
                    for (int j = 0; j < b.Width; j++)
                        pixel[i, j] = b.GetPixel(j, i).ToArgb();

                // colr[i] and its siblings sum one image column's strip of 2 * norm_v + 1 rows.
                int[] colr = new int[b.Width];
                int[] colg = new int[b.Width];
                int[] colb = new int[b.Width];

                for (int i = 0; i < b.Width; i++)
                {
                    colr[i] = colg[i] = colb[i] = 0;
                    // The sum covers rows -norm_v - 1 .. norm_v - 1, clamped, which is one row
                    // above the strip for row 0, since each row shifts every strip down before
                    // use.
                    for (int j = -norm_v - 1; j <= norm_v - 1; j++)
                    {
                        int k = Math.Max(0, Math.Min(b.Height - 1, j));
                        colr[i] += (pixel[k, i] >> 16) & 0xff;
                        colg[i] += (pixel[k, i] >> 8) & 0xff;
                        colb[i] += (pixel[k, i] >> 0) & 0xff;
                    }
                }

                for (int i = 0; i < b.Height; i++)
                {
                    // The box sums restart at 0 on each row and are rebuilt from the strips.
                    int boxr = 0, boxg = 0, boxb = 0;
                    for (int j = -norm_v; j <= norm_v; j++)
                    {
                        int k = Math.Max(0, Math.Min(b.Width - 1, j));
                        // Only the first column and those inside the image move down here; the
                        // rest are moved as the box slides right, in the loop below. This keeps each
                        // column to one update per row.
                        if (j == -norm_v || (j > 0 && j < b.Width))
                        {
                            // For row i the strip drops row i - norm_v - 1 and gains row i +
                            // norm_v, so it keeps exactly 2 * norm_v + 1 rows.
                            int l = Math.Max(0, Math.Min(b.Height - 1, i - norm_v - 1));
                            colr[k] -= (pixel[l, k] >> 16) & 0xff;
                            colg[k] -= (pixel[l, k] >> 8) & 0xff;
                            colb[k] -= (pixel[l, k] >> 0) & 0xff;

                            l = Math.Max(0, Math.Min(b.Height - 1, i + norm_v));
                            colr[k] += (pixel[l, k] >> 16) & 0xff;
                            colg[k] += (pixel[l, k] >> 8) & 0xff;
                            colb[k] += (pixel[l, k] >> 0) & 0xff;
                        }
                        boxr += colr[k];
                        boxg += colg[k];
                        boxb += colb[k];
                    }

                    for (int j = 0; j < b.Width; j++)
                    {
                        // Box Blur
                        int r = boxr / ((2 * norm_v + 1) * (2 * norm_v + 1)), g = boxg / ((2 * norm_v + 1) * (2 * norm_v + 1)), bl = boxb / ((2 * norm_v + 1) * (2 * norm_v + 1));
                        // Repeated border samples are counted each time, so the divisor is always
                        // the full (2 * norm_v + 1) squared, and integer division truncates.
                        // Example: with radius 1, a red sum of 1000 gives 1000 / 9 = 111.
                        b.SetPixel(j, i, Color.FromArgb(r, g, bl));

                        int k = Math.Max(0, Math.Min(b.Width - 1, j + norm_v + 1));
                        if (j + norm_v + 1 <= b.Width - 1)
                        {
                            int l = Math.Max(0, Math.Min(b.Height - 1, i - norm_v - 1));
                            colr[k] -= (pixel[l, k] >> 16) & 0xff;
                            colg[k] -= (pixel[l, k] >> 8) & 0xff;
                            colb[k] -= (pixel[l, k] >> 0) & 0xff;

                            l = Math.Max(0, Math.Min(b.Height - 1, i + norm_v));
                            colr[k] += (pixel[l, k] >> 16) & 0xff;
                            colg[k] += (pixel[l, k] >> 8) & 0xff;
                            colb[k] += (pixel[l, k] >> 0) & 0xff;
                        }

                        k = Math.Max(0, Math.Min(b.Width - 1, j + norm_v + 1));
                        int l2 = Math.Max(0, Math.Min(b.Width - 1, j - norm_v));
                        // Adds the entering column, clamped to Width - 1, and subtracts the
                        // leaving column j - norm_v, clamped to 0, which gives the box sum for
                        // position j + 1.
                        boxr = boxr + colr[k] - colr[l2];
                        boxg = boxg + colg[k] - colg[l2];
                        boxb = boxb + colb[k] - colb[l2];
                    }
                }

                pictureBox3.Image = b;
                calc_freq();
            }
        }
    }
}
