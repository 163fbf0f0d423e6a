using System;
using System.Runtime.InteropServices;

namespace Consulteur_PdT.IHM
{
    /// <summary>
    /// Classe d'importation de méthodes de la DLL user32.dll
    /// </summary>
    internal static class Interop_user32
    {
        /// <summary>
        /// The system stops flashing the window.
        /// </summary>
        public const uint FLASHW_STOP = 0;

        /// <summary>
        /// Flash the window caption.
        /// </summary>
        public const uint FLASHW_CAPTION = 0x00000001;

        /// <summary>
        /// Flash the taskbar button.
        /// </summary>
        public const uint FLASHW_TRAY = 0x00000002;

        /// <summary>
        /// Flash both the window caption and taskbar button.
        /// </summary>
        public const uint FLASHW_ALL = FLASHW_CAPTION | FLASHW_TRAY;

        /// <summary>
        /// Flash continuously, until the FLASHW_STOP flag is set.
        /// </summary>
        public const uint FLASHW_TIMER = 0x00000004;

        /// <summary>
        /// Flash continuously until the window comes to the foreground.
        /// </summary>
        public const uint FLASHW_TIMERNOFG = 0x0000000C;

        /// <summary>
        /// The Win32 BOOL result is marshalled as int, and the public wrapper converts it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FlashWindowEx")]
        private static extern int FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// Méthode d'appel de la méthode FlashWindowEx accessible pour des formulaires
        /// Facilite l'appel de la méthode importée
        /// </summary>
        /// <param name="frm">Formulaire qui est animé dans la barre des tâches</param>
        /// <returns>Retourne le résultat de l'opération</returns>
        public static bool FlashWindowEx(System.Windows.Forms.Form frm)
        {
            FLASHWINFO fInfo = new(); // On crée une nouvelle structure d'informations

            // cbSize must hold the marshalled size of the struct for the call to be accepted.
            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo));
            fInfo.hwnd = frm.Handle;
            // Flashes caption and tray until the window comes to the foreground; TIMERNOFG already
            // includes the TIMER bit.
            fInfo.dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG;
            // The maximum count together with TIMERNOFG keeps the flashing going until the user
            // brings the window forward.
            fInfo.uCount = uint.MaxValue;
            // 0 selects the default flash rate (the cursor blink rate).
            fInfo.dwTimeout = 0; // este el valor del timeout en ms 

            // Returns true when the native call returns 0; FlashWindowEx reports whether the
            // window was active before the call, not success.
            return FlashWindowEx(ref fInfo) == 0;
        }

        /// <summary>
        /// Contient les informations sur une fenêtre qui doit être remarquée (animée). 
        /// Ceci inclut le nombre de clignotements et le nombre de clignotements par secondes.
        /// </summary>
        public struct FLASHWINFO
        {
            /// <summary>
            /// The field order and types follow the native FLASHWINFO layout and must not be
            /// reordered.
            /// </summary>
            public uint cbSize; // Taille de la structure en bytes
            public IntPtr hwnd; // Identifiant de la fenêtre
            public uint dwFlags; // Les indicateurs d'état à prendre en compte (combinaisons des indicateurs FLASHW_*).
            public uint uCount; // Le nombre de fois d'animation d'une fenêtre.
            public uint dwTimeout; // Le taux d'animation, pour le taux d'animation par défaut, indiquez 0.
        }
    }
}
