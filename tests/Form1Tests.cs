/*
 * Opens the form, clicks the button with the given text, then reads the picture box's bitmap. The
 * test expects dark blue at the top-left corner, dark green at the bottom-right, and bright blue
 * and lime pixels somewhere in the 500 by 500 image. A second click must leave the first bitmap
 * disposed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ILNeuralNetworkDemo.Tests
{
    public class Form1Tests
    {
        [Theory]
        [InlineData("Backprop")]
        [InlineData("RProp")]
        public void ClickPaintsThePlaneSplitWithTheSamplesOnTop(string ButtonText)
        {
            using (Form1 Form = new Form1())
            {
                Form.Show();
                Button Clicked = Form.Controls.OfType<Button>().Single(Button => Button.Text == ButtonText);
                Clicked.PerformClick();

                Bitmap Image = (Bitmap)Form.Controls.OfType<PictureBox>().Single().Image;
                Assert.Equal(Color.FromArgb(0, 0, 127).ToArgb(), Image.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(0, 127, 0).ToArgb(), Image.GetPixel(499, 499).ToArgb());

                // Row by row, so Index 500 is pixel (0, 1) and Assert.Contains can find a colour
                // anywhere.
                int[] Pixels = new int[500 * 500];
                for (int Index = 0; Index < Pixels.Length; ++Index)
                    Pixels[Index] = Image.GetPixel(Index % 500, Index / 500).ToArgb();

                Assert.Contains(Color.Blue.ToArgb(), Pixels);
                Assert.Contains(Color.Lime.ToArgb(), Pixels);

                // The next click's picture takes the place of this one, which is released.
                Clicked.PerformClick();
                // On a disposed Bitmap, reading Width throws ArgumentException.
                Assert.Throws<ArgumentException>(() => Image.Width);
            }
        }
    }
}
