namespace REVEXplusPC
{
    partial class frmMacroEditor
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
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbDefinition = new System.Windows.Forms.Label();
            this.tbDefinition = new System.Windows.Forms.TextBox();
            this.lbWarningsTitle = new System.Windows.Forms.Label();
            this.lbWarnings = new System.Windows.Forms.ListBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 9);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(38, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Název";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(12, 25);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(400, 20);
            this.tbName.TabIndex = 1;
            // 
            // lbDefinition
            // 
            this.lbDefinition.AutoSize = true;
            this.lbDefinition.Location = new System.Drawing.Point(12, 52);
            this.lbDefinition.Name = "lbDefinition";
            this.lbDefinition.Size = new System.Drawing.Size(47, 13);
            this.lbDefinition.TabIndex = 2;
            this.lbDefinition.Text = "Definice";
            // 
            // tbDefinition
            // 
            this.tbDefinition.Location = new System.Drawing.Point(12, 68);
            this.tbDefinition.Multiline = true;
            this.tbDefinition.Name = "tbDefinition";
            this.tbDefinition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDefinition.Size = new System.Drawing.Size(400, 120);
            this.tbDefinition.TabIndex = 3;
            this.tbDefinition.TextChanged += new System.EventHandler(this.tbDefinition_TextChanged);
            // 
            // lbWarningsTitle
            // 
            this.lbWarningsTitle.AutoSize = true;
            this.lbWarningsTitle.Location = new System.Drawing.Point(12, 195);
            this.lbWarningsTitle.Name = "lbWarningsTitle";
            this.lbWarningsTitle.Size = new System.Drawing.Size(60, 13);
            this.lbWarningsTitle.TabIndex = 4;
            this.lbWarningsTitle.Text = "Upozornění";
            // 
            // lbWarnings
            // 
            this.lbWarnings.ForeColor = System.Drawing.Color.DarkRed;
            this.lbWarnings.Location = new System.Drawing.Point(12, 211);
            this.lbWarnings.Name = "lbWarnings";
            this.lbWarnings.Size = new System.Drawing.Size(400, 69);
            this.lbWarnings.TabIndex = 5;
            // 
            // btSave
            // 
            this.btSave.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btSave.Location = new System.Drawing.Point(256, 290);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 6;
            this.btSave.Text = "Uložit";
            this.btSave.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(337, 290);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Zrušit";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // frmMacroEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(424, 325);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbDefinition);
            this.Controls.Add(this.tbDefinition);
            this.Controls.Add(this.lbWarningsTitle);
            this.Controls.Add(this.lbWarnings);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacroEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Makro";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbDefinition;
        private System.Windows.Forms.TextBox tbDefinition;
        private System.Windows.Forms.Label lbWarningsTitle;
        private System.Windows.Forms.ListBox lbWarnings;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btCancel;
    }
}
