/*
 * Starts the application by running the NetsdkDemo form's message loop on a single-threaded
 * apartment until that form closes.
 */
using System;
using System.Windows.Forms;

namespace netsdkdemoV7
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new NetsdkDemo());
        }
    }
}
