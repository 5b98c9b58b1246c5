/*
 * Runs a ZalvimexDAQ window as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace RS232
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ZalvimexDAQ());
        }
    }
}
