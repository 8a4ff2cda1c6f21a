namespace Obremex.Download.MultiTask
{
    partial class NewTaskForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tbxUserInput = new System.Windows.Forms.TextBox();
            this.lblUserInputTip = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxTopest = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(409, 232);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(490, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbxUserInput
            // 
            this.tbxUserInput.AllowDrop = true;
            this.tbxUserInput.Location = new System.Drawing.Point(14, 25);
            this.tbxUserInput.MaxLength = 0;
            this.tbxUserInput.Multiline = true;
            this.tbxUserInput.Name = "tbxUserInput";
            this.tbxUserInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxUserInput.Size = new System.Drawing.Size(551, 196);
            this.tbxUserInput.TabIndex = 21;
            this.tbxUserInput.TextChanged += new System.EventHandler(this.tbxUserInput_TextChanged);
            this.tbxUserInput.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbxUserInput_DragDrop);
            this.tbxUserInput.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbxUserInput_DragEnter);
            // 
            // lblUserInputTip
            // 
            this.lblUserInputTip.AutoSize = true;
            this.lblUserInputTip.Location = new System.Drawing.Point(11, 10);
            this.lblUserInputTip.Name = "lblUserInputTip";
            this.lblUserInputTip.Size = new System.Drawing.Size(65, 12);
            this.lblUserInputTip.TabIndex = 22;
            this.lblUserInputTip.Text = "网址列表：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "每行一个网址";
            // 
            // cbxTopest
            // 
            this.cbxTopest.AutoSize = true;
            this.cbxTopest.Location = new System.Drawing.Point(373, 5);
            this.cbxTopest.Name = "cbxTopest";
            this.cbxTopest.Size = new System.Drawing.Size(192, 16);
            this.cbxTopest.TabIndex = 23;
            this.cbxTopest.Text = "窗口置顶";
            this.cbxTopest.UseVisualStyleBackColor = true;
            this.cbxTopest.CheckedChanged += new System.EventHandler(this.cbxTopest_CheckedChanged);
            // 
            // NewTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 262);
            this.Controls.Add(this.cbxTopest);
            this.Controls.Add(this.tbxUserInput);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUserInputTip);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Name = "NewTaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建任务";
            this.Load += new System.EventHandler(this.NewTaskForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox tbxUserInput;
        private System.Windows.Forms.Label lblUserInputTip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxTopest;
    }
}
