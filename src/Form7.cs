using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace imged
{
    public partial class Form7 : Form
    {
        public Form1 form1;
        public Bitmap img;

        //-------------------------------------------------------------------------------

        public Form7()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------

        private void Form7_Load(object sender, EventArgs e)
        {
            // img is Form1's working bitmap, so regions are marked on a copy of it.
            pictureBox1.Image = new Bitmap(img);
        }

        //-------------------------------------------------------------------------------

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.X < 0 || e.Y < 0 || e.X >= img.Width || e.Y >= img.Height) return;

            // Grows the 4-connected region of pixels whose gray value lies within the tolerance
            // of the clicked pixel's.
            int tolerance = (int)numericUpDown1.Value;
            int gray = form1.toGrayScale(img.GetPixel(e.X, e.Y).ToArgb());
            bool[,] seen = new bool[img.Width, img.Height];
            Bitmap b = new Bitmap(img);
            Queue<Point> queue = new Queue<Point>();
            int count = 0, minx = e.X, miny = e.Y, maxx = e.X, maxy = e.Y;

            seen[e.X, e.Y] = true;
            queue.Enqueue(new Point(e.X, e.Y));
            while (queue.Count > 0)
            {
                Point p = queue.Dequeue();
                count++;
                minx = Math.Min(minx, p.X); maxx = Math.Max(maxx, p.X);
                miny = Math.Min(miny, p.Y); maxy = Math.Max(maxy, p.Y);
                b.SetPixel(p.X, p.Y, Color.Red);

                foreach (Point q in new Point[] { new Point(p.X - 1, p.Y), new Point(p.X + 1, p.Y), new Point(p.X, p.Y - 1), new Point(p.X, p.Y + 1) })
                    if (q.X >= 0 && q.Y >= 0 && q.X < img.Width && q.Y < img.Height && !seen[q.X, q.Y]
                        && Math.Abs(form1.toGrayScale(img.GetPixel(q.X, q.Y).ToArgb()) - gray) <= tolerance)
                    {
                        seen[q.X, q.Y] = true;
                        queue.Enqueue(q);
                    }
            }

            pictureBox1.Image = b;
            label2.Text = "Pixels: " + count + "  Bounding box: x " + minx + ", y " + miny + ", width " + (maxx - minx + 1) + ", height " + (maxy - miny + 1);
        }
    }
}
