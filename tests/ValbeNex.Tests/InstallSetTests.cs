using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValbeNex.Tests
{
    /// <summary>The installer settings, opened from the main window's logo.</summary>
    public class InstallSetTests
    {
        /// <summary>
        /// Kept in a field so that the main window Open creates can still be checked after
        /// InstallSet closes and the window reloads.
        /// </summary>
        RoomSystem main;

        /// <summary>
        /// Each test starts from a new main window and the default configuration of one group
        /// holding one room.
        /// </summary>
        InstallSet Open()
        {
            main = new RoomSystem();
            main.Show();
            Ui.Click(Ui.Get<PictureBox>(main, "ixsazoLogo"));
            InstallPassWord password = Ui.Open<InstallPassWord>();
            Ui.Get<TextBox>(password, "InstallPass_Box").Text = "admin12345";
            Ui.Get<Button>(password, "InstallOK").PerformClick();
            return Ui.Open<InstallSet>();
        }

        /// <summary>Sets a room row and ends its edit as the grid does.</summary>
        static void EditRow(InstallSet settings, int row, params string[] cells)
        {
            // ItemArray sets all four columns at once: room name, controller number, start number
            // and room count, the same order the refusal messages check.
            Ui.Get<DataTable>(settings, "roomTable").Rows[row].ItemArray = cells;
            // Raising OnCellEndEdit is what saves or refuses the row; changing the table alone
            // writes nothing, and the 26-row test relies on that.
            Ui.Call(Ui.Get<DataGridView>(settings, "RoomView"), "OnCellEndEdit", new DataGridViewCellEventArgs(1, row));
        }

        [Fact]
        public void LogoOpensTheSettingsWithTheRightPasswordAndAClosedPort()
        {
            Ui.Run(() =>
            {
                // Opens the port first, because the logo must refuse to open the password dialog
                // while the link is open.
                main = new RoomSystem();
                main.Show();
                using (var line = new Line())
                {
                    Ui.Get<ComboBox>(main, "cboPort").Text = line.App;
                    Ui.Get<Button>(main, "btnOpen").PerformClick();
                    Ui.Click(Ui.Get<PictureBox>(main, "ixsazoLogo"));
                    // The port is closed before the Line is disposed.
                    Ui.Get<Button>(main, "btnClose").PerformClick();
                }
                // The click made while the port was open produced a message and no dialog.
                Assert.Null(Ui.Open<InstallPassWord>());

                Ui.Click(Ui.Get<PictureBox>(main, "ixsazoLogo"));
                InstallPassWord password = Ui.Open<InstallPassWord>();
                var box = Ui.Get<TextBox>(password, "InstallPass_Box");
                // First a click with an empty box, then one with a wrong password; each raises one
                // message and leaves InstallSet closed.
                Ui.Get<Button>(password, "InstallOK").PerformClick();
                box.Text = "admin";
                Ui.Get<Button>(password, "InstallOK").PerformClick();
                Assert.Null(Ui.Open<InstallSet>());
                box.Text = "admin12345";
                // Enter takes the click path, so the right password opens InstallSet and closes
                // the dialog, as the asserts below expect.
                Ui.Call(password, "InstallPass_Box_KeyDown", null, new KeyEventArgs(Keys.Return));

                // One message per refusal, in the order they happened: open port, empty password,
                // wrong password.
                Assert.Equal(new[] { "통신연결을 닫고, 설정해 주세요.", "비밀번호를 입력해 주세요.", "비밀번호가 잘못되었습니다." }, Ui.Messages);
                InstallSet settings = Ui.Open<InstallSet>();
                Assert.NotNull(settings);
                Assert.Null(Ui.Open<InstallPassWord>());
                // Default names for a fresh configuration: the first group and its first room.
                Assert.Equal("1동", Ui.Get<DataGridView>(settings, "GroupView").Rows[0].Cells[0].Value);
                Assert.Equal("101호", Ui.Get<DataGridView>(settings, "RoomView").Rows[0].Cells[0].Value);
            });
        }

        [Fact]
        public void EveryChangeIsSavedAndTheMainWindowReloadsWhenTheSettingsClose()
        {
            Ui.Run(() =>
            {
                InstallSet settings = Open();
                Ui.Get<TextBox>(settings, "GroupMax").Text = "3";
                Assert.Equal("3", Ui.Lines("Set0GroupName.dll")[100]);
                Assert.Equal(4, Ui.Get<DataGridView>(settings, "GroupView").Rows.Count);

                Ui.Get<DataTable>(settings, "groupTable").Rows[1][0] = "별관";
                Ui.Call(Ui.Get<DataGridView>(settings, "GroupView"), "OnCellEndEdit", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("별관", Ui.Lines("Set0GroupName.dll")[1]);
                var groupList = Ui.Get<ComboBox>(settings, "groupList");
                Assert.Equal("별관", groupList.Items[1]);
                // The combo box's item is renamed, but the selected group stays the first one.
                Assert.Equal("1동", groupList.Text);

                groupList.SelectedIndex = 1;
                Ui.Get<TextBox>(settings, "RoomMax").Text = "2";
                Assert.Equal("2", Ui.Lines("Set1RoomName.dll")[201]);
                Assert.Equal(3, Ui.Get<DataGridView>(settings, "RoomView").Rows.Count);
                EditRow(settings, 1, "102호", "2", "0", "4");
                Assert.Equal("102호,2,0,4", Ui.Lines("Set1RoomName.dll")[102]);

                var down = Ui.Get<CheckBox>(settings, "RoomDown");
                down.Checked = false;
                Ui.Call(down, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal("false", Ui.Lines("Set0GroupName.dll")[101]);

                settings.Close();
                // Closing the settings makes the main window reload; Pump keeps the message loop
                // going until three group buttons exist.
                Assert.True(Ui.Pump(() => Ui.Get<List<Button>>(main, "groupButton").Count == 3));
                Assert.Equal("별관", Ui.Get<List<Button>>(main, "groupButton")[1].Text);
                Ui.Call(Ui.Get<List<Button>>(main, "groupButton")[1], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(Ui.Pump(() => Ui.Get<List<Button>>(main, "HoButton").Select(b => b.Text).SequenceEqual(new[] { "101호", "102호" })));
                // With stacking off, group 1's second Ho row sits one 70-pixel row below the
                // first, at (5, 75).
                Assert.Equal(new Point(5, 75), Ui.Get<List<Panel>>(main, "HoPanel")[1].Location);
                // None of these steps should raise a message.
                Assert.Empty(Ui.Messages);
            });
        }

        /// <summary>Enters the grid's new (*) row and goes back to the first row, as a click does.</summary>
        internal static void EnterAndLeaveTheNewRow(DataGridView grid)
        {
            // While new rows are allowed, the last index is the new (*) row; moving onto it and
            // back is the path NewRowGridView keeps out of the bound table under Mono.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
            grid.CurrentCell = grid.Rows[0].Cells[0];
        }

        [Fact]
        public void LeavingTheNewRowOfTheGroupGridAddsNoGroup()
        {
            Ui.Run(() =>
            {
                InstallSet settings = Open();
                var grid = Ui.Get<DataGridView>(settings, "GroupView");
                EnterAndLeaveTheNewRow(grid);
                // Still one group after leaving the new row.
                Assert.Equal(1, Ui.Get<DataTable>(settings, "groupTable").Rows.Count);

                Ui.Get<DataTable>(settings, "groupTable").Rows[0][0] = "본관";
                Ui.Call(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(new[] { "본관", "2동", "3동" }, Ui.Lines("Set0GroupName.dll").Take(3));
            });
        }

        [Fact]
        public void LeavingTheNewRowOfTheRoomGridAddsNoRow()
        {
            Ui.Run(() =>
            {
                InstallSet settings = Open();
                EnterAndLeaveTheNewRow(Ui.Get<DataGridView>(settings, "RoomView"));
                // Leaving the room grid's new row added no room row either.
                Assert.Equal(1, Ui.Get<DataTable>(settings, "roomTable").Rows.Count);

                EditRow(settings, 0, "101A", "1", "0", "4");
                Assert.Equal("101A,1,0,4", Ui.Lines("Set1RoomName.dll")[0]);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void CountsThatAreNotNumbersOrOutOfRangeAreRefused()
        {
            Ui.Run(() =>
            {
                InstallSet settings = Open();
                // Each value is refused with one message: "x" is not a number, and 0 and 101 fall
                // outside 1 to 100.
                foreach (string count in new[] { "x", "0", "101" })
                {
                    Ui.Get<TextBox>(settings, "GroupMax").Text = count;
                }
                // An empty room count is refused as a bad setting, not as out of range.
                foreach (string count in new[] { "", "101" })
                {
                    Ui.Get<TextBox>(settings, "RoomMax").Text = count;
                }

                Assert.Equal(new[]
                {
                    "그룹수 설정이 잘못되었습니다. 확인해 주세요. ", "범위는 1~100 입니다. 확인해 주세요. ", "범위는 1~100 입니다. 확인해 주세요. ",
                    "방수 설정이 잘못되었습니다. 확인해 주세요. ", "범위는 1~100 입니다. 확인해 주세요. ",
                }, Ui.Messages);
                // Both counts keep their default of 1 after all the refusals.
                Assert.Equal("1", Ui.Lines("Set0GroupName.dll")[100]);
                Assert.Equal("1", Ui.Lines("Set1RoomName.dll")[100]);
            });
        }

        [Fact]
        public void RowsWithMissingValuesOrValuesOutOfRangeAreRefused()
        {
            Ui.Run(() =>
            {
                InstallSet settings = Open();
                // Each row breaks one rule: empty name, controller not a number, empty start,
                // controller 0 or 101, start 8, count 0 or 9, and start 6 with 3 rooms, which
                // gives 9 and exceeds the limit of 8.
                foreach (string[] row in new[]
                {
                    new[] { "", "1", "0", "1" }, new[] { "A", "x", "0", "1" }, new[] { "A", "1", "", "1" },
                    new[] { "A", "0", "0", "1" }, new[] { "A", "101", "0", "1" }, new[] { "A", "1", "8", "1" },
                    new[] { "A", "1", "0", "0" }, new[] { "A", "1", "0", "9" }, new[] { "A", "1", "6", "3" },
                })
                {
                    EditRow(settings, 0, row);
                }

                Assert.Equal(new[]
                {
                    "방 이름이 없습니다. 입력해 주세요. ", "숫자를 입력해 주세요. ", "숫자를 입력해 주세요. ",
                    "범위는 1~100이며, 밸브제어기의 번호를 입력해 주세요. ", "범위는 1~100이며, 밸브제어기의 번호를 입력해 주세요. ",
                    "범위는 0~7이며, 밸브제어기의 방시작 번호를 입력해 주세요. ",
                    "방수는 1~8대 입니다. 확인해 주세요", "방수는 1~8대 입니다. 확인해 주세요",
                    "방 시작번호와 방수는 최대 8대까지 입니다. 확인해 주세요",
                }, Ui.Messages);
                // Row 0 keeps its default: controller 1, start 0, one room.
                Assert.Equal("101호,1,0,1", Ui.Lines("Set1RoomName.dll")[0]);
            });
        }

        [Fact]
        public void RowsWithDecreasingControllersOrOver200RoomsAreRefused()
        {
            Ui.Run(() =>
            {
                InstallSet settings = Open();
                Ui.Get<TextBox>(settings, "RoomMax").Text = "26";
                // Rows 1 to 25 are put into the table without an end edit, so only row 0 goes
                // through the checks.
                for (int row = 1; row < 26; row++)
                {
                    Ui.Get<DataTable>(settings, "roomTable").Rows[row].ItemArray = new[] { "H" + row, "2", "0", "8" };
                }
                // Controller 3 ahead of rows on controller 2 is refused because the numbers must
                // not decrease.
                EditRow(settings, 0, "H0", "3", "0", "8");
                // Controller 1 passes the order check, but 26 rows of eight rooms make 208 rooms,
                // which is over the limit of 200.
                EditRow(settings, 0, "H0", "1", "0", "8");

                Assert.Equal(new[] { "낮은 번호부터 설정되어야 합니다.", "그룹별 최대 방수를 200이하로 설치 구성해 주세요." }, Ui.Messages);
                Assert.Equal("101호,1,0,1", Ui.Lines("Set1RoomName.dll")[0]);
                // Row 1 was never saved, so its line is still empty.
                Assert.Equal("", Ui.Lines("Set1RoomName.dll")[1]);
            });
        }
    }
}
