using System;
namespace REVEXplusPC {
    partial class ucDataGridHolder {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.tbMeasurementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsMain = new dsMain();
            this.recIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuringNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuringType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuredValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCreatedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbDoNotIncrement = new System.Windows.Forms.CheckBox();
            this.lbNextMeasuringNum = new System.Windows.Forms.Label();
            this.tbNextMeasuringOrderNum = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMeasurementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToResizeRows = false;
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.recIDDataGridViewTextBoxColumn,
            this.colMeasuringNum,
            this.colDescription,
            this.colMeasuringType,
            this.colMeasuredValue,
            this.colUnitType,
            this.colId,
            this.colCal,
            this.colInv,
            this.colCreatedOn});
            this.dgvMain.DataSource = this.tbMeasurementBindingSource;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 30);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersWidth = 25;
            this.dgvMain.Size = new System.Drawing.Size(868, 383);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvMain_CellValidating);
            // 
            // tbMeasurementBindingSource
            // 
            this.tbMeasurementBindingSource.DataMember = "tbMeasurement";
            this.tbMeasurementBindingSource.DataSource = this.dsMain;
            // 
            // dsMain
            // 
            this.dsMain.DataSetName = "dsMain";
            this.dsMain.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // recIDDataGridViewTextBoxColumn
            // 
            this.recIDDataGridViewTextBoxColumn.DataPropertyName = "recID";
            this.recIDDataGridViewTextBoxColumn.HeaderText = "recID";
            this.recIDDataGridViewTextBoxColumn.Name = "recIDDataGridViewTextBoxColumn";
            this.recIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // colMeasuringNum
            // 
            this.colMeasuringNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colMeasuringNum.DataPropertyName = "MeasureNum";
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.colMeasuringNum.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMeasuringNum.HeaderText = "Měření č.";
            this.colMeasuringNum.Name = "colMeasuringNum";
            this.colMeasuringNum.Width = 79;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "Note";
            this.colDescription.HeaderText = "Poznámka";
            this.colDescription.MinimumWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colMeasuringType
            // 
            this.colMeasuringType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colMeasuringType.DataPropertyName = "MeasuringType";
            this.colMeasuringType.HeaderText = "Měř. veličina";
            this.colMeasuringType.Name = "colMeasuringType";
            this.colMeasuringType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeasuringType.Width = 93;
            // 
            // colMeasuredValue
            // 
            this.colMeasuredValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colMeasuredValue.DataPropertyName = "MeasuredValue";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "-";
            this.colMeasuredValue.DefaultCellStyle = dataGridViewCellStyle2;
            this.colMeasuredValue.HeaderText = "Hodnota";
            this.colMeasuredValue.Name = "colMeasuredValue";
            this.colMeasuredValue.Width = 73;
            // 
            // colUnitType
            // 
            this.colUnitType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colUnitType.DataPropertyName = "UnitType";
            this.colUnitType.HeaderText = "Jednotka";
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.Width = 76;
            // 
            // colId
            // 
            this.colId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 22;
            // 
            // colCal
            // 
            this.colCal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colCal.DataPropertyName = "Cal";
            this.colCal.HeaderText = "Cal";
            this.colCal.Name = "colCal";
            this.colCal.Width = 28;
            // 
            // colInv
            // 
            this.colInv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colInv.DataPropertyName = "Inv";
            this.colInv.HeaderText = "Inv";
            this.colInv.Name = "colInv";
            this.colInv.Width = 28;
            // 
            // colCreatedOn
            // 
            this.colCreatedOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colCreatedOn.DataPropertyName = "CreatedOn";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.colCreatedOn.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCreatedOn.HeaderText = "Čas měření";
            this.colCreatedOn.Name = "colCreatedOn";
            this.colCreatedOn.Width = 87;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbDoNotIncrement);
            this.panel1.Controls.Add(this.lbNextMeasuringNum);
            this.panel1.Controls.Add(this.tbNextMeasuringOrderNum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(868, 30);
            this.panel1.TabIndex = 1;
            // 
            // cbDoNotIncrement
            // 
            this.cbDoNotIncrement.AutoSize = true;
            this.cbDoNotIncrement.Location = new System.Drawing.Point(241, 6);
            this.cbDoNotIncrement.Name = "cbDoNotIncrement";
            this.cbDoNotIncrement.Size = new System.Drawing.Size(156, 17);
            this.cbDoNotIncrement.TabIndex = 2;
            this.cbDoNotIncrement.Text = "Neinkrementovat č. měření";
            this.cbDoNotIncrement.UseVisualStyleBackColor = true;
            // 
            // lbNextMeasuringNum
            // 
            this.lbNextMeasuringNum.AutoSize = true;
            this.lbNextMeasuringNum.Location = new System.Drawing.Point(3, 7);
            this.lbNextMeasuringNum.Name = "lbNextMeasuringNum";
            this.lbNextMeasuringNum.Size = new System.Drawing.Size(111, 13);
            this.lbNextMeasuringNum.TabIndex = 1;
            this.lbNextMeasuringNum.Text = "Následující č. měření";
            // 
            // tbNextMeasuringOrderNum
            // 
            this.tbNextMeasuringOrderNum.Location = new System.Drawing.Point(120, 4);
            this.tbNextMeasuringOrderNum.Name = "tbNextMeasuringOrderNum";
            this.tbNextMeasuringOrderNum.Size = new System.Drawing.Size(115, 20);
            this.tbNextMeasuringOrderNum.TabIndex = 0;
            this.tbNextMeasuringOrderNum.Text = "1";
            this.tbNextMeasuringOrderNum.TextChanged += new System.EventHandler(this.tbNextMeasuringOrderNum_TextChanged);
            this.tbNextMeasuringOrderNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNextMeasuringOrderNum_KeyPress);
            // 
            // ucDataGridHolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel1);
            this.Name = "ucDataGridHolder";
            this.Size = new System.Drawing.Size(868, 413);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMeasurementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.BindingSource tbMeasurementBindingSource;
        private dsMain dsMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbNextMeasuringOrderNum;
        private System.Windows.Forms.Label lbNextMeasuringNum;
        private System.Windows.Forms.CheckBox cbDoNotIncrement;
        private System.Windows.Forms.DataGridViewTextBoxColumn recIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuringNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuringType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuredValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedOn;
    }
}
