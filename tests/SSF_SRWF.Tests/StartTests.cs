/*
 * Checks startup and error handling. The first test covers the main window's tab order, a default
 * value and the height switch. The second runs the real Program.Main through reflection and drives
 * the window from a timer, stepping through connecting, a failing save and a good save. Clicks are
 * posted to the message loop so that a thrown exception takes the program's own path. App.Messages
 * collects the message boxes shown while Main runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsTabsInOrder()
        {
            using (App app = new App())
            {
                Assert.True(app.Form.Visible);
                TabControl tabs = app.Get<TabControl>("TabControl");
                Assert.Equal(new[] { "ロボット", "パイロット", "武器", "システム", "戦闘中ユニット", "戦闘中ユニット(2)", "ダメージ計算" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Equal("SSF", app.Get<TextBox>("searchprocess").Text);
                // tabPage11 sits in a tab control placed on tabPage1, so its grandparent is
                // tabPage1.
                Assert.Same(app.Get<TabPage>("tabPage11").Parent.Parent, app.Get<TabPage>("tabPage1"));
                // Checking checkBox4 grows the window to 968 pixels, and unchecking it returns it
                // to 863.
                app.Get<CheckBox>("checkBox4").Checked = true;
                Assert.Equal(968, app.Form.Height);
                app.Get<CheckBox>("checkBox4").Checked = false;
                Assert.Equal(863, app.Form.Height);
            }
        }

        /// <summary>
        /// A left click posted to the button's window, so that it runs through the message loop.
        /// </summary>
        private static void Click(Control button)
        {
            Assembly forms = typeof(Control).Assembly;
            // PostMessage is found by name and by its four parameters on the Forms assembly's
            // internal XplatUI type, which is reached through reflection.
            MethodInfo post = forms.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            Type msg = forms.GetType("System.Windows.Forms.Msg");
            // 0x201 and 0x202 are the Win32 left-button down and up messages. wParam 1 marks the
            // left button as held, and lParam 0x50005 packs the point x = 5, y = 5 into its low
            // and high words.
            post.Invoke(null, new object[] { button.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, (IntPtr)0x50005 });
            post.Invoke(null, new object[] { button.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, (IntPtr)0x50005 });
        }

        [Fact]
        public void AThrowingClickIsShownAndTheProgramGoesOn()
        {
            using (Emulator emu = new Emulator())
            {
                // The record whose word at offset 36 must hold the saved HP at the end.
                int record = emu.Entry(0x30368, 1);
                bool open = false;
                int step = 0, ticks = 0;
                Timer timer = new Timer { Interval = 100 };
                // Each 100 ms tick does at most one step, so the message loop can handle the
                // posted clicks between steps.
                timer.Tick += delegate
                {
                    Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                    Func<string, Control> get = name => (Control)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // Stops if the form is gone or after 100 ticks (about 10 seconds). Closing the
                    // form ends Main, so a stuck step cannot hang the test.
                    if (form == null || !form.Visible || ++ticks > 100)
                    {
                        form?.Close();
                        return;
                    }
                    if (box != null)
                    {
                        return;     // App.Messages reads and closes it
                    }
                    // Step 0 sets the emulator's base address and clicks button13. Steps 1 and 2
                    // save HP "abc", which throws, and then 4300. Step 3 notes that the form
                    // survived and closes it.
                    if (step == 0)
                    {
                        get("Baseaddr").Text = emu.Plain;
                        Click(get("button13"));
                        step++;
                    }
                    else if (step == 1 || step == 2)
                    {
                        get("hitp").Text = step == 1 ? "abc" : "4300";
                        Click(get("SAVE"));
                        step++;
                    }
                    else
                    {
                        open = true;
                        form.Close();
                    }
                };
                timer.Start();
                // Main returns only when the form closes, so every step above runs inside this
                // call.
                List<string> seen = App.Messages(() => typeof(Form1).Assembly.GetType("SSF_SRWF.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
                timer.Dispose();

                Assert.True(open);
                // The single message is the FormatException's own text, the same one int.Parse
                // gives for "abc".
                Assert.Equal(new[] { Assert.Throws<FormatException>(() => int.Parse("abc")).Message }, seen);
                // The good save still reached the emulator after the failed one.
                Assert.Equal(4300, emu.Word(record + 36));
            }
        }
    }
}
