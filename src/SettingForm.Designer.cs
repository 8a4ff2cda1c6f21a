namespace Obremex.Download
{
    partial class SettingForm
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
            this.cbxSelectAll = new System.Windows.Forms.CheckBox();
            this.cbxPlaySound = new System.Windows.Forms.CheckBox();
            this.cbxShutdown = new System.Windows.Forms.CheckBox();
            this.cbxShowFailUrl = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbxSelectAll
            // 
            this.cbxSelectAll.AutoSize = true;
            this.cbxSelectAll.Location = new System.Drawing.Point(20, 20);
            this.cbxSelectAll.Name = "cbxSelectAll";
            this.cbxSelectAll.Size = new System.Drawing.Size(120, 16);
            this.cbxSelectAll.TabIndex = 0;
            this.cbxSelectAll.Text = "自动下载全部作品";
            this.cbxSelectAll.UseVisualStyleBackColor = true;
            // 
            // cbxPlaySound
            // 
            this.cbxPlaySound.AutoSize = true;
            this.cbxPlaySound.Location = new System.Drawing.Point(20, 48);
            this.cbxPlaySound.Name = "cbxPlaySound";
            this.cbxPlaySound.Size = new System.Drawing.Size(120, 16);
            this.cbxPlaySound.TabIndex = 1;
            this.cbxPlaySound.Text = "完成后播放提示音";
            this.cbxPlaySound.UseVisualStyleBackColor = true;
            // 
            // cbxShutdown
            // 
            this.cbxShutdown.AutoSize = true;
            this.cbxShutdown.Location = new System.Drawing.Point(20, 76);
            this.cbxShutdown.Name = "cbxShutdown";
            this.cbxShutdown.Size = new System.Drawing.Size(84, 16);
            this.cbxShutdown.TabIndex = 2;
            this.cbxShutdown.Text = "完成后关机";
            this.cbxShutdown.UseVisualStyleBackColor = true;
            // 
            // cbxShowFailUrl
            // 
            this.cbxShowFailUrl.AutoSize = true;
            this.cbxShowFailUrl.Location = new System.Drawing.Point(20, 104);
            this.cbxShowFailUrl.Name = "cbxShowFailUrl";
            this.cbxShowFailUrl.Size = new System.Drawing.Size(156, 16);
            this.cbxShowFailUrl.TabIndex = 3;
            this.cbxShowFailUrl.Text = "完成后显示下载失败的网址";
            this.cbxShowFailUrl.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(94, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(175, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 175);
            this.Controls.Add(this.cbxSelectAll);
            this.Controls.Add(this.cbxPlaySound);
            this.Controls.Add(this.cbxShutdown);
            this.Controls.Add(this.cbxShowFailUrl);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbxSelectAll;
        private System.Windows.Forms.CheckBox cbxPlaySound;
        private System.Windows.Forms.CheckBox cbxShutdown;
        private System.Windows.Forms.CheckBox cbxShowFailUrl;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
