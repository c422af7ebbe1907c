// Stand-in for the component library's neural network trainers: a small working replacement
// with only the types and members that this program uses.
using System;
using System.ComponentModel;
using Mitov.SignalLab;

namespace Mitov.IntelligenceLab
{
    public class TerminationCriteria
    {
        public double Epsilon { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public int MaxIteration { get; set; }
    }

    public class NeuralNetworkTrainingWeights
    {
        public double Moment { get; set; }
        public double Scale { get; set; }
    }

    public class NeuralNetworkTrainingDeltaWeights
    {
        public double Initial { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public double Minus { get; set; }
        public double Plus { get; set; }
    }

    /// <summary>
    /// The pass loop that both trainers share.
    /// </summary>
    public abstract class NeuralNetworkTrain : Component, ISupportInitialize
    {
        protected NeuralNetworkTrain(IContainer Container)
        {
            Container.Add(this);
        }

        public OpenWire.Proxy.SinkPin InputPin { get; set; }
        public NeuralNetwork NeuralNetwork { get; set; }
        public TerminationCriteria TerminationCriteria { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Trains NeuralNetwork from fresh random weights, at most MaxIteration passes over the
        /// samples, stopping early when the mean squared error changes by less than Epsilon.
        /// </summary>
        public void Train(RealMatrixBuffer Inputs, RealMatrixBuffer Outputs)
        {
            NeuralNetwork.Start(Inputs, Outputs);
            double[] Gradient = new double[NeuralNetwork.m_Weights.Length];
            Start(Gradient.Length);
            double LastError = double.MaxValue;
            for (int Iteration = 0; Iteration < TerminationCriteria.MaxIteration; ++Iteration)
            {
                double Error = Pass(Gradient) / (NeuralNetwork.m_Samples.Length * NeuralNetwork.Outputs.Size);
                if (Math.Abs(LastError - Error) < TerminationCriteria.Epsilon)
                    break;

                LastError = Error;
            }
        }

        /// <summary>
        /// Sets up the trainer's own state for WeightCount weights.
        /// </summary>
        protected abstract void Start(int WeightCount);

        /// <summary>
        /// Makes one pass over the samples, using Gradient as its scratch space, and returns the
        /// summed squared error.
        /// </summary>
        protected abstract double Pass(double[] Gradient);
    }

    /// <summary>
    /// Online back-propagation with momentum.
    /// </summary>
    public class NeuralNetworkBackpropTrain : NeuralNetworkTrain
    {
        private double[] m_Changes;

        public NeuralNetworkBackpropTrain(IContainer Container) : base(Container)
        {
        }

        public NeuralNetworkTrainingWeights Weights { get; set; }

        protected override void Start(int WeightCount)
        {
            m_Changes = new double[WeightCount];
        }

        protected override double Pass(double[] Gradient)
        {
            double Error = 0;
            for (int Sample = 0; Sample < NeuralNetwork.m_Samples.Length; ++Sample)
            {
                Array.Clear(Gradient, 0, Gradient.Length);
                Error += NeuralNetwork.AddGradient(Sample, Gradient);
                for (int Index = 0; Index < Gradient.Length; ++Index)
                {
                    m_Changes[Index] = Weights.Moment * m_Changes[Index] - Weights.Scale * Gradient[Index];
                    NeuralNetwork.m_Weights[Index] += m_Changes[Index];
                }
            }

            return Error;
        }
    }

    /// <summary>
    /// Resilient back-propagation over the whole batch in each pass.
    /// </summary>
    public class NeuralNetworkRPropTrain : NeuralNetworkTrain
    {
        private double[] m_Steps;
        private double[] m_LastGradient;

        public NeuralNetworkRPropTrain(IContainer Container) : base(Container)
        {
        }

        public NeuralNetworkTrainingDeltaWeights Weights { get; set; }

        protected override void Start(int WeightCount)
        {
            m_Steps = new double[WeightCount];
            m_LastGradient = new double[WeightCount];
            for (int Index = 0; Index < WeightCount; ++Index)
                m_Steps[Index] = Weights.Initial;
        }

        protected override double Pass(double[] Gradient)
        {
            Array.Clear(Gradient, 0, Gradient.Length);
            double Error = 0;
            for (int Sample = 0; Sample < NeuralNetwork.m_Samples.Length; ++Sample)
                Error += NeuralNetwork.AddGradient(Sample, Gradient);

            for (int Index = 0; Index < Gradient.Length; ++Index)
            {
                // The step grows while the gradient keeps its sign and shrinks when it flips.
                double SameSign = Gradient[Index] * m_LastGradient[Index];
                if (SameSign > 0)
                    m_Steps[Index] = Math.Min(m_Steps[Index] * Weights.Plus, Weights.Max);
                else if (SameSign < 0)
                    m_Steps[Index] = Math.Max(m_Steps[Index] * Weights.Minus, Weights.Min);

                NeuralNetwork.m_Weights[Index] -= Math.Sign(Gradient[Index]) * m_Steps[Index];
                m_LastGradient[Index] = Gradient[Index];
            }

            return Error;
        }
    }
}
