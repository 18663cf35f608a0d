using System;
using System.Windows.Forms;

namespace torrelio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new BASV0210());
        }
    }
}
