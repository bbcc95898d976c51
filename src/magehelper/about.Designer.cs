namespace magehelper
{
    partial class about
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
            this.version = new System.Windows.Forms.Label();
            this.lb_beschreibung = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // version
            // 
            this.version.AutoSize = true;
            this.version.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.version.Location = new System.Drawing.Point(10, 10);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(160, 19);
            this.version.TabIndex = 0;
            this.version.Text = "Magehelper Version";
            // 
            // lb_beschreibung
            // 
            this.lb_beschreibung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_beschreibung.Location = new System.Drawing.Point(10, 40);
            this.lb_beschreibung.Name = "lb_beschreibung";
            this.lb_beschreibung.Size = new System.Drawing.Size(280, 50);
            this.lb_beschreibung.TabIndex = 1;
            this.lb_beschreibung.Text = "Hilfe für den Magierstab in Das Schwarze Auge: Volumenpunkte, Stabzauber, Zauberspeicher, Würfel und Timer.";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(112, 95);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // about
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 128);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lb_beschreibung);
            this.Controls.Add(this.version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "about";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Über Magehelper";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label version;
        private System.Windows.Forms.Label lb_beschreibung;
        private System.Windows.Forms.Button btn_ok;
    }
}
