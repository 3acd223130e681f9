namespace SnapShotWinform {
    partial class MainForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.viewSnapShot = new System.Windows.Forms.Button();
            this.seekBar = new System.Windows.Forms.TrackBar();
            this.playControlsPanel = new System.Windows.Forms.Panel();
            this.prev5 = new System.Windows.Forms.Button();
            this.prev2 = new System.Windows.Forms.Button();
            this.prev1 = new System.Windows.Forms.Button();
            this.next5 = new System.Windows.Forms.Button();
            this.next2 = new System.Windows.Forms.Button();
            this.next1 = new System.Windows.Forms.Button();
            this.playControl = new System.Windows.Forms.Button();
            this.snapShot = new System.Windows.Forms.Button();
            this.rateOK = new System.Windows.Forms.Button();
            this.playRate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.topPanel = new System.Windows.Forms.Panel();
            this.dispPanel = new System.Windows.Forms.Panel();
            this.mediaDuration = new System.Windows.Forms.Label();
            this.playPosition = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.about = new System.Windows.Forms.Button();
            this.setUp = new System.Windows.Forms.Button();
            this.openVideo = new System.Windows.Forms.Button();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.vlcControl = new Vlc.DotNet.Forms.VlcControl();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seekBar)).BeginInit();
            this.playControlsPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.dispPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vlcControl)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bottomPanel.Controls.Add(this.viewSnapShot);
            this.bottomPanel.Controls.Add(this.seekBar);
            this.bottomPanel.Controls.Add(this.playControlsPanel);
            this.bottomPanel.Controls.Add(this.snapShot);
            this.bottomPanel.Controls.Add(this.rateOK);
            this.bottomPanel.Controls.Add(this.playRate);
            this.bottomPanel.Controls.Add(this.label1);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 512);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(822, 56);
            this.bottomPanel.TabIndex = 0;
            // 
            // viewSnapShot
            // 
            this.viewSnapShot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.viewSnapShot.Location = new System.Drawing.Point(720, 24);
            this.viewSnapShot.Name = "viewSnapShot";
            this.viewSnapShot.Size = new System.Drawing.Size(51, 32);
            this.viewSnapShot.TabIndex = 6;
            this.viewSnapShot.Text = "查看";
            this.viewSnapShot.UseVisualStyleBackColor = true;
            this.viewSnapShot.Click += new System.EventHandler(this.viewSnapShot_Click);
            // 
            // seekBar
            // 
            this.seekBar.AutoSize = false;
            this.seekBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.seekBar.Location = new System.Drawing.Point(0, 0);
            this.seekBar.Name = "seekBar";
            this.seekBar.Size = new System.Drawing.Size(822, 24);
            this.seekBar.TabIndex = 5;
            this.seekBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.seekBar.Scroll += new System.EventHandler(this.changeMediaPosition);
            this.seekBar.SizeChanged += new System.EventHandler(this.seekBar_SizeChanged);
            // 
            // playControlsPanel
            // 
            this.playControlsPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.playControlsPanel.Controls.Add(this.prev5);
            this.playControlsPanel.Controls.Add(this.prev2);
            this.playControlsPanel.Controls.Add(this.prev1);
            this.playControlsPanel.Controls.Add(this.next5);
            this.playControlsPanel.Controls.Add(this.next2);
            this.playControlsPanel.Controls.Add(this.next1);
            this.playControlsPanel.Controls.Add(this.playControl);
            this.playControlsPanel.Location = new System.Drawing.Point(226, 23);
            this.playControlsPanel.Name = "playControlsPanel";
            this.playControlsPanel.Size = new System.Drawing.Size(368, 33);
            this.playControlsPanel.TabIndex = 3;
            // 
            // prev5
            // 
            this.prev5.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold);
            this.prev5.ForeColor = System.Drawing.Color.Navy;
            this.prev5.Location = new System.Drawing.Point(16, 0);
            this.prev5.Name = "prev5";
            this.prev5.Size = new System.Drawing.Size(48, 32);
            this.prev5.TabIndex = 6;
            this.prev5.Tag = "-100";
            this.prev5.Text = "< 0.1";
            this.prev5.UseVisualStyleBackColor = true;
            this.prev5.Click += new System.EventHandler(this.positionSkip);
            // 
            // prev2
            // 
            this.prev2.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold);
            this.prev2.ForeColor = System.Drawing.Color.Navy;
            this.prev2.Location = new System.Drawing.Point(64, 0);
            this.prev2.Name = "prev2";
            this.prev2.Size = new System.Drawing.Size(48, 32);
            this.prev2.TabIndex = 5;
            this.prev2.Tag = "-40";
            this.prev2.Text = "< 0.04";
            this.prev2.UseVisualStyleBackColor = true;
            this.prev2.Click += new System.EventHandler(this.positionSkip);
            // 
            // prev1
            // 
            this.prev1.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prev1.ForeColor = System.Drawing.Color.Navy;
            this.prev1.Location = new System.Drawing.Point(112, 0);
            this.prev1.Name = "prev1";
            this.prev1.Size = new System.Drawing.Size(48, 32);
            this.prev1.TabIndex = 4;
            this.prev1.Tag = "-20";
            this.prev1.Text = "< 0.02";
            this.prev1.UseVisualStyleBackColor = true;
            this.prev1.Click += new System.EventHandler(this.positionSkip);
            // 
            // next5
            // 
            this.next5.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold);
            this.next5.ForeColor = System.Drawing.Color.Navy;
            this.next5.Location = new System.Drawing.Point(304, 0);
            this.next5.Name = "next5";
            this.next5.Size = new System.Drawing.Size(48, 32);
            this.next5.TabIndex = 3;
            this.next5.Tag = "100";
            this.next5.Text = "0.1 >";
            this.next5.UseVisualStyleBackColor = true;
            this.next5.Click += new System.EventHandler(this.positionSkip);
            // 
            // next2
            // 
            this.next2.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold);
            this.next2.ForeColor = System.Drawing.Color.Navy;
            this.next2.Location = new System.Drawing.Point(256, 0);
            this.next2.Name = "next2";
            this.next2.Size = new System.Drawing.Size(48, 32);
            this.next2.TabIndex = 2;
            this.next2.Tag = "40";
            this.next2.Text = "0.04 >";
            this.next2.UseVisualStyleBackColor = true;
            this.next2.Click += new System.EventHandler(this.positionSkip);
            // 
            // next1
            // 
            this.next1.Font = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Bold);
            this.next1.ForeColor = System.Drawing.Color.Navy;
            this.next1.Location = new System.Drawing.Point(208, 0);
            this.next1.Name = "next1";
            this.next1.Size = new System.Drawing.Size(48, 32);
            this.next1.TabIndex = 1;
            this.next1.Tag = "20";
            this.next1.Text = "0.02 >";
            this.next1.UseVisualStyleBackColor = true;
            this.next1.Click += new System.EventHandler(this.positionSkip);
            // 
            // playControl
            // 
            this.playControl.Image = global::SnapShotWinform.Properties.Resources.play;
            this.playControl.Location = new System.Drawing.Point(160, 0);
            this.playControl.Name = "playControl";
            this.playControl.Size = new System.Drawing.Size(48, 32);
            this.playControl.TabIndex = 0;
            this.playControl.UseVisualStyleBackColor = true;
            this.playControl.Click += new System.EventHandler(this.playControl_Click);
            // 
            // snapShot
            // 
            this.snapShot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.snapShot.Image = global::SnapShotWinform.Properties.Resources.cut;
            this.snapShot.Location = new System.Drawing.Point(770, 24);
            this.snapShot.Name = "snapShot";
            this.snapShot.Size = new System.Drawing.Size(51, 32);
            this.snapShot.TabIndex = 4;
            this.snapShot.UseVisualStyleBackColor = true;
            this.snapShot.Click += new System.EventHandler(this.snapShot_Click);
            // 
            // rateOK
            // 
            this.rateOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rateOK.Image = ((System.Drawing.Image)(resources.GetObject("rateOK.Image")));
            this.rateOK.Location = new System.Drawing.Point(106, 32);
            this.rateOK.Name = "rateOK";
            this.rateOK.Size = new System.Drawing.Size(32, 22);
            this.rateOK.TabIndex = 2;
            this.rateOK.UseVisualStyleBackColor = true;
            this.rateOK.Click += new System.EventHandler(this.rateOK_Click);
            // 
            // playRate
            // 
            this.playRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.playRate.FormattingEnabled = true;
            this.playRate.Items.AddRange(new object[] {
            "1.0",
            "0.8",
            "0.5",
            "0.2",
            "0.1",
            "0.05"});
            this.playRate.Location = new System.Drawing.Point(40, 33);
            this.playRate.Name = "playRate";
            this.playRate.Size = new System.Drawing.Size(64, 20);
            this.playRate.TabIndex = 1;
            this.playRate.Text = "1.0";
            this.playRate.SelectedIndexChanged += new System.EventHandler(this.playRate_SelectedIndexChanged);
            this.playRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.playRate_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "速率：";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.topPanel.Controls.Add(this.dispPanel);
            this.topPanel.Controls.Add(this.about);
            this.topPanel.Controls.Add(this.setUp);
            this.topPanel.Controls.Add(this.openVideo);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(822, 27);
            this.topPanel.TabIndex = 1;
            // 
            // dispPanel
            // 
            this.dispPanel.Controls.Add(this.mediaDuration);
            this.dispPanel.Controls.Add(this.playPosition);
            this.dispPanel.Controls.Add(this.label2);
            this.dispPanel.Location = new System.Drawing.Point(232, 0);
            this.dispPanel.Name = "dispPanel";
            this.dispPanel.Size = new System.Drawing.Size(248, 24);
            this.dispPanel.TabIndex = 3;
            // 
            // mediaDuration
            // 
            this.mediaDuration.AutoSize = true;
            this.mediaDuration.Location = new System.Drawing.Point(160, 8);
            this.mediaDuration.Name = "mediaDuration";
            this.mediaDuration.Size = new System.Drawing.Size(77, 12);
            this.mediaDuration.TabIndex = 2;
            this.mediaDuration.Text = "00:00:00.000";
            // 
            // playPosition
            // 
            this.playPosition.AutoSize = true;
            this.playPosition.Location = new System.Drawing.Point(72, 8);
            this.playPosition.Name = "playPosition";
            this.playPosition.Size = new System.Drawing.Size(77, 12);
            this.playPosition.TabIndex = 1;
            this.playPosition.Text = "00:00:00.000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "播放：";
            // 
            // about
            // 
            this.about.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.about.Location = new System.Drawing.Point(761, 2);
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(58, 23);
            this.about.TabIndex = 2;
            this.about.Text = "关于";
            this.about.UseVisualStyleBackColor = true;
            this.about.Click += new System.EventHandler(this.about_Click);
            // 
            // setUp
            // 
            this.setUp.Location = new System.Drawing.Point(80, 2);
            this.setUp.Name = "setUp";
            this.setUp.Size = new System.Drawing.Size(75, 23);
            this.setUp.TabIndex = 1;
            this.setUp.Text = "配置";
            this.setUp.UseVisualStyleBackColor = true;
            this.setUp.Click += new System.EventHandler(this.setUp_Click);
            // 
            // openVideo
            // 
            this.openVideo.Location = new System.Drawing.Point(2, 2);
            this.openVideo.Name = "openVideo";
            this.openVideo.Size = new System.Drawing.Size(75, 23);
            this.openVideo.TabIndex = 0;
            this.openVideo.Text = "打开视频";
            this.openVideo.UseVisualStyleBackColor = true;
            this.openVideo.Click += new System.EventHandler(this.openVideo_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.vlcControl);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 27);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(822, 485);
            this.mainPanel.TabIndex = 2;
            // 
            // vlcControl
            // 
            this.vlcControl.BackColor = System.Drawing.Color.Black;
            this.vlcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vlcControl.Location = new System.Drawing.Point(0, 0);
            this.vlcControl.Name = "vlcControl";
            this.vlcControl.Size = new System.Drawing.Size(822, 485);
            this.vlcControl.Spu = -1;
            this.vlcControl.TabIndex = 0;
            this.vlcControl.VlcLibDirectory = null;
            this.vlcControl.VlcMediaplayerOptions = null;
            this.vlcControl.VlcLibDirectoryNeeded += new System.EventHandler<Vlc.DotNet.Forms.VlcLibDirectoryNeededEventArgs>(this.OnVlcControlNeedLibDirectory);
            this.vlcControl.LengthChanged += new System.EventHandler<Vlc.DotNet.Core.VlcMediaPlayerLengthChangedEventArgs>(this.vlcControl_LengthChanged);
            this.vlcControl.Opening += new System.EventHandler<Vlc.DotNet.Core.VlcMediaPlayerOpeningEventArgs>(this.OnVlcOpening);
            this.vlcControl.PositionChanged += new System.EventHandler<Vlc.DotNet.Core.VlcMediaPlayerPositionChangedEventArgs>(this.OnVlcPositionChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 568);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(693, 206);
            this.Name = "MainForm";
            this.Text = "视频截图助手";
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seekBar)).EndInit();
            this.playControlsPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.dispPanel.ResumeLayout(false);
            this.dispPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vlcControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ComboBox playRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button rateOK;
        private System.Windows.Forms.Panel playControlsPanel;
        private System.Windows.Forms.Button prev5;
        private System.Windows.Forms.Button prev2;
        private System.Windows.Forms.Button prev1;
        private System.Windows.Forms.Button next5;
        private System.Windows.Forms.Button next2;
        private System.Windows.Forms.Button next1;
        private System.Windows.Forms.Button playControl;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Button about;
        private System.Windows.Forms.Button setUp;
        private System.Windows.Forms.Button openVideo;
        private System.Windows.Forms.Button snapShot;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.TrackBar seekBar;
        private Vlc.DotNet.Forms.VlcControl vlcControl;
        private System.Windows.Forms.Button viewSnapShot;
        private System.Windows.Forms.Panel dispPanel;
        private System.Windows.Forms.Label mediaDuration;
        private System.Windows.Forms.Label playPosition;
        private System.Windows.Forms.Label label2;
    }
}
