/*
 * Entry point that runs the RPMain window's message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace RolePlay_Manager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new RPMain());
        }
    }
}
