namespace ValbeNex
{
    partial class StartForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ShowPassword = new System.Windows.Forms.PictureBox();
            this.SaveIDchk = new System.Windows.Forms.CheckBox();
            this.UserRegister = new System.Windows.Forms.Button();
            this.Pass_Box = new System.Windows.Forms.TextBox();
            this.Id_Box = new System.Windows.Forms.TextBox();
            this.LoginButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ValbeNex.Properties.Resources.Initial_Screen;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.ShowPassword);
            this.panel1.Controls.Add(this.SaveIDchk);
            this.panel1.Controls.Add(this.UserRegister);
            this.panel1.Controls.Add(this.Pass_Box);
            this.panel1.Controls.Add(this.Id_Box);
            this.panel1.Controls.Add(this.LoginButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("나눔고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1118, 592);
            this.panel1.TabIndex = 0;
            // 
            // ShowPassword
            // 
            this.ShowPassword.BackgroundImage = ValbeNex.Properties.Resources.typping;
            this.ShowPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ShowPassword.ErrorImage = null;
            this.ShowPassword.InitialImage = null;
            this.ShowPassword.Location = new System.Drawing.Point(1015, 375);
            this.ShowPassword.Name = "ShowPassword";
            this.ShowPassword.Size = new System.Drawing.Size(30, 15);
            this.ShowPassword.TabIndex = 4;
            this.ShowPassword.TabStop = false;
            this.ShowPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowPassword_MouseDown);
            this.ShowPassword.MouseLeave += new System.EventHandler(this.ShowPassword_MouseLeave);
            // 
            // SaveIDchk
            // 
            this.SaveIDchk.AutoSize = true;
            this.SaveIDchk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SaveIDchk.Checked = true;
            this.SaveIDchk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SaveIDchk.FlatAppearance.BorderSize = 0;
            this.SaveIDchk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveIDchk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.SaveIDchk.Location = new System.Drawing.Point(752, 413);
            this.SaveIDchk.Name = "SaveIDchk";
            this.SaveIDchk.Size = new System.Drawing.Size(135, 21);
            this.SaveIDchk.TabIndex = 4;
            this.SaveIDchk.Text = "ID/비밀번호 저장";
            this.SaveIDchk.UseVisualStyleBackColor = true;
            // 
            // UserRegister
            // 
            this.UserRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(238)))));
            this.UserRegister.FlatAppearance.BorderSize = 0;
            this.UserRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.UserRegister.Location = new System.Drawing.Point(922, 410);
            this.UserRegister.Name = "UserRegister";
            this.UserRegister.Size = new System.Drawing.Size(130, 24);
            this.UserRegister.TabIndex = 2;
            this.UserRegister.Text = "사용자 등록";
            this.UserRegister.UseVisualStyleBackColor = false;
            this.UserRegister.Click += new System.EventHandler(this.UserRegister_Click);
            // 
            // Pass_Box
            // 
            this.Pass_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Pass_Box.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Pass_Box.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(113)))));
            this.Pass_Box.Location = new System.Drawing.Point(752, 371);
            this.Pass_Box.Name = "Pass_Box";
            this.Pass_Box.Size = new System.Drawing.Size(300, 23);
            this.Pass_Box.TabIndex = 1;
            this.Pass_Box.Text = "비밀번호";
            this.Pass_Box.Click += new System.EventHandler(this.Pass_Box_Click);
            this.Pass_Box.TextChanged += new System.EventHandler(this.Pass_Box_TextChanged);
            this.Pass_Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pass_Box_KeyDown);
            this.Pass_Box.Leave += new System.EventHandler(this.Pass_Box_Leave);
            // 
            // Id_Box
            // 
            this.Id_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Id_Box.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Id_Box.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(112)))), ((int)(((byte)(113)))));
            this.Id_Box.Location = new System.Drawing.Point(752, 330);
            this.Id_Box.Name = "Id_Box";
            this.Id_Box.Size = new System.Drawing.Size(300, 23);
            this.Id_Box.TabIndex = 0;
            this.Id_Box.Text = "ID";
            this.Id_Box.Click += new System.EventHandler(this.Id_Box_Click);
            this.Id_Box.TextChanged += new System.EventHandler(this.Id_Box_TextChanged);
            this.Id_Box.Leave += new System.EventHandler(this.Id_Box_Leave);
            // 
            // LoginButton
            // 
            this.LoginButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(98)))), ((int)(((byte)(168)))));
            this.LoginButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LoginButton.FlatAppearance.BorderSize = 0;
            this.LoginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoginButton.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LoginButton.ForeColor = System.Drawing.Color.White;
            this.LoginButton.Location = new System.Drawing.Point(752, 470);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(300, 30);
            this.LoginButton.TabIndex = 3;
            this.LoginButton.Text = "Login";
            this.LoginButton.UseVisualStyleBackColor = false;
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // StartForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1118, 592);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("나눔고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StartForm";
            this.Text = "환영합니다.";
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowPassword)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button LoginButton;
        private System.Windows.Forms.TextBox Pass_Box;
        private System.Windows.Forms.TextBox Id_Box;
        private System.Windows.Forms.CheckBox SaveIDchk;
        private System.Windows.Forms.Button UserRegister;
        private System.Windows.Forms.PictureBox ShowPassword;
    }
}
