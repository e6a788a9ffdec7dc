using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeNex
{
    
    public partial class InstallSet
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupSetBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GroupMax = new System.Windows.Forms.TextBox();
            this.GroupView = new NewRowGridView();
            this.RoomBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupList = new System.Windows.Forms.ComboBox();
            this.RoomMax = new System.Windows.Forms.TextBox();
            this.RoomView = new NewRowGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.RoomDown = new System.Windows.Forms.CheckBox();
            this.GroupSetBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupView)).BeginInit();
            this.RoomBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomView)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupSetBox
            // 
            this.GroupSetBox.Controls.Add(this.label1);
            this.GroupSetBox.Controls.Add(this.GroupMax);
            this.GroupSetBox.Controls.Add(this.GroupView);
            this.GroupSetBox.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GroupSetBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.GroupSetBox.Location = new System.Drawing.Point(18, 44);
            this.GroupSetBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GroupSetBox.Name = "GroupSetBox";
            this.GroupSetBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GroupSetBox.Size = new System.Drawing.Size(278, 521);
            this.GroupSetBox.TabIndex = 1;
            this.GroupSetBox.TabStop = false;
            this.GroupSetBox.Text = "그룹설정";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 44);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "그룹수";
            // 
            // GroupMax
            // 
            this.GroupMax.Location = new System.Drawing.Point(98, 41);
            this.GroupMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GroupMax.Name = "GroupMax";
            this.GroupMax.Size = new System.Drawing.Size(160, 30);
            this.GroupMax.TabIndex = 2;
            this.GroupMax.TextChanged += new System.EventHandler(this.GroupMax_TextChanged);
            // 
            // GroupView
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GroupView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GroupView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GroupView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GroupView.Location = new System.Drawing.Point(22, 95);
            this.GroupView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GroupView.Name = "GroupView";
            this.GroupView.RowHeadersWidth = 51;
            this.GroupView.RowTemplate.Height = 27;
            this.GroupView.Size = new System.Drawing.Size(236, 404);
            this.GroupView.TabIndex = 0;
            this.GroupView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GroupView_CellEndEdit);
            // 
            // RoomBox
            // 
            this.RoomBox.Controls.Add(this.label3);
            this.RoomBox.Controls.Add(this.label2);
            this.RoomBox.Controls.Add(this.groupList);
            this.RoomBox.Controls.Add(this.RoomMax);
            this.RoomBox.Controls.Add(this.RoomView);
            this.RoomBox.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RoomBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            this.RoomBox.Location = new System.Drawing.Point(304, 44);
            this.RoomBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RoomBox.Name = "RoomBox";
            this.RoomBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RoomBox.Size = new System.Drawing.Size(551, 521);
            this.RoomBox.TabIndex = 2;
            this.RoomBox.TabStop = false;
            this.RoomBox.Text = "호실설정";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(363, 44);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "방수";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 44);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "그룹명";
            // 
            // groupList
            // 
            this.groupList.FormattingEnabled = true;
            this.groupList.Location = new System.Drawing.Point(90, 40);
            this.groupList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupList.Name = "groupList";
            this.groupList.Size = new System.Drawing.Size(202, 31);
            this.groupList.TabIndex = 2;
            this.groupList.SelectedIndexChanged += new System.EventHandler(this.groupList_SelectedIndexChanged);
            // 
            // RoomMax
            // 
            this.RoomMax.Location = new System.Drawing.Point(419, 40);
            this.RoomMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RoomMax.Name = "RoomMax";
            this.RoomMax.Size = new System.Drawing.Size(109, 30);
            this.RoomMax.TabIndex = 2;
            this.RoomMax.TextChanged += new System.EventHandler(this.RoomMax_TextChanged);
            // 
            // RoomView
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RoomView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.RoomView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(58)))), ((int)(((byte)(57)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RoomView.DefaultCellStyle = dataGridViewCellStyle4;
            this.RoomView.Location = new System.Drawing.Point(19, 95);
            this.RoomView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RoomView.Name = "RoomView";
            this.RoomView.RowHeadersWidth = 51;
            this.RoomView.RowTemplate.Height = 27;
            this.RoomView.Size = new System.Drawing.Size(509, 404);
            this.RoomView.TabIndex = 0;
            this.RoomView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.RoomView_CellEndEdit);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("나눔고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(18)))), ((int)(((byte)(119)))));
            this.label4.Location = new System.Drawing.Point(32, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(634, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "*임의설정 금지: 정상적인 동작을 위해서 장치설정과 일치되게 주의하여 설정해 주세요.";
            // 
            // RoomDown
            // 
            this.RoomDown.AutoSize = true;
            this.RoomDown.Checked = true;
            this.RoomDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RoomDown.Location = new System.Drawing.Point(703, 10);
            this.RoomDown.Name = "RoomDown";
            this.RoomDown.Size = new System.Drawing.Size(152, 27);
            this.RoomDown.TabIndex = 4;
            this.RoomDown.Text = "각방 내려보기";
            this.RoomDown.UseVisualStyleBackColor = true;
            this.RoomDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RoomDown_MouseClick);
            // 
            // InstallSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 569);
            this.Controls.Add(this.RoomDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.RoomBox);
            this.Controls.Add(this.GroupSetBox);
            this.Font = new System.Drawing.Font("나눔고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "InstallSet";
            this.Text = "설치 환경설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InstallSet_FormClosed);
            this.Load += new System.EventHandler(this.InstallSet_Load);
            this.GroupSetBox.ResumeLayout(false);
            this.GroupSetBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupView)).EndInit();
            this.RoomBox.ResumeLayout(false);
            this.RoomBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GroupBox GroupSetBox;
        private DataGridView GroupView;
        private GroupBox RoomBox;
        private DataGridView RoomView;
        private Label label1;
        private TextBox GroupMax;
        private Label label2;
        private ComboBox groupList;
        private TextBox RoomMax;
        private Label label3;
        private Label label4;
        private CheckBox RoomDown;
    }
}
