/*
 * Trains a neural network to tell apart two clusters of random 2D points, then paints what it
 * decides for every pixel of a 500x500 image. Both button handlers build the same kind of
 * 100-sample set: the first 50 points lie in [10,240) on each axis with target 1, and the other 50
 * lie in [260,490) with target 2. The two handlers differ only in the trainer they call. After
 * training, each handler calls Predict once per pixel, and neuralNetwork1_Result paints that pixel
 * into m_Graphics using the loop's current m_i and m_j.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ILNeuralNetworkDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The fixed seed gives the same points on the first click of each run, but later clicks
        /// continue the sequence and get new points.
        /// </summary>
        private System.Random m_RandomGen = new System.Random(123);
        private Brush m_GreenBrush = new SolidBrush(Color.FromArgb(0, 127, 0));
        private Brush m_BlueBrush = new SolidBrush(Color.FromArgb(0, 0, 127));
        /// <summary>
        /// These are the row (y) and column (x) of the pixel being classified. They are fields so
        /// that the Result handler can read them.
        /// </summary>
        private int m_i;
        private int m_j;

        /// <summary>
        /// This always draws on the bitmap built by the latest click. It is disposed and replaced
        /// on each click.
        /// </summary>
        private Graphics m_Graphics;

        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Mitov.SignalLab.RealMatrixBuffer Inputs = new Mitov.SignalLab.RealMatrixBuffer(100, 2);
            Mitov.SignalLab.RealMatrixBuffer Outputs = new Mitov.SignalLab.RealMatrixBuffer(100, 1);

            Bitmap Image = new Bitmap(500, 500);
            if (m_Graphics != null)
                m_Graphics.Dispose();
            m_Graphics = Graphics.FromImage(Image);

            for(int Index = 0; Index < 50; ++Index)
            {
                Outputs[Index][0] = 1;
                // 10 + [0,1) * 230 gives values in [10,240), for example 0.5 gives 125.
                Inputs[Index][0] = 10 + m_RandomGen.NextDouble() * 230;
                Inputs[Index][1] = 10 + m_RandomGen.NextDouble() * 230;
            }

            for (int Index = 50; Index < 100; ++Index)
            {
                Outputs[Index][0] = 2;
                // These values fall in [260,490), which leaves a gap from 240 to 260 between the
                // two classes.
                Inputs[Index][0] = 260 + m_RandomGen.NextDouble() * 230;
                Inputs[Index][1] = 260 + m_RandomGen.NextDouble() * 230;
            }

            neuralNetworkBackpropTrain1.Train(Inputs, Outputs);

            Mitov.SignalLab.RealBuffer ClassifierInput = new Mitov.SignalLab.RealBuffer(2);
            for(m_i = 0; m_i < 500; ++m_i)
                for(m_j = 0; m_j < 500; ++m_j)
                {
                    // Element 0 is x and element 1 is y, the same layout as Inputs, where [0] is
                    // drawn as the horizontal coordinate.
                    ClassifierInput[1] = m_i;
                    ClassifierInput[0] = m_j;
                    
                    neuralNetwork1.Predict(ClassifierInput);
                }

            for (int Index = 0; Index < 50; ++Index)
            {
                // The points are drawn after the grid so they stay on top of it. Each dot is 5x5
                // with its top-left corner at the sample.
                m_Graphics.FillEllipse(Brushes.Blue, (float)Inputs[Index][0], (float)Inputs[Index][1], 5, 5);
                m_Graphics.FillEllipse(Brushes.Lime, (float)Inputs[Index + 50][0], (float)Inputs[Index + 50][1], 5, 5);
            }

            // The old bitmap is disposed before the new one replaces it.
            if (pictureBox1.Image != null)
                pictureBox1.Image.Dispose();
            pictureBox1.Image = Image;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// This works like button1_Click but trains with neuralNetworkRPropTrain1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Mitov.SignalLab.RealMatrixBuffer Inputs = new Mitov.SignalLab.RealMatrixBuffer(100, 2);
            Mitov.SignalLab.RealMatrixBuffer Outputs = new Mitov.SignalLab.RealMatrixBuffer(100, 1);

            Bitmap Image = new Bitmap(500, 500);
            if (m_Graphics != null)
                m_Graphics.Dispose();
            m_Graphics = Graphics.FromImage(Image);

            for (int Index = 0; Index < 50; ++Index)
            {
                Outputs[Index][0] = 1;
                Inputs[Index][0] = 10 + m_RandomGen.NextDouble() * 230;
                Inputs[Index][1] = 10 + m_RandomGen.NextDouble() * 230;
            }

            for (int Index = 50; Index < 100; ++Index)
            {
                Outputs[Index][0] = 2;
                Inputs[Index][0] = 260 + m_RandomGen.NextDouble() * 230;
                Inputs[Index][1] = 260 + m_RandomGen.NextDouble() * 230;
            }

            neuralNetworkRPropTrain1.Train(Inputs, Outputs);

            Mitov.SignalLab.RealBuffer ClassifierInput = new Mitov.SignalLab.RealBuffer(2);
            for (m_i = 0; m_i < 500; ++m_i)
                for (m_j = 0; m_j < 500; ++m_j)
                {
                    ClassifierInput[1] = m_i;
                    ClassifierInput[0] = m_j;

                    neuralNetwork1.Predict(ClassifierInput);
                }

            for (int Index = 0; Index < 50; ++Index)
            {
                m_Graphics.FillEllipse(Brushes.Blue, (float)Inputs[Index][0], (float)Inputs[Index][1], 5, 5);
                m_Graphics.FillEllipse(Brushes.Lime, (float)Inputs[Index + 50][0], (float)Inputs[Index + 50][1], 5, 5);
            }

            if (pictureBox1.Image != null)
                pictureBox1.Image.Dispose();
            pictureBox1.Image = Image;
            pictureBox1.Invalidate();
        }

        private void neuralNetwork1_Result(object Sender, Mitov.IntelligenceLab.ClassifierResultEventArgs Args)
        {
            // The targets were 1 and 2, so 1.5 is the cut between them. An output of 1.8 paints
            // green, for the second class, and 1.2 paints blue.
            if (Args.Result.Results[0] > 1.5)
                m_Graphics.FillRectangle(m_GreenBrush, m_j, m_i, 1, 1);
            else
                m_Graphics.FillRectangle(m_BlueBrush, m_j, m_i, 1, 1);
         }
    }
}
