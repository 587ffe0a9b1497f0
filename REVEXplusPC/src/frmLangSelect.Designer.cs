namespace REVEXplusPC
{
    partial class frmLangSelect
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
            this.lbLanguages = new System.Windows.Forms.ListBox();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbLanguages
            // 
            this.lbLanguages.Location = new System.Drawing.Point(12, 12);
            this.lbLanguages.Name = "lbLanguages";
            this.lbLanguages.Size = new System.Drawing.Size(220, 82);
            this.lbLanguages.TabIndex = 0;
            this.lbLanguages.DoubleClick += new System.EventHandler(this.lbLanguages_DoubleClick);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(157, 104);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // frmLangSelect
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 139);
            this.Controls.Add(this.lbLanguages);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLangSelect";
            this.Text = "Jazyk / Language";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbLanguages;
        private System.Windows.Forms.Button btOK;
    }
}
