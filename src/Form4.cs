using System;
using System.Windows.Forms;

namespace imged
{
    public partial class Form4 : Form
    {
        public Form1 form1;
        public int img_width, img_height;

        //-------------------------------------------------------------------------------

        public Form4()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------

        private void Form4_Load(object sender, EventArgs e)
        {
            // The current size, set by Form1, is the starting new size.
            numericUpDown1.Value = img_width;
            numericUpDown2.Value = img_height;
        }

        //-------------------------------------------------------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            form1.norm_a = (int)numericUpDown1.Value;
            form1.norm_b = (int)numericUpDown2.Value;
            // 1 nearest neighbour, 2 bilinear, 3 bicubic, as the switch in Form1 reads sel_alg.
            if (radioButton1.Checked) form1.sel_alg = 1;
            else if (radioButton2.Checked) form1.sel_alg = 2;
            else form1.sel_alg = 3;
            DialogResult = DialogResult.OK;
        }
    }
}
