/*
 * Drives the user registration form through StartForm inside Ui.Run, and checks both the grid and
 * the exact text of Userconfig.dll. OpenUsers logs in with the admin ID and password, clicks
 * UserRegister and takes the newest open UserRegisterForm. Register fills the name, ID and
 * password boxes and clicks UserRegbtn. Each test either starts from the copy of Userconfig.dll
 * that Ui.Run puts in place or overwrites it first. Most tests end by comparing the whole file
 * text, including its CRLF separators.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValbeNex.Tests
{
    /// <summary>UserRegisterForm, opened from StartForm, and the new list used at login.</summary>
    public class UserTests
    {
        /// <summary>
        /// Kept after OpenUsers so that a test can log in again on the same StartForm once the
        /// registration form is closed.
        /// </summary>
        static StartForm start;

        static UserRegisterForm OpenUsers()
        {
            start = new StartForm();
            start.Show();
            Ui.Get<TextBox>(start, "Id_Box").Text = "admin12345";
            Ui.Get<TextBox>(start, "Pass_Box").Text = "admin12345";
            Ui.Get<Button>(start, "UserRegister").PerformClick();
            return Ui.Open<UserRegisterForm>();
        }

        static void Register(UserRegisterForm users, string name, string id, string password)
        {
            Ui.Get<TextBox>(users, "UserNameInput").Text = name;
            Ui.Get<TextBox>(users, "UserIdInput").Text = id;
            Ui.Get<TextBox>(users, "UserPassInput").Text = password;
            Ui.Get<Button>(users, "UserRegbtn").PerformClick();
        }

        [Fact]
        public void RegisteredUserLogsInWithoutARestartAndDeleteRewritesTheFile()
        {
            Ui.Run(() =>
            {
                UserRegisterForm users = OpenUsers();
                Register(users, "kim", "kim1", "pw1");
                Register(users, "lee", "lee1", "pw2");
                var grid = Ui.Get<DataGridView>(users, "UserView");
                // The grid's new row is skipped, so only data rows are compared, in the order they
                // were registered.
                Assert.Equal(new[] { "kim", "lee" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
                // After registering, the lines are joined with CRLF and no line break follows the
                // last one.
                Assert.Equal("kim,kim1,pw1\r\nlee,lee1,pw2", File.ReadAllText(Path.Combine(Ui.Folder, "Userconfig.dll")));

                // Selecting row 0 makes kim the row that UserCancelbtn deletes; the rewritten file
                // then ends with a CRLF.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Get<Button>(users, "UserCancelbtn").PerformClick();
                Assert.Equal("lee,lee1,pw2\r\n", File.ReadAllText(Path.Combine(Ui.Folder, "Userconfig.dll")));
                users.Close();

                // Logging in with the remaining user on the same StartForm checks that the new
                // list is read without a restart. Empty Messages means no message box appeared.
                Ui.Get<TextBox>(start, "Id_Box").Text = "lee1";
                Ui.Get<TextBox>(start, "Pass_Box").Text = "pw2";
                Ui.Get<Button>(start, "LoginButton").PerformClick();
                Assert.NotNull(Ui.Open<RoomSystem>());
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void LeavingTheNewRowOfTheUserGridAddsNoUser()
        {
            Ui.Run(() =>
            {
                // Overwrites the copied file so that the table starts with exactly two users.
                File.WriteAllText(Path.Combine(Ui.Folder, "Userconfig.dll"), "kim,kim1,pw1\r\nlee,lee1,pw2");
                UserRegisterForm users = OpenUsers();
                var grid = Ui.Get<DataGridView>(users, "UserView");
                // Entering and then leaving the grid's new row must leave userTable at two rows.
                InstallSetTests.EnterAndLeaveTheNewRow(grid);
                Assert.Equal(2, Ui.Get<DataTable>(users, "userTable").Rows.Count);

                Register(users, "choi", "choi1", "pw3");
                // The new user is appended after the two existing lines.
                Assert.Equal("kim,kim1,pw1\r\nlee,lee1,pw2\r\nchoi,choi1,pw3", File.ReadAllText(Path.Combine(Ui.Folder, "Userconfig.dll")));
            });
        }

        [Fact]
        public void IncompleteEntriesCommasAFullListTheLastUserAndTheNewRowAreRefused()
        {
            Ui.Run(() =>
            {
                File.WriteAllText(Path.Combine(Ui.Folder, "Userconfig.dll"), "kim,kim1,pw1");
                UserRegisterForm users = OpenUsers();
                // Each empty field is refused with its own message box, in name, ID, password
                // order.
                Register(users, "", "x", "y");
                Register(users, "x", "", "y");
                Register(users, "x", "y", "");
                // Typing a comma is refused on its own, and the box is emptied, as checked below.
                // The Cancel click with only one user listed is refused as well.
                Ui.Get<TextBox>(users, "UserIdInput").Text = "a,b";
                Ui.Get<Button>(users, "UserCancelbtn").PerformClick();
                Assert.Equal(new[]
                {
                    "사용자 명을 입력해 주세요.", "사용자 ID를 입력해 주세요.", "비밀번호를 입력해 주세요.",
                    "쉼표(,)는 사용할 수 없습니다.", "삭제할 수 없습니다.",
                }, Ui.Messages);
                Assert.Equal("", Ui.Get<TextBox>(users, "UserIdInput").Text);
                Assert.Equal("kim,kim1,pw1", File.ReadAllText(Path.Combine(Ui.Folder, "Userconfig.dll")));
                users.Close();

                // A hundred lines, user0 to user99, fill the list to its limit.
                string full = string.Join("\r\n", Enumerable.Range(0, 100).Select(i => $"user{i},id{i},pw{i}"));
                File.WriteAllText(Path.Combine(Ui.Folder, "Userconfig.dll"), full);
                Ui.Messages.Clear();
                users = OpenUsers();
                Register(users, "x", "y", "z");
                var grid = Ui.Get<DataGridView>(users, "UserView");
                // The last grid row is the new row, so deleting it is refused.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
                Ui.Get<Button>(users, "UserCancelbtn").PerformClick();
                Assert.Equal(new[] { "최대 100명으로 더 이상 등록할 수 없습니다.", "삭제할 수 없습니다." }, Ui.Messages);
                // Neither the file nor the table changes, and the table keeps 100 rows.
                Assert.Equal(full, File.ReadAllText(Path.Combine(Ui.Folder, "Userconfig.dll")));
                Assert.Equal(100, Ui.Get<DataTable>(users, "userTable").Rows.Count);
            });
        }
    }
}
