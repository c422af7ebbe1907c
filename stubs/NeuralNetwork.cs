// Stand-in for the component library's neural network: a small working multilayer perceptron
// with only the types and members that this program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Mitov.SignalLab;

namespace Mitov.IntelligenceLab
{
    public class HiddenNeuronLayer
    {
    }

    public class NeuralNetworkInputLayer
    {
        public int Size { get; set; }
    }

    public class NeuralNetworkOutputLayer
    {
        public int Size { get; set; }
    }

    public class ClassifierResult
    {
        public ClassifierResult(RealBuffer Results)
        {
            this.Results = Results;
        }

        public RealBuffer Results { get; private set; }
    }

    public class ClassifierResultEventArgs : EventArgs
    {
        public ClassifierResultEventArgs(ClassifierResult Result)
        {
            this.Result = Result;
        }

        public ClassifierResult Result { get; private set; }
    }

    public delegate void ClassifierResultEvent(object Sender, ClassifierResultEventArgs Args);

    public class NeuralNetwork : Component, ISupportInitialize
    {
        /// <summary>
        /// Neurons in each hidden layer; the form sets no size on its hidden layers.
        /// </summary>
        private const int HiddenNeurons = 8;
        /// <summary>
        /// Each input and output column is scaled from the training data into [-Bound, Bound],
        /// inside the range of tanh.
        /// </summary>
        private const double Bound = 0.9;

        /// <summary>
        /// Neurons in each layer, the inputs first.
        /// </summary>
        private int[] m_Sizes;
        private double[][] m_Activations;
        private double[][] m_Deltas;
        private double[] m_InputMin;
        private double[] m_InputMax;
        private double[] m_OutputMin;
        private double[] m_OutputMax;

        /// <summary>
        /// Layer after layer, each neuron's input weights followed by its bias.
        /// </summary>
        internal double[] m_Weights;
        /// <summary>
        /// The scaled training data.
        /// </summary>
        internal double[][] m_Samples;
        internal double[][] m_Targets;

        public NeuralNetwork(IContainer Container)
        {
            HiddenLayers = new List<HiddenNeuronLayer>();
            Container.Add(this);
        }

        public event ClassifierResultEvent Result;

