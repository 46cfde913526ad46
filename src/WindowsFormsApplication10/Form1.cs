/*
 * Sends two-byte movement commands over one serial port from four sources: the panel buttons, a
 * web service polled for encrypted commands, spoken phrases, and head movement seen by the camera.
 * Every source goes through the same static movement methods, which write to the static
 * serialPort1. Each line the port sends back is logged with its elapsed time and listed. It is
 * also checked for a temperature above tempThreshold, which starts a mail alert on a worker, or a
 * plain reading above 800, which posts a service notification; each is throttled by a one-shot
 * timer. Connect must succeed before anything moves. It opens the port, starts speech recognition
 * and starts the 300 ms command poll. Start Camera hooks frame grabbing to the idle loop, which
 * finds faces, turns their movement into commands, shows the frame and hands an encrypted copy to
 * the streaming server.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using Emgu.CV;
using Emgu.CV.Structure;
using System.IO;
using motion;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using ArduinoSerial.ServiceReference1;
using EncryptStringSample;
using System.Net;
using System.Net.Sockets;
using rtaNetworking.Streaming;

namespace WindowsFormsApplication10
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One service client is created with the form and shared by the UI thread (notifications)
        /// and the poll worker (command fetch, delete and status update).
        /// </summary>
        IoTServiceSoapClient iotClient = new IoTServiceSoapClient();
        /// <summary>
        /// Sent with ipAddress on every service call; together they pick which command queue and
        /// notification list this form uses.
        /// </summary>
        string projId = "UROBI";
        int start = -1;
        /// <summary>
        /// Last temperature parsed from a "T:" line. The mail worker reads it when it runs, so a
        /// newer reading can reach the mail instead of the one that started it.
        /// </summary>
        double temp = 0.0;
        double tempThreshold = 40;
        /// <summary>
        /// Written by mailWorker_DoWork on the worker thread and read by
        /// mailWorker_RunWorkerCompleted afterwards on the UI thread.
        /// </summary>
        bool gmailResult = false;
        /// <summary>
        /// First IPv4 address of this host, filled in Form1_Load; empty until then or if the host
        /// has none.
        /// </summary>
        string ipAddress = "";
       
       
        public double motionThreshold = 250;

        string s = "";
        /// <summary>
        /// Holds the last log line built by serialPort1_DataReceived before it is appended to
        /// elapsed.txt.
        /// </summary>
        string logRecord = "";
        /// <summary>
        /// Font for the gesture word drawn on the camera frame, at half scale on both axes.
        /// </summary>
        Emgu.CV.Structure.MCvFont font = new Emgu.CV.Structure.MCvFont(Emgu.CV.CvEnum.FONT.CV_FONT_HERSHEY_TRIPLEX, 0.5d, 0.5d);   //Constructor of Font
        Image<Gray, byte> TrainedFace = null;
        /// <summary>
        /// Grayscale copy of the current frame, used only for face detection and disposed right
        /// after.
        /// </summary>
        Image<Gray, byte> gray = null;
        /// <summary>
        /// -1 means no reference yet; the first face found sets both coordinates. After that the
        /// reference moves only after a gesture.
        /// </summary>
        double referenceX = -1;
        double referenceY = -1;
        /// <summary>
        /// Top-left corner of the most recently processed face rectangle, in 320 x 240 frame
        /// pixels.
        /// </summary>
        private double x;
        private double y;
        enum HeadState
        {
            UP,
            DOWN,
            LEFT,
            RIGHT,
            NONE
        };
        /// <summary>
        /// Gesture found on the last face frame. It is consumed by the switch in FrameGrabber and
        /// reset to NONE on the next face frame.
        /// </summary>
        HeadState head = HeadState.NONE;
        /// <summary>
        /// gestureCooldown is the number of face frames left before another head gesture may fire.
        /// It is 18 after each gesture.
        /// </summary>
        int gestureCooldown=0;
        /// <summary>
        /// Counts every grabbed frame, whether or not a face was found.
        /// </summary>
        int frameCount = 0;
        bool cameraStarted = false;
        /// <summary>
        /// Created on Start Camera and set to null on Stop; FrameGrabber runs only while it is set.
        /// </summary>
        MotionDetector1 detector = null;
        /// <summary>
        /// Only gains a handler in timNotDelay_Tick; it is not started here.
        /// </summary>
        System.Timers.Timer t = new System.Timers.Timer();
        /// <summary>
        /// Bound to Display once, so serial threads can hand each line to the UI thread through
        /// BeginInvoke.
        /// </summary>
        private DataHandler displayHandler;
        private Graphics g;
        private Bitmap bmp;
        public Form1()
        {
            InitializeComponent();
            displayHandler = new DataHandler(Display);
            

            
            
            
        }
        public string LocalIPAddress()
        {
            IPHostEntry host;
            string localIP = "";
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                    break;
                }
            }
            return localIP;
        }
        /// <summary>
        /// Every movement method writes a first byte, 0x07 or 0x08, and then a second byte 50 ms
        /// later. Methods that share a second byte differ only in the first. They use the static
        /// serialPort1, so Form1_Load must have made it and Connect must have opened it; otherwise
        /// Write throws. The sleep blocks whichever thread calls: the UI thread for buttons and
        /// camera gestures, the poll worker, or the speech thread.
        /// </summary>
        public static void AntiClockWise()
        {
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x05}, 0, 1);
        }

        public static void WristDown()
        {
            serialPort1.Write(new byte[] { 0x07 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x03 }, 0, 1);
        }
        public static void WristUp()
        {
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x03 }, 0, 1);
        }
        public static void OpenJaw()
        {
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x01 }, 0, 1);
        }
        public static void CloseJaw()
        {
            serialPort1.Write(new byte[] { 0x07 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x01 }, 0, 1);
        }
        public static void Forward()
        {
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x04 }, 0, 1);
        }
        /// <summary>
        /// Unlike the other movement methods this writes three bytes: 0x07, then the second byte
        /// 0x04, then 0x08, each 50 ms apart.
        /// </summary>
        public static void Reverse()
        {
             serialPort1.Write(new byte[] { 0x07 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x04 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
           
        }
        public static void ElbowUP()
        {
            serialPort1.Write(new byte[] { 0x07 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x02 }, 0, 1);
        }
        public static void ElbowDown()
        {
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] {0x02 }, 0, 1);
        }
        public static void ShoulderUp()
        {
            serialPort1.Write(new byte[] { 0x08 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x00 }, 0, 1);
        }
        public static void ShoulderDown()
        {
            serialPort1.Write(new byte[] { 0x07 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x00 }, 0, 1);
        }
        public static void ClockWise()
        {
            serialPort1.Write(new byte[] { 0x07 }, 0, 1);
            Thread.Sleep(50);
            serialPort1.Write(new byte[] { 0x05 }, 0, 1);
        }
        /// <summary>
        /// Static so the static speech handlers can reach it. It is replaced on each successful
        /// Connect.
        /// </summary>
        private static SpeechRecognitionEngine _recognizer = null;
        static SpeechSynthesizer speaker = new SpeechSynthesizer();
        /// <summary>
        /// Runs on the UI thread through displayHandler, once per line read from the port. A line
        /// such as "T:45.5" is split on "T:", and the part after the first marker, "45.5", is
        /// parsed as the temperature. A part that does not parse is dropped silently. The culture
        /// of this thread decides the decimal separator; RecognizeSpeechAndControlRobot sets it to
        /// en-GB, which reads "." as the decimal point.
        /// </summary>
        private void Display(string s)
        {
            listBox1.Items.Add(s);
            if (s.Contains("T:"))
            {
                string val = s.Split(new string[] { "T:" }, StringSplitOptions.None)[1];
                try
                {
                    temp = double.Parse(val);
                    // The mail alert compares against tempThreshold, and motionThreshold is not
                    // read here. Example: with tempThreshold at 40, a reading of 45.5 starts a mail
                    // and room temperature does not.
                    if (temp > tempThreshold)
                    {
                        // timerNotificationAlert is a 30-second cooldown, and no new mail starts
                        // while it is enabled. Example: readings above tempThreshold at 0 s, 10 s and
                        // 35 s send mail only at 0 s and 35 s.
                        if (!timerNotificationAlert.Enabled)
                        {
                            BackgroundWorker mailWorker = new BackgroundWorker();
                            mailWorker.WorkerSupportsCancellation = true;
                            mailWorker.WorkerReportsProgress = true;
                            mailWorker.DoWork += new DoWorkEventHandler(mailWorker_DoWork);
                            mailWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(mailWorker_RunWorkerCompleted);
                            mailWorker.RunWorkerAsync();
                            
                            timerNotificationAlert.Enabled = true;
                        }
                    }
                }
                catch
                {
                }
            }
            // The window title always shows the latest raw line, whether or not it parsed.
            this.Text = s;

            // Only a line that is a whole integer counts as a reading here. For example, "812"
            // triggers the check, while "T:45.5" fails int.Parse and is ignored.
            try
            {
                int reading = int.Parse(s);
                if (reading > 800)
                {
                    // timNotDelay limits the service notification to one every 20 seconds, and
                    // timNotDelay_Tick turns it off again.
                    if (!timNotDelay.Enabled)
                    {
                        // This service call runs synchronously on the UI thread, so the form waits
                        // for it to return.
                        iotClient.InsertNotification(projId, ipAddress, "VALUE EXCEEDS 800", DateTime.Now);
                        timNotDelay.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork has returned. Its text replaces the "Could Not Send
        /// Mail" set from GmailSend's catch, so the failure text seen is this one.
        /// </summary>
        void mailWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (gmailResult)
            {
                labCommandStat.Text = "Main Sent Successfully";
            }
            else
            {
                labCommandStat.Text = "Could not Sent Successfully";
            }
        }

        void mailWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so the SMTP wait of up to the 20-second timeout does not
            // block the form.
            gmailResult = GmailSend(temp, tempThreshold);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show( textBox1.Text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The port is created once per form and kept static so the static movement methods can
            // write to it. Its name and speed are set later by Connect.
            serialPort1 = new SerialPort();
            serialPort1.DataReceived += serialPort1_DataReceived;
            // Lists the ports present at load time only; a device plugged in later needs a restart
            // to appear.
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                comboBox1.Items.Add(ports[i]);
            }
            ipAddress = LocalIPAddress();
            labIp.Text = ipAddress;
            


        }
        /// <summary>
        /// Returns true only when smtp.Send completes, and false on any send failure. Host, port and
        /// SSL come from the mail settings in App.config. Timeout is in milliseconds.
        /// </summary>
        private bool GmailSend(double tempValue, double threshold)
        {
                // Runs on the mail worker thread. It builds the message from the two values: with
                // tempValue 45.5 and threshold 40 the body begins "TEMPERATURE = 45.5 'C,
                // Threshold=40'C !".
                MailAddress fromAddress = new MailAddress(
                  "robot.alerts@mail.example", "Robot Alerts");
                MailAddress toAddress = new MailAddress(
                  "robot.alerts@mail.example", "Robot Alerts");
                String fromPassword = "YOUR_MAIL_PASSWORD";
                string subject = "Arduino ALERT : Temperature Exceeds Threshold";
                string body = String.Format("TEMPERATURE = {0} 'C, Threshold={1}'C !\nALERT: Temperature Exceeds Value",tempValue,threshold);

                SmtpClient smtp = new SmtpClient();
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Credentials = new System.Net.NetworkCredential(fromAddress.Address, fromPassword);
                smtp.Timeout = 20000;
                using (smtp)
                using (MailMessage message = new MailMessage(fromAddress, toAddress)
                {
                    Subject = subject,
                    Body = body
                })
                {
                    try
                    {
                        smtp.Send(message);
                    }
                    catch
                    {
                        // Invoke marshals the label update to the UI thread and waits for it to
                        // run, because this method is on a worker thread.
                        labCommandStat.Invoke((MethodInvoker)(() => labCommandStat.Text = "Could Not Send Mail"));
                        return false;
                    }
                }
           
            return true;
        }
        /// <summary>
        /// Connect. With no port selected, SelectedItem is null, and the exception ends in the
        /// "Failed" message box. The port runs at 115200 baud. Speech recognition starts before the
        /// poll timer, so if the recognizer throws, the port stays open but no polling starts.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.PortName = comboBox1.SelectedItem.ToString();
                serialPort1.BaudRate = 115200;
                serialPort1.Open();
                // Mono never raises DataReceived, so there a reader thread calls the handler
                // whenever bytes are waiting, until this port closes.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // The reader thread captures this port instance and stops once it closes or a
                    // read throws.
                    SerialPort port = serialPort1;
                    new Thread(() =>
                    {
                        try
                        {
                            while (port.IsOpen)
                                if (port.BytesToRead > 0) serialPort1_DataReceived(port, null); else Thread.Sleep(20);
                        }
                        catch
                        {
                        }
                    }) { IsBackground = true }.Start();
                }
                RecognizeSpeechAndControlRobot();
                MessageBox.Show("Success");
                timPollCommands.Enabled = true;
                // Log timestamps in elapsed.txt are measured from this moment.
                startTime = DateTime.Now;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed: " + ex.Message);
            }
        }
        DateTime startTime;
        /// <summary>
        /// Runs on a thread owned by the serial port, or on the Mono reader thread. ReadLine blocks
        /// until a full line arrives. The UI is updated through BeginInvoke, which queues the line
        /// and returns at once. Each line is then appended to elapsed.txt in the working directory
        /// as elapsed milliseconds, a tab and the line. For example, a line "T:41" read 1.5 s after
        /// Connect is logged as "1500\tT:41".
        /// </summary>
        void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Data.SharedText = serialPort1.ReadLine();
            this.BeginInvoke(displayHandler, new object[] {Data.SharedText});
            TimeSpan ts = DateTime.Now.Subtract(startTime);
            logRecord = ts.TotalMilliseconds.ToString() + "\t"+ Data.SharedText+"\n";
            File.AppendAllText(@"elapsed.txt", logRecord);

        }

        /// <summary>
        /// Fires once, 20 s after a notification was posted. Removing the handler before adding it
        /// leaves t with exactly one t_Elapsed subscription however often this runs. Disabling the
        /// timer ends the window, so the next reading above 800 posts again.
        /// </summary>
        private void timNotDelay_Tick(object sender, EventArgs e)
        {
           t.Elapsed -= new System.Timers.ElapsedEventHandler(t_Elapsed);
           t.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);
            timNotDelay.Enabled=false;
            
        }

        void t_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// Send. The text box must hold a number from 0 to 255, which goes out as one raw byte; for
        /// example "5" sends 0x05. Text that is empty, not a number or out of range, such as "300",
        /// throws in byte.Parse and nothing is sent.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                serialPort1.Write(new byte[] { byte.Parse(textBox1.Text) }, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stop. Closing the port also ends the Mono reader loop, because it checks IsOpen. If
        /// Close throws, the poll timer stays enabled.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.Close();
                timPollCommands.Enabled = false;

            }
            catch
            {
            }
        }

        public static SerialPort serialPort1;

        /// <summary>
        /// Fires every 300 ms while connected. Turning the timer off and on again around the start
        /// restarts its 300 ms countdown from this tick.
        /// </summary>
        private void timPollCommands_Tick(object sender, EventArgs e)
        {
            // A tick while the previous poll is still waiting on the service starts none, so a
            // pending command is fetched and run only once.
            if (pollWorker != null && pollWorker.IsBusy)
            {
                return;
            }
            timPollCommands.Enabled = false;
            pollWorker = new BackgroundWorker();
            pollWorker.DoWork += new DoWorkEventHandler(pollWorker_DoWork);
            pollWorker.WorkerSupportsCancellation = true;
            pollWorker.RunWorkerAsync();
            timPollCommands.Enabled = true;
        }
        BackgroundWorker pollWorker;
        /// <summary>
        /// Runs on the worker thread. The service reply is split on '#' and needs at least three
        /// fields. For example, in "&lt;encrypted&gt;#PENDING#x" the first field is decrypted to a
        /// command name and upper-cased, and PENDING is its status. Any status other than "OK" runs
        /// the matching movement. Success deletes the command from the service, while a serial
        /// failure marks it FAILED. A name matching no branch runs nothing and is not deleted, so
        /// later polls fetch it again. Service or decryption errors end in the outer catch, and
        /// nothing is reported.
        /// </summary>
        void pollWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string command = iotClient.CommandToExecute(projId,ipAddress);
                string[] split = command.Split('#');
                if (split.Length < 3)
                {
                    timPollCommands.Enabled = true;
                    return;
                }
                
                String encryptedCommand = split[0];
                String commandName = StringCipher.Decrypt(encryptedCommand, "YOUR_COMMAND_KEY");
                commandName = commandName.ToUpper();
                String status = split[1];

                if (commandName.Equals("FORWARD") && !status.Equals("OK"))
                {
                    try
                    {
                        Forward();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("REVERSE") && !status.Equals("OK"))
                {
                    try
                    {
                        Reverse();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("CLOCKWISE") && !status.Equals("OK"))
                {
                    try
                    {
                        ClockWise();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                // The name must match with its space, so "ANTICLOCKWISE" without one runs nothing.
                if (commandName.Equals("ANTI CLOCKWISE") && !status.Equals("OK"))
                {
                    try
                    {
                        AntiClockWise();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("OPEN JAW") && !status.Equals("OK"))
                {
                    try
                    {
                        OpenJaw();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("CLOSE JAW") && !status.Equals("OK"))
                {
                    try
                    {
                        CloseJaw();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("ELBOW UP") && !status.Equals("OK"))
                {
                    try
                    {
                        ElbowUP();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("ELBOW DOWN") && !status.Equals("OK"))
                {
                    try
                    {
                        ElbowDown();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }
                
                if (commandName.Equals("SHOULDER UP") && !status.Equals("OK"))
                {
                    try
                    {
                        ShoulderUp();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }

                if (commandName.Equals("SHOULDER DOWN") && !status.Equals("OK"))
                {
                    try
                    {
                        ShoulderDown();
                        iotClient.DeleteCommand(projId, ipAddress);
                    }
                    catch
                    {
                        iotClient.UpdateCommandStatus(projId, ipAddress, "FAILED");
                    }
                }
               


            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Each panel button calls its movement method directly on the UI thread, with no catch. So
        /// it needs the port opened by Connect, and the 50 ms sleeps inside hold the form for that
        /// long.
        /// </summary>
        private void btnJawOpen_Click(object sender, EventArgs e)
        {
            OpenJaw();
        }

        private void btnElbowUp_Click(object sender, EventArgs e)
        {
            ElbowUP();
        }

        private void btnRoverReverse_Click(object sender, EventArgs e)
        {
            Reverse();
        }

        private void btnRoverForward_Click(object sender, EventArgs e)
        {
            Forward();
        }

        private void btnBaseAnticlockwise_Click(object sender, EventArgs e)
        {
            AntiClockWise();
        }

        private void btnBaseClockwise_Click(object sender, EventArgs e)
        {
            ClockWise();
        }

        private void btnShoulderDown_Click(object sender, EventArgs e)
        {
            ShoulderDown();
        }

        private void btnShoulderUp_Click(object sender, EventArgs e)
        {
            ShoulderUp();
        }

        private void btnElbowDown_Click(object sender, EventArgs e)
        {
            ElbowDown();
        }

        private void btnWristUp_Click(object sender, EventArgs e)
        {
            WristUp();
        }

        private void btnWristDown_Click(object sender, EventArgs e)
        {
            WristDown();
        }

        private void btnJawClose_Click(object sender, EventArgs e)
        {
            CloseJaw();
        }
        /// <summary>
        /// Per frame, the order is: scale, detect faces on gray, let the motion detector work on a
        /// bitmap copy, rebuild currentFrame from that bitmap, then mark faces and judge gestures.
        /// Because of this, drawings by the detector appear under the red face boxes and gesture
        /// text.
        /// </summary>
        void FrameGrabber(object sender, EventArgs e)
        {
            // Runs from Application.Idle, so it works on the UI thread and its rate follows how
            // often the message loop goes idle. Frames are scaled to 320 x 240 first, so all pixel
            // thresholds below are in that scale.
            // Each image and bitmap made for a frame is disposed once used.
            using (Image<Bgr, byte> frame = grabber.QueryFrame())
                currentFrame = frame.Resize(320, 240, Emgu.CV.CvEnum.INTER.CV_INTER_CUBIC);
            //Convert it to Grayscale
            gray = currentFrame.Convert<Gray, Byte>();

            //Face Detector
            MCvAvgComp[][] facesDetected = gray.DetectHaarCascade(
          face,
          1.2,
          10,
          Emgu.CV.CvEnum.HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
          new Size(20, 20));
            gray.Dispose();
            Bitmap bm = currentFrame.ToBitmap();
            // The detector gets the bitmap by ref, and currentFrame is rebuilt from whatever bm
            // holds afterwards.
            detector.ProcessFrame(ref bm);
            currentFrame.Dispose();
            currentFrame = new Image<Bgr, byte>(bm);
            bm.Dispose();
            //Action for each element detected
            foreach (MCvAvgComp f in facesDetected[0])
            {
                // result keeps only the last face of the frame, as a 100 x 100 grayscale crop; the
                // previous crop is disposed first.
                if (result != null) result.Dispose();
                using (Image<Bgr, byte> part = currentFrame.Copy(f.rect))
                using (Image<Gray, byte> partGray = part.Convert<Gray, byte>())
                    result = partGray.Resize(100, 100, Emgu.CV.CvEnum.INTER.CV_INTER_CUBIC);
                currentFrame.Draw(f.rect, new Bgr(Color.Red), 2);
                 x = f.rect.Left;
                 y = f.rect.Top;

                 // All faces in a frame share one reference point, cooldown and head state.
                 if (referenceX == -1)
                 {
                     referenceX = x;
                     referenceY = y;
                 }
                 else
                 {
                     // The distance is measured from the reference before any reset below.
                     // Example: reference (100, 80) and face at (100, 50) give dist 30, which is
                     // over 29. Then dy is -30 and dx is 0, so with no cooldown the head state
                     // becomes UP.
                     double dist = 0;
                     try
                     {
                         dist = Math.Sqrt((x - referenceX) * (x - referenceX) + (y - referenceY) * (y - referenceY));
                     }
                     catch
                     {
                     }
                     // The gesture set on the previous face frame was already acted on. Clearing
                     // it and moving the reference to the present position makes the next gesture
                     // relative to where the head now is.
                     if (!head.Equals(HeadState.NONE))
                     {
                         head = HeadState.NONE;
                         referenceX = x;
                         referenceY = y;
                     }
                     // gestureCooldown counts down once per frame in which a face is found, not once
                     // per grabbed frame.
                     if (gestureCooldown != 0)
                     {
                         if (gestureCooldown > 0) gestureCooldown--;
                     }
                     // Needs more than 29 pixels of travel from the reference, and the cooldown
                     // must be used up. The cooldown is set even when no direction wins. For
                     // example, dx = dy = 25 gives dist of about 35.4, but neither axis is
                     // strictly larger, so head stays NONE while 18 more face frames must pass.
                     if (dist > 29 && gestureCooldown <= 0)
                     {
                         Double dx = x - referenceX;
                         Double dy = y - referenceY;
                         gestureCooldown = 18;
                         if (Math.Abs(dy) > Math.Abs(dx))
                         {
                             if (Math.Abs(dy) > 9)
                             {
                                 if (dy < 0)
                                 {
                                     head = HeadState.UP;
                                     
                                 }
                                 if (dy > 0)
                                 {
                                     head = HeadState.DOWN;
                                    
                                 }
                             }
                         }
                         else
                         {
                             if (Math.Abs(dx) > Math.Abs(dy))
                             {
                                 if (Math.Abs(dx) > 9)
                                 {
                                     if (dx < 0)
                                     {
                                         head = HeadState.LEFT;
                                     }
                                     if (dx > 0)
                                     {
                                         head = HeadState.RIGHT;
                                     }
                                 }
                             }
                         }
                     }
                 }
            }
            // The switch acts only on a frame with a face. head is cleared by the next face frame,
            // so a gesture is sent once, and frames without a face send nothing.
            switch (facesDetected[0].Length > 0 ? head : HeadState.NONE)
            {
                // UP runs ShoulderUp and DOWN runs ShoulderDown. RIGHT and LEFT both run Forward.
                // Each also writes its word on the frame at (20, 20) in green.
                case HeadState.UP:
                    currentFrame.Draw("UP", ref font, new Point(20, 20), new Bgr(0, 255, 0));
                    ShoulderUp();
                    gestureCooldown = 18;
                    break;
                case HeadState.DOWN:
                    currentFrame.Draw("DOWN", ref font, new Point(20, 20), new Bgr(0, 255, 0));
                    gestureCooldown = 18;
                    ShoulderDown();
                    break;
                case HeadState.RIGHT:
                    currentFrame.Draw("RIGHT", ref font, new Point(20, 20), new Bgr(0, 255, 0));
                    Forward();
                    gestureCooldown = 18;
                    break;
                case HeadState.LEFT:
                    currentFrame.Draw("LEFT", ref font, new Point(20, 20), new Bgr(0, 255, 0));
                    Forward();
                    gestureCooldown = 18;
                    break;
               
            }
            // The picture box gets its own bitmap. The one it showed before is disposed only after
            // the swap, so it never shows a disposed image.
            Image shown = pictureBox1.Image;
            pictureBox1.Image = currentFrame.ToBitmap();
            if (shown != null) shown.Dispose();
            frameCount++;
            detector.drawGesture = false;
            try
            {
                // The streaming server reads the static camImage, so it always serves the latest
                // encrypted frame. A failure here skips this frame and leaves the previous image
                // in place.
                using (Bitmap streamed = currentFrame.ToBitmap())
                    ImageStreamingServer.camImage = StringCipher.EncryptImage(streamed,"YOUR_IMAGE_KEY");
            }
            catch
            { }
            currentFrame.Dispose();
        }

        /// <summary>
        /// Toggles the camera. Starting loads the face cascade from the working directory, opens
        /// the default capture device and reads one frame. It then hooks FrameGrabber to every idle
        /// pass of the message loop. Stopping unhooks it before releasing the device, so no frame
        /// is grabbed from a disposed capture.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (!cameraStarted)
            {
                cameraStarted = true;
                button4.Text = "Stop Camera";
                face = new HaarCascade("haarcascade_frontalface_default.xml");
                grabber = new Capture();
                grabber.QueryFrame();
                //Initialize the FrameGraber event
                Application.Idle += new EventHandler(FrameGrabber);
                detector = new MotionDetector1();
                detector.mForm = this;
            }
            else
            {
                detector = null;
                Application.Idle -= FrameGrabber;
                // Releases the camera, so that Start Camera can open it again.
                grabber.Dispose();
                cameraStarted = false;
                button4.Text = "Start Camera";
            }
        }
        private Image<Bgr, byte> currentFrame;
        private Capture grabber;            //Camera Capturer
        private HaarCascade face;           // Face Detector
        private Image<Gray, byte> result;   // Result of the Face Detector
        private ImageStreamingServer _Server;

        /// <summary>
        /// Toggles on the button text. Each start creates a new server on port 8090 and shows this
        /// host's address with that port in the link label. Stop calls Stop on the current server,
        /// and the link text is left as it was.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (button5.Text.Equals("Start Streaming"))
            {
                _Server = new ImageStreamingServer();
                _Server.Interval = 1000;
                _Server.Start(8090);
                linkLabel1.Text = String.Format("{0}:8090",labIp.Text);
                button5.Text = "Stop Streaming";
            }
            else
            {
                _Server.Stop();
                button5.Text = "Start Streaming";
            }

        }
        
        /// <summary>
        /// Static and called from Connect on the UI thread, so the en-GB culture applies to that
        /// thread from then on, including number parsing in Display. Each phrase is loaded as its
        /// own single-phrase grammar. RecognizeMode.Multiple keeps listening on the default audio
        /// device after each result, until the recognizer is disposed.
        /// </summary>
        private static void RecognizeSpeechAndControlRobot()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
            // A recognizer left from an earlier Connect stops listening, so a phrase runs once.
            if (_recognizer != null) _recognizer.Dispose();
            _recognizer = new SpeechRecognitionEngine();
            _recognizer.RequestRecognizerUpdate();
            Grammar shoulderUp = new Grammar(new GrammarBuilder("shoulder up"));
            _recognizer.LoadGrammar(shoulderUp);
            _recognizer.RequestRecognizerUpdate();
            Grammar shoulderDown = new Grammar(new GrammarBuilder("shoulder down"));
            _recognizer.LoadGrammar(shoulderDown);
            _recognizer.RequestRecognizerUpdate();
            Grammar wristUp = new Grammar(new GrammarBuilder("wrist up"));
            _recognizer.LoadGrammar(wristUp);
            _recognizer.RequestRecognizerUpdate();
            Grammar wristDown = new Grammar(new GrammarBuilder("wrist down"));
            _recognizer.LoadGrammar(wristDown);
            _recognizer.RequestRecognizerUpdate();
            Grammar elbowUp = new Grammar(new GrammarBuilder("elbow up"));
            _recognizer.LoadGrammar(elbowUp);
            _recognizer.RequestRecognizerUpdate();
            Grammar elbowDown = new Grammar(new GrammarBuilder("elbow down"));
            _recognizer.LoadGrammar(elbowDown);
            _recognizer.RequestRecognizerUpdate();
            Grammar clockwise = new Grammar(new GrammarBuilder("clockwise"));
            _recognizer.LoadGrammar(clockwise);
            _recognizer.RequestRecognizerUpdate();
            Grammar anticlockwise = new Grammar(new GrammarBuilder("anticlockwise"));
            _recognizer.LoadGrammar(anticlockwise);
            _recognizer.RequestRecognizerUpdate();
            Grammar forward = new Grammar(new GrammarBuilder("forward"));
            _recognizer.LoadGrammar(forward);
            _recognizer.RequestRecognizerUpdate();
            Grammar reverse = new Grammar(new GrammarBuilder("reverse"));
            _recognizer.LoadGrammar(reverse);
            _recognizer.RequestRecognizerUpdate();
            Grammar open = new Grammar(new GrammarBuilder("open"));
            _recognizer.LoadGrammar(open);
            _recognizer.RequestRecognizerUpdate();
            Grammar close = new Grammar(new GrammarBuilder("close"));
            _recognizer.LoadGrammar(close);
            _recognizer.RequestRecognizerUpdate();
            Grammar right = new Grammar(new GrammarBuilder("right"));
            _recognizer.LoadGrammar(right);
            _recognizer.RequestRecognizerUpdate();
            Grammar left = new Grammar(new GrammarBuilder("left"));
            _recognizer.LoadGrammar(left);
            _recognizer.RequestRecognizerUpdate();
            Grammar enter = new Grammar(new GrammarBuilder("enter"));
            _recognizer.LoadGrammar(enter);
            _recognizer.RequestRecognizerUpdate();
            Grammar exit = new Grammar(new GrammarBuilder("exit"));
            _recognizer.LoadGrammar(exit);
            _recognizer.RequestRecognizerUpdate();
            _recognizer.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(_recognizer_SpeechRecognized);
            _recognizer.SpeechRecognitionRejected += _recognizer_SpeechRecognitionRejected;
            _recognizer.SetInputToDefaultAudioDevice();
            _recognizer.RecognizeAsync(RecognizeMode.Multiple);
        }
        /// <summary>
        /// Raised on the recognizer's thread, not the UI thread, so serial writes happen there. The
        /// phrase text is compared exactly and in lower case. A recognized phrase with no branch
        /// below, such as "enter", does nothing.
        /// </summary>
        private static void _recognizer_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            String command = e.Result.Text;
            speaker.Rate = -4;
            if (command.Equals("forward"))
            {
                Forward();
            }
            if (command.Equals("reverse"))
            {
                Reverse();
            }
            if (command.Equals("shoulder up"))
            {
                ShoulderUp();
            }
            if (command.Equals("shoulder down"))
            {
                ShoulderDown();
            }
            if (command.Equals("elbow up"))
            {
                ElbowUP();
            }
            if (command.Equals("elbow down"))
            {
                ElbowDown();
            }
            if (command.Equals("wrist up"))
            {
                WristUp();
            }
            if (command.Equals("wrist down"))
            {
                WristDown();
            }
            if (command.Equals("close"))
            {
                CloseJaw();
            }
            if (command.Equals("open"))
            {
                OpenJaw();
            }
            if (command.Equals("anticlockwise"))
            {
                AntiClockWise();
            }
            if (command.Equals("clockwise"))
            {
                ClockWise();
            }
        }
        /// <summary>
        /// Speech that matches no loaded phrase is ignored.
        /// </summary>
        private static void _recognizer_SpeechRecognitionRejected(object sender, SpeechRecognitionRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Starts a "firefox" process with the label text, the host address and port 8090, as its
        /// argument.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("firefox", linkLabel1.Text);
        }

        /// <summary>
        /// The timer is one-shot. Turning it off ends the mail cooldown, so the next reading above
        /// tempThreshold can send again.
        /// </summary>
        private void timerNotificationAlert_Tick(object sender, EventArgs e)
        {
            timerNotificationAlert.Enabled = false;
        }


    }
}
