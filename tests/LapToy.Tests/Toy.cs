/*
 * Builds the fixture for each test. The constructor resets the shared static state, creates under
 * Data notes/C.wav and each missing folder and file the test names, and shows a MainForm. Send and
 * Press push messages through the application's message filters. Dispose stops the form's hook,
 * disposes the form and removes, newest first, only what Make created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Gma.System.Windows;

namespace LapToy.Tests
{
    /// <summary>
    /// A MainForm shown as Main shows it, over a data folder that holds a note and the given files.
    /// What it made in the data folder is removed again, and its hook stopped, when it is disposed.
    /// </summary>
    internal sealed class Toy : IDisposable
    {
        public const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102, WM_LBUTTONDOWN = 0x201;
        public static readonly string Data = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/LapToy/";

        public readonly MainForm Form;
        private readonly List<string> made = new List<string>();

        public Toy(params string[] files)
        {
            // MyGlobalStuff is static, so a mode or exit flag left by an earlier test would
            // otherwise carry into this form.
            MyGlobalStuff.PlayMode = null;
            MyGlobalStuff.flgExit1 = 0;
            Make("notes/C.wav");
            foreach (string file in files)
            {
                Make(file);
            }
            Form = new MainForm();
            Form.Show();
        }

        private void Make(string file)
        {
            // For "Photos/red.jpg" the three paths are Data, Data+"Photos" and the file. For
            // "Photos/" the third path names the folder just made and is skipped, so only the
            // folder is created and recorded.
            string[] paths = { Data, Data + Path.GetDirectoryName(file), Data + file };
            foreach (string path in paths)
            {
                if (Directory.Exists(path) || File.Exists(path))
                {
                    continue;
                }
                if (path != paths[2])
                {
                    Directory.CreateDirectory(path);
                }
                else if (path.EndsWith(".jpg"))
                {
                    // A .jpg is a blank 8×8 bitmap, and any other name gets a copy of the C.wav
                    // that sits beside the test binaries.
                    new Bitmap(8, 8).Save(path, ImageFormat.Jpeg);
                }
                else
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C.wav"), path);
                }
                made.Add(path);
            }
        }

        public T Find<T>(string name) where T : Control
        {
            // Nested controls are searched too, and a missing name throws at [0].
            return (T)Form.Controls.Find(name, true)[0];
        }

        // A message handed to the program's message filters, where the hook reads it.
        public void Send(int msg, Keys key)
        {
            // LParam zero gives the hook keycode 0, so a Shift sent here is read as left Shift.
            Message m = Message.Create(IntPtr.Zero, msg, (IntPtr)key, IntPtr.Zero);
            Application.FilterMessage(ref m);
        }

        public void Press(Keys key)
        {
            Send(WM_KEYDOWN, key);
            Send(WM_KEYUP, key);
        }

        /// <summary>
        /// The hook's filter is application-wide and outlives the form, so it is stopped first
        /// through the private actHook field; otherwise later tests' messages would still reach
        /// this form.
        /// </summary>
        public void Dispose()
        {
            ((UserActivityHook)typeof(MainForm).GetField("actHook", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).Stop();
            Form.Dispose();
            // Walking the list backwards deletes files before the folders that were made to hold
            // them.
            for (int i = made.Count - 1; i >= 0; i--)
            {
                if (File.Exists(made[i]))
                {
                    File.Delete(made[i]);
                }
                else
                {
                    Directory.Delete(made[i]);
                }
            }
        }
    }
}
