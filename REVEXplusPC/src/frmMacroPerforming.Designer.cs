namespace REVEXplusPC
{
    partial class frmMacroPerforming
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
            this.lbStep = new System.Windows.Forms.Label();
            this.pbSteps = new System.Windows.Forms.ProgressBar();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbStep
            // 
            this.lbStep.Location = new System.Drawing.Point(12, 9);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new System.Drawing.Size(360, 32);
            this.lbStep.TabIndex = 0;
            // 
            // pbSteps
            // 
            this.pbSteps.Location = new System.Drawing.Point(12, 44);
            this.pbSteps.Name = "pbSteps";
            this.pbSteps.Size = new System.Drawing.Size(360, 20);
            this.pbSteps.TabIndex = 1;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(297, 74);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Zrušit";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // frmMacroPerforming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(384, 109);
            this.Controls.Add(this.lbStep);
            this.Controls.Add(this.pbSteps);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacroPerforming";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Makro";
            this.Shown += new System.EventHandler(this.frmMacroPerforming_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMacroPerforming_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbStep;
        private System.Windows.Forms.ProgressBar pbSteps;
        private System.Windows.Forms.Button btCancel;
    }
}
