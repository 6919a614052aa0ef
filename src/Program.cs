/*
 * Starts the Windows Forms application on an STA thread and runs Form1 until that window closes.
 */
using System;
using System.Windows.Forms;

namespace _1064nm_LaserControl
{
  internal static class Program
  {
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Form1());
    }
  }
}
