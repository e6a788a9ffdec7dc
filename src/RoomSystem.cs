/*
 * Shows and controls heated rooms, grouped under Ho entries, by exchanging hex frames with the
 * selected group's unit over a serial port. RoomSystem_Load reads the port name, the group names
 * and each group's Ho table from text files beside the executable. Ho_Initial then builds one row
 * of power, function, temperature and lock controls per room, each tagged with a flat room index.
 * A 300 ms timer drives all traffic: each tick sends either a queued write frame, repeated on
 * three ticks, or a read request for one block of four controllers, and after a quiet period
 * copies polled bytes into the grid through rxRoomDataChk and DataDisplay. Received bytes are
 * gathered as hex text, CRC-checked and stored in C1_RxData, six bytes per room. Static flags
 * (FormReset, TotalONset, onGroupSetting, pnlSet_type) coordinate the handlers with the timer.
 */
namespace ValbeNex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Most state is held in public static fields, so every RoomSystem instance shares it and other
    /// forms can reach it. The control lists that make up the room grid belong to the instance.
    /// </summary>
    public class RoomSystem : Form
    {
        /// <summary>
        /// Owns serialPort1 and timer300ms; Dispose releases it, and with it those two components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Opened by btnOpen_Click with the port named in cboPort at 9600 baud and the SerialPort
        /// defaults for everything else. Its DataReceived handler is also called directly from the
        /// timer.
        /// </summary>
        private SerialPort serialPort1;
        /// <summary>
        /// Enabled in InitializeComponent with a 300 ms interval. Each tick stops the timer first
        /// and restarts it last, so a slow tick never overlaps the next one.
        /// </summary>
        private Timer timer300ms;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private PictureBox ixsazoLogo;
        private Panel panel2;
        private Panel panel3;
        /// <summary>
        /// One overlay serves total control, group control and Ho-level control. Its title text and
        /// onGroupSetting tell the apply buttons which target they address.
        /// </summary>
        private GroupBox gTotalControl;
        private Panel panel4;
        private Button btnTotalOK;
        private Panel panel5;
        private Panel panel6;
        private Label label1;
        private Label label2;
        private Label label16;
        private Label label17;
        private Label label12;
        private ListBox boxT_LockSet;
        private Button btnT_LockSet;
        private TextBox boxT_TempSet;
        private Button btnT_TempSet;
        private Button btnT_FuncSet;
        private ListBox boxT_FuncSet;
        private ListBox boxT_PowerSet;
        private Button btnT_PowerSet;
        /// <summary>
        /// Holds the group buttons that GroupNameInitial builds, one per group.
        /// </summary>
        private Panel pnlGroup;
        /// <summary>
        /// Scrolling host of the Ho panels. Its vertical offset picks which controller blocks are
        /// polled and shown, and its horizontal offset picks the room column in the side-by-side
        /// layout.
        /// </summary>
        private Panel pnlRoom;
        /// <summary>
        /// A 5 by 5 transparent button that Ho_Initial moves past the last room column in the
        /// side-by-side layout, so the AutoScroll area of pnlRoom stretches that far.
        /// </summary>
        private Button HoEnd;
        private Button btnClose;
        private Button btnOpen;
        private Button btnGroupControl;
        private Label TitleContents;
        private Button btnTotalControl;
        /// <summary>
        /// Lists the serial port names. A GreenYellow background marks the port as open, and the
        /// timer rebuilds the grid when it finds the port closed while this colour is still set.
        /// </summary>
        private ComboBox cboPort;
        private Panel TotalControl;
        private PictureBox pictureBox1082;
        /// <summary>
        /// A single shared function popup. It is moved into whichever room panel was clicked and
        /// taken out again before anything else opens.
        /// </summary>
        private Panel pnlFuncSet;
        /// <summary>
        /// A single shared temperature popup, moved between room panels in the same way as
        /// pnlFuncSet.
        /// </summary>
        private Panel pnlTempSet;
        /// <summary>
        /// Holds the temperature typed into the room popup, read by setTemp_OK_Click.
        /// </summary>
        private TextBox setC;
        private Label label52;
        private Button setTemp_OK;
        private Button Func_OK;
        private Button indOut;
        private Button indTime;
        private Button indRoom;
        private Panel panel7;
        private PictureBox ManualLink;

        public RoomSystem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load handler. The timer also calls it when FormReset is 2, after setting FormReset to 1,
        /// so the port list is filled only on a load that starts with FormReset at 0.
        /// </summary>
        private void RoomSystem_Load(object sender, EventArgs e)
        {
            // Every popup and overlay starts hidden, and onGroupSetting is cleared so no apply
            // button has a target.
            this.pnlFuncSet.Hide();
            this.pnlTempSet.Hide();
            this.gTotalControl.Hide();
            onGroupSetting = 0;
            // Port names are added only on the first load. Later, the combo box is refreshed on
            // each DropDown instead.
            if (FormReset == 0)
            {
                string[] portNames = SerialPort.GetPortNames();
                this.cboPort.Items.AddRange(portNames);
            }
            // The first line of RSconfig.dll is the port name that btnOpen_Click last saved.
            // FileMode.Open throws when the file does not exist, and Load has no handler, so the
            // rest of the load would not run.
            StreamReader configReader = new StreamReader(new FileStream(Application.StartupPath + "\\RSconfig.dll", FileMode.Open, FileAccess.Read));
            this.cboPort.Text = configReader.ReadLine();
            configReader.Close();
            StreamReader groupReader = new StreamReader(new FileStream(Application.StartupPath + "\\Set0GroupName.dll", FileMode.Open, FileAccess.Read));
            for (int i = 0; i < 102; i++)
            {
                GroupName[i] = groupReader.ReadLine();
            }
            groupReader.Close();
            if (GroupName[101].Trim() == "true")
            {
                RoomDSPmode = 0;
            }
            else
            {
                RoomDSPmode = 1;
            }
            this.GroupNameInitial();
            // Set1RoomName.dll holds 101 lines per group for up to 100 groups; Ho_Initial explains
            // the layout of each block.
            StreamReader roomReader = new StreamReader(new FileStream(Application.StartupPath + "\\Set1RoomName.dll", FileMode.Open, FileAccess.Read));
            for (int j = 0; j < 10100; j++)
            {
                InRoomName[j] = roomReader.ReadLine();
            }
            roomReader.Close();
            // A load always comes back on the first group, highlighted in the selected blue,
            // whichever group was chosen before.
            this.groupButton[0].BackColor = Color.FromArgb(9, 98, 168);
            GroupButtonSet = 0;
            // FormReset 1 makes Ho_Initial parse the group table and tear down the old grid.
            // Ho_Initial sets it to 0 on its way out, and the next line repeats that.
            FormReset = 1;
            this.Ho_Initial();
            FormReset = 0;
            // The poll window starts at blocks 0 to 3, which cover controllers 1 to 16.
            ScrollPosMin = 0;
            ScrollPosMax = 4;
        }

        private void GroupNameInitial()
        {
            int groupCount = Convert.ToInt32(GroupName[100], 10);
            // Group control needs a choice between groups, so its button is shown only when there
            // are two or more groups.
            if (groupCount <= 1)
            {
                this.btnGroupControl.Hide();
            }
            else
            {
                this.btnGroupControl.Show();
            }
            // Old buttons are first taken off pnlGroup and then dropped from the list, walking
            // backwards so that RemoveAt never shifts an index still to be visited.
            for (int i = 0; i < this.groupButton.Count; i++)
            {
                this.pnlGroup.Controls.Remove(this.groupButton[i]);
            }
            for (int i = this.groupButton.Count; i > 0; i--)
            {
                this.groupButton.RemoveAt(i - 1);
            }
            // Buttons stack 45 pixels apart, as tall as each button, starting 10 pixels down. For
            // example, the third button (i = 2) lands at y = 100.
            for (int i = 0; i < groupCount; i++)
            {
                this.groupButton.Add(new Button());
                this.groupButton[i].Name = GroupName[i];
                this.groupButton[i].Text = GroupName[i];
                this.groupButton[i].BackColor = Color.FromArgb(143, 143, 143);
                this.groupButton[i].BackgroundImageLayout = ImageLayout.None;
                this.groupButton[i].Size = new Size(157, 45);
                this.groupButton[i].Margin = new Padding(5, 4, 5, 4);
                this.groupButton[i].FlatAppearance.BorderSize = 0;
                this.groupButton[i].FlatStyle = FlatStyle.Flat;
                this.groupButton[i].Font = new Font("나눔바른고딕", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
                this.groupButton[i].ForeColor = Color.White;
                this.groupButton[i].ImageAlign = ContentAlignment.MiddleLeft;
                this.groupButton[i].Location = new Point(18, 10 + (45 * i));
                this.groupButton[i].UseVisualStyleBackColor = true;
                // groupBtn_MouseDown reads this Tag as the group's index into GroupName,
                // InRoomName and the unit number.
                this.groupButton[i].Tag = i;
                // With a single group a click can only reselect that group, so the hand cursor is
                // shown only when there are several groups.
                if (groupCount > 1)
                {
                    this.groupButton[i].Cursor = Cursors.Hand;
                }
                else
                {
                    this.groupButton[i].Cursor = Cursors.Arrow;
                }
                // The button reacts on MouseDown rather than Click.
                this.groupButton[i].MouseDown += new MouseEventHandler(this.groupBtn_MouseDown);
                this.pnlGroup.Controls.Add(this.groupButton[i]);
            }
        }

        /// <summary>
        /// Switches the selected group. This is ignored while a bulk overlay is open (TotalONset
        /// non-zero) or while a rebuild is already pending.
        /// </summary>
        private void groupBtn_MouseDown(object sender, EventArgs e)
        {
            if ((TotalONset == 0) && (FormReset == 0))
            {
                // The old button goes back to grey and the new one turns blue, so exactly one
                // button shows as selected.
                this.groupButton[GroupButtonSet].BackColor = Color.FromArgb(143, 143, 143);
                GroupButtonSet = (int)((Button)sender).Tag;
                this.groupButton[GroupButtonSet].BackColor = Color.FromArgb(9, 98, 168);
                // The next tick sees FormReset 1 and calls Ho_Initial, which builds this group's
                // rooms. The same tick sets C1number to GroupButtonSet + 1, and later frames carry
                // that unit number. The receiver accepts only replies from that unit.
                FormReset = 1;
            }
        }

        /// <summary>
        /// Closes an open port. The grid is then rebuilt, so C1_RxData is zeroed and every
        /// temperature shows "--" again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.serialPort1 != null) && this.serialPort1.IsOpen)
                {
                    this.serialPort1.DiscardInBuffer();
                    this.serialPort1.DiscardOutBuffer();
                    this.serialPort1.Dispose();
                    this.serialPort1.Close();
                    // Clearing the green marker also keeps the timer from starting a second
                    // rebuild, because its port-lost check looks for GreenYellow.
                    this.cboPort.BackColor = Color.White;
                    FormReset = 1;

                    Ho_Initial();
                }
            }
            catch (Exception exception)
            {
                // Any exception from the port calls is shown in a message box and goes no further.
                MessageBox.Show(exception.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Pressed look: the button moves 2 pixels right and down and shrinks by 4 in each
        /// direction, from 595,71 and 130 by 40 to 597,73 and 126 by 36. The MouseUp handler
        /// restores the designer values.
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnClose.Location = new Point(0x255, 0x49);
            this.btnClose.Size = new Size(0x7e, 0x24);
        }

        private void btnClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnClose.Location = new Point(0x253, 0x47);
            this.btnClose.Size = new Size(130, 40);
        }

        /// <summary>
        /// Opens the overlay for the selected group. Apply buttons then see onGroupSetting 1000
        /// (0x3E8) and send fixed frames to unit C1number. TotalONset 1 blocks per-room clicks
        /// until btnTotalOK_Click.
        /// </summary>
        private void btnGroupControl_Click(object sender, EventArgs e)
        {
            // A room popup lives inside roomPanel[pnlSet_Index] while it is open. It is taken out
            // before the overlay opens, so that at most one popup exists and pnlSet_type goes back
            // to 0.
            if (pnlSet_type == 1)
            {
                this.pnlFuncSet.Hide();
                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                pnlSet_type = 0;
            }
            if (pnlSet_type == 2)
            {
                this.pnlTempSet.Hide();
                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlTempSet);
                pnlSet_type = 0;
            }
            // Bulk control is offered only while the port is open. Otherwise the user is asked to
            // check the connection.
            if (this.serialPort1.IsOpen)
            {
                this.gTotalControl.Hide();
                this.gTotalControl.Text = GroupName[GroupButtonSet] + " 그룹제어";
                this.gTotalControl.Location = new Point(0x27, 0x16);
                this.gTotalControl.Show();
                onGroupSetting = 0x3e8;
                TotalONset = 1;
            }
            else
            {
                MessageBox.Show("연결상태를 확인해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnGroupControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed look as the close button: a 2 pixel shift and 4 pixels smaller.
            this.btnGroupControl.Location = new Point(937, 0x49);
            this.btnGroupControl.Size = new Size(0xc4, 0x24);
        }

        private void btnGroupControl_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnGroupControl.Location = new Point(935, 0x47);
            this.btnGroupControl.Size = new Size(200, 40);
        }

        /// <summary>
        /// Opens the port named in cboPort at 9600 baud. An empty or unknown name makes SerialPort
        /// throw, and the message box shows the error.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.serialPort1.IsOpen)
                {
                    this.serialPort1.PortName = this.cboPort.Text;
                    this.serialPort1.BaudRate = 9600;
                    // The port name is saved to RSconfig.dll before Open, so the name is kept even
                    // when opening then fails. RoomSystem_Load reads it back on the next start.
                    StreamWriter writer = new StreamWriter(new FileStream(Application.StartupPath + "\\RSconfig.dll", FileMode.Create));
                    writer.WriteLine(this.cboPort.Text);
                    writer.Close();
                    this.serialPort1.Open();
                    // Green marks the open state that the timer watches for a lost port.
                    this.cboPort.BackColor = Color.GreenYellow;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnOpen_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed look as the close button.
            this.btnOpen.Location = new Point(0x1ce, 0x49);
            this.btnOpen.Size = new Size(0x7e, 0x24);
        }

        private void btnOpen_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnOpen.Location = new Point(460, 0x47);
            this.btnOpen.Size = new Size(130, 40);
        }

        /// <summary>
        /// Sends the function chosen in boxT_FuncSet. onGroupSetting picks the target: 1 to 100 is
        /// a Ho (index + 1, set by hoBtnClick), 1000 is the selected group and 9000 is every unit.
        /// </summary>
        private void btnT_FuncSet_Click(object sender, EventArgs e)
        {
            int index = 0;
            string quantity = "";
            string byteCount = "";
            string addrHigh = "";
            string addrLow = "";
            string command = "";
            string[] roomBytes = new string[0x30];
            command = this.boxT_FuncSet.Text;
            if (command != "")
            {
                // Ho target: index becomes the register address of the Ho's first room, 24
                // registers per controller and 3 per room slot. For example, ntxAddr 3 and
                // RoomStartNo 4 give 2 * 24 + 4 * 3 = 60, sent as "0" and "3C".
                if (onGroupSetting <= 100)
                {
                    index = ((ntxAddr[onGroupSetting - 1] - 1) * 0x18) + (RoomStartNo[onGroupSetting - 1] * 3);
                    addrHigh = (index / 0x100).ToString("X");
                    addrLow = (index % 0x100).ToString("X");
                    // Copies 48 bytes, eight six-byte room records, starting at byte 2 * address
                    // of C1_RxData. Values are formatted as unpadded hex, so only the bytes a
                    // choice touches change from the last poll.
                    for (int i = 0; i < 0x30; i++)
                    {
                        roomBytes[i] = C1_RxData[(index * 2) + i].ToString("X");
                    }
                    // Writes three registers per room. For example, RoomMax 2 gives quantity 6
                    // ("6") and byte count 12 ("C").
                    index = RoomMax[onGroupSetting - 1] * 3;
                    quantity = index.ToString("X");
                    byteCount = (index * 2).ToString("X");
                    // Frame text: unit, function 10 hex, address high, address low, quantity high
                    // (0), quantity low and byte count, followed by the data bytes. The timer adds
                    // the CRC when it sends the frame.
                    C1_txMB06 = (C1number.ToString("X") + " 10 " + addrHigh + " " + addrLow + " 0 " + quantity) + " " + byteCount;
                    for (int j = 0; j < (index * 2); j++)
                    {
                        // Byte 0 of each six-byte record is the mode byte that rxRoomDataChk
                        // decodes. Only that byte is replaced with 2, 3 or 5.
                        if ((j % 6) == 0)
                        {
                            if (command == "실내")
                            {
                                roomBytes[j] = "2";
                            }
                            else if (command == "예약")
                            {
                                roomBytes[j] = "3";
                            }
                            else if (command == "외출")
                            {
                                roomBytes[j] = "5";
                            }
                        }
                        C1_txMB06 = C1_txMB06 + " " + roomBytes[j];
                    }
                    // Queues the frame. The timer sends it on each of the next TX_COUNT ticks, and
                    // while it does, replies are not stored and the display refresh waits.
                    txDataEnable = TX_COUNT;
                }
                else if (onGroupSetting == 0x3e8)
                {
                    if (command == "실내")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 3";
                    }
                    else if (command == "예약")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 4";
                    }
                    else if (command == "외출")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 5";
                    }
                    txDataEnable = TX_COUNT;
                    this.boxT_FuncSet.Text = "";
                }
                else if (onGroupSetting == 0x2328)
                {
                    if (command == "실내")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 3";
                    }
                    else if (command == "예약")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 4";
                    }
                    else if (command == "외출")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 5";
                    }
                    txDataEnable = TX_COUNT;
                }
            }
            else
            {
                // Nothing is sent when nothing is selected in the list.
                MessageBox.Show("선택해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends a lock choice. Targets and frame layout are the same as in btnT_FuncSet_Click;
        /// only the byte that changes differs.
        /// </summary>
        private void btnT_LockSet_Click(object sender, EventArgs e)
        {
            int index = 0;
            string quantity = "";
            string byteCount = "";
            string addrHigh = "";
            string addrLow = "";
            string command = "";
            string[] roomBytes = new string[0x30];
            command = this.boxT_LockSet.Text;
            if (command != "")
            {
                if (onGroupSetting <= 100)
                {
                    index = ((ntxAddr[onGroupSetting - 1] - 1) * 0x18) + (RoomStartNo[onGroupSetting - 1] * 3);
                    addrHigh = (index / 0x100).ToString("X");
                    addrLow = (index % 0x100).ToString("X");
                    for (int i = 0; i < 0x30; i++)
                    {
                        roomBytes[i] = C1_RxData[(index * 2) + i].ToString("X");
                    }
                    index = RoomMax[onGroupSetting - 1] * 3;
                    quantity = index.ToString("X");
                    byteCount = (index * 2).ToString("X");
                    C1_txMB06 = (C1number.ToString("X") + " 10 " + addrHigh + " " + addrLow + " 0 " + quantity) + " " + byteCount;
                    for (int j = 0; j < (index * 2); j++)
                    {
                        // Byte 1 of each record is the flags byte. The whole byte is replaced with
                        // 80 or 0, so every other bit in it, including bit 2 that rxRoomDataChk
                        // shows as burner running, is sent as 0.
                        if (((j % 6) == 1) && (command == "잠금 설정"))
                        {
                            roomBytes[j] = "80";
                        }
                        else if (((j % 6) == 1) && (command == "잠금 해제"))
                        {
                            roomBytes[j] = "0";
                        }
                        C1_txMB06 = C1_txMB06 + " " + roomBytes[j];
                    }
                    txDataEnable = TX_COUNT;
                    this.boxT_LockSet.Text = "";
                }
                else if (onGroupSetting == 0x3e8)
                {
                    // Group target: fixed frames whose last byte is 7 for locking and 8 for
                    // unlocking.
                    if (command == "잠금 설정")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 7";
                    }
                    else if (command == "잠금 해제")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 8";
                    }
                    txDataEnable = TX_COUNT;
                }
                else if (onGroupSetting == 0x2328)
                {
                    if (command == "잠금 설정")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 7";
                    }
                    else if (command == "잠금 해제")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 8";
                    }
                    txDataEnable = TX_COUNT;
                }
            }
            else
            {
                MessageBox.Show("선택해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends a power choice. It has the same shape as btnT_FuncSet_Click and writes the mode
        /// byte.
        /// </summary>
        private void btnT_PowerSet_Click(object sender, EventArgs e)
        {
            int index = 0;
            string quantity = "";
            string byteCount = "";
            string addrHigh = "";
            string addrLow = "";
            string command = "";
            string[] roomBytes = new string[0x30];
            command = this.boxT_PowerSet.Text;
            if (command != "")
            {
                if (onGroupSetting <= 100)
                {
                    index = ((ntxAddr[onGroupSetting - 1] - 1) * 0x18) + (RoomStartNo[onGroupSetting - 1] * 3);
                    addrHigh = (index / 0x100).ToString("X");
                    addrLow = (index % 0x100).ToString("X");
                    for (int i = 0; i < 0x30; i++)
                    {
                        roomBytes[i] = C1_RxData[(index * 2) + i].ToString("X");
                    }
                    index = RoomMax[onGroupSetting - 1] * 3;
                    quantity = index.ToString("X");
                    byteCount = (index * 2).ToString("X");
                    C1_txMB06 = (C1number.ToString("X") + " 10 " + addrHigh + " " + addrLow + " 0 " + quantity) + " " + byteCount;
                    for (int j = 0; j < (index * 2); j++)
                    {
                        // Power off writes mode byte 0 and power on writes 1, whatever function
                        // the room had before.
                        if (((j % 6) == 0) && (command == "전원 꺼짐"))
                        {
                            roomBytes[j] = "0";
                        }
                        else if (((j % 6) == 0) && (command == "전원 켜짐"))
                        {
                            roomBytes[j] = "1";
                        }
                        C1_txMB06 = C1_txMB06 + " " + roomBytes[j];
                    }
                    txDataEnable = TX_COUNT;
                    this.boxT_PowerSet.Text = "";
                }
                else if (onGroupSetting == 0x3e8)
                {
                    // Group target: fixed frames ending in 2 for off and 1 for on.
                    if (command == "전원 꺼짐")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 2";
                    }
                    else if (command == "전원 켜짐")
                    {
                        C1_txMB06 = C1number.ToString("X") + " 10 23 29 0 2 4 0 0 0 1";
                    }
                    txDataEnable = TX_COUNT;
                    this.boxT_PowerSet.Text = "";
                }
                else if (onGroupSetting == 0x2328)
                {
                    if (command == "전원 꺼짐")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 2";
                    }
                    else if (command == "전원 켜짐")
                    {
                        C1_txMB06 = "0 10 23 29 0 2 4 0 0 0 1";
                    }
                    txDataEnable = TX_COUNT;
                    this.boxT_PowerSet.Text = "";
                }
            }
            else
            {
                MessageBox.Show("선택해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends a set temperature in tenths of a degree. Unlike the other apply buttons, it first
        /// checks that the port is open.
        /// </summary>
        private void btnT_TempSet_Click(object sender, EventArgs e)
        {
            int index = 0;
            string quantity = "";
            string byteCount = "";
            string addrHigh = "";
            string addrLow = "";
            string setting = "";
            int tenths = 0;
            string[] roomBytes = new string[0x30];
            setting = this.boxT_TempSet.Text;
            long number = 0L;
            // long.TryParse screens out text that is not a whole number, such as "22.5", so it
            // reaches the final message instead of making Convert throw.
            bool isNumber = long.TryParse(setting, out number);
            if (this.serialPort1.IsOpen && ((setting != "") && (isNumber != false)))
            {
                // Whole degrees times ten. The accepted range 50 to 450 matches 5 to 45 degrees.
                // For example, "23" gives 230.
                tenths = Convert.ToInt32(setting, 10) * 10;
                if ((tenths >= 50) && (tenths <= 450))
                {
                    if (onGroupSetting <= 100)
                    {
                        index = ((ntxAddr[onGroupSetting - 1] - 1) * 0x18) + (RoomStartNo[onGroupSetting - 1] * 3);
                        addrHigh = (index / 0x100).ToString("X");
                        addrLow = (index % 0x100).ToString("X");
                        for (int i = 0; i < 0x30; i++)
                        {
                            roomBytes[i] = C1_RxData[(index * 2) + i].ToString("X");
                        }
                        index = RoomMax[onGroupSetting - 1] * 3;
                        quantity = index.ToString("X");
                        byteCount = (index * 2).ToString("X");
                        C1_txMB06 = (C1number.ToString("X") + " 10 " + addrHigh + " " + addrLow + " 0 " + quantity) + " " + byteCount;
                        for (int j = 0; j < (index * 2); j++)
                        {
                            // Bytes 4 and 5 of each record hold the set temperature, high byte
                            // first: 230 goes out as "0" and "E6". rxRoomDataChk reads the same
                            // bytes as item 6.
                            if ((j % 6) == 4)
                            {
                                roomBytes[j] = (tenths / 0x100).ToString("X");
                            }
                            else if ((j % 6) == 5)
                            {
                                roomBytes[j] = (tenths % 0x100).ToString("X");
                            }
                            C1_txMB06 = C1_txMB06 + " " + roomBytes[j];
                        }
                        txDataEnable = TX_COUNT;
                    }
                    else if (onGroupSetting == 0x3e8)
                    {
                        // Group and total targets append the same two bytes, high then low, to a
                        // fixed frame prefix.
                        setting = " " + (tenths / 0x100).ToString("X") + " " + (tenths % 0x100).ToString("X");
                        C1_txMB06 = C1number.ToString("X") + " 10 23 2A 0 2 4 0 0" + setting;
                        txDataEnable = TX_COUNT;
                    }
                    else if (onGroupSetting == 0x2328)
                    {
                        setting = " " + (tenths / 0x100).ToString("X") + " " + (tenths % 0x100).ToString("X");
                        C1_txMB06 = "0 10 23 2A 0 2 4 0 0" + setting;
                        txDataEnable = TX_COUNT;
                    }
                }
                else
                {
                    MessageBox.Show("설정 범위를 재 확인해 주세요.(5~45도)", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (!this.serialPort1.IsOpen)
            {
                MessageBox.Show("장비와 연결을 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("온도를 설정해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the overlay for every unit: onGroupSetting 9000 (0x2328) makes the apply buttons
        /// use the unit-0 frames, and TotalONset 2 blocks per-room clicks.
        /// </summary>
        private void btnTotalControl_Click(object sender, EventArgs e)
        {
            if (pnlSet_type == 1)
            {
                this.pnlFuncSet.Hide();
                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                pnlSet_type = 0;
            }

            if (pnlSet_type == 2)
            {
                this.pnlTempSet.Hide();
                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlTempSet);
                pnlSet_type = 0;
            }

            if (this.serialPort1.IsOpen)
            {
                this.gTotalControl.Hide();
                this.gTotalControl.Text = "전체제어";
                this.gTotalControl.Location = new Point(0x27, 0x16);
                this.gTotalControl.Show();
                onGroupSetting = 0x2328;
                TotalONset = 2;
            }
            else
            {
                MessageBox.Show("연결상태를 확인해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnTotalControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed look as the close button.
            this.btnTotalControl.Location = new Point(0x2dc, 0x49);
            this.btnTotalControl.Size = new Size(0xc4, 0x24);
        }

        private void btnTotalControl_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnTotalControl.Location = new Point(730, 0x47);
            this.btnTotalControl.Size = new Size(200, 40);
        }

        /// <summary>
        /// Closes the bulk overlay and clears both flags, so per-room clicks work again and the
        /// apply buttons have no target.
        /// </summary>
        private void btnTotalOK_Click(object sender, EventArgs e)
        {
            this.gTotalControl.Hide();
            onGroupSetting = 0;
            TotalONset = 0;
        }

        /// <summary>
        /// Refreshes the port list each time it drops down. Items are removed from the end down to
        /// index 1 and then index 0, which leaves the list empty before the current names are
        /// added.
        /// </summary>
        private void cboPort_DropDown(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            for (int i = this.cboPort.Items.Count - 1; i > 0; i--)
            {
                this.cboPort.Items.RemoveAt(i);
            }
            if (this.cboPort.Items.Count > 0)
            {
                this.cboPort.Items.RemoveAt(0);
            }
            this.cboPort.Items.AddRange(portNames);
        }

        /// <summary>
        /// Toggles one room's power. It is ignored while a bulk overlay is open, and it needs an
        /// open port and an unlocked room.
        /// </summary>
        private void pwrPng_Click(object sender, EventArgs e)
        {
            if (TotalONset == 0)
            {
                int address = 0;
                int hoIndex = 0;
                int roomIndex = 0;
                int index = 0;
                string addrHigh = "";
                string addrLow = "";
                string detail = "";
                index = (int)((PictureBox)sender).Tag;
                // Turns the flat index in Tag into a Ho and room by walking RoomMax. For example,
                // with RoomMax {2, 3}, index 3 steps (0,0), (0,1), (1,0), (1,1), so it is Ho 1,
                // room 1. DataDisplay does the reverse sum.
                for (int j = 0; j < index; j++)
                {
                    if (roomIndex < (RoomMax[hoIndex] - 1))
                    {
                        roomIndex++;
                    }
                    else
                    {
                        hoIndex++;
                        roomIndex = 0;
                    }
                }
                if (this.serialPort1.IsOpen)
                {
                    if (!Lock[hoIndex, roomIndex])
                    {
                        // Register address of the room's first register. For example, ntxAddr 1,
                        // RoomStartNo 0 and room 1 give 0 + 3 = 3. Byte 2 * 3 + 1 of C1_RxData is
                        // that room's flags byte.
                        address = ((ntxAddr[hoIndex] - 1) * 24) + ((RoomStartNo[hoIndex] + roomIndex) * 3);
                        addrHigh = (address / 256).ToString("X");
                        addrLow = (address % 256).ToString("X");
                        detail = C1_RxData[(address * 2) + 1].ToString("X");
                        if (!PowerState[hoIndex, roomIndex])
                        {
                            PowerState[hoIndex, roomIndex] = true;
                            // Function 6 writes one register. Its high byte is the new power
                            // value, 1 or 0, and its low byte is the flags byte as last polled, so
                            // the lock bit is kept.
                            C1_txMB06 = C1number.ToString("X") + " 6 " + addrHigh + " " + addrLow + " 1 " + detail;
                            // The icon and PowerState change at once. Once Display_Delay runs out,
                            // the polled mode byte takes over again through DataDisplay.
                            this.pwrPng[index].Image = ValbeNex.Properties.Resources.btn_Power_On;
                        }
                        else
                        {
                            PowerState[hoIndex, roomIndex] = false;
                            C1_txMB06 = C1number.ToString("X") + " 6 " + addrHigh + " " + addrLow + " 0 " + detail;
                            this.pwrPng[index].Image = ValbeNex.Properties.Resources.btn_power_Off;
                        }
                        txDataEnable = TX_COUNT;
                    }
                    else
                    {
                        MessageBox.Show("잠금을 해제 하세요!!", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("장비와 연결을 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Opens the function popup in the clicked room. It needs no open overlay, an open port and
        /// an unlocked room.
        /// </summary>
        private void funcPng_Click(object sender, EventArgs e)
        {
            if (TotalONset == 0)
            {
                int hoIndex = 0;
                int roomIndex = 0;
                int index = 0;
                index = (int)((PictureBox)sender).Tag;
                for (int j = 0; j < index; j++)
                {
                    if (roomIndex < (RoomMax[hoIndex] - 1))
                    {
                        roomIndex++;
                    }
                    else
                    {
                        hoIndex++;
                        roomIndex = 0;
                    }
                }
                if (this.serialPort1.IsOpen)
                {
                    if (!Lock[hoIndex, roomIndex])
                    {
                        if (pnlSet_type == 1)
                        {
                            this.pnlFuncSet.Hide();
                            this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                            pnlSet_type = 0;
                        }
                        if (pnlSet_type == 2)
                        {
                            this.pnlTempSet.Hide();
                            this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlTempSet);
                            pnlSet_type = 0;
                        }
                        this.pnlFuncSet.Location = new Point(0xc3, 0);
                        // Controls.Add moves the shared panel into this room's panel. pnlSet_Index
                        // remembers where it is, so later handlers can take it out again.
                        this.roomPanel[index].Controls.Add(this.pnlFuncSet);
                        pnlSet_Index = index;
                        pnlSet_type = 1;
                        this.pnlFuncSet.Show();
                        this.pnlFuncSet.BringToFront();
                        // The current label preselects FuncIndex and highlights the matching
                        // button. A label such as "목욕" matches no button, and then FuncIndex keeps
                        // its previous value.
                        if (this.funcLabel[index].Text == "실내")
                        {
                            FuncIndex = 2;
                            this.indRoom.BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
                            this.indRoom.ForeColor = Color.White;
                            this.indTime.BackColor = Color.White;
                            this.indTime.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                            this.indOut.BackColor = Color.White;
                            this.indOut.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                        }
                        else if (this.funcLabel[index].Text == "예약")
                        {
                            FuncIndex = 3;
                            this.indRoom.BackColor = Color.White;
                            this.indRoom.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                            this.indTime.BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
                            this.indTime.ForeColor = Color.White;
                            this.indOut.BackColor = Color.White;
                            this.indOut.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                        }
                        else if (this.funcLabel[index].Text == "외출")
                        {
                            FuncIndex = 5;
                            this.indRoom.BackColor = Color.White;
                            this.indRoom.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                            this.indTime.BackColor = Color.White;
                            this.indTime.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                            this.indOut.BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
                            this.indOut.ForeColor = Color.White;
                        }
                    }
                    else
                    {
                        MessageBox.Show("잠금을 해제 하세요!!", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("장비와 연결을 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Opens the temperature popup. A set temperature can be edited only while the room's
        /// function label reads "실내".
        /// </summary>
        private void setTempValue_Click(object sender, EventArgs e)
        {
            if (TotalONset == 0)
            {
                int hoIndex = 0;
                int roomIndex = 0;
                int index = 0;
                index = (int)((Label)sender).Tag;
                for (int j = 0; j < index; j++)
                {
                    if (roomIndex < (RoomMax[hoIndex] - 1))
                    {
                        roomIndex++;
                    }
                    else
                    {
                        hoIndex++;
                        roomIndex = 0;
                    }
                }
                if (this.serialPort1.IsOpen)
                {
                    if (!Lock[hoIndex, roomIndex])
                    {
                        if (this.funcLabel[index].Text == "실내")
                        {
                            if (pnlSet_type == 1)
                            {
                                this.pnlFuncSet.Hide();
                                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                                pnlSet_type = 0;
                            }
                            if (pnlSet_type == 2)
                            {
                                this.pnlTempSet.Hide();
                                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlTempSet);
                                pnlSet_type = 0;
                            }
                            // x 610 places the popup over the room's set-temperature panel at x
                            // 615. setC starts with the value currently shown.
                            this.pnlTempSet.Location = new Point(610, 0);
                            this.roomPanel[index].Controls.Add(this.pnlTempSet);
                            pnlSet_Index = index;
                            pnlSet_type = 2;
                            this.pnlTempSet.Show();
                            this.setC.Text = this.setTempValue[index].Text;
                            this.pnlTempSet.BringToFront();
                        }
                        else
                        {
                            MessageBox.Show("실내기능으로 선택하세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        MessageBox.Show("잠금을 해제 하세요!!", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("장비와 연결을 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Toggles a room's lock. There is no Lock check here, because this click is the way to
        /// unlock a locked room.
        /// </summary>
        private void lockPng_Click(object sender, EventArgs e)
        {
            if (TotalONset == 0)
            {
                int address = 0;
                int hoIndex = 0;
                int roomIndex = 0;
                int index = 0;
                string addrHigh = "";
                string addrLow = "";
                string power = "";
                byte detail = 0;
                index = (int)((PictureBox)sender).Tag;
                for (int j = 0; j < index; j++)
                {
                    if (roomIndex < (RoomMax[hoIndex] - 1))
                    {
                        roomIndex++;
                    }
                    else
                    {
                        hoIndex++;
                        roomIndex = 0;
                    }
                }
                if (this.serialPort1.IsOpen)
                {
                    address = ((ntxAddr[hoIndex] - 1) * 24) + ((RoomStartNo[hoIndex] + roomIndex) * 3);
                    addrHigh = (address / 256).ToString("X");
                    addrLow = (address % 256).ToString("X");
                    // The register's high byte carries the power state from PowerState, "1" or
                    // "0".
                    if (PowerState[hoIndex, roomIndex])
                    {
                        power = "1";
                    }
                    else
                    {
                        power = "0";
                    }
                    detail = C1_RxData[(address * 2) + 1];
                    if (Lock[hoIndex, roomIndex])
                    {
                        Lock[hoIndex, roomIndex] = false;
                        // Only bit 7 of the flags byte changes. For example, flags 0x02 becomes
                        // 0x82 when locking and goes back to 0x02 when unlocking. "X2" keeps two
                        // digits.
                        detail = (byte)(detail & 0x7f);
                        this.lockPng[index].Image = ValbeNex.Properties.Resources.btn_Lock_Off;
                    }
                    else
                    {
                        Lock[hoIndex, roomIndex] = true;
                        detail = (byte)(detail | 0x80);
                        this.lockPng[index].Image = ValbeNex.Properties.Resources.btn_Lock_on;
                    }
                    C1_txMB06 = C1number.ToString("X") + " 6 " + addrHigh + " " + addrLow + " " + power + " " + detail.ToString("X2");
                    txDataEnable = TX_COUNT;
                }
                else
                {
                    MessageBox.Show("장비와 연결을 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Sends the function picked in the popup. The register's high byte is FuncIndex and its
        /// low byte is the flags byte as last polled.
        /// </summary>
        private void Func_OK_Click(object sender, EventArgs e)
        {
            int hoIndex = 0;
            int roomIndex = 0;
            int address = 0;
            int index = 0;
            string addrHigh = "";
            string addrLow = "";
            string detail = "";
            // The target room is the one holding the popup, found by the same RoomMax walk as the
            // click handlers.
            index = pnlSet_Index;
            for (int j = 0; j < index; j++)
            {
                if (roomIndex < (RoomMax[hoIndex] - 1))
                {
                    roomIndex++;
                }
                else
                {
                    hoIndex++;
                    roomIndex = 0;
                }
            }
            if (this.serialPort1.IsOpen)
            {
                address = ((ntxAddr[hoIndex] - 1) * 0x18) + ((RoomStartNo[hoIndex] + roomIndex) * 3);
                addrHigh = (address / 0x100).ToString("X");
                addrLow = (address % 0x100).ToString("X");
                detail = C1_RxData[(address * 2) + 1].ToString("X");
                C1_txMB06 = (C1number.ToString("X") + " 6 " + addrHigh + " " + addrLow + " " + FuncIndex.ToString() + " ") + detail;
                // The row is updated at once. Away mode shows "8", and the other two bring back
                // the last polled set temperature kept in bk_RoomSetTemp. Any other FuncIndex is
                // still sent but leaves the row unchanged.
                if (FuncIndex == 3)
                {
                    this.funcLabel[index].Text = "예약";
                    this.funcPng[index].Image = ValbeNex.Properties.Resources.btn_Schedule_On;
                    this.setTempValue[index].Text = bk_RoomSetTemp[hoIndex, roomIndex];
                }
                else if (FuncIndex == 5)
                {
                    this.funcLabel[index].Text = "외출";
                    this.funcPng[index].Image = ValbeNex.Properties.Resources.btn_tvoutdoor_on;
                    this.setTempValue[index].Text = "8";
                }
                else if (FuncIndex == 2)
                {
                    this.funcLabel[index].Text = "실내";
                    this.funcPng[index].Image = ValbeNex.Properties.Resources.btn_Heating_on;
                    this.setTempValue[index].Text = bk_RoomSetTemp[hoIndex, roomIndex];
                }
                this.pnlFuncSet.Hide();
                this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                pnlSet_type = 0;
                txDataEnable = TX_COUNT;
            }
            else
            {
                MessageBox.Show("사용하실 기능을 선택해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Maps a function name to the mode code used in frames: 2, 3 or 5, and an empty string for
        /// any other name.
        /// </summary>
        private string txFuncDataValue(string inFunc)
        {
            string value = "";
            switch (inFunc)
            {
                case "실내":
                    value = "2";
                    break;
                case "예약":
                    value = "3";
                    break;
                case "외출":
                    value = "5";
                    break;
            }
            return value;
        }

        /// <summary>
        /// Returns the first open form whose runtime type is exactly FormType, or null if none.
        /// Subclasses do not match.
        /// </summary>
        private System.Windows.Forms.Form isFormAlreadyOpen(Type FormType)
        {
            foreach (System.Windows.Forms.Form form in Application.OpenForms)
            {
                if (form.GetType() == FormType)
                {
                    return form;
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the InstallPassWord form only while the port is closed. If one is already open,
        /// this form is sent back so that one can be seen, and no second one is made.
        /// </summary>
        private void ixsazoLogo_Click(object sender, EventArgs e)
        {
            if (this.serialPort1.IsOpen)
            {
                MessageBox.Show("통신연결을 닫고, 설정해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.isFormAlreadyOpen(typeof(InstallPassWord)) != null)
            {
                this.SendToBack();
            }
            else
            {
                ValbeNex.InstallPassWord password = new ValbeNex.InstallPassWord();
                password.Show();
                password.BringToFront();
            }
        }

        private void ixsazoLogo_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look for the logo: a 3 pixel shift and 6 pixels smaller than 33,62 and 144
            // by 48.
            this.ixsazoLogo.Location = new Point(36, 65);
            this.ixsazoLogo.Size = new Size(0x8a, 0x2a);
        }

        private void ixsazoLogo_MouseUp(object sender, MouseEventArgs e)
        {
            this.ixsazoLogo.Location = new Point(0x21, 0x3e);
            this.ixsazoLogo.Size = new Size(0x90, 0x30);
        }

        /// <summary>
        /// Any running process whose name starts with "ValbeNex_Manual" is killed before the PDF is
        /// opened through its file association.
        /// </summary>
        private void ManualLink_Click(object sender, EventArgs e)
        {
            foreach (Process process in Process.GetProcesses())
            {
                if (process.ProcessName.StartsWith("ValbeNex_Manual"))
                {
                    process.Kill();
                }
            }
            Process.Start(Application.StartupPath + "\\ValbeNex_Manual.pdf");
        }

        private void ManualLink_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look for the manual link: a 3 pixel shift and 6 pixels smaller.
            this.ManualLink.Location = new Point(20, 15);
            this.ManualLink.Size = new Size(83, 92);
        }

        private void ManualLink_MouseUp(object sender, MouseEventArgs e)
        {
            this.ManualLink.Location = new Point(17, 12);
            this.ManualLink.Size = new Size(89, 98);
        }

        /// <summary>
        /// Rebuilds the room grid for GroupButtonSet. With FormReset 1 it parses the group's Ho
        /// table, closes any popup and tears down the old grid. It then zeroes C1_RxData, builds a
        /// panel per Ho and a row of controls per room, and sets FormReset to 0. Every caller sets
        /// FormReset to 1 first.
        /// </summary>
        private void Ho_Initial()
        {
            int field = 0;
            int line = 0;
            int index = 0;
            int hoTop = 0;
            // Scrolling back to the origin first makes the Locations given below absolute, because
            // an AutoScroll panel places children relative to its scrolled view.
            pnlRoom.HorizontalScroll.Value = 0;
            pnlRoom.VerticalScroll.Value = 0;

            if (FormReset == 1)
            {
                line = ((GroupButtonSet * 0x65) + 100);
                string value = InRoomName[line].Trim();
                HoDSPmaxNo = Convert.ToInt32(value, 10);
                line = GroupButtonSet * 0x65;
                for (int i = 0; i < HoDSPmaxNo; i++)
                {
                    field = 0;
                    // A Ho line is "name, controller, first slot, room count", separated by
                    // commas. A missing field keeps the value from before, extra fields are
                    // ignored and a number that is not decimal throws.
                    foreach (string token in InRoomName[line].Split(new char[] { ',' }))
                    {
                        value = token.Trim();
                        if (field == 0)
                        {
                            HoName[i] = value;
                        }
                        else if (field == 1)
                        {
                            ntxAddr[i] = Convert.ToInt32(value, 10);
                        }
                        else if (field == 2)
                        {
                            RoomStartNo[i] = Convert.ToInt32(value, 10);
                        }
                        else if (field == 3)
                        {
                            RoomMax[i] = Convert.ToInt32(value, 10);
                        }
                        field++;
                    }
                    line++;
                }
                // RoomState is cleared for all 100 by 8 slots and set again only for the rooms
                // built below, so rxRoomDataChk skips slots this group does not have.
                for (int j = 0; j < 100; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        RoomState[j, k] = false;
                    }
                }
                
                // An open room popup is detached first, so that it is not disposed with its room
                // below and pnlSet_Index does not point into the new grid.
                if (pnlSet_type == 1)
                {
                    this.pnlFuncSet.Hide();
                    this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                    pnlSet_type = 0;
                }
                if (pnlSet_type == 2)
                {
                    this.pnlTempSet.Hide();
                    this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlTempSet);
                    pnlSet_type = 0;
                }
                // Walks the old Ho panels from last to first and takes the grid's controls out of
                // their parents.
                for (int i = this.HoButton.Count; i > 0; i--)
                {
                    this.pnlRoom.Controls.Remove(this.HoButton[i - 1]);
                    this.pnlRoom.Controls.Remove(this.HoPanel[i - 1]);
                    for (int k = 0; k < this.pwrLabel.Count; k++)
                    {
                        this.Controls.Remove(this.pwrLabel[k]);
                    }
                    for (int k = 0; k < this.pwrPng.Count; k++)
                    {
                        this.Controls.Remove(this.pwrPng[k]);
                    }
                    for (int k = 0; k < this.funcLabel.Count; k++)
                    {
                        this.Controls.Remove(this.funcLabel[k]);
                    }
                    for (int k = 0; k < this.funcPng.Count; k++)
                    {
                        this.Controls.Remove(this.funcPng[k]);
                    }
                    for (int k = 0; k < this.firePng.Count; k++)
                    {
                        this.Controls.Remove(this.firePng[k]);
                    }
                    for (int k = 0; k < this.currLabel.Count; k++)
                    {
                        this.Controls.Remove(this.currLabel[k]);
                    }
                    for (int k = 0; k < this.currTempValue.Count; k++)
                    {
                        this.Controls.Remove(this.currTempValue[k]);
                    }
                    for (int k = 0; k < this.currdoPng.Count; k++)
                    {
                        this.Controls.Remove(this.currdoPng[k]);
                    }
                    for (int k = 0; k < this.setLabel.Count; k++)
                    {
                        this.Controls.Remove(this.setLabel[k]);
                    }
                    for (int k = 0; k < this.setTempValue.Count; k++)
                    {
                        this.Controls.Remove(this.setTempValue[k]);
                    }
                    for (int k = 0; k < this.setdoPng.Count; k++)
                    {
                        this.Controls.Remove(this.setdoPng[k]);
                    }
                    for (int k = 0; k < this.lockLabel.Count; k++)
                    {
                        this.Controls.Remove(this.lockLabel[k]);
                    }
                    for (int k = 0; k < this.lockPng.Count; k++)
                    {
                        this.Controls.Remove(this.lockPng[k]);
                    }
                    for (int k = 0; k < this.roomLabel.Count; k++)
                    {
                        this.Controls.Remove(this.roomLabel[k]);
                    }
                    for (int k = 0; k < this.powerPanel.Count; k++)
                    {
                        this.Controls.Remove(this.powerPanel[k]);
                    }
                    for (int k = 0; k < this.funcPanel.Count; k++)
                    {
                        this.Controls.Remove(this.funcPanel[k]);
                    }
                    for (int k = 0; k < this.currTempPanel.Count; k++)
                    {
                        this.Controls.Remove(this.currTempPanel[k]);
                    }
                    for (int k = 0; k < this.setTempPanel.Count; k++)
                    {
                        this.Controls.Remove(this.setTempPanel[k]);
                    }
                    for (int k = 0; k < this.lockPanel.Count; k++)
                    {
                        this.Controls.Remove(this.lockPanel[k]);
                    }
                    for (int k = 0; k < this.roomPanel.Count; k++)
                    {
                        this.Controls.Remove(this.roomPanel[k]);
                    }
                }
                // The lists are emptied so that the flat room index built below starts again at 0
                // and matches the Tags.
                for (int i = this.HoButton.Count; i > 0; i--)
                {
                    this.HoButton.RemoveAt(i - 1);
                }
                for (int i = this.HoPanel.Count; i > 0; i--)
                {
                    // Disposing a Ho panel frees the handles of its Ho button and of its whole
                    // room subtree.
                    this.HoPanel[i - 1].Dispose();
                    this.HoPanel.RemoveAt(i - 1);
                }
                for (int i = this.pwrLabel.Count; i > 0; i--)
                {
                    this.pwrLabel.RemoveAt(i - 1);
                }
                for (int i = this.pwrPng.Count; i > 0; i--)
                {
                    this.pwrPng.RemoveAt(i - 1);
                }
                for (int i = this.funcLabel.Count; i > 0; i--)
                {
                    this.funcLabel.RemoveAt(i - 1);
                }
                for (int i = this.funcPng.Count; i > 0; i--)
                {
                    this.funcPng.RemoveAt(i - 1);
                }
                for (int i = this.firePng.Count; i > 0; i--)
                {
                    this.firePng.RemoveAt(i - 1);
                }
                for (int i = this.currLabel.Count; i > 0; i--)
                {
                    this.currLabel.RemoveAt(i - 1);
                }
                for (int i = this.currTempValue.Count; i > 0; i--)
                {
                    this.currTempValue.RemoveAt(i - 1);
                }
                for (int i = this.currdoPng.Count; i > 0; i--)
                {
                    this.currdoPng.RemoveAt(i - 1);
                }
                for (int i = this.setLabel.Count; i > 0; i--)
                {
                    this.setLabel.RemoveAt(i - 1);
                }
                for (int i = this.setTempValue.Count; i > 0; i--)
                {
                    this.setTempValue.RemoveAt(i - 1);
                }
                for (int i = this.setdoPng.Count; i > 0; i--)
                {
                    this.setdoPng.RemoveAt(i - 1);
                }
                for (int i = this.lockLabel.Count; i > 0; i--)
                {
                    this.lockLabel.RemoveAt(i - 1);
                }
                for (int i = this.lockPng.Count; i > 0; i--)
                {
                    this.lockPng.RemoveAt(i - 1);
                }
                for (int i = this.roomLabel.Count; i > 0; i--)
                {
                    this.roomLabel.RemoveAt(i - 1);
                }
                for (int i = this.powerPanel.Count; i > 0; i--)
                {
                    this.powerPanel.RemoveAt(i - 1);
                }
                for (int i = this.funcPanel.Count; i > 0; i--)
                {
                    this.funcPanel.RemoveAt(i - 1);
                }
                for (int i = this.currTempPanel.Count; i > 0; i--)
                {
                    this.currTempPanel.RemoveAt(i - 1);
                }
                for (int i = this.setTempPanel.Count; i > 0; i--)
                {
                    this.setTempPanel.RemoveAt(i - 1);
                }
                for (int i = this.lockPanel.Count; i > 0; i--)
                {
                    this.lockPanel.RemoveAt(i - 1);
                }
                for (int i = this.roomPanel.Count; i > 0; i--)
                {
                    this.roomPanel.RemoveAt(i - 1);
                }
            }
            
            // Polled data from the previous group or connection is wiped, so nothing shows until a
            // fresh reply arrives.
            for (int k = 0; k < 5000; k++)
            {
                C1_RxData[k] = 0;
            }
            
            int maxRooms = 0;
            {
                // maxRooms is the largest RoomMax seen so far. In the side-by-side layout it sets the
                // row width.
                for (int i2 = 0; i2 < HoDSPmaxNo; i2++)
                {
                    // The first row can only use the widest room count seen so far.
                    if (maxRooms < RoomMax[i2])
                        maxRooms = RoomMax[i2];



                    HoPanel.Add(new System.Windows.Forms.Panel());
                    HoPanel[i2].AutoSize = true;
                    HoPanel[i2].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    HoPanel[i2].BackColor = Color.FromArgb(238, 237, 238);
                    HoPanel[i2].Dock = DockStyle.None;
                    HoPanel[i2].ForeColor = Color.FromArgb(238, 237, 238);
                    HoPanel[i2].Name = "Ho" + i2.ToString();

                    // Stacked layout: each Ho panel is 70 pixels tall per room, and the next one
                    // starts where the last ended. For example, with RoomMax {2, 3}, Ho 0 sits at
                    // y 5 and is 140 tall, and Ho 1 sits at y 140 and is 210 tall.
                    if (RoomDSPmode == 0)
                    {
                        if (i2 == 0)
                        {
                            HoPanel[i2].Location = new Point(5, 5);
                        }
                        else
                            HoPanel[i2].Location = new Point(5, hoTop);

                        HoPanel[i2].Size = new Size(1135, 70 * RoomMax[i2]);
                        hoTop = hoTop + 70 * RoomMax[i2];
                    }
                    else
                    {
                        // Side-by-side layout: one 70 pixel row per Ho, 1000 pixels wide per room
                        // column after the 135 pixel Ho button.
                        HoPanel[i2].Location = new Point(5, 5 + (70*i2));

                        // HoEnd marks the right edge of the scroll area. For example, a widest Ho
                        // of 3 rooms puts it at x 135 + 4000 = 4135.
                        if (maxRooms > 1)
                            HoEnd.Location = new Point(135 + (1000 * (maxRooms + 1)), 5);
                        else
                            HoEnd.Location = new Point(100, 0);

                        HoPanel[i2].Size = new Size((135 + (1000 * maxRooms)), 65);
                    }
                    
                    HoPanel[i2].Tag = i2;
                    this.pnlRoom.Controls.Add(this.HoPanel[i2]);
                    HoButton.Add(new System.Windows.Forms.Button());
                    HoButton[i2].Name = HoName[i2];
                    HoButton[i2].Text = HoName[i2];
                    HoButton[i2].BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
                    HoButton[i2].BackgroundImageLayout = ImageLayout.None;

                    // In the stacked layout the Ho button spans all of its rows: for three rooms
                    // it is 70 * 3 - 5 = 205 tall.
                    if (RoomDSPmode == 0)
                        HoButton[i2].Size = new Size(135, (70 * RoomMax[i2]) - 5);
                    else
                        HoButton[i2].Size = new Size(135, 65);

                    HoButton[i2].Margin = new Padding(5, 4, 5, 4);
                    HoButton[i2].FlatAppearance.BorderSize = 0;
                    HoButton[i2].FlatStyle = FlatStyle.Flat;
                    HoButton[i2].Font = new Font("나눔바른고딕", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                    HoButton[i2].ForeColor = Color.White;
                    HoButton[i2].ImageAlign = ContentAlignment.MiddleLeft;
                    HoButton[i2].Location = new Point(5, 5);
                    HoButton[i2].UseVisualStyleBackColor = true;
                    HoButton[i2].Tag = i2;
                    // Only a Ho with several rooms gets hoBtnClick, which opens the Ho-level
                    // overlay. For a single room, the per-room controls already do the same job.
                    if (RoomMax[i2] > 1)
                    {
                        HoButton[i2].Cursor = Cursors.Hand;
                        HoButton[i2].Click += new EventHandler(this.hoBtnClick);
                    }
                    else
                    {
                        HoButton[i2].Cursor = Cursors.Arrow;
                        HoButton[i2].Click -= new EventHandler(this.hoBtnClick);
                    }
                    HoPanel[i2].Controls.Add(this.HoButton[i2]);
                    // index counts rooms across all Ho entries of the group from 0. It becomes the
                    // Tag of each clickable control and the position in every per-room list.
                    for (int i3 = 0; i3 < RoomMax[i2]; i3++)
                    {
                        roomPanel.Add(new System.Windows.Forms.Panel());
                        roomPanel[index].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        roomPanel[index].BackColor = Color.White;
                        roomPanel[index].Dock = DockStyle.None;
                        roomPanel[index].ForeColor = Color.White;

                        // Rooms go one under another (70 pixels apart) in the stacked layout, or
                        // 1000 pixels apart in one row in the side-by-side layout.
                        if (RoomDSPmode == 0)
                            roomPanel[index].Location = new Point(140, 5 + (70 * i3));
                        else
                            roomPanel[index].Location = new Point(140 + (1000 * i3), 5);

                        roomPanel[index].Name = "Ho" + i2.ToString() + "_R" + i3.ToString();
                        roomPanel[index].Size = new Size(990, 65);
                        this.HoPanel[i2].Controls.Add(this.roomPanel[index]);

                        // roomLabel, powerPanel, pwrLabel, funcPanel, both temperature panels and
                        // labels, both degree icons, lockPanel and lockLabel hold one control at a
                        // time. They are used at [0] and emptied at the end of each room. Only the
                        // lists indexed by index keep their controls.
                        roomLabel.Add(new Label());
                        roomLabel[0].Location = new Point(12, 25);
                        roomLabel[0].Name = "labHo" + i2.ToString() + "_R" + i3.ToString();
                        roomLabel[0].FlatStyle = FlatStyle.Flat;
                        roomLabel[0].Font = new Font("나눔바른고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
                        roomLabel[0].ForeColor = Color.Black;
                        roomLabel[0].Size = new Size(30, 20);

                        // Room labels count from RoomStartNo. For example, start 2 and i3 1 give
                        // "R3". Start 0 labels the first room " R " instead of "R0".
                        if ((i3 == 0) && (RoomStartNo[i2] == 0))
                            roomLabel[0].Text = " R ";
                        else
                            roomLabel[0].Text = "R" + (RoomStartNo[i2] + i3);

                        this.roomPanel[index].Controls.Add(this.roomLabel[0]);

                        
                        powerPanel.Add(new System.Windows.Forms.Panel());
                        powerPanel[0].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        powerPanel[0].BackColor = Color.FromArgb(238, 237, 238);
                        powerPanel[0].Dock = DockStyle.None;
                        powerPanel[0].Location = new Point(50, 5);
                        powerPanel[0].Name = "pnlHo" + i2.ToString() + "_R" + i3.ToString() + "_Pwr";
                        powerPanel[0].Size = new Size(140, 55);
                        this.roomPanel[index].Controls.Add(this.powerPanel[0]);

                        
                        pwrLabel.Add(new Label());
                        pwrLabel[0].Location = new Point(20, 8);
                        pwrLabel[0].Name = "labHo" + i2.ToString() + "_PWR" + i3.ToString();
                        pwrLabel[0].FlatStyle = FlatStyle.Flat;
                        pwrLabel[0].Font = new Font("나눔고딕 ExtraBold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        pwrLabel[0].ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                        pwrLabel[0].Size = new Size(0x30, 0x17);
                        pwrLabel[0].Text = "전원";
                        this.powerPanel[0].Controls.Add(this.pwrLabel[0]);

                        
                        pwrPng.Add(new PictureBox());
                        pwrPng[index].Cursor = Cursors.Hand;
                        pwrPng[index].ErrorImage = null;
                        pwrPng[index].Image = ValbeNex.Properties.Resources.btn_power_Off;
                        pwrPng[index].InitialImage = null;
                        pwrPng[index].Location = new Point(0x56, 7);
                        pwrPng[index].Name = "Ho" + i2.ToString() + "_R" + i3.ToString() + "_Power";
                        pwrPng[index].Size = new Size(40, 40);
                        pwrPng[index].SizeMode = PictureBoxSizeMode.StretchImage;
                        pwrPng[index].TabStop = false;
                        // pwrPng_Click walks this Tag back to a Ho and room.
                        pwrPng[index].Tag = index;
                        this.powerPanel[0].Controls.Add(this.pwrPng[index]);
                        this.pwrPng[index].Click += new EventHandler(this.pwrPng_Click);

                        funcPanel.Add(new System.Windows.Forms.Panel());
                        funcPanel[0].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        funcPanel[0].BackColor = Color.FromArgb(238, 237, 238);
                        funcPanel[0].Dock = DockStyle.None;
                        funcPanel[0].Location = new Point(200, 5);
                        funcPanel[0].Name = "pnlHo" + i2.ToString() + "_R" + i3.ToString() + "_Func";
                        funcPanel[0].Size = new Size(180, 55);
                        this.roomPanel[index].Controls.Add(this.funcPanel[0]);

                        funcLabel.Add(new Label());
                        funcLabel[index].Location = new Point(10, 0x12);
                        funcLabel[index].Name = "labHo" + i2.ToString() + "_FUNC" + i3.ToString();
                        funcLabel[index].FlatStyle = FlatStyle.Flat;
                        funcLabel[index].Font = new Font("나눔고딕 ExtraBold", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        funcLabel[index].ForeColor = Color.FromArgb(9, 98, 0xa8);
                        funcLabel[index].Size = new Size(0x3a, 0x1c);
                        // A new row shows the "실내" function, power off, unlocked and "--" for both
                        // temperatures until rxRoomDataChk fills it in.
                        funcLabel[index].Text = "실내";
                        funcPanel[0].Controls.Add(this.funcLabel[index]);
                        funcPng.Add(new PictureBox());
                        funcPng[index].Cursor = Cursors.Hand;
                        funcPng[index].ErrorImage = null;
                        funcPng[index].Image = ValbeNex.Properties.Resources.btn_Heating_on;
                        funcPng[index].InitialImage = null;
                        funcPng[index].Location = new Point(70, 8);
                        funcPng[index].Name = "Ho" + i2.ToString() + "_R" + i3.ToString() + "_Func";
                        funcPng[index].Size = new Size(40, 40);
                        funcPng[index].SizeMode = PictureBoxSizeMode.StretchImage;
                        funcPng[index].TabStop = false;
                        funcPng[index].Tag = index;
                        funcPanel[0].Controls.Add(this.funcPng[index]);
                        funcPng[index].Click += new EventHandler(this.funcPng_Click);


                        // The burner icon has no click handler. DataDisplay item 3 switches its
                        // image.
                        firePng.Add(new PictureBox());
                        firePng[index].ErrorImage = null;
                        firePng[index].Image = ValbeNex.Properties.Resources.btn_boilerFire_Off;
                        firePng[index].InitialImage = null;
                        firePng[index].Location = new Point(137, 8);
                        firePng[index].Name = "Ho" + i2.ToString() + "_R" + i3.ToString() + "_Fire";
                        firePng[index].Size = new Size(0x1c, 40);
                        firePng[index].SizeMode = PictureBoxSizeMode.StretchImage;
                        firePng[index].TabStop = false;
                        funcPanel[0].Controls.Add(this.firePng[index]);

                        currTempPanel.Add(new System.Windows.Forms.Panel());
                        currTempPanel[0].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        currTempPanel[0].BackColor = Color.FromArgb(238, 237, 238);
                        currTempPanel[0].Dock = DockStyle.None;
                        currTempPanel[0].Location = new Point(390, 5);
                        currTempPanel[0].Name = "pnlHo" + i2.ToString() + "_R" + i3.ToString() + "_currT";
                        currTempPanel[0].Size = new Size(0xd7, 0x37);
                        roomPanel[index].Controls.Add(currTempPanel[0]);

                        
                        currLabel.Add(new Label());
                        currLabel[0].Location = new Point(20, 8);
                        currLabel[0].Name = "labHo" + i2.ToString() + "_CURR" + i3.ToString();
                        currLabel[0].FlatStyle = FlatStyle.Flat;
                        currLabel[0].Font = new Font("나눔고딕 ExtraBold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        currLabel[0].ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                        currLabel[0].Size = new Size(0x56, 0x17);
                        currLabel[0].Text = "현재온도";
                        this.currTempPanel[0].Controls.Add(this.currLabel[0]);

                        currTempValue.Add(new Label());
                        currTempValue[index].Location = new Point(100, 5);
                        currTempValue[index].Name = "labHo" + i2.ToString() + "_cuttT" + i3.ToString();
                        currTempValue[index].FlatStyle = FlatStyle.Flat;
                        currTempValue[index].Font = new Font("나눔고딕 ExtraBold", 30f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        currTempValue[index].ForeColor = Color.FromArgb(9, 98, 0xa8);
                        currTempValue[index].Size = new Size(0x4c, 0x34);
                        currTempValue[index].Text = "--";
                        this.currTempPanel[0].Controls.Add(this.currTempValue[index]);
                        currdoPng.Add(new PictureBox());
                        currdoPng[0].ErrorImage = null;
                        currdoPng[0].Image = ValbeNex.Properties.Resources.btn_SetTemp;
                        currdoPng[0].InitialImage = null;
                        currdoPng[0].Location = new Point(0xaf, 15);
                        currdoPng[0].Name = "Ho" + i2.ToString() + "_R" + i3.ToString() + "_currC";
                        currdoPng[0].Size = new Size(0x1c, 30);
                        currdoPng[0].SizeMode = PictureBoxSizeMode.StretchImage;
                        currdoPng[0].TabStop = false;
                        this.currTempPanel[0].Controls.Add(this.currdoPng[0]);
                        setTempPanel.Add(new System.Windows.Forms.Panel());
                        setTempPanel[0].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        setTempPanel[0].BackColor = Color.FromArgb(238, 237, 238);
                        setTempPanel[0].Dock = DockStyle.None;
                        setTempPanel[0].Location = new Point(0x267, 5);
                        setTempPanel[0].Name = "pnlHo" + i2.ToString() + "_R" + i3.ToString() + "_setT";
                        setTempPanel[0].Size = new Size(0xd7, 0x37);
                        roomPanel[index].Controls.Add(setTempPanel[0]);

                        
                        setLabel.Add(new Label());
                        setLabel[0].Location = new Point(20, 8);
                        setLabel[0].Name = "labHo" + i2.ToString() + "_SET" + i3.ToString();
                        setLabel[0].FlatStyle = FlatStyle.Flat;
                        setLabel[0].Font = new Font("나눔고딕 ExtraBold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        setLabel[0].ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                        setLabel[0].Size = new Size(0x56, 0x17);
                        setLabel[0].Text = "설정온도";
                        this.setTempPanel[0].Controls.Add(this.setLabel[0]);
                        
                        setTempValue.Add(new Label());
                        setTempValue[index].Cursor = Cursors.Hand;
                        setTempValue[index].Location = new Point(100, 5);
                        setTempValue[index].Name = "labHo" + i2.ToString() + "_setT" + i3.ToString();
                        setTempValue[index].FlatStyle = FlatStyle.Flat;
                        setTempValue[index].Font = new Font("나눔고딕 ExtraBold", 30f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        setTempValue[index].ForeColor = Color.FromArgb(0xd1, 0x12, 0x77);
                        setTempValue[index].Size = new Size(0x4c, 0x34);
                        setTempValue[index].Text = "--";
                        // setTempValue_Click reads this Tag.
                        setTempValue[index].Tag = index;
                        this.setTempPanel[0].Controls.Add(this.setTempValue[index]);
                        this.setTempValue[index].Click += new EventHandler(this.setTempValue_Click);


                        setdoPng.Add(new PictureBox());
                        setdoPng[0].ErrorImage = null;
                        setdoPng[0].Image = ValbeNex.Properties.Resources.btn_SetTemp;
                        setdoPng[0].InitialImage = null;
                        setdoPng[0].Location = new Point(0xaf, 15);
                        setdoPng[0].Name = "Ho" + i2.ToString() + "_R" + i3.ToString() + "_setC";
                        setdoPng[0].Size = new Size(0x1c, 30);
                        setdoPng[0].SizeMode = PictureBoxSizeMode.StretchImage;
                        setdoPng[0].TabStop = false;
                        this.setTempPanel[0].Controls.Add(this.setdoPng[0]);
                        lockPanel.Add(new System.Windows.Forms.Panel());
                        lockPanel[0].AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        lockPanel[0].BackColor = Color.FromArgb(0xee, 0xed, 0xee);
                        lockPanel[0].Dock = DockStyle.None;
                        lockPanel[0].Location = new Point(840, 5);
                        lockPanel[0].Name = "pnlHo" + i2.ToString() + "_R" + i3.ToString() + "_Lock";
                        lockPanel[0].Size = new Size(0x80, 0x37);
                        this.roomPanel[index].Controls.Add(this.lockPanel[0]);

                        lockLabel.Add(new Label());
                        lockLabel[0].Location = new Point(20, 8);
                        lockLabel[0].Name = "labHo" + i2.ToString() + "_LOCK" + i3.ToString();
                        lockLabel[0].FlatStyle = FlatStyle.Flat;
                        lockLabel[0].Font = new Font("나눔고딕 ExtraBold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
                        lockLabel[0].ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
                        lockLabel[0].Size = new Size(0x30, 0x17);
                        lockLabel[0].Text = "잠금";
                        this.lockPanel[0].Controls.Add(this.lockLabel[0]);
                        lockPng.Add(new PictureBox());
                        lockPng[index].Cursor = Cursors.Hand;
                        lockPng[index].ErrorImage = null;
                        lockPng[index].Image = ValbeNex.Properties.Resources.btn_Lock_Off;
                        lockPng[index].InitialImage = null;
                        lockPng[index].Location = new Point(70, 8);
                        lockPng[index].Name = "Ho" + i2.ToString() + "_R" + i3.ToString() + "_Lock";
                        lockPng[index].Size = new Size(40, 40);
                        lockPng[index].SizeMode = PictureBoxSizeMode.StretchImage;
                        lockPng[index].TabStop = false;
                        lockPng[index].Tag = index;
                        this.lockPanel[0].Controls.Add(this.lockPng[index]);
                        lockPng[index].Click += new EventHandler(this.lockPng_Click);
                        // The holder lists are emptied here, but the controls stay in their parent
                        // panels.
                        setdoPng.RemoveAt(0);
                        currdoPng.RemoveAt(0);
                        lockLabel.RemoveAt(0);
                        lockPanel.RemoveAt(0);
                        currLabel.RemoveAt(0);
                        currTempPanel.RemoveAt(0);
                        setLabel.RemoveAt(0);
                        setTempPanel.RemoveAt(0);
                        funcPanel.RemoveAt(0);
                        pwrLabel.RemoveAt(0);
                        powerPanel.RemoveAt(0);
                        roomLabel.RemoveAt(0);
                        index++;
                        // Marks the slot as built, so rxRoomDataChk refreshes it. RoomState has
                        // eight columns per Ho.
                        RoomState[i2, i3] = true;
                    }
                }
                // With FormReset at 0 the timer starts sending again and the display refresh can
                // run.
                FormReset = 0;
            }
        }

        /// <summary>
        /// Opens the overlay for one Ho, which only Ho buttons with two or more rooms are wired to.
        /// onGroupSetting becomes index + 1 (1 to 100), and the apply handlers subtract the 1
        /// again. TotalONset stays 0, so room clicks still work underneath.
        /// </summary>
        private void hoBtnClick(object sender, EventArgs e)
        {
            if (TotalONset == 0)
            {
                if (pnlSet_type == 1)
                {
                    this.pnlFuncSet.Hide();
                    this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlFuncSet);
                    pnlSet_type = 0;
                }
                if (pnlSet_type == 2)
                {
                    this.pnlTempSet.Hide();
                    this.roomPanel[pnlSet_Index].Controls.Remove(this.pnlTempSet);
                    pnlSet_type = 0;
                }
                int index = 0;
                index = (int)((Button)sender).Tag;
                if (RoomMax[index] > 1)
                {
                    if (this.serialPort1.IsOpen)
                    {
                        this.gTotalControl.Hide();
                        this.gTotalControl.Text = this.HoButton[index].Text + " 설정";
                        this.gTotalControl.Location = new Point(0x27, 0x16);
                        this.gTotalControl.Show();
                        onGroupSetting = index + 1;
                    }
                    else
                    {
                        MessageBox.Show("연결상태를 확인해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Picks away mode (code 5) in the function popup and highlights only its button.
        /// Func_OK_Click sends the code.
        /// </summary>
        private void indOut_Click(object sender, EventArgs e)
        {
            FuncIndex = 5;
            this.indRoom.BackColor = Color.White;
            this.indRoom.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
            this.indTime.BackColor = Color.White;
            this.indTime.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
            this.indOut.BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
            this.indOut.ForeColor = Color.White;
        }

        /// <summary>
        /// Picks code 2 and highlights only the "실내" button.
        /// </summary>
        private void indRoom_Click(object sender, EventArgs e)
        {
            FuncIndex = 2;
            this.indRoom.BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
            this.indRoom.ForeColor = Color.White;
            this.indTime.BackColor = Color.White;
            this.indTime.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
            this.indOut.BackColor = Color.White;
            this.indOut.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
        }

        /// <summary>
        /// Picks code 3 and highlights only the "예약" button.
        /// </summary>
        private void indTime_Click(object sender, EventArgs e)
        {
            FuncIndex = 3;
            this.indRoom.BackColor = Color.White;
            this.indRoom.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
            this.indTime.BackColor = Color.FromArgb(0xe0, 0x68, 0x20);
            this.indTime.ForeColor = Color.White;
            this.indOut.BackColor = Color.White;
            this.indOut.ForeColor = Color.FromArgb(0x3d, 0x3a, 0x39);
        }

        /// <summary>
        /// Releases the components container, which includes the serial port and the timer, and
        /// then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It starts the 300 ms timer, wires serialPort1.DataReceived, puts both
        /// popups and the bulk overlay inside pnlRoom, and fills the list boxes with the exact
        /// strings the apply handlers compare against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomSystem));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer300ms = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlRoom = new System.Windows.Forms.Panel();
            this.HoEnd = new System.Windows.Forms.Button();
            this.pnlFuncSet = new System.Windows.Forms.Panel();
            this.indOut = new System.Windows.Forms.Button();
            this.Func_OK = new System.Windows.Forms.Button();
            this.indTime = new System.Windows.Forms.Button();
            this.indRoom = new System.Windows.Forms.Button();
            this.pnlTempSet = new System.Windows.Forms.Panel();
            this.setTemp_OK = new System.Windows.Forms.Button();
            this.setC = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.gTotalControl = new System.Windows.Forms.GroupBox();
            this.btnTotalOK = new System.Windows.Forms.Button();
            this.TotalControl = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnT_LockSet = new System.Windows.Forms.Button();
            this.boxT_LockSet = new System.Windows.Forms.ListBox();
            this.TitleContents = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.boxT_TempSet = new System.Windows.Forms.TextBox();
            this.btnT_TempSet = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnT_FuncSet = new System.Windows.Forms.Button();
            this.boxT_FuncSet = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.boxT_PowerSet = new System.Windows.Forms.ListBox();
            this.btnT_PowerSet = new System.Windows.Forms.Button();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ManualLink = new System.Windows.Forms.PictureBox();
            this.ixsazoLogo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGroupControl = new System.Windows.Forms.Button();
            this.btnTotalControl = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.pictureBox1082 = new System.Windows.Forms.PictureBox();
            this.pnlRoom.SuspendLayout();
            this.pnlFuncSet.SuspendLayout();
            this.pnlTempSet.SuspendLayout();
            this.gTotalControl.SuspendLayout();
            this.TotalControl.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManualLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ixsazoLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1082)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 1000;
            this.serialPort1.WriteTimeout = 1000;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer300ms
            // 
            this.timer300ms.Enabled = true;
            this.timer300ms.Interval = 300;
            this.timer300ms.Tick += new System.EventHandler(this.timer300ms_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // pnlRoom
            // 
            this.pnlRoom.AutoScroll = true;
            this.pnlRoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.pnlRoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlRoom.Controls.Add(this.HoEnd);
            this.pnlRoom.Controls.Add(this.pnlFuncSet);
            this.pnlRoom.Controls.Add(this.pnlTempSet);
            this.pnlRoom.Controls.Add(this.gTotalControl);
            this.pnlRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRoom.Font = new System.Drawing.Font("나눔바른고딕", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.pnlRoom.ForeColor = System.Drawing.Color.White;
            this.pnlRoom.Location = new System.Drawing.Point(200, 129);
            this.pnlRoom.Name = "pnlRoom";
            this.pnlRoom.Size = new System.Drawing.Size(1224, 517);
            this.pnlRoom.TabIndex = 16;
            this.pnlRoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlRoom_Scroll);
            // 
            // HoEnd
            // 
            this.HoEnd.BackColor = System.Drawing.Color.Transparent;
            this.HoEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HoEnd.FlatAppearance.BorderSize = 0;
            this.HoEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.HoEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.HoEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HoEnd.ForeColor = System.Drawing.Color.Transparent;
            this.HoEnd.Location = new System.Drawing.Point(1000, 0);
            this.HoEnd.Name = "HoEnd";
            this.HoEnd.Size = new System.Drawing.Size(5, 5);
            this.HoEnd.TabIndex = 7;
            this.HoEnd.Text = "button1";
            this.HoEnd.UseVisualStyleBackColor = false;
            // 
            // pnlFuncSet
            // 
            this.pnlFuncSet.BackColor = System.Drawing.Color.White;
            this.pnlFuncSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFuncSet.Controls.Add(this.indOut);
            this.pnlFuncSet.Controls.Add(this.Func_OK);
            this.pnlFuncSet.Controls.Add(this.indTime);
            this.pnlFuncSet.Controls.Add(this.indRoom);
            this.pnlFuncSet.Location = new System.Drawing.Point(869, 214);
            this.pnlFuncSet.Name = "pnlFuncSet";
            this.pnlFuncSet.Size = new System.Drawing.Size(190, 65);
            this.pnlFuncSet.TabIndex = 6;
            // 
            // indOut
            // 
            this.indOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.indOut.FlatAppearance.BorderSize = 0;
            this.indOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indOut.Font = new System.Drawing.Font("나눔바른고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.indOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.indOut.Location = new System.Drawing.Point(130, 3);
            this.indOut.Name = "indOut";
            this.indOut.Size = new System.Drawing.Size(55, 30);
            this.indOut.TabIndex = 8;
            this.indOut.TabStop = false;
            this.indOut.Text = "외출";
            this.indOut.UseVisualStyleBackColor = true;
            this.indOut.Click += new System.EventHandler(this.indOut_Click);
            // 
            // Func_OK
            // 
            this.Func_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.Func_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Func_OK.FlatAppearance.BorderSize = 0;
            this.Func_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Func_OK.ForeColor = System.Drawing.Color.White;
            this.Func_OK.Location = new System.Drawing.Point(3, 36);
            this.Func_OK.Name = "Func_OK";
            this.Func_OK.Size = new System.Drawing.Size(182, 26);
            this.Func_OK.TabIndex = 0;
            this.Func_OK.Text = "확인";
            this.Func_OK.UseVisualStyleBackColor = false;
            this.Func_OK.Click += new System.EventHandler(this.Func_OK_Click);
            // 
            // indTime
            // 
            this.indTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.indTime.FlatAppearance.BorderSize = 0;
            this.indTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indTime.Font = new System.Drawing.Font("나눔바른고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.indTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.indTime.Location = new System.Drawing.Point(64, 3);
            this.indTime.Name = "indTime";
            this.indTime.Size = new System.Drawing.Size(55, 30);
            this.indTime.TabIndex = 8;
            this.indTime.Text = "예약";
            this.indTime.UseVisualStyleBackColor = true;
            this.indTime.Click += new System.EventHandler(this.indTime_Click);
            // 
            // indRoom
            // 
            this.indRoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(104)))), ((int)(((byte)(32)))));
            this.indRoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.indRoom.FlatAppearance.BorderSize = 0;
            this.indRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indRoom.Font = new System.Drawing.Font("나눔바른고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.indRoom.Location = new System.Drawing.Point(3, 3);
            this.indRoom.Name = "indRoom";
            this.indRoom.Size = new System.Drawing.Size(55, 30);
            this.indRoom.TabIndex = 8;
            this.indRoom.Text = "실내";
            this.indRoom.UseVisualStyleBackColor = false;
            this.indRoom.Click += new System.EventHandler(this.indRoom_Click);
            // 
            // pnlTempSet
            // 
            this.pnlTempSet.BackColor = System.Drawing.Color.White;
            this.pnlTempSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTempSet.Controls.Add(this.setTemp_OK);
            this.pnlTempSet.Controls.Add(this.setC);
            this.pnlTempSet.Controls.Add(this.label52);
            this.pnlTempSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTempSet.Location = new System.Drawing.Point(869, 303);
            this.pnlTempSet.Name = "pnlTempSet";
            this.pnlTempSet.Size = new System.Drawing.Size(225, 65);
            this.pnlTempSet.TabIndex = 6;
            // 
            // setTemp_OK
            // 
            this.setTemp_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.setTemp_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setTemp_OK.FlatAppearance.BorderSize = 0;
            this.setTemp_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setTemp_OK.ForeColor = System.Drawing.Color.White;
            this.setTemp_OK.Location = new System.Drawing.Point(147, 31);
            this.setTemp_OK.Name = "setTemp_OK";
            this.setTemp_OK.Size = new System.Drawing.Size(67, 26);
            this.setTemp_OK.TabIndex = 0;
            this.setTemp_OK.Text = "확인";
            this.setTemp_OK.UseVisualStyleBackColor = false;
            this.setTemp_OK.Click += new System.EventHandler(this.setTemp_OK_Click);
            // 
            // setC
            // 
            this.setC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.setC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.setC.Location = new System.Drawing.Point(9, 31);
            this.setC.Name = "setC";
            this.setC.Size = new System.Drawing.Size(129, 28);
            this.setC.TabIndex = 2;
            this.setC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.setC_MouseClick);
            this.setC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setC_KeyDown);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.label52.Location = new System.Drawing.Point(11, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(157, 22);
            this.label52.TabIndex = 1;
            this.label52.Text = "설정범위(5~45도)";
            // 
            // gTotalControl
            // 
            this.gTotalControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(104)))), ((int)(((byte)(32)))));
            this.gTotalControl.Controls.Add(this.btnTotalOK);
            this.gTotalControl.Controls.Add(this.TotalControl);
            this.gTotalControl.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gTotalControl.ForeColor = System.Drawing.Color.White;
            this.gTotalControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gTotalControl.Location = new System.Drawing.Point(39, 22);
            this.gTotalControl.Name = "gTotalControl";
            this.gTotalControl.Padding = new System.Windows.Forms.Padding(10);
            this.gTotalControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gTotalControl.Size = new System.Drawing.Size(782, 515);
            this.gTotalControl.TabIndex = 3;
            this.gTotalControl.TabStop = false;
            this.gTotalControl.Text = "전체제어";
            // 
            // btnTotalOK
            // 
            this.btnTotalOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.btnTotalOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalOK.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTotalOK.ForeColor = System.Drawing.Color.White;
            this.btnTotalOK.Location = new System.Drawing.Point(638, 3);
            this.btnTotalOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnTotalOK.Name = "btnTotalOK";
            this.btnTotalOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTotalOK.Size = new System.Drawing.Size(134, 35);
            this.btnTotalOK.TabIndex = 19;
            this.btnTotalOK.Text = "닫기";
            this.btnTotalOK.UseVisualStyleBackColor = false;
            this.btnTotalOK.Click += new System.EventHandler(this.btnTotalOK_Click);
            // 
            // TotalControl
            // 
            this.TotalControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.TotalControl.Controls.Add(this.TitleContents);
            this.TotalControl.Controls.Add(this.label2);
            this.TotalControl.Controls.Add(this.label1);
            this.TotalControl.Controls.Add(this.label17);
            this.TotalControl.Controls.Add(this.label12);
            this.TotalControl.Controls.Add(this.panel6);
            this.TotalControl.Controls.Add(this.label16);
            this.TotalControl.Controls.Add(this.panel5);
            this.TotalControl.Controls.Add(this.panel4);
            this.TotalControl.Controls.Add(this.panel3);
            this.TotalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.TotalControl.Location = new System.Drawing.Point(10, 45);
            this.TotalControl.Name = "TotalControl";
            this.TotalControl.Size = new System.Drawing.Size(762, 460);
            this.TotalControl.TabIndex = 18;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btnT_LockSet);
            this.panel6.Controls.Add(this.boxT_LockSet);
            this.panel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel6.Location = new System.Drawing.Point(496, 357);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(225, 69);
            this.panel6.TabIndex = 6;
            // 
            // btnT_LockSet
            // 
            this.btnT_LockSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.btnT_LockSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnT_LockSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnT_LockSet.ForeColor = System.Drawing.Color.White;
            this.btnT_LockSet.Location = new System.Drawing.Point(131, 13);
            this.btnT_LockSet.Name = "btnT_LockSet";
            this.btnT_LockSet.Size = new System.Drawing.Size(75, 42);
            this.btnT_LockSet.TabIndex = 0;
            this.btnT_LockSet.Text = "적용";
            this.btnT_LockSet.UseVisualStyleBackColor = false;
            this.btnT_LockSet.Click += new System.EventHandler(this.btnT_LockSet_Click);
            // 
            // boxT_LockSet
            // 
            this.boxT_LockSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.boxT_LockSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.boxT_LockSet.FormattingEnabled = true;
            this.boxT_LockSet.ItemHeight = 19;
            this.boxT_LockSet.Items.AddRange(new object[] {
            "잠금 설정",
            "잠금 해제"});
            this.boxT_LockSet.Location = new System.Drawing.Point(19, 13);
            this.boxT_LockSet.Name = "boxT_LockSet";
            this.boxT_LockSet.Size = new System.Drawing.Size(101, 42);
            this.boxT_LockSet.TabIndex = 2;
            // 
            // TitleContents
            // 
            this.TitleContents.AutoSize = true;
            this.TitleContents.BackColor = System.Drawing.Color.Transparent;
            this.TitleContents.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TitleContents.Location = new System.Drawing.Point(28, 29);
            this.TitleContents.Name = "TitleContents";
            this.TitleContents.Size = new System.Drawing.Size(256, 23);
            this.TitleContents.TabIndex = 13;
            this.TitleContents.Text = "전체가 동일하게 적용됩니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.label2.Location = new System.Drawing.Point(39, 357);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(437, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "4. 잠금상태를 선택 후 적용 버턴으로 제어하세요. ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.label1.Location = new System.Drawing.Point(45, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "1. 전원상태를 선택 후 적용 버턴으로 제어하세요. ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.label17.Location = new System.Drawing.Point(39, 170);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(393, 23);
            this.label17.TabIndex = 12;
            this.label17.Text = "2. 기능을 선택후 적용 버턴으로 제어하세요. ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.label12.Location = new System.Drawing.Point(67, 285);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(350, 23);
            this.label12.TabIndex = 10;
            this.label12.Text = "(실내온도 설정 범위는: 5~45도입니다.)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.label16.Location = new System.Drawing.Point(39, 256);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(443, 23);
            this.label16.TabIndex = 11;
            this.label16.Text = "3. 원하는 온도 선택 후 적용 버턴으로 제어하세요. ";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.boxT_TempSet);
            this.panel5.Controls.Add(this.btnT_TempSet);
            this.panel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel5.Location = new System.Drawing.Point(496, 256);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(225, 70);
            this.panel5.TabIndex = 6;
            // 
            // boxT_TempSet
            // 
            this.boxT_TempSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.boxT_TempSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.boxT_TempSet.Location = new System.Drawing.Point(19, 23);
            this.boxT_TempSet.Name = "boxT_TempSet";
            this.boxT_TempSet.Size = new System.Drawing.Size(101, 27);
            this.boxT_TempSet.TabIndex = 2;
            this.boxT_TempSet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.boxT_TempSet_MouseClick);
            this.boxT_TempSet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.boxT_TempSet_KeyDown);
            // 
            // btnT_TempSet
            // 
            this.btnT_TempSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.btnT_TempSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnT_TempSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnT_TempSet.ForeColor = System.Drawing.Color.White;
            this.btnT_TempSet.Location = new System.Drawing.Point(131, 14);
            this.btnT_TempSet.Name = "btnT_TempSet";
            this.btnT_TempSet.Size = new System.Drawing.Size(75, 42);
            this.btnT_TempSet.TabIndex = 0;
            this.btnT_TempSet.Text = "적용";
            this.btnT_TempSet.UseVisualStyleBackColor = false;
            this.btnT_TempSet.Click += new System.EventHandler(this.btnT_TempSet_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnT_FuncSet);
            this.panel4.Controls.Add(this.boxT_FuncSet);
            this.panel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel4.Location = new System.Drawing.Point(496, 163);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 76);
            this.panel4.TabIndex = 6;
            // 
            // btnT_FuncSet
            // 
            this.btnT_FuncSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.btnT_FuncSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnT_FuncSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnT_FuncSet.ForeColor = System.Drawing.Color.White;
            this.btnT_FuncSet.Location = new System.Drawing.Point(131, 16);
            this.btnT_FuncSet.Name = "btnT_FuncSet";
            this.btnT_FuncSet.Size = new System.Drawing.Size(75, 42);
            this.btnT_FuncSet.TabIndex = 0;
            this.btnT_FuncSet.Text = "적용";
            this.btnT_FuncSet.UseVisualStyleBackColor = false;
            this.btnT_FuncSet.Click += new System.EventHandler(this.btnT_FuncSet_Click);
            // 
            // boxT_FuncSet
            // 
            this.boxT_FuncSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.boxT_FuncSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.boxT_FuncSet.FormattingEnabled = true;
            this.boxT_FuncSet.ItemHeight = 19;
            this.boxT_FuncSet.Items.AddRange(new object[] {
            "실내",
            "예약",
            "외출"});
            this.boxT_FuncSet.Location = new System.Drawing.Point(19, 6);
            this.boxT_FuncSet.Name = "boxT_FuncSet";
            this.boxT_FuncSet.Size = new System.Drawing.Size(101, 61);
            this.boxT_FuncSet.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.boxT_PowerSet);
            this.panel3.Controls.Add(this.btnT_PowerSet);
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(496, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 69);
            this.panel3.TabIndex = 6;
            // 
            // boxT_PowerSet
            // 
            this.boxT_PowerSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.boxT_PowerSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.boxT_PowerSet.FormattingEnabled = true;
            this.boxT_PowerSet.ItemHeight = 19;
            this.boxT_PowerSet.Items.AddRange(new object[] {
            "전원 켜짐",
            "전원 꺼짐"});
            this.boxT_PowerSet.Location = new System.Drawing.Point(19, 13);
            this.boxT_PowerSet.Name = "boxT_PowerSet";
            this.boxT_PowerSet.Size = new System.Drawing.Size(101, 42);
            this.boxT_PowerSet.TabIndex = 2;
            // 
            // btnT_PowerSet
            // 
            this.btnT_PowerSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.btnT_PowerSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnT_PowerSet.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnT_PowerSet.ForeColor = System.Drawing.Color.White;
            this.btnT_PowerSet.Location = new System.Drawing.Point(131, 12);
            this.btnT_PowerSet.Name = "btnT_PowerSet";
            this.btnT_PowerSet.Size = new System.Drawing.Size(75, 42);
            this.btnT_PowerSet.TabIndex = 0;
            this.btnT_PowerSet.Text = "적용";
            this.btnT_PowerSet.UseVisualStyleBackColor = false;
            this.btnT_PowerSet.Click += new System.EventHandler(this.btnT_PowerSet_Click);
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(143)))), ((int)(((byte)(143)))));
            this.pnlGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGroup.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.pnlGroup.Location = new System.Drawing.Point(0, 129);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(200, 517);
            this.pnlGroup.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::ValbeNex.Properties.Resources.MainTop_BackGround;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.ixsazoLogo);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnGroupControl);
            this.panel1.Controls.Add(this.btnTotalControl);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.cboPort);
            this.panel1.Controls.Add(this.pictureBox1082);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1424, 129);
            this.panel1.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ManualLink);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1285, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(139, 119);
            this.panel7.TabIndex = 8;
            // 
            // ManualLink
            // 
            this.ManualLink.BackgroundImage = global::ValbeNex.Properties.Resources.ManualLink;
            this.ManualLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ManualLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ManualLink.ErrorImage = null;
            this.ManualLink.InitialImage = null;
            this.ManualLink.Location = new System.Drawing.Point(17, 12);
            this.ManualLink.Name = "ManualLink";
            this.ManualLink.Size = new System.Drawing.Size(89, 98);
            this.ManualLink.TabIndex = 0;
            this.ManualLink.TabStop = false;
            this.ManualLink.Click += new System.EventHandler(this.ManualLink_Click);
            this.ManualLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManualLink_MouseDown);
            this.ManualLink.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ManualLink_MouseUp);
            // 
            // ixsazoLogo
            // 
            this.ixsazoLogo.BackgroundImage = global::ValbeNex.Properties.Resources.ixsazo;
            this.ixsazoLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ixsazoLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ixsazoLogo.ErrorImage = null;
            this.ixsazoLogo.InitialImage = null;
            this.ixsazoLogo.Location = new System.Drawing.Point(33, 62);
            this.ixsazoLogo.Name = "ixsazoLogo";
            this.ixsazoLogo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.ixsazoLogo.Size = new System.Drawing.Size(144, 48);
            this.ixsazoLogo.TabIndex = 6;
            this.ixsazoLogo.TabStop = false;
            this.ixsazoLogo.Click += new System.EventHandler(this.ixsazoLogo_Click);
            this.ixsazoLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ixsazoLogo_MouseDown);
            this.ixsazoLogo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ixsazoLogo_MouseUp);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1424, 10);
            this.panel2.TabIndex = 5;
            // 
            // btnGroupControl
            // 
            this.btnGroupControl.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupControl.BackgroundImage = global::ValbeNex.Properties.Resources.GroupControl_Icon;
            this.btnGroupControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGroupControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroupControl.FlatAppearance.BorderSize = 0;
            this.btnGroupControl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGroupControl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGroupControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupControl.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGroupControl.Location = new System.Drawing.Point(935, 71);
            this.btnGroupControl.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupControl.Name = "btnGroupControl";
            this.btnGroupControl.Size = new System.Drawing.Size(200, 40);
            this.btnGroupControl.TabIndex = 4;
            this.btnGroupControl.UseVisualStyleBackColor = false;
            this.btnGroupControl.Click += new System.EventHandler(this.btnGroupControl_Click);
            this.btnGroupControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGroupControl_MouseDown);
            this.btnGroupControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupControl_MouseUp);
            // 
            // btnTotalControl
            // 
            this.btnTotalControl.BackColor = System.Drawing.Color.Transparent;
            this.btnTotalControl.BackgroundImage = global::ValbeNex.Properties.Resources.TotalControl_Icon;
            this.btnTotalControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTotalControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalControl.FlatAppearance.BorderSize = 0;
            this.btnTotalControl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTotalControl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTotalControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalControl.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTotalControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotalControl.Location = new System.Drawing.Point(730, 71);
            this.btnTotalControl.Margin = new System.Windows.Forms.Padding(0);
            this.btnTotalControl.Name = "btnTotalControl";
            this.btnTotalControl.Size = new System.Drawing.Size(200, 40);
            this.btnTotalControl.TabIndex = 3;
            this.btnTotalControl.UseVisualStyleBackColor = false;
            this.btnTotalControl.Click += new System.EventHandler(this.btnTotalControl_Click);
            this.btnTotalControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTotalControl_MouseDown);
            this.btnTotalControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTotalControl_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::ValbeNex.Properties.Resources.Close_icon;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.CausesValidation = false;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(595, 71);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 40);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseUp);
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.BackgroundImage = global::ValbeNex.Properties.Resources.Open_icon;
            this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.FlatAppearance.BorderSize = 0;
            this.btnOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Font = new System.Drawing.Font("나눔바른고딕", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.Location = new System.Drawing.Point(460, 71);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOpen.Size = new System.Drawing.Size(130, 40);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseDown);
            this.btnOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseUp);
            // 
            // cboPort
            // 
            this.cboPort.BackColor = System.Drawing.Color.White;
            this.cboPort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPort.Font = new System.Drawing.Font("나눔바른고딕", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(339, 78);
            this.cboPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(103, 28);
            this.cboPort.TabIndex = 5;
            this.cboPort.DropDown += new System.EventHandler(this.cboPort_DropDown);
            // 
            // pictureBox1082
            // 
            this.pictureBox1082.BackgroundImage = global::ValbeNex.Properties.Resources.usb_icon;
            this.pictureBox1082.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1082.ErrorImage = null;
            this.pictureBox1082.InitialImage = null;
            this.pictureBox1082.Location = new System.Drawing.Point(215, 71);
            this.pictureBox1082.Name = "pictureBox1082";
            this.pictureBox1082.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pictureBox1082.Size = new System.Drawing.Size(240, 40);
            this.pictureBox1082.TabIndex = 7;
            this.pictureBox1082.TabStop = false;
            // 
            // RoomSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(143)))), ((int)(((byte)(143)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1424, 646);
            this.Controls.Add(this.pnlRoom);
            this.Controls.Add(this.pnlGroup);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("나눔고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RoomSystem";
            this.Text = "ValbeNex V2.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoomSystem_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RoomSystem_FormClosed);
            this.Load += new System.EventHandler(this.RoomSystem_Load);
            this.pnlRoom.ResumeLayout(false);
            this.pnlFuncSet.ResumeLayout(false);
            this.pnlTempSet.ResumeLayout(false);
            this.pnlTempSet.PerformLayout();
            this.gTotalControl.ResumeLayout(false);
            this.TotalControl.ResumeLayout(false);
            this.TotalControl.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ManualLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ixsazoLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1082)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Text of the last read request the timer built.
        /// </summary>
        public static string C1_txMB03;
        /// <summary>
        /// Pending write frame as space-separated hex tokens without CRC. The timer appends the CRC
        /// when sending and turns each token of at most two characters into one byte.
        /// </summary>
        public static string C1_txMB06;
        private List<Button> groupButton = new List<Button>();
        /// <summary>
        /// Number of Ho entries in the current group. Above 16, polling follows the scroll position
        /// instead of covering every block.
        /// </summary>
        public static int HoDSPmaxNo;
        private List<Panel> HoPanel = new List<Panel>();
        private List<Button> HoButton = new List<Button>();
        /// <summary>
        /// One panel per room, indexed by the flat room index. It also hosts the popup given by
        /// pnlSet_Index.
        /// </summary>
        private List<Panel> roomPanel = new List<Panel>();
        private List<Label> roomLabel = new List<Label>();
        private List<Panel> powerPanel = new List<Panel>();
        private List<Panel> funcPanel = new List<Panel>();
        private List<Panel> currTempPanel = new List<Panel>();
        private List<Panel> setTempPanel = new List<Panel>();
        private List<Panel> lockPanel = new List<Panel>();
        private List<Label> pwrLabel = new List<Label>();
        /// <summary>
        /// Function label per room. Its text ("실내", "예약", "외출", "목욕") decides which popups are
        /// allowed.
        /// </summary>
        private List<Label> funcLabel = new List<Label>();
        private List<Label> currLabel = new List<Label>();
        private List<Label> setLabel = new List<Label>();
        private List<Label> lockLabel = new List<Label>();
        private List<Label> setTempValue = new List<Label>();
        private List<Label> currTempValue = new List<Label>();
        /// <summary>
        /// Per-room power icons, indexed by the flat room index like funcPng, firePng, lockPng,
        /// setTempValue and currTempValue.
        /// </summary>
        private List<PictureBox> pwrPng = new List<PictureBox>();
        private List<PictureBox> funcPng = new List<PictureBox>();
        private List<PictureBox> firePng = new List<PictureBox>();
        private List<PictureBox> currdoPng = new List<PictureBox>();
        private List<PictureBox> setdoPng = new List<PictureBox>();
        private List<PictureBox> lockPng = new List<PictureBox>();

        /// <summary>
        /// Number of ticks on which a write frame is repeated. A txDataEnable at this value also
        /// restarts Display_Delay.
        /// </summary>
        public const byte TX_COUNT = 3;

        /// <summary>
        /// Sends the temperature typed into the room popup as a single-register write to the room's
        /// third register. The popup closes only when the value is accepted.
        /// </summary>
        private void setTemp_OK_Click(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            int index = 0;
            string tempHigh = "";
            string tempLow = "";
            string addrHigh = "";
            string addrLow = "";
            index = pnlSet_Index;
            // Same RoomMax walk as the click handlers, with j as the Ho and k as the room, for the
            // room holding the popup.
            for (int m = 0; m < index; m++)
            {
                if (k < (RoomMax[j] - 1))
                {
                    k++;
                }
                else
                {
                    j++;
                    k = 0;
                }
            }
            long n = 0;
            bool isNum = long.TryParse(setC.Text.Trim(), out n);
            if (serialPort1.IsOpen && (setC.Text.Trim() != "") && isNum!=false)
            {
                {
                    // The room's first register plus 2 is the set-temperature register. For
                    // example, ntxAddr 1, start 0 and room 1 give 3 + 2 = 5, sent as "0" and "5".
                    i = ((ntxAddr[j] - 1) * 24) + ((RoomStartNo[j] + k) * 3);
                    i = i + 2;
                    addrHigh = (i / 256).ToString("X");
                    addrLow = (i % 256).ToString("X");
                    i = Convert.ToInt32(setC.Text.Trim(), 10);
                    // Accepts 5 to 45 whole degrees. The label shows the value at once, and the
                    // register gets tenths: 23 is sent as "0" and "E6".
                    if ((i >= 5) && (i <= 45))
                    {
                        setTempValue[index].Text = i.ToString();
                        i *= 10;
                        tempHigh = (i / 256).ToString("X");
                        tempLow = (i % 256).ToString("X");
                        C1_txMB06 = C1number.ToString("X") + " 6 " + addrHigh + " " + addrLow + " " + tempHigh + " " + tempLow;
                        txDataEnable = TX_COUNT;
                        pnlTempSet.Hide();
                        roomPanel[pnlSet_Index].Controls.Remove(pnlTempSet);
                        pnlSet_type = 0;
                    }
                    else
                    {
                        MessageBox.Show("설정 범위를 재 확인해 주세요.(5~45도)", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
            }
            else if (!serialPort1.IsOpen)
            {
                MessageBox.Show("장비와 연결을 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("온도를 설정해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clears the box on click so that typing replaces the old value.
        /// </summary>
        private void setC_MouseClick(object sender, MouseEventArgs e)
        {
            setC.Text = "";
        }

        /// <summary>
        /// Enter works like the popup's confirm button.
        /// </summary>
        private void setC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                setTemp_OK_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in the overlay's temperature box applies the value and then always closes the
        /// overlay, whether or not the value was accepted.
        /// </summary>
        private void boxT_TempSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnT_TempSet_Click(sender, e);
                btnTotalOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Clears the box on click so that typing replaces the old value.
        /// </summary>
        private void boxT_TempSet_MouseClick(object sender, MouseEventArgs e)
        {
            boxT_TempSet.Text = "";
        }

        /// <summary>
        /// Asks before closing. Cancel keeps the form open, and OK ends the whole process at once
        /// with Kill.
        /// </summary>
        private void RoomSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("종료하시겠습니까?", "확인", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            Process.GetCurrentProcess().Kill();
        }

        private void RoomSystem_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops any unsent and unread bytes before releasing the port.
            if (serialPort1 != null && serialPort1.IsOpen)
            {
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                serialPort1.Dispose();
                serialPort1.Close();
            }
        }

        /// <summary>
        /// After a scroll the poll sequence starts again at the current window, and in the
        /// side-by-side layout the view snaps to a whole room column.
        /// </summary>
        private void pnlRoom_Scroll(object sender, ScrollEventArgs e)
        {
            int roomMax = 0;
            int column = 0;
            ComStep = 0;
            txSizeIndex = ScrollPosMin;
            ScrollPosMax = ScrollPosMin + 4;
            txSizeIndex1 = ScrollPosMax;

            // Nothing snaps while the thumb is being dragged; snapping waits for the final scroll
            // event.
            if (e.Type != ScrollEventType.ThumbTrack)
            {
                for (int m = 0; m < HoDSPmaxNo; m++)
                {
                    if (roomMax < RoomMax[m])
                        roomMax = RoomMax[m];
                }

                if (roomMax < 1)
                    roomMax = 1;

                // Rounds to the nearest 1000 pixel column: an offset of 1499 gives column 1 and
                // 1500 gives column 2. The column is capped at the widest Ho's last room.
                column = (this.pnlRoom.HorizontalScroll.Value + 500) / 1000;
                if (column > roomMax - 1)
                    column = roomMax - 1;

                // Every Ho button moves into the visible column, so the Ho name stays next to the
                // rooms being viewed.
                for (int i = 0; i < HoButton.Count; i++)
                {
                    HoButton[i].Location = new Point(column * 1000 + 5, 5);
                    this.pnlRoom.HorizontalScroll.Value = column * 1000;
                }
            }
            // Puts the overlay back at the same place in the visible area after the panel scrolls.
            gTotalControl.Location = new Point(39, 22);
        }
        /// <summary>
        /// Copies polled bytes into the grid for the Ho entries in the current poll window. Each
        /// room record gives six display items: power, function, burner, lock, current temperature
        /// and set temperature.
        /// </summary>
        private void rxRoomDataChk()
        {
            int i, j, k, l;
            byte mode, flags;
            string text;

            if(HoDSPmaxNo>16)
            {
                // The window's first block is the one holding the first visible Ho's controller.
                // In the side-by-side layout every Ho is one 70 pixel row, so the scroll offset
                // divided by 70 is that Ho's index directly.
                if (RoomDSPmode == 0)
                {
                    int rows = 0;
                    int firstHo=0;
                    // Stacked layout: a is the first visible row, and the walk adds room counts
                    // until it reaches it. For example, with RoomMax {3, 2, 4} and an offset of
                    // 350, a = 5: Ho 0 sums to 3 and Ho 1 to 5, so firstHo is 1.
                    for (int a = pnlRoom.VerticalScroll.Value / 70, b = 0; b <= a; b++)
                    {
                        rows = rows + RoomMax[b];
                        if (rows >= a)
                        {
                            firstHo = b;
                            b = a + 1;
                        }
                    }
                    ScrollPosMin = (ntxAddr[firstHo] - 1) / 4;
                }
                else
                    ScrollPosMin = (ntxAddr[pnlRoom.VerticalScroll.Value / 70] - 1) / 4;
            }
            else
            {
                ScrollPosMin = 0;
            }
            ScrollPosMax = ScrollPosMin + 4;
            // This scans Ho entries ScrollPosMin * 4 to ScrollPosMax * 4 - 1, at most sixteen,
            // and none past the last one. With 16 or fewer entries it covers them all.
            for (int m = ScrollPosMin * 4; m < (ScrollPosMax * 4) && m < HoDSPmaxNo; m++)
            {
                // At most eight rooms per Ho are read, matching the eight columns of RoomState and
                // one controller's eight slots.
                l = RoomMax[m];
                if (l > 8)
                {
                    l = 8;
                }
                for (int n = 0; n < l; n++)
                {
                    if (RoomState[m, n])
                    {
                        int controller = ntxAddr[m] - 1;
                        i = RoomStartNo[m] + n;
                        // Each controller has 48 bytes (0x30) and each slot 6. For example,
                        // controller index 1, slot 2 starts at 48 + 12 = 60.
                        j = (controller * 0x30) + (i * 6);
                        mode = C1_RxData[j];
                        flags = C1_RxData[j + 1];
                        // Any non-zero mode counts as power on.
                        if (mode == 0)
                        {
                            text = "OFF";
                        }
                        else
                        {
                            text = "ON";
                        }
                        DataDisplay(m, n, 1, text);
                        // A mode value not listed leaves text as "ON" or "OFF", which
                        // DataDisplay ignores for item 2.
                        if (mode == 2)
                        {
                            text = "실내";
                        }
                        else if (mode == 3)
                        {
                            text = "예약_ON";
                        }
                        else if (mode == 4)
                        {
                            text = "예약_OFF";
                        }
                        else if (mode == 5)
                        {
                            text = "외출";
                        }
                        else if (mode == 6)
                        {
                            text = "목욕";
                        }
                        DataDisplay(m, n, 2, text);
                        // Bit 2 of the flags byte shows the burner as running, and bit 7 (0x80) is
                        // the lock.
                        if ((flags & 2) > 0)
                        {
                            text = "가동";
                        }
                        else
                        {
                            text = "정지";
                        }
                        DataDisplay(m, n, 3, text);
                        if ((flags & 0x80) > 0)
                        {
                            text = "잠금ON";
                        }
                        else
                        {
                            text = "잠금OFF";
                        }
                        DataDisplay(m, n, 4, text);
                        j = (((controller * 0x30) + (i * 6)) + 2);
                        // Bytes 2 and 3 hold the current temperature in tenths, high byte first.
                        // Integer division drops the tenths, so 0x00E6 (230) and 0x00E9 (233) both
                        // show 23. A value of 0 shows "--".
                        k = ((C1_RxData[j] * 0x100) + C1_RxData[j + 1]) / 10;
                        if (k > 0)
                        {
                            text = k.ToString();
                            DataDisplay(m, n, 5, text);
                        }
                        else
                        {
                            DataDisplay(m, n, 5, "--");
                        }
                        j = (((controller * 0x30) + (i * 6)) + 4);
                        // Bytes 4 and 5 hold the set temperature, read the same way.
                        k = ((C1_RxData[j] * 0x100) + C1_RxData[j + 1]) / 10;
                        if (k > 0)
                        {
                            text = k.ToString();
                            DataDisplay(m, n, 6, text);
                        }
                        else
                        {
                            DataDisplay(m, n, 6, "--");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates one display item of one room. The flat index is the room counts of all earlier
        /// Ho entries plus the room. For example, with RoomMax {2, 3}, Ho 1 room 1 gives 2 + 1 = 3.
        /// A value not listed for an item changes nothing.
        /// </summary>
        private void DataDisplay(int inHoNo, int inRoomNo, int inDataNo, string inDataValue)
        {
            int index = 0;
            for (int i = 0; i < inHoNo; i++)
            {
                index += RoomMax[i];
            }
            index += inRoomNo;
            if (inDataNo == 1)
            {
                if (inDataValue == "OFF")
                {
                    pwrPng[index].Image = ValbeNex.Properties.Resources.btn_power_Off;
                    PowerState[inHoNo, inRoomNo] = false;
                }
                else if (inDataValue == "ON")
                {
                    pwrPng[index].Image = ValbeNex.Properties.Resources.btn_Power_On;
                    PowerState[inHoNo, inRoomNo] = true;
                }
            }
            else if (inDataNo == 2)
            {
                // Both schedule states show the same "예약" label and icon.
                if (inDataValue == "예약_ON" || inDataValue == "예약_OFF")
                {
                    pwrPng[index].Image = ValbeNex.Properties.Resources.btn_Power_On;
                    funcPng[index].Image = ValbeNex.Properties.Resources.btn_Schedule_On;
                    funcLabel[index].Text = "예약";
                    PowerState[inHoNo, inRoomNo] = true;
                }
                else if (inDataValue == "외출")
                {
                    pwrPng[index].Image = ValbeNex.Properties.Resources.btn_Power_On;
                    funcPng[index].Image = ValbeNex.Properties.Resources.btn_tvoutdoor_on;
                    funcLabel[index].Text = "외출";
                    // Away mode always shows a set temperature of "8", whatever the bytes hold.
                    setTempValue[index].Text = "8";
                    PowerState[inHoNo, inRoomNo] = true;
                }
                else if (inDataValue == "목욕")
                {
                    pwrPng[index].Image = ValbeNex.Properties.Resources.btn_Power_On;
                    funcPng[index].Image = ValbeNex.Properties.Resources.btn_Heating_on;
                    funcLabel[index].Text = "목욕";
                    PowerState[inHoNo, inRoomNo] = true;
                }
                else if (inDataValue == "실내")
                {
                    pwrPng[index].Image = ValbeNex.Properties.Resources.btn_Power_On;
                    funcPng[index].Image = ValbeNex.Properties.Resources.btn_Heating_on;
                    funcLabel[index].Text = "실내";
                    PowerState[inHoNo, inRoomNo] = true;
                }
            }
            else if (inDataNo == 3)
            {
                if (inDataValue == "가동")
                {
                    firePng[index].Image = ValbeNex.Properties.Resources.btn_boilerFire_On;
                }
                else if (inDataValue == "정지")
                {
                    firePng[index].Image = ValbeNex.Properties.Resources.btn_boilerFire_Off;
                }
            }
            else if (inDataNo == 4)
            {
                if (inDataValue == "잠금ON")
                {
                    lockPng[index].Image = ValbeNex.Properties.Resources.btn_Lock_on;
                    Lock[inHoNo, inRoomNo] = true;
                }
                else if (inDataValue == "잠금OFF")
                {
                    lockPng[index].Image = ValbeNex.Properties.Resources.btn_Lock_Off;
                    Lock[inHoNo, inRoomNo] = false;
                }
            }
            else if (inDataNo == 5)
            {
                // The current temperature shows "--" whenever the port is closed, whatever value
                // was passed in.
                if (!serialPort1.IsOpen)
                {
                    inDataValue = "--";
                }
                currTempValue[index].Text = inDataValue;
            }
            else if (inDataNo == 6)
            {
                if (serialPort1.IsOpen)
                {
                    // While the room is away, its "8" stays on screen, but the polled value is
                    // still kept in bk_RoomSetTemp so Func_OK_Click can bring it back.
                    if (funcLabel[index].Text != "외출")
                    {
                        setTempValue[index].Text = inDataValue;
                    }
                    bk_RoomSetTemp[inHoNo, inRoomNo] = inDataValue;
                }
                else
                {
                    inDataValue = "--";
                    setTempValue[index].Text = inDataValue;
                }
            }
        }

        /// <summary>
        /// Reads every byte waiting on the port and turns it into hex text, three characters per
        /// byte ("0A "). SerialPort raises this handler on a secondary thread, so the rest runs on
        /// the UI thread through BeginInvoke, where the static accumulators are shared with the
        /// timer.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                int iRecSize = this.serialPort1.BytesToRead;
                string strRxData = "";
                string frame = "";
                string RxcrcResult = "";


                if (iRecSize != 0)
                {
                    strRxData = "";
                    byte[] buffer = new byte[iRecSize];

                    this.serialPort1.Read(buffer, 0, iRecSize);
                    foreach (byte value in buffer)
                    {
                        strRxData = strRxData + value.ToString("X2") + " ";
                    }
                }

                this.BeginInvoke(new Action(() =>
                {
                    strTotalRxData = strTotalRxData + strRxData;
                    rxSumSize += iRecSize;
                    // 0xC5 is 197 bytes: unit, function and byte count, then 192 data bytes and
                    // two CRC bytes. Less than that stays in the accumulator until the timer
                    // clears it at the end of the tick.
                    if (rxSumSize >= 0xc5)
                    {
                        // The first three non-empty tokens fill UartRxData[0] to [2]. After that
                        // index stops at 3, so later tokens only overwrite UartRxData[3].
                        int index = 0;
                        string[] tokens = strTotalRxData.Split(new char[] { ' ' });
                        foreach (string token in tokens)
                        {
                            if ("" != token)
                            {
                                UartRxData[index] = Convert.ToByte(token, 16);
                            }
                            if (index < 3)
                            {
                                index++;
                            }
                        }
                        // A frame is used only once it is complete by its own byte count and its
                        // unit byte matches the selected group's unit, GroupButtonSet + 1.
                        if ((rxSumSize >= (UartRxData[2] + 5)) && (UartRxData[0] == (GroupButtonSet + 1)))
                        {
                            // frameLength counts characters, at three per byte. Example:
                            // byte count 0xC0 gives (192 + 5) * 3 = 591. The two CRC bytes start
                            // at characters 585 and 588, and everything before 585 is fed to
                            // Crc16.
                            int frameLength = ((UartRxData[2] + 5) * 3);
                            // Remove keeps everything before character frameLength - 6, that is,
                            // the frame without its two CRC bytes.
                            frame = strTotalRxData.Remove(frameLength - 6);
                            string crc = Crc16.ComputeCrc(frame);
                            string crcLow = strTotalRxData.Substring(frameLength - 6, 2);
                            string crcHigh = strTotalRxData.Substring(frameLength - 3, 2);
                            // Both received CRC bytes are written back as unpadded hex, low byte
                            // first, so they compare as a string with the result of
                            // Crc16.ComputeCrc.
                            RxcrcResult = Convert.ToInt32(crcLow, 0x10).ToString("X") + " " + Convert.ToInt32(crcHigh, 0x10).ToString("X");
                            // Replies that arrive while a write frame is still being repeated are
                            // dropped, so the grid is not refreshed from data read before the
                            // write.
                            if ((crc == RxcrcResult) && (txDataEnable == 0))
                            {
                                int byteCount = 0;
                                int tokenIndex = 0;
                                // tokenIndex counts non-empty tokens: 0 is the unit, 1 the function,
                                // 2 the byte count and 3 to 0xC2 the 192 data bytes. The first CRC
                                // token lands in the last branch and clears the accumulator.
                                foreach (string token in tokens)
                                {
                                    if ((token != null) && ("" != token))
                                    {
                                        if (tokenIndex == 0)
                                        {
                                            // The unit number, already checked through UartRxData[0].
                                        }
                                        else if (tokenIndex == 2)
                                        {
                                            byteCount = Convert.ToInt32(token, 0x10);
                                        }
                                        else if ((tokenIndex >= 3) && (tokenIndex < 0xc3))
                                        {
                                            // The timer asks for 0x60 + block registers, so a
                                            // reply's byte count is 0xC0 + 2 * block, and that
                                            // picks the storage offset block * 0xC0. For example,
                                            // 0xC4 is block 2 and goes to 0x180 (384). Only the
                                            // first 192 data bytes are stored, and a count above
                                            // 0xF0 stores nothing.
                                            if (byteCount <= 0xc0)
                                            {
                                                C1_RxData[tokenIndex - 3] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xc2)
                                            {
                                                C1_RxData[0xc0 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xc4)
                                            {
                                                C1_RxData[0x180 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xc6)
                                            {
                                                C1_RxData[0x240 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 200)
                                            {
                                                C1_RxData[0x300 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xca)
                                            {
                                                C1_RxData[960 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xcc)
                                            {
                                                C1_RxData[0x480 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xce)
                                            {
                                                C1_RxData[0x540 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xd0)
                                            {
                                                C1_RxData[0x600 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 210)
                                            {
                                                C1_RxData[0x6c0 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xd4)
                                            {
                                                C1_RxData[0x780 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xd6)
                                            {
                                                C1_RxData[0x840 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xd8)
                                            {
                                                C1_RxData[0x900 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xda)
                                            {
                                                C1_RxData[0x9c0 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 220)
                                            {
                                                C1_RxData[0xa80 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xde)
                                            {
                                                C1_RxData[0xb40 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xe0)
                                            {
                                                C1_RxData[0xc00 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xe2)
                                            {
                                                C1_RxData[0xcc0 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xe4)
                                            {
                                                C1_RxData[0xd80 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 230)
                                            {
                                                C1_RxData[0xe40 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xe8)
                                            {
                                                C1_RxData[0xf00 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xea)
                                            {
                                                C1_RxData[0xfc0 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xec)
                                            {
                                                C1_RxData[0x1080 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 0xee)
                                            {
                                                C1_RxData[0x1140 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                            else if (byteCount <= 240)
                                            {
                                                C1_RxData[0x1200 + (tokenIndex - 3)] = Convert.ToByte(token, 0x10);
                                            }
                                        }
                                        else
                                        {
                                            // The first token after the 192 data bytes clears the
                                            // shared accumulator; the rest of this local token
                                            // list is still walked.
                                            rxSumSize = 0;
                                            strTotalRxData = "";
                                        }
                                        tokenIndex++;
                                    }
                                }
                            }
                        }
                    }
                     
                }));
            }
        }

        /// <summary>
        /// One tick does one serial exchange step. In order it handles a pending reload or rebuild,
        /// advances the display delay, sends one frame when the port is open and no rebuild is
        /// pending, and clears the receive accumulator.
        /// </summary>
        private void timer300ms_Tick(object sender, EventArgs e)
        {

            timer300ms.Stop();
            // Mono's SerialPort never raises DataReceived, so the bytes waiting are handed on here.
            if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
            {
                serialPort1_DataReceived(serialPort1, null);
            }
            // FormReset 2 reruns the whole load, and nothing else happens on this tick.
            if (FormReset == 2)
            {
                FormReset = 1;
                RoomSystem_Load(this, null);
            }
            else
            {
                string frame = "";
                // A port found closed while still marked green was lost without btnClose_Click.
                // The grid is rebuilt so it stops showing old data.
                if (!serialPort1.IsOpen && cboPort.BackColor == Color.GreenYellow)
                {
                    cboPort.BackColor = Color.White;
                    FormReset = 1;
                }
                if (FormReset == 1)
                {
                    Ho_Initial();
                }

                // Queuing a write sets Display_Delay to 15. About five ticks are then spent
                // counting down to 10 while the poll window tracks the scroll position, and about
                // ten more counting down to 0. Only at 0 does rxRoomDataChk refresh the grid, on
                // every tick from then on.
                if (txDataEnable >= TX_COUNT)
                {
                    Display_Delay = 15;
                }
                else if (Display_Delay > 10)
                {
                    Display_Delay--;
                    // More than 16 Ho entries do not fit in four poll blocks, so the window
                    // follows the scroll position. The block holding the first visible Ho's
                    // controller, (ntxAddr - 1) / 4, is the first block.
                    if (HoDSPmaxNo > 16)
                    {
                        if (RoomDSPmode == 0)
                        {
                            int rows = 0;
                            int firstHo = 0;
                            for (int a = pnlRoom.VerticalScroll.Value / 70, b = 0; b <= a; b++)
                            {
                                rows = rows + RoomMax[b];
                                if (rows >= a)
                                {
                                    firstHo = b;
                                    b = a + 1;
                                }
                            }
                            ScrollPosMin = (ntxAddr[firstHo] - 1) / 4;
                        }
                        else
                        {
                            ScrollPosMin = (ntxAddr[pnlRoom.VerticalScroll.Value / 70] - 1) / 4;
                        }
                    }
                    else
                    {
                        ScrollPosMin = 0;
                    }
                    ScrollPosMax = ScrollPosMin + 4;
                    txSizeIndex = ScrollPosMin;
                }
                else 
                {
                    if(Display_Delay>0)
                    {
                        Display_Delay--;
                    }
                    // The refresh runs only with an open port and no rebuild pending.
                    if(serialPort1.IsOpen &&(FormReset==0) && (Display_Delay==0))
                    {
                        rxRoomDataChk();
                    }
                }
                if (serialPort1.IsOpen && (FormReset == 0))
                {
                    // A queued write goes out with its CRC on TX_COUNT consecutive ticks, and no
                    // reads are sent in between.
                    if (txDataEnable > 0)
                    {
                        frame = C1_txMB06 + " " + Crc16.ComputeCrc(C1_txMB06);
                        txDataEnable--;
                    }
                    else
                    {
                        string addrHigh = "";
                        string addrLow = "";
                        string quantity = "";
                        if (HoDSPmaxNo > 16)
                        {
                            if (RoomDSPmode == 0)
                            {
                                int rows = 0;
                                int firstHo = 0;
                                for (int a = pnlRoom.VerticalScroll.Value / 70, b = 0; b <= a; b++)
                                {
                                    rows = rows + RoomMax[b];
                                    if (rows >= a)
                                    {
                                        firstHo = b;
                                        b = a + 1;
                                    }
                                }
                                ScrollPosMin = (ntxAddr[firstHo] - 1) / 4;
                            }
                            else
                                ScrollPosMin = (ntxAddr[pnlRoom.VerticalScroll.Value / 70] - 1) / 4;
                        }
                        else
                        {
                            ScrollPosMin = 0;
                            // With 16 or fewer Ho entries ComStep never becomes 1, so only blocks
                            // 0 to 3 are polled, in turn.
                            txSizeIndex1 = ScrollPosMin + 4;
                        }
                        ScrollPosMax = ScrollPosMin + 4;

                        // ComStep 0 walks the window's four blocks in turn. After the last one it
                        // wraps to the window start and, with more than 16 Ho entries, sets
                        // ComStep 1 so the next tick reads one block outside the window.
                        if (ComStep == 0)
                        {
                            if (txSizeIndex >= ScrollPosMax)
                            {
                                txSizeIndex = ScrollPosMin;
                                if (HoDSPmaxNo > 16)
                                {
                                    ComStep = 1;
                                    if ((txSizeIndex1 >= ScrollPosMin) && (txSizeIndex1 < ScrollPosMax))
                                    {
                                        txSizeIndex1 = ScrollPosMax;
                                    }
                                }
                            }
                            else if (txSizeIndex < ScrollPosMin)
                            {
                                txSizeIndex = ScrollPosMin;
                            }
                            // A block is 96 registers, four controllers of 24. For example, block
                            // 2 starts at register 192 ("0", "C0") and asks for quantity "62",
                            // which the receiver uses to tell the blocks apart.
                            startAddr = txSizeIndex * 0x60;
                            quantity = (0x60 + txSizeIndex).ToString("X");
                            txSizeIndex++;
                        }
                        else
                        {
                            // The outside read steps through txSizeIndex1 and wraps to 0 once it
                            // reaches HoDSPmaxNo / 4 - 1. For example, with 20 Ho entries the
                            // limit is 4, so it reads 0, 1, 2, 3 and wraps.
                            ComStep = 0;
                            if (txSizeIndex1 >= ((HoDSPmaxNo / 4) - 1))
                            {
                                txSizeIndex1 = 0;
                            }
                            startAddr = txSizeIndex1 * 0x60;
                            quantity = (0x60 + txSizeIndex1).ToString("X");
                            txSizeIndex1++;
                        }
                        addrHigh = (startAddr / 0x100).ToString("X");
                        addrLow = (startAddr % 0x100).ToString("X");
                        // Read frame: unit, function 3, start address high and low, quantity high
                        // (0) and quantity low.
                        C1_txMB03 = C1number.ToString("X") + " 3 " + addrHigh + " " + addrLow + " 0 " + quantity;
                        frame = C1_txMB03 + " " + Crc16.ComputeCrc(C1_txMB03);
                    }



                    // C1number is set after this tick's frame is built, so a group change reaches
                    // the unit byte from the next frame on. The button handlers also read it when
                    // they build write frames.
                    C1number = GroupButtonSet + 1;
                    byte[] sendBuffer = new byte[200];
                    int length = 0;
                    // Each token of at most two hex characters becomes one byte of the 200-byte
                    // buffer, and longer tokens are skipped.
                    foreach (string token in frame.Split(new char[] { ' ' }))
                    {
                        if ((token != null) && ("" != token))
                        {
                            if (token.Length <= 2)
                            {
                                sendBuffer[length++] = Convert.ToByte(token, 0x10);
                            }
                        }
                    }
                    this.serialPort1.Write(sendBuffer, 0, length);
                }
                else
                {
                    // With the port closed or a rebuild pending, the poll sequence is reset to the
                    // start of the current window, ready for the next send.
                    if (HoDSPmaxNo > 16)
                    {
                        if (RoomDSPmode == 0)
                        {
                            int rows = 0;
                            int firstHo = 0;
                            for (int a = pnlRoom.VerticalScroll.Value / 70, b = 0; b <= a; b++)
                            {
                                rows = rows + RoomMax[b];
                                if (rows >= a)
                                {
                                    firstHo = b;
                                    b = a + 1;
                                }
                            }
                            ScrollPosMin = (ntxAddr[firstHo] - 1) / 4;
                        }
                        else
                            ScrollPosMin = (ntxAddr[pnlRoom.VerticalScroll.Value / 70] - 1) / 4;
                    }
                    else
                    {
                        ScrollPosMin = 0;
                    }
                    ScrollPosMax = ScrollPosMin + 4;
                    txSizeIndex = ScrollPosMin;
                    txSizeIndex1 = ScrollPosMax;
                    ComStep = 0;
                }
                // The receive accumulator starts empty again on every tick. Bytes pulled by the
                // direct handler call above are appended only after this, because that handler
                // posts its work with BeginInvoke.
                rxSumSize = 0;
                strTotalRxData = "";
                // Keeps the bulk overlay at the same visible place whatever the scroll position.
                gTotalControl.Location = new Point(0x27, 0x16);
            }
            timer300ms.Start();

        }

        /// <summary>
        /// Flat index of the room whose panel holds the open popup.
        /// </summary>
        public static int pnlSet_Index = 0;
        /// <summary>
        /// 0 when no room popup is open, 1 for the function popup and 2 for the temperature popup.
        /// </summary>
        public static int pnlSet_type = 0;
        /// <summary>
        /// Function code chosen in the popup: 2, 3 or 5.
        /// </summary>
        public static int FuncIndex = 0;

        /// <summary>
        /// 0 when idle, 1 to make the next tick (or a direct call) rebuild the grid through
        /// Ho_Initial, and 2 to make the next tick rerun RoomSystem_Load. While it is not 0,
        /// nothing is sent.
        /// </summary>
        public static int FormReset = 0;

        /// <summary>
        /// 0 when no bulk overlay is open, 1 for group control and 2 for total control. While it is
        /// non-zero, the per-room click handlers do nothing.
        /// </summary>
        public static int TotalONset = 0;
        /// <summary>
        /// 0 while the timer walks the poll window, 1 for a single read of a block outside it.
        /// </summary>
        public static int ComStep = 0;
        /// <summary>
        /// First and one-past-last poll block of the window. Each block covers four controllers, so
        /// controller ntxAddr lies in block (ntxAddr - 1) / 4.
        /// </summary>
        public static int ScrollPosMin = 0;
        public static int ScrollPosMax = 0;

        /// <summary>
        /// Index of the selected group into GroupName, the InRoomName blocks and the group buttons.
        /// Its unit number is this plus 1.
        /// </summary>
        public static int GroupButtonSet = 0;
        public static string TotalGroupNo = "1";
        public static string[] GroupName = new string[102];
        /// <summary>
        /// Unit number placed in the first byte of outgoing frames. It starts at 1 and the timer
        /// keeps it at GroupButtonSet + 1.
        /// </summary>
        public static int C1number = GroupButtonSet + 1;

        /// <summary>
        /// Start register of the last read request, block times 96.
        /// </summary>
        public static int startAddr = 0;
        /// <summary>
        /// Next block inside the poll window to read.
        /// </summary>
        public static int txSizeIndex = 0;
        /// <summary>
        /// Next block outside the poll window to read when ComStep is 1.
        /// </summary>
        public static int txSizeIndex1 = 0;

        public static char[] NtxData = new char[2400];
        public static byte[] NtxDataRW = new byte[2400];
        /// <summary>
        /// Bytes gathered since the accumulator was last cleared, compared against the 197-byte
        /// minimum and the frame's own length.
        /// </summary>
        public static int rxSumSize = 0;
        public static string strTotalRxData = string.Empty; //문자열 데이터(16진수)
        /// <summary>
        /// Polled data: 192 bytes per block of four controllers, 48 per controller and 6 per room
        /// slot, so room slot s of controller c starts at 48 * (c - 1) + 6 * s.
        /// </summary>
        public static byte[] C1_RxData = new byte[5000];
        /// <summary>
        /// Unit, function and byte count of the gathered reply, in that order.
        /// </summary>
        public static byte[] UartRxData = new byte[10];

        public static int RoomControlNo = 0;
        /// <summary>
        /// Ho tables of all groups as loaded from Set1RoomName.dll, 101 lines per group.
        /// </summary>
        public static string[] InRoomName = new string[10100];
        public static string[] HoName = new string[100];
        /// <summary>
        /// Controller number of each Ho, counted from 1. Each controller has 24 registers, three
        /// for each of its eight room slots.
        /// </summary>
        public static int[] ntxAddr = new int[100];
        /// <summary>
        /// Slot of each Ho's first room within its controller. RoomStartNo plus the room number
        /// should stay within slots 0 to 7.
        /// </summary>
        public static int[] RoomStartNo = new int[100];
        /// <summary>
        /// Number of rooms of each Ho. The flat room index and every address calculation walk this
        /// array.
        /// </summary>
        public static int[] RoomMax = new int[100];
        /// <summary>
        /// Power state per Ho and room, set by the power toggle and by polled data, and sent as the
        /// high byte of lock writes.
        /// </summary>
        public static bool[,] PowerState = new bool[100, 8];
        /// <summary>
        /// Marks the Ho and room slots that exist in the current grid.
        /// </summary>
        public static bool[,] RoomState = new bool[100, 8];
        /// <summary>
        /// Ticks left on which the pending write frame is sent. While it is not 0, replies are not
        /// stored.
        /// </summary>
        public static byte txDataEnable = 0;
        /// <summary>
        /// Ticks to wait after a write before the grid is refreshed from polled data.
        /// </summary>
        public static byte Display_Delay = 0;
        /// <summary>
        /// Lock state per Ho and room. A locked room ignores power, function and temperature
        /// clicks.
        /// </summary>
        public static bool[,] Lock = new bool[100, 8];
        /// <summary>
        /// Last polled set temperature per Ho and room. It is kept while the away label shows "8",
        /// so Func_OK_Click can bring it back.
        /// </summary>
        public static string[,] bk_RoomSetTemp = new string[100, 8];

        /// <summary>
        /// Target of the overlay's apply buttons: 0 for none, 1 to 100 for a Ho (its index plus 1),
        /// 1000 for the selected group and 9000 for all units.
        /// </summary>
        public static int onGroupSetting = 0;
        public static int RoomDSPmode = 0;
    }
}
