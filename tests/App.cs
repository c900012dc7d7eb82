using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace XNetSDKDemo.Tests
{
    /// <summary>
    /// The program as a user starts it: Config.ini with an [Account], the main window shown, the
    /// device stand-in logging to stand-in.log. Test bodies run on one UI thread, where every message
    /// box that comes up (there or on an SDK thread) is closed and its text kept in Messages.
    /// </summary>
    public static class App
    {
        public const string Password = "123456";
        public static readonly List<string> Messages = new List<string>();
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly string logFile = Path.GetFullPath("stand-in.log");
        static int nextAddress;
        static bool started;

        static App()
        {
            foreach (string dir in new[] { "Picture", "Record", "Download" })
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
            File.Delete("UserInfo.xml");
            File.Delete(logFile);
            File.WriteAllText("Config.ini", "[Account]\nUuid=uuid-1\nAppKey=key-2\nAppSecret=secret-3\nMovedCard=4\n[Language]\nDefaultLanguage=English\n");
            Environment.SetEnvironmentVariable("XNETSDK_LOG", logFile);
            Thread ui = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => CloseMessageBoxes();
                closer.Start();
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static XNetSDKDemo Main { get { return XNetSDKDemo.Instance; } }

        /// <summary>Runs a test body on the UI thread.</summary>
        public static void Do(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        if (!started)
                        {
                            started = true;
                            XNetSDKDemo.Instance.Show();
                            Application.DoEvents();
                        }
                        body();
                    }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) error.Throw();
        }

        static void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                // Mono's message box keeps its text in this field.
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                if (box.Tag == null)
                {
                    box.Tag = text;
                    lock (Messages) Messages.Add(text);
                    box.BeginInvoke(new MethodInvoker(box.Close));
                }
            }
        }

        /// <summary>The messages shown since the last call.</summary>
        public static string[] TakeMessages()
        {
            lock (Messages)
            {
                string[] all = Messages.ToArray();
                Messages.Clear();
                return all;
            }
        }

        /// <summary>Pumps the UI until done() holds, or fails after ms.</summary>
        public static void Wait(Func<bool> done, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Calls a form's own handler or method, by default as (sender, EventArgs.Empty).</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                return m.Invoke(target, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>The stand-in's log from a mark on (a mark is the log's length then).</summary>
        public static int LogMark()
        {
            return File.Exists(logFile) ? File.ReadAllText(logFile).Length : 0;
        }

        public static string Log(int mark)
        {
            return File.ReadAllText(logFile).Substring(mark);
        }

        /// <summary>A device address not used before.</summary>
        public static string NewAddress()
        {
            return "192.0.2." + Interlocked.Increment(ref nextAddress);
        }

        /// <summary>Adds a device with the Add Device dialog's OK button (after beforeOk); returns what it showed.</summary>
        public static string[] AddDevice(string address, string port = "34567", string user = "admin", string password = Password, Action beforeOk = null)
        {
            AddDevForm form = new AddDevForm();
            Get<TextBox>(form, "textBoxIP").Text = address;
            Get<TextBox>(form, "textBoxPort").Text = port;
            Get<TextBox>(form, "textBoxUsername").Text = user;
            Get<TextBox>(form, "textBoxPassword").Text = password;
            if (beforeOk != null) beforeOk();
            Call(form, "buttonOK_Click");
            form.Dispose();
            return TakeMessages();
        }

        public static TreeNode Node(string address)
        {
            return Main.devForm.DevTree.Nodes.Cast<TreeNode>().LastOrDefault(n => n.Text == address);
        }

        /// <summary>Adds a device and shows channel ch of it in pane nPane, as a user double-clicks it.</summary>
        public static VideoForm Live(string address, int nPane, int ch)
        {
            if (Node(address) == null) AddDevice(address);
            Main.SetActiveWnd(nPane);
            TreeNode channel = Node(address).Nodes[ch];
            Call(Main.devForm, "DevTree_NodeMouseClick", Main.devForm.DevTree, new TreeNodeMouseClickEventArgs(channel, MouseButtons.Left, 1, 0, 0));
            Call(Main.devForm, "DevTree_NodeMouseDoubleClick", Main.devForm.DevTree, new TreeNodeMouseClickEventArgs(channel, MouseButtons.Left, 2, 0, 0));
            return Main._videoForm[nPane];
        }
    }
}
