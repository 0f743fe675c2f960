namespace AquAdvisor
{
    partial class FormUnitConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCRadioButtonTankInch = new System.Windows.Forms.RadioButton();
            this.UCRadioButtonTankCM = new System.Windows.Forms.RadioButton();
            this.UCGroupBoxTankVolume = new System.Windows.Forms.GroupBox();
            this.UCRadioButtonTankLitre = new System.Windows.Forms.RadioButton();
            this.UCRadioButtonTankGallon = new System.Windows.Forms.RadioButton();
            this.UCGroupBoxTemperature = new System.Windows.Forms.GroupBox();
            this.UCRadioButtonTempFahrenheit = new System.Windows.Forms.RadioButton();
            this.UCRadioButtonTempCelsius = new System.Windows.Forms.RadioButton();
            this.UCButtonApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.UCGroupBoxTankVolume.SuspendLayout();
            this.UCGroupBoxTemperature.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCRadioButtonTankCM);
            this.groupBox1.Controls.Add(this.UCRadioButtonTankInch);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tank Dimension";
            // 
            // UCRadioButtonTankInch
            // 
            this.UCRadioButtonTankInch.AutoSize = true;
            this.UCRadioButtonTankInch.Location = new System.Drawing.Point(17, 19);
            this.UCRadioButtonTankInch.Name = "UCRadioButtonTankInch";
            this.UCRadioButtonTankInch.Size = new System.Drawing.Size(45, 17);
            this.UCRadioButtonTankInch.TabIndex = 0;
            this.UCRadioButtonTankInch.TabStop = true;
            this.UCRadioButtonTankInch.Text = "inch";
            this.UCRadioButtonTankInch.UseVisualStyleBackColor = true;
            this.UCRadioButtonTankInch.CheckedChanged += new System.EventHandler(this.UCRadioButtonTankInch_CheckedChanged);
            // 
            // UCRadioButtonTankCM
            // 
            this.UCRadioButtonTankCM.AutoSize = true;
            this.UCRadioButtonTankCM.Location = new System.Drawing.Point(77, 19);
            this.UCRadioButtonTankCM.Name = "UCRadioButtonTankCM";
            this.UCRadioButtonTankCM.Size = new System.Drawing.Size(39, 17);
            this.UCRadioButtonTankCM.TabIndex = 1;
            this.UCRadioButtonTankCM.TabStop = true;
            this.UCRadioButtonTankCM.Text = "cm";
            this.UCRadioButtonTankCM.UseVisualStyleBackColor = true;
            this.UCRadioButtonTankCM.CheckedChanged += new System.EventHandler(this.UCRadioButtonTankCM_CheckedChanged);
            // 
            // UCGroupBoxTankVolume
            // 
            this.UCGroupBoxTankVolume.Controls.Add(this.UCRadioButtonTankLitre);
            this.UCGroupBoxTankVolume.Controls.Add(this.UCRadioButtonTankGallon);
            this.UCGroupBoxTankVolume.Location = new System.Drawing.Point(13, 81);
            this.UCGroupBoxTankVolume.Name = "UCGroupBoxTankVolume";
            this.UCGroupBoxTankVolume.Size = new System.Drawing.Size(129, 51);
            this.UCGroupBoxTankVolume.TabIndex = 2;
            this.UCGroupBoxTankVolume.TabStop = false;
            this.UCGroupBoxTankVolume.Text = "Tank Volume";
            // 
            // UCRadioButtonTankLitre
            // 
            this.UCRadioButtonTankLitre.AutoSize = true;
            this.UCRadioButtonTankLitre.Location = new System.Drawing.Point(77, 19);
            this.UCRadioButtonTankLitre.Name = "UCRadioButtonTankLitre";
            this.UCRadioButtonTankLitre.Size = new System.Drawing.Size(41, 17);
            this.UCRadioButtonTankLitre.TabIndex = 1;
            this.UCRadioButtonTankLitre.TabStop = true;
            this.UCRadioButtonTankLitre.Text = "litre";
            this.UCRadioButtonTankLitre.UseVisualStyleBackColor = true;
            this.UCRadioButtonTankLitre.CheckedChanged += new System.EventHandler(this.UCRadioButtonTankLitre_CheckedChanged);
            // 
            // UCRadioButtonTankGallon
            // 
            this.UCRadioButtonTankGallon.AutoSize = true;
            this.UCRadioButtonTankGallon.Location = new System.Drawing.Point(17, 19);
            this.UCRadioButtonTankGallon.Name = "UCRadioButtonTankGallon";
            this.UCRadioButtonTankGallon.Size = new System.Drawing.Size(53, 17);
            this.UCRadioButtonTankGallon.TabIndex = 0;
            this.UCRadioButtonTankGallon.TabStop = true;
            this.UCRadioButtonTankGallon.Text = "gallon";
            this.UCRadioButtonTankGallon.UseVisualStyleBackColor = true;
            this.UCRadioButtonTankGallon.CheckedChanged += new System.EventHandler(this.UCRadioButtonTankGallon_CheckedChanged);
            // 
            // UCGroupBoxTemperature
            // 
            this.UCGroupBoxTemperature.Controls.Add(this.UCRadioButtonTempFahrenheit);
            this.UCGroupBoxTemperature.Controls.Add(this.UCRadioButtonTempCelsius);
            this.UCGroupBoxTemperature.Location = new System.Drawing.Point(162, 13);
            this.UCGroupBoxTemperature.Name = "UCGroupBoxTemperature";
            this.UCGroupBoxTemperature.Size = new System.Drawing.Size(161, 51);
            this.UCGroupBoxTemperature.TabIndex = 3;
            this.UCGroupBoxTemperature.TabStop = false;
            this.UCGroupBoxTemperature.Text = "Temperature";
            // 
            // UCRadioButtonTempFahrenheit
            // 
            this.UCRadioButtonTempFahrenheit.AutoSize = true;
            this.UCRadioButtonTempFahrenheit.Location = new System.Drawing.Point(77, 19);
            this.UCRadioButtonTempFahrenheit.Name = "UCRadioButtonTempFahrenheit";
            this.UCRadioButtonTempFahrenheit.Size = new System.Drawing.Size(75, 17);
            this.UCRadioButtonTempFahrenheit.TabIndex = 1;
            this.UCRadioButtonTempFahrenheit.TabStop = true;
            this.UCRadioButtonTempFahrenheit.Text = "Fahrenheit";
            this.UCRadioButtonTempFahrenheit.UseVisualStyleBackColor = true;
            this.UCRadioButtonTempFahrenheit.CheckedChanged += new System.EventHandler(this.UCRadioButtonTempFahrenheit_CheckedChanged);
            // 
            // UCRadioButtonTempCelsius
            // 
            this.UCRadioButtonTempCelsius.AutoSize = true;
            this.UCRadioButtonTempCelsius.Location = new System.Drawing.Point(17, 19);
            this.UCRadioButtonTempCelsius.Name = "UCRadioButtonTempCelsius";
            this.UCRadioButtonTempCelsius.Size = new System.Drawing.Size(58, 17);
            this.UCRadioButtonTempCelsius.TabIndex = 0;
            this.UCRadioButtonTempCelsius.TabStop = true;
            this.UCRadioButtonTempCelsius.Text = "Celsius";
            this.UCRadioButtonTempCelsius.UseVisualStyleBackColor = true;
            this.UCRadioButtonTempCelsius.CheckedChanged += new System.EventHandler(this.UCRadioButtonTempCelsius_CheckedChanged);
            // 
            // UCButtonApply
            // 
            this.UCButtonApply.Location = new System.Drawing.Point(13, 163);
            this.UCButtonApply.Name = "UCButtonApply";
            this.UCButtonApply.Size = new System.Drawing.Size(310, 37);
            this.UCButtonApply.TabIndex = 4;
            this.UCButtonApply.Text = "Apply";
            this.UCButtonApply.UseVisualStyleBackColor = true;
            this.UCButtonApply.Click += new System.EventHandler(this.UCButtonApply_Click);
            // 
            // FormUnitConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 214);
            this.Controls.Add(this.UCButtonApply);
            this.Controls.Add(this.UCGroupBoxTemperature);
            this.Controls.Add(this.UCGroupBoxTankVolume);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormUnitConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Units";
            this.Load += new System.EventHandler(this.FormUnitConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.UCGroupBoxTankVolume.ResumeLayout(false);
            this.UCGroupBoxTankVolume.PerformLayout();
            this.UCGroupBoxTemperature.ResumeLayout(false);
            this.UCGroupBoxTemperature.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton UCRadioButtonTankCM;
        private System.Windows.Forms.RadioButton UCRadioButtonTankInch;
        private System.Windows.Forms.GroupBox UCGroupBoxTankVolume;
        private System.Windows.Forms.RadioButton UCRadioButtonTankLitre;
        private System.Windows.Forms.RadioButton UCRadioButtonTankGallon;
        private System.Windows.Forms.GroupBox UCGroupBoxTemperature;
        private System.Windows.Forms.RadioButton UCRadioButtonTempFahrenheit;
        private System.Windows.Forms.RadioButton UCRadioButtonTempCelsius;
        private System.Windows.Forms.Button UCButtonApply;
    }
}
