using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Obnedor;
using Obnedor.ObnedorGUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obnedor.Tests
{
    /// <summary>
    /// Runs the program as it runs itself: ObnedorMain.Main on a thread of its own, whose screens
    /// the tests then use on their own threads, as a user would. Close ends the program through
    /// endProgram, as a window's close button does; Dispose ends it without, for the next test.
    /// </summary>
    sealed class Screens : IDisposable
    {
        public static readonly string Output = Path.GetDirectoryName(typeof(Screens).Assembly.Location);
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        static readonly FieldInfo Shown = typeof(FormManager).GetField("f_current", Hidden);

        public readonly Thread Main;
        public readonly string Folder;
        public Form Current;
        readonly Form Home;

        /// <summary>
        /// Starts the program in folder, which holds "Storage Card"; by default in a copy of the
        /// one shipped, since the XML readers of a run keep their files open.
        /// </summary>
        public Screens(string folder = null)
        {
            Folder = folder ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            if (folder == null)
                foreach (string file in Directory.GetFiles(Path.Combine(Output, "Storage Card"), "*", SearchOption.AllDirectories))
                {
                    string copy = Folder + file.Substring(Output.Length);
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file, copy);
                }
            Directory.SetCurrentDirectory(Folder);
            // A fresh process: empty dictionaries, no screen thread, no screen shown.
            ObnedorMain.categoriesList.Clear();
            ObnedorMain.picturesList.Clear();
            ObnedorMain.sentencesList.Clear();
            ((List<Thread>)typeof(FormManager).GetField("threads", Hidden).GetValue(null)).Clear();
            Shown.SetValue(null, null);
            Main = new Thread(() => typeof(ObnedorMain).GetMethod("Main", Hidden).Invoke(null, null));
            Main.Start();
            Home = Next<HomeForm>();
        }

        /// <summary>Waits for the next screen, of type T, to be shown.</summary>
        public T Next<T>() where T : Form
        {
            Form before = Current;
            for (int i = 0; i < 200; i++)
            {
                Form form = (Form)Shown.GetValue(null);
                if (form != null && form != before && form.IsHandleCreated && form.InvokeRequired)
                {
                    Current = form;
                    return Assert.IsAssignableFrom<T>(form);
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("no new screen after " + before);
        }

        /// <summary>Runs action on the thread of the screen shown.</summary>
        public void Do(Action action)
        {
            Current.Invoke((MethodInvoker)delegate { action(); });
        }

        public T Get<T>(Func<T> read)
        {
            T value = default(T);
            Do(() => value = read());
            return value;
        }

        public Control Find(string name)
        {
            return Current.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get(() => Find(name).Text);
        }

        /// <summary>A tap on a control of the screen shown.</summary>
        public void Tap(Control control)
        {
            Do(() => typeof(Control).GetMethod("OnClick", Hidden).Invoke(control, new object[] { EventArgs.Empty }));
        }

        public void Tap(string name)
        {
            Tap(Find(name));
        }

        /// <summary>Picks the menu item with this text, at any depth of the screen's menu.</summary>
        public void Menu(string text)
        {
            Do(() => FindItem(Current.Menu.MenuItems, text).PerformClick());
        }

        static MenuItem FindItem(Menu.MenuItemCollection items, string text)
        {
            foreach (MenuItem item in items)
            {
                MenuItem found = item.Text == text ? item : FindItem(item.MenuItems, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Closes the screen shown, as its window's close button does.</summary>
        public void Close()
        {
            // Not Invoke: endProgram aborts the first thread, which may be the one closing.
            Current.BeginInvoke((MethodInvoker)delegate { Current.Close(); });
            Main.Join(10000);
        }

        /// <summary>
        /// Ends the loops of the screen shown and of the first home screen, so that the next test
        /// can start the program again in this process.
        /// </summary>
        public void Dispose()
        {
            if (Main.IsAlive)
            {
                foreach (Form form in Current == Home ? new[] { Home } : new[] { Current, Home })
                    form.BeginInvoke((MethodInvoker)delegate { Application.ExitThread(); });
                Main.Join(10000);
                FormManager.endTTS();
            }
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// What the native stand-ins print on standard output while action runs.
    /// </summary>
    static class Native
    {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int to);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);

        public static string[] Printed(Action action)
        {
            string file = Path.GetTempFileName();
            int saved = dup(1);
            int fd = open(file, 577, 420); // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(fd, 1);
            close(fd);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 1);
                close(saved);
            }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        /// <summary>The words that reach the speech engine while action runs.</summary>
        public static string[] Spoken(Action action)
        {
            List<string> words = new List<string>();
            foreach (string line in Printed(action))
                if (line.StartsWith("readTTS ["))
                    words.Add(line.Substring(9, line.LastIndexOf(']') - 9));
            return words.ToArray();
        }
    }
}
