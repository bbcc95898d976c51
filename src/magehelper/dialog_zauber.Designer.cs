namespace magehelper
{
    partial class dialog_zauber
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
            this.input_name = new System.Windows.Forms.TextBox();
            this.lb_merkmal = new System.Windows.Forms.Label();
            this.input_merkmal = new System.Windows.Forms.TextBox();
            this.lb_komplex = new System.Windows.Forms.Label();
            this.input_komplex = new System.Windows.Forms.NumericUpDown();
            this.lb_kosten = new System.Windows.Forms.Label();
            this.input_kosten = new System.Windows.Forms.NumericUpDown();
            this.lb_speicher = new System.Windows.Forms.Label();
            this.input_speicher = new System.Windows.Forms.ComboBox();
            this.btn_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.input_komplex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.input_kosten)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(10, 13);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(35, 13);
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "Name";
            // 
            // input_name
            // 
            this.input_name.Location = new System.Drawing.Point(100, 10);
            this.input_name.Name = "input_name";
            this.input_name.Size = new System.Drawing.Size(150, 20);
            this.input_name.TabIndex = 1;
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
            this.input_merkmal.Location = new System.Drawing.Point(100, 40);
            this.input_merkmal.Name = "input_merkmal";
            this.input_merkmal.Size = new System.Drawing.Size(150, 20);
            this.input_merkmal.TabIndex = 3;
            // 
            // lb_komplex
            // 
            this.lb_komplex.AutoSize = true;
            this.lb_komplex.Location = new System.Drawing.Point(10, 73);
            this.lb_komplex.Name = "lb_komplex";
            this.lb_komplex.Size = new System.Drawing.Size(61, 13);
            this.lb_komplex.TabIndex = 4;
            this.lb_komplex.Text = "Komplexität";
            // 
            // input_komplex
            // 
            this.input_komplex.Location = new System.Drawing.Point(100, 70);
            this.input_komplex.Name = "input_komplex";
            this.input_komplex.Size = new System.Drawing.Size(50, 20);
            this.input_komplex.TabIndex = 5;
            // 
            // lb_kosten
            // 
            this.lb_kosten.AutoSize = true;
            this.lb_kosten.Location = new System.Drawing.Point(10, 103);
            this.lb_kosten.Name = "lb_kosten";
            this.lb_kosten.Size = new System.Drawing.Size(63, 13);
            this.lb_kosten.TabIndex = 6;
            this.lb_kosten.Text = "Kosten (AsP)";
            // 
            // input_kosten
            // 
            this.input_kosten.Location = new System.Drawing.Point(100, 100);
            this.input_kosten.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.input_kosten.Name = "input_kosten";
            this.input_kosten.Size = new System.Drawing.Size(50, 20);
            this.input_kosten.TabIndex = 7;
            // 
            // lb_speicher
            // 
            this.lb_speicher.AutoSize = true;
            this.lb_speicher.Location = new System.Drawing.Point(10, 133);
            this.lb_speicher.Name = "lb_speicher";
            this.lb_speicher.Size = new System.Drawing.Size(47, 13);
            this.lb_speicher.TabIndex = 8;
            this.lb_speicher.Text = "Speicher";
            // 
            // input_speicher
            // 
            this.input_speicher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.input_speicher.FormattingEnabled = true;
            this.input_speicher.Location = new System.Drawing.Point(100, 130);
            this.input_speicher.Name = "input_speicher";
            this.input_speicher.Size = new System.Drawing.Size(150, 21);
            this.input_speicher.TabIndex = 9;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(93, 160);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dialog_zauber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 193);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.input_speicher);
            this.Controls.Add(this.lb_speicher);
            this.Controls.Add(this.input_kosten);
            this.Controls.Add(this.lb_kosten);
            this.Controls.Add(this.input_komplex);
            this.Controls.Add(this.lb_komplex);
            this.Controls.Add(this.input_merkmal);
            this.Controls.Add(this.lb_merkmal);
            this.Controls.Add(this.input_name);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialog_zauber";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zauber hinzufügen";
            ((System.ComponentModel.ISupportInitialize)(this.input_komplex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.input_kosten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.TextBox input_name;
        private System.Windows.Forms.Label lb_merkmal;
        private System.Windows.Forms.TextBox input_merkmal;
        private System.Windows.Forms.Label lb_komplex;
        private System.Windows.Forms.NumericUpDown input_komplex;
        private System.Windows.Forms.Label lb_kosten;
        private System.Windows.Forms.NumericUpDown input_kosten;
        private System.Windows.Forms.Label lb_speicher;
        private System.Windows.Forms.ComboBox input_speicher;
        private System.Windows.Forms.Button btn_ok;
    }
}
