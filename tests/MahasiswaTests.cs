/*
 * Tests a student grade program. One test runs the assembly's entry point with scripted console
 * input and checks the printed summary; the theory checks the grade letters indexNilai returns at
 * boundary scores.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace MahasiswaALBETOR2
{
    public class MahasiswaTests
    {
        [Fact]
        public void MainPrintsInputWithIndex()
        {
            // Invariant culture makes "72.5" parse and print with a dot.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader("12345\nBudi\n72.5\n"));
            Console.SetOut(output);

            // The entry point runs on a worker task so the test can stop waiting after five
            // seconds. Task.Exception wraps Invoke's TargetInvocationException, which wraps the
            // thrown exception, hence the two InnerException levels.
            Task main = Task.Run(() => typeof(Mahasiswa).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            // With redirected input the closing ReadKey throws; in a terminal it waits for a key, so the test does not.
            if (Task.WhenAny(main, Task.Delay(5000)).Result == main)
                Assert.IsType<InvalidOperationException>(main.Exception?.InnerException.InnerException);
            // Replace normalises Windows line endings, and EndsWith skips the prompts printed
            // before the results.
            Assert.EndsWith("NIM mahasiswa   = 12345\nNama mahasiswa  = Budi\nNilai mahasiswa = 72.5\nIndex mahasiswa = B\n",
                output.ToString().Replace("\r\n", "\n"));
        }

        [Theory]
        [InlineData(80, 'A')]
        [InlineData(65, 'B')]
        [InlineData(64.9, 'C')]
        [InlineData(35, 'D')]
        [InlineData(0, 'E')]
        [InlineData(-0.1, 'T')]
        public void IndexNilaiTakesFirstThresholdReached(double nilai, char index)
        {
            // The cases sit at boundaries: 65 gives B, while 64.9 just below drops to C.
            Assert.Equal(index, new Mahasiswa { Nilai = nilai }.indexNilai());
        }
    }
}
