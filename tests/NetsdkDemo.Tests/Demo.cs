/*
 * Drives the NetsdkDemo form through its private fields. An orderer sorts test cases by method
 * metadata token. Demo shows a form, reads and sets control text by field name, clicks buttons
 * while a timer captures and closes message boxes, and pumps messages while it waits. Disposing a
 * Demo logs out if it is still logged in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using netsdkdemoV7;
using Xunit.Abstractions;
using Xunit.Sdk;

// The stand-in NVR is one device for the whole run: the tests take turns, in the order they are written.
[assembly: Xunit.TestCaseOrderer("netsdkdemoV7.Tests.WrittenOrder", "NetsdkDemo.Tests")]

namespace netsdkdemoV7.Tests
{
    public class WrittenOrder : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            // Sorting by metadata token puts the cases in the order their methods appear in the
            // compiled type.
            return testCases.OrderBy(t => t.TestMethod.Method.ToRuntimeMethod().MetadataToken);
        }
    }

    // The program's form, shown, driven through its own controls as a user drives it.
    sealed class Demo : IDisposable
    {
        public const string Password = "Nvr#2026";
        public readonly NetsdkDemo Form = new NetsdkDemo();

        public Demo()
        {
            Form.Show();
            // Pumping messages once lets the form's load handling run before a test reads its
            // state.
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            // An unknown name makes GetField return null, so this throws; value-type fields such
            // as a uint handle are unboxed by the cast.
            return (T)typeof(NetsdkDemo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string this[string name]
        {
            get { return Get<Control>(name).Text; }
            set { Get<Control>(name).Text = value; }
        }

        // Clicks a button; each message box it shows is read and closed. Returns their texts.
        public List<string> Click(string button)
        {
            var shown = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // A message box blocks PerformClick inside its own message loop. That loop still
                // fires this timer, which records the box text and closes the box so the click can
                // return.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                Get<Button>(button).PerformClick();
            }
            Application.DoEvents();
            return shown;
        }

        public void Wait(int milliseconds)
        {
            // Sleeping in 10 ms steps between pumps keeps form timers and UI-thread callbacks
            // running during the wait.
            for (var end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
        }

        public List<string> Login(string password = Password)
        {
            this["ipTextBox"] = "127.0.0.1";
            this["passwordTextBox"] = password;
            return Click("loginButton");
        }

        public void Dispose()
        {
            // Logging out here frees the device for the next test, even after a failed assertion.
            if (this["loginButton"] == "Logout")
            {
                Click("loginButton");
            }
            Form.Close();
            Form.Dispose();
        }
    }
}
