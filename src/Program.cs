/*
 * Sets the base folder, writes the embedded emulators, ROMs and support files under it, then runs
 * the form. The static path fields are shared with Form1, which joins them to dir the same way
 * when it launches a game.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;

namespace ClassicPlayer
{
    internal static class Program
    {
        // built in default paths
        public static string dir = "C:\\ROMs";
        /// <summary>
        /// Each relative path starts with a backslash because it is appended straight onto dir with
        /// no separator.
        /// </summary>
        public static string NES = "\\NES\\fceux.exe";
        public static string SNES = "\\SNES\\bsnes.exe";
        public static string SMB1 = "\\Roms\\Super Mario Bros.nes";
        public static string SMB2 = "\\Roms\\Super Mario Bros 2.nes";
        public static string SMB3 = "\\Roms\\Super Mario Bros 3.nes";
        public static string SMB4 = "\\Roms\\Super Mario World.sfc";
        public static string LOZ1 = "\\Roms\\The Legend of Zelda.nes";
        public static string LOZ2 = "\\Roms\\Zelda II - The Adventure of Link.nes";
        public static string LOZ3 = "\\Roms\\The Legend of Zelda - A Link to the Past.sfc";

        [STAThread]
        private static void Main(string[] args)
        {
            // an optional first argument replaces the built in default folder
            if (args.Length > 0)
                dir = args[0];
            // writing the emulators and ROM files to designated directories
            Directory.CreateDirectory(dir + "\\Roms");
            // "Super Famicom.sys" is created as a folder that will hold manifest.xml and
            // spc700.rom. The folders must exist first, since WriteAllBytes does not create them.
            Directory.CreateDirectory(dir + "\\SNES\\Super Famicom.sys");
            Directory.CreateDirectory(dir + "\\NES");
            // Every start overwrites these files. If any write fails, the exception ends Main
            // before the form is shown.
            File.WriteAllBytes(dir + SMB1, Properties.Resources.Super_Mario_Bros);
            File.WriteAllBytes(dir + SMB2, Properties.Resources.Super_Mario_Bros_2);
            File.WriteAllBytes(dir + SMB3, Properties.Resources.Super_Mario_Bros_3);
            File.WriteAllBytes(dir + SMB4, Properties.Resources.Super_Mario_World);
            File.WriteAllBytes(dir + LOZ1, Properties.Resources.The_Legend_of_Zelda);
            File.WriteAllBytes(dir + LOZ2, Properties.Resources.Zelda_II___The_Adventure_of_Link);
            File.WriteAllBytes(dir + LOZ3, Properties.Resources.The_Legend_of_Zelda___A_Link_to_the_Past);
            File.WriteAllBytes(dir + "\\NES\\7z.dll", Properties.Resources._7z);
            File.WriteAllBytes(dir + "\\NES\\fceu98.cfg", Properties.Resources.fceu98);
            File.WriteAllBytes(dir + "\\NES\\fceux.chm", Properties.Resources.fceux);
            File.WriteAllBytes(dir + NES, Properties.Resources.fceux1);
            File.WriteAllBytes(dir + SNES, Properties.Resources.bsnes);
            File.WriteAllBytes(dir + "\\SNES\\Super Famicom.sys\\manifest.xml", Properties.Resources.manifest);
            File.WriteAllBytes(dir + "\\SNES\\Super Famicom.sys\\spc700.rom", Properties.Resources.spc700);

            // default form creation
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form is closed.
            Application.Run(new Form1());
        }
    }
}
