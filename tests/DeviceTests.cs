/*
 * Exercises the device list on the UI thread through App: adding devices with the Add Device
 * dialog, the UserInfo.xml store, login on double click, deleting, playing channels in panes, PTZ
 * control and closing the main window. Most tests take a fresh address from App.NewAddress because
 * all of them share one main window and device tree. They check SDK calls by reading the log from
 * a mark taken just before the action.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace XNetSDKDemo.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void AddDeviceSavesItAndListsItsChannels()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                // An empty list means the add went through without showing any message box.
                Assert.Empty(App.AddDevice(address));
                TreeNode node = App.Node(address);
                Assert.Equal(new[] { "CAM0", "CAM1", "CAM2", "CAM3" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));
                DeviceInfo info = (DeviceInfo)node.Tag;
                // A positive login handle shows that the add also logged in, not only saved the
                // device.
                Assert.True(info.hLoginID > 0);
                Assert.Equal(4, info.nChannelNum);
                Assert.Contains("<ip2>" + address + "</ip2>", File.ReadAllText("UserInfo.xml"));

                // First use: there is no UserInfo.xml yet when OK is clicked.
                string first = App.NewAddress();
                // beforeOk runs after the fields are filled and before OK, so the file is missing
                // at the moment of the save and the add has to create it.
                Assert.Empty(App.AddDevice(first, beforeOk: () => File.Delete("UserInfo.xml")));
                Assert.Equal(4, App.Node(first).Nodes.Count);
                Assert.Contains("<ip2>" + first + "</ip2>", File.ReadAllText("UserInfo.xml"));
            });
        }

        [Fact]
        public void AddDeviceRefusesMissingDataWrongPasswordAndDuplicates()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                // The count is taken first so the test can show that none of the refused attempts
                // below adds a node.
                int count = App.Main.devForm.DevTree.Nodes.Count;
                // A blank port, an empty user, a non-numeric port and a port beyond the int range
                // all get the same missing-data message.
                Assert.Equal(new[] { "Please input all data!" }, App.AddDevice(address, port: " "));
                Assert.Equal(new[] { "Please input all data!" }, App.AddDevice(address, user: ""));
                Assert.Equal(new[] { "Please input all data!" }, App.AddDevice(address, port: "port"));
                Assert.Equal(new[] { "Please input all data!" }, App.AddDevice(address, port: "99999999999"));
                // A wrong password makes the login fail, and the SDK's error code is shown in the
                // message.
                Assert.Equal(new[] { "Login Error:-70203" }, App.AddDevice(address, password: "wrong"));
                Assert.Equal(count, App.Main.devForm.DevTree.Nodes.Count);
                Assert.DoesNotContain(address + "<", File.ReadAllText("UserInfo.xml"));
                App.AddDevice(address);
                // Adding the same address a second time is refused, so the tree grows by one node
                // only.
                Assert.Equal(new[] { "The device already exists!" }, App.AddDevice(address));
                Assert.Equal(count + 1, App.Main.devForm.DevTree.Nodes.Count);
            });
        }

        [Fact]
        public void SavedDevicesAreListedAtStartAndLogInOnDoubleClick()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                App.AddDevice(address);
                // A new DevForm reads the saved list as on a restart, and saved devices come back
                // with login handle 0 and no channel nodes.
                DevForm restarted = new DevForm();
                TreeNode node = restarted.DevTree.Nodes.Cast<TreeNode>().Single(n => n.Text == address);
                Assert.Equal(0, ((DeviceInfo)node.Tag).hLoginID);
                Assert.Empty(node.Nodes);
                // A single click and then a double click, as a user does; the double click on a
                // device that is not logged in logs it in and fills its channels.
                App.Call(restarted, "DevTree_NodeMouseClick", restarted.DevTree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                App.Call(restarted, "DevTree_NodeMouseDoubleClick", restarted.DevTree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                Assert.True(((DeviceInfo)node.Tag).hLoginID > 0);
                Assert.Equal(4, node.Nodes.Count);

                // This is the same DeviceInfo object as node.Tag, given a wrong password and a
                // zero handle so the next double click tries a new login.
                DeviceInfo wrong = (DeviceInfo)node.Tag;
                wrong.szPassword = "wrong";
                wrong.hLoginID = 0;
                TreeNode saved = new TreeNode(address) { Name = "Device", Tag = wrong };
                restarted.DevTree.Nodes.Add(saved);
                App.Call(restarted, "DevTree_NodeMouseClick", restarted.DevTree, new TreeNodeMouseClickEventArgs(saved, MouseButtons.Left, 1, 0, 0));
                App.Call(restarted, "DevTree_NodeMouseDoubleClick", restarted.DevTree, new TreeNodeMouseClickEventArgs(saved, MouseButtons.Left, 2, 0, 0));
                // The failed login shows its error code and adds no channel nodes under the
                // hand-built device node.
                Assert.Equal(new[] { "Login Error:-70203" }, App.TakeMessages());
                Assert.Empty(saved.Nodes);
                restarted.Dispose();
            });
        }

        [Fact]
        public void DeleteDeviceRemovesItClosesItsPanesAndLogsOut()
        {
            App.Do(() =>
            {
                // The other device's address contains the deleted one's, and it is selected.
                string address = App.NewAddress(), other = address + "0";
                VideoForm otherPane = App.Live(other, 3, 0);
                VideoForm pane = App.Live(address, 2, 1);
                int hLogin = ((DeviceInfo)App.Node(address).Tag).hLoginID;
                int mark = App.LogMark();
                DevForm devForm = App.Main.devForm;
                devForm.DevTree.SelectedNode = App.Node(other);
                TreeNode channel = App.Node(address).Nodes[1];
                // The right click on the device's channel node, not the tree's selected node,
                // decides which device the delete menu removes.
                App.Call(devForm, "DevTree_NodeMouseClick", devForm.DevTree, new TreeNodeMouseClickEventArgs(channel, MouseButtons.Right, 1, 0, 0));
                App.Call(devForm, "deleteDeviceToolStripMenuItem_Click");
                Assert.Null(App.Node(address));
                Assert.NotNull(App.Node(other));
                Assert.DoesNotContain("<ip2>" + address + "<", File.ReadAllText("UserInfo.xml"));
                Assert.Contains("<ip2>" + other + "<", File.ReadAllText("UserInfo.xml"));
                // The pane of the deleted device is closed (handle 0), while the other device's
                // pane keeps playing.
                Assert.Equal(0, pane._hPlayer);
                Assert.True(otherPane._hPlayer > 0);
                // The login handle is read before the delete. The newline keeps hDevice=12 from
                // also matching hDevice=123.
                Assert.Contains("XSDK_DevLogout hDevice=" + hLogin + "\n", App.Log(mark));
                otherPane.DisConnectRealPlay();

                // An address with an apostrophe must still be found and removed from both the tree
                // and UserInfo.xml.
                string quoted = "cam'" + App.NewAddress();
                App.AddDevice(quoted);
                App.Call(devForm, "DevTree_NodeMouseClick", devForm.DevTree, new TreeNodeMouseClickEventArgs(App.Node(quoted), MouseButtons.Right, 1, 0, 0));
                App.Call(devForm, "deleteDeviceToolStripMenuItem_Click");
                Assert.Null(App.Node(quoted));
                Assert.DoesNotContain("<ip2>" + quoted + "<", File.ReadAllText("UserInfo.xml"));
            });
        }

        [Fact]
        public void DoubleClickOnAChannelPlaysItInTheSelectedPane()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                int mark = App.LogMark();
                VideoForm pane = App.Live(address, 1, 2);
                int hLogin = ((DeviceInfo)App.Node(address).Tag).hLoginID;
                Assert.True(pane._hPlayer > 0);
                // The channel node records the index of the pane it plays in, here pane 1.
                Assert.Equal(1, ((CHANNEL_INFO)App.Node(address).Nodes[2].Tag).nWndIndex);
                // Channel 2 is asked for as stream type 0, drawn into the pane's window handle
                // written in hex, and the call returns the pane's player handle.
                Assert.Contains(string.Format("XSDK_MediaRealPlay hDevice={0} nChannel=2 nStreamType=0 nRequestType=1 hShowWindows=0x{1:x} -> {2}", hLogin, pane.Handle.ToInt64(), pane._hPlayer), App.Log(mark));

                // Clicking a playing pane makes every item of its menu available.
                App.Call(pane, "VideoForm_Click");
                Assert.True(pane.contextMenuStrip1.Items.Cast<ToolStripItem>().All(i => i.Available));
                VideoForm second = App.Live(address, 0, 3);
                App.Call(pane, "closeToolStripMenuItem_Click");
                Assert.Equal(0, pane._hPlayer);
                App.Call(second, "closeallToolStripMenuItem_Click");
                Assert.Equal(0, second._hPlayer);
                // Two successful MediaStop lines: one from Close on the first pane and one from
                // Close All on the second.
                Assert.Equal(2, Regex.Matches(App.Log(mark), "XSDK_MediaStop nMediaId=\\d+ -> 1").Count);
            });
        }

        [Fact]
        public void ADeviceIdAsksForTheSubStream()
        {
            App.Do(() =>
            {
                // A 16-character device ID instead of an address; the log line shows it asking for
                // stream type 1 rather than 0.
                string serial = "0123456789abcdef";
                int mark = App.LogMark();
                VideoForm pane = App.Live(serial, 0, 0);
                Assert.Contains("nChannel=0 nStreamType=1", App.Log(mark));
                pane.DisConnectRealPlay();
            });
        }

        [Fact]
        public void PtzButtonsSteerTheSelectedPanesCameraWhileHeld()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                VideoForm pane = App.Live(address, 1, 3);
                int hLogin = ((DeviceInfo)App.Node(address).Tag).hLoginID;
                App.Call(App.Main, "button_PTZ_Click");
                PTZForm ptz = App.Main.PTZform;
                // The PTZ button hides the device tree; the device list button later shows the
                // tree again and hides the PTZ form.
                Assert.False(App.Main.devForm.DevTree.Visible);
                // Step index 2 is sent as nStep=3.
                App.Get<ComboBox>(ptz, "comboBox_step").SelectedIndex = 2;
                int mark = App.LogMark();
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // Mouse down sends the command with bStop=0 and mouse up sends it with bStop=1, so
                // the camera moves only while the button is held. Filtering on "XSDK_DevPtz" keeps
                // just these four calls, in order.
                App.Call(ptz, "button_up_MouseDown", null, press);
                App.Call(ptz, "button_up_MouseUp", null, press);
                App.Call(ptz, "button_zoom1_MouseDown", null, press);
                App.Call(ptz, "button_zoom1_MouseUp", null, press);
                string prefix = "XSDK_DevPtzControl hDevice=" + hLogin + " nChannel=3 szPTZCommand=";
                Assert.Equal(new[] { prefix + "DirectionUp nStep=3 bStop=0 -> 1", prefix + "DirectionUp nStep=3 bStop=1 -> 1",
                    prefix + "ZoomTile nStep=3 bStop=0 -> 1", prefix + "ZoomTile nStep=3 bStop=1 -> 1" },
                    App.Log(mark).Split('\n').Where(l => l.StartsWith("XSDK_DevPtz")));
                App.Call(App.Main, "button_DeviceList_Click");
                Assert.True(App.Main.devForm.DevTree.Visible);
                Assert.False(ptz.Visible);
                pane.DisConnectRealPlay();
            });
        }

        [Fact]
        public void ClosingTheMainWindowClosesLiveViewsAndLogsOutEveryDevice()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                VideoForm pane = App.Live(address, 0, 0);
                int mark = App.LogMark();
                // Calls the close handler and UnInitSDK directly, doing what the window does on
                // close without closing the main window the tests share.
                App.Call(App.Main, "XNetSDKDemo_FormClosed", App.Main, new FormClosedEventArgs(CloseReason.UserClosing));
                App.Main.UnInitSDK();
                string log = App.Log(mark);
                Assert.Equal(0, pane._hPlayer);
                Assert.Contains("XSDK_MediaStop", log);
                // Every device still in the tree, including those left by earlier tests, needs its
                // own logout line.
                foreach (TreeNode node in App.Main.devForm.DevTree.Nodes)
                {
                    Assert.Contains("XSDK_DevLogout hDevice=" + ((DeviceInfo)node.Tag).hLoginID, log);
                }
                // UnInit must be the last SDK call logged.
                Assert.EndsWith("XSDK_UnInit\n", log);
                // The nodes are copied to a list first, because removing them while looping over
                // the live collection would change it mid-loop.
                foreach (TreeNode node in App.Main.devForm.DevTree.Nodes.Cast<TreeNode>().ToList())
                {
                    node.Remove();
                }
            });
        }
    }
}
