using System;
using System.Windows.Forms;

namespace BlackBox
{
    static class Program
    {
        /// <summary>
        /// The start of the program: runs the BlackBox window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new BlackBox());
        }
    }
}
