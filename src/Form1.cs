/*
 * Shows a borderless window of cover-art buttons, and clicking one starts an emulator executable
 * with a ROM path as its argument. Both paths are built at click time from the shared static
 * Program.dir plus a fixed suffix, so a folder chosen through the hidden directory button only
 * changes later launches. Because the form has no title bar, the grabber panel hands a left-button
 * drag to Windows as a caption drag.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClassicPlayer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as if it were on
        /// a title bar and run its own window-move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        Process proc = new Process();

        public Form1()
        {
            InitializeComponent();
            // new override hover colors
            btnDirectory.FlatAppearance.MouseOverBackColor = btnDirectory.BackColor;
            // Keeps the flat button's hover color equal to its back color, so hovering shows no
            // highlight, even if BackColor changes later.
            btnDirectory.BackColorChanged += (s, e) => { btnDirectory.FlatAppearance.MouseOverBackColor = btnDirectory.BackColor; };
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panGrabber_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The panel holds mouse capture while the button is down, so capture is released
                // first to let the system move loop take over.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// While the button is hidden the form gets these moves; once it is shown, moves over it go
        /// to the button, so it stays visible until the pointer leaves onto the form.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            // show this button only when hovering the mouse over its location
            if (btnDirectory.Bounds.Contains(e.Location))
                btnDirectory.Show();
            else
                btnDirectory.Hide();
        }

        private void btnDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            // On Cancel the folder is left unchanged.
            if (FBD.ShowDialog() == DialogResult.OK)
                Program.dir = FBD.SelectedPath;   // any number of variants are possible, here we just use SelectedPath   
            FBD.Dispose();
        }

        private void btnROM_Click(object sender, EventArgs e)
        {
            // this method receives input from the UI controls to build the arguments for the emulator
            string args = "\"" + Program.dir;
            // For example, with dir "C:\ROMs" and btnSMB1 this gives platform
            // "C:\ROMs\NES\fceux.exe" and args "\"C:\ROMs\Roms\Super Mario Bros.nes\"". The quotes
            // keep a path with spaces as one argument.
            string platform = Program.dir + Program.NES;
            // Matching is by control Name, so renaming a designer button stops it from matching
            // any case.
            switch (((Button)sender).Name)
            {
                case "btnSMB1": args += Program.SMB1 + "\""; break;
                case "btnSMB2": args += Program.SMB2 + "\""; break;
                case "btnSMB3": args += Program.SMB3 + "\""; break;
                // The .sfc entries switch platform to the SNES emulator path.
                case "btnSMB4": args += Program.SMB4 + "\""; platform = Program.dir + Program.SNES; break;
                case "btnLOZ1": args += Program.LOZ1 + "\""; break;
                case "btnLOZ2": args += Program.LOZ2 + "\""; break;
                case "btnLOZ3": args += Program.LOZ3 + "\""; platform = Program.dir + Program.SNES; break;
            }
            // Dispose only frees the previous Process object. It does not stop an emulator that is
            // already running.
            proc?.Dispose();
            proc = Process.Start(platform, args);
        }
    }
}
