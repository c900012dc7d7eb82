namespace XNetSDKDemo
{
    partial class ColorForm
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
            this.label_Bright = new System.Windows.Forms.Label();
            this.label_Contrast = new System.Windows.Forms.Label();
            this.label_Saturation = new System.Windows.Forms.Label();
            this.button_Default = new System.Windows.Forms.Button();
            this.label_Hue = new System.Windows.Forms.Label();
            this.trackBar_Bright = new System.Windows.Forms.TrackBar();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.trackBar_Saturation = new System.Windows.Forms.TrackBar();
            this.trackBar_Hue = new System.Windows.Forms.TrackBar();
            this.label_BrightValue = new System.Windows.Forms.Label();
            this.label_ContrastValue = new System.Windows.Forms.Label();
            this.label_SaturationValue = new System.Windows.Forms.Label();
            this.label_HueValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Bright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Hue)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Bright
            // 
            this.label_Bright.AutoSize = true;
            this.label_Bright.Location = new System.Drawing.Point(14, 26);
            this.label_Bright.Name = "label_Bright";
            this.label_Bright.Size = new System.Drawing.Size(41, 12);
            this.label_Bright.TabIndex = 0;
            this.label_Bright.Text = "Bright";
            // 
            // label_Contrast
            // 
            this.label_Contrast.AutoSize = true;
            this.label_Contrast.Location = new System.Drawing.Point(14, 69);
            this.label_Contrast.Name = "label_Contrast";
            this.label_Contrast.Size = new System.Drawing.Size(53, 12);
            this.label_Contrast.TabIndex = 1;
            this.label_Contrast.Text = "Contrast";
            // 
            // label_Saturation
            // 
            this.label_Saturation.AutoSize = true;
            this.label_Saturation.Location = new System.Drawing.Point(14, 112);
            this.label_Saturation.Name = "label_Saturation";
            this.label_Saturation.Size = new System.Drawing.Size(65, 12);
            this.label_Saturation.TabIndex = 2;
            this.label_Saturation.Text = "Saturation";
            // 
            // button_Default
            // 
            this.button_Default.Location = new System.Drawing.Point(197, 226);
            this.button_Default.Name = "button_Default";
            this.button_Default.Size = new System.Drawing.Size(75, 23);
            this.button_Default.TabIndex = 3;
            this.button_Default.Text = "Default";
            this.button_Default.UseVisualStyleBackColor = true;
            this.button_Default.Click += new System.EventHandler(this.button_Default_Click);
            // 
            // label_Hue
            // 
            this.label_Hue.AutoSize = true;
            this.label_Hue.Location = new System.Drawing.Point(14, 155);
            this.label_Hue.Name = "label_Hue";
            this.label_Hue.Size = new System.Drawing.Size(23, 12);
            this.label_Hue.TabIndex = 4;
            this.label_Hue.Text = "Hue";
            // 
            // trackBar_Bright
            // 
            this.trackBar_Bright.Location = new System.Drawing.Point(85, 26);
            this.trackBar_Bright.Maximum = 128;
            this.trackBar_Bright.Name = "trackBar_Bright";
            this.trackBar_Bright.Size = new System.Drawing.Size(134, 45);
            this.trackBar_Bright.TabIndex = 5;
            this.trackBar_Bright.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Bright.Value = 64;
            this.trackBar_Bright.ValueChanged += new System.EventHandler(this.trackBar_Bright_Scroll);
            this.trackBar_Bright.Scroll += new System.EventHandler(this.trackBar_Bright_Scroll);
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.Location = new System.Drawing.Point(85, 69);
            this.trackBar_Contrast.Maximum = 128;
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(134, 45);
            this.trackBar_Contrast.TabIndex = 6;
            this.trackBar_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Contrast.Value = 64;
            this.trackBar_Contrast.ValueChanged += new System.EventHandler(this.trackBar_Contrast_Scroll);
            this.trackBar_Contrast.Scroll += new System.EventHandler(this.trackBar_Contrast_Scroll);
            // 
            // trackBar_Saturation
            // 
            this.trackBar_Saturation.Location = new System.Drawing.Point(85, 112);
            this.trackBar_Saturation.Maximum = 128;
            this.trackBar_Saturation.Name = "trackBar_Saturation";
            this.trackBar_Saturation.Size = new System.Drawing.Size(134, 45);
            this.trackBar_Saturation.TabIndex = 7;
            this.trackBar_Saturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Saturation.Value = 64;
            this.trackBar_Saturation.ValueChanged += new System.EventHandler(this.trackBar_Saturation_Scroll);
            this.trackBar_Saturation.Scroll += new System.EventHandler(this.trackBar_Saturation_Scroll);
            // 
            // trackBar_Hue
            // 
            this.trackBar_Hue.Location = new System.Drawing.Point(85, 155);
            this.trackBar_Hue.Maximum = 128;
            this.trackBar_Hue.Name = "trackBar_Hue";
            this.trackBar_Hue.Size = new System.Drawing.Size(134, 45);
            this.trackBar_Hue.TabIndex = 8;
            this.trackBar_Hue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Hue.Value = 64;
            this.trackBar_Hue.ValueChanged += new System.EventHandler(this.trackBar_Hue_Scroll);
            this.trackBar_Hue.Scroll += new System.EventHandler(this.trackBar_Hue_Scroll);
            // 
            // label_BrightValue
            // 
            this.label_BrightValue.AutoSize = true;
            this.label_BrightValue.Location = new System.Drawing.Point(239, 26);
            this.label_BrightValue.Name = "label_BrightValue";
            this.label_BrightValue.Size = new System.Drawing.Size(23, 12);
            this.label_BrightValue.TabIndex = 9;
            this.label_BrightValue.Text = "64%";
            // 
            // label_ContrastValue
            // 
            this.label_ContrastValue.AutoSize = true;
            this.label_ContrastValue.Location = new System.Drawing.Point(239, 69);
            this.label_ContrastValue.Name = "label_ContrastValue";
            this.label_ContrastValue.Size = new System.Drawing.Size(23, 12);
            this.label_ContrastValue.TabIndex = 10;
            this.label_ContrastValue.Text = "64%";
            // 
            // label_SaturationValue
            // 
            this.label_SaturationValue.AutoSize = true;
            this.label_SaturationValue.Location = new System.Drawing.Point(239, 112);
            this.label_SaturationValue.Name = "label_SaturationValue";
            this.label_SaturationValue.Size = new System.Drawing.Size(23, 12);
            this.label_SaturationValue.TabIndex = 11;
            this.label_SaturationValue.Text = "64%";
            // 
            // label_HueValue
            // 
            this.label_HueValue.AutoSize = true;
            this.label_HueValue.Location = new System.Drawing.Point(239, 155);
            this.label_HueValue.Name = "label_HueValue";
            this.label_HueValue.Size = new System.Drawing.Size(23, 12);
            this.label_HueValue.TabIndex = 12;
            this.label_HueValue.Text = "64%";
            // 
            // ColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.label_HueValue);
            this.Controls.Add(this.label_SaturationValue);
            this.Controls.Add(this.label_ContrastValue);
            this.Controls.Add(this.label_BrightValue);
            this.Controls.Add(this.trackBar_Hue);
            this.Controls.Add(this.trackBar_Saturation);
            this.Controls.Add(this.trackBar_Contrast);
            this.Controls.Add(this.trackBar_Bright);
            this.Controls.Add(this.label_Hue);
            this.Controls.Add(this.button_Default);
            this.Controls.Add(this.label_Saturation);
            this.Controls.Add(this.label_Contrast);
            this.Controls.Add(this.label_Bright);
            this.MaximizeBox = false;
            this.Name = "ColorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ColorForm";
            this.Load += new System.EventHandler(this.ColorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Bright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Hue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Bright;
        private System.Windows.Forms.Label label_Contrast;
        private System.Windows.Forms.Label label_Saturation;
        private System.Windows.Forms.Button button_Default;
        private System.Windows.Forms.Label label_Hue;
        private System.Windows.Forms.TrackBar trackBar_Bright;
        private System.Windows.Forms.TrackBar trackBar_Contrast;
        private System.Windows.Forms.TrackBar trackBar_Saturation;
        private System.Windows.Forms.TrackBar trackBar_Hue;
        private System.Windows.Forms.Label label_BrightValue;
        private System.Windows.Forms.Label label_ContrastValue;
        private System.Windows.Forms.Label label_SaturationValue;
        private System.Windows.Forms.Label label_HueValue;
    }
}
