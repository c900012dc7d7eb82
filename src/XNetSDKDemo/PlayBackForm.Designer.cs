namespace XNetSDKDemo
{
    partial class PlayBackForm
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
            this.playbackwindow = new System.Windows.Forms.GroupBox();
            this.button_slow = new System.Windows.Forms.Button();
            this.button_fast = new System.Windows.Forms.Button();
            this.button_pause = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_play = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.label_DeviceList = new System.Windows.Forms.Label();
            this.label_Channel = new System.Windows.Forms.Label();
            this.label_RecordType = new System.Windows.Forms.Label();
            this.comboBox_DeviceList = new System.Windows.Forms.ComboBox();
            this.comboBox_Channel = new System.Windows.Forms.ComboBox();
            this.comboBox_RecordType = new System.Windows.Forms.ComboBox();
            this.label_SearchType = new System.Windows.Forms.Label();
            this.radioButton_ByTime = new System.Windows.Forms.RadioButton();
            this.radioButton_ByName = new System.Windows.Forms.RadioButton();
            this.label_BeginTime = new System.Windows.Forms.Label();
            this.label_EndTime = new System.Windows.Forms.Label();
            this.dateTimePicker_BeginDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_BeginTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndTime = new System.Windows.Forms.DateTimePicker();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Download = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.radioButton_Video = new System.Windows.Forms.RadioButton();
            this.radioButton_Picture = new System.Windows.Forms.RadioButton();
            this.groupBox_search = new System.Windows.Forms.GroupBox();
            this.groupBox_record = new System.Windows.Forms.GroupBox();
            this.groupBox_search.SuspendLayout();
            this.groupBox_record.SuspendLayout();
            this.SuspendLayout();
            // 
            // playbackwindow
            // 
            this.playbackwindow.Location = new System.Drawing.Point(382, 12);
            this.playbackwindow.Name = "playbackwindow";
            this.playbackwindow.Size = new System.Drawing.Size(664, 458);
            this.playbackwindow.TabIndex = 1;
            this.playbackwindow.TabStop = false;
            // 
            // button_slow
            // 
            this.button_slow.Location = new System.Drawing.Point(962, 492);
            this.button_slow.Name = "button_slow";
            this.button_slow.Size = new System.Drawing.Size(83, 32);
            this.button_slow.TabIndex = 10;
            this.button_slow.Text = "Slow";
            this.button_slow.UseVisualStyleBackColor = true;
            this.button_slow.Click += new System.EventHandler(this.button_slow_Click);
            // 
            // button_fast
            // 
            this.button_fast.Location = new System.Drawing.Point(817, 492);
            this.button_fast.Name = "button_fast";
            this.button_fast.Size = new System.Drawing.Size(83, 32);
            this.button_fast.TabIndex = 9;
            this.button_fast.Text = "Fast";
            this.button_fast.UseVisualStyleBackColor = true;
            this.button_fast.Click += new System.EventHandler(this.button_fast_Click);
            // 
            // button_pause
            // 
            this.button_pause.Location = new System.Drawing.Point(672, 492);
            this.button_pause.Name = "button_pause";
            this.button_pause.Size = new System.Drawing.Size(83, 32);
            this.button_pause.TabIndex = 8;
            this.button_pause.Text = "Pause";
            this.button_pause.UseVisualStyleBackColor = true;
            this.button_pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(527, 492);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(83, 32);
            this.button_stop.TabIndex = 7;
            this.button_stop.Text = "Stop";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_play
            // 
            this.button_play.Location = new System.Drawing.Point(382, 492);
            this.button_play.Name = "button_play";
            this.button_play.Size = new System.Drawing.Size(83, 32);
            this.button_play.TabIndex = 6;
            this.button_play.Text = "Play";
            this.button_play.UseVisualStyleBackColor = true;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // listView1
            // 
            this.listView1.AutoArrange = false;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(12, 147);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(352, 377);
            this.listView1.TabIndex = 11;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // label_DeviceList
            // 
            this.label_DeviceList.AutoSize = true;
            this.label_DeviceList.Location = new System.Drawing.Point(10, 12);
            this.label_DeviceList.Name = "label_DeviceList";
            this.label_DeviceList.Size = new System.Drawing.Size(65, 12);
            this.label_DeviceList.TabIndex = 12;
            this.label_DeviceList.Text = "DeviceList";
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Location = new System.Drawing.Point(224, 12);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.Size = new System.Drawing.Size(47, 12);
            this.label_Channel.TabIndex = 13;
            this.label_Channel.Text = "Channel";
            // 
            // label_RecordType
            // 
            this.label_RecordType.AutoSize = true;
            this.label_RecordType.Location = new System.Drawing.Point(10, 42);
            this.label_RecordType.Name = "label_RecordType";
            this.label_RecordType.Size = new System.Drawing.Size(65, 12);
            this.label_RecordType.TabIndex = 14;
            this.label_RecordType.Text = "RecordType";
            // 
            // comboBox_DeviceList
            // 
            this.comboBox_DeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DeviceList.FormattingEnabled = true;
            this.comboBox_DeviceList.Location = new System.Drawing.Point(81, 9);
            this.comboBox_DeviceList.Name = "comboBox_DeviceList";
            this.comboBox_DeviceList.Size = new System.Drawing.Size(111, 20);
            this.comboBox_DeviceList.TabIndex = 15;
            this.comboBox_DeviceList.SelectedIndexChanged += new System.EventHandler(this.comboBox_DeviceList_SelectedIndexChanged);
            // 
            // comboBox_Channel
            // 
            this.comboBox_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Channel.FormattingEnabled = true;
            this.comboBox_Channel.Location = new System.Drawing.Point(277, 9);
            this.comboBox_Channel.Name = "comboBox_Channel";
            this.comboBox_Channel.Size = new System.Drawing.Size(54, 20);
            this.comboBox_Channel.TabIndex = 16;
            this.comboBox_Channel.SelectedIndexChanged += new System.EventHandler(this.comboBox_Channel_SelectedIndexChanged);
            // 
            // comboBox_RecordType
            // 
            this.comboBox_RecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RecordType.FormattingEnabled = true;
            this.comboBox_RecordType.Location = new System.Drawing.Point(81, 39);
            this.comboBox_RecordType.Name = "comboBox_RecordType";
            this.comboBox_RecordType.Size = new System.Drawing.Size(111, 20);
            this.comboBox_RecordType.TabIndex = 17;
            this.comboBox_RecordType.SelectedIndexChanged += new System.EventHandler(this.comboBox_RecordType_SelectedIndexChanged);
            // 
            // label_SearchType
            // 
            this.label_SearchType.AutoSize = true;
            this.label_SearchType.Location = new System.Drawing.Point(10, 71);
            this.label_SearchType.Name = "label_SearchType";
            this.label_SearchType.Size = new System.Drawing.Size(65, 12);
            this.label_SearchType.TabIndex = 18;
            this.label_SearchType.Text = "SearchType";
            // 
            // radioButton_ByTime
            // 
            this.radioButton_ByTime.AutoSize = true;
            this.radioButton_ByTime.Location = new System.Drawing.Point(0, 8);
            this.radioButton_ByTime.Name = "radioButton_ByTime";
            this.radioButton_ByTime.Size = new System.Drawing.Size(59, 16);
            this.radioButton_ByTime.TabIndex = 19;
            this.radioButton_ByTime.TabStop = true;
            this.radioButton_ByTime.Text = "ByTime";
            this.radioButton_ByTime.UseVisualStyleBackColor = true;
            this.radioButton_ByTime.CheckedChanged += new System.EventHandler(this.radioButton_ByTime_CheckedChanged);
            // 
            // radioButton_ByName
            // 
            this.radioButton_ByName.AutoSize = true;
            this.radioButton_ByName.Location = new System.Drawing.Point(129, 8);
            this.radioButton_ByName.Name = "radioButton_ByName";
            this.radioButton_ByName.Size = new System.Drawing.Size(59, 16);
            this.radioButton_ByName.TabIndex = 20;
            this.radioButton_ByName.TabStop = true;
            this.radioButton_ByName.Text = "ByName";
            this.radioButton_ByName.UseVisualStyleBackColor = true;
            // 
            // label_BeginTime
            // 
            this.label_BeginTime.AutoSize = true;
            this.label_BeginTime.Location = new System.Drawing.Point(10, 99);
            this.label_BeginTime.Name = "label_BeginTime";
            this.label_BeginTime.Size = new System.Drawing.Size(59, 12);
            this.label_BeginTime.TabIndex = 21;
            this.label_BeginTime.Text = "BeginTime";
            // 
            // label_EndTime
            // 
            this.label_EndTime.AutoSize = true;
            this.label_EndTime.Location = new System.Drawing.Point(10, 126);
            this.label_EndTime.Name = "label_EndTime";
            this.label_EndTime.Size = new System.Drawing.Size(47, 12);
            this.label_EndTime.TabIndex = 22;
            this.label_EndTime.Text = "EndTime";
            // 
            // dateTimePicker_BeginDate
            // 
            this.dateTimePicker_BeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_BeginDate.Location = new System.Drawing.Point(97, 93);
            this.dateTimePicker_BeginDate.Name = "dateTimePicker_BeginDate";
            this.dateTimePicker_BeginDate.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker_BeginDate.TabIndex = 23;
            this.dateTimePicker_BeginDate.ValueChanged += new System.EventHandler(this.dateTimePicker_StartDate_ValueChanged);
            // 
            // dateTimePicker_BeginTime
            // 
            this.dateTimePicker_BeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_BeginTime.Location = new System.Drawing.Point(212, 93);
            this.dateTimePicker_BeginTime.Name = "dateTimePicker_BeginTime";
            this.dateTimePicker_BeginTime.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker_BeginTime.TabIndex = 24;
            this.dateTimePicker_BeginTime.Value = new System.DateTime(2023, 1, 9, 0, 0, 0, 0);
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(97, 120);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker_EndDate.TabIndex = 25;
            // 
            // dateTimePicker_EndTime
            // 
            this.dateTimePicker_EndTime.CustomFormat = "";
            this.dateTimePicker_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_EndTime.Location = new System.Drawing.Point(212, 120);
            this.dateTimePicker_EndTime.Name = "dateTimePicker_EndTime";
            this.dateTimePicker_EndTime.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker_EndTime.TabIndex = 26;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(164, 570);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(83, 32);
            this.button_Search.TabIndex = 27;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Download
            // 
            this.button_Download.Location = new System.Drawing.Point(281, 570);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(83, 32);
            this.button_Download.TabIndex = 28;
            this.button_Download.Text = "Download";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 538);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(352, 23);
            this.progressBar1.TabIndex = 29;
            // 
            // radioButton_Video
            // 
            this.radioButton_Video.AutoSize = true;
            this.radioButton_Video.Location = new System.Drawing.Point(0, 10);
            this.radioButton_Video.Name = "radioButton_Video";
            this.radioButton_Video.Size = new System.Drawing.Size(53, 16);
            this.radioButton_Video.TabIndex = 30;
            this.radioButton_Video.TabStop = true;
            this.radioButton_Video.Text = "Video";
            this.radioButton_Video.UseVisualStyleBackColor = true;
            this.radioButton_Video.CheckedChanged += new System.EventHandler(this.radioButton_Video_CheckedChanged);
            // 
            // radioButton_Picture
            // 
            this.radioButton_Picture.AutoSize = true;
            this.radioButton_Picture.Location = new System.Drawing.Point(73, 10);
            this.radioButton_Picture.Name = "radioButton_Picture";
            this.radioButton_Picture.Size = new System.Drawing.Size(65, 16);
            this.radioButton_Picture.TabIndex = 31;
            this.radioButton_Picture.TabStop = true;
            this.radioButton_Picture.Text = "Picture";
            this.radioButton_Picture.UseVisualStyleBackColor = true;
            this.radioButton_Picture.CheckedChanged += new System.EventHandler(this.radioButton_Picture_CheckedChanged);
            // 
            // groupBox_search
            // 
            this.groupBox_search.Controls.Add(this.radioButton_ByTime);
            this.groupBox_search.Controls.Add(this.radioButton_ByName);
            this.groupBox_search.Location = new System.Drawing.Point(97, 63);
            this.groupBox_search.Name = "groupBox_search";
            this.groupBox_search.Size = new System.Drawing.Size(205, 24);
            this.groupBox_search.TabIndex = 32;
            this.groupBox_search.TabStop = false;
            // 
            // groupBox_record
            // 
            this.groupBox_record.Controls.Add(this.radioButton_Video);
            this.groupBox_record.Controls.Add(this.radioButton_Picture);
            this.groupBox_record.Location = new System.Drawing.Point(226, 33);
            this.groupBox_record.Name = "groupBox_record";
            this.groupBox_record.Size = new System.Drawing.Size(138, 32);
            this.groupBox_record.TabIndex = 33;
            this.groupBox_record.TabStop = false;
            // 
            // PlayBackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 614);
            this.Controls.Add(this.groupBox_record);
            this.Controls.Add(this.groupBox_search);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.dateTimePicker_EndTime);
            this.Controls.Add(this.dateTimePicker_EndDate);
            this.Controls.Add(this.dateTimePicker_BeginTime);
            this.Controls.Add(this.dateTimePicker_BeginDate);
            this.Controls.Add(this.label_EndTime);
            this.Controls.Add(this.label_BeginTime);
            this.Controls.Add(this.label_SearchType);
            this.Controls.Add(this.comboBox_RecordType);
            this.Controls.Add(this.comboBox_Channel);
            this.Controls.Add(this.comboBox_DeviceList);
            this.Controls.Add(this.label_RecordType);
            this.Controls.Add(this.label_Channel);
            this.Controls.Add(this.label_DeviceList);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button_slow);
            this.Controls.Add(this.button_fast);
            this.Controls.Add(this.button_pause);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_play);
            this.Controls.Add(this.playbackwindow);
            this.Name = "PlayBackForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PlayBackForm";
            this.Load += new System.EventHandler(this.PlayBackForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlayBackForm_FormClosed);
            this.groupBox_search.ResumeLayout(false);
            this.groupBox_search.PerformLayout();
            this.groupBox_record.ResumeLayout(false);
            this.groupBox_record.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox playbackwindow;
        private System.Windows.Forms.Button button_slow;
        private System.Windows.Forms.Button button_fast;
        private System.Windows.Forms.Button button_pause;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_play;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label_DeviceList;
        private System.Windows.Forms.Label label_Channel;
        private System.Windows.Forms.Label label_RecordType;
        private System.Windows.Forms.ComboBox comboBox_DeviceList;
        private System.Windows.Forms.ComboBox comboBox_Channel;
        private System.Windows.Forms.ComboBox comboBox_RecordType;
        private System.Windows.Forms.Label label_SearchType;
        private System.Windows.Forms.RadioButton radioButton_ByTime;
        private System.Windows.Forms.RadioButton radioButton_ByName;
        private System.Windows.Forms.Label label_BeginTime;
        private System.Windows.Forms.Label label_EndTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_BeginDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_BeginTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndTime;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.RadioButton radioButton_Video;
        private System.Windows.Forms.RadioButton radioButton_Picture;
        private System.Windows.Forms.GroupBox groupBox_search;
        private System.Windows.Forms.GroupBox groupBox_record;
    }
}
