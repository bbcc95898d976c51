namespace magehelper
{
    partial class dialog_timer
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
            this.lb_kr = new System.Windows.Forms.Label();
            this.input_kr = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.input_kr)).BeginInit();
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
            this.input_name.Location = new System.Drawing.Point(60, 10);
            this.input_name.Name = "input_name";
            this.input_name.Size = new System.Drawing.Size(150, 20);
            this.input_name.TabIndex = 1;
            // 
            // lb_kr
            // 
            this.lb_kr.AutoSize = true;
            this.lb_kr.Location = new System.Drawing.Point(10, 43);
            this.lb_kr.Name = "lb_kr";
            this.lb_kr.Size = new System.Drawing.Size(22, 13);
            this.lb_kr.TabIndex = 2;
            this.lb_kr.Text = "KR";
            // 
            // input_kr
            // 
            this.input_kr.Location = new System.Drawing.Point(60, 40);
            this.input_kr.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.input_kr.Name = "input_kr";
            this.input_kr.Size = new System.Drawing.Size(70, 20);
            this.input_kr.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(73, 70);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dialog_timer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 103);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.input_kr);
            this.Controls.Add(this.lb_kr);
            this.Controls.Add(this.input_name);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialog_timer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timer hinzufügen";
            ((System.ComponentModel.ISupportInitialize)(this.input_kr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.TextBox input_name;
        private System.Windows.Forms.Label lb_kr;
        private System.Windows.Forms.NumericUpDown input_kr;
        private System.Windows.Forms.Button btn_ok;
    }
}
