namespace LapToy
{
    partial class MainForm
    {
        #region Windows Forms Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.textBox = new System.Windows.Forms.TextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.groupMenu = new System.Windows.Forms.GroupBox();
            this.Shapes = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Ballons = new System.Windows.Forms.RadioButton();
            this.Animals = new System.Windows.Forms.RadioButton();
            this.Letters = new System.Windows.Forms.RadioButton();
            this.Photos = new System.Windows.Forms.RadioButton();
            this.Colors = new System.Windows.Forms.RadioButton();
            this.photosBox = new System.Windows.Forms.PictureBox();
            this.ColorBox = new System.Windows.Forms.TextBox();
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.groupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photosBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(328, 398);
            this.textBox.TabIndex = 3;
            // 
            // buttonStop
            // 
            this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStop.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonStop.Location = new System.Drawing.Point(140, 113);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(121, 23);
            this.buttonStop.TabIndex = 1;
            this.buttonStop.Text = "Exit";
            this.buttonStop.Click += new System.EventHandler(this.ButtonStopClick);
            // 
            // buttonStart
            // 
            this.buttonStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStart.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonStart.Location = new System.Drawing.Point(140, 84);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(121, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "Continue";
            this.buttonStart.Click += new System.EventHandler(this.ButtonStartClick);
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.ErrorImage = null;
            this.pictureBox.Image = global::LapToy.Properties.Resources.logo;
            this.pictureBox.InitialImage = null;
            this.pictureBox.Location = new System.Drawing.Point(5, 0);
            this.pictureBox.MinimumSize = new System.Drawing.Size(100, 100);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(328, 398);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 6;
            this.pictureBox.TabStop = false;
            // 
            // groupMenu
            // 
            this.groupMenu.BackColor = System.Drawing.Color.SeaShell;
            this.groupMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupMenu.Controls.Add(this.Shapes);
            this.groupMenu.Controls.Add(this.pictureBox1);
            this.groupMenu.Controls.Add(this.Ballons);
            this.groupMenu.Controls.Add(this.Animals);
            this.groupMenu.Controls.Add(this.buttonStart);
            this.groupMenu.Controls.Add(this.buttonStop);
            this.groupMenu.Controls.Add(this.Letters);
            this.groupMenu.Controls.Add(this.Photos);
            this.groupMenu.Controls.Add(this.Colors);
            this.groupMenu.Location = new System.Drawing.Point(23, 75);
            this.groupMenu.Name = "groupMenu";
            this.groupMenu.Size = new System.Drawing.Size(267, 182);
            this.groupMenu.TabIndex = 7;
            this.groupMenu.TabStop = false;
            this.groupMenu.Text = "ShiftH Menu";
            this.groupMenu.Visible = false;
            // 
            // Shapes
            // 
            this.Shapes.AutoSize = true;
            this.Shapes.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Shapes.Location = new System.Drawing.Point(13, 95);
            this.Shapes.Name = "Shapes";
            this.Shapes.Size = new System.Drawing.Size(62, 18);
            this.Shapes.TabIndex = 10;
            this.Shapes.TabStop = true;
            this.Shapes.Text = "Shapes";
            this.Shapes.UseVisualStyleBackColor = true;
            this.Shapes.CheckedChanged += new System.EventHandler(this.Shapes_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LapToy.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(140, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(121, 69);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // Ballons
            // 
            this.Ballons.AutoSize = true;
            this.Ballons.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Ballons.Location = new System.Drawing.Point(13, 71);
            this.Ballons.Name = "Ballons";
            this.Ballons.Size = new System.Drawing.Size(66, 18);
            this.Ballons.TabIndex = 8;
            this.Ballons.TabStop = true;
            this.Ballons.Text = "Balloons";
            this.Ballons.UseVisualStyleBackColor = true;
            this.Ballons.CheckedChanged += new System.EventHandler(this.Ballons_CheckedChanged);
            // 
            // Animals
            // 
            this.Animals.AutoSize = true;
            this.Animals.Enabled = false;
            this.Animals.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Animals.Location = new System.Drawing.Point(13, 119);
            this.Animals.Name = "Animals";
            this.Animals.Size = new System.Drawing.Size(63, 18);
            this.Animals.TabIndex = 3;
            this.Animals.TabStop = true;
            this.Animals.Text = "Animals";
            this.Animals.UseVisualStyleBackColor = true;
            this.Animals.Visible = false;
            this.Animals.CheckedChanged += new System.EventHandler(this.Animals_CheckedChanged);
            // 
            // Letters
            // 
            this.Letters.AutoSize = true;
            this.Letters.Enabled = false;
            this.Letters.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Letters.Location = new System.Drawing.Point(13, 143);
            this.Letters.Name = "Letters";
            this.Letters.Size = new System.Drawing.Size(59, 18);
            this.Letters.TabIndex = 2;
            this.Letters.TabStop = true;
            this.Letters.Text = "Letters";
            this.Letters.UseVisualStyleBackColor = true;
            this.Letters.Visible = false;
            this.Letters.CheckedChanged += new System.EventHandler(this.Letters_CheckedChanged);
            // 
            // Photos
            // 
            this.Photos.AutoSize = true;
            this.Photos.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Photos.Location = new System.Drawing.Point(13, 47);
            this.Photos.Name = "Photos";
            this.Photos.Size = new System.Drawing.Size(58, 18);
            this.Photos.TabIndex = 1;
            this.Photos.TabStop = true;
            this.Photos.Text = "Photos";
            this.Photos.UseVisualStyleBackColor = true;
            this.Photos.Visible = false;
            this.Photos.CheckedChanged += new System.EventHandler(this.Photos_CheckedChanged);
            // 
            // Colors
            // 
            this.Colors.AutoSize = true;
            this.Colors.Checked = true;
            this.Colors.Font = new System.Drawing.Font("Ravie", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Colors.Location = new System.Drawing.Point(13, 23);
            this.Colors.Name = "Colors";
            this.Colors.Size = new System.Drawing.Size(56, 18);
            this.Colors.TabIndex = 0;
            this.Colors.TabStop = true;
            this.Colors.Text = "Colors";
            this.Colors.UseVisualStyleBackColor = true;
            this.Colors.CheckedChanged += new System.EventHandler(this.Colors_CheckedChanged);
            // 
            // photosBox
            // 
            this.photosBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photosBox.ErrorImage = null;
            this.photosBox.InitialImage = null;
            this.photosBox.Location = new System.Drawing.Point(0, 0);
            this.photosBox.Name = "photosBox";
            this.photosBox.Size = new System.Drawing.Size(328, 398);
            this.photosBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.photosBox.TabIndex = 8;
            this.photosBox.TabStop = false;
            // 
            // ColorBox
            // 
            this.ColorBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ColorBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ColorBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColorBox.Enabled = false;
            this.ColorBox.Location = new System.Drawing.Point(0, 0);
            this.ColorBox.Multiline = true;
            this.ColorBox.Name = "ColorBox";
            this.ColorBox.ReadOnly = true;
            this.ColorBox.Size = new System.Drawing.Size(328, 398);
            this.ColorBox.TabIndex = 9;
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(0, 0);
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash1.OcxState")));
            this.axShockwaveFlash1.Size = new System.Drawing.Size(328, 398);
            this.axShockwaveFlash1.TabIndex = 10;
            this.axShockwaveFlash1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Ravie", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "Remember: Shift-H to quit (Don\'t tell Your Baby).";
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(328, 398);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupMenu);
            this.Controls.Add(this.ColorBox);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.photosBox);
            this.Controls.Add(this.axShockwaveFlash1);
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "shift [H]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.groupMenu.ResumeLayout(false);
            this.groupMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photosBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelMousePosition;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.GroupBox groupMenu;
        private System.Windows.Forms.RadioButton Animals;
        private System.Windows.Forms.RadioButton Letters;
        private System.Windows.Forms.RadioButton Photos;
        private System.Windows.Forms.RadioButton Colors;
        private System.Windows.Forms.RadioButton Ballons;
        private System.Windows.Forms.PictureBox photosBox;
        private System.Windows.Forms.TextBox ColorBox;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton Shapes;
        private System.Windows.Forms.TextBox textBox;
    }
}
