using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Consulteur_PdT
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
			// Startup proceeds only when no other process shares this executable's name; otherwise
			// nothing is shown.
			if (SuisJeLeSeulConsulteurPlus())
			{ 
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new FormGeneral());
			}
			else
			{
				Application.Exit();
			}
        }

        /// <summary>
        /// Returns false as soon as one other process with the same name is found.
        /// </summary>
        static private bool SuisJeLeSeulConsulteurPlus()
        {
            Process localProcess = Process.GetCurrentProcess();
            //for all the active processes in the machine
            foreach (Process p in Process.GetProcesses())
            {
                //check if it is not the currently running process
                if (p.Id != localProcess.Id)
                {
					// Matching is by process name only, so any other program with the same
					// executable name also blocks startup.
					if( p.ProcessName.Equals(localProcess.ProcessName))
					{
						return false;
					}
                }
            }
			return true;
        }
    }
}
