/*
 * Starts the Windows Forms app with visual styles and GDI text rendering, and runs the
 * ChooseFromAllProjects launcher on this STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Choose_from_all_projects
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ChooseFromAllProjects());
        }
    }
}