        public OpenWire.Proxy.SourcePin ClassOutputPin { get; set; }
        public OpenWire.Proxy.SinkPin InputPin { get; set; }
        public OpenWire.Proxy.SourcePin OutputPin { get; set; }
        public List<HiddenNeuronLayer> HiddenLayers { get; private set; }
        public NeuralNetworkInputLayer Inputs { get; set; }
        public NeuralNetworkOutputLayer Outputs { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Computes the outputs, in the units of the training outputs, and raises Result with
        /// them before it returns.
        /// </summary>
        public void Predict(RealBuffer Input)
        {
            double[] Output = Forward(Scale(Input.m_Values, m_InputMin, m_InputMax));
            RealBuffer Results = new RealBuffer(Output.Length);
            for (int Index = 0; Index < Output.Length; ++Index)
                Results[Index] = m_OutputMin[Index] + (Output[Index] + Bound) / (2 * Bound) * (m_OutputMax[Index] - m_OutputMin[Index]);

            if (Result != null)
                Result(this, new ClassifierResultEventArgs(new ClassifierResult(Results)));
        }

        /// <summary>
        /// Scales the training data, lays out the layers and draws fresh random weights.
        /// </summary>
        internal void Start(RealMatrixBuffer TrainInputs, RealMatrixBuffer TrainOutputs)
        {
            Range(TrainInputs, out m_InputMin, out m_InputMax);
            Range(TrainOutputs, out m_OutputMin, out m_OutputMax);
            m_Samples = new double[TrainInputs.m_Rows.Length][];
            m_Targets = new double[TrainInputs.m_Rows.Length][];
            for (int Sample = 0; Sample < m_Samples.Length; ++Sample)
            {
                m_Samples[Sample] = Scale(TrainInputs[Sample], m_InputMin, m_InputMax);
                m_Targets[Sample] = Scale(TrainOutputs[Sample], m_OutputMin, m_OutputMax);
            }

            m_Sizes = new int[HiddenLayers.Count + 2];
            m_Sizes[0] = Inputs.Size;
            for (int Layer = 1; Layer <= HiddenLayers.Count; ++Layer)
                m_Sizes[Layer] = HiddenNeurons;

            m_Sizes[m_Sizes.Length - 1] = Outputs.Size;
            m_Activations = new double[m_Sizes.Length][];
            m_Deltas = new double[m_Sizes.Length][];
            int WeightCount = 0;
            for (int Layer = 0; Layer < m_Sizes.Length; ++Layer)
            {
                m_Activations[Layer] = new double[m_Sizes[Layer]];
                m_Deltas[Layer] = new double[m_Sizes[Layer]];
                if (Layer > 0)
                    WeightCount += m_Sizes[Layer] * (m_Sizes[Layer - 1] + 1);
            }

            // A fixed seed, so a run repeats.
            Random RandomGen = new Random(1);
            m_Weights = new double[WeightCount];
            for (int Index = 0; Index < WeightCount; ++Index)
                m_Weights[Index] = RandomGen.NextDouble() - 0.5;
        }

        /// <summary>
        /// Adds the gradient of half the squared error of one training sample to Gradient and
        /// returns that squared error.
        /// </summary>
        internal double AddGradient(int Sample, double[] Gradient)
        {
            double[] Output = Forward(m_Samples[Sample]);
            int Last = m_Sizes.Length - 1;
            double Error = 0;
            for (int Neuron = 0; Neuron < Output.Length; ++Neuron)
            {
                double Difference = Output[Neuron] - m_Targets[Sample][Neuron];
                Error += Difference * Difference;
                m_Deltas[Last][Neuron] = Difference * (1 - Output[Neuron] * Output[Neuron]);
            }

            int Weight = m_Weights.Length;
            for (int Layer = Last; Layer > 0; --Layer)
            {
                double[] Below = m_Activations[Layer - 1];
                double[] BelowDeltas = m_Deltas[Layer - 1];
                Weight -= m_Sizes[Layer] * (Below.Length + 1);
                Array.Clear(BelowDeltas, 0, Below.Length);
                int Index = Weight;
                for (int Neuron = 0; Neuron < m_Sizes[Layer]; ++Neuron)
                {
                    double Delta = m_Deltas[Layer][Neuron];
                    for (int Input = 0; Input < Below.Length; ++Input)
                    {
                        Gradient[Index] += Delta * Below[Input];
                        BelowDeltas[Input] += Delta * m_Weights[Index++];
                    }

                    Gradient[Index++] += Delta;
                }

                for (int Input = 0; Input < Below.Length; ++Input)
                    BelowDeltas[Input] *= 1 - Below[Input] * Below[Input];
            }

            return Error;
        }

        private double[] Forward(double[] Input)
        {
            m_Activations[0] = Input;
            int Weight = 0;
            for (int Layer = 1; Layer < m_Sizes.Length; ++Layer)
                for (int Neuron = 0; Neuron < m_Sizes[Layer]; ++Neuron)
                {
                    double Sum = 0;
                    foreach (double Value in m_Activations[Layer - 1])
                        Sum += m_Weights[Weight++] * Value;

                    m_Activations[Layer][Neuron] = Math.Tanh(Sum + m_Weights[Weight++]);
                }

            return m_Activations[m_Sizes.Length - 1];
        }

        private static double[] Scale(double[] Values, double[] Min, double[] Max)
        {
            double[] Scaled = new double[Values.Length];
            for (int Index = 0; Index < Values.Length; ++Index)
                Scaled[Index] = (Values[Index] - Min[Index]) / (Max[Index] - Min[Index]) * 2 * Bound - Bound;

            return Scaled;
        }

        private static void Range(RealMatrixBuffer Buffer, out double[] Min, out double[] Max)
        {
            Min = (double[])Buffer[0].Clone();
            Max = (double[])Buffer[0].Clone();
            foreach (double[] Row in Buffer.m_Rows)
                for (int Column = 0; Column < Row.Length; ++Column)
                {
                    Min[Column] = Math.Min(Min[Column], Row[Column]);
                    Max[Column] = Math.Max(Max[Column], Row[Column]);
                }
        }
    }
}
