using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>The program's start with the licence in force: Main shows the registration window and ends.</summary>
    public class StartTests
    {
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int oldFd, int newFd);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags, int mode);

        /// <summary>Runs Main on its own STA thread, as the program's [STAThread] start does, and returns what the native side wrote to stderr.</summary>
        private static string RunMain()
        {
            MethodInfo main = typeof(QueueEventArgs).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            string log = Path.GetTempFileName();
            int saved = dup(2);
            int fd = open(log, 1 | 64 | 512, 420); // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(fd, 2);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { main.Invoke(null, new object[] { new string[0] }); }
                catch (Exception e) { error = e; }
            });
            thread.IsBackground = true; // a main window left running must not keep the test process alive
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            bool ended = thread.Join(TimeSpan.FromSeconds(60));
            dup2(saved, 2);
            close(fd);
            close(saved);
            string text = File.ReadAllText(log);
            File.Delete(log);
            Assert.True(ended, "Main did not end: it went on past the licence check (main window running)");
            Assert.Null(error);
            return text;
        }

        [Fact]
        public void UnregisteredStartShowsTheRegistrationWindowAndEnds_SecondInstanceLeavesAtOnce()
        {
            // The rule that an unregistered start does not go on (GUIDE: "T(29052) is 0").
            Assert.Equal(0, TemplateStack.BatchBuildPackage(29052));

            // First start: mutex taken, licence refused, registration window (the native Form
            // entry prints its line and returns), then Main ends without the main window.
            string first = RunMain();
            Assert.Contains("не зарегистрирована", first);

            // The first start keeps its named mutex for the life of the process, so a second start
            // is another instance: it leaves before the licence check and shows nothing.
            string second = RunMain();
            Assert.DoesNotContain("не зарегистрирована", second);
        }
    }
}
