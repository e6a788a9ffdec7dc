using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValbeNex.Tests
{
    /// <summary>
    /// Runs a test on an STA thread in the program folder, pumps the message loop, answers the
    /// modal message boxes and reaches the forms' private members.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The program folder as Mono sees it: the folder of the test host. Each test starts from
        /// the data files that the build puts beside the tests, and from fresh static fields.
        /// </summary>
        public static string Folder => Application.StartupPath;

        static readonly string[] DataFiles = { "RSconfig.dll", "Set0GroupName.dll", "Set1RoomName.dll", "Userconfig.dll", "passSave.dll" };

        /// <summary>Texts of the message boxes answered so far, in order.</summary>
        public static List<string> Messages = new List<string>();

        /// <summary>The bitmaps are blank placeholders: each one the program gets is tagged with its name.</summary>
        sealed class NamedImages : ResourceManager
        {
            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(1, 1) { Tag = name };
            }
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                foreach (string name in DataFiles)
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(Folder, name), true);
                }
                Environment.CurrentDirectory = Folder;
                typeof(RoomSystem).TypeInitializer.Invoke(null, null);
                typeof(StartForm).TypeInitializer.Invoke(null, null);
                typeof(RoomSystem).Assembly.GetType("ValbeNex.Properties.Resources")
                    .GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new NamedImages());
                Messages.Clear();
                Application.ThreadException += (s, e) => failure = failure ?? e.Exception;
                var answer = new System.Windows.Forms.Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Add(Get<string>(box, "msgbox_text"));
                            box.DialogResult = DialogResult.Cancel;
                            box.Close();
                        }
                    }
                };
                answer.Start();
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    failure = failure ?? e;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Dispose();
                }
                answer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception("test failed", failure);
            }
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 3000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return until();
        }

        public static void Wait(int milliseconds)
        {
            Pump(() => false, milliseconds);
        }

        /// <summary>The lines of a data file in the program folder.</summary>
        public static string[] Lines(string name)
        {
            return File.ReadAllText(Path.Combine(Folder, name), Encoding.UTF8).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }

        /// <summary>Sets some lines of a data file, by line number.</summary>
        public static void Edit(string name, params (int line, string text)[] changes)
        {
            string[] lines = Lines(name);
            foreach (var change in changes)
            {
                lines[change.line] = change.text;
            }
            File.WriteAllText(Path.Combine(Folder, name), string.Join("\r\n", lines), new UTF8Encoding(false));
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private handler or a protected On... method.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(owner, args);
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        public static string ImageName(PictureBox picture)
        {
            return (string)picture.Image.Tag;
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }
    }
}
