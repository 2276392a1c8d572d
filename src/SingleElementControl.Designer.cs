namespace WedgeSet
{
    partial class SingleElementControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxElemParas;
        private System.Windows.Forms.TextBox textBox_ProbeName;
        private System.Windows.Forms.ComboBox comboBox_Property;
        private System.Windows.Forms.NumericUpDown numericUpDown_Probe_Freq;
        private System.Windows.Forms.Label labelProbeType;
        private System.Windows.Forms.Label labelProbeFreq;
        private System.Windows.Forms.Label labelProbeName;
        private System.Windows.Forms.NumericUpDown numericUpDown_Diameter;
        private System.Windows.Forms.Label labelDiameter;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox checkBoxFocus;
        private System.Windows.Forms.NumericUpDown numericUpDown_FocusDepth;
        private System.Windows.Forms.Label labelFoucsDepth;
        private System.Windows.Forms.NumericUpDown numericUpDown_Height;
        private System.Windows.Forms.Label labelHeight;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxElemParas = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Height = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.checkBoxFocus = new System.Windows.Forms.CheckBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.textBox_ProbeName = new System.Windows.Forms.TextBox();
            this.comboBox_Property = new System.Windows.Forms.ComboBox();
            this.numericUpDown_FocusDepth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Diameter = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Probe_Freq = new System.Windows.Forms.NumericUpDown();
            this.labelProbeType = new System.Windows.Forms.Label();
            this.labelFoucsDepth = new System.Windows.Forms.Label();
            this.labelDiameter = new System.Windows.Forms.Label();
            this.labelProbeFreq = new System.Windows.Forms.Label();
            this.labelProbeName = new System.Windows.Forms.Label();
            this.groupBoxElemParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FocusDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Diameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Probe_Freq)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxElemParas
            // 
            this.groupBoxElemParas.Controls.Add(this.numericUpDown_Height);
            this.groupBoxElemParas.Controls.Add(this.labelHeight);
            this.groupBoxElemParas.Controls.Add(this.checkBoxFocus);
            this.groupBoxElemParas.Controls.Add(this.btnImport);
            this.groupBoxElemParas.Controls.Add(this.btnExport);
            this.groupBoxElemParas.Controls.Add(this.textBox_ProbeName);
            this.groupBoxElemParas.Controls.Add(this.comboBox_Property);
            this.groupBoxElemParas.Controls.Add(this.numericUpDown_FocusDepth);
            this.groupBoxElemParas.Controls.Add(this.numericUpDown_Diameter);
            this.groupBoxElemParas.Controls.Add(this.numericUpDown_Probe_Freq);
            this.groupBoxElemParas.Controls.Add(this.labelProbeType);
            this.groupBoxElemParas.Controls.Add(this.labelFoucsDepth);
            this.groupBoxElemParas.Controls.Add(this.labelDiameter);
            this.groupBoxElemParas.Controls.Add(this.labelProbeFreq);
            this.groupBoxElemParas.Controls.Add(this.labelProbeName);
            this.groupBoxElemParas.Location = new System.Drawing.Point(12, 0);
            this.groupBoxElemParas.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxElemParas.Name = "groupBoxElemParas";
            this.groupBoxElemParas.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxElemParas.Size = new System.Drawing.Size(485, 225);
            this.groupBoxElemParas.TabIndex = 2;
            this.groupBoxElemParas.TabStop = false;
            this.groupBoxElemParas.Text = "换能器参数";
            // 
            // numericUpDown_Height
            // 
            this.numericUpDown_Height.DecimalPlaces = 2;
            this.numericUpDown_Height.Location = new System.Drawing.Point(370, 134);
            this.numericUpDown_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Height.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Height.Name = "numericUpDown_Height";
            this.numericUpDown_Height.Size = new System.Drawing.Size(99, 27);
            this.numericUpDown_Height.TabIndex = 22;
            this.numericUpDown_Height.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Height.ValueChanged += new System.EventHandler(this.numericUpDown_Height_ValueChanged);
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(285, 137);
            this.labelHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(77, 20);
            this.labelHeight.TabIndex = 21;
            this.labelHeight.Text = "高度(mm)";
            // 
            // checkBoxFocus
            // 
            this.checkBoxFocus.AutoSize = true;
            this.checkBoxFocus.Location = new System.Drawing.Point(12, 173);
            this.checkBoxFocus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxFocus.Name = "checkBoxFocus";
            this.checkBoxFocus.Size = new System.Drawing.Size(61, 24);
            this.checkBoxFocus.TabIndex = 20;
            this.checkBoxFocus.Text = "聚焦";
            this.checkBoxFocus.UseVisualStyleBackColor = true;
            this.checkBoxFocus.CheckedChanged += new System.EventHandler(this.checkBox_Focus_CheckedChanged);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::WedgeSet.Properties.Resources.open;
            this.btnImport.Location = new System.Drawing.Point(370, 22);
            this.btnImport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(105, 42);
            this.btnImport.TabIndex = 19;
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::WedgeSet.Properties.Resources.save;
            this.btnExport.Location = new System.Drawing.Point(257, 22);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 42);
            this.btnExport.TabIndex = 18;
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // textBox_ProbeName
            // 
            this.textBox_ProbeName.Location = new System.Drawing.Point(69, 72);
            this.textBox_ProbeName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_ProbeName.Name = "textBox_ProbeName";
            this.textBox_ProbeName.Size = new System.Drawing.Size(170, 27);
            this.textBox_ProbeName.TabIndex = 4;
            this.textBox_ProbeName.TextChanged += new System.EventHandler(this.textBox_ProbeName_TextChanged);
            // 
            // comboBox_Property
            // 
            this.comboBox_Property.FormattingEnabled = true;
            this.comboBox_Property.Location = new System.Drawing.Point(64, 27);
            this.comboBox_Property.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_Property.Name = "comboBox_Property";
            this.comboBox_Property.Size = new System.Drawing.Size(180, 28);
            this.comboBox_Property.TabIndex = 3;
            this.comboBox_Property.SelectedIndexChanged += new System.EventHandler(this.comboBox_SingleElement_SelectedIndexChanged);
            // 
            // numericUpDown_FocusDepth
            // 
            this.numericUpDown_FocusDepth.DecimalPlaces = 2;
            this.numericUpDown_FocusDepth.Enabled = false;
            this.numericUpDown_FocusDepth.Location = new System.Drawing.Point(214, 177);
            this.numericUpDown_FocusDepth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_FocusDepth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_FocusDepth.Name = "numericUpDown_FocusDepth";
            this.numericUpDown_FocusDepth.Size = new System.Drawing.Size(102, 27);
            this.numericUpDown_FocusDepth.TabIndex = 15;
            this.numericUpDown_FocusDepth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_FocusDepth.ValueChanged += new System.EventHandler(this.numericUpDown_FocusDepth_ValueChanged);
            // 
            // numericUpDown_Diameter
            // 
            this.numericUpDown_Diameter.DecimalPlaces = 2;
            this.numericUpDown_Diameter.Location = new System.Drawing.Point(370, 83);
            this.numericUpDown_Diameter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Diameter.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Diameter.Name = "numericUpDown_Diameter";
            this.numericUpDown_Diameter.Size = new System.Drawing.Size(99, 27);
            this.numericUpDown_Diameter.TabIndex = 15;
            this.numericUpDown_Diameter.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Diameter.ValueChanged += new System.EventHandler(this.numericUpDown_Diameter_ValueChanged);
            // 
            // numericUpDown_Probe_Freq
            // 
            this.numericUpDown_Probe_Freq.DecimalPlaces = 2;
            this.numericUpDown_Probe_Freq.Location = new System.Drawing.Point(138, 122);
            this.numericUpDown_Probe_Freq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Probe_Freq.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Probe_Freq.Name = "numericUpDown_Probe_Freq";
            this.numericUpDown_Probe_Freq.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Probe_Freq.TabIndex = 15;
            this.numericUpDown_Probe_Freq.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Probe_Freq.ValueChanged += new System.EventHandler(this.numericUpDown_Probe_Freq_ValueChanged);
            // 
            // labelProbeType
            // 
            this.labelProbeType.AutoSize = true;
            this.labelProbeType.Location = new System.Drawing.Point(9, 32);
            this.labelProbeType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeType.Name = "labelProbeType";
            this.labelProbeType.Size = new System.Drawing.Size(39, 20);
            this.labelProbeType.TabIndex = 2;
            this.labelProbeType.Text = "类型";
            // 
            // labelFoucsDepth
            // 
            this.labelFoucsDepth.AutoSize = true;
            this.labelFoucsDepth.Location = new System.Drawing.Point(102, 180);
            this.labelFoucsDepth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFoucsDepth.Name = "labelFoucsDepth";
            this.labelFoucsDepth.Size = new System.Drawing.Size(77, 20);
            this.labelFoucsDepth.TabIndex = 0;
            this.labelFoucsDepth.Text = "焦距(mm)";
            // 
            // labelDiameter
            // 
            this.labelDiameter.AutoSize = true;
            this.labelDiameter.Location = new System.Drawing.Point(285, 85);
            this.labelDiameter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDiameter.Name = "labelDiameter";
            this.labelDiameter.Size = new System.Drawing.Size(77, 20);
            this.labelDiameter.TabIndex = 0;
            this.labelDiameter.Text = "直径(mm)";
            // 
            // labelProbeFreq
            // 
            this.labelProbeFreq.AutoSize = true;
            this.labelProbeFreq.Location = new System.Drawing.Point(9, 125);
            this.labelProbeFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeFreq.Name = "labelProbeFreq";
            this.labelProbeFreq.Size = new System.Drawing.Size(113, 20);
            this.labelProbeFreq.TabIndex = 0;
            this.labelProbeFreq.Text = "中心频率(MHz)";
            // 
            // labelProbeName
            // 
            this.labelProbeName.AutoSize = true;
            this.labelProbeName.Location = new System.Drawing.Point(4, 80);
            this.labelProbeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeName.Name = "labelProbeName";
            this.labelProbeName.Size = new System.Drawing.Size(39, 20);
            this.labelProbeName.TabIndex = 0;
            this.labelProbeName.Text = "名称";
            // 
            // SingleElementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxElemParas);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SingleElementControl";
            this.Size = new System.Drawing.Size(504, 230);
            this.Load += new System.EventHandler(this.SingleElementControl_Load);
            this.groupBoxElemParas.ResumeLayout(false);
            this.groupBoxElemParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FocusDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Diameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Probe_Freq)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
