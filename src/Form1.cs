/*
 * Drives a four-servo arm over a serial line from a Windows Forms panel and shows the arm's
 * computed position. Each slider stores its raw value in S1 to S4. Serial turns that value into a
 * letter-prefixed command, writes it only while pripojeno is set, and then calls XYZ, which
 * redraws the angle and position labels. Pripojeni_Click must run first: it opens the port, sets
 * pripojeno and starts the timer. Each timer tick reads status and load lines back and colours the
 * servo labels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;


namespace BakalarskaPrace
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Field initialisers run before this body, so the sliders start at 11, 150, 150 and 11,
        /// inside their designer ranges. The angle labels show raw values, not degrees, until the
        /// first slider move calls XYZ.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            ScrollS1.Value = S1;
            ScrollS2.Value = S2;
            ScrollS3.Value = S3;
            ScrollS4.Value = S4;

            LabelNatoceni1.Text = S1.ToString();
            LabelNatoceni2.Text = S2.ToString();
            LabelNatoceni3.Text = S3.ToString();
            LabelNatoceni4.Text = S4.ToString();
        }
        
        /// <summary>
        /// Raw slider positions; XYZ reads all four on every call.
        /// </summary>
        int S1 = 11;
        int S2 = 150;
        int S3 = 150;
        int S4 = 11;
        /// <summary>
        /// Gates every write and the timer's reads; cleared when the controller answers CHYBA.
        /// </summary>
        bool pripojeno = false;
        

        SerialPort mySerialPort =
        new SerialPort("COM9");
        /// <summary>
        /// The field is set before Serial so that XYZ, called from Serial, sees the new value.
        /// </summary>
        private void ScrollS1_Scroll(object sender, ScrollEventArgs e)
        {
            S1 = ScrollS1.Value;
            Serial(1, S1);
        }
        
        private void ScrollS2_Scroll(object sender, ScrollEventArgs e)
        {
            S2 = ScrollS2.Value;
            Serial(2, S2);
        }

        private void ScrollS3_Scroll(object sender, ScrollEventArgs e)
        {
            S3 = ScrollS3.Value;
            Serial(3, S3);
        }

        private void ScrollS4_Scroll(object sender, ScrollEventArgs e)
        {
            S4 = ScrollS4.Value;
            Serial(4, S4);
        }

        /// <summary>
        /// Sliders and S1 to S4 are not changed, so the shown angles and position keep the last
        /// slider values.
        /// </summary>
        private void Home_Click(object sender, EventArgs e)
        {
            if(pripojeno)
            {
                mySerialPort.WriteLine("A11");
                mySerialPort.WriteLine("B200");
                mySerialPort.WriteLine("C200");
                mySerialPort.WriteLine("D11");
            }
        }
        
        /// <summary>
        /// After CHYBA pripojeno is false, so this does nothing until Připojit is pressed again.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            if (pripojeno)
            {
                mySerialPort.WriteLine("RESET");
                Reset.BackColor = Color.FromArgb(0, 0, 0, 0);
            }
        }
        
        /// <summary>
        /// No interval is set, so the Timer ticks at its default 100 ms on the window's thread.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A tick with nothing received reads nothing, so a silent controller does not hold the
            // window.
            if (pripojeno == true && mySerialPort.BytesToRead > 0)
            {
                try
                {
                    // Reads wait up to ReadTimeout. The controller is expected to send a status line
                    // and then, unless it is CHYBA, four load values in servo order.
                    string message = mySerialPort.ReadLine();
                    if (message == "CHYBA")
                    {
                        Reset.BackColor = Color.FromArgb(255, 255, 0, 0);
                        pripojeno = false;
                    }
                    else
                    {
                        int hodnota;
                        //LABEL 1
                        hodnota = int.Parse(mySerialPort.ReadLine());
                        // 1000 gives 255 and 500 gives 127, since the cast truncates; the value
                        // sets both alpha and red.
                        hodnota = (int)(0.255 * hodnota);
                        LabelS1.BackColor = Color.FromArgb(hodnota, hodnota, 0, 0);
                        //LABEL 2
                        hodnota = int.Parse(mySerialPort.ReadLine());
                        hodnota = (int)(0.255 * hodnota);
                        LabelS2.BackColor = Color.FromArgb(hodnota, hodnota, 0, 0);
                        //LABEL 3
                        hodnota = int.Parse(mySerialPort.ReadLine());
                        hodnota = (int)(0.255 * hodnota);
                        LabelS3.BackColor = Color.FromArgb(hodnota, hodnota, 0, 0);
                        //LABEL 4
                        hodnota = int.Parse(mySerialPort.ReadLine());
                        hodnota = (int)(0.255 * hodnota);
                        LabelS4.BackColor = Color.FromArgb(hodnota, hodnota, 0, 0);
                    }
                }
                catch (TimeoutException)
                {
                    // A block cut short ends the tick; the servos not yet read keep their colours.
                }
            }
        }

        void Serial(int servo, int natoceni)
        {
            string servoText ="";
            string natoceniText = "";
            // Pads to three digits: 7 gives "007", 42 gives "042".
            if (natoceni < 10)
            {
                natoceniText = "00" + natoceni;
            }
            else if (natoceni < 100)
            {
                natoceniText = "0" +natoceni ;
            }
            else
            {
                natoceniText = natoceni.ToString();
            }
            // ScrollS1 at 7 sends "A007", while servo 4 appends natoceni unpadded, so 7 sends
            // "D7"; other servo numbers leave servoText empty.
            switch (servo)
            {
                case 1:
                    servoText = "A"+ natoceniText;
                    break;
                case 2:
                    servoText = "B"+ natoceniText;
                    break;
                case 3:
                    servoText = "C"+ natoceniText;
                    break;
                case 4:
                    servoText = "D"+ natoceni;
                    break;
            }
            if (pripojeno == true)
            {
                mySerialPort.WriteLine(servoText);
            }
            
            // Runs even while disconnected, so labels update offline.
            XYZ();
        }

        private void Pripojeni_Click(object sender, EventArgs e)
        {
            // The port opens first, or is kept open after CHYBA. If Open throws, the flag stays
            // false and the timer never starts.
            IniSerial();
            pripojeno = true;
            timer1.Start();
        }

        private void Script_Click(object sender, EventArgs e)
        {
            if (pripojeno)
            {
                // The relative path is resolved against the working directory.
                using (StreamReader sr = new StreamReader("program.txt"))
                {
                    String line;
                    // Send lines from the file until the end of
                    // the file is reached.
                    while ((line = sr.ReadLine()) != null)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            mySerialPort.WriteLine(line);
                        }
                        // Sleep runs on the window's thread, so a ten-line file holds the window
                        // for about 20 s.
                        Thread.Sleep(2000);
                    }
                
                }
            }
        }

        void XYZ()
        {
            //uhly a vzdálenost
            int r1 = 125;
            int r2 = 135;
            int r3 = 30;

            double z;
            double uhel;

            double x;
            double y;
            double dosah;
            
            //vypocet stupnu
            double maximum = 180;
            // Offsets each raw value from its minimum: S1 = 11 gives 180/13 × 6 ≈ 83.1, S2 = 150
            // gives 180/233 × 69 ≈ 53.3.
            double Pom1 = ((maximum/13) * (S1-5));
            double Pom2 = (maximum/233) * (S2-81);
            double Pom3 = (maximum / 233) * (S3-81);
            double Pom4 = (maximum / 13) * (S4-5);
            LabelNatoceni1.Text = ((int)Pom1).ToString();
            LabelNatoceni2.Text = ((int)Pom2).ToString();
            LabelNatoceni3.Text = ((int)Pom3).ToString();
            LabelNatoceni4.Text = ((int)Pom4).ToString();

            //přepočet uhlu
            double pom = 180 - Pom2 - 160 + Pom3;
            // Pom4 must still read the old Pom3, so Pom3 is overwritten only afterwards. With the
            // starting values pom = 20 − 53.3 + 53.3 = 20 and Pom4 ≈ 20 − 53.3 + 83.1 ≈ 49.8.
            Pom4 = 180 - Pom3 - 160 + Pom4;
            Pom3 = pom;
           

            

            //vypocet polohy
            uhel = StupneNaRadiany(Pom2);
            // Horizontal reach summed over the three links, 125, 135 and 30. Pom1 then splits it
            // into x and y. For the values above: dosah ≈ 221, x ≈ 27, y ≈ 219.
            dosah = Math.Cos(uhel) * r1;
            dosah = dosah + Math.Cos(StupneNaRadiany(Pom3)) * r2;
            dosah = dosah + Math.Cos(StupneNaRadiany(Pom4)) * r3;
            
            uhel = StupneNaRadiany(Pom1);
            x = Math.Cos(uhel) * dosah;
            y = Math.Sin(uhel) * dosah;
            
            

            // The same three angles with sine: 125 × sin 53.3° + 135 × sin 20° + 30 × sin 49.8° ≈
            // 100 + 46 + 23 = 169 for the starting values.
            uhel = StupneNaRadiany(Pom2);
            z = Math.Sin(uhel) * r1;
            z = z + Math.Sin(StupneNaRadiany(Pom3)) * r2;
            z = z + Math.Sin(StupneNaRadiany(Pom4)) * r3;

            
            //poloha vypsani
            x = Convert.ToInt32(x);
            y = Convert.ToInt32(y);
            z = Convert.ToInt32(z);

            // Convert.ToInt32 rounded each value, with ties to even, so the doubles print without
            // decimals.
            PolohaX.Text = x.ToString();
            PolohaY.Text = y.ToString();
            PolohaZ.Text = z.ToString();

            
        }

        double StupneNaRadiany(double uhel)
        {
            return uhel * Math.PI / 180;
        }

        //Seriová komunikace
        private void IniSerial()
        {

            // Applied on every call, also when the port is already open after CHYBA.
            mySerialPort.BaudRate = 9600;
            mySerialPort.Parity = Parity.None;
            mySerialPort.StopBits = StopBits.One;
            mySerialPort.DataBits = 8;
            mySerialPort.Handshake = Handshake.None;
            mySerialPort.RtsEnable = true;
            // In milliseconds, so a controller that stops within a block does not hold the window.
            mySerialPort.ReadTimeout = 1000;
            // SerialPort throws InvalidOperationException if Open is called on an open port.
            if (!mySerialPort.IsOpen)
            {
                mySerialPort.Open();
            }
        }
        
    }
}
