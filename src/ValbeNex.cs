/*
 * Runs a login screen and a user-management window that share a text user list, Userconfig.dll,
 * with one "name,ID,password" entry per line and at most 100 entries. StartForm reads the list
 * into the static startReg array and checks the typed ID and password against it, or against a
 * fixed admin pair. It records the last successful login in passSave.dll, then opens RoomSystem or
 * UserRegisterForm depending on which button started the check. UserRegisterForm loads the same
 * file into a DataTable shown in a grid and rewrites the whole file on every add or delete.
 * Because StartForm keeps its own copy, UserRegisterForm raises the static StartFormReset flag
 * when it closes, and the next check on StartForm reloads the list before comparing.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValbeNex.Properties;
using System.IO;
using System.IO.Ports;

namespace ValbeNex
{
    /// <summary>
    /// Starts the Windows Forms message loop with StartForm as the main form, so the application
    /// runs until that form closes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartForm());
        }
    }

    public partial class StartForm : Form
    {
        /// <summary>
        /// Tells IdPassCheck which button started it: 1 for Login, 2 for user registration. The
        /// handlers set it just before the call and put it back to 0 right after, so with any other
        /// value a successful check only saves passSave.dll.
        /// </summary>
        public static int CheckNo = 0;
        /// <summary>
        /// Set to 1 by UserRegisterForm when it closes; IdPassCheck clears it and reloads startReg,
        /// so edits made there are seen at the next check.
        /// </summary>
        public static int StartFormReset = 0;

        /// <summary>
        /// One slot per line of Userconfig.dll, in file order; slots past the end of the file hold
        /// null, which IdPassCheck skips.
        /// </summary>
        public static string[] startReg = new string[100];

        public StartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the user list, then restores the saved-login settings from the first line of
        /// passSave.dll, laid out as "flag,ID,password". Example: "1,user1,pw9" checks SaveIDchk
        /// and fills both boxes; "0,user1,pw9" unchecks it and leaves the boxes with their designer
        /// text. Fields after the third are ignored.
        /// </summary>
        private void StartForm_Load(object sender, EventArgs e)
        {
            ReadUserList();

            // FileMode.Open requires passSave.dll to exist already; only its first line is read.
            StreamReader pws = new StreamReader(new FileStream("passSave.dll", FileMode.Open, FileAccess.Read));
            string pwj = pws.ReadLine();
            if (pwj != null && pwj != "")
            {
                int split_num = 0;

                foreach (string name in pwj.Split(','))
                {
                    // The first field sets the checkbox before the later fields are reached, so
                    // the ID and password are copied only when the flag is "1".
                    if (split_num == 0)
                    {
                        if (name == "1")
                        {
                            SaveIDchk.Checked = true;
                        }
                        else
                        {
                            SaveIDchk.Checked = false;
                        }//if(name == "1")
                    }//if (split_num == 0)
                    else
                    {
                        if (SaveIDchk.Checked == true)
                        {
                            if (split_num == 1)
                            {
                                Id_Box.Text = name;
                            }
                            else if (split_num == 2)
                            {
                                // Setting the text raises Pass_Box_TextChanged, which turns
                                // masking on for the restored password.
                                Pass_Box.Text = name;
                            }//if (split_num == 1)
                        }//if(SaveIDchk.Checked == true)
                    }//if (split_num == 0)

                    split_num++;
                }//foreach (string name in pwj.Split(','))
            }//if(pwj != null && pwj != "")
            pws.Close();
        }

        /// <summary>
        /// Reads exactly 100 lines into startReg and overwrites every slot. Once the file ends,
        /// ReadLine returns null, so a shorter file leaves the remaining slots null rather than
        /// holding entries from an earlier read.
        /// </summary>
        private void ReadUserList()
        {
            //////////Read Txt
            StreamReader sr = new StreamReader(new FileStream("Userconfig.dll", FileMode.Open, FileAccess.Read));

            for(int loop = 0; loop < 100; loop++)
            {
                startReg[loop] = sr.ReadLine();
            }
            sr.Close();
        }

        /// <summary>
        /// Login path: a successful check hides this form and opens RoomSystem.
        /// </summary>
        private void LoginButton_Click(object sender, EventArgs e)
        {
            CheckNo = 1;
            IdPassCheck();
            CheckNo = 0;
        }

        private void Pass_Box_TextChanged(object sender, EventArgs e)
        {
            // A comma would split the field when the line is stored, so the box is put back to its
            // placeholder. Setting Text here raises this handler again, and that nested call masks
            // the placeholder. The line after it then clears PasswordChar so the placeholder shows
            // in clear text.
            if (Pass_Box.Text.Contains(","))
            {
                MessageBox.Show("쉼표(,)는 사용할 수 없습니다.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Pass_Box.Text = "비밀번호";
                Pass_Box.PasswordChar = '\0';
            }//if(Pass_Box.Text.Contains(","))
            else
            {
                Pass_Box.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Every click empties the box, which also removes the placeholder before typing.
        /// </summary>
        private void Pass_Box_Click(object sender, EventArgs e)
        {
            Pass_Box.Text = "";
        }

        /// <summary>
        /// Same as for the password box: every click clears the text, placeholder included.
        /// </summary>
        private void Id_Box_Click(object sender, EventArgs e)
        {
            Id_Box.Text = "";
        }

        /// <summary>
        /// Registration path: the same credential check must pass before UserRegisterForm opens.
        /// </summary>
        private void UserRegister_Click(object sender, EventArgs e)
        {
            CheckNo = 2;
            IdPassCheck();
            CheckNo = 0;
        }

        /// <summary>
        /// Validates the two boxes and sets three results. check means a match was found, idok
        /// means the ID matched some entry, and error means a message was already shown. The admin
        /// pair is compared directly. Any other ID, and then its password, must be non-empty and
        /// not the placeholder before startReg is scanned. On success the login is saved and the
        /// form for CheckNo opens; on a failure with no message yet, idok picks between "wrong
        /// password" and "not registered".
        /// </summary>
        private void IdPassCheck()
        {
            bool check = false;
            int idok = 0;
            bool error = false;

            // UserRegisterForm sets StartFormReset when it closes: the user list is read again.
            if (StartFormReset == 1)
            {
                StartFormReset = 0;
                ReadUserList();
            }//if (StartFormReset == 1)

            // The fixed admin ID is never looked up in startReg, so it passes even when
            // Userconfig.dll has no entries.
            if (Id_Box.Text == "admin12345")
            {
                if (Pass_Box.Text == "admin12345")
                {
                    check = true;
                }//if(Pass_Box.Text == "admin12345")
                else
                {
                    if (Pass_Box.Text == null || Pass_Box.Text == "" || Pass_Box.Text == "비밀번호")
                    {
                        error = true;
                        MessageBox.Show("비밀번호를 입력해 주세요.", "확인 메세지",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//if (Pass_Box.Text == null || Pass_Box.Text == "" || Pass_Box.Text == "비밀번호")
                    else
                    {
                        error = true;
                        MessageBox.Show("비밀번호가 잘못되었습니다.", "확인 메세지",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//if (Pass_Box.Text == null || Pass_Box.Text == "" || Pass_Box.Text == "비밀번호")
                }//admin12345
            }//if(Id_Box.Text == "admin12345")
            else
            {
                if (Id_Box.Text == null || Id_Box.Text == "" || Id_Box.Text == "ID")
                {
                    error = true;
                    MessageBox.Show("사용자 ID를 입력해 주세요.", "확인 메세지",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//if (Id_Box.Text == null || Id_Box.Text == "")
                else
                {
                    if (Pass_Box.Text == null || Pass_Box.Text == "" || Pass_Box.Text == "비밀번호")
                    {
                        error = true;
                        MessageBox.Show("비밀번호를 입력해 주세요.", "확인 메세지",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//if (Pass_Box.Text == null || Pass_Box.Text == "" || Pass_Box.Text == "비밀번호")
                    else
                    {
                        // Scans all 100 slots, splitting each filled slot at commas and comparing
                        // field 1 with the ID and field 2 with the password. pass goes from 0 to 1
                        // on an ID match, and from 1 to 2 when the same entry's password matches.
                        // Example: with entry "Name1,user1,abc" and input user1/abc, pass reaches
                        // 2, check becomes true, and loop is set to 1000 to end the scan.
                        for (int loop = 0; loop < 100; loop++)
                        {
                            int split_num = 0;
                            int pass = 0;

                            if (startReg[loop] != null && startReg[loop] != "")
                            {
                                foreach (string name in startReg[loop].ToString().Split(','))
                                {
                                    // Field 0, the user name, is never compared. idok is kept
                                    // across entries, so an ID that matched some line gives the
                                    // wrong-password message if no line matches both fields.
                                    if (split_num == 1)
                                    {
                                        if (Id_Box.Text == name)
                                        {
                                            pass = 1;
                                            idok = 1;
                                        }//if (Id_Box.Text == name)
                                    }//if( split_num == 1)
                                    else
                                    {
                                        if (pass == 1)
                                        {
                                            if (split_num == 2)
                                            {
                                                if (Pass_Box.Text == name)
                                                {
                                                    pass = 2;
                                                }//if (Pass_Box.Text == name)
                                            }//if(split_num == 2)
                                        }//if( pass == 1)
                                    }//if(split_num == 1)
                                    split_num++;
                                }//foreach(string name in startReg[loop].Split(','))

                                if (pass == 2)
                                {
                                    check = true;
                                    loop = 1000;
                                }//if(pass == 2)
                            }//if(startReg[loop] != null && startReg[loop] != "")
                            else
                            {
                                // Empty or null slots set check and error to false; error is
                                // already false on this path, and a match leaves the loop before
                                // any later slot is reached.
                                check = false;
                                error = false;
                            }//if(startReg[loop] != null && startReg[loop] != "")
                        }//for (int loop = 0; loop < 100; loop++)
                    }//if (Pass_Box.Text == null || Pass_Box.Text == "" || Pass_Box.Text == "비밀번호")
                }//if (Id_Box.Text == null || Id_Box.Text == "")
            }//if(Id_Box.Text == "admin12345")

            if (check)
            {
                // FileMode.Create truncates passSave.dll, so it holds only the latest successful
                // login; the flag written first is the one StartForm_Load reads back.
                StreamWriter pws = new StreamWriter(new FileStream("passSave.dll", FileMode.Create));
                StringBuilder pw = new StringBuilder();
                if (SaveIDchk.Checked == true)
                {
                    pw.Append("1");
                    pw.Append(",");
                }//if(SaveIDchk.Checked == true)
                else
                {
                    pw.Append("0");
                    pw.Append(",");
                }//(SaveIDchk.Checked == true)
                pw.Append(Id_Box.Text);
                pw.Append(",");
                pw.Append(Pass_Box.Text);
                // WriteLine adds a second line break after this one, so the record is followed by
                // an empty line; StartForm_Load reads only the first line.
                pw.Append("\r\n");
                pws.WriteLine(pw);
                pws.Close();

                if (CheckNo == 1)
                {
                    // Hides rather than closes, since closing the form passed to Application.Run
                    // would end the application.
                    this.Hide();
                    new RoomSystem().Show();
                    CenterToScreen();
                }//if(CheckNo == 1)
                else if (CheckNo == 2)
                {
                    new UserRegisterForm().Show();
                    CenterToScreen();
                }//else if (CheckNo == 2)
            }//if(check == true)
            else
            {
                // error true means a message was already shown during validation, so no second
                // message follows.
                if (error != true)
                {
                    if (idok == 1)
                    {
                        MessageBox.Show("비밀번호가 잘못되었습니다.", "확인 메세지",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//if(idok == 1)
                    else
                    {
                        MessageBox.Show("등록된 사용자가 아닙니다. 확인해 주세요. ", "확인 메세지",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//if(idok == 1)
                }//if(error != true)
            }//if(check == true)
        }

        private void Id_Box_TextChanged(object sender, EventArgs e)
        {
            // Same comma rule as the password box, but here the box is emptied instead of set to
            // its placeholder.
            if (Id_Box.Text.Contains(","))
            {
                MessageBox.Show("쉼표(,)는 사용할 수 없습니다.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Id_Box.Text = "";
            }//if(Id_Box.Text.Contains(","))
        }

        /// <summary>
        /// Restores the placeholder when focus leaves an empty box; IdPassCheck treats the "ID"
        /// text as empty.
        /// </summary>
        private void Id_Box_Leave(object sender, EventArgs e)
        {
            if (Id_Box.Text == "" || Id_Box.Text == null)
            {
                Id_Box.Text = "ID";
            }
        }

        /// <summary>
        /// The placeholder is shown unmasked; any real text is masked again when focus leaves.
        /// </summary>
        private void Pass_Box_Leave(object sender, EventArgs e)
        {
            if (Pass_Box.Text == "" || Pass_Box.Text == null)
            {
                Pass_Box.Text = "비밀번호";
                Pass_Box.PasswordChar = '\0';
            }
            else
            {
                Pass_Box.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Unmasks on press; there is no mouse-up handler, so the password stays visible until the
        /// pointer leaves the icon.
        /// </summary>
        private void ShowPassword_MouseDown(object sender, MouseEventArgs e)
        {
            Pass_Box.PasswordChar = '\0';
        }

        private void ShowPassword_MouseLeave(object sender, EventArgs e)
        {
            // The placeholder stays readable; any other text is masked again.
            if (Pass_Box.Text != "비밀번호")
            {
                Pass_Box.PasswordChar = '*';
            }
        }

        private void Pass_Box_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box runs the same path as the Login button.
            if (e.KeyCode == Keys.Return)
            {
                LoginButton_Click(sender, e);
            }//if(e.KeyCode == Keys.Return)
        }
    }

    public partial class UserRegisterForm : Form
    {
        /// <summary>
        /// In-memory copy of the Userconfig.dll lines, indexed like the grid rows; registration and
        /// deletion rebuild the file from it.
        /// </summary>
        public string[] userReg = new string[100];

        //dataTable을 하나 생성해서 칼럼명을 할당하여 해당 테이블을 데이터 그리드뷰에 매핑
        //해당 데이터 테이블을 DataSet에 추가하고 그리드에 데이터 셋 추가
        DataTable userTable = new DataTable("UserReg");
        /// <summary>
        /// userTable is added to this DataSet in the Load handler, and UserViewDisplay binds the
        /// grid to it by the table name "UserReg".
        /// </summary>
        DataSet UserRegSet = new DataSet();
        DataColumn colUserName = new DataColumn("사용자 명", typeof(string));
        DataColumn colUserID = new DataColumn("사용자 ID", typeof(string));
        DataColumn colPassword = new DataColumn("비밀번호", typeof(string));

        public UserRegisterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets StartForm reload its copy of the user list before its next check.
        /// </summary>
        private void UserRegisterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            StartForm.StartFormReset = 1;
        }

        /// <summary>
        /// Reads lines until the first empty or missing one, so loopcount ends as the number of
        /// entries before that gap. Example: a file of three entries stops at the fourth read with
        /// loopcount 3. Each counted line is then split at commas and trimmed, and its first three
        /// fields fill one table row.
        /// </summary>
        private void UserRegisterForm_Load(object sender, EventArgs e)
        {
            // A full list of 100 users has no empty line to stop at.
            int loopcount = 100;

            StreamReader sr = new StreamReader(new FileStream(Application.StartupPath + "\\Userconfig.dll", FileMode.Open,
                FileAccess.Read));
            for (int loop = 0; loop < 100; loop++)
            {
                userReg[loop] = sr.ReadLine();
                
                if(userReg[loop] == "" || userReg[loop] == null)
                {
                    loopcount = loop;
                    loop = 100;
                }//if(userReg[loop] == "" || userReg[loop] == null)
            }//for (int loop = 0; loop < 100; loop++)
            sr.Close();

            // Columns are added once per form instance, since Load runs once and these fields are
            // created with the form.
            userTable.Columns.Add(colUserName);     //userTable에 colUserName 칼럼 추가
            userTable.Columns.Add(colUserID);
            userTable.Columns.Add(colPassword);

            for (int loop = 0; loop < loopcount; loop++)
            {
                DataRow loadRow = userTable.NewRow();             //userTable에 Row 추가

                string[] loaddata = userReg[loop].Split(',');

                int rwloop = 0;
                foreach (string name in loaddata)
                {
                    string streamname = name.Trim();
                    if (rwloop == 0)
                    {
                        loadRow["사용자 명"] = streamname;
                    }//if(rwloop == 0)
                    else if (rwloop == 1)
                    {
                        loadRow["사용자 ID"] = streamname;
                    }//if(rwloop == 0)
                    else if (rwloop == 2)
                    {
                        loadRow["비밀번호"] = streamname;
                    }//if(rwloop == 0)
                    rwloop ++;
                }//foreach (string name in loaddata)

                userTable.Rows.Add(loadRow);
            }//for (int loop = 0; loop < loopcount; loop++)
            

            UserRegSet.Tables.Add(userTable);               //DataSet에 DataTable 추가

            UserViewDisplay();
        }

        /// <summary>
        /// Requires all three inputs to be non-empty, then appends one entry to the file, to
        /// userReg and to the table.
        /// </summary>
        private void UserRegbtn_Click(object sender, EventArgs e)
        {
            if (UserNameInput.Text == "" || UserNameInput.Text == null)
            {
                MessageBox.Show("사용자 명을 입력해 주세요.", "확인 메세지",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//if (UserNameInput.Text == "" || UserNameInput.Text == null)
            else
            {
                if (UserIdInput.Text == "" || UserIdInput.Text == null)
                {
                    MessageBox.Show("사용자 ID를 입력해 주세요.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//if (UserIdInput.Text == "" || UserIdInput.Text == null)
                else
                {
                    if (UserPassInput.Text == "" || UserPassInput.Text == null)
                    {
                        MessageBox.Show("비밀번호를 입력해 주세요.", "확인 메세지",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//if (UserPassInput.Text == "" || UserPassInput.Text == null)
                    else
                    {
                        // The grid counts its new row too, so Rows.Count is the number of users
                        // plus one. Example: 100 users give 101 rows and registration is refused;
                        // with 99 users Rows.Count is 100 and the new user goes into userReg[99].
                        if(UserView.Rows.Count > 100)
                        {
                            MessageBox.Show("최대 100명으로 더 이상 등록할 수 없습니다.", "확인 메세지",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }//if(UserView.Rows.Count > 100)
                        else
                        {
                            StringBuilder regist = new StringBuilder();

                            // The file is rewritten whole: each existing entry followed by a line
                            // break, then the new entry with none, so the file has no trailing
                            // line break.
                            for (int loop = 0; loop < UserView.Rows.Count - 1; loop++)
                            {
                                regist.Append(userReg[loop]);
                                regist.Append("\r\n");
                            }//for (int loop = 0; loop < UserView.Rows.Count - 1; loop++)

                            userReg[UserView.Rows.Count - 1] = UserNameInput.Text + "," + UserIdInput.Text + "," + UserPassInput.Text;
                            regist.Append(UserNameInput.Text + "," + UserIdInput.Text + "," + UserPassInput.Text);

                            StreamWriter sw = new StreamWriter(new FileStream(Application.StartupPath + "\\Userconfig.dll", FileMode.Create));
                            sw.Write(regist);
                            sw.Close();

                            // Adding the row to userTable updates the bound grid, whose Rows.Count
                            // grows by one for the next registration.
                            DataRow dr = userTable.NewRow();             //userTable에 Row 추가

                            dr["사용자 명"] = UserNameInput.Text;
                            dr["사용자 ID"] = UserIdInput.Text;
                            dr["비밀번호"] = UserPassInput.Text;
                            userTable.Rows.Add(dr);                         //userTable에 Row 추가
                            UserViewDisplay();
                        }//if(UserView.Rows.Count > 100)
                    }//if (UserPassInput.Text == "" || UserPassInput.Text == null)
                }//if (UserIdInput.Text == "" || UserIdInput.Text == null)
            }//if (UserNameInput.Text == "" || UserNameInput.Text == null)
        }

        /// <summary>
        /// Rebinds the grid to the "UserReg" table each time; the header numbers start at 0, so
        /// they match the userReg indexes.
        /// </summary>
        private void UserViewDisplay()
        {
            UserView.DataSource = UserRegSet.Tables["UserReg"];         //DataGridView UserView 에 UserTable이라는 DataTable에서 가져온 DataTable을 추가

            foreach (DataGridViewRow row in UserView.Rows)             //RowHeaderCell에 번호 표시
            {
                row.HeaderCell.Value = row.Index.ToString();
            }//foreach (DataGridViewRow row in UserView.Rows)

            UserView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }

        /// <summary>
        /// Deletes the selected user from userReg, from the file and then from the table.
        /// Rows.Count of 2 or less means one user at most plus the new row, so the last user can
        /// never be deleted.
        /// </summary>
        private void UserCancelbtn_Click(object sender, EventArgs e)
        {
            // The new (*) row holds no user, so there is nothing to delete while it is current.
            if (UserView.Rows.Count <= 2 || UserView.CurrentRow.IsNewRow)
            {
                MessageBox.Show("삭제할 수 없습니다.", "확인 메세지",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//if (UserView.Rows.Count <= 2 || UserView.CurrentRow.IsNewRow)
            else
            {
                if(UserView.CurrentRow.Index == UserView.Rows.Count - 1)
                {
                    userReg[UserView.CurrentRow.Index] = null;
                }//if(UserView.CurrentRow.Index == UserView.Rows.Count - 1)
                else
                {
                    // Shifts later entries down by one to close the gap. Example: with three users
                    // Rows.Count is 4; deleting index 1 copies userReg[2] into 1 and userReg[3],
                    // which is null, into 2, and the file is then written from entries 0 and 1.
                    for (int loop = UserView.CurrentRow.Index; loop < UserView.Rows.Count - 1; loop++)
                    {
                        userReg[loop] = userReg[loop + 1];
                    }//for (int loop = UserView.CurrentRow.Index; loop < UserView.Rows.Count - 1; loop++)
                }//if(UserView.CurrentRow.Index == UserView.Rows.Count - 1)

                // Rows.Count still counts the deleted row and the new row, so the remaining users
                // number two fewer; each is written with a trailing line break.
                StringBuilder csRegist = new StringBuilder();

                for (int loop = 0; loop < UserView.Rows.Count - 2; loop++)      //스트림으로 불러온것이 아니기때문에 -2를 해줘야 한다.
                {
                    csRegist.Append(userReg[loop]);
                    csRegist.Append("\r\n");
                }//for (int loop = 0; loop < UserView.Rows.Count - 2; loop++)

                StreamWriter csWrite = new StreamWriter(new FileStream(Application.StartupPath 
                    + "\\Userconfig.dll", FileMode.Create));
                csWrite.Write(csRegist);
                csWrite.Close();

                // The table row is removed only after the file is written, using the same
                // CurrentRow index as the shift.
                UserRegSet.Tables["UserReg"].Rows.RemoveAt(UserView.CurrentRow.Index);
                UserViewDisplay();                                  //리프레시
            }//if (UserView.Rows.Count <= 2)
        }

        /// <summary>
        /// The same comma rule guards all three registration inputs, since a comma would add a
        /// field when the line is split again.
        /// </summary>
        private void UserNameInput_TextChanged(object sender, EventArgs e)
        {
            if (UserNameInput.Text.Contains(","))
            {
                MessageBox.Show("쉼표(,)는 사용할 수 없습니다.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                UserNameInput.Text = "";
            }//if(UserNameInput.Text.Contains(","))
        }

        private void UserIdInput_TextChanged(object sender, EventArgs e)
        {
            if (UserIdInput.Text.Contains(","))
            {
                MessageBox.Show("쉼표(,)는 사용할 수 없습니다.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                UserIdInput.Text = "";
            }//if(UserIdInput.Text.Contains(","))
        }

        private void UserPassInput_TextChanged(object sender, EventArgs e)
        {
            if (UserPassInput.Text.Contains(","))
            {
                MessageBox.Show("쉼표(,)는 사용할 수 없습니다.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                UserPassInput.Text = "";
            }//if(UserPassInput.Text.Contains(","))
        }
    }
}
