/*
 * Adds a read-only display mode to the DateTimePicker control. Setting ReadOnly stores the flag,
 * fills the client area once with the control color (read-only) or window color, then invalidates.
 * That triggers a background erase, which WndProc intercepts to repaint the same color after the
 * base erase. While read-only, left-button presses are dropped.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Consulteur_PdT.IHM
{
    public class DateTimePickerEx : DateTimePicker
    {
        /// <summary>
        /// When true, the background uses SystemColors.Control and WndProc discards left-button
        /// presses.
        /// </summary>
        private bool m_readOnly;
        /// <summary>
        /// Created on the first read-only erase and reused on later ones.
        /// </summary>
        private SolidBrush m_backBrush;
        public bool ReadOnly
        {
            get
            {
                return m_readOnly;
            }
            set
            {
                m_readOnly = value;

                // Paint the DateTimePicker readonly style.
                Graphics g;
                g = this.CreateGraphics();

                SolidBrush BackBrush;
                BackBrush = null;

                if ( m_readOnly == true)
                {
                    BackBrush = new SolidBrush(System.Drawing.SystemColors.Control);
                }
                else
                {
                    //paint.
                    BackBrush = new SolidBrush(System.Drawing.SystemColors.Window);
                }

                g.FillRectangle(BackBrush, this.ClientRectangle);
                g.Dispose();
                // Queues a repaint so the background-erase path in WndProc redraws the matching
                // color after the immediate fill above.
                this.Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x14: // WM_ERASEBKGND
                    {
                        Graphics g;
                        // For WM_ERASEBKGND, WParam carries the device context to paint into.
                        g = Graphics.FromHdc(m.WParam);


                        // The base erase runs first so the fill below is drawn over it.
                        base.WndProc(ref m);

                        if (m_readOnly)
                        {
                            if (m_backBrush == null)
                            {
                                m_backBrush = new SolidBrush(System.Drawing.SystemColors.Control);
                            }

                            g.FillRectangle(m_backBrush, this.ClientRectangle);

                            g.Dispose();
                        }
                        else
                        {
                            //paint.
                            SolidBrush BackBrush;
                            BackBrush = new SolidBrush(System.Drawing.SystemColors.Window);

                            g.FillRectangle(BackBrush, this.ClientRectangle);
                            g.Dispose();
                        }
                    }
                    return;
                case 0x0201: //WM_LBUTTONDOWN:
                    // Returning without calling the base keeps the click from reaching the
                    // control.
                    if (m_readOnly)
                        return;
                    break;
            }

            base.WndProc(ref m);
        }

        public DateTimePickerEx()
            : base()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base releases the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
