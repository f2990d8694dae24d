/*
 * Drives MainForm through the Toy helper and then reads its controls, the screen, or the static
 * MyGlobalStuff and KeyboardManager state. Key and click messages go into the application's
 * message filters, where the form's hook raises them as events; some tests call the form's handler
 * methods directly instead. Every test builds its own Toy in a using block, so the hook is stopped
 * and the data files it made are removed before the next test runs, because the filters and the
 * statics are shared across the process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LapToy.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// A channel passes only if it is one of 0, 32, 64 … 224, which gives eight levels per
        /// channel. The form's opening orange, 255,128,0, fails because 255 % 32 is 31. White also
        /// fails, so a test that paints ColorBox white and then finds a grid colour knows that a
        /// key changed it.
        /// </summary>
        private static void AssertColourFromGrid(Color colour)
        {
            foreach (int channel in new[] { colour.R, colour.G, colour.B })
            {
                Assert.True(channel % 32 == 0 && channel <= 224, colour.ToString());
            }
        }

        [Fact]
        public void StartWiresTheHookAndShowsOnlyTheFoldersThatExist()
        {
            // red.jpg makes the Photos folder exist, so the Photos option is expected to show and
            // be enabled.
            using (Toy toy = new Toy("Photos/red.jpg"))
            {
                Assert.Equal(FormBorderStyle.None, toy.Form.FormBorderStyle);
                Assert.True(toy.Form.TopMost);
                Assert.Equal(Color.FromArgb(255, 128, 0), toy.Find<TextBox>("ColorBox").BackColor);
                Assert.StartsWith("Remember: Shift-H to quit", toy.Find<Label>("label1").Text);

                // With LParam zero, the hook's BareKey reads keycode 0 rather than the right-Shift
                // keycode, so this Shift arrives as LShiftKey, and H as the next key down opens
                // the menu.
                toy.Send(Toy.WM_KEYDOWN, Keys.ShiftKey);
                toy.Send(Toy.WM_KEYDOWN, Keys.H);

                Assert.True(toy.Find<GroupBox>("groupMenu").Visible);
                Assert.True(toy.Find<RadioButton>("Photos").Visible && toy.Find<RadioButton>("Photos").Enabled);
                // Letters and Animals are not made here, so whether they show follows whatever the
                // machine's data folder already holds.
                foreach (string folder in new[] { "Letters", "Animals" })
                {
                    RadioButton option = toy.Find<RadioButton>(folder);
                    Assert.Equal(Directory.Exists(Toy.Data + folder), option.Visible && option.Enabled);
                }
                // A machine with no data folder yet: Load's CheckDir finds no subfolders.
                Assert.Empty(toy.Form.getDirectories(new DirectoryInfo(Toy.Data + "missing")));
            }
        }

        [Fact]
        public void EveryKeyMessageAndClickIsLogged()
        {
            using (Toy toy = new Toy())
            {
                // Send puts the key in WParam, and for WM_CHAR the hook casts WParam to a char, so
                // (Keys)'a', which is 97, comes back as 'a'.
                toy.Send(Toy.WM_KEYDOWN, Keys.A);
                toy.Send(Toy.WM_CHAR, (Keys)'a');
                toy.Send(Toy.WM_KEYUP, Keys.A);
                toy.Send(Toy.WM_LBUTTONDOWN, Keys.None);

                // The trailing empty string makes the join end in a newline, so each logged event
                // is expected to end its own line.
                string[] lines = { "KeyDown \t- A", "KeyPress \t- a", "KeyUp \t\t- A", "MouseButton \t- Left", "" };
                Assert.Equal(string.Join(Environment.NewLine, lines), toy.Find<TextBox>("textBox").Text);
            }
        }

        [Fact]
        public void EachKeyReleaseGivesAColourFromTheGrid()
        {
            using (Toy toy = new Toy())
            {
                TextBox colorBox = toy.Find<TextBox>("ColorBox");
                // Press sends key down and then key up, and each of the ten presses must turn the
                // white box into a grid colour.
                for (int i = 0; i < 10; i++)
                {
                    colorBox.BackColor = Color.White;
                    toy.Press(Keys.A);
                    Assert.NotEqual(Color.White, colorBox.BackColor);
                    AssertColourFromGrid(colorBox.BackColor);
                }

                // A notes folder with no wav in it: the colour still comes, with no note.
                string notes = Toy.Data + "notes", away = notes + ".away";
                // The notes folder holding Toy's C.wav is moved aside and an empty one put in its
                // place. The finally block moves it back even when an assert fails, and
                // Directory.Delete works there only because the folder made here stays empty.
                Directory.Move(notes, away);
                Directory.CreateDirectory(notes);
                try
                {
                    colorBox.BackColor = Color.White;
                    toy.Press(Keys.A);
                    Assert.NotEqual(Color.White, colorBox.BackColor);
                }
                finally
                {
                    Directory.Delete(notes);
                    Directory.Move(away, notes);
                }
            }
        }

        [Fact]
        public void ShiftThenHAsTheNextKeyDownOpensTheMenu()
        {
            using (Toy toy = new Toy())
            {
                GroupBox menu = toy.Find<GroupBox>("groupMenu");
                // An H with no Shift just before it does nothing.
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.H));
                Assert.False(menu.Visible);
                // A key between Shift and H breaks the pair, because the H must be the key down
                // right after a Shift.
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.LShiftKey));
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.A));
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.H));
                Assert.False(menu.Visible);

                // Either Shift counts: right Shift followed by H opens the menu.
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.RShiftKey));
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.H));
                Assert.True(menu.Visible);
                // With the menu open, every play surface is hidden.
                foreach (string surface in new[] { "ColorBox", "textBox", "photosBox", "axShockwaveFlash1" })
                {
                    Assert.False(toy.Find<Control>(surface).Visible, surface);
                }
            }
        }

        [Fact]
        public void ContinueHidesTheMenuAndKeepsTheReminderOnTop()
        {
            using (Toy toy = new Toy())
            {
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.LShiftKey));
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.H));
                // After buttonStart, the system keys are disabled again, the reminder label is at
                // child index 0, the front of the z-order, and keys are still logged.
                toy.Find<Button>("buttonStart").PerformClick();

                Assert.False(toy.Find<GroupBox>("groupMenu").Visible);
                Assert.True(KeyboardManager.SystemKeysDisabled);
                Assert.Equal(0, toy.Form.Controls.GetChildIndex(toy.Find<Label>("label1")));
                toy.Press(Keys.A);
                Assert.EndsWith("KeyUp \t\t- A" + Environment.NewLine, toy.Find<TextBox>("textBox").Text);
            }
        }

        [Fact]
        public void ExitGivesTheSystemKeysBackAndStopsTheHook()
        {
            using (Toy toy = new Toy())
            {
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.LShiftKey));
                toy.Form.MyKeyDown(null, new KeyEventArgs(Keys.H));
                TextBox log = toy.Find<TextBox>("textBox");
                string logged = log.Text;
                // buttonStop must give the system keys back and stop the hook, so a key sent
                // afterwards adds nothing to the log.
                toy.Find<Button>("buttonStop").PerformClick();

                Assert.False(KeyboardManager.SystemKeysDisabled);
                toy.Send(Toy.WM_KEYDOWN, Keys.A);
                Assert.Equal(logged, log.Text);
            }
        }

        [Fact]
        public void PhotosShowsAPictureFromThePhotosFolder()
        {
            using (Toy toy = new Toy("Photos/red.jpg"))
            {
                // Checking the option sets the mode, and the next key shows a file from that
                // folder.
                toy.Find<RadioButton>("Photos").Checked = true;
                toy.Press(Keys.A);

                PictureBox photosBox = toy.Find<PictureBox>("photosBox");
                Assert.True(photosBox.Visible);
                Assert.Equal(Path.GetFullPath(Toy.Data + "Photos"), Path.GetDirectoryName(photosBox.ImageLocation));
            }
            // Empty Photos and Letters folders: a key shows no picture.
            using (Toy toy = new Toy("Photos/", "Letters/"))
            {
                // Toy's "Photos/" and "Letters/" make only the folders, and with no file in them a
                // key leaves ImageLocation null.
                foreach (string mode in new[] { "Photos", "Letters" })
                {
                    toy.Find<RadioButton>(mode).Checked = true;
                    toy.Press(Keys.A);
                    Assert.Null(toy.Find<PictureBox>("photosBox").ImageLocation);
                }
            }
        }

        [Fact]
        public void LettersPairsThePictureWithTheFilesNameWithoutItsExtension()
        {
            // The name has two dots and the sound has a capitalised .Wav, and pairing by the name
            // before the last extension, big.cat, must still find the picture.
            using (Toy toy = new Toy("Letters/big.cat.jpg", "Letters/big.cat.Wav"))
            {
                toy.Find<RadioButton>("Letters").Checked = true;
                toy.Press(Keys.A);

                // Backslashes become slashes and both sides go through GetFullPath, so the
                // comparison holds whichever separator the path was built with.
                string shown = toy.Find<PictureBox>("photosBox").ImageLocation.Replace('\\', '/');
                Assert.Equal(Path.GetFullPath(Toy.Data + "Letters/big.cat.jpg"), Path.GetFullPath(shown));
            }
        }

        [Fact]
        public void EachModeGoesToItsOwnPlay()
        {
            using (Toy toy = new Toy("Animals/dog.jpg", "Animals/dog.Wav"))
            {
                TextBox colorBox = toy.Find<TextBox>("ColorBox");
                // Colors, Ballons and a null mode each lead PlayMode to a colour; null is the mode
                // Toy starts every test with.
                foreach (string mode in new[] { "Colors", "Ballons", null })
                {
                    MyGlobalStuff.PlayMode = mode;
                    colorBox.BackColor = Color.White;
                    toy.Form.PlayMode();
                    Assert.NotEqual(Color.White, colorBox.BackColor);
                }

                // Animals shows the folder's picture and leaves the colour untouched.
                MyGlobalStuff.PlayMode = "Animals";
                colorBox.BackColor = Color.White;
                toy.Form.PlayMode();
                Assert.Equal("dog.jpg", Path.GetFileName(toy.Find<PictureBox>("photosBox").ImageLocation.Replace('\\', '/')));
                Assert.Equal(Color.White, colorBox.BackColor);
            }
        }

        [Fact]
        public void ShapesClearsTheFormToWhiteAndDrawsInsideIt()
        {
            using (Toy toy = new Toy())
            {
                // A fixed client size bounds the scanned area, and DoEvents runs pending messages,
                // such as painting, before the first key.
                toy.Form.ClientSize = new Size(600, 200);
                toy.Find<RadioButton>("Shapes").Checked = true;
                Label reminder = toy.Find<Label>("label1");
                int drawn = 0;
                Application.DoEvents();
                for (int i = 0; i < 10; i++)
                {
                    toy.Press(Keys.A);
                    // The form is read back from the screen, so it must be on top and unobscured.
                    // The bitmap's origin is the client's top-left corner, so form coordinates
                    // index it directly.
                    Rectangle client = toy.Form.RectangleToScreen(toy.Form.ClientRectangle);
                    using (Bitmap screen = new Bitmap(client.Width, client.Height))
                    {
                        using (Graphics g = Graphics.FromImage(screen))
                        {
                            g.CopyFromScreen(client.Location, Point.Empty, client.Size);
                        }
                        bool white = false, shape = false;
                        // Every second pixel below the reminder label is sampled. Some must still
                        // be white, and any non-white one counts the key as having drawn.
                        for (int x = 0; x < screen.Width; x += 2)
                        {
                            for (int y = reminder.Bottom; y < screen.Height; y += 2)
                            {
                                Color pixel = screen.GetPixel(x, y);
                                white |= pixel.ToArgb() == Color.White.ToArgb();
                                shape |= pixel.ToArgb() != Color.White.ToArgb();
                            }
                        }
                        Assert.True(white);
                        drawn += shape ? 1 : 0;
                    }
                }
                // Up to two of the ten keys may leave no shape in the sampled pixels.
                Assert.True(drawn >= 8, drawn + " of 10 keys drew a shape inside the form");
            }
        }

        [Fact]
        public void BalloonsPlaysTheMovieInFrontAndKeysStillPlayColours()
        {
            using (Toy toy = new Toy())
            {
                // Choosing Ballons shows the Flash control with balloons.swf straight away, before
                // any key is pressed.
                toy.Find<RadioButton>("Ballons").Checked = true;
                AxShockwaveFlashObjects.AxShockwaveFlash flash = toy.Find<AxShockwaveFlashObjects.AxShockwaveFlash>("axShockwaveFlash1");
                TextBox colorBox = toy.Find<TextBox>("ColorBox");

                Assert.True(flash.Visible);
                Assert.Equal(Path.GetFullPath(Toy.Data + "balloons/balloons.swf"), Path.GetFullPath(flash.Movie.Replace('\\', '/')));
                // A lower child index is nearer the front, so the movie sits over ColorBox.
                Assert.True(toy.Form.Controls.GetChildIndex(flash) < toy.Form.Controls.GetChildIndex(colorBox));
                colorBox.BackColor = Color.White;
                toy.Press(Keys.A);
                AssertColourFromGrid(colorBox.BackColor);
            }
        }

        [Fact]
        public void GuardDropsTheMessagesThatItListsAndHandlesOthers()
        {
            using (Toy toy = new Toy())
            {
                // WndProc is protected, so it is reached by reflection and fed messages directly,
                // bypassing the queue and the message filters.
                MethodInfo wndProc = typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                int mouseDowns = 0;
                toy.Form.MouseDown += delegate { mouseDowns++; };
                // 0x204 is the right-button-down message the hook also watches. Of the four
                // messages, exactly one may reach MouseDown, and none may close or hide the form.
                foreach (int msg in new[] { 0x10, 123, 0x204, Toy.WM_LBUTTONDOWN })
                {
                    wndProc.Invoke(toy.Form, new object[] { Message.Create(toy.Form.Handle, msg, IntPtr.Zero, IntPtr.Zero) });
                }

                Assert.False(toy.Form.IsDisposed);
                Assert.True(toy.Form.Visible);
                Assert.Equal(1, mouseDowns);
            }
        }
    }
}
