using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using EncryptStringSample;
using Xunit;

namespace ArduinoSerial.Tests
{
    /// <summary>
    /// The camera stand-in plays CAMERA_FRAMES; the test redraws its one frame: a bright square
    /// "face" on a dark background, 320 x 240 like the frames Form1 works on.
    /// </summary>
    public class CameraTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance keeps one test's frames out of another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "frames-" + Guid.NewGuid());

        /// <summary>
        /// The constructor draws the first frame before pointing CAMERA_FRAMES at the folder, so
        /// the camera never finds it empty. The variable is process-wide, so each test resets it.
        /// </summary>
        public CameraTests()
        {
            Directory.CreateDirectory(folder);
            DrawFace(100, 100);
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The 40 x 40 square is written to a temp file and then replaced or moved into place. This
        /// way the camera never reads a half-written PNG. File.Replace needs the target to exist,
        /// hence the two branches.
        /// </summary>
        private void DrawFace(int x, int y, string name = "frame.png")
        {
            using (Bitmap frame = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.FromArgb(20, 20, 20));
                g.FillRectangle(Brushes.White, x, y, 40, 40);
                string temp = Path.Combine(folder, "frame.tmp"), target = Path.Combine(folder, name);
                frame.Save(temp, ImageFormat.Png);
                if (File.Exists(target))
                {
                    File.Replace(temp, target, null);
                }
                else
                {
                    File.Move(temp, target);
                }
            }
        }

        private static int Frames(ProgramHost program)
        {
            return program.OnUi(() => program.Get<int>("frameCount"));
        }

        /// <summary>
        /// Counts from the current frame number, so it waits for `count` more frames, for up to 30
        /// s.
        /// </summary>
        private static void WaitFrames(ProgramHost program, int count)
        {
            int start = Frames(program);
            ProgramHost.WaitFor(() => Frames(program) >= start + count, 30000);
        }

        /// <summary>
        /// Copies the image on the UI thread, so the test owns a bitmap that the form does not
        /// redraw.
        /// </summary>
        private static Bitmap Shown(ProgramHost program)
        {
            return program.OnUi(() => new Bitmap(program.Get<PictureBox>("pictureBox1").Image));
        }

        [Fact]
        public void CameraShowsFramesWithFaceBoxUntilStopped()
        {
            using (ProgramHost program = new ProgramHost())
            {
                program.Click("button4");
                Assert.Equal("Stop Camera", program.OnUi(() => program.Get<Button>("button4").Text));
                WaitFrames(program, 3);
                using (Bitmap shown = Shown(program))
                {
                    Assert.Equal(new Size(320, 240), shown.Size);
                    // With the face at (100, 100), pixel (120, 100) lies on the square's top edge,
                    // where the red box is drawn. Pixel (120, 120) is inside the square and stays
                    // white.
                    Color edge = shown.GetPixel(120, 100);
                    Assert.True(edge.R > 200 && edge.G < 60 && edge.B < 60, "no red face box: " + edge);
                    Assert.Equal(Color.FromArgb(255, 255, 255), shown.GetPixel(120, 120));
                }
                Assert.Equal("label3", program.OnUi(() => program.Get<Label>("labCommandStat").Text));
                program.Click("button4");
                // Once stopped, no frame may be counted for 500 ms.
                int stopped = Frames(program);
                System.Threading.Thread.Sleep(500);
                Assert.Equal(stopped, Frames(program));
            }
        }

