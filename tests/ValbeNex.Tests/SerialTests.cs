/*
 * Tests the serial link against the test playing the valve controllers: polls, repainting from
 * replies, writes from clicks, and refusals. Writes and polls are checked as exact Modbus frames
 * with the CRC added by Line.WithCrc. The single Ho sits on controller 2 with four rooms, three
 * registers per room. Room 0 therefore starts at register 0x18, and room 3 starts at 0x18 + 3 × 3
 * = 0x21, which is byte 66 of the poll data. Each register value is the high byte followed by the
 * low byte, and the display and the writes use tenths of a degree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValbeNex.Tests
{
    /// <summary>
    /// The serial link, the live display and the room, Ho, group and building commands, with
    /// the test playing the valve controllers on a pty pair.
    /// </summary>
    public class SerialTests
    {
        /// <summary>The poll of block 0 of unit 1: 0x60 registers from 0.</summary>
        static readonly byte[] Poll = { 1, 3, 0, 0, 0, 0x60 };

        /// <summary>
        /// Both fields are set by Start and used by the helpers; Run disposes the line whatever the
        /// test outcome.
        /// </summary>
        RoomSystem main;
        Line line;

        /// <summary>
        /// Group 0 (unit 1) has one Ho of four rooms on controller 2, so its room 3 starts at
        /// register 0x21. The main window opens on the line as a user opens it.
        /// </summary>
        void Start(bool open = true)
        {
            Ui.Edit("Set1RoomName.dll", (0, "101호,2,0,4"));
            main = new RoomSystem();
            main.Show();
            line = new Line();
            // Passing open: false leaves the port closed so that the refusals can be tested.
            if (open)
            {
                Ui.Get<ComboBox>(main, "cboPort").Text = line.App;
                Ui.Get<Button>(main, "btnOpen").PerformClick();
            }
        }

        /// <summary>A poll reply of unit 1, block 0, with room 3 of controller 2 set.</summary>
        static byte[] PollReply(byte unit, byte mode, byte flags, int current, int set)
        {
            // 0xC0 bytes answer the 0x60 registers of the poll, two bytes per register.
            var data = new byte[0xC0];
            // Bytes 66 to 71 are room 3's three registers: mode, flags, then the current and set
            // values, each as high byte followed by low byte.
            data[66] = mode;
            data[67] = flags;
            data[68] = (byte)(current >> 8);
            data[69] = (byte)current;
            data[70] = (byte)(set >> 8);
            data[71] = (byte)set;
            // Unit, function 3, byte count, then the data; a unit other than 1 makes a reply the
            // program ignores.
            return Line.WithCrc(new byte[] { unit, 3, 0xC0 }.Concat(data).ToArray());
        }

        T Control<T>(string list, int index)
        {
            return Ui.Get<List<T>>(main, list)[index];
        }

        bool Shows(string current, string set)
        {
            // Room 3's labels; the tests expect 215 and 250 to show as "21" and "25".
            return Control<Label>("currTempValue", 3).Text == current && Control<Label>("setTempValue", 3).Text == set;
        }

        void Run(Action body)
        {
            Ui.Run(() =>
            {
                try
                {
                    body();
                }
                finally
                {
                    // The line is disposed even when an assert fails, so that socat and the
                    // temporary folder do not outlive the test.
                    line?.Dispose();
                }
            });
        }

        [Fact]
        public void PollReplyRepaintsTheRoomAndCloseClearsIt()
        {
            Run(() =>
            {
                Start();
                var port = Ui.Get<ComboBox>(main, "cboPort");
                Assert.Equal(Color.GreenYellow, port.BackColor);
                Assert.Equal(line.App, Ui.Lines("RSconfig.dll")[0]);
                Assert.True(line.Sent(Poll));
                // Mode 2 with flags 0x82 is expected to show as the indoor function with power,
                // fire and lock shown on.
                line.Reply(PollReply(1, 2, 0x82, 215, 250));

                Assert.True(Ui.Pump(() => Shows("21", "25")));
                Assert.Equal("실내", Control<Label>("funcLabel", 3).Text);
                Assert.Equal("btn_Power_On", Ui.ImageName(Control<PictureBox>("pwrPng", 3)));
                Assert.Equal("btn_boilerFire_On", Ui.ImageName(Control<PictureBox>("firePng", 3)));
                Assert.Equal("btn_Lock_on", Ui.ImageName(Control<PictureBox>("lockPng", 3)));
                Assert.True(RoomSystem.Lock[0, 3]);
                // Room 2 had no data in the reply and still shows "--".
                Assert.Equal("--", Control<Label>("currTempValue", 2).Text);

                Label shown = Control<Label>("currTempValue", 3);
                Ui.Get<Button>(main, "btnClose").PerformClick();
                Assert.Equal(Color.White, port.BackColor);
                Assert.True(Shows("--", "--"));
                // Closing clears the values by rebuilding the room controls, so the old label is
                // disposed.
                Assert.True(shown.IsDisposed);
                Ui.Get<Button>(main, "btnOpen").PerformClick();
                // Forget drops everything sent before reopening, so the poll must be sent again.
                line.Forget();
                Assert.True(line.Sent(Poll));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void RepliesWithABadCrcOrFromAnotherUnitChangeNothing()
        {
            Run(() =>
            {
                Start();
                Assert.True(line.Sent(Poll));
                byte[] good = PollReply(1, 2, 0x82, 215, 250);
                byte[] bad = good.ToArray();
                // Flipping the last CRC byte makes the frame fail the check.
                bad[bad.Length - 1] ^= 0xFF;
                line.Reply(bad);
                Ui.Wait(700);
                line.Reply(PollReply(2, 2, 0x82, 215, 250));
                Ui.Wait(1500);
                // Neither the bad-CRC reply nor the reply from unit 2 changed the display.
                Assert.True(Shows("--", "--"));

                line.Reply(good);
                // A good reply afterwards is still accepted, so the earlier ones left no stuck
                // state.
                Assert.True(Ui.Pump(() => Shows("21", "25")));
            });
        }

        [Fact]
        public void RoomClicksSendFunction6Writes()
        {
            Run(() =>
            {
                // A second group is needed for the group switch at the end of this test.
                Ui.Edit("Set0GroupName.dll", (100, "2"));
                Start();
                Ui.Click(Control<PictureBox>("pwrPng", 3));
                // Function 6 writes register 0x21, room 3's first register; the value 0x0100 puts
                // power 1 in the high byte.
                Assert.True(line.Sent(1, 6, 0, 0x21, 1, 0));

                Ui.Click(Control<Label>("setTempValue", 3));
                Ui.Get<TextBox>(main, "setC").Text = "30";
                Ui.Call(main, "setC_KeyDown", null, new KeyEventArgs(Keys.Return));
                // 30 degrees is sent as 300 = 0x012C to register 0x23, room 3's third register,
                // and the label updates without waiting for a poll.
                Assert.True(line.Sent(1, 6, 0, 0x23, 1, 0x2C));
                Assert.Equal("30", Control<Label>("setTempValue", 3).Text);

                Ui.Click(Control<PictureBox>("funcPng", 3));
                Ui.Get<Button>(main, "indOut").PerformClick();
                Ui.Get<Button>(main, "Func_OK").PerformClick();
                // Mode 5 goes in the high byte of register 0x21, and the label shows the matching
                // function.
                Assert.True(line.Sent(1, 6, 0, 0x21, 5, 0));
                Assert.Equal("외출", Control<Label>("funcLabel", 3).Text);

                // The lock write keeps the current power state in the high byte, so it is read
                // before the click.
                byte power = (byte)(RoomSystem.PowerState[0, 3] ? 1 : 0);
                Ui.Click(Control<PictureBox>("lockPng", 3));
                Assert.True(line.Sent(1, 6, 0, 0x21, power, 0x80));

                Ui.Click(Control<PictureBox>("funcPng", 2));
                // The function panel was opened on room 2 of group 0, then the group is switched.
                Ui.Call(Ui.Get<List<Button>>(main, "groupButton")[1], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(Ui.Pump(() => Ui.Get<List<Panel>>(main, "roomPanel").Count == 1));
                Ui.Click(Control<PictureBox>("funcPng", 0));
                // After the rebuild, the function panel is moved onto the clicked room of the new
                // grid.
                Assert.Same(Control<Panel>("roomPanel", 0), Ui.Get<Panel>(main, "pnlFuncSet").Parent);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void HoGroupAndBuildingPanelsSendFunction16Writes()
        {
            Run(() =>
            {
                Ui.Edit("Set0GroupName.dll", (100, "2"));
                Start();
                var panel = Ui.Get<GroupBox>(main, "gTotalControl");
                Control<Button>("HoButton", 0).PerformClick();
                Assert.True(panel.Visible);
                Ui.Get<ListBox>(main, "boxT_PowerSet").SelectedItem = "전원 켜짐";
                Ui.Get<Button>(main, "btnT_PowerSet").PerformClick();
                // Four rooms of six bytes each; only the first byte of each room carries the
                // chosen power value.
                byte[] rooms = Enumerable.Repeat(new byte[] { 1, 0, 0, 0, 0, 0 }, 4).SelectMany(r => r).ToArray();
                // Function 16 from register 0x18 for 0x0C registers (four rooms times three) and
                // 0x18 data bytes.
                Assert.True(line.Sent(new byte[] { 1, 0x10, 0, 0x18, 0, 0x0C, 0x18 }.Concat(rooms).ToArray()));
                Ui.Get<ListBox>(main, "boxT_FuncSet").SelectedItem = "예약";
                Ui.Get<Button>(main, "btnT_FuncSet").PerformClick();
                rooms = Enumerable.Repeat(new byte[] { 3, 0, 0, 0, 0, 0 }, 4).SelectMany(r => r).ToArray();
                // The Ho function write has the same layout, with the chosen function value in
                // each room's first byte.
                Assert.True(line.Sent(new byte[] { 1, 0x10, 0, 0x18, 0, 0x0C, 0x18 }.Concat(rooms).ToArray()));
                Ui.Get<Button>(main, "btnTotalOK").PerformClick();
                Assert.False(panel.Visible);

                Ui.Get<Button>(main, "btnGroupControl").PerformClick();
                Assert.Equal("1동 그룹제어", panel.Text);
                Ui.Get<ListBox>(main, "boxT_LockSet").SelectedItem = "잠금 설정";
                Ui.Get<Button>(main, "btnT_LockSet").PerformClick();
                // The group command writes two registers from 0x2329 with four data bytes.
                Assert.True(line.Sent(1, 0x10, 0x23, 0x29, 0, 2, 4, 0, 0, 0, 7));
                Ui.Get<Button>(main, "btnTotalOK").PerformClick();

                Ui.Get<Button>(main, "btnTotalControl").PerformClick();
                Ui.Get<TextBox>(main, "boxT_TempSet").Text = "25";
                Ui.Get<Button>(main, "btnT_TempSet").PerformClick();
                // The building command goes to unit 0, the Modbus broadcast address, and 25
                // degrees is sent as 250 = 0xFA.
                Assert.True(line.Sent(0, 0x10, 0x23, 0x2A, 0, 2, 4, 0, 0, 0, 0xFA));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void WithMoreThan16HoRowsThePollFollowsTheScrollBar()
        {
            Run(() =>
            {
                // A hundred Ho rows, each on its own controller with one room, which is more than
                // a single poll covers.
                Ui.Edit("Set1RoomName.dll", Enumerable.Range(0, 100).Select(i => (i, $"{101 + i}호,{i + 1},0,1")).Append((100, "100")).ToArray());
                main = new RoomSystem();
                main.Show();
                line = new Line();
                Ui.Get<ComboBox>(main, "cboPort").Text = line.App;
                Ui.Get<Button>(main, "btnOpen").PerformClick();
                Assert.True(line.Sent(Poll));

                // Ho rows are 70 pixels high, so this scrolls the first visible row to row 17,
                // which is controller 18.
                Ui.Get<Panel>(main, "pnlRoom").VerticalScroll.Value = 70 * 17;
                line.Forget();
                // Controller 18 begins at register 17 × 24 = 408, inside the 96-register block 4,
                // so the poll starts at 4 × 96 = 384 = 0x180 and reads 100 registers.
                Assert.True(line.Sent(1, 3, 1, 0x80, 0, 0x64));

                // The first visible Ho is on controller 90: the window starts at block 22, where it is byte 48.
                Ui.Get<Panel>(main, "pnlRoom").VerticalScroll.Value = 70 * 90;
                line.Forget();
                // 22 × 96 = 2112 = 0x840; controller 90 begins at 89 × 24 = 2136, which is 24
                // registers or 48 bytes into the window; 0x76 = 118 registers are read.
                Assert.True(line.Sent(1, 3, 8, 0x40, 0, 0x76));
                var data = new byte[0xEC];
                data[48] = 2;
                data[51] = 215;
                data[53] = 250;
                // 0xEC = 236 bytes answer 118 registers; bytes 48, 51 and 53 are the mode and the
                // low bytes of the current and set values.
                line.Reply(Line.WithCrc(new byte[] { 1, 3, 0xEC }.Concat(data).ToArray()));
                // Room index 89 is the hundred Ho rows' 90th room, the one on controller 90.
                Assert.True(Ui.Pump(() => Control<Label>("currTempValue", 89).Text == "21" && Control<Label>("setTempValue", 89).Text == "25"));
            });
        }

        [Fact]
        public void CommandsAreRefusedWhenClosedLockedOrOutOfRange()
        {
            Run(() =>
            {
                Start(open: false);
                Ui.Click(Control<PictureBox>("pwrPng", 3));
                Ui.Click(Control<Label>("setTempValue", 3));
                Ui.Get<Button>(main, "btnTotalControl").PerformClick();
                Ui.Get<ComboBox>(main, "cboPort").Text = "/dev/null/ttyUSB99";
                Ui.Get<Button>(main, "btnOpen").PerformClick();
                // With the port closed, room clicks and the building panel are refused, and
                // opening an invalid path adds a fourth message whose text is not checked.
                Assert.Equal(new[] { "장비와 연결을 확인해 주세요", "장비와 연결을 확인해 주세요", "연결상태를 확인해 주세요." }, Ui.Messages.Take(3));
                Assert.Equal(4, Ui.Messages.Count);
                Assert.False(Ui.Get<GroupBox>(main, "gTotalControl").Visible);

                Ui.Get<ComboBox>(main, "cboPort").Text = line.App;
                Ui.Get<Button>(main, "btnOpen").PerformClick();
                Ui.Messages.Clear();
                // The first lock click locks room 3 with no message; the next three clicks are
                // refused while it is locked.
                Ui.Click(Control<PictureBox>("lockPng", 3));
                Ui.Click(Control<PictureBox>("pwrPng", 3));
                Ui.Click(Control<PictureBox>("funcPng", 3));
                Ui.Click(Control<Label>("setTempValue", 3));
                Assert.Equal(Enumerable.Repeat("잠금을 해제 하세요!!", 3), Ui.Messages);
                Assert.False(Ui.Get<Panel>(main, "pnlTempSet").Visible);

                Ui.Messages.Clear();
                // A second lock click unlocks the room, so the temperature panel can open again.
                Ui.Click(Control<PictureBox>("lockPng", 3));
                Ui.Click(Control<Label>("setTempValue", 3));
                var entry = Ui.Get<TextBox>(main, "setC");
                entry.Text = "46";
                Ui.Get<Button>(main, "setTemp_OK").PerformClick();
                entry.Text = "";
                Ui.Get<Button>(main, "setTemp_OK").PerformClick();
                Ui.Get<Button>(main, "btnTotalControl").PerformClick();
                Ui.Get<TextBox>(main, "boxT_TempSet").Text = "4";
                Ui.Get<Button>(main, "btnT_TempSet").PerformClick();
                // Set values must be 5 to 45 degrees, and an empty entry is refused on its own.
                Assert.Equal(new[] { "설정 범위를 재 확인해 주세요.(5~45도)", "온도를 설정해 주세요", "설정 범위를 재 확인해 주세요.(5~45도)" }, Ui.Messages);
                // No refused value reached the label.
                Assert.Equal("--", Control<Label>("setTempValue", 3).Text);
            });
        }
    }
}
