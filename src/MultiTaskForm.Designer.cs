using System;
using System.Windows.Forms;

namespace Obremex.Download
{
    partial class MultiTaskForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnNew;
        private Button btnBegin;
        private Button btnPause;
        private Button btnOpenFolder;
        private Timer timerMonitor;
        private ComboBox cbxTemplate;
        private TextBox tbxUrl;
        private Button btnDelete;
        private Button btnClear;
        private Button btnBatch;
        private Label lblProgress;
        private Obremex.ThirdPart.WinForm.Control.TSmartProgressBar tSmartProgressBar1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 会员功能ToolStripMenuItem;
        private ToolStripMenuItem tsmiFeedback;
        private ToolStripMenuItem tsmiModifyPassword;
        private ToolStripMenuItem tsmiSetting;
        private ToolStripMenuItem tsmiBuy;
        private ToolStripMenuItem 更多功能ToolStripMenuItem;
        private ToolStripMenuItem tsmiOpenAppFolder;
        private ToolStripMenuItem tsmiViewLog;
        private ToolStripMenuItem tsmiLiveUpdate;
        private ToolStripMenuItem tsmiWebSite;
        private ThirdPart.WinForm.Control.DataGridViewEx dgvTask;
        private ToolTip toolTipHelp;
        private LinkLabel llLogin;
        private Label lblUserInfo;
        private WebBrowser wbAD;
        private LinkLabel llSoftwareUpdate;
        private ThirdPart.WinForm.Control.DataGridViewGroupColumn Index;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private ToolStripMenuItem tsmiCustomService;
        private ToolStripMenuItem tsmiTourial;
        private Label lblFreeDiskSpace;
        private TextBox tbxSaveFolder;
        private Button btnSelectSaveFolder;
        private Label label1;
        private Timer timerCheckOther;
        private LinkLabel llPrivateSetting;
        private ToolStripMenuItem tsmiAppraise;
        private ToolStripMenuItem tsmiShare;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiTaskForm));
            this.btnNew = new System.Windows.Forms.Button();
            this.btnBegin = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.timerMonitor = new System.Windows.Forms.Timer(this.components);
            this.cbxTemplate = new System.Windows.Forms.ComboBox();
            this.tbxUrl = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnBatch = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.tSmartProgressBar1 = new Obremex.ThirdPart.WinForm.Control.TSmartProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.会员功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAppraise = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShare = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBuy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTourial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomService = new System.Windows.Forms.ToolStripMenuItem();
            this.更多功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenAppFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLiveUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvTask = new Obremex.ThirdPart.WinForm.Control.DataGridViewEx();
            this.Index = new Obremex.ThirdPart.WinForm.Control.DataGridViewGroupColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.llLogin = new System.Windows.Forms.LinkLabel();
            this.lblUserInfo = new System.Windows.Forms.Label();
            this.wbAD = new System.Windows.Forms.WebBrowser();
            this.llSoftwareUpdate = new System.Windows.Forms.LinkLabel();
            this.lblFreeDiskSpace = new System.Windows.Forms.Label();
            this.tbxSaveFolder = new System.Windows.Forms.TextBox();
            this.btnSelectSaveFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timerCheckOther = new System.Windows.Forms.Timer(this.components);
            this.llPrivateSetting = new System.Windows.Forms.LinkLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(611, 35);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(39, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "抓";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnBegin
            // 
            this.btnBegin.Location = new System.Drawing.Point(12, 66);
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.Size = new System.Drawing.Size(68, 23);
            this.btnBegin.TabIndex = 0;
            this.btnBegin.Text = "抓！";
            this.btnBegin.UseVisualStyleBackColor = true;
            this.btnBegin.Click += new System.EventHandler(this.btnBegin_Click);
            // 
            // btnPause
            // 
            this.btnPause.Enabled = false;
            this.btnPause.Location = new System.Drawing.Point(88, 66);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(68, 23);
            this.btnPause.TabIndex = 0;
            this.btnPause.Text = "暂停";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new System.Drawing.Point(656, 66);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(63, 23);
            this.btnOpenFolder.TabIndex = 0;
            this.btnOpenFolder.Text = "打开目录";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // timerMonitor
            // 
            this.timerMonitor.Tick += new System.EventHandler(this.timerMonitor_Tick);
            // 
            // cbxTemplate
            // 
            this.cbxTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxTemplate.DropDownHeight = 280;
            this.cbxTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTemplate.FormattingEnabled = true;
            this.cbxTemplate.IntegralHeight = false;
            this.cbxTemplate.Location = new System.Drawing.Point(13, 35);
            this.cbxTemplate.Name = "cbxTemplate";
            this.cbxTemplate.Size = new System.Drawing.Size(142, 22);
            this.cbxTemplate.TabIndex = 7;
            this.cbxTemplate.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbxTemplate_DrawItem);
            this.cbxTemplate.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.cbxTemplate_MeasureItem);
            // 
            // tbxUrl
            // 
            this.tbxUrl.Location = new System.Drawing.Point(188, 35);
            this.tbxUrl.Name = "tbxUrl";
            this.tbxUrl.Size = new System.Drawing.Size(421, 21);
            this.tbxUrl.TabIndex = 8;
            this.tbxUrl.MouseEnter += new System.EventHandler(this.tbxUrl_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(723, 35);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(39, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(766, 35);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(39, 23);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "清";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBatch
            // 
            this.btnBatch.Location = new System.Drawing.Point(656, 35);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(63, 23);
            this.btnBatch.TabIndex = 0;
            this.btnBatch.Text = "批量抓取";
            this.btnBatch.UseVisualStyleBackColor = true;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.lblProgress.Location = new System.Drawing.Point(162, 104);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(361, 16);
            this.lblProgress.TabIndex = 9;
            this.lblProgress.Text = "等待抓取...";
            // 
            // tSmartProgressBar1
            // 
            this.tSmartProgressBar1.Location = new System.Drawing.Point(14, 102);
            this.tSmartProgressBar1.Name = "tSmartProgressBar1";
            this.tSmartProgressBar1.ProgressBarBoderStyle = Obremex.ThirdPart.WinForm.Control.TProgressBarBorderStyle.None;
            this.tSmartProgressBar1.ProgressBarFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(105)))), ((int)(((byte)(198)))));
            this.tSmartProgressBar1.ProgressBarPercent = false;
            this.tSmartProgressBar1.Size = new System.Drawing.Size(141, 18);
            this.tSmartProgressBar1.TabIndex = 30;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.会员功能ToolStripMenuItem,
            this.tsmiSetting,
            this.tsmiBuy,
            this.tsmiTourial,
            this.tsmiCustomService,
            this.更多功能ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(931, 25);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 会员功能ToolStripMenuItem
            // 
            this.会员功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFeedback,
            this.tsmiAppraise,
            this.tsmiShare,
            this.tsmiModifyPassword});
            this.会员功能ToolStripMenuItem.Name = "会员功能ToolStripMenuItem";
            this.会员功能ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.会员功能ToolStripMenuItem.Text = "会员功能";
            // 
            // tsmiFeedback
            // 
            this.tsmiFeedback.Name = "tsmiFeedback";
            this.tsmiFeedback.Size = new System.Drawing.Size(124, 22);
            this.tsmiFeedback.Text = "意见&&建议";
            this.tsmiFeedback.Click += new System.EventHandler(this.tsmiFeedback_Click);
            // 
            // tsmiAppraise
            // 
            this.tsmiAppraise.Name = "tsmiAppraise";
            this.tsmiAppraise.Size = new System.Drawing.Size(124, 22);
            this.tsmiAppraise.Text = "作品打分";
            this.tsmiAppraise.Click += new System.EventHandler(this.tsmiAppraise_Click);
            // 
            // tsmiShare
            // 
            this.tsmiShare.Name = "tsmiShare";
            this.tsmiShare.Size = new System.Drawing.Size(124, 22);
            this.tsmiShare.Text = "粘贴分享码";
            this.tsmiShare.Click += new System.EventHandler(this.tsmiShare_Click);
            // 
            // tsmiModifyPassword
            // 
            this.tsmiModifyPassword.Name = "tsmiModifyPassword";
            this.tsmiModifyPassword.Size = new System.Drawing.Size(124, 22);
            this.tsmiModifyPassword.Text = "修改密码";
            this.tsmiModifyPassword.Click += new System.EventHandler(this.tsmiModifyPassword_Click);
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new System.Drawing.Size(68, 21);
            this.tsmiSetting.Text = "参数设置";
            this.tsmiSetting.Click += new System.EventHandler(this.tsmiSetting_Click);
            // 
            // tsmiBuy
            // 
            this.tsmiBuy.Name = "tsmiBuy";
            this.tsmiBuy.Size = new System.Drawing.Size(44, 21);
            this.tsmiBuy.Text = "购买";
            this.tsmiBuy.Click += new System.EventHandler(this.tsmiBuy_Click);
            // 
            // tsmiTourial
            // 
            this.tsmiTourial.Name = "tsmiTourial";
            this.tsmiTourial.Size = new System.Drawing.Size(68, 21);
            this.tsmiTourial.Text = "新手教材";
            this.tsmiTourial.Click += new System.EventHandler(this.tsmiTourial_Click);
            // 
            // tsmiCustomService
            // 
            this.tsmiCustomService.Name = "tsmiCustomService";
            this.tsmiCustomService.Size = new System.Drawing.Size(68, 21);
            this.tsmiCustomService.Text = "在线客服";
            this.tsmiCustomService.Click += new System.EventHandler(this.tsmiCustomService_Click);
            // 
            // 更多功能ToolStripMenuItem
            // 
            this.更多功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenAppFolder,
            this.tsmiViewLog,
            this.tsmiLiveUpdate,
            this.tsmiWebSite});
            this.更多功能ToolStripMenuItem.Name = "更多功能ToolStripMenuItem";
            this.更多功能ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.更多功能ToolStripMenuItem.Text = "更多";
            // 
            // tsmiOpenAppFolder
            // 
            this.tsmiOpenAppFolder.Name = "tsmiOpenAppFolder";
            this.tsmiOpenAppFolder.Size = new System.Drawing.Size(148, 22);
            this.tsmiOpenAppFolder.Text = "打开程序文件夹";
            this.tsmiOpenAppFolder.Click += new System.EventHandler(this.tsmiOpenAppFolder_Click);
            // 
            // tsmiViewLog
            // 
            this.tsmiViewLog.Name = "tsmiViewLog";
            this.tsmiViewLog.Size = new System.Drawing.Size(148, 22);
            this.tsmiViewLog.Text = "查看运行日志";
            this.tsmiViewLog.Click += new System.EventHandler(this.tsmiViewLog_Click);
            // 
            // tsmiLiveUpdate
            // 
            this.tsmiLiveUpdate.Name = "tsmiLiveUpdate";
            this.tsmiLiveUpdate.Size = new System.Drawing.Size(148, 22);
            this.tsmiLiveUpdate.Text = "检查软件更新";
            this.tsmiLiveUpdate.Click += new System.EventHandler(this.tsmiLiveUpdate_Click);
            // 
            // tsmiWebSite
            // 
            this.tsmiWebSite.Name = "tsmiWebSite";
            this.tsmiWebSite.Size = new System.Drawing.Size(148, 22);
            this.tsmiWebSite.Text = "访问啄木鸟";
            this.tsmiWebSite.Click += new System.EventHandler(this.tsmiWebSite_Click);
            // 
            // dgvTask
            // 
            this.dgvTask.AccessibleName = "";
            this.dgvTask.AllowUserToAddRows = false;
            this.dgvTask.AllowUserToDeleteRows = false;
            this.dgvTask.AllowUserToResizeRows = false;
            this.dgvTask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTask.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTask.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTask.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTask.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTask.Location = new System.Drawing.Point(13, 132);
            this.dgvTask.Name = "dgvTask";
            this.dgvTask.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTask.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTask.RowHeadersVisible = false;
            this.dgvTask.RowTemplate.Height = 23;
            this.dgvTask.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTask.Size = new System.Drawing.Size(906, 237);
            this.dgvTask.TabIndex = 33;
            this.dgvTask.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvTask_CellValueNeeded);
            // 
            // Index
            // 
            this.Index.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Index.FillWeight = 54F;
            this.Index.HeaderText = "抓取状态";
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index.Width = 80;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.FillWeight = 200F;
            this.Column6.HeaderText = "网站";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.FillWeight = 150F;
            this.Column7.HeaderText = "状态";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column8.FillWeight = 60F;
            this.Column8.HeaderText = "图片总数";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.HeaderText = "完成时间";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // toolTipHelp
            // 
            this.toolTipHelp.AutomaticDelay = 9999999;
            this.toolTipHelp.AutoPopDelay = 9999999;
            this.toolTipHelp.InitialDelay = 500;
            this.toolTipHelp.ReshowDelay = 100;
            this.toolTipHelp.ShowAlways = true;
            // 
            // llLogin
            // 
            this.llLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llLogin.AutoSize = true;
            this.llLogin.ForeColor = System.Drawing.SystemColors.GrayText;
            this.llLogin.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llLogin.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(232)))));
            this.llLogin.Location = new System.Drawing.Point(890, 41);
            this.llLogin.Name = "llLogin";
            this.llLogin.Size = new System.Drawing.Size(29, 12);
            this.llLogin.TabIndex = 34;
            this.llLogin.TabStop = true;
            this.llLogin.Text = "登录";
            this.llLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLogin_LinkClicked);
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserInfo.Location = new System.Drawing.Point(795, 71);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(124, 14);
            this.lblUserInfo.TabIndex = 9;
            this.lblUserInfo.Text = "无限期有效授权";
            this.lblUserInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wbAD
            // 
            this.wbAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wbAD.IsWebBrowserContextMenuEnabled = false;
            this.wbAD.Location = new System.Drawing.Point(550, 380);
            this.wbAD.Margin = new System.Windows.Forms.Padding(0);
            this.wbAD.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAD.Name = "wbAD";
            this.wbAD.ScrollBarsEnabled = false;
            this.wbAD.Size = new System.Drawing.Size(372, 20);
            this.wbAD.TabIndex = 36;
            this.wbAD.TabStop = false;
            this.wbAD.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbAD_DocumentCompleted);
            // 
            // llSoftwareUpdate
            // 
            this.llSoftwareUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llSoftwareUpdate.AutoSize = true;
            this.llSoftwareUpdate.ForeColor = System.Drawing.SystemColors.GrayText;
            this.llSoftwareUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llSoftwareUpdate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.llSoftwareUpdate.Location = new System.Drawing.Point(12, 384);
            this.llSoftwareUpdate.Name = "llSoftwareUpdate";
            this.llSoftwareUpdate.Size = new System.Drawing.Size(53, 12);
            this.llSoftwareUpdate.TabIndex = 35;
            this.llSoftwareUpdate.TabStop = true;
            this.llSoftwareUpdate.Text = "啄木鸟 2.0";
            this.llSoftwareUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSoftwareUpdate_LinkClicked);
            // 
            // lblFreeDiskSpace
            // 
            this.lblFreeDiskSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.lblFreeDiskSpace.Location = new System.Drawing.Point(558, 99);
            this.lblFreeDiskSpace.Name = "lblFreeDiskSpace";
            this.lblFreeDiskSpace.Size = new System.Drawing.Size(361, 21);
            this.lblFreeDiskSpace.TabIndex = 38;
            this.lblFreeDiskSpace.Text = "D: 可用磁盘空间：20GB";
            this.lblFreeDiskSpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxSaveFolder
            // 
            this.tbxSaveFolder.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSaveFolder.Location = new System.Drawing.Point(188, 67);
            this.tbxSaveFolder.Name = "tbxSaveFolder";
            this.tbxSaveFolder.ReadOnly = true;
            this.tbxSaveFolder.Size = new System.Drawing.Size(421, 21);
            this.tbxSaveFolder.TabIndex = 39;
            // 
            // btnSelectSaveFolder
            // 
            this.btnSelectSaveFolder.Location = new System.Drawing.Point(611, 66);
            this.btnSelectSaveFolder.Name = "btnSelectSaveFolder";
            this.btnSelectSaveFolder.Size = new System.Drawing.Size(39, 23);
            this.btnSelectSaveFolder.TabIndex = 37;
            this.btnSelectSaveFolder.Text = "改";
            this.btnSelectSaveFolder.UseVisualStyleBackColor = true;
            this.btnSelectSaveFolder.Click += new System.EventHandler(this.btnSelectSaveFolder_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(157, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 19);
            this.label1.TabIndex = 9;
            this.label1.Text = "目录:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerCheckOther
            // 
            this.timerCheckOther.Interval = 60000;
            this.timerCheckOther.Tick += new System.EventHandler(this.timerCheckOther_Tick);
            // 
            // llPrivateSetting
            // 
            this.llPrivateSetting.AutoSize = true;
            this.llPrivateSetting.ForeColor = System.Drawing.SystemColors.GrayText;
            this.llPrivateSetting.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPrivateSetting.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(232)))));
            this.llPrivateSetting.Location = new System.Drawing.Point(157, 40);
            this.llPrivateSetting.Name = "llPrivateSetting";
            this.llPrivateSetting.Size = new System.Drawing.Size(29, 12);
            this.llPrivateSetting.TabIndex = 40;
            this.llPrivateSetting.TabStop = true;
            this.llPrivateSetting.Text = "设置";
            this.llPrivateSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrivateSetting_LinkClicked);
            // 
            // MultiTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 407);
            this.Controls.Add(this.llPrivateSetting);
            this.Controls.Add(this.lblFreeDiskSpace);
            this.Controls.Add(this.tbxSaveFolder);
            this.Controls.Add(this.btnSelectSaveFolder);
            this.Controls.Add(this.wbAD);
            this.Controls.Add(this.llSoftwareUpdate);
            this.Controls.Add(this.llLogin);
            this.Controls.Add(this.dgvTask);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tSmartProgressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUserInfo);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.tbxUrl);
            this.Controls.Add(this.cbxTemplate);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnBegin);
            this.Controls.Add(this.btnBatch);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MultiTaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "啄木鸟图片下载器 2.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MultiTaskForm_FormClosed);
            this.Load += new System.EventHandler(this.MultiTaskForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
