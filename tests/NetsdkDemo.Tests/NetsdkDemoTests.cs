/*
 * xUnit tests run in written order and drive the form through Demo against an NVR at 127.0.0.1.
 * They check which buttons are enabled, the exact message-box texts each click raises, the camera
 * list, and PTZ values read back after set and move commands. They also cover re-login after the
 * process gets a HUP signal and recording into test.h264. A last test calls the address helpers
 * and the private GetChnState directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using netsdkdemoV7;
using netsdkdemoV7.nvrsdk;
using Xunit;

namespace netsdkdemoV7.Tests
{
    public class NetsdkDemoTests
    {
        [Fact]
        public void StartShowsTheFormReadyToLogIn()
        {
            using (var demo = new Demo())
            {
                // Only constructing the form has happened here, so SDK initialisation must come
                // from the form's startup.
                Assert.True(NetSdk.isNvrSdkInit);
                Assert.Equal("Login", demo["loginButton"]);
                Assert.False(demo.Get<Button>("getDeviceListButton").Enabled);
                Assert.False(demo.Get<Button>("liveButton").Enabled);
                Assert.False(demo.Get<Button>("stopButton").Enabled);
            }
        }

        [Fact]
        public void FirstLoginActivatesTheNvrAndLogoutEndsIt()
        {
            using (var demo = new Demo())
            {
                // An empty password raises two boxes in this order, activation first, while the
                // default password right after raises none.
                Assert.Equal(new[] { "Active Error", "Login Error" }, demo.Login(""));

                Assert.Empty(demo.Login());
                Assert.Equal("Logout", demo["loginButton"]);
                Assert.True(demo.Get<Button>("getDeviceListButton").Enabled);
                Assert.True(demo.Get<Button>("liveButton").Enabled);

                demo.Click("loginButton");
                Assert.Equal("Login", demo["loginButton"]);
                Assert.False(demo.Get<Button>("getDeviceListButton").Enabled);
                Assert.False(demo.Get<Button>("liveButton").Enabled);
            }
        }

        [Fact]
        public void LoginWithAWrongPasswordOrAddressFails()
        {
            using (var demo = new Demo())
            {
                Assert.Equal(new[] { "Login Error" }, demo.Login("wrong"));
                // A correct password on port 8080 must still fail. The port change lives only in
                // this test's fresh form.
                demo["portNumericUpDown"] = "8080";
                Assert.Equal(new[] { "Login Error" }, demo.Login());
                Assert.Equal("Login", demo["loginButton"]);
                Assert.False(demo.Get<Button>("getDeviceListButton").Enabled);
            }
        }

        [Fact]
        public void GetListsTheCamerasWithTheirState()
        {
            using (var demo = new Demo())
            {
                demo.Login();
                Assert.Empty(demo.Click("getDeviceListButton"));
                var list = demo.Get<ComboBox>("deviceListComboBox");
                // Each entry is the camera name with its channel state in parentheses. The
                // repeated Get must replace the items, not append a second set of three.
                Assert.Equal(new[] { "PTZ-D2040(CONNECT)", "PTZ-D4060(CONNECT)", "IPC-B2120(CONNECTFAILED)" },
                    list.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal(0, list.SelectedIndex);
                Assert.Empty(demo.Click("getDeviceListButton"));
                Assert.Equal(new[] { "PTZ-D2040(CONNECT)", "PTZ-D4060(CONNECT)", "IPC-B2120(CONNECTFAILED)" },
                    list.Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void PtzButtonsMoveTheSelectedCamera()
        {
            using (var demo = new Demo())
            {
                demo.Login();
                // no camera listed yet: nothing to move or read
                Assert.Empty(demo.Click("button_up"));
                Assert.Empty(demo.Click("button_getPtzCoordinateCfg"));
                demo.Click("getDeviceListButton");
                demo.Get<ComboBox>("deviceListComboBox").SelectedIndex = 1;
                // Set PTZ acts on the last camera a call named: away from pan 0, so a move left does not wrap
                demo.Click("button_getPtzCoordinateCfg");
                demo["CoordinatexBox"] = "180";
                demo["CoordinateyBox"] = "45";
                demo["RatioBox"] = "10";
                Assert.Empty(demo.Click("SetPtz"));

                // Reads a box, starts a move, lets it run 300 ms with messages pumped, stops it,
                // reads the coordinates again and returns the change. For example, a tilt going
                // from 45 to 47 returns +2, which passes the "up" check.
                Func<string, string, string, double> move = (button, stop, box) =>
                {
                    double before = double.Parse(demo[box]);
                    Assert.Empty(demo.Click(button));
                    demo.Wait(300);
                    Assert.Empty(demo.Click(stop));
                    demo.Click("button_getPtzCoordinateCfg");
                    return double.Parse(demo[box]) - before;
                };
                Assert.True(move("button_up", "button_stop", "CoordinateyBox") > 0);
                Assert.True(move("button_down", "button_stop", "CoordinateyBox") < 0);
                Assert.True(move("button_right", "button_stop", "CoordinatexBox") > 0);
                Assert.True(move("button_left", "button_stop", "CoordinatexBox") < 0);
                // Far and near change the ratio and are ended by the zoom stop button, not the
                // pan/tilt stop.
                Assert.True(move("button_far", "button_zoomstop", "RatioBox") > 0);
                Assert.True(move("button_near", "button_zoomstop", "RatioBox") < 0);
                Assert.Empty(demo.Click("button_wiperopen"));
                Assert.Empty(demo.Click("button_wiperclose"));

                demo.Get<ComboBox>("deviceListComboBox").SelectedIndex = 2;
                // Index 2 is the camera listed as CONNECTFAILED, so a PTZ command to it reports
                // NET_SendPtzCmd Error.
                Assert.Equal(new[] { "NET_SendPtzCmd Error" }, demo.Click("button_up"));
            }
        }

        [Fact]
        public void SetButtonsSendTheTypedValues()
        {
            using (var demo = new Demo())
            {
                demo.Login();
                demo.Click("getDeviceListButton");
                demo.Click("button_getPtzCoordinateCfg");

                demo["CoordinatexBox"] = "120";
                Assert.Empty(demo.Click("button_setPtzCoordinatexCfg"));
                demo["CoordinateyBox"] = "30";
                Assert.Empty(demo.Click("button_setPtzCoordinateyCfg"));
                demo["RatioBox"] = "12.5";
                Assert.Empty(demo.Click("button_setRatio"));
                demo.Click("button_getPtzCoordinateCfg");
                demo.Click("button_getPtzHVangle");
                // The horizontal and vertical angle boxes must read back the same 120 and 30 that
                // were set as x and y.
                Assert.Equal(new[] { "120", "30", "12.5", "120", "30" },
                    new[] { "CoordinatexBox", "CoordinateyBox", "RatioBox", "HangleBox", "VangleBox" }.Select(b => demo[b]));

                demo["RatioBox"] = "99";
                // Ratio 99 and x 400 are each rejected with the named error box.
                Assert.Equal(new[] { "NET_GetPtzRatio Error" }, demo.Click("button_setRatio"));
                demo["CoordinatexBox"] = "400";
                Assert.Equal(new[] { "NET_SetPtzCoorDinateEX Error" }, demo.Click("SetPtz"));
                demo.Click("button_getRatio");
                // Reading back after the rejections refills x to 120 and the ratio to 12.5, so
                // neither failed set changed the camera.
                Assert.Equal(new[] { "120", "12.5" }, new[] { demo["CoordinatexBox"], demo["RatioBox"] });

                demo["CoordinatexBox"] = "350";
                demo["CoordinateyBox"] = "5";
                demo["RatioBox"] = "2";
                // Setting all three at once succeeds for in-range values, and each value reads
                // back unchanged.
                Assert.Empty(demo.Click("SetPtz"));
                demo.Click("button_getPtzCoordinateCfg");
                Assert.Equal(new[] { "350", "5", "2" }, new[] { demo["CoordinatexBox"], demo["CoordinateyBox"], demo["RatioBox"] });
            }
        }

        [Fact]
        public void AfterTheNvrRestartsTheFormLogsInAgain()
        {
            using (var demo = new Demo())
            {
                demo.Login();
                demo.Click("getDeviceListButton");
                uint before = demo.Get<uint>("deviceHandle");
                // Forcing a collection and running finalizers first means the reconnection only
                // passes if whatever the form's callbacks need stays reachable from the form.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The HUP goes to this test process. WaitForExit waits only for the kill command,
                // not for any reconnection.
                Process.Start("kill", "-HUP " + Process.GetCurrentProcess().Id).WaitForExit();
                // Polls up to 100 × 50 ms, about 5 s, for the stored handle to change, which marks
                // a new login.
                for (int i = 0; i < 100 && demo.Get<uint>("deviceHandle") == before; i++)
                {
                    demo.Wait(50);
                }
                Assert.NotEqual(before, demo.Get<uint>("deviceHandle"));
                Assert.Empty(demo.Click("button_getPtzCoordinateCfg"));

                // while the login fails, the form retries without spinning, and logs in once it can
                demo["passwordTextBox"] = "wrong";
                before = demo.Get<uint>("deviceHandle");
                Process.Start("kill", "-HUP " + Process.GetCurrentProcess().Id).WaitForExit();
                demo.Wait(200);
                // Measures CPU time over one second of failing retries; using under 500 ms of it
                // shows the retry loop is not busy-spinning. The 200 ms wait before lets the
                // restart begin first.
                TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
                demo.Wait(1000);
                Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < TimeSpan.FromMilliseconds(500));
                demo["passwordTextBox"] = Demo.Password;
                // With the password restored, a later retry must log in within the same 5 s
                // polling limit.
                for (int i = 0; i < 100 && demo.Get<uint>("deviceHandle") == before; i++)
                {
                    demo.Wait(50);
                }
                Assert.NotEqual(before, demo.Get<uint>("deviceHandle"));
            }
        }

        [Fact]
        public void StartPlaysTheCameraIntoTestH264UntilStop()
        {
            // Deleting first makes the size checks measure only what this run writes.
            File.Delete("test.h264");
            using (var demo = new Demo())
            {
                demo.Login();
                demo.Click("getDeviceListButton");
                Assert.Empty(demo.Click("liveButton"));
                Assert.True(demo.Get<Button>("stopButton").Enabled);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                demo.Wait(1000);
                long playing = new FileInfo("test.h264").Length;
                demo.Wait(500);
                // The file must keep growing between the 1 s and 1.5 s marks while playback runs.
                Assert.True(new FileInfo("test.h264").Length > playing);

                Assert.Empty(demo.Click("stopButton"));
                Assert.False(demo.Get<Button>("stopButton").Enabled);
                long stopped = new FileInfo("test.h264").Length;
                demo.Get<ComboBox>("deviceListComboBox").SelectedIndex = 2;
                // Starting on the failed camera raises no box, leaves Stop disabled, and adds no
                // bytes over 300 ms.
                Assert.Empty(demo.Click("liveButton"));
                demo.Wait(300);
                Assert.Equal(stopped, new FileInfo("test.h264").Length);
                Assert.False(demo.Get<Button>("stopButton").Enabled);

                byte[] first = File.ReadAllBytes("test.h264").Take(5).ToArray();
                Assert.Equal(new byte[] { 0, 0, 0, 1, 0x65 }, first);
            }
        }

        [Fact]
        public void AddressPortAndChannelStateRules()
        {
            Assert.Equal(0x0100007Fu, NetSdk.inet_addr("127.0.0.1"));
            Assert.Equal(0xFFFFFFFFu, NetSdk.inet_addr("localhost"));
            Assert.Equal((ushort)0x5000, NetSdk.htons(80));

            var getChnState = typeof(NetsdkDemo).GetMethod("GetChnState", BindingFlags.NonPublic | BindingFlags.Instance);
            // GetChnState is private, so it is invoked by reflection on a new form with a built
            // channel-state struct.
            Func<int, NetSdk.EDevErrNo, object> state = (online, errNo) => getChnState.Invoke(new NetsdkDemo(),
                new object[] { new NetSdk.TNetChnState { bDevOnline = online, eDevErrNo = errNo } });
            // When the device is online the result is CONNECT whatever the error number. When it
            // is offline, the error number picks the text, and a heartbeat error reads as
            // DISCONNECT.
            Assert.Equal("CONNECT", state(1, NetSdk.EDevErrNo.DEVERRNO_CONNECTFAILED));
            Assert.Equal("CONNECTFAILED", state(0, NetSdk.EDevErrNo.DEVERRNO_CONNECTFAILED));
            Assert.Equal("NOREGISTER", state(0, NetSdk.EDevErrNo.DEVERRNO_NOREGISTER));
            Assert.Equal("DISCONNECT", state(0, NetSdk.EDevErrNo.DEVERRNO_HEARTBEAT));
        }
    }
}
