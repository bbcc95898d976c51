namespace magehelper
{
    partial class dialog_wuerfel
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
            this.lb_wuerfel = new System.Windows.Forms.Label();
            this.lb_append = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_wuerfel
            // 
            this.lb_wuerfel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_wuerfel.Location = new System.Drawing.Point(10, 10);
            this.lb_wuerfel.Name = "lb_wuerfel";
            this.lb_wuerfel.Size = new System.Drawing.Size(200, 30);
            this.lb_wuerfel.TabIndex = 0;
            this.lb_wuerfel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_append
            // 
            this.lb_append.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_append.Location = new System.Drawing.Point(10, 45);
            this.lb_append.Name = "lb_append";
            this.lb_append.Size = new System.Drawing.Size(200, 20);
            this.lb_append.TabIndex = 1;
            this.lb_append.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(73, 70);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dialog_wuerfel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 103);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lb_append);
            this.Controls.Add(this.lb_wuerfel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialog_wuerfel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Würfelergebnis";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_wuerfel;
        private System.Windows.Forms.Label lb_append;
        private System.Windows.Forms.Button btn_ok;
    }
}
