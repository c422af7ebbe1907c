namespace ILNeuralNetworkDemo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            OpenWire.Proxy.SourcePin sourcePin1 = new OpenWire.Proxy.SourcePin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Mitov.IntelligenceLab.HiddenNeuronLayer hiddenNeuronLayer1 = new Mitov.IntelligenceLab.HiddenNeuronLayer();
            OpenWire.Proxy.SinkPin sinkPin1 = new OpenWire.Proxy.SinkPin();
            Mitov.IntelligenceLab.NeuralNetworkInputLayer neuralNetworkInputLayer1 = new Mitov.IntelligenceLab.NeuralNetworkInputLayer();
            OpenWire.Proxy.SourcePin sourcePin2 = new OpenWire.Proxy.SourcePin();
            Mitov.IntelligenceLab.NeuralNetworkOutputLayer neuralNetworkOutputLayer1 = new Mitov.IntelligenceLab.NeuralNetworkOutputLayer();
            OpenWire.Proxy.SinkPin sinkPin2 = new OpenWire.Proxy.SinkPin();
            Mitov.IntelligenceLab.TerminationCriteria terminationCriteria1 = new Mitov.IntelligenceLab.TerminationCriteria();
            Mitov.IntelligenceLab.NeuralNetworkTrainingWeights neuralNetworkTrainingWeights1 = new Mitov.IntelligenceLab.NeuralNetworkTrainingWeights();
            OpenWire.Proxy.SinkPin sinkPin3 = new OpenWire.Proxy.SinkPin();
            Mitov.IntelligenceLab.TerminationCriteria terminationCriteria2 = new Mitov.IntelligenceLab.TerminationCriteria();
            Mitov.IntelligenceLab.NeuralNetworkTrainingDeltaWeights neuralNetworkTrainingDeltaWeights1 = new Mitov.IntelligenceLab.NeuralNetworkTrainingDeltaWeights();
            this.neuralNetwork1 = new Mitov.IntelligenceLab.NeuralNetwork(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.neuralNetworkBackpropTrain1 = new Mitov.IntelligenceLab.NeuralNetworkBackpropTrain(this.components);
            this.neuralNetworkRPropTrain1 = new Mitov.IntelligenceLab.NeuralNetworkRPropTrain(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.neuralNetwork1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neuralNetworkBackpropTrain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neuralNetworkRPropTrain1)).BeginInit();
            this.SuspendLayout();
            // 
            // neuralNetwork1
            // 
            sourcePin1.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sourcePin1.ConnectionData")));
            this.neuralNetwork1.ClassOutputPin = sourcePin1;
            this.neuralNetwork1.HiddenLayers.AddRange(new Mitov.IntelligenceLab.HiddenNeuronLayer[] {
            hiddenNeuronLayer1});
            sinkPin1.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin1.ConnectionData")));
            this.neuralNetwork1.InputPin = sinkPin1;
            neuralNetworkInputLayer1.Size = 2;
            this.neuralNetwork1.Inputs = neuralNetworkInputLayer1;
            sourcePin2.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sourcePin2.ConnectionData")));
            this.neuralNetwork1.OutputPin = sourcePin2;
            neuralNetworkOutputLayer1.Size = 1;
            this.neuralNetwork1.Outputs = neuralNetworkOutputLayer1;
            this.neuralNetwork1.Result += new Mitov.IntelligenceLab.ClassifierResultEvent(this.neuralNetwork1_Result);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Backprop";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(93, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "RProp";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 500);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // neuralNetworkBackpropTrain1
            // 
            sinkPin2.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin2.ConnectionData")));
            this.neuralNetworkBackpropTrain1.InputPin = sinkPin2;
            this.neuralNetworkBackpropTrain1.NeuralNetwork = this.neuralNetwork1;
            terminationCriteria1.Epsilon = 1E-08D;
            terminationCriteria1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("terminationCriteria1.InternalData")));
            terminationCriteria1.MaxIteration = 20;
            this.neuralNetworkBackpropTrain1.TerminationCriteria = terminationCriteria1;
            neuralNetworkTrainingWeights1.Moment = 0.1D;
            neuralNetworkTrainingWeights1.Scale = 0.1D;
            this.neuralNetworkBackpropTrain1.Weights = neuralNetworkTrainingWeights1;
            // 
            // neuralNetworkRPropTrain1
            // 
            sinkPin3.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin3.ConnectionData")));
            this.neuralNetworkRPropTrain1.InputPin = sinkPin3;
            this.neuralNetworkRPropTrain1.NeuralNetwork = this.neuralNetwork1;
            terminationCriteria2.Epsilon = 1E-08D;
            terminationCriteria2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("terminationCriteria2.InternalData")));
            terminationCriteria2.MaxIteration = 20;
            this.neuralNetworkRPropTrain1.TerminationCriteria = terminationCriteria2;
            neuralNetworkTrainingDeltaWeights1.Initial = 0.1D;
            neuralNetworkTrainingDeltaWeights1.Max = 50D;
            neuralNetworkTrainingDeltaWeights1.Min = 0D;
            neuralNetworkTrainingDeltaWeights1.Minus = 0.5D;
            neuralNetworkTrainingDeltaWeights1.Plus = 1.2D;
            this.neuralNetworkRPropTrain1.Weights = neuralNetworkTrainingDeltaWeights1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 552);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Neural Network demo";
            ((System.ComponentModel.ISupportInitialize)(this.neuralNetwork1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neuralNetworkBackpropTrain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neuralNetworkRPropTrain1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Mitov.IntelligenceLab.NeuralNetwork neuralNetwork1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Mitov.IntelligenceLab.NeuralNetworkBackpropTrain neuralNetworkBackpropTrain1;
        private Mitov.IntelligenceLab.NeuralNetworkRPropTrain neuralNetworkRPropTrain1;
    }
}
