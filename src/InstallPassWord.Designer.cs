namespace ValbeNex
{
    partial class InstallPassWord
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
            this.passLabel = new System.Windows.Forms.Label();
            this.InstallPass_Box = new System.Windows.Forms.TextBox();
            this.InstallOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // passLabel
            // 
            this.passLabel.AutoSize = true;
            this.passLabel.Location = new System.Drawing.Point(20, 24);
            this.passLabel.Name = "passLabel";
            this.passLabel.Size = new System.Drawing.Size(83, 20);
            this.passLabel.TabIndex = 2;
            this.passLabel.Text = "비밀번호 :";
            // 
            // InstallPass_Box
            // 
            this.InstallPass_Box.Location = new System.Drawing.Point(110, 20);
            this.InstallPass_Box.Name = "InstallPass_Box";
            this.InstallPass_Box.PasswordChar = '*';
            this.InstallPass_Box.Size = new System.Drawing.Size(180, 27);
            this.InstallPass_Box.TabIndex = 0;
            this.InstallPass_Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstallPass_Box_KeyDown);
            // 
            // InstallOK
            // 
            this.InstallOK.Location = new System.Drawing.Point(300, 19);
            this.InstallOK.Name = "InstallOK";
            this.InstallOK.Size = new System.Drawing.Size(80, 29);
            this.InstallOK.TabIndex = 1;
            this.InstallOK.Text = "확인";
            this.InstallOK.UseVisualStyleBackColor = true;
            this.InstallOK.Click += new System.EventHandler(this.InstallOK_Click);
            // 
            // InstallPassWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 68);
            this.Controls.Add(this.passLabel);
            this.Controls.Add(this.InstallPass_Box);
            this.Controls.Add(this.InstallOK);
            this.Font = new System.Drawing.Font("나눔고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallPassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "설치 비밀번호";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label passLabel;
        private System.Windows.Forms.TextBox InstallPass_Box;
        private System.Windows.Forms.Button InstallOK;
    }
}
