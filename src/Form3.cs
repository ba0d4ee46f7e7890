using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace imged
{
    public partial class Form3 : Form
    {
        public Form1 form1;
        private TextBox[,] weights = new TextBox[7, 7];

        //-------------------------------------------------------------------------------

        public Form3()
        {
            InitializeComponent();

            // A 7x7 grid of weights, laid out as Form1 reads conv_matrix[row, column]. The
            // boxes outside the chosen kernel size are disabled.
            for (int i = 0; i < 7; i++)
                for (int j = 0; j < 7; j++)
                {
                    weights[i, j] = new TextBox();
                    weights[i, j].Location = new Point(12 + j * 46, 66 + i * 26);
                    weights[i, j].Size = new Size(40, 20);
                    weights[i, j].Text = (i == 3 && j == 3) ? "1" : "0";
                    Controls.Add(weights[i, j]);
                }
            comboBox1.SelectedIndex = 1;
        }

        //-------------------------------------------------------------------------------

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is the kernel radius: 0 for 1x1 up to 3 for 7x7.
            int m = comboBox1.SelectedIndex;
            for (int i = 0; i < 7; i++)
                for (int j = 0; j < 7; j++)
                    weights[i, j].Enabled = Math.Abs(i - 3) <= m && Math.Abs(j - 3) <= m;
        }

        //-------------------------------------------------------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            int m = comboBox1.SelectedIndex;
            double[,] matrix = new double[7, 7];

            for (int i = 3 - m; i <= 3 + m; i++)
                for (int j = 3 - m; j <= 3 + m; j++)
                {
                    // A weight is a decimal such as 0.111 or a fraction such as 1/9.
                    string[] s = weights[i, j].Text.Split('/');
                    double num, den = 1;
                    if (s.Length > 2 || !double.TryParse(s[0], NumberStyles.Float, CultureInfo.InvariantCulture, out num)
                        || (s.Length == 2 && (!double.TryParse(s[1], NumberStyles.Float, CultureInfo.InvariantCulture, out den) || den == 0)))
                    {
                        MessageBox.Show("The weight \"" + weights[i, j].Text + "\" cannot be read.", "Convolution");
                        weights[i, j].Focus();
                        return;
                    }
                    matrix[i, j] = num / den;
                }

            form1.conv_matrix = matrix;
            form1.mat_size = m;
            DialogResult = DialogResult.OK;
        }
    }
}
