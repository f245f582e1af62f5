namespace LicenseGenerator
{
    partial class MainForm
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
            this.TempKeyBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TestKeyBT = new System.Windows.Forms.Button();
            this.GenerateLicenseKey = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.LicenseKeyBox = new System.Windows.Forms.TextBox();
            this.KeyExpirationDatePR = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // TempKeyBox
            // 
            this.TempKeyBox.Location = new System.Drawing.Point(10, 29);
            this.TempKeyBox.Name = "TempKeyBox";
            this.TempKeyBox.Size = new System.Drawing.Size(274, 20);
            this.TempKeyBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Уникальный ключ клиента";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Дата окончания";
            // 
            // TestKeyBT
            // 
            this.TestKeyBT.Location = new System.Drawing.Point(10, 166);
            this.TestKeyBT.Name = "TestKeyBT";
            this.TestKeyBT.Size = new System.Drawing.Size(276, 23);
            this.TestKeyBT.TabIndex = 6;
            this.TestKeyBT.Text = "Проверить лицензионный ключ";
            this.TestKeyBT.UseVisualStyleBackColor = true;
            this.TestKeyBT.Click += new System.EventHandler(this.TestKeyBT_Click);
            // 
            // GenerateLicenseKey
            // 
            this.GenerateLicenseKey.Location = new System.Drawing.Point(10, 195);
            this.GenerateLicenseKey.Name = "GenerateLicenseKey";
            this.GenerateLicenseKey.Size = new System.Drawing.Size(276, 23);
            this.GenerateLicenseKey.TabIndex = 7;
            this.GenerateLicenseKey.Text = "Сгенерировать лицензионный ключ";
            this.GenerateLicenseKey.UseVisualStyleBackColor = true;
            this.GenerateLicenseKey.Click += new System.EventHandler(this.GenerateLicenseKey_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Лицензионный ключ";
            // 
            // LicenseKeyBox
            // 
            this.LicenseKeyBox.Location = new System.Drawing.Point(10, 131);
            this.LicenseKeyBox.Name = "LicenseKeyBox";
            this.LicenseKeyBox.Size = new System.Drawing.Size(274, 20);
            this.LicenseKeyBox.TabIndex = 5;
            // 
            // KeyExpirationDatePR
            // 
            this.KeyExpirationDatePR.Location = new System.Drawing.Point(12, 79);
            this.KeyExpirationDatePR.Name = "KeyExpirationDatePR";
            this.KeyExpirationDatePR.Size = new System.Drawing.Size(274, 20);
            this.KeyExpirationDatePR.TabIndex = 8;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 227);
            this.Controls.Add(this.KeyExpirationDatePR);
            this.Controls.Add(this.GenerateLicenseKey);
            this.Controls.Add(this.TestKeyBT);
            this.Controls.Add(this.LicenseKeyBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TempKeyBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Генератор лицензий";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TempKeyBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button TestKeyBT;
        private System.Windows.Forms.Button GenerateLicenseKey;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox LicenseKeyBox;
        private System.Windows.Forms.DateTimePicker KeyExpirationDatePR;
    }
}
