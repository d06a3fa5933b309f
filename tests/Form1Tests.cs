/*
 * These tests start the whole program through its own entry point, with a fresh temporary folder
 * as its only argument, on a separate STA thread, and then wait for its visible main window. The
 * test thread cannot touch controls directly, so OnForm marshals each read or click onto the
 * window's thread, and Pointer moves the real pointer with xdotool. xUnit builds a new instance
 * for each test, so every test gets its own folder, thread and window. Dispose closes the window
 * if it is still open, waits for the thread to end, and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test drives one window of its own, and the real pointer is shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClassicPlayer.Tests
{
    /// <summary>
    /// Each test starts the program as it starts itself, Program.Main with a temporary ROM folder,
    /// on a thread of its own, and drives the window that Main shows. Needs an X display, xdotool
    /// and MONO_IOMAP=all, as the README's test command gives.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Expected paths are built by appending backslash segments to this, so with dir "/tmp/abc"
        /// the SMB1 emulator is expected at "/tmp/abc\NES\fceux.exe".
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Thread program;
        readonly Form1 form;

        public Form1Tests()
        {
            // The outer array holds Invoke's parameters and the inner string[] is Main's args.
            // Invoke returns only when Main does, so this thread stays alive while the window is
            // open.
            program = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { dir } }));
            // Must precede Start. Windows Forms and its folder dialog need a single-threaded
            // apartment.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            // Waiting for IsHandleCreated matters because Invoke needs a handle.
            form = WaitFor(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
        }

        public void Dispose()
        {
            // Skipped when the thread has already ended, as after the exit test, because a closed
            // window has no handle to Invoke on.
            if (program.IsAlive)
                form.Invoke(new Action(form.Close));
            program.Join();
            // This runs only after Join, so the program has stopped using the folder.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartUnpacksEveryFileAndShowsTheSevenCovers()
        {
            string[] files = { "Roms/Super Mario Bros.nes", "Roms/Super Mario Bros 2.nes", "Roms/Super Mario Bros 3.nes",
                "Roms/Super Mario World.sfc", "Roms/The Legend of Zelda.nes", "Roms/Zelda II - The Adventure of Link.nes",
                "Roms/The Legend of Zelda - A Link to the Past.sfc", "NES/fceux.exe", "NES/7z.dll", "NES/fceu98.cfg",
                "NES/fceux.chm", "SNES/bsnes.exe", "SNES/Super Famicom.sys/manifest.xml", "SNES/Super Famicom.sys/spc700.rom" };
            Assert.All(files, file => Assert.True(File.Exists(Path.Combine(dir, file)), file));
            string[] covers = { "btnSMB1", "btnSMB2", "btnSMB3", "btnSMB4", "btnLOZ1", "btnLOZ2", "btnLOZ3" };
            // Each read runs inside OnForm because the controls belong to the program's thread.
            Assert.All(covers, cover => Assert.True(OnForm(() => Find(cover).Visible && Find(cover).BackgroundImage != null), cover));
        }

        [Theory]
        [InlineData("btnSMB1", "\\NES\\fceux.exe", "\\Roms\\Super Mario Bros.nes")]
        [InlineData("btnLOZ3", "\\SNES\\bsnes.exe", "\\Roms\\The Legend of Zelda - A Link to the Past.sfc")]
        public void ACoverRunsItsEmulatorOnItsRom(string cover, string emulator, string rom)
        {
            Process played = Play(cover);
            Assert.Equal(dir + emulator, played.StartInfo.FileName);
            // The quotes are expected because ROM paths contain spaces, as in "Super Mario
            // Bros.nes".
            Assert.Equal("\"" + dir + rom + "\"", played.StartInfo.Arguments);
            // The stand-in exits 0 only when it could read the ROM it was given.
            Assert.Equal(0, played.ExitCode);
        }

        [Fact]
        public void TheHiddenButtonChoosesTheFolderOnOkOnly()
        {
            // Only the two files btnSMB1 needs are copied. A successful run from here therefore
            // shows the launch used the chosen folder.
            string other = dir + "-other";
            foreach (string file in new[] { "NES/fceux.exe", "Roms/Super Mario Bros.nes" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(other, file)));
                File.Copy(Path.Combine(dir, file), Path.Combine(other, file));
            }
            try
            {
                Point corner = HoverCorner();
                Assert.True(OnForm(() => Find("btnDirectory").Visible));
                // Moving one button-width to the right leaves the button's area, and the next
                // assert expects it to hide.
                Pointer($"mousemove {corner.X + OnForm(() => Find("btnDirectory").Width)} {corner.Y}");
                Assert.False(OnForm(() => Find("btnDirectory").Visible));
                ChooseFolder(other, "OK");
                Process played = Play("btnSMB1");
                Assert.Equal(other + "\\NES\\fceux.exe", played.StartInfo.FileName);
                Assert.Equal(0, played.ExitCode);
                // The dialog is answered with dir selected, yet the next line expects other to
                // remain the folder.
                ChooseFolder(dir, "Cancel");
                Assert.Equal(other + "\\NES\\fceux.exe", Play("btnSMB1").StartInfo.FileName);
            }
            finally
            {
                Directory.Delete(other, true);
            }
        }

        [Fact]
        public void TheRedXClosesTheProgram()
        {
            Button exit = (Button)Find("btnExit");
            form.Invoke(new Action(exit.PerformClick));
            // The join times out after 10 s. It succeeds only if Main returned, which shows that
            // clicking the red X ended the program.
            Assert.True(program.Join(10000));
        }

        [Fact]
        public void DraggingTheGrabberMovesTheWindowByThePointersTravel()
        {
            Point before = OnForm(() => form.PointToScreen(Point.Empty));
            Point grabber = OnForm(() => form.PointToScreen(Center(Find("panGrabber").Bounds)));
            Pointer($"mousemove {grabber.X} {grabber.Y} mousedown 1");
            // The drag starts at the first move with the button down, and follows the pointer from there.
            Pointer("mousemove_relative 1 0");
            Pointer("mousemove_relative 100 50");
            Pointer("mouseup 1");
            // The first one-pixel move starts the drag and is not counted, so the window should
            // move by 100,50 rather than 101,50.
            Assert.Equal(new Point(before.X + 100, before.Y + 50), OnForm(() => form.PointToScreen(Point.Empty)));
        }

        /// <summary>
        /// Only the form's direct children are searched, by Name.
        /// </summary>
        Control Find(string name) => form.Controls[name];

        /// <summary>
        /// Blocks until the delegate has run on the form's thread, then casts its boxed result back
        /// to T.
        /// </summary>
        T OnForm<T>(Func<T> read) => (T)form.Invoke(read);

        static Point Center(Rectangle bounds) => new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);

        /// <summary>Clicks a cover and waits for the emulator it started.</summary>
        Process Play(string cover)
        {
            FieldInfo proc = typeof(Form1).GetField("proc", BindingFlags.NonPublic | BindingFlags.Instance);
            // Reading proc in the same Invoke as the click returns the process that the click
            // handler left in the field.
            Process played = OnForm(() => { ((Button)Find(cover)).PerformClick(); return (Process)proc.GetValue(form); });
            // ExitCode is only valid after exit. The assert fails if the emulator runs longer than
            // 20 s.
            Assert.True(played.WaitForExit(20000));
            return played;
        }

        /// <summary>Moves the pointer over the hidden button's place, and returns that point.</summary>
        Point HoverCorner()
        {
            // Bounds are in form client coordinates, and xdotool needs screen coordinates.
            Point corner = OnForm(() => form.PointToScreen(Center(Find("btnDirectory").Bounds)));
            Pointer($"mousemove {corner.X} {corner.Y}");
            return corner;
        }

        /// <summary>Shows the hidden button, clicks it, picks folder in the dialog's tree and answers it.</summary>
        void ChooseFolder(string folder, string answer)
        {
            HoverCorner();
            Pointer("click 1");
            // Takes any other visible form, which assumes the dialog is the only one.
            Form dialog = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible));
            dialog.Invoke(new Action(() =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                TreeNode node = tree.Nodes[0];
                foreach (string tag in new[] { "MyComputer://", "/" })
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == tag);
                }
                // "/tmp/abc-other" gives "tmp" then "abc-other". Each node is expanded before its
                // children are searched.
                foreach (string name in folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
                }
                tree.SelectedNode = node;
                dialog.Controls.OfType<Button>().Single(b => b.Text == answer).PerformClick();
            }));
            // The lambda returns the dialog once it is hidden, since WaitFor needs a non-null
            // result to stop.
            WaitFor(() => dialog.Visible ? null : dialog);
        }

        static void Pointer(string commands)
        {
            // Several xdotool commands can share one call, as in the drag test.
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", commands) { UseShellExecute = false }))
                xdotool.WaitForExit();
            // The pause gives the window time to handle the resulting mouse events before the test
            // reads its state.
            Thread.Sleep(300);
        }

        static T WaitFor<T>(Func<T> find) where T : class
        {
            // 100 tries with 100 ms sleeps gives roughly 10 s before the TimeoutException.
            for (int tries = 0; tries < 100; tries++)
            {
                T found = find();
                if (found != null)
                    return found;
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }
    }
}
