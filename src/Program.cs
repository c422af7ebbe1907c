using System;
using System.Windows.Forms;


namespace ILNeuralNetworkDemo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop on this thread until Form1 is closed.
            Application.Run(new Form1());

        }
    }
}
