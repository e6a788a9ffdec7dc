/*
 * Lets the user edit group names and each group's room entries in two grids, and writes every
 * change straight back to two line-based text files beside the executable. InstallSet_Load reads
 * both files into ConfigGroupName and ConfigRoomName and fills groupTable and roomTable from them.
 * Only then does it set formStart to 1; the text and selection handlers test this flag, so the
 * values Load assigns do not trigger saves. After that, each edit handler validates its input,
 * updates the matching array slots and rewrites the whole file from the array, then rebuilds the
 * bound table or the combo box. The room grid always shows the block of the group recorded in
 * groupList_CurrIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace ValbeNex
{
    public partial class InstallSet : Form
    {
        /// <summary>
        /// Lines of the group file. Indices 0 to 99 hold group names, 100 holds the group count
        /// shown in GroupMax, and 101 holds the "true"/"false" state of RoomDown.
        /// </summary>
        public string[] ConfigGroupName = new string[102];
        public string[] ConfigRoomName = new string[10100];
        /// <summary>
        /// Stays 0 while Load runs, so the TextChanged and SelectedIndexChanged handlers ignore the
        /// text Load assigns; Load sets it to 1 as its last step.
        /// </summary>
        private int formStart;
        /// <summary>
        /// Index of the group whose rooms are in roomTable. RoomMax_TextChanged,
        /// GroupView_CellEndEdit and RoomView_CellEndEdit use it instead of the combo box's live
        /// selection.
        /// </summary>
        private int groupList_CurrIndex;

        /// <summary>
        /// Both tables stay bound for the form's lifetime; handlers clear and re-add their rows
        /// rather than replacing the table objects.
        /// </summary>
        DataTable groupTable = new DataTable("GroupName");
        DataTable roomTable = new DataTable("RoomName");
        DataSet GroupSet = new DataSet();
        DataSet RoomSet = new DataSet();

        public InstallSet()
        {
            InitializeComponent();
        }

        private void InstallSet_Load(object sender, EventArgs e)
        {
            int GrpName_i, GrpMax;
            int RomName_i;
            DataRow row_g, row_r;

            GrpMax = 0;

            // Reads exactly 102 lines in file order; ReadLine returns null for any line past the
            // end of a shorter file.
            FileStream fs_group = new FileStream(Application.StartupPath + "\\Set0GroupName.dll", FileMode.Open, FileAccess.Read);
            StreamReader sr_group = new StreamReader(fs_group);
            for (GrpName_i = 0; GrpName_i < 102; GrpName_i++)
            {
                ConfigGroupName[GrpName_i] = sr_group.ReadLine();
            }
            sr_group.Close();

            DataColumn data_GrpName = new DataColumn("그룹명", typeof(string));

            groupTable.Columns.Add(data_GrpName);

            // The stored count decides how many of the 100 name lines become grid rows and combo
            // items; Convert.ToInt32 throws if the line is not a base-10 integer.
            GroupMax.Text = ConfigGroupName[100].Trim();
            GrpMax = Convert.ToInt32(GroupMax.Text, 10);

            // Only the exact text "false" unchecks the box; any other value, including "true",
            // leaves it checked.
            if (ConfigGroupName[101].Trim() == "false") RoomDown.Checked = false; else RoomDown.Checked = true;
           
            groupList.Text = "";

            for (GrpName_i = 0; GrpName_i < GrpMax; GrpName_i++)
            {
                row_g = groupTable.NewRow();
                row_g["그룹명"] = ConfigGroupName[GrpName_i].ToString();
                groupTable.Rows.Add(row_g);
                groupList.Items.Insert(GrpName_i, ConfigGroupName[GrpName_i].ToString());
            }

            GroupSet.Tables.Add(groupTable);
            GroupView.DataSource = GroupSet.Tables["GroupName"];

            // Row headers are set by hand to the zero-based row index, so header n matches
            // ConfigGroupName[n]. This runs after binding because binding is what creates the grid
            // rows.
            foreach (DataGridViewRow r in GroupView.Rows)
            {
                DataGridViewRowHeaderCell headerCell = r.HeaderCell;
                GrpName_i = r.Index;
                headerCell.Value = GrpName_i.ToString();
            }
            GroupView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

            FileStream fs_room = new FileStream(Application.StartupPath + "\\Set1RoomName.dll", FileMode.Open, FileAccess.Read);
            StreamReader sr_room = new StreamReader(fs_room);

            for (RomName_i = 0; RomName_i < 10100; RomName_i++)
            {
                ConfigRoomName[RomName_i] = sr_room.ReadLine();
            }
            sr_room.Close();

            DataColumn data_RomName = new DataColumn("호실명", typeof(string));
            DataColumn data_Device_addr = new DataColumn("밸브제어기 번호", typeof(string));
            DataColumn data_Room_addr = new DataColumn("방시작 번호", typeof(string));
            DataColumn data_Room_cnt = new DataColumn("방수", typeof(string));

            roomTable.Columns.Add(data_RomName);
            roomTable.Columns.Add(data_Device_addr);
            roomTable.Columns.Add(data_Room_addr);
            roomTable.Columns.Add(data_Room_cnt);

            groupList.Text = ConfigGroupName[0];
            RoomMax.Text = ConfigRoomName[100].Trim();
            GrpMax = Convert.ToInt32(RoomMax.Text, 10);

            for (RomName_i = 0; RomName_i < GrpMax; RomName_i++)
            {
                row_r = roomTable.NewRow();
                // Tokens map to the four columns by position. Tokens past the fourth are ignored,
                // and a line with fewer tokens leaves the later columns empty. For example, " A,
                // 3, 0, 4" becomes A, 3, 0 and 4 after trimming.
                string[] config = ConfigRoomName[RomName_i].Split(',');
                int RomColNum = 0;
                foreach (string token in config)
                {
                    string replaceCfg = token.Trim();
                    switch (RomColNum)
                    {
                        case 0: { row_r["호실명"] = replaceCfg; } break;
                        case 1: { row_r["밸브제어기 번호"] = replaceCfg; } break;
                        case 2: { row_r["방시작 번호"] = replaceCfg; } break;
                        case 3: { row_r["방수"] = replaceCfg; } break;
                    }
                    RomColNum++;
                }
                roomTable.Rows.Add(row_r);
            }

            RoomSet.Tables.Add(roomTable);
            RoomView.DataSource = RoomSet.Tables["RoomName"];

            foreach (DataGridViewRow r in RoomView.Rows)
            {
                DataGridViewRowHeaderCell headerCell = r.HeaderCell;
                RomName_i = r.Index;
                headerCell.Value = RomName_i.ToString();
            }
            RoomView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            // Set after every Text assignment above, so the handlers react only to the user's own
            // edits.
            formStart = 1;
            groupList_CurrIndex = 0;
        }

        /// <summary>
        /// Saves a new group count and rebuilds the group grid and combo box with that many names.
        /// Names past the count stay in ConfigGroupName and in the file, so raising the count again
        /// brings them back.
        /// </summary>
        private void GroupMax_TextChanged(object sender, EventArgs e)
        {
            int GrpName_i, GrpMax;
            long su = 0;

            if (formStart == 1)
            {
                bool val = long.TryParse(GroupMax.Text, out su);
                // Empty text, or text that long.TryParse rejects, stops the handler here with a
                // message, and nothing is saved.
                if (GroupMax.Text.Trim() == "" || val == false)
                {
                    MessageBox.Show("그룹수 설정이 잘못되었습니다. 확인해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                
                GrpMax = Convert.ToInt32(GroupMax.Text.Trim(), 10);
                if (GrpMax < 1 || GrpMax > 100)
                {
                    MessageBox.Show("범위는 1~100 입니다. 확인해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                ConfigGroupName[100] = GrpMax.ToString();
                StringBuilder sb = new StringBuilder();
                for (int GrpCfg = 0; GrpCfg < 102; GrpCfg++)
                {
                    sb.Append(ConfigGroupName[GrpCfg]);
                    sb.Append("\r\n");
                }
                // FileMode.Create truncates the file. Each of the 102 lines ends in CRLF, and
                // WriteLine adds one more line break at the end.
                FileStream fs = new FileStream(Application.StartupPath + "\\Set0GroupName.dll", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(sb.ToString());
                sw.Close();

                // Rows are removed from the last index down, so the indices still to be removed
                // stay valid.
                for (GrpName_i = groupTable.Rows.Count - 1; GrpName_i >= 0; GrpName_i--)
                {
                    groupTable.Rows.Remove(groupTable.Rows[GrpName_i]);
                }
                for (int i = groupList.Items.Count - 1; i >= 0; i--)
                {
                    groupList.Items.RemoveAt(i);
                }

                for (GrpName_i = 0; GrpName_i < GrpMax; GrpName_i++)
                {
                    DataRow row = groupTable.NewRow();
                    row["그룹명"] = ConfigGroupName[GrpName_i].ToString();
                    groupTable.Rows.Add(row);
                    groupList.Items.Insert(GrpName_i, ConfigGroupName[GrpName_i].ToString());
                }
                // Assigning the text can select item 0 and so run groupList_SelectedIndexChanged,
                // which reloads the room grid.
                groupList.Text = ConfigGroupName[0];
                GroupView.DataSource = GroupSet.Tables["GroupName"];

                foreach (DataGridViewRow r in GroupView.Rows)
                {
                    r.HeaderCell.Value = r.Index.ToString();
                }
                GroupView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }

        /// <summary>
        /// Switches the room grid to the selected group. It records the index in
        /// groupList_CurrIndex, reads the group's count from line select+100, and loads lines
        /// select to select+count-1.
        /// </summary>
        private void groupList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int RomName_i, RomMax, select;
            long su = 0;

            // Mono raises SelectedIndexChanged with SelectedIndex -1 when the selected item is
            // removed (.NET does not); there is no group to show then.
            if (formStart == 1 && groupList.SelectedIndex >= 0)
            {
                // The current RoomMax text must still be a number before switching. Otherwise the
                // combo box shows the new group while the grid and groupList_CurrIndex keep the
                // old one.
                bool val = long.TryParse(RoomMax.Text, out su);
                if (RoomMax.Text == "" || val == false)
                {
                    MessageBox.Show("방수 설정이 잘못되었습니다. 확인해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Updated before RoomMax.Text is assigned, because that assignment can run
                // RoomMax_TextChanged, which saves and reloads using groupList_CurrIndex and so
                // must see the new group.
                groupList_CurrIndex = groupList.SelectedIndex;
                select = groupList.SelectedIndex * 100 + groupList.SelectedIndex;
                RoomMax.Text = ConfigRoomName[select + 100].Trim();

                RomMax = Convert.ToInt32(RoomMax.Text.Trim(), 10);
                for (RomName_i = roomTable.Rows.Count - 1; RomName_i >= 0; RomName_i--)
                {
                    roomTable.Rows.Remove(roomTable.Rows[RomName_i]);
                }

                for (RomName_i = select; RomName_i < (select + RomMax); RomName_i++)
                {
                    DataRow row_r = roomTable.NewRow();
                    string[] config = ConfigRoomName[RomName_i].Split(',');
                    int RomColNum = 0;
                    foreach (string token in config)
                    {
                        string replaceCfg = token.Trim();
                        switch (RomColNum)
                        {
                            case 0: { row_r["호실명"] = replaceCfg; } break;
                            case 1: { row_r["밸브제어기 번호"] = replaceCfg; } break;
                            case 2: { row_r["방시작 번호"] = replaceCfg; } break;
                            case 3: { row_r["방수"] = replaceCfg; } break;
                        }
                        RomColNum++;
                    }
                    roomTable.Rows.Add(row_r);
                }

                RoomView.DataSource = RoomSet.Tables["RoomName"];
                foreach (DataGridViewRow r in RoomView.Rows)
                {
                    DataGridViewRowHeaderCell headerCell = r.HeaderCell;
                    RomName_i = r.Index;
                    headerCell.Value = RomName_i.ToString();
                }
                RoomView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }

        /// <summary>
        /// Saves the room count of groupList_CurrIndex's block on line select+100, in the range 1
        /// to 100. It then rewrites the whole room file and reloads that many entries of the block
        /// into the grid.
        /// </summary>
        private void RoomMax_TextChanged(object sender, EventArgs e)
        {
            int RomName_i, RomMax, select;
            long su = 0;

            if (formStart == 1)
            {
                bool val = long.TryParse(RoomMax.Text, out su);
                if (RoomMax.Text.Trim() == "" || val == false)
                {
                    MessageBox.Show("방수 설정이 잘못되었습니다. 확인해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Uses the recorded group, not SelectedIndex, so the count lands in the block that
                // the grid is showing.
                select = groupList_CurrIndex * 100 + groupList_CurrIndex;
                RomMax = Convert.ToInt32(RoomMax.Text.Trim(), 10);
                if (RomMax < 1 || RomMax > 100)
                {
                    MessageBox.Show("범위는 1~100 입니다. 확인해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Entry lines are left untouched; lowering the count only hides the later entries,
                // which stay in the file.
                ConfigRoomName[select + 100] = RomMax.ToString();
                StringBuilder sb = new StringBuilder();
                for (int r_i = 0; r_i < 10100; r_i++)
                {
                    sb.Append(ConfigRoomName[r_i]);
                    sb.Append("\r\n");
                }
                FileStream fs = new FileStream(Application.StartupPath + "\\Set1RoomName.dll", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(sb.ToString());
                sw.Close();

                for (RomName_i = roomTable.Rows.Count - 1; RomName_i >= 0; RomName_i--)
                {
                    roomTable.Rows.Remove(roomTable.Rows[RomName_i]);
                }

                for (RomName_i = select; RomName_i < (select + RomMax); RomName_i++)
                {
                    DataRow row_r = roomTable.NewRow();
                    string[] config = ConfigRoomName[RomName_i].Split(',');
                    int RomColNum = 0;
                    foreach (string token in config)
                    {
                        string replaceCfg = token.Trim();
                        switch (RomColNum)
                        {
                            case 0: { row_r["호실명"] = replaceCfg; } break;
                            case 1: { row_r["밸브제어기 번호"] = replaceCfg; } break;
                            case 2: { row_r["방시작 번호"] = replaceCfg; } break;
                            case 3: { row_r["방수"] = replaceCfg; } break;
                        }
                        RomColNum++;
                    }
                    roomTable.Rows.Add(row_r);
                }

                RoomView.DataSource = RoomSet.Tables["RoomName"];
                foreach (DataGridViewRow r in RoomView.Rows)
                {
                    DataGridViewRowHeaderCell headerCell = r.HeaderCell;
                    RomName_i = r.Index;
                    headerCell.Value = RomName_i.ToString();
                }
                RoomView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }
                
        /// <summary>
        /// Grid row i maps directly to ConfigGroupName[i], and only names that differ are copied
        /// back before the whole file is rewritten.
        /// </summary>
        private void GroupView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int GrpName_i, GrpMax;
            long su = 0;

            if (formStart == 1)
            {
                // The count in GroupMax is used below to rebuild the combo box, so an invalid
                // count there blocks saving the renamed groups.
                bool val = long.TryParse(GroupMax.Text, out su);
                if (GroupMax.Text.Trim() == "" || val == false)
                {
                    MessageBox.Show("그룹수 설정이 잘못되었습니다. 확인해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Compares by row index, so the grid's row order must match the array's line
                // order.
                for (int i = 0; i < groupTable.Rows.Count; i++)
                {
                    if (groupTable.Rows[i][0].ToString() != ConfigGroupName[i])
                    {
                        string group = groupTable.Rows[i][0].ToString();
                        ConfigGroupName[i] = group;
                        if (groupList.SelectedIndex == i)
                        {
                            groupList.Text = ConfigGroupName[i];
                        }
                    }
                }
                
                StringBuilder sb = new StringBuilder();
                for (int j = 0; j < 102; j++)
                {
                    sb.Append(ConfigGroupName[j]);
                    sb.Append("\r\n");
                }
                FileStream fs = new FileStream(Application.StartupPath + "\\Set0GroupName.dll", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(sb.ToString());
                sw.Close();

                GrpMax = Convert.ToInt32(GroupMax.Text.Trim(), 10);
                // Items are rebuilt from the array so renamed groups appear under their new names.
                for (int i = groupList.Items.Count - 1; i >= 0; i--)
                {
                    groupList.Items.RemoveAt(i);
                }

                for (GrpName_i = 0; GrpName_i < GrpMax; GrpName_i++)
                {
                    groupList.Items.Insert(GrpName_i, ConfigGroupName[GrpName_i].ToString());
                }
                // Mono clears the combo's text when its selected item is removed (.NET keeps it).
                groupList.Text = ConfigGroupName[groupList_CurrIndex];
            }
        }

        /// <summary>
        /// Validates every row of the current group and rebuilds each as "name,device,start,count",
        /// then rewrites the room file only if all rows passed.
        /// </summary>
        private void RoomView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int RomMax;
            int select, room_cfg, room_start, room_cnt, room_check;
            bool su_chk;
            
            StringBuilder sb = new StringBuilder();
            
            // room_check becomes 1 at the first failed check. RomMax totals the room counts of the
            // rows seen so far in this group.
            room_check = 0;
            RomMax = 0;
            for (int i = 0; i < roomTable.Rows.Count; i++)
            {
                sb.Clear();
                for (int room_cfg_j = 0; room_cfg_j < 4; room_cfg_j++)
                {
                    if (room_cfg_j == 0)
                    {
                        // An empty name column fails; the name is written to the entry exactly as
                        // typed, without trimming.
                        if (roomTable.Rows[i][room_cfg_j].ToString() == null || roomTable.Rows[i][room_cfg_j].ToString() == "")
                        {
                            MessageBox.Show("방 이름이 없습니다. 입력해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Setting room_cfg_j to 10 and i to 1000 and then continuing ends both
                            // loops. The step after the inner loop then sees room_check = 1 and
                            // stores nothing for the failing row.
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }
                        sb.Append(roomTable.Rows[i][0].ToString());
                        sb.Append(",");
                    }
                    else
                    {
                        long check = 0;
                        // The three number columns are all converted below, so all three are checked here.
                        su_chk = long.TryParse(roomTable.Rows[i][1].ToString(), out check) && long.TryParse(roomTable.Rows[i][2].ToString(), out check)
                            && long.TryParse(roomTable.Rows[i][3].ToString(), out check);
                        if (roomTable.Rows[i][room_cfg_j].ToString() == null || roomTable.Rows[i][room_cfg_j].ToString() == "" || su_chk == false)
                        {
                            MessageBox.Show("숫자를 입력해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }

                        room_cfg = Convert.ToInt32(roomTable.Rows[i][1].ToString().Trim(), 10);
                        room_start = Convert.ToInt32(roomTable.Rows[i][2].ToString().Trim(), 10);
                        room_cnt = Convert.ToInt32(roomTable.Rows[i][3].ToString().Trim(), 10);

                        // Added only at column 3, once per row and before the checks below. For
                        // example, 25 rows of 8 total exactly 200 and pass, while a 26th row
                        // fails.
                        if (room_cfg_j == 3) RomMax += room_cnt;

                        // The device number must be 1 to 100, the start 0 to 7 and the count 1 to
                        // 8. Start+count may be at most 8: start 5 with count 3 passes, and start
                        // 5 with count 4 fails.
                        if (room_cfg < 1 || room_cfg > 100)
                        {
                            MessageBox.Show("범위는 1~100이며, 밸브제어기의 번호를 입력해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }
                        if (room_start < 0 || room_start > 7)
                        {
                            MessageBox.Show("범위는 0~7이며, 밸브제어기의 방시작 번호를 입력해 주세요. ", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }
                        if (room_cnt < 1 || room_cnt > 8)
                        {
                            MessageBox.Show("방수는 1~8대 입니다. 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }
                        if ((room_start+ room_cnt) > 8) 
                        {
                            MessageBox.Show("방 시작번호와 방수는 최대 8대까지 입니다. 확인해 주세요", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }

                        // Device numbers may repeat but must never drop from one row to the next.
                        // Row i-1 has already passed the numeric checks, so converting it
                        // succeeds.
                        if (i > 0 && (room_cfg < Convert.ToInt32(roomTable.Rows[i-1][1].ToString().Trim(), 10)))
                        {
                            MessageBox.Show("낮은 번호부터 설정되어야 합니다.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }
                        if (RomMax > 200)
                        {
                            MessageBox.Show("그룹별 최대 방수를 200이하로 설치 구성해 주세요.", "확인 메세지", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            room_check = 1; room_cfg_j = 10; i = 1000;
                            continue;
                        }
                        // Columns are appended as typed, not as the trimmed integers used for
                        // checking.
                        sb.Append(roomTable.Rows[i][room_cfg_j].ToString());

                        if (room_cfg_j < 3) sb.Append(",");
                    }
                }

                // Row i is stored at line select+i of the current group's block, so grid order is
                // file order.
                select = groupList_CurrIndex * 100 + groupList_CurrIndex;

                // Rows that passed before a failing row are already copied into ConfigRoomName.
                // Only the file write below waits until every row has passed.
                if (room_check == 0 && ConfigRoomName[select + i]!= sb.ToString()) 
                { 
                    ConfigRoomName[select + i] = sb.ToString();
                }
            }

            if (room_check == 0)
            {
                StringBuilder rsb = new StringBuilder();

                for (int c_i = 0; c_i < 10100; c_i++)
                {
                    rsb.Append(ConfigRoomName[c_i]);
                    rsb.Append("\r\n");
                }
                
                FileStream fs = new FileStream(Application.StartupPath + "\\Set1RoomName.dll", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(rsb.ToString());
                sw.Close();
            }
        }
        
        private void InstallSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sets RoomSystem.FormReset to 2 on close; no save happens here, because each edit has
            // already written its file.
            RoomSystem.FormReset = 2;
        }

        private void RoomDown_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RoomDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (RoomDown.Checked) ConfigGroupName[101] = "true"; else ConfigGroupName[101] = "false";

            StringBuilder sb = new StringBuilder();
            for (int j = 0; j < 102; j++)
            {
                sb.Append(ConfigGroupName[j]);
                sb.Append("\r\n");
            }
            FileStream fs = new FileStream(Application.StartupPath + "\\Set0GroupName.dll", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(sb.ToString());
            sw.Close();
        }
    }
}
