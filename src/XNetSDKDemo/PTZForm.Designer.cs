namespace XNetSDKDemo
{
    partial class PTZForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox_step;
        private System.Windows.Forms.Label label_step;
        private System.Windows.Forms.Label label_PTZControl;
        private System.Windows.Forms.Button button_rightdown;
        private System.Windows.Forms.Button button_down;
        private System.Windows.Forms.Button button_leftdown;
        private System.Windows.Forms.Button button_right;
        private System.Windows.Forms.Button button_left;
        private System.Windows.Forms.Button button_rightup;
        private System.Windows.Forms.Button button_up;
        private System.Windows.Forms.Button button_leftup;
        private System.Windows.Forms.Label label_Aperture;
        private System.Windows.Forms.Label label_Focus;
        private System.Windows.Forms.Label label_Zoom;
        private System.Windows.Forms.Button button_aperture2;
        private System.Windows.Forms.Button button_focus2;
        private System.Windows.Forms.Button button_zoom2;
        private System.Windows.Forms.Button button_aperture1;
        private System.Windows.Forms.Button button_focus1;
        private System.Windows.Forms.Button button_zoom1;

        public int hLoginID;
        public int nChannel; 
        public int nCurIndex;
        private int nStep;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_step = new System.Windows.Forms.ComboBox();
            this.label_step = new System.Windows.Forms.Label();
            this.label_PTZControl = new System.Windows.Forms.Label();
            this.button_rightdown = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.button_leftdown = new System.Windows.Forms.Button();
            this.button_right = new System.Windows.Forms.Button();
            this.button_left = new System.Windows.Forms.Button();
            this.button_rightup = new System.Windows.Forms.Button();
            this.button_up = new System.Windows.Forms.Button();
            this.button_leftup = new System.Windows.Forms.Button();
            this.label_Aperture = new System.Windows.Forms.Label();
            this.label_Focus = new System.Windows.Forms.Label();
            this.label_Zoom = new System.Windows.Forms.Label();
            this.button_aperture2 = new System.Windows.Forms.Button();
            this.button_focus2 = new System.Windows.Forms.Button();
            this.button_zoom2 = new System.Windows.Forms.Button();
            this.button_aperture1 = new System.Windows.Forms.Button();
            this.button_focus1 = new System.Windows.Forms.Button();
            this.button_zoom1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_step
            // 
            this.comboBox_step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_step.FormattingEnabled = true;
            this.comboBox_step.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_step.Location = new System.Drawing.Point(179, 319);
            this.comboBox_step.Name = "comboBox_step";
            this.comboBox_step.Size = new System.Drawing.Size(61, 20);
            this.comboBox_step.TabIndex = 39;
            this.comboBox_step.Tag = "";
            this.comboBox_step.SelectedIndex = 0;
            // 
            // label_step
            // 
            this.label_step.AutoSize = true;
            this.label_step.Location = new System.Drawing.Point(106, 322);
            this.label_step.Name = "label_step";
            this.label_step.Size = new System.Drawing.Size(53, 12);
            this.label_step.TabIndex = 38;
            this.label_step.Text = "PTZ.Step";
            // 
            // label_PTZControl
            // 
            this.label_PTZControl.AutoSize = true;
            this.label_PTZControl.Location = new System.Drawing.Point(96, 233);
            this.label_PTZControl.Name = "label_PTZControl";
            this.label_PTZControl.Size = new System.Drawing.Size(65, 12);
            this.label_PTZControl.TabIndex = 37;
            this.label_PTZControl.Text = "PTZControl";
            // 
            // button_rightdown
            // 
            this.button_rightdown.Location = new System.Drawing.Point(179, 272);
            this.button_rightdown.Name = "button_rightdown";
            this.button_rightdown.Size = new System.Drawing.Size(63, 23);
            this.button_rightdown.TabIndex = 36;
            this.button_rightdown.Text = "rightdown";
            this.button_rightdown.UseVisualStyleBackColor = true;
            this.button_rightdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_rightdown_MouseDown);
            this.button_rightdown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_rightdown_MouseUp);
            // 
            // button_down
            // 
            this.button_down.Location = new System.Drawing.Point(98, 272);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(63, 23);
            this.button_down.TabIndex = 35;
            this.button_down.Text = "down";
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_down_MouseDown);
            this.button_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_down_MouseUp);
            // 
            // button_leftdown
            // 
            this.button_leftdown.Location = new System.Drawing.Point(17, 272);
            this.button_leftdown.Name = "button_leftdown";
            this.button_leftdown.Size = new System.Drawing.Size(63, 23);
            this.button_leftdown.TabIndex = 34;
            this.button_leftdown.Text = "leftdown";
            this.button_leftdown.UseVisualStyleBackColor = true;
            this.button_leftdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_leftdown_MouseDown);
            this.button_leftdown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_leftdown_MouseUp);
            // 
            // button_right
            // 
            this.button_right.Location = new System.Drawing.Point(179, 228);
            this.button_right.Name = "button_right";
            this.button_right.Size = new System.Drawing.Size(63, 23);
            this.button_right.TabIndex = 33;
            this.button_right.Text = "right";
            this.button_right.UseVisualStyleBackColor = true;
            this.button_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_right_MouseDown);
            this.button_right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_right_MouseUp);
            // 
            // button_left
            // 
            this.button_left.Location = new System.Drawing.Point(17, 228);
            this.button_left.Name = "button_left";
            this.button_left.Size = new System.Drawing.Size(63, 23);
            this.button_left.TabIndex = 32;
            this.button_left.Text = "left";
            this.button_left.UseVisualStyleBackColor = true;
            this.button_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_left_MouseDown);
            this.button_left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_left_MouseUp);
            // 
            // button_rightup
            // 
            this.button_rightup.Location = new System.Drawing.Point(179, 182);
            this.button_rightup.Name = "button_rightup";
            this.button_rightup.Size = new System.Drawing.Size(63, 23);
            this.button_rightup.TabIndex = 31;
            this.button_rightup.Text = "rightup";
            this.button_rightup.UseVisualStyleBackColor = true;
            this.button_rightup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_rightup_MouseDown);
            this.button_rightup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_rightup_MouseUp);
            // 
            // button_up
            // 
            this.button_up.Location = new System.Drawing.Point(98, 182);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(63, 23);
            this.button_up.TabIndex = 30;
            this.button_up.Text = "up";
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_up_MouseDown);
            this.button_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_up_MouseUp);
            // 
            // button_leftup
            // 
            this.button_leftup.Location = new System.Drawing.Point(17, 182);
            this.button_leftup.Name = "button_leftup";
            this.button_leftup.Size = new System.Drawing.Size(63, 23);
            this.button_leftup.TabIndex = 29;
            this.button_leftup.Text = "leftup";
            this.button_leftup.UseVisualStyleBackColor = true;
            this.button_leftup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_leftup_MouseDown);
            this.button_leftup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_leftup_MouseUp);
            // 
            // label_Aperture
            // 
            this.label_Aperture.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Aperture.AutoSize = true;
            this.label_Aperture.Location = new System.Drawing.Point(106, 123);
            this.label_Aperture.Name = "label_Aperture";
            this.label_Aperture.Size = new System.Drawing.Size(53, 12);
            this.label_Aperture.TabIndex = 28;
            this.label_Aperture.Text = "Aperture";
            this.label_Aperture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Focus
            // 
            this.label_Focus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Focus.AutoSize = true;
            this.label_Focus.Location = new System.Drawing.Point(106, 75);
            this.label_Focus.Name = "label_Focus";
            this.label_Focus.Size = new System.Drawing.Size(53, 12);
            this.label_Focus.TabIndex = 27;
            this.label_Focus.Text = "Focus   ";
            this.label_Focus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zoom
            // 
            this.label_Zoom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Zoom.AutoSize = true;
            this.label_Zoom.Location = new System.Drawing.Point(106, 31);
            this.label_Zoom.Name = "label_Zoom";
            this.label_Zoom.Size = new System.Drawing.Size(53, 12);
            this.label_Zoom.TabIndex = 26;
            this.label_Zoom.Text = "Zoom    ";
            this.label_Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_aperture2
            // 
            this.button_aperture2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_aperture2.Location = new System.Drawing.Point(193, 116);
            this.button_aperture2.Name = "button_aperture2";
            this.button_aperture2.Size = new System.Drawing.Size(25, 25);
            this.button_aperture2.TabIndex = 25;
            this.button_aperture2.Text = "-";
            this.button_aperture2.UseVisualStyleBackColor = true;
            this.button_aperture2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_aperture2_MouseDown);
            this.button_aperture2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_aperture2_MouseUp);
            // 
            // button_focus2
            // 
            this.button_focus2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_focus2.Location = new System.Drawing.Point(193, 68);
            this.button_focus2.Name = "button_focus2";
            this.button_focus2.Size = new System.Drawing.Size(25, 25);
            this.button_focus2.TabIndex = 24;
            this.button_focus2.Text = "-";
            this.button_focus2.UseVisualStyleBackColor = true;
            this.button_focus2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_focus2_MouseDown);
            this.button_focus2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_focus2_MouseUp);
            // 
            // button_zoom2
            // 
            this.button_zoom2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_zoom2.Location = new System.Drawing.Point(193, 24);
            this.button_zoom2.Name = "button_zoom2";
            this.button_zoom2.Size = new System.Drawing.Size(25, 25);
            this.button_zoom2.TabIndex = 23;
            this.button_zoom2.Text = "-";
            this.button_zoom2.UseVisualStyleBackColor = true;
            this.button_zoom2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_zoom2_MouseDown);
            this.button_zoom2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_zoom2_MouseUp);
            // 
            // button_aperture1
            // 
            this.button_aperture1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_aperture1.Location = new System.Drawing.Point(39, 116);
            this.button_aperture1.Name = "button_aperture1";
            this.button_aperture1.Size = new System.Drawing.Size(25, 25);
            this.button_aperture1.TabIndex = 22;
            this.button_aperture1.Text = "+";
            this.button_aperture1.UseVisualStyleBackColor = true;
            this.button_aperture1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_aperture1_MouseDown);
            this.button_aperture1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_aperture1_MouseUp);
            // 
            // button_focus1
            // 
            this.button_focus1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_focus1.Location = new System.Drawing.Point(39, 68);
            this.button_focus1.Name = "button_focus1";
            this.button_focus1.Size = new System.Drawing.Size(25, 25);
            this.button_focus1.TabIndex = 21;
            this.button_focus1.Text = "+";
            this.button_focus1.UseVisualStyleBackColor = true;
            this.button_focus1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_focus1_MouseDown);
            this.button_focus1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_focus1_MouseUp);
            // 
            // button_zoom1
            // 
            this.button_zoom1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_zoom1.Location = new System.Drawing.Point(39, 24);
            this.button_zoom1.Name = "button_zoom1";
            this.button_zoom1.Size = new System.Drawing.Size(25, 25);
            this.button_zoom1.TabIndex = 20;
            this.button_zoom1.Text = "+";
            this.button_zoom1.UseVisualStyleBackColor = true;
            this.button_zoom1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_zoom1_MouseDown);
            this.button_zoom1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_zoom1_MouseUp);
            // 
            // PTZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 367);
            this.Controls.Add(this.comboBox_step);
            this.Controls.Add(this.label_step);
            this.Controls.Add(this.label_PTZControl);
            this.Controls.Add(this.button_rightdown);
            this.Controls.Add(this.button_down);
            this.Controls.Add(this.button_leftdown);
            this.Controls.Add(this.button_right);
            this.Controls.Add(this.button_left);
            this.Controls.Add(this.button_rightup);
            this.Controls.Add(this.button_up);
            this.Controls.Add(this.button_leftup);
            this.Controls.Add(this.label_Aperture);
            this.Controls.Add(this.label_Focus);
            this.Controls.Add(this.label_Zoom);
            this.Controls.Add(this.button_aperture2);
            this.Controls.Add(this.button_focus2);
            this.Controls.Add(this.button_zoom2);
            this.Controls.Add(this.button_aperture1);
            this.Controls.Add(this.button_focus1);
            this.Controls.Add(this.button_zoom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PTZForm";
            this.Text = "PTZForm";
            this.Load += new System.EventHandler(this.PTZForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