        [Fact]
        public void HeadGesturesMoveTheShoulderAndMotionIsMarked()
        {
            using (ProgramHost program = new ProgramHost())
            {
                program.Connect();
                program.Click("button4");
                WaitFrames(program, 20);
                Assert.Empty(program.Received());

                // A 40 px drop of the face from y 100 to 140 must send shoulder down {7, 0}, and
                // rising back sends {8, 0}.
                DrawFace(100, 140);
                Assert.Equal(new byte[] { 7, 0 }, program.TakeReceived(2));
                Assert.Equal("Motion Detected", program.OnUi(() => program.Get<Label>("labCommandStat").Text));
                WaitFrames(program, 20);

                DrawFace(100, 100);
                Assert.Equal(new byte[] { 8, 0 }, program.TakeReceived(2));
                WaitFrames(program, 20);

                // A 20 px rise, from y 100 to 80, must send nothing.
                DrawFace(100, 80);
                WaitFrames(program, 20);
                Assert.Empty(program.Received());
                program.Click("button4");

                // The camera opens again and plays a face that moves down, then a frame whose
                // face is off the view, and so on: the gesture moves the shoulder once.
                DrawFace(100, 140);
                // At x -40 the 40 px square ends at column 0, so this frame shows no face.
                DrawFace(-40, 0, "none.png");
                program.Click("button4");
                Assert.Equal(new byte[] { 7, 0 }, program.TakeReceived(2));
                WaitFrames(program, 10);
                Assert.Empty(program.Received());
                program.Click("button4");
            }
        }

        [Fact]
        public void StreamingServesEncryptedFramesAndTheLinkOpensThem()
        {
            using (ProgramHost program = new ProgramHost())
            {
                program.Click("button4");
                WaitFrames(program, 3);
                program.Click("button5");
                string link = program.OnUi(() => program.Get<LinkLabel>("linkLabel1").Text);
                Assert.Equal(program.OnUi(() => program.Get<Label>("labIp").Text) + ":8090", link);
                using (TcpClient client = new TcpClient("127.0.0.1", 8090))
                {
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    Assert.Equal("HTTP/1.1 200 OK", reader.ReadLine());
                    string line;
                    // Headers are skipped up to Content-Length. "Content-Length: " is 16
                    // characters, hence Substring(16).
                    while (!(line = reader.ReadLine()).StartsWith("Content-Length: "))
                    {
                    }
                    char[] part = new char[int.Parse(line.Substring(16))];
                    // Skips the blank line between headers and body. With ASCII, one char is one
                    // byte, so Content-Length chars make the whole body.
                    reader.ReadLine();
                    reader.ReadBlock(part, 0, part.Length);
                    // The body is encrypted text whose plain form is the base64 of a JPEG.
                    byte[] jpeg = Convert.FromBase64String(StringCipher.Decrypt(new string(part), "YOUR_IMAGE_KEY"));
                    using (Bitmap frame = new Bitmap(new MemoryStream(jpeg)))
                    {
                        Assert.Equal(new Size(320, 240), frame.Size);
                        Assert.Equal(ImageFormat.Jpeg.Guid, frame.RawFormat.Guid);
                    }
                    program.Click("button5");
                    Assert.Equal("Start Streaming", program.OnUi(() => program.Get<Button>("button5").Text));
                    // After streaming stops, the connection must close: either end of stream
                    // (null) or an IOException.
                    ProgramHost.WaitFor(() => { try { return reader.ReadLine() == null; } catch (IOException) { return true; } });
                }
                program.Click("button4");

                string recorded = Path.Combine(folder, "firefox.args");
                // A shell script named firefox, put first on PATH, records the arguments it is
                // started with.
                File.WriteAllText(Path.Combine(folder, "firefox"), "#!/bin/sh\necho \"$@\" > " + recorded + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "firefox")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
                try
                {
                    program.OnUi(() =>
                    {
                        LinkLabel label = program.Get<LinkLabel>("linkLabel1");
                        // OnLinkClicked is protected, so reflection raises the same LinkClicked
                        // event a user click would.
                        typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                        return 0;
                    });
                    ProgramHost.WaitFor(() => File.Exists(recorded));
                    Assert.Equal(link + "\n", File.ReadAllText(recorded));
                }
                finally
                {
                    // PATH is process-wide and must be restored for other tests.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }
    }
}
