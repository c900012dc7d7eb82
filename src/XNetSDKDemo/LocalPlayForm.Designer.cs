namespace XNetSDKDemo
{
    partial class LocalPlayForm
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
            this.playwindow = new System.Windows.Forms.GroupBox();
            this.button_open = new System.Windows.Forms.Button();
            this.button_pause = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // playwindow
            // 
            this.playwindow.Location = new System.Drawing.Point(12, 12);
            this.playwindow.Name = "playwindow";
            this.playwindow.Size = new System.Drawing.Size(640, 400);
            this.playwindow.TabIndex = 0;
            this.playwindow.TabStop = false;
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(12, 426);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(83, 32);
            this.button_open.TabIndex = 1;
            this.button_open.Text = "Open";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // button_pause
            // 
            this.button_pause.Location = new System.Drawing.Point(424, 426);
            this.button_pause.Name = "button_pause";
            this.button_pause.Size = new System.Drawing.Size(83, 32);
            this.button_pause.TabIndex = 2;
            this.button_pause.Text = "Pause";
            this.button_pause.UseVisualStyleBackColor = true;
            this.button_pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(569, 426);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(83, 32);
            this.button_stop.TabIndex = 3;
            this.button_stop.Text = "Stop";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // LocalPlayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 470);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_pause);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.playwindow);
            this.Name = "LocalPlayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LocalPlayForm";
            this.Load += new System.EventHandler(this.LocalPlayForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocalPlayForm_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox playwindow;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Button button_pause;
        private System.Windows.Forms.Button button_stop;
    }
}
