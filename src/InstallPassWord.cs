/*
 * A password dialog: the OK button and Enter in the box both run one check. An empty box or a
 * wrong password shows an error and keeps the dialog open, while a match opens InstallSet and
 * closes this dialog.
 */
using System;
using System.Windows.Forms;

namespace ValbeNex
{
    /// <summary>
    /// Asks for the administrator password before 설치 환경설정 (InstallSet) opens.
    /// </summary>
    public partial class InstallPassWord : Form
    {
        public InstallPassWord()
        {
            InitializeComponent();
        }

        private void InstallOK_Click(object sender, EventArgs e)
        {
            if (InstallPass_Box.Text == null || InstallPass_Box.Text == "")
            {
                MessageBox.Show("비밀번호를 입력해 주세요.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//if (InstallPass_Box.Text == null || InstallPass_Box.Text == "")
            else if (InstallPass_Box.Text != "admin12345")
            {
                MessageBox.Show("비밀번호가 잘못되었습니다.", "확인 메세지",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//else if (InstallPass_Box.Text != "admin12345")
            else
            {
                // InstallSet is shown without a modal loop, so it stays open after this dialog
                // closes on the next line.
                new InstallSet().Show();
                this.Close();
            }
        }

        private void InstallPass_Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The key arguments are passed on as plain EventArgs, so Enter shows exactly the
                // same messages as a click.
                InstallOK_Click(sender, e);
            }//if(e.KeyCode == Keys.Return)
        }
    }
}
