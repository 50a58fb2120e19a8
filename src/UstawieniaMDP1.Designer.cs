namespace MDD_256T
{
    partial class UstawieniaMDP1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MDP1SendButton = new System.Windows.Forms.Button();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.A2label = new System.Windows.Forms.Label();
            this.A1label = new System.Windows.Forms.Label();
            this.minA2 = new System.Windows.Forms.Label();
            this.maxA2 = new System.Windows.Forms.Label();
            this.minA1 = new System.Windows.Forms.Label();
            this.maxA1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.typLabel = new System.Windows.Forms.Label();
            this.NDSlabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.zakresLabel = new System.Windows.Forms.Label();
            this.ErrorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "% zakresu",
            "%DGW",
            "ppm",
            "%v/v"});
            this.comboBox1.Location = new System.Drawing.Point(14, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(104, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(243, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kierunek alarmów:\r\nniedobór └┐\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "jednostka pomiarowa";
            // 
            // MDP1SendButton
            // 
            this.MDP1SendButton.Location = new System.Drawing.Point(296, 296);
            this.MDP1SendButton.Name = "MDP1SendButton";
            this.MDP1SendButton.Size = new System.Drawing.Size(75, 23);
            this.MDP1SendButton.TabIndex = 4;
            this.MDP1SendButton.Text = "wyślij";
            this.MDP1SendButton.UseVisualStyleBackColor = true;
            // 
            // trackBar2
            // 
            this.trackBar2.LargeChange = 10;
            this.trackBar2.Location = new System.Drawing.Point(26, 19);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(304, 45);
            this.trackBar2.TabIndex = 9;
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.Value = 100;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // trackBar3
            // 
            this.trackBar3.LargeChange = 10;
            this.trackBar3.Location = new System.Drawing.Point(26, 19);
            this.trackBar3.Maximum = 100;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(307, 45);
            this.trackBar3.TabIndex = 10;
            this.trackBar3.TickFrequency = 100;
            this.trackBar3.Value = 100;
            this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(383, 326);
            this.label5.TabIndex = 12;
            this.label5.Text = "odczyt...";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // A2label
            // 
            this.A2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.A2label.Location = new System.Drawing.Point(148, 56);
            this.A2label.Name = "A2label";
            this.A2label.Size = new System.Drawing.Size(60, 20);
            this.A2label.TabIndex = 15;
            this.A2label.Text = "A2";
            this.A2label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // A1label
            // 
            this.A1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.A1label.Location = new System.Drawing.Point(149, 56);
            this.A1label.Name = "A1label";
            this.A1label.Size = new System.Drawing.Size(60, 20);
            this.A1label.TabIndex = 16;
            this.A1label.Text = "A1";
            this.A1label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // minA2
            // 
            this.minA2.AutoSize = true;
            this.minA2.Location = new System.Drawing.Point(26, 56);
            this.minA2.Name = "minA2";
            this.minA2.Size = new System.Drawing.Size(35, 13);
            this.minA2.TabIndex = 19;
            this.minA2.Text = "label3";
            this.minA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maxA2
            // 
            this.maxA2.AutoSize = true;
            this.maxA2.Location = new System.Drawing.Point(295, 56);
            this.maxA2.Name = "maxA2";
            this.maxA2.Size = new System.Drawing.Size(35, 13);
            this.maxA2.TabIndex = 20;
            this.maxA2.Text = "label3";
            this.maxA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minA1
            // 
            this.minA1.AutoSize = true;
            this.minA1.Location = new System.Drawing.Point(26, 56);
            this.minA1.Name = "minA1";
            this.minA1.Size = new System.Drawing.Size(35, 13);
            this.minA1.TabIndex = 21;
            this.minA1.Text = "label3";
            this.minA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maxA1
            // 
            this.maxA1.AutoSize = true;
            this.maxA1.Location = new System.Drawing.Point(301, 56);
            this.maxA1.Name = "maxA1";
            this.maxA1.Size = new System.Drawing.Size(35, 13);
            this.maxA1.TabIndex = 22;
            this.maxA1.Text = "label3";
            this.maxA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "2",
            "3",
            "5"});
            this.comboBox2.Location = new System.Drawing.Point(128, 34);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(104, 21);
            this.comboBox2.TabIndex = 32;
            this.comboBox2.Visible = false;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.maxA2);
            this.groupBox2.Controls.Add(this.minA2);
            this.groupBox2.Controls.Add(this.A2label);
            this.groupBox2.Controls.Add(this.trackBar2);
            this.groupBox2.Location = new System.Drawing.Point(15, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 85);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.maxA1);
            this.groupBox3.Controls.Add(this.minA1);
            this.groupBox3.Controls.Add(this.A1label);
            this.groupBox3.Controls.Add(this.trackBar3);
            this.groupBox3.Location = new System.Drawing.Point(12, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(359, 85);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // typLabel
            // 
            this.typLabel.Location = new System.Drawing.Point(243, 9);
            this.typLabel.Name = "typLabel";
            this.typLabel.Size = new System.Drawing.Size(130, 13);
            this.typLabel.TabIndex = 30;
            this.typLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NDSlabel
            // 
            this.NDSlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NDSlabel.Location = new System.Drawing.Point(246, 68);
            this.NDSlabel.Name = "NDSlabel";
            this.NDSlabel.Size = new System.Drawing.Size(127, 17);
            this.NDSlabel.TabIndex = 31;
            this.NDSlabel.Text = "NDS";
            this.NDSlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(125, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "zakres pomiarowy";
            // 
            // unitLabel
            // 
            this.unitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.unitLabel.Location = new System.Drawing.Point(12, 32);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(107, 23);
            this.unitLabel.TabIndex = 33;
            this.unitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zakresLabel
            // 
            this.zakresLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zakresLabel.Location = new System.Drawing.Point(125, 32);
            this.zakresLabel.Name = "zakresLabel";
            this.zakresLabel.Size = new System.Drawing.Size(107, 23);
            this.zakresLabel.TabIndex = 34;
            this.zakresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.Location = new System.Drawing.Point(3, 0);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(380, 326);
            this.ErrorLabel.TabIndex = 35;
            this.ErrorLabel.Text = "ERROR";
            this.ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UstawieniaMDP1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 326);
            this.Controls.Add(this.ErrorLabel);
            this.Controls.Add(this.NDSlabel);
            this.Controls.Add(this.zakresLabel);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.typLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.MDP1SendButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label5);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaMDP1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana progów";
            this.Load += new System.EventHandler(this.UstawieniaMDP1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label A2label;
        private System.Windows.Forms.Label A1label;
        private System.Windows.Forms.Label minA2;
        private System.Windows.Forms.Label maxA2;
        private System.Windows.Forms.Label minA1;
        private System.Windows.Forms.Label maxA1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button MDP1SendButton;
        private System.Windows.Forms.Label typLabel;
        private System.Windows.Forms.Label NDSlabel;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label zakresLabel;
        private System.Windows.Forms.Label ErrorLabel;
    }
}
