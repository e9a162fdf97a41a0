namespace GalvoMex
{
    partial class ModifyAppForm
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
            this.AddForm_Icon = new System.Windows.Forms.Label();
            this.AddForm_OptionStart = new System.Windows.Forms.Label();
            this.AddForm_DefinedName = new System.Windows.Forms.Label();
            this.AddForm_ExePath = new System.Windows.Forms.Label();
            this.AddForm_AppName = new System.Windows.Forms.Label();
            this.AddForm_Title = new System.Windows.Forms.Label();
            this.tbOptionStart = new System.Windows.Forms.TextBox();
            this.btnChangeIcon = new System.Windows.Forms.Button();
            this.tbDisplayName = new System.Windows.Forms.TextBox();
            this.tbExePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.AppName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ModifyForm_Icon = new System.Windows.Forms.Label();
            this.ModifyForm_Option = new System.Windows.Forms.Label();
            this.ModifyForm_Display = new System.Windows.Forms.Label();
            this.ModifyForm_ExePath = new System.Windows.Forms.Label();
            this.ModifyForm_App = new System.Windows.Forms.Label();
            this.ModifyForm_Title = new System.Windows.Forms.Label();
            this.pbIconSelected = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbIconSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // AddForm_Icon
            // 
            this.AddForm_Icon.AutoSize = true;
            this.AddForm_Icon.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.AddForm_Icon.ForeColor = System.Drawing.Color.Black;
            this.AddForm_Icon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddForm_Icon.Location = new System.Drawing.Point(-116, 221);
            this.AddForm_Icon.Name = "AddForm_Icon";
            this.AddForm_Icon.Size = new System.Drawing.Size(36, 16);
            this.AddForm_Icon.TabIndex = 20;
            this.AddForm_Icon.Text = "Icon";
            // 
            // AddForm_OptionStart
            // 
            this.AddForm_OptionStart.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.AddForm_OptionStart.ForeColor = System.Drawing.Color.Black;
            this.AddForm_OptionStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddForm_OptionStart.Location = new System.Drawing.Point(-116, 169);
            this.AddForm_OptionStart.Name = "AddForm_OptionStart";
            this.AddForm_OptionStart.Size = new System.Drawing.Size(127, 23);
            this.AddForm_OptionStart.TabIndex = 18;
            this.AddForm_OptionStart.Text = "Option Start:";
            // 
            // AddForm_DefinedName
            // 
            this.AddForm_DefinedName.AutoSize = true;
            this.AddForm_DefinedName.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.AddForm_DefinedName.ForeColor = System.Drawing.Color.Black;
            this.AddForm_DefinedName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddForm_DefinedName.Location = new System.Drawing.Point(-116, 122);
            this.AddForm_DefinedName.Name = "AddForm_DefinedName";
            this.AddForm_DefinedName.Size = new System.Drawing.Size(101, 16);
            this.AddForm_DefinedName.TabIndex = 19;
            this.AddForm_DefinedName.Text = "Display Name:";
            // 
            // AddForm_ExePath
            // 
            this.AddForm_ExePath.AutoSize = true;
            this.AddForm_ExePath.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.AddForm_ExePath.ForeColor = System.Drawing.Color.Black;
            this.AddForm_ExePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddForm_ExePath.Location = new System.Drawing.Point(-116, 76);
            this.AddForm_ExePath.Name = "AddForm_ExePath";
            this.AddForm_ExePath.Size = new System.Drawing.Size(72, 16);
            this.AddForm_ExePath.TabIndex = 17;
            this.AddForm_ExePath.Text = "Exe Path:";
            // 
            // AddForm_AppName
            // 
            this.AddForm_AppName.AutoSize = true;
            this.AddForm_AppName.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.AddForm_AppName.ForeColor = System.Drawing.Color.Black;
            this.AddForm_AppName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddForm_AppName.Location = new System.Drawing.Point(-116, 28);
            this.AddForm_AppName.Name = "AddForm_AppName";
            this.AddForm_AppName.Size = new System.Drawing.Size(77, 16);
            this.AddForm_AppName.TabIndex = 16;
            this.AddForm_AppName.Text = "App Name";
            // 
            // AddForm_Title
            // 
            this.AddForm_Title.AutoSize = true;
            this.AddForm_Title.Font = new System.Drawing.Font("MS PGothic", 16F);
            this.AddForm_Title.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.AddForm_Title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddForm_Title.Location = new System.Drawing.Point(-117, -26);
            this.AddForm_Title.Name = "AddForm_Title";
            this.AddForm_Title.Size = new System.Drawing.Size(385, 22);
            this.AddForm_Title.TabIndex = 15;
            this.AddForm_Title.Text = "Add a New Applictation to the Launcher:";
            // 
            // tbOptionStart
            // 
            this.tbOptionStart.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.tbOptionStart.Location = new System.Drawing.Point(159, 209);
            this.tbOptionStart.Name = "tbOptionStart";
            this.tbOptionStart.Size = new System.Drawing.Size(101, 23);
            this.tbOptionStart.TabIndex = 35;
            // 
            // btnChangeIcon
            // 
            this.btnChangeIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnChangeIcon.Location = new System.Drawing.Point(228, 264);
            this.btnChangeIcon.Name = "btnChangeIcon";
            this.btnChangeIcon.Size = new System.Drawing.Size(75, 23);
            this.btnChangeIcon.TabIndex = 34;
            this.btnChangeIcon.Text = "ChangeIcon";
            this.btnChangeIcon.UseVisualStyleBackColor = true;
            this.btnChangeIcon.Click += new System.EventHandler(this.btnChangeIcon_Click);
            // 
            // tbDisplayName
            // 
            this.tbDisplayName.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.tbDisplayName.Location = new System.Drawing.Point(160, 165);
            this.tbDisplayName.Name = "tbDisplayName";
            this.tbDisplayName.Size = new System.Drawing.Size(100, 23);
            this.tbDisplayName.TabIndex = 32;
            // 
            // tbExePath
            // 
            this.tbExePath.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.tbExePath.Location = new System.Drawing.Point(160, 116);
            this.tbExePath.Name = "tbExePath";
            this.tbExePath.ReadOnly = true;
            this.tbExePath.Size = new System.Drawing.Size(285, 23);
            this.tbExePath.TabIndex = 31;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Enabled = false;
            this.btnBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBrowse.Location = new System.Drawing.Point(467, 116);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 30;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            // 
            // AppName
            // 
            this.AppName.AutoSize = true;
            this.AppName.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.AppName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AppName.Location = new System.Drawing.Point(160, 71);
            this.AppName.Name = "AppName";
            this.AppName.Size = new System.Drawing.Size(46, 16);
            this.AppName.TabIndex = 29;
            this.AppName.Text = "label1";
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(476, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOk.Location = new System.Drawing.Point(388, 312);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ModifyForm_Icon
            // 
            this.ModifyForm_Icon.AutoSize = true;
            this.ModifyForm_Icon.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.ModifyForm_Icon.ForeColor = System.Drawing.Color.Black;
            this.ModifyForm_Icon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModifyForm_Icon.Location = new System.Drawing.Point(26, 264);
            this.ModifyForm_Icon.Name = "ModifyForm_Icon";
            this.ModifyForm_Icon.Size = new System.Drawing.Size(36, 16);
            this.ModifyForm_Icon.TabIndex = 26;
            this.ModifyForm_Icon.Text = "Icon";
            // 
            // ModifyForm_Option
            // 
            this.ModifyForm_Option.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.ModifyForm_Option.ForeColor = System.Drawing.Color.Black;
            this.ModifyForm_Option.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModifyForm_Option.Location = new System.Drawing.Point(26, 212);
            this.ModifyForm_Option.Name = "ModifyForm_Option";
            this.ModifyForm_Option.Size = new System.Drawing.Size(127, 23);
            this.ModifyForm_Option.TabIndex = 24;
            this.ModifyForm_Option.Text = "Option Start:";
            // 
            // ModifyForm_Display
            // 
            this.ModifyForm_Display.AutoSize = true;
            this.ModifyForm_Display.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.ModifyForm_Display.ForeColor = System.Drawing.Color.Black;
            this.ModifyForm_Display.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModifyForm_Display.Location = new System.Drawing.Point(26, 165);
            this.ModifyForm_Display.Name = "ModifyForm_Display";
            this.ModifyForm_Display.Size = new System.Drawing.Size(101, 16);
            this.ModifyForm_Display.TabIndex = 25;
            this.ModifyForm_Display.Text = "Display Name:";
            // 
            // ModifyForm_ExePath
            // 
            this.ModifyForm_ExePath.AutoSize = true;
            this.ModifyForm_ExePath.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.ModifyForm_ExePath.ForeColor = System.Drawing.Color.Black;
            this.ModifyForm_ExePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModifyForm_ExePath.Location = new System.Drawing.Point(26, 119);
            this.ModifyForm_ExePath.Name = "ModifyForm_ExePath";
            this.ModifyForm_ExePath.Size = new System.Drawing.Size(72, 16);
            this.ModifyForm_ExePath.TabIndex = 23;
            this.ModifyForm_ExePath.Text = "Exe Path:";
            // 
            // ModifyForm_App
            // 
            this.ModifyForm_App.AutoSize = true;
            this.ModifyForm_App.Font = new System.Drawing.Font("MS PGothic", 12F);
            this.ModifyForm_App.ForeColor = System.Drawing.Color.Black;
            this.ModifyForm_App.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModifyForm_App.Location = new System.Drawing.Point(26, 71);
            this.ModifyForm_App.Name = "ModifyForm_App";
            this.ModifyForm_App.Size = new System.Drawing.Size(77, 16);
            this.ModifyForm_App.TabIndex = 22;
            this.ModifyForm_App.Text = "App Name";
            // 
            // ModifyForm_Title
            // 
            this.ModifyForm_Title.AutoSize = true;
            this.ModifyForm_Title.Font = new System.Drawing.Font("MS PGothic", 16F);
            this.ModifyForm_Title.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.ModifyForm_Title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModifyForm_Title.Location = new System.Drawing.Point(25, 17);
            this.ModifyForm_Title.Name = "ModifyForm_Title";
            this.ModifyForm_Title.Size = new System.Drawing.Size(382, 22);
            this.ModifyForm_Title.TabIndex = 21;
            this.ModifyForm_Title.Text = "Modify the Applictation of the Launcher:";
            // 
            // pbIconSelected
            // 
            this.pbIconSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbIconSelected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbIconSelected.Location = new System.Drawing.Point(160, 253);
            this.pbIconSelected.Name = "pbIconSelected";
            this.pbIconSelected.Size = new System.Drawing.Size(46, 46);
            this.pbIconSelected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbIconSelected.TabIndex = 33;
            this.pbIconSelected.TabStop = false;
            // 
            // ModifyAppForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 353);
            this.Controls.Add(this.tbOptionStart);
            this.Controls.Add(this.btnChangeIcon);
            this.Controls.Add(this.pbIconSelected);
            this.Controls.Add(this.tbDisplayName);
            this.Controls.Add(this.tbExePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.AppName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ModifyForm_Icon);
            this.Controls.Add(this.ModifyForm_Option);
            this.Controls.Add(this.ModifyForm_Display);
            this.Controls.Add(this.ModifyForm_ExePath);
            this.Controls.Add(this.ModifyForm_App);
            this.Controls.Add(this.ModifyForm_Title);
            this.Controls.Add(this.AddForm_Icon);
            this.Controls.Add(this.AddForm_OptionStart);
            this.Controls.Add(this.AddForm_DefinedName);
            this.Controls.Add(this.AddForm_ExePath);
            this.Controls.Add(this.AddForm_AppName);
            this.Controls.Add(this.AddForm_Title);
            this.Name = "ModifyAppForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modify Application";
            this.Shown += new System.EventHandler(this.ModifyAppForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbIconSelected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label AddForm_Icon;
        private System.Windows.Forms.Label AddForm_OptionStart;
        private System.Windows.Forms.Label AddForm_DefinedName;
        private System.Windows.Forms.Label AddForm_ExePath;
        private System.Windows.Forms.Label AddForm_AppName;
        private System.Windows.Forms.Label AddForm_Title;
        private System.Windows.Forms.TextBox tbOptionStart;
        private System.Windows.Forms.Button btnChangeIcon;
        private System.Windows.Forms.PictureBox pbIconSelected;
        private System.Windows.Forms.TextBox tbDisplayName;
        private System.Windows.Forms.TextBox tbExePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label AppName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label ModifyForm_Icon;
        private System.Windows.Forms.Label ModifyForm_Option;
        private System.Windows.Forms.Label ModifyForm_Display;
        private System.Windows.Forms.Label ModifyForm_ExePath;
        private System.Windows.Forms.Label ModifyForm_App;
        private System.Windows.Forms.Label ModifyForm_Title;
    }
}
