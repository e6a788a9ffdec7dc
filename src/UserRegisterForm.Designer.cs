namespace ValbeNex
{
    partial class UserRegisterForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox UserRegisterBox;
        private System.Windows.Forms.Label passLabel;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.TextBox UserPassInput;
        private System.Windows.Forms.TextBox UserIdInput;
        private System.Windows.Forms.TextBox UserNameInput;
        private System.Windows.Forms.Button UserRegbtn;
        private System.Windows.Forms.GroupBox UserConfirmBox;
        private System.Windows.Forms.Button UserCancelbtn;
        private System.Windows.Forms.DataGridView UserView;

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
            UserRegisterBox = new System.Windows.Forms.GroupBox();
            passLabel = new System.Windows.Forms.Label();
            idLabel = new System.Windows.Forms.Label();
            UserNameLabel = new System.Windows.Forms.Label();
            UserPassInput = new System.Windows.Forms.TextBox();
            UserIdInput = new System.Windows.Forms.TextBox();
            UserNameInput = new System.Windows.Forms.TextBox();
            UserRegbtn = new System.Windows.Forms.Button();
            UserConfirmBox = new System.Windows.Forms.GroupBox();
            UserCancelbtn = new System.Windows.Forms.Button();
            UserView = new NewRowGridView();
            UserRegisterBox.SuspendLayout();
            UserConfirmBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UserView).BeginInit();
            SuspendLayout();
            // 
            // UserRegisterBox
            // 
            UserRegisterBox.Controls.Add(passLabel);
            UserRegisterBox.Controls.Add(idLabel);
            UserRegisterBox.Controls.Add(UserNameLabel);
            UserRegisterBox.Controls.Add(UserPassInput);
            UserRegisterBox.Controls.Add(UserIdInput);
            UserRegisterBox.Controls.Add(UserNameInput);
            UserRegisterBox.Controls.Add(UserRegbtn);
            UserRegisterBox.Location = new System.Drawing.Point(22, 24);
            UserRegisterBox.Name = "UserRegisterBox";
            UserRegisterBox.Size = new System.Drawing.Size(519, 199);
            UserRegisterBox.TabIndex = 0;
            UserRegisterBox.TabStop = false;
            UserRegisterBox.Text = "사용자 등록";
            // 
            // passLabel
            // 
            passLabel.AutoSize = true;
            passLabel.Location = new System.Drawing.Point(46, 142);
            passLabel.Name = "passLabel";
            passLabel.Size = new System.Drawing.Size(83, 20);
            passLabel.TabIndex = 2;
            passLabel.Text = "비밀번호 :";
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(41, 94);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(88, 20);
            idLabel.TabIndex = 2;
            idLabel.Text = "사용자 ID :";
            // 
            // UserNameLabel
            // 
            UserNameLabel.AutoSize = true;
            UserNameLabel.Location = new System.Drawing.Point(41, 49);
            UserNameLabel.Name = "UserNameLabel";
            UserNameLabel.Size = new System.Drawing.Size(88, 20);
            UserNameLabel.TabIndex = 2;
            UserNameLabel.Text = "사용자 명 :";
            // 
            // UserPassInput
            // 
            UserPassInput.Location = new System.Drawing.Point(145, 141);
            UserPassInput.Name = "UserPassInput";
            UserPassInput.Size = new System.Drawing.Size(202, 27);
            UserPassInput.TabIndex = 1;
            UserPassInput.TextChanged += UserPassInput_TextChanged;
            // 
            // UserIdInput
            // 
            UserIdInput.Location = new System.Drawing.Point(145, 91);
            UserIdInput.Name = "UserIdInput";
            UserIdInput.Size = new System.Drawing.Size(202, 27);
            UserIdInput.TabIndex = 1;
            UserIdInput.TextChanged += UserIdInput_TextChanged;
            // 
            // UserNameInput
            // 
            UserNameInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            UserNameInput.Location = new System.Drawing.Point(145, 44);
            UserNameInput.Name = "UserNameInput";
            UserNameInput.Size = new System.Drawing.Size(202, 27);
            UserNameInput.TabIndex = 1;
            UserNameInput.TextChanged += UserNameInput_TextChanged;
            // 
            // UserRegbtn
            // 
            UserRegbtn.Location = new System.Drawing.Point(389, 141);
            UserRegbtn.Name = "UserRegbtn";
            UserRegbtn.Size = new System.Drawing.Size(108, 27);
            UserRegbtn.TabIndex = 0;
            UserRegbtn.Text = "등록";
            UserRegbtn.UseVisualStyleBackColor = true;
            UserRegbtn.Click += UserRegbtn_Click;
            // 
            // UserConfirmBox
            // 
            UserConfirmBox.Controls.Add(UserCancelbtn);
            UserConfirmBox.Controls.Add(UserView);
            UserConfirmBox.Location = new System.Drawing.Point(22, 241);
            UserConfirmBox.Name = "UserConfirmBox";
            UserConfirmBox.Size = new System.Drawing.Size(679, 261);
            UserConfirmBox.TabIndex = 1;
            UserConfirmBox.TabStop = false;
            UserConfirmBox.Text = "사용자 확인";
            // 
            // UserCancelbtn
            // 
            UserCancelbtn.Location = new System.Drawing.Point(546, 29);
            UserCancelbtn.Name = "UserCancelbtn";
            UserCancelbtn.Size = new System.Drawing.Size(117, 29);
            UserCancelbtn.TabIndex = 1;
            UserCancelbtn.Text = "삭제";
            UserCancelbtn.UseVisualStyleBackColor = true;
            UserCancelbtn.Click += UserCancelbtn_Click;
            // 
            // UserView
            // 
            UserView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            UserView.Location = new System.Drawing.Point(14, 71);
            UserView.Name = "UserView";
            UserView.RowHeadersWidth = 51;
            UserView.RowTemplate.Height = 27;
            UserView.Size = new System.Drawing.Size(650, 170);
            UserView.TabIndex = 0;
            // 
            // UserRegisterForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(719, 524);
            Controls.Add(UserConfirmBox);
            Controls.Add(UserRegisterBox);
            Font = new System.Drawing.Font("나눔고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            Margin = new System.Windows.Forms.Padding(4);
            Name = "UserRegisterForm";
            Text = "사용자 관리";
            FormClosed += UserRegisterForm_FormClosed;
            Load += UserRegisterForm_Load;
            UserRegisterBox.ResumeLayout(false);
            UserRegisterBox.PerformLayout();
            UserConfirmBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UserView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
