/*
 * Logs in through StartForm with the built-in administrator account and with users read from
 * Userconfig.dll, one user per line as name, ID and password separated by commas. The first line
 * of passSave.dll records the save box as 1 or 0, followed by the ID and password. A new StartForm
 * fills in the saved values when that flag was 1 and shows the placeholders when it was 0.
 * Refusals are checked through the messages, in order.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ValbeNex.Tests
{
    /// <summary>Logging in through StartForm, and the remembered ID and password.</summary>
    public class LoginTests
    {
        static StartForm Show()
        {
            var start = new StartForm();
            start.Show();
            return start;
        }

        /// <summary>
        /// Typing means setting the text, so the form's text checks run without any click.
        /// </summary>
        static void Type(StartForm start, string id, string password)
        {
            Ui.Get<TextBox>(start, "Id_Box").Text = id;
            Ui.Get<TextBox>(start, "Pass_Box").Text = password;
        }

        [Fact]
        public void AdminLogsInAndTheNextStartFillsInTheSavedIdAndPassword()
        {
            Ui.Run(() =>
            {
                StartForm start = Show();
                Type(start, "admin12345", "admin12345");
                // The main window opens, and StartForm is hidden rather than closed.
                Ui.Get<Button>(start, "LoginButton").PerformClick();

                Assert.NotNull(Ui.Open<RoomSystem>());
                Assert.False(start.Visible);
                Assert.Equal("1,admin12345,admin12345", Ui.Lines("passSave.dll")[0]);
                StartForm next = Show();
                Assert.Equal("admin12345", Ui.Get<TextBox>(next, "Id_Box").Text);
                Assert.Equal("admin12345", Ui.Get<TextBox>(next, "Pass_Box").Text);
            });
        }

        [Fact]
        public void RegisteredUserLogsInWithEnterAndAnUncheckedBoxIsNotRestored()
        {
            Ui.Run(() =>
            {
                // Two registered users, one per line; the second one logs in.
                File.WriteAllText(Path.Combine(Ui.Folder, "Userconfig.dll"), "홍길동,hong,pw1\r\n김철수,kim,pw2");
                StartForm start = Show();
                Ui.Get<CheckBox>(start, "SaveIDchk").Checked = false;
                Type(start, "kim", "pw2");
                var eye = Ui.Get<PictureBox>(start, "ShowPassword");
                // Holding the eye picture shows the password in plain text, and moving the pointer
                // away masks it again.
                Ui.Call(eye, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal('\0', Ui.Get<TextBox>(start, "Pass_Box").PasswordChar);
                Ui.Call(eye, "OnMouseLeave", System.EventArgs.Empty);
                Assert.Equal('*', Ui.Get<TextBox>(start, "Pass_Box").PasswordChar);
                // Enter in the password box logs in the same way the button does.
                Ui.Call(start, "Pass_Box_KeyDown", null, new KeyEventArgs(Keys.Return));

                Assert.NotNull(Ui.Open<RoomSystem>());
                Assert.Equal("0,kim,pw2", Ui.Lines("passSave.dll")[0]);
                StartForm next = Show();
                // The save box was unchecked, so the next form shows the "ID" placeholder and an
                // unchecked box.
                Assert.Equal("ID", Ui.Get<TextBox>(next, "Id_Box").Text);
                Assert.False(Ui.Get<CheckBox>(next, "SaveIDchk").Checked);
            });
        }

        [Fact]
        public void BadCredentialsAreRefused()
        {
            Ui.Run(() =>
            {
                File.WriteAllText(Path.Combine(Ui.Folder, "Userconfig.dll"), "홍길동,hong,pw1");
                StartForm start = Show();
                var login = Ui.Get<Button>(start, "LoginButton");
                // Each pair raises one message: unknown ID, wrong password, empty password, empty
                // ID, a wrong administrator password, and the placeholder text, which counts as no
                // password.
                foreach (var (id, password) in new[] { ("nobody", "pw1"), ("hong", "pw2"), ("hong", ""), ("", "pw1"), ("admin12345", "wrong"), ("admin12345", "비밀번호") })
                {
                    Type(start, id, password);
                    login.PerformClick();
                }
                // A comma in either box is refused as it is typed, one message per box, and
                // afterwards the ID box is empty and the password box is back to its placeholder.
                Type(start, "ho,ng", "pw,1");

                Assert.Equal(new[]
                {
                    "등록된 사용자가 아닙니다. 확인해 주세요. ", "비밀번호가 잘못되었습니다.", "비밀번호를 입력해 주세요.",
                    "사용자 ID를 입력해 주세요.", "비밀번호가 잘못되었습니다.", "비밀번호를 입력해 주세요.",
                    "쉼표(,)는 사용할 수 없습니다.", "쉼표(,)는 사용할 수 없습니다.",
                }, Ui.Messages);
                Assert.Equal("", Ui.Get<TextBox>(start, "Id_Box").Text);
                Assert.Equal("비밀번호", Ui.Get<TextBox>(start, "Pass_Box").Text);
                Assert.Null(Ui.Open<RoomSystem>());
                // No login happened, so nothing was saved.
                Assert.Equal("", Ui.Lines("passSave.dll")[0]);
            });
        }
    }
}
