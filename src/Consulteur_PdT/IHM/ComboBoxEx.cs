using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM
{
    /// <summary>
    /// Ajoute la fonctionnalité de lecture seule à une ComboBox
    /// </summary>
    public partial class ComboBoxEx : ComboBox
    {
        private bool readOnly;
        /// <summary>
        /// Contenu de la ComboBox Lecture uniquement
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                // Only the look changes here. The blocking of mouse and keyboard input relies on
                // readOnly in WndProc.
                if (value == true)
                {
                    this.Cursor = Cursors.Default;
                    this.BackColor = SystemColors.Control;
                }
                else
                {
                    this.BackColor = SystemColors.Window;

                }
                this.readOnly = value;
            }
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe Consulteur_PdT.IHM.ComboBoxEx
        /// </summary>
        public ComboBoxEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// WndProc
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // While read-only, mouse, wheel and key messages are dropped before the base ComboBox
            // sees them, so the list cannot be opened or changed with the mouse or the keyboard.
            // Other messages still pass.
            if (this.readOnly)
            {
                // These are the standard Win32 message codes: 0x0100, 0x0102, 0x0104, 0x0200 to
                // 0x0203, 0x020A, 0x02A1 and 0x02A3.
                const int WM_KEYDOWN = 256;
                const int WM_CHAR = 258;
                const int WM_SYSKEYDOWN = 260;
                const int WM_MOUSEWHEEL = 522;
                const int WM_MOUSEMOVE = 512;
                const int WM_LBUTTONDOWN = 513;
                const int WM_LBUTTONUP = 514;
                const int WM_LBUTTONDBLCLK = 515;
                const int WM_MOUSEHOVER = 673;
                const int WM_MOUSELEAVE = 675;

                if (m.Msg == WM_MOUSEMOVE || m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONUP ||
                    m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_MOUSEHOVER || m.Msg == WM_MOUSELEAVE ||
                    m.Msg == WM_KEYDOWN || m.Msg == WM_CHAR || m.Msg == WM_SYSKEYDOWN || m.Msg == WM_MOUSEWHEEL)
                {
                    return;
                }
            }

            base.WndProc(ref m);
        }

    }
}
