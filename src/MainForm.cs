/*
 * Runs a full-screen, topmost toy window that turns each key release into a random color, shape,
 * photo or picture-and-sound pair, and brings back its menu only after a shift key followed by H.
 * MainFormLoad builds the global input hook and wires its events, and the Continue button starts
 * it, so the form must have loaded before either button is clicked. Each key down is logged and
 * passed through ShiftH, and each key up is logged and sent to PlayMode, which picks a routine
 * from the shared MyGlobalStuff.PlayMode string that the radio buttons set. Content comes from
 * folders under the common application data LapToy folder, and CheckDir reveals only the Animals,
 * Letters and Photos choices whose folders exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gma.System.Windows;
using System.IO;
using System.Media;

namespace LapToy
{
    /// <summary>
    /// Description of MainForm.
    /// 
    /// Add references AxShockwaveFlashObjects.dll and Interop.ShockwaveFlashObjects.dll 
    /// to your project in the COM imports with flash
    /// 
    /// </summary>
    partial class MainForm : Form
    {
        /// <summary>
        /// Global mouse and keyboard hook, created in MainFormLoad, started by Continue and stopped
        /// by Exit, so it is null until the form has loaded.
        /// </summary>
        private Gma.System.Windows.UserActivityHook actHook;
        //global mouse events

        private const int WM_CONTEXTMENU = 123;


        public MainForm()
        {

            InitializeComponent();

        }

        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Blocks here until Application.Exit, which ButtonStopClick calls.
            Application.Run(new MainForm());
        }

        private void ButtonStartClick(object sender, EventArgs e)
        {
            // ShiftH also calls this method on every key down, so these steps repeat throughout
            // play, not only on Continue.
            KeyboardManager.DisableSystemKeys();
            groupMenu.Hide();
            axShockwaveFlash1.Focus();
            label1.BringToFront();
            actHook.Start();
        }

        //ButtonStop - exit the program
        void ButtonStopClick(object sender, EventArgs e)
        {
            // Undoes DisableSystemKeys and stops the hook before Application.Exit ends the message
            // loop.
            KeyboardManager.EnableSystemKeys();
            groupMenu.Hide();
            actHook.Stop();
            Application.Exit();
        }


        //ShiftH - exit the program
        bool ShiftH(object sender, KeyEventArgs e)
        {
            
            // Runs the Continue steps first, which hide the menu; when this returns true,
            // MyKeyDown shows the menu afterwards, so it opens only on the exit sequence.
            ButtonStartClick(sender, e);

            // State carries across calls: flgExit1 is 1 only when the previous key down was a
            // shift key. Example: LShiftKey sets it to 1 and returns false; a following H finds 1,
            // resets it to 0 and returns true; any other key resets it to 0.
            if (MyGlobalStuff.flgExit1 == 1)
            {
                if (e.KeyData.ToString().CompareTo("H") == 0 || e.KeyData.ToString().CompareTo("h") == 0)
                {
                    MyGlobalStuff.flgExit1 = 0;
                    return true;
                }
            }
            MyGlobalStuff.flgExit1 = 0;
            // Compares the key's name as text, so only these exact names arm the flag.
            if (e.KeyData.ToString().CompareTo("LShiftKey") == 0 || e.KeyData.ToString().CompareTo("RShiftKey") == 0)
            {
                MyGlobalStuff.flgExit1 = 1;
            }
            
            return false;
        }


        #region OnLoad

        void MainFormLoad(object sender, EventArgs e)
        {
            // Besides maximizing, removes the border and keeps the window above others so it
            // covers the screen.
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;

            // Created but not started; events arrive only after ButtonStartClick calls Start.
            actHook = new UserActivityHook();
            
            actHook.OnMouseActivity += new MouseEventHandler(MouseMoved);
            actHook.KeyDown += new KeyEventHandler(MyKeyDown);
            actHook.KeyPress += new KeyPressEventHandler(MyKeyPress);
            actHook.KeyUp += new KeyEventHandler(MyKeyUp);
            // Runs once at load, so a content folder added later is offered only after a restart.
            CheckDir();
        }
        #endregion




        #region snitches

        public void MouseMoved(object sender, MouseEventArgs e)
        {
            // Only button events are logged; plain moves arrive with Clicks of 0 and are skipped.
            if (e.Clicks > 0)
            {
                LogWrite("MouseButton \t- " + e.Button.ToString());
            }
        }

        public void MyKeyDown(object sender, KeyEventArgs e)
        {
            LogWrite("KeyDown \t- " + e.KeyData.ToString());
            if (ShiftH(sender, e) == true)
            {
                // Every play surface is hidden and the menu raised so Continue or Exit can be
                // clicked.
                photosBox.Hide();
                textBox.Hide();
                axShockwaveFlash1.Hide();
                ColorBox.Hide();
                groupMenu.Show();
                groupMenu.BringToFront();
            }
        }

        public void MyKeyPress(object sender, KeyPressEventArgs e)
        {
            LogWrite("KeyPress \t- " + e.KeyChar);
        }

        public void MyKeyUp(object sender, KeyEventArgs e)
        {
            LogWrite("KeyUp \t\t- " + e.KeyData.ToString());
            // Content changes on key up, so one change is made per key release.
            PlayMode();
        }


        private void LogWrite(string txt)
        {
            textBox.AppendText(txt + Environment.NewLine);
            // Puts the caret after the newest line.
            textBox.SelectionStart = textBox.Text.Length;

        }
        #endregion

        public void PlayMode()
        {
            // PlayMode stays null until a radio button changes it, because the designer checks
            // Colors before attaching its handler; null, "Ballons" and any other unmatched value
            // fall through to PlayColors.
            switch (MyGlobalStuff.PlayMode)
            {
                case "Photos": PlayPictures(); return;
                case "Shapes": PlayShapes(); return;
                case "Colors": PlayColors(); return;
                case "Letters": PlayMix("Letters"); return;
                case "Animals": PlayMix("Animals"); return;
            }
            PlayColors();
        }

        #region PlayModes
        private void PlayShapes()
        {//load new shape then sound then a page
            photosBox.Hide();
            textBox.Hide();
            axShockwaveFlash1.Hide();
            ColorBox.Hide();
            // Draws straight onto the form surface, which shows once the other controls are
            // hidden.
            DrawShape();
            PlaySound();

        }

        private void PlayPictures()
        {
            Random random = new Random();
            DirectoryInfo photosDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LapToy\\Photos\\");
            if (photosDir.Exists)
            {
                FileInfo[] files = photosDir.GetFiles("*.jpg");
                if (files.Length > 0)
                {
                    // When the folder is missing or holds no .jpg, the previous image stays and
                    // only a sound plays.
                    photosBox.ImageLocation = photosDir.FullName + files[random.Next(files.Length)].Name;
                }
            }
            PlaySound();
            // Blocks the UI thread for 100 ms after each change, as PlayColors and PlayMix also
            // do.
            System.Threading.Thread.Sleep(100);
        }

        private void PlayColors()
        { // load new color then sound then a page
            Random random = new Random();
            // Each channel is 32 times a value from 0 to 7, so 0 to 224 in steps of 32, giving 512
            // colors. Example: draws of 7, 0 and 4 give (224, 0, 128).
            ColorBox.BackColor = Color.FromArgb(32 * random.Next(8), 32 * random.Next(8), 32 * random.Next(8));
            
            PlaySound();
            System.Threading.Thread.Sleep(100);
        }

        #endregion
        private void PlaySound()
        {
            Random randomNote = new Random();
            DirectoryInfo Dwav = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LapToy\\notes\\");
            // A missing notes folder shows a message box on every call, while an empty one plays
            // nothing.
            if (Dwav.Exists)
            {
                FileInfo[] files = Dwav.GetFiles("*.wav");
                if (files.Length > 0)
                {
                    var sndPlayer = new SoundPlayer();
                    sndPlayer.SoundLocation = Dwav.FullName + "\\" + files[randomNote.Next(files.Length)].Name;
                    // Play returns at once, so the note sounds while the key handling goes on.
                    sndPlayer.Play();
                }
            }
            else
            {
                MessageBox.Show("no folder");
            }
        }


        #region CheckedChanged

        void Colors_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button is checked and when it is unchecked, and
            // none of these handlers reads Checked.
            MyGlobalStuff.PlayMode = "Colors";
            ColorBox.Show();
            ColorBox.BringToFront();
            // Raised again so the menu stays above the surface just shown.
            groupMenu.BringToFront();
        }

        void Photos_CheckedChanged(object sender, EventArgs e)
        {
            MyGlobalStuff.PlayMode = "Photos";
            photosBox.Show();
            photosBox.BringToFront();
            groupMenu.BringToFront();
        }

        void Letters_CheckedChanged(object sender, EventArgs e)
        {
            MyGlobalStuff.PlayMode = "Letters";
            // Letters and Animals reuse photosBox, which PlayMix fills with the chosen image.
            photosBox.Show();
            photosBox.BringToFront();
            groupMenu.BringToFront();
        }

        void Animals_CheckedChanged(object sender, EventArgs e)
        {
            MyGlobalStuff.PlayMode = "Animals";
            photosBox.Show();
            photosBox.BringToFront();
            groupMenu.BringToFront();
        }

        void Ballons_CheckedChanged(object sender, EventArgs e)
        { //combined sounds with swf data
            MyGlobalStuff.PlayMode = "Ballons";
            axShockwaveFlash1.Show();
            // Expects the movie at LapToy\balloons\balloons.swf under common application data.
            string filePathName = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LapToy\\balloons\\balloons.swf";

            axShockwaveFlash1.LoadMovie(0, filePathName);
            axShockwaveFlash1.Movie = filePathName;
            axShockwaveFlash1.BringToFront();
            axShockwaveFlash1.Focus();
            axShockwaveFlash1.Play();
            axShockwaveFlash1.Update();
            axShockwaveFlash1.Show();
            // Keeps the menu above the Flash control so its buttons stay reachable.
            groupMenu.BringToFront();
            
            axShockwaveFlash1.Play();
            axShockwaveFlash1.Focus();
        }
        #endregion

        /// <summary>
        /// An image and a sound are paired by base name. The file's name without its extension is
        /// given .jpg and .Wav, so both "cat.jpg" and "cat.wav" give "cat", and "big.cat.jpg"
        /// gives "big.cat".
        /// </summary>
        private void PlayMix(string folder)

        {  //folder is parent folder for getting directories
            Random random = new Random();
            DirectoryInfo folderDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LapToy\\" + folder + "\\");
            if (folderDir.Exists)
            {
                // Lists every file, so a base name is weighted by how many files share it: with
                // cat.jpg, cat.wav and dog.jpg, "cat" is picked 2 times in 3.
                FileInfo[] files = folderDir.GetFiles("*.*");

                if (files.Length > 0)
                {
                    string fileName = Path.GetFileNameWithoutExtension(files[random.Next(files.Length)].Name);
                    photosBox.ImageLocation = folderDir.FullName + "\\" + fileName + ".jpg";
                    var sndPlayer = new SoundPlayer();
                    sndPlayer.SoundLocation = folderDir.FullName + "\\" + fileName + ".Wav";
                    sndPlayer.Play();
                }
            }
            System.Threading.Thread.Sleep(100);
        }


        //check if any directories
        public DirectoryInfo[] getDirectories(DirectoryInfo dir)
        {//dir is current parent root
            // A missing folder yields an empty array, so the loop in CheckDir runs zero times and
            // the three choices keep their hidden, disabled designer state.
            return dir.Exists ? dir.GetDirectories() : new DirectoryInfo[0];

        }
        private void CheckDir()
        {
           
            DirectoryInfo Parentdir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LapToy\\");
            foreach (DirectoryInfo subDir in getDirectories(Parentdir))
            {
                // The comparison is exact and case-sensitive, so a folder named "animals" leaves
                // its button hidden.
                if (subDir.Name == "Animals")
                {
                    Animals.Show();
                    Animals.Enabled = true;
                }
                else if (subDir.Name == "Letters")
                {
                    Letters.Show();
                    Letters.Enabled = true;
                }
                else if (subDir.Name == "Photos")
                {
                    Photos.Show();
                    Photos.Enabled = true;

                }

            }
        }

        #region  Draw
        

        private void DrawShape()
        {
            Random drawRandom = new Random();
            Brush b = new SolidBrush(Color.FromArgb(32 * drawRandom.Next(8), 32 * drawRandom.Next(8), 32 * drawRandom.Next(8)));
            Graphics g = this.CreateGraphics();
            // Next(5) gives 0 to 4, halved by integer division: 0 and 1 give case 0, 2 and 3 give
            // case 1, 4 gives case 2. Cases 1 and 2 both draw an ellipse, so ellipses come 3 times
            // in 5 and rectangles 2 in 5.
            int i = (drawRandom.Next(5) / 2);
            // Wipes the previous shape so only one shows at a time.
            g.Clear(Color.White);
            switch (i)
            {
                // The corner lies anywhere in the form and the size is 0 to 999 pixels each way,
                // so a shape may run past the edge or be empty.
                case 0: g.FillRectangle(b, new Rectangle(drawRandom.Next(Width),
                   drawRandom.Next(Height), drawRandom.Next(1000), drawRandom.Next(1000))); break;
                case 1: g.FillEllipse(b, new Rectangle(drawRandom.Next(Width),
                  drawRandom.Next(Height), drawRandom.Next(1000), drawRandom.Next(1000))); break;
                case 2: g.FillEllipse(b, new Rectangle(drawRandom.Next(Width),
                  drawRandom.Next(Height), drawRandom.Next(1000), drawRandom.Next(1000))); break;
            }
            // Both objects are created per call and disposed here.
            b.Dispose();
            g.Dispose();
        }

        #endregion



        #region Profilers


        protected override void WndProc(ref Message m)
        {
            // Messages whose number is in this set are dropped without reaching base handling; all
            // others pass through unchanged.
            if (m.Msg == (int)Keys.LWin || m.Msg == (int)Keys.ShiftKey ||
                m.Msg == (int)Keys.LMenu || m.Msg == (int)Keys.RMenu ||
                m.Msg == 0x00A6 ||
                m.Msg == 0x0204 || m.Msg == 0x0205 || m.Msg == 0x0206 ||
                m.Msg == WM_CONTEXTMENU)
            {
                return;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        #endregion

        void Shapes_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the mode only; PlayShapes hides the other controls itself on each key up.
            MyGlobalStuff.PlayMode = "Shapes";
        }
    }
}
