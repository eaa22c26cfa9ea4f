/*
 * Provides the two fixtures the tests share. Emulator starts the emulator process on a sample RAM
 * image and reads or writes that RAM directly. App builds and shows Form1 and reaches its private
 * fields and handlers by reflection. A test starts an Emulator, then App.Connected types the
 * process name and base address and presses connect, so the form works on the RAM the test
 * inspects. The assembly attribute runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SSF_SRWF;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SSF_SRWF.Tests
{
    /// <summary>
    /// The emulator stand-in (stubs/ssf) running the sample RAM, and direct reads of its memory.
    /// </summary>
    public sealed class Emulator : IDisposable
    {
        /// <summary>
        /// Added to every offset in Read and Write.
        /// </summary>
        public const int Ram = 0x06000000;
        /// <summary>
        /// Walks up from the test assembly's folder to the first folder that contains the emulator
        /// directory.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly string Plain, Pointer, BasePlus;
        private readonly Process process;

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool ReadProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, [Out] byte[] lpBuffer, uint nSize, out uint lpNumberOfBytesRead);

        public Emulator(string name = "SSF", string image = "ram.bin")
        {
            var info = new ProcessStartInfo(Path.Combine(Root, "stubs/ssf", name), Sample(image))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(info);
            // Each ReadLine blocks until the process prints that line, so construction waits for
            // all three.
            Plain = process.StandardOutput.ReadLine();
            Pointer = process.StandardOutput.ReadLine();
            BasePlus = process.StandardOutput.ReadLine();
        }

        public static string Sample(string file)
        {
            return Path.Combine(Root, "stubs/sample/out", file);
        }

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(Emulator).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "stubs/ssf")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        public byte[] Read(int offset, int size)
        {
            byte[] buffer = new byte[size];
            uint done;
            // A failed read fails the test.
            Assert.True(ReadProcessMemory(IntPtr.Zero, (IntPtr)(Ram + offset), buffer, (uint)size, out done));
            return buffer;
        }

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, byte[] lpBuffer, uint nSize, out uint lpNumberOfBytesWritten);

        /// <summary>
        /// Changes the stand-in's RAM behind the program's back, as the running game does.
        /// </summary>
        public void Write(int offset, params byte[] data)
        {
            uint done;
            Assert.True(WriteProcessMemory(IntPtr.Zero, (IntPtr)(Ram + offset), data, (uint)data.Length, out done));
        }

        /// <summary>
        /// The RAM offset that entry k of the self-relative big-endian offset table at table points at.
        /// </summary>
        public int Entry(int table, int k)
        {
            byte[] b = Read(table + 4 * k, 4);
            // The 32-bit big-endian value is added to the entry's own address: bytes 00 00 01 00
            // at table + 8 give table + 8 + 0x100.
            return table + 4 * k + (b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        public int Word(int offset)
        {
            byte[] b = Read(offset, 2);
            return (b[0] << 8) + b[1];
        }

        public void Dispose()
        {
            // Waiting ensures the process has ended before the next test starts one.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }

    /// <summary>
    /// Form1 as Program.Main builds it, shown, with its private members reached by name.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public App()
        {
            // Pumping messages lets load-time handlers run before any control is read.
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Connects with button13_Click, as the user does with a process name and base address.
        /// </summary>
        public static App Connected(Emulator emulator, string address = null, string process = "SSF")
        {
            App app = new App();
            app.Get<TextBox>("searchprocess").Text = process;
            app.Get<TextBox>("Baseaddr").Text = address ?? emulator.Plain;
            app.Click("button13_Click");
            return app;
        }

        public T Get<T>(string name)
        {
            // A name with no field makes Field return null, and GetValue then throws
            // NullReferenceException.
            return (T)Field(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        private static FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return m.Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack, so tests can assert
                // FormatException. The throw after it is never reached.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
            // Lets posted messages update dependent controls before the next assertion.
            Application.DoEvents();
        }

        public void Text(string name, object value)
        {
            // Setting Text raises TextChanged when the text differs, which runs the search lists.
            Get<Control>(name).Text = value.ToString();
        }

        /// <summary>
        /// Runs action and returns the text of every message box it shows, closing each one.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> seen = new List<string>();
            // A modal message box runs its own message loop, so this timer keeps ticking while
            // action waits; each tick closes at most one box.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Uses the box's msgbox_text field when it exists, and otherwise its
                        // caption.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// The text of the code window that the last code output opened.
        /// </summary>
        public string Codes()
        {
            return Get<Form2>("form2").codes.Text;
        }

        public void Dispose()
        {
            // Copied first: disposing a form takes it out of OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f != Form)
                {
                    // Other windows, such as the code window, are disposed before Form1.
                    f.Dispose();
                }
            }
            Form.Dispose();
        }
    }
}
