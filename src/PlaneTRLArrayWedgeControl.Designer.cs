namespace WedgeSet
{
    partial class PlaneTRLArrayWedgeControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxWedge = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Density = new System.Windows.Forms.NumericUpDown();
            this.labelDensity = new System.Windows.Forms.Label();
            this.btnImportWedge = new System.Windows.Forms.Button();
            this.btnExportWedge = new System.Windows.Forms.Button();
            this.checkBoxContractType = new System.Windows.Forms.CheckBox();
            this.numericUpDown_wedgeLwaveSpeed = new System.Windows.Forms.NumericUpDown();
            this.labelwedgeLwaveSpeed = new System.Windows.Forms.Label();
            this.gbxWedgeSize = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Wedge_Height = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_Length = new System.Windows.Forms.NumericUpDown();
            this.labelWedgeLength = new System.Windows.Forms.Label();
            this.labelWedgeHeight = new System.Windows.Forms.Label();
            this.comboBox_Wedge = new System.Windows.Forms.ComboBox();
            this.label_Wedge_FirstElement_Loc = new System.Windows.Forms.Label();
            this.labelWedgeType = new System.Windows.Forms.Label();
            this.labelWedgeName = new System.Windows.Forms.Label();
            this.textBox_Wedge_Name = new System.Windows.Forms.TextBox();
            this.groupBoxWedge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLwaveSpeed)).BeginInit();
            this.gbxWedgeSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Length)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxWedge
            // 
            this.groupBoxWedge.Controls.Add(this.numericUpDown_Density);
            this.groupBoxWedge.Controls.Add(this.labelDensity);
            this.groupBoxWedge.Controls.Add(this.btnImportWedge);
            this.groupBoxWedge.Controls.Add(this.btnExportWedge);
            this.groupBoxWedge.Controls.Add(this.checkBoxContractType);
            this.groupBoxWedge.Controls.Add(this.numericUpDown_wedgeLwaveSpeed);
            this.groupBoxWedge.Controls.Add(this.labelwedgeLwaveSpeed);
            this.groupBoxWedge.Controls.Add(this.gbxWedgeSize);
            this.groupBoxWedge.Controls.Add(this.comboBox_Wedge);
            this.groupBoxWedge.Controls.Add(this.label_Wedge_FirstElement_Loc);
            this.groupBoxWedge.Controls.Add(this.labelWedgeType);
            this.groupBoxWedge.Controls.Add(this.labelWedgeName);
            this.groupBoxWedge.Controls.Add(this.textBox_Wedge_Name);
            this.groupBoxWedge.Location = new System.Drawing.Point(4, 5);
            this.groupBoxWedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxWedge.Name = "groupBoxWedge";
            this.groupBoxWedge.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxWedge.Size = new System.Drawing.Size(514, 428);
            this.groupBoxWedge.TabIndex = 10;
            this.groupBoxWedge.TabStop = false;
            this.groupBoxWedge.Text = "楔块参数";
            // 
            // numericUpDown_Density
            // 
            this.numericUpDown_Density.DecimalPlaces = 2;
            this.numericUpDown_Density.Enabled = false;
            this.numericUpDown_Density.Location = new System.Drawing.Point(198, 300);
            this.numericUpDown_Density.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Density.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_Density.Name = "numericUpDown_Density";
            this.numericUpDown_Density.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Density.TabIndex = 23;
            this.numericUpDown_Density.Value = new decimal(new int[] {
            115,
            0,
            0,
            131072});
            this.numericUpDown_Density.ValueChanged += new System.EventHandler(this.numericUpDown_Density_ValueChanged);
            // 
            // labelDensity
            // 
            this.labelDensity.AutoSize = true;
            this.labelDensity.Location = new System.Drawing.Point(33, 312);
            this.labelDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDensity.Name = "labelDensity";
            this.labelDensity.Size = new System.Drawing.Size(39, 20);
            this.labelDensity.TabIndex = 22;
            this.labelDensity.Text = "密度";
            // 
            // btnImportWedge
            // 
            this.btnImportWedge.Image = global::WedgeSet.Properties.Resources.open;
            this.btnImportWedge.Location = new System.Drawing.Point(274, 20);
            this.btnImportWedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImportWedge.Name = "btnImportWedge";
            this.btnImportWedge.Size = new System.Drawing.Size(122, 41);
            this.btnImportWedge.TabIndex = 19;
            this.btnImportWedge.Text = "导入";
            this.btnImportWedge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImportWedge.UseVisualStyleBackColor = true;
            this.btnImportWedge.Click += new System.EventHandler(this.btnLoadWedge_Click);
            // 
            // btnExportWedge
            // 
            this.btnExportWedge.Image = global::WedgeSet.Properties.Resources.save;
            this.btnExportWedge.Location = new System.Drawing.Point(125, 20);
            this.btnExportWedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExportWedge.Name = "btnExportWedge";
            this.btnExportWedge.Size = new System.Drawing.Size(122, 41);
            this.btnExportWedge.TabIndex = 18;
            this.btnExportWedge.Text = "导出";
            this.btnExportWedge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportWedge.UseVisualStyleBackColor = true;
            this.btnExportWedge.Click += new System.EventHandler(this.btnSaveWedge_Click);
            // 
            // checkBoxContractType
            // 
            this.checkBoxContractType.AutoSize = true;
            this.checkBoxContractType.Location = new System.Drawing.Point(10, 29);
            this.checkBoxContractType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxContractType.Name = "checkBoxContractType";
            this.checkBoxContractType.Size = new System.Drawing.Size(91, 24);
            this.checkBoxContractType.TabIndex = 10;
            this.checkBoxContractType.Text = "包含楔块";
            this.checkBoxContractType.UseVisualStyleBackColor = true;
            this.checkBoxContractType.CheckedChanged += new System.EventHandler(this.checkBox_ContractType_CheckedChanged);
            // 
            // numericUpDown_wedgeLwaveSpeed
            // 
            this.numericUpDown_wedgeLwaveSpeed.DecimalPlaces = 2;
            this.numericUpDown_wedgeLwaveSpeed.Enabled = false;
            this.numericUpDown_wedgeLwaveSpeed.Location = new System.Drawing.Point(195, 251);
            this.numericUpDown_wedgeLwaveSpeed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_wedgeLwaveSpeed.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_wedgeLwaveSpeed.Name = "numericUpDown_wedgeLwaveSpeed";
            this.numericUpDown_wedgeLwaveSpeed.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_wedgeLwaveSpeed.TabIndex = 7;
            this.numericUpDown_wedgeLwaveSpeed.Value = new decimal(new int[] {
            2700,
            0,
            0,
            0});
            this.numericUpDown_wedgeLwaveSpeed.ValueChanged += new System.EventHandler(this.numericUpDown_wedgeLwaveSpeed_ValueChanged);
            // 
            // labelwedgeLwaveSpeed
            // 
            this.labelwedgeLwaveSpeed.AutoSize = true;
            this.labelwedgeLwaveSpeed.Location = new System.Drawing.Point(30, 261);
            this.labelwedgeLwaveSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelwedgeLwaveSpeed.Name = "labelwedgeLwaveSpeed";
            this.labelwedgeLwaveSpeed.Size = new System.Drawing.Size(76, 20);
            this.labelwedgeLwaveSpeed.TabIndex = 6;
            this.labelwedgeLwaveSpeed.Text = "波速(m/s)";
            // 
            // gbxWedgeSize
            // 
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Height);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Length);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeLength);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeHeight);
            this.gbxWedgeSize.Location = new System.Drawing.Point(28, 112);
            this.gbxWedgeSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxWedgeSize.Name = "gbxWedgeSize";
            this.gbxWedgeSize.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxWedgeSize.Size = new System.Drawing.Size(246, 120);
            this.gbxWedgeSize.TabIndex = 5;
            this.gbxWedgeSize.TabStop = false;
            this.gbxWedgeSize.Text = "尺寸(mm)";
            // 
            // numericUpDown_Wedge_Height
            // 
            this.numericUpDown_Wedge_Height.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Height.Enabled = false;
            this.numericUpDown_Wedge_Height.Location = new System.Drawing.Point(130, 77);
            this.numericUpDown_Wedge_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_Height.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Height.Name = "numericUpDown_Wedge_Height";
            this.numericUpDown_Wedge_Height.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Wedge_Height.TabIndex = 15;
            this.numericUpDown_Wedge_Height.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Height.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Height_ValueChanged);
            // 
            // numericUpDown_Wedge_Length
            // 
            this.numericUpDown_Wedge_Length.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Length.Enabled = false;
            this.numericUpDown_Wedge_Length.Location = new System.Drawing.Point(130, 29);
            this.numericUpDown_Wedge_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_Length.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Length.Name = "numericUpDown_Wedge_Length";
            this.numericUpDown_Wedge_Length.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Wedge_Length.TabIndex = 15;
            this.numericUpDown_Wedge_Length.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Length.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Length_ValueChanged);
            // 
            // labelWedgeLength
            // 
            this.labelWedgeLength.AutoSize = true;
            this.labelWedgeLength.Location = new System.Drawing.Point(24, 39);
            this.labelWedgeLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeLength.Name = "labelWedgeLength";
            this.labelWedgeLength.Size = new System.Drawing.Size(77, 20);
            this.labelWedgeLength.TabIndex = 2;
            this.labelWedgeLength.Text = "长度(mm)";
            // 
            // labelWedgeHeight
            // 
            this.labelWedgeHeight.AutoSize = true;
            this.labelWedgeHeight.Location = new System.Drawing.Point(24, 77);
            this.labelWedgeHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeHeight.Name = "labelWedgeHeight";
            this.labelWedgeHeight.Size = new System.Drawing.Size(77, 20);
            this.labelWedgeHeight.TabIndex = 2;
            this.labelWedgeHeight.Text = "高度(mm)";
            // 
            // comboBox_Wedge
            // 
            this.comboBox_Wedge.Enabled = false;
            this.comboBox_Wedge.FormattingEnabled = true;
            this.comboBox_Wedge.Location = new System.Drawing.Point(111, 67);
            this.comboBox_Wedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_Wedge.Name = "comboBox_Wedge";
            this.comboBox_Wedge.Size = new System.Drawing.Size(162, 28);
            this.comboBox_Wedge.TabIndex = 3;
            this.comboBox_Wedge.SelectedIndexChanged += new System.EventHandler(this.comboBox_Wedge_SelectedIndexChanged);
            // 
            // label_Wedge_FirstElement_Loc
            // 
            this.label_Wedge_FirstElement_Loc.AutoSize = true;
            this.label_Wedge_FirstElement_Loc.Location = new System.Drawing.Point(18, 147);
            this.label_Wedge_FirstElement_Loc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Wedge_FirstElement_Loc.Name = "label_Wedge_FirstElement_Loc";
            this.label_Wedge_FirstElement_Loc.Size = new System.Drawing.Size(0, 20);
            this.label_Wedge_FirstElement_Loc.TabIndex = 2;
            // 
            // labelWedgeType
            // 
            this.labelWedgeType.AutoSize = true;
            this.labelWedgeType.Location = new System.Drawing.Point(48, 72);
            this.labelWedgeType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeType.Name = "labelWedgeType";
            this.labelWedgeType.Size = new System.Drawing.Size(39, 20);
            this.labelWedgeType.TabIndex = 2;
            this.labelWedgeType.Text = "类型";
            // 
            // labelWedgeName
            // 
            this.labelWedgeName.AutoSize = true;
            this.labelWedgeName.Location = new System.Drawing.Point(298, 75);
            this.labelWedgeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeName.Name = "labelWedgeName";
            this.labelWedgeName.Size = new System.Drawing.Size(39, 20);
            this.labelWedgeName.TabIndex = 2;
            this.labelWedgeName.Text = "名称";
            // 
            // textBox_Wedge_Name
            // 
            this.textBox_Wedge_Name.Enabled = false;
            this.textBox_Wedge_Name.Location = new System.Drawing.Point(354, 68);
            this.textBox_Wedge_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_Wedge_Name.Name = "textBox_Wedge_Name";
            this.textBox_Wedge_Name.Size = new System.Drawing.Size(148, 27);
            this.textBox_Wedge_Name.TabIndex = 1;
            this.textBox_Wedge_Name.TextChanged += new System.EventHandler(this.textBox_Wedge_Name_TextChanged);
            // 
            // PlaneTRLArrayWedgeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWedge);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PlaneTRLArrayWedgeControl";
            this.Size = new System.Drawing.Size(528, 439);
            this.Load += new System.EventHandler(this.PlaneTRLArrayWedgeControl_Load);
            this.groupBoxWedge.ResumeLayout(false);
            this.groupBoxWedge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLwaveSpeed)).EndInit();
            this.gbxWedgeSize.ResumeLayout(false);
            this.gbxWedgeSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Length)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        

        private System.Windows.Forms.GroupBox groupBoxWedge;
        private System.Windows.Forms.CheckBox checkBoxContractType;
        private System.Windows.Forms.NumericUpDown numericUpDown_wedgeLwaveSpeed;
        private System.Windows.Forms.Label labelwedgeLwaveSpeed;
        private System.Windows.Forms.GroupBox gbxWedgeSize;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Height;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Length;
        private System.Windows.Forms.Label labelWedgeLength;
        private System.Windows.Forms.Label labelWedgeHeight;
        private System.Windows.Forms.ComboBox comboBox_Wedge;
        private System.Windows.Forms.Label label_Wedge_FirstElement_Loc;
        private System.Windows.Forms.Label labelWedgeType;
        private System.Windows.Forms.Label labelWedgeName;
        private System.Windows.Forms.TextBox textBox_Wedge_Name;
        private System.Windows.Forms.Button btnImportWedge;
        private System.Windows.Forms.Button btnExportWedge;
        private System.Windows.Forms.NumericUpDown numericUpDown_Density;
        private System.Windows.Forms.Label labelDensity;


    }
}
