using System;
using System.Drawing;
using System.Windows.Forms;

namespace imged
{
    public partial class Form6 : Form
    {
        public Form1 form1;
        public int[] cdf;
        public bool applyR, applyG, applyB;
        // The drawn envelope, one column per gray level. It starts flat.
        private int[] hist = new int[256];

        //-------------------------------------------------------------------------------

        public Form6()
        {
            InitializeComponent();
            for (int i = 0; i < 256; i++)
                hist[i] = pictureBox1.Height / 2;
        }

        //-------------------------------------------------------------------------------

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < 256; i++)
                e.Graphics.DrawLine(Pens.Black, i, pictureBox1.Height, i, pictureBox1.Height - hist[i]);
        }

        //-------------------------------------------------------------------------------

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Pressing or dragging with the left button sets the column under the pointer to the
            // pointer's height. Every column keeps at least 1, so the total is never 0.
            if (e.Button == MouseButtons.Left && e.X >= 0 && e.X < 256)
            {
                hist[e.X] = Math.Max(1, Math.Min(pictureBox1.Height, pictureBox1.Height - e.Y));
                pictureBox1.Invalidate();
            }
        }

        //-------------------------------------------------------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            // Form1 reads the cumulative envelope, cdf[255] being the total.
            cdf = new int[256];
            cdf[0] = hist[0];
            for (int i = 1; i < 256; i++)
                cdf[i] = cdf[i - 1] + hist[i];

            applyR = checkBox1.Checked;
            applyG = checkBox2.Checked;
            applyB = checkBox3.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
