using System;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
        }
    }
}
