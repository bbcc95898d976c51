namespace magehelper
{
    partial class Zauberspeicher_format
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
            this.lb_punkte = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.input_punkte = new System.Windows.Forms.NumericUpDown();
            this.p_uebersicht_speicher = new System.Windows.Forms.Panel();
            this.btn_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.input_punkte)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_punkte
            // 
            this.lb_punkte.AutoSize = true;
            this.lb_punkte.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_punkte.Location = new System.Drawing.Point(1, 10);
            this.lb_punkte.Name = "lb_punkte";
            this.lb_punkte.Size = new System.Drawing.Size(129, 18);
            this.lb_punkte.TabIndex = 0;
            this.lb_punkte.Text = "Punkte verfügbar:";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(205, 8);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(115, 23);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "Speicher hinzufügen";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.add_speicher);
            // 
            // input_punkte
            // 
            this.input_punkte.Location = new System.Drawing.Point(157, 10);
            this.input_punkte.Name = "input_punkte";
            this.input_punkte.Size = new System.Drawing.Size(42, 20);
            this.input_punkte.TabIndex = 2;
            // 
            // p_uebersicht_speicher
            // 
            this.p_uebersicht_speicher.AutoScroll = true;
            this.p_uebersicht_speicher.Location = new System.Drawing.Point(1, 37);
            this.p_uebersicht_speicher.Name = "p_uebersicht_speicher";
            this.p_uebersicht_speicher.Size = new System.Drawing.Size(320, 171);
            this.p_uebersicht_speicher.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(124, 210);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // Zauberspeicher_format
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 236);
            this.ControlBox = false;
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.p_uebersicht_speicher);
            this.Controls.Add(this.input_punkte);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.lb_punkte);
            this.Name = "Zauberspeicher_format";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Zauberspeicher formatieren";
            this.Load += new System.EventHandler(this.Zauberspeicher_format_Load);
            ((System.ComponentModel.ISupportInitialize)(this.input_punkte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_punkte;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.NumericUpDown input_punkte;
        private System.Windows.Forms.Panel p_uebersicht_speicher;
        private System.Windows.Forms.Button btn_ok;
    }
}
