/*
 * Runs Form1 against a Python controller script through one xUnit collection fixture. Ovladac
 * starts the script once, waits for it to create a COM9 file, and queues each line the script
 * prints on stdout in a blocking collection. Each test receives the fixture and drains leftover
 * lines in its constructor. Forms are built through NovaForma so that Dispose can close their
 * serial ports, and their private handlers are driven through Ovladani. Tests hand lines to the
 * script with Napis and read what the form wrote with Dalsi, which fails after 10 s without a
 * line.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BakalarskaPrace.Tests
{
    /// <summary>
    /// Starts the stand-in for the controller (stubs/controller.py) in the working folder, where
    /// Form1 opens COM9, and collects the lines that it receives from the program.
    /// </summary>
    public class Ovladac : IDisposable
    {
        readonly Process process;
        readonly BlockingCollection<string> prijate = new BlockingCollection<string>();

        public Ovladac()
        {
            // Removes a leftover COM9 so the wait loop below ends only once the newly started
            // script has created the file.
            File.Delete("COM9");
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "controller.py");
            // The script path is quoted so spaces survive, and stdin and stdout are redirected so
            // Napis and the output handler can talk to the process.
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" .")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // Null Data marks the end of the output stream and is skipped; every other line is
            // queued for Dalsi.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) prijate.Add(e.Data); };
            process.BeginOutputReadLine();
            // Waits at most 100 × 50 ms = 5 s. If the file never appears, the constructor still
            // returns, and the tests fail later at connect or in Dalsi.
            for (int i = 0; i < 100 && !File.Exists("COM9"); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Napis(string radek)
        {
            process.StandardInput.WriteLine(radek);
            // Flushes so the line reaches the script at once rather than sitting in the stream
            // buffer.
            process.StandardInput.Flush();
        }

        public string Dalsi()
        {
            string radek;
            // Blocks up to 10000 ms for the next queued line and fails the test with this message
            // on timeout.
            Assert.True(prijate.TryTake(out radek, 10000), "the stand-in received no line");
            return radek;
        }

        // STOP silences the stand-in, CONT lets it go on.
        public void Signal(string nazev)
        {
            // Sends the named signal through the kill command and waits for it to exit, so the
            // signal is delivered before the test goes on.
            Process.Start(new ProcessStartInfo("kill", "-" + nazev + " " + process.Id) { UseShellExecute = false }).WaitForExit();
        }

        public void Vyprazdni()
        {
            string radek;
            // Non-blocking TryTake empties the queue, so lines left from an earlier test are not
            // read as this test's output.
            while (prijate.TryTake(out radek)) { }
        }

        public void Dispose()
        {
            // Runs once, after every test in the collection has finished.
            process.Kill();
        }
    }

    /// <summary>
    /// Makes one Ovladac shared by every class marked [Collection("COM9")].
    /// </summary>
    [CollectionDefinition("COM9")]
    public class Com9 : ICollectionFixture<Ovladac> { }

    [Collection("COM9")]
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// Fully opaque red (alpha 255), which assertions compare label and button colours against.
        /// </summary>
        static readonly Color Cervena = Color.FromArgb(255, 255, 0, 0);
        readonly Ovladac ovladac;
        readonly List<Form1> formy = new List<Form1>();

        public ControllerTests(Ovladac ovladac)
        {
            this.ovladac = ovladac;
            // Drains the queue before each test starts.
            ovladac.Vyprazdni();
        }

        Form1 NovaForma()
        {
            Form1 form = new Form1();
            // Recorded so that Dispose can close this form's port.
            formy.Add(form);
            return form;
        }

        Form1 Pripojena()
        {
            Form1 form = NovaForma();
            Ovladani.Klik(form, "Pripojeni");
            return form;
        }

        // Ticks as the timer does, every 100 ms; the first block read may be one sent before.
        static void TikejDokud(Form1 form, Func<bool> podminka)
        {
            // Checks the condition before each tick, so no tick runs once it holds: at most 10
            // ticks, about 1 s, before the final assertion.
            for (int i = 0; i < 10 && !podminka(); i++)
            {
                Thread.Sleep(100);
                Ovladani.Zavolej(form, "timer1_Tick", null, EventArgs.Empty);
            }
            Assert.True(podminka());
        }

        public void Dispose()
        {
            foreach (Form1 form in formy)
            {
                // Closes the port before disposing the form so COM9 is free for the next test's
                // form.
                Ovladani.Pole<SerialPort>(form, "mySerialPort").Close();
                form.Dispose();
            }
        }

        [Fact]
        public void ConnectOpensThePortAndTheTimerShowsLoads()
        {
            // Given to the script before connecting, so a line is already waiting when the first
            // tick reads.
            ovladac.Napis("1000 0 0 0");
            Form1 form = Pripojena();
            Assert.True(Ovladani.Pole<SerialPort>(form, "mySerialPort").IsOpen);
            Assert.True(Ovladani.Pole<System.Windows.Forms.Timer>(form, "timer1").Enabled);
            TikejDokud(form, () => Ovladani.Pole<Label>(form, "LabelS1").BackColor == Cervena);
            // Alpha 0 means LabelS2 kept a transparent background.
            Assert.Equal(0, Ovladani.Pole<Label>(form, "LabelS2").BackColor.A);
            // Silenced, the controller sends nothing more, and the ticks must not wait for it.
            ovladac.Signal("STOP");
            Stopwatch hodiny = Stopwatch.StartNew();
            // If a tick blocked on the silent port, this timer would resume the script after 3000
            // ms and the elapsed time would pass 1000 ms, failing the assertion below.
            using (new System.Threading.Timer(_ => ovladac.Signal("CONT"), null, 3000, Timeout.Infinite))
            {
                Ovladani.Zavolej(form, "timer1_Tick", null, EventArgs.Empty);
                Ovladani.Zavolej(form, "timer1_Tick", null, EventArgs.Empty);
            }
            // Resumes the script in case the timer was disposed before it fired.
            ovladac.Signal("CONT");
            Assert.True(hodiny.ElapsedMilliseconds < 1000);
        }

        [Fact]
        public void SliderMovedWhileConnectedSendsItsCommand()
        {
            Form1 form = Pripojena();
            Ovladani.Posun(form, 1, 12);
            Assert.Equal("A012", ovladac.Dalsi());
        }

        [Fact]
        public void HomeSendsTheHomePositionsOnlyWhenConnected()
        {
            Form1 form = NovaForma();
            // This first click happens before connecting. Had it written anything, those lines
            // would come before the four expected ones.
            Ovladani.Klik(form, "Home");
            Ovladani.Klik(form, "Pripojeni");
            Ovladani.Klik(form, "Home");
            Assert.Equal(new[] { "A11", "B200", "C200", "D11" },
                new[] { ovladac.Dalsi(), ovladac.Dalsi(), ovladac.Dalsi(), ovladac.Dalsi() });
        }

        [Fact]
        public void ResetSendsResetAndClearsTheErrorColour()
        {
            Form1 form = Pripojena();
            Button reset = Ovladani.Pole<Button>(form, "Reset");
            // Turned red beforehand so the assertion below shows that Reset cleared it.
            reset.BackColor = Cervena;
            Ovladani.Klik(form, "Reset");
            Assert.Equal("RESET", ovladac.Dalsi());
            Assert.Equal(Color.FromArgb(0, 0, 0, 0), reset.BackColor);
        }

        [Fact]
        public void ChybaTurnsResetRedAndStopsWritesUntilConnectIsClickedAgain()
        {
            // The script is handed CHYBA before connecting so the first ticks read it.
            ovladac.Napis("CHYBA");
            Form1 form = Pripojena();
            Button reset = Ovladani.Pole<Button>(form, "Reset");
            TikejDokud(form, () => reset.BackColor == Cervena);
            // After the error, this slider write must not reach the script.
            Ovladani.Posun(form, 1, 12);
            Ovladani.Klik(form, "Pripojeni");
            Ovladani.Klik(form, "Reset");
            // The slider's A012 would have come first.
            Assert.Equal("RESET", ovladac.Dalsi());
            Assert.Equal(Color.FromArgb(0, 0, 0, 0), reset.BackColor);
        }

        [Fact]
        public void ProgramSendsEachLineOfProgramTxtFourTimesOnlyWhenConnected()
        {
            Form1 form = NovaForma();
            Ovladani.Klik(form, "Script");
            Ovladani.Klik(form, "Pripojeni");
            Ovladani.Klik(form, "Script");
            // Reads program.txt from the working folder. Each line must arrive four times in a row
            // before the next line.
            foreach (string line in File.ReadAllLines("program.txt"))
            {
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(line, ovladac.Dalsi());
                }
            }
        }
    }
}
