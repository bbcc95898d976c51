namespace magehelper
{
    partial class dialog_stabzauber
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
            this.lb_name = new System.Windows.Forms.Label();
            this.input_name = new System.Windows.Forms.ComboBox();
            this.lb_merkmal = new System.Windows.Forms.Label();
            this.input_merkmal = new System.Windows.Forms.ComboBox();
            this.lb_punkte = new System.Windows.Forms.Label();
            this.input_punkte = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.input_punkte)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(10, 13);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(61, 13);
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "Stabzauber";
            // 
            // input_name
            // 
            this.input_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.input_name.FormattingEnabled = true;
            this.input_name.Items.AddRange(new object[] {
            "Ewige Flamme",
            "Seil des Adepten",
            "Kraftfokus",
            "Merkmalsfokus",
            "Modifikationsfokus",
            "Zauberspeicher",
            "Hammer des Magus",
            "Flammenschwert",
            "Tierverwandlung",
            "Kraftspeicher",
            "Doppeltes Maß"});
            this.input_name.Location = new System.Drawing.Point(100, 10);
            this.input_name.Name = "input_name";
            this.input_name.Size = new System.Drawing.Size(150, 21);
            this.input_name.TabIndex = 1;
            this.input_name.SelectedIndexChanged += new System.EventHandler(this.input_name_SelectedIndexChanged);
            // 
            // lb_merkmal
            // 
            this.lb_merkmal.AutoSize = true;
            this.lb_merkmal.Location = new System.Drawing.Point(10, 43);
            this.lb_merkmal.Name = "lb_merkmal";
            this.lb_merkmal.Size = new System.Drawing.Size(48, 13);
            this.lb_merkmal.TabIndex = 2;
            this.lb_merkmal.Text = "Merkmal";
            // 
            // input_merkmal
            // 
            this.input_merkmal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.input_merkmal.Enabled = false;
            this.input_merkmal.FormattingEnabled = true;
            this.input_merkmal.Items.AddRange(new object[] {
            "Antimage",
            "Beschwörung",
            "Dämonisch",
            "Eigenschaften",
            "Einfluss",
            "Elementar",
            "Form",
            "Geisterwesen",
            "Heilung",
            "Hellsicht",
            "Herbeirufung",
            "Herrschaft",
            "Illusion",
            "Kraft",
            "Limbus",
            "Metamagie",
            "Objekt",
            "Schaden",
            "Telekinese",
            "Temporal",
            "Umwelt",
            "Verständigung"});
            this.input_merkmal.Location = new System.Drawing.Point(100, 40);
            this.input_merkmal.Name = "input_merkmal";
            this.input_merkmal.Size = new System.Drawing.Size(150, 21);
            this.input_merkmal.TabIndex = 3;
            // 
            // lb_punkte
            // 
            this.lb_punkte.AutoSize = true;
            this.lb_punkte.Location = new System.Drawing.Point(10, 73);
            this.lb_punkte.Name = "lb_punkte";
            this.lb_punkte.Size = new System.Drawing.Size(79, 13);
            this.lb_punkte.TabIndex = 4;
            this.lb_punkte.Text = "Volumenpunkte";
            // 
            // input_punkte
            // 
            this.input_punkte.Location = new System.Drawing.Point(100, 70);
            this.input_punkte.Name = "input_punkte";
            this.input_punkte.Size = new System.Drawing.Size(50, 20);
            this.input_punkte.TabIndex = 5;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(93, 100);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 6;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dialog_stabzauber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 133);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.input_punkte);
            this.Controls.Add(this.lb_punkte);
            this.Controls.Add(this.input_merkmal);
            this.Controls.Add(this.lb_merkmal);
            this.Controls.Add(this.input_name);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialog_stabzauber";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stabzauber hinzufügen";
            ((System.ComponentModel.ISupportInitialize)(this.input_punkte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.ComboBox input_name;
        private System.Windows.Forms.Label lb_merkmal;
        private System.Windows.Forms.ComboBox input_merkmal;
        private System.Windows.Forms.Label lb_punkte;
        private System.Windows.Forms.NumericUpDown input_punkte;
        private System.Windows.Forms.Button btn_ok;
    }
}
