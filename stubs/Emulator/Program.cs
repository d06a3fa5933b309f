// Stand-in for the two emulators that can't be had here, fceux (NES) and bsnes (SNES): the build
// embeds this one program as both, and ClassicPlayer writes it out as NES\fceux.exe and
// SNES\bsnes.exe. It plays nothing: it reads the ROM it is started with and reports it.
using System;
using System.IO;

namespace Emulator
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string self = Path.GetFileName(Environment.GetCommandLineArgs()[0].Replace('\\', '/'));
            try
            {
                byte[] rom = File.ReadAllBytes(args[0]);
                Console.WriteLine(self + " " + args[0] + " " + rom.Length + " bytes");
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(self + ": can't read the ROM: " + e.Message);
                return 1;
            }
        }
    }
}
