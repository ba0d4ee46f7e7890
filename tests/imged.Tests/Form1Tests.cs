using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace imged.Tests
{
    // Drives Form1 through its real menu items; dialogs are answered from Application.Idle while
    // they are open, as a user would fill them in.
    public class Form1Tests
    {
        Form1 form;
        Exception failure;

        [SetUp]
        public void Open()
        {
            form = new Form1();
            form.Show();
            failure = null;
        }

        [TearDown]
        public void Close()
        {
            form.Dispose();
        }

        // ---- helpers -------------------------------------------------------------------

        static Control Find(Control c, string name)
        {
            return c.Controls.Find(name, true)[0];
        }

        static ToolStripMenuItem Menu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem m in items.OfType<ToolStripMenuItem>())
            {
                ToolStripMenuItem found = m.Name == name ? m : Menu(m.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        ToolStripMenuItem Menu(string name)
        {
            return Menu(form.MainMenuStrip.Items, name + "ToolStripMenuItem");
        }

        void Run(string name)
        {
            Menu(name).PerformClick();
            if (failure != null) throw failure;
        }

        // Acts on the first open window other than Form1 that matches, once it is shown.
        void Answer(Func<Form, bool> match, Action<Form> act)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != form && x.Visible && match(x));
                if (f == null) return;
                Application.Idle -= idle;
                try { act(f); }
                catch (Exception ex) { failure = ex; f.Close(); }
            };
            Application.Idle += idle;
        }

        void Answer<T>(Action<T> act) where T : Form
        {
            Answer(x => x is T, x => act((T)x));
        }

        // The file dialog: file name, file type index, then Open or Save.
        void AnswerFile(string path, int type)
        {
            Answer(x => x.GetType().Name == "DialogForm", f =>
            {
                List<ComboBox> boxes = f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
                boxes[0].SelectedIndex = type;
                boxes[1].Text = path;
                f.Controls.OfType<Button>().First(c => c.Text == "Open" || c.Text == "Save").PerformClick();
            });
        }

        static void Set(Form f, string name, int value)
        {
            ((NumericUpDown)Find(f, name)).Value = value;
        }

        static void Click(Form f, string name)
        {
            ((Button)Find(f, name)).PerformClick();
        }

        // Raises a left-button mouse event on a control through its own On... method.
        static void Mouse(Control c, string method, int x, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static Bitmap Gray(int w, int h, params int[] v)
        {
            Bitmap b = new Bitmap(w, h);
            for (int i = 0; i < v.Length; i++)
                b.SetPixel(i % w, i / w, Color.FromArgb(v[i], v[i], v[i]));
            return b;
        }

        static string Temp(Bitmap b, ImageFormat format = null)
        {
            format = format ?? ImageFormat.Png;
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + format);
            b.Save(path, format);
            return path;
        }

        Bitmap Work
        {
            get { return (Bitmap)((PictureBox)Find(form, "pictureBox3")).Image; }
        }

        // Red channel of the working image, row by row.
        int[] Reds()
        {
            Bitmap b = Work;
            int[] v = new int[b.Width * b.Height];
            for (int i = 0; i < v.Length; i++)
                v[i] = b.GetPixel(i % b.Width, i / b.Width).R;
            return v;
        }

        // Loads through File > Load Image and waits for pictureBox1's LoadCompleted, which
        // enables the menus and computes the histograms.
        void Load(Bitmap b, ImageFormat format = null)
        {
            bool done = false;
            System.ComponentModel.AsyncCompletedEventHandler loaded = (s, e) => done = true;
            ((PictureBox)Find(form, "pictureBox1")).LoadCompleted += loaded;
            AnswerFile(Temp(b, format), 0);
            Run("loadImage");
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done && DateTime.Now < end)
                Application.DoEvents();
            ((PictureBox)Find(form, "pictureBox1")).LoadCompleted -= loaded;
        }

        // ---- File ----------------------------------------------------------------------

        [Test]
        public void LoadImageEnablesMenusAndFillsHistograms()
        {
            Assert.That(Menu("image").Enabled, Is.False);
            Load(Gray(2, 1, 10, 200));
            Assert.That(Menu("transform").Enabled && Menu("tools").Enabled && Menu("saveImageAs").Enabled);
            Assert.That(form.fred[10] + form.fgreen[200] + form.fblue[200], Is.EqualTo(3));
            Assert.That(form.cdfgray[255], Is.EqualTo(2));

            // A file that is not an image leaves the program and the open image as they were.
            string bad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            File.WriteAllText(bad, "not an image");
            AnswerFile(bad, 0);
            Run("loadImage");
            for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; ) Application.DoEvents();
            Assert.That(Menu("image").Enabled && Menu("saveImageAs").Enabled);
            Assert.That(Work.Width, Is.EqualTo(2));

            // A GIF loads with an indexed palette; the edits can still change its pixels.
            Load(Gray(1, 1, 0), ImageFormat.Gif);
            Run("invert");
            Assert.That(Reds(), Is.EqualTo(new[] { 255 }));
        }

        [Test]
        public void SaveImageAsWritesTheChosenFormat()
        {
            Load(Gray(2, 1, 10, 200));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            AnswerFile(path, 1);
            Run("saveImageAs");
            Assert.That(File.ReadAllBytes(path).Take(2), Is.EqualTo(new byte[] { (byte)'B', (byte)'M' }));
            using (Bitmap b = new Bitmap(path))
                Assert.That(b.GetPixel(1, 0).R, Is.EqualTo(200));
        }

        // ---- Transform -----------------------------------------------------------------

        [TestCase("flipHorizontal", 3, new[] { 30, 20, 10, 60, 50, 40 })]
        [TestCase("flipVertical", 3, new[] { 40, 50, 60, 10, 20, 30 })]
        [TestCase("rotate90CW", 2, new[] { 40, 10, 50, 20, 60, 30 })]
        [TestCase("rotate90CCW", 2, new[] { 30, 60, 20, 50, 10, 40 })]
        public void FlipAndRotate(string item, int width, int[] expected)
        {
            Load(Gray(3, 2, 10, 20, 30, 40, 50, 60));
            Run(item);
            Assert.That(Work.Width, Is.EqualTo(width));
            Assert.That(Reds(), Is.EqualTo(expected));
        }

        [Test]
        public void ResizeGivesTheNewSizeWithEachAlgorithm()
        {
            for (int alg = 1; alg <= 3; alg++)
            {
                Load(Gray(2, 2, 10, 20, 30, 40));
                Answer<Form4>(f =>
                {
                    Assert.That(((NumericUpDown)Find(f, "numericUpDown1")).Value, Is.EqualTo(2));
                    Set(f, "numericUpDown1", 4);
                    Set(f, "numericUpDown2", 3);
                    ((RadioButton)Find(f, "radioButton" + alg)).Checked = true;
                    Click(f, "button1");
                });
                Run("resizeImage");
                Assert.That(Work.Size, Is.EqualTo(new Size(4, 3)), "algorithm " + alg);
            }
        }

        [Test]
        public void ResizeNearestNeighbourRepeatsPixelsAndBilinearBlends()
        {
            Load(Gray(2, 2, 10, 20, 30, 40));
            Answer<Form4>(f => { Set(f, "numericUpDown1", 4); Set(f, "numericUpDown2", 4); Click(f, "button1"); });
            Run("resizeImage");
            Assert.That(Reds(), Is.EqualTo(new[] { 10, 10, 20, 20, 10, 10, 20, 20, 30, 30, 40, 40, 30, 30, 40, 40 }));

            Load(Gray(2, 1, 0, 255));
            Answer<Form4>(f => { Set(f, "numericUpDown1", 4); ((RadioButton)Find(f, "radioButton2")).Checked = true; Click(f, "button1"); });
            Run("resizeImage");
            Assert.That(Reds()[1], Is.InRange(1, 254));
        }

        // ---- Image ---------------------------------------------------------------------

        [Test]
        public void GrayscaleAndInvert()
        {
            Bitmap b = new Bitmap(1, 1);
            b.SetPixel(0, 0, Color.FromArgb(200, 100, 50));
            Load(b);
            Run("invert");
            Assert.That(Work.GetPixel(0, 0), Is.EqualTo(Color.FromArgb(55, 155, 205)));
            Run("convertToGrayscale");
            int q = form.toGrayScale(Color.FromArgb(55, 155, 205).ToArgb());
            Assert.That(Work.GetPixel(0, 0), Is.EqualTo(Color.FromArgb(q, q, q)));
        }

        [Test]
        public void ContrastStretchingMapsSourceRangeOntoTarget()
        {
            Load(Gray(3, 1, 100, 125, 150));
            Answer<Form2>(f =>
            {
                Set(f, "numericUpDown3", 100);
                Set(f, "numericUpDown4", 150);
                Click(f, "button1");
            });
            Run("contrastStretching");
            Assert.That(Reds(), Is.EqualTo(new[] { 0, 127, 255 }));
        }

        [Test]
        public void ThresholdSplitsAtTheLevel()
        {
            Load(Gray(3, 1, 127, 128, 20));
            Answer<Form5>(f => { Set(f, "numericUpDown1", 128); Click(f, "button1"); });
            Run("threshold");
            Assert.That(Reds(), Is.EqualTo(new[] { 0, 255, 0 }));
        }

        [Test]
        public void EqualizeHistogramSpreadsLevels()
        {
            Load(Gray(2, 2, 100, 100, 110, 110));
            Run("histogramEqualization");
            Assert.That(Reds(), Is.EqualTo(new[] { 0, 0, 255, 255 }));

            // Level 0 is the lowest level of the curve, and a lowest count of 1 is kept.
            Load(Gray(4, 1, 0, 64, 128, 192));
            Run("histogramEqualization");
            Assert.That(Reds(), Is.EqualTo(new[] { 0, 85, 170, 255 }));
        }

        // Three equally common levels against a flat curve: each maps to the level whose share
        // of the curve is nearest to its own, 1/3 to 84 (85/256) rather than 85 (86/256).
        [Test]
        public void EnvelopeHistogramWithImageMatchesTheReference()
        {
            Bitmap reference = new Bitmap(16, 16);
            for (int i = 0; i < 256; i++)
                reference.SetPixel(i % 16, i / 16, Color.FromArgb(i, i, i));
            Load(Gray(3, 1, 100, 110, 120));
            AnswerFile(Temp(reference), 0);
            Run("histogramSpecialization");
            Assert.That(Reds(), Is.EqualTo(new[] { 84, 170, 255 }));
        }

        [Test]
        public void EnvelopeHistogramFlatSpreadsOnlyCheckedChannels()
        {
            Load(Gray(3, 1, 100, 110, 120));
            Answer<Form6>(f => { ((CheckBox)Find(f, "checkBox2")).Checked = false; Click(f, "button1"); });
            Run("envelopeHistogram");
            Assert.That(Reds(), Is.EqualTo(new[] { 84, 170, 255 }));
            Assert.That(Work.GetPixel(0, 0).G, Is.EqualTo(100));
        }

        [Test]
        public void EnvelopeHistogramFollowsTheDrawnColumns()
        {
            Load(Gray(3, 1, 100, 110, 120));
            Answer<Form6>(f =>
            {
                // Dragging along the bottom of the left half leaves its columns at 1.
                Control area = Find(f, "pictureBox1");
                Mouse(area, "OnMouseDown", 0, area.Height);
                for (int x = 1; x < 128; x++)
                    Mouse(area, "OnMouseMove", x, area.Height);
                Click(f, "button1");
            });
            Run("envelopeHistogram");
            Assert.That(Reds(), Has.All.GreaterThanOrEqualTo(128));
        }

        [Test]
        public void ConvolutionAppliesTheKernel()
        {
            Load(Gray(3, 3, 0, 0, 0, 0, 90, 0, 0, 0, 0));
            Answer<Form3>(f => { ((ComboBox)Find(f, "comboBox1")).SelectedIndex = 0; Click(f, "button1"); });
            Run("convolution");
            Assert.That(Reds(), Is.EqualTo(new[] { 0, 0, 0, 0, 90, 0, 0, 0, 0 }));

            // 3x3 of 1/9, the centre weight written as 0.111: with edges repeated, each output
            // sees the bright pixel once, under the weight at its offset.
            Answer<Form3>(f =>
            {
                TextBox[] boxes = f.Controls.OfType<TextBox>().ToArray();
                for (int i = 2; i <= 4; i++)
                    for (int j = 2; j <= 4; j++)
                        boxes[i * 7 + j].Text = "1/9";
                boxes[3 * 7 + 3].Text = "0.111";
                Click(f, "button1");
            });
            Run("convolution");
            int n = (int)(90 * (1.0 / 9));
            Assert.That(Reds(), Is.EqualTo(new[] { n, n, n, n, (int)(90 * 0.111), n, n, n, n }));
        }

        [Test]
        public void MedianFilterRemovesAnOutlier()
        {
            Load(Gray(3, 3, 50, 50, 50, 50, 250, 50, 50, 50, 50));
            Answer<Form8>(f => { Assert.That(f.Text, Is.EqualTo("Median Filter")); Click(f, "button1"); });
            Run("medianFilter");
            Assert.That(Reds(), Has.All.EqualTo(50));
        }

        [Test]
        public void BoxBlurGivesTheWindowMean()
        {
            Load(Gray(3, 3, 0, 0, 0, 0, 90, 0, 0, 0, 0));
            Answer<Form8>(f => { Assert.That(f.Text, Is.EqualTo("Box Blur")); Click(f, "button1"); });
            Run("averageFilter");
            Assert.That(Reds(), Has.All.EqualTo(10));
        }

        // Against a direct computation over the window with edges repeated, on images narrower
        // than the window and on a wider one, so that every column moves down on every row.
        [TestCase("medianFilter", 2, 1)]
        [TestCase("averageFilter", 2, 1)]
        [TestCase("medianFilter", 5, 2)]
        [TestCase("averageFilter", 5, 1)]
        public void FiltersMatchTheClampedWindow(string item, int w, int radius)
        {
            int h = 4;
            int[] v = Enumerable.Range(0, w * h).Select(i => (i * 37 + i / w * 11) % 256).ToArray();
            Load(Gray(w, h, v));
            Answer<Form8>(f => { Set(f, "numericUpDown1", radius); Click(f, "button1"); });
            Run(item);

            int[] expected = new int[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    List<int> window = new List<int>();
                    for (int k = -radius; k <= radius; k++)
                        for (int l = -radius; l <= radius; l++)
                            window.Add(v[Math.Max(0, Math.Min(h - 1, y + k)) * w + Math.Max(0, Math.Min(w - 1, x + l))]);
                    window.Sort();
                    expected[y * w + x] = item == "medianFilter" ? window[window.Count / 2] : window.Sum() / window.Count;
                }
            Assert.That(Reds(), Is.EqualTo(expected));
        }

        // ---- Tools ---------------------------------------------------------------------

        [Test]
        public void DetectRegionFindsTheClickedArea()
        {
            Load(Gray(4, 2, 50, 50, 100, 100, 50, 50, 100, 100));
            string[] found = new string[3];
            Answer<Form7>(f =>
            {
                Control picture = Find(f, "pictureBox1");
                Mouse(picture, "OnMouseClick", 1, 1);
                found[0] = Find(f, "label2").Text;
                Mouse(picture, "OnMouseClick", 40, 40);
                found[1] = Find(f, "label2").Text;
                Set(f, "numericUpDown1", 60);
                Mouse(picture, "OnMouseClick", 1, 1);
                found[2] = Find(f, "label2").Text;
                Click(f, "button1");
            });
            Run("detectRegion");
            Assert.That(found[0], Is.EqualTo("Pixels: 4  Bounding box: x 0, y 0, width 2, height 2"));
            Assert.That(found[1], Is.EqualTo(found[0]));
            Assert.That(found[2], Is.EqualTo("Pixels: 8  Bounding box: x 0, y 0, width 4, height 2"));
            Assert.That(Reds(), Is.EqualTo(new[] { 50, 50, 100, 100, 50, 50, 100, 100 }));
        }

        // ---- Dialogs -------------------------------------------------------------------

        [Test]
        public void CancelLeavesTheImageUnchanged()
        {
            Load(Gray(3, 1, 100, 125, 150));
            foreach (string item in new[] { "contrastStretching", "threshold", "convolution", "envelopeHistogram", "medianFilter", "averageFilter", "resizeImage" })
            {
                Answer(x => true, f => f.CancelButton.PerformClick());
                Run(item);
                Assert.That(Reds(), Is.EqualTo(new[] { 100, 125, 150 }), item);
            }
        }

        [Test]
        public void UnreadableInputKeepsTheDialogOpen()
        {
            Load(Gray(3, 1, 100, 125, 150));
            bool[] open = new bool[2];
            Answer<Form2>(f =>
            {
                Set(f, "numericUpDown3", 100);
                Set(f, "numericUpDown4", 100);
                Answer(x => x.GetType().Name == "MessageBoxForm", m => m.Close());
                Click(f, "button1");
                open[0] = f.Visible && f.DialogResult == DialogResult.None;
                Click(f, "button2");
            });
            Run("contrastStretching");
            Answer<Form3>(f =>
            {
                f.Controls.OfType<TextBox>().ElementAt(3 * 7 + 3).Text = "abc";
                Answer(x => x.GetType().Name == "MessageBoxForm", m => m.Close());
                Click(f, "button1");
                open[1] = f.Visible && f.DialogResult == DialogResult.None;
                Click(f, "button2");
            });
            Run("convolution");
            Assert.That(open, Has.All.True);
            Assert.That(Reds(), Is.EqualTo(new[] { 100, 125, 150 }));
        }
    }
}
