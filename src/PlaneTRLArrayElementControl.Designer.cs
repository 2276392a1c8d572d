namespace WedgeSet
{
    partial class PlaneTRLArrayElementControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxElemParas = new System.Windows.Forms.GroupBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.textBox_ProbeName = new System.Windows.Forms.TextBox();
            this.comboBox_LinearElement = new System.Windows.Forms.ComboBox();
            this.labelProbeGap = new System.Windows.Forms.Label();
            this.numActiveNum = new System.Windows.Forms.NumericUpDown();
            this.numPassiveNum = new System.Windows.Forms.NumericUpDown();
            this.numFace_Gap = new System.Windows.Forms.NumericUpDown();
            this.numPassiveP = new System.Windows.Forms.NumericUpDown();
            this.numActiveP = new System.Windows.Forms.NumericUpDown();
            this.numElementLength = new System.Windows.Forms.NumericUpDown();
            this.numElementWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Probe_Freq = new System.Windows.Forms.NumericUpDown();
            this.labelProbeType = new System.Windows.Forms.Label();
            this.labelPassiveP = new System.Windows.Forms.Label();
            this.labelActiveP = new System.Windows.Forms.Label();
            this.labelElementLength = new System.Windows.Forms.Label();
            this.labelElementWidth = new System.Windows.Forms.Label();
            this.labelPassiveNumber = new System.Windows.Forms.Label();
            this.labelActiveNumber = new System.Windows.Forms.Label();
            this.labelProbeFreq = new System.Windows.Forms.Label();
            this.labelProbeName = new System.Windows.Forms.Label();
            this.groupBoxElemParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPassiveNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_Gap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPassiveP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Probe_Freq)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxElemParas
            // 
            this.groupBoxElemParas.Controls.Add(this.btnImport);
            this.groupBoxElemParas.Controls.Add(this.btnExport);
            this.groupBoxElemParas.Controls.Add(this.textBox_ProbeName);
            this.groupBoxElemParas.Controls.Add(this.comboBox_LinearElement);
            this.groupBoxElemParas.Controls.Add(this.labelProbeGap);
            this.groupBoxElemParas.Controls.Add(this.numActiveNum);
            this.groupBoxElemParas.Controls.Add(this.numPassiveNum);
            this.groupBoxElemParas.Controls.Add(this.numFace_Gap);
            this.groupBoxElemParas.Controls.Add(this.numPassiveP);
            this.groupBoxElemParas.Controls.Add(this.numActiveP);
            this.groupBoxElemParas.Controls.Add(this.numElementLength);
            this.groupBoxElemParas.Controls.Add(this.numElementWidth);
            this.groupBoxElemParas.Controls.Add(this.numericUpDown_Probe_Freq);
            this.groupBoxElemParas.Controls.Add(this.labelProbeType);
            this.groupBoxElemParas.Controls.Add(this.labelPassiveP);
            this.groupBoxElemParas.Controls.Add(this.labelActiveP);
            this.groupBoxElemParas.Controls.Add(this.labelElementLength);
            this.groupBoxElemParas.Controls.Add(this.labelElementWidth);
            this.groupBoxElemParas.Controls.Add(this.labelPassiveNumber);
            this.groupBoxElemParas.Controls.Add(this.labelActiveNumber);
            this.groupBoxElemParas.Controls.Add(this.labelProbeFreq);
            this.groupBoxElemParas.Controls.Add(this.labelProbeName);
            this.groupBoxElemParas.Location = new System.Drawing.Point(4, 5);
            this.groupBoxElemParas.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxElemParas.Name = "groupBoxElemParas";
            this.groupBoxElemParas.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxElemParas.Size = new System.Drawing.Size(516, 343);
            this.groupBoxElemParas.TabIndex = 1;
            this.groupBoxElemParas.TabStop = false;
            this.groupBoxElemParas.Text = "换能器参数";
            // 
            // btnImport
            // 
            this.btnImport.Enabled = false;
            this.btnImport.Image = global::WedgeSet.Properties.Resources.open;
            this.btnImport.Location = new System.Drawing.Point(399, 17);
            this.btnImport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(105, 41);
            this.btnImport.TabIndex = 17;
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnLoadProbe_Click);
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Image = global::WedgeSet.Properties.Resources.save;
            this.btnExport.Location = new System.Drawing.Point(277, 17);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 41);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnSaveProbe_Click);
            // 
            // textBox_ProbeName
            // 
            this.textBox_ProbeName.Location = new System.Drawing.Point(82, 233);
            this.textBox_ProbeName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_ProbeName.Name = "textBox_ProbeName";
            this.textBox_ProbeName.Size = new System.Drawing.Size(169, 27);
            this.textBox_ProbeName.TabIndex = 4;
            // 
            // comboBox_LinearElement
            // 
            this.comboBox_LinearElement.Enabled = false;
            this.comboBox_LinearElement.FormattingEnabled = true;
            this.comboBox_LinearElement.Location = new System.Drawing.Point(72, 24);
            this.comboBox_LinearElement.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_LinearElement.Name = "comboBox_LinearElement";
            this.comboBox_LinearElement.Size = new System.Drawing.Size(180, 28);
            this.comboBox_LinearElement.TabIndex = 3;
            this.comboBox_LinearElement.SelectedIndexChanged += new System.EventHandler(this.comboBox_LinearElement_SelectedIndexChanged);
            // 
            // labelProbeGap
            // 
            this.labelProbeGap.AutoSize = true;
            this.labelProbeGap.Location = new System.Drawing.Point(9, 185);
            this.labelProbeGap.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeGap.Name = "labelProbeGap";
            this.labelProbeGap.Size = new System.Drawing.Size(107, 20);
            this.labelProbeGap.TabIndex = 2;
            this.labelProbeGap.Text = "面阵间隔(mm)";
            // 
            // numActiveNum
            // 
            this.numActiveNum.Location = new System.Drawing.Point(137, 71);
            this.numActiveNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numActiveNum.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numActiveNum.Name = "numActiveNum";
            this.numActiveNum.Size = new System.Drawing.Size(78, 27);
            this.numActiveNum.TabIndex = 15;
            this.numActiveNum.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // numPassiveNum
            // 
            this.numPassiveNum.Location = new System.Drawing.Point(137, 124);
            this.numPassiveNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numPassiveNum.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numPassiveNum.Name = "numPassiveNum";
            this.numPassiveNum.Size = new System.Drawing.Size(78, 27);
            this.numPassiveNum.TabIndex = 15;
            this.numPassiveNum.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // numFace_Gap
            // 
            this.numFace_Gap.DecimalPlaces = 2;
            this.numFace_Gap.Location = new System.Drawing.Point(137, 183);
            this.numFace_Gap.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numFace_Gap.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numFace_Gap.Name = "numFace_Gap";
            this.numFace_Gap.Size = new System.Drawing.Size(78, 27);
            this.numFace_Gap.TabIndex = 15;
            this.numFace_Gap.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // numPassiveP
            // 
            this.numPassiveP.DecimalPlaces = 2;
            this.numPassiveP.Location = new System.Drawing.Point(428, 130);
            this.numPassiveP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numPassiveP.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numPassiveP.Name = "numPassiveP";
            this.numPassiveP.Size = new System.Drawing.Size(64, 27);
            this.numPassiveP.TabIndex = 15;
            this.numPassiveP.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // numActiveP
            // 
            this.numActiveP.DecimalPlaces = 2;
            this.numActiveP.Location = new System.Drawing.Point(428, 76);
            this.numActiveP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numActiveP.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numActiveP.Name = "numActiveP";
            this.numActiveP.Size = new System.Drawing.Size(64, 27);
            this.numActiveP.TabIndex = 15;
            this.numActiveP.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // numElementLength
            // 
            this.numElementLength.DecimalPlaces = 2;
            this.numElementLength.Location = new System.Drawing.Point(433, 296);
            this.numElementLength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numElementLength.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numElementLength.Name = "numElementLength";
            this.numElementLength.Size = new System.Drawing.Size(64, 27);
            this.numElementLength.TabIndex = 15;
            this.numElementLength.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // numElementWidth
            // 
            this.numElementWidth.DecimalPlaces = 2;
            this.numElementWidth.Location = new System.Drawing.Point(433, 256);
            this.numElementWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numElementWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numElementWidth.Name = "numElementWidth";
            this.numElementWidth.Size = new System.Drawing.Size(64, 27);
            this.numElementWidth.TabIndex = 15;
            this.numElementWidth.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // numericUpDown_Probe_Freq
            // 
            this.numericUpDown_Probe_Freq.Location = new System.Drawing.Point(153, 279);
            this.numericUpDown_Probe_Freq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Probe_Freq.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Probe_Freq.Name = "numericUpDown_Probe_Freq";
            this.numericUpDown_Probe_Freq.Size = new System.Drawing.Size(68, 27);
            this.numericUpDown_Probe_Freq.TabIndex = 15;
            this.numericUpDown_Probe_Freq.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelProbeType
            // 
            this.labelProbeType.AutoSize = true;
            this.labelProbeType.Location = new System.Drawing.Point(9, 37);
            this.labelProbeType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeType.Name = "labelProbeType";
            this.labelProbeType.Size = new System.Drawing.Size(39, 20);
            this.labelProbeType.TabIndex = 2;
            this.labelProbeType.Text = "类型";
            // 
            // labelPassiveP
            // 
            this.labelPassiveP.AutoSize = true;
            this.labelPassiveP.Location = new System.Drawing.Point(262, 131);
            this.labelPassiveP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPassiveP.Name = "labelPassiveP";
            this.labelPassiveP.Size = new System.Drawing.Size(152, 20);
            this.labelPassiveP.TabIndex = 2;
            this.labelPassiveP.Text = "从动轴阵元芯距(mm)";
            // 
            // labelActiveP
            // 
            this.labelActiveP.AutoSize = true;
            this.labelActiveP.Location = new System.Drawing.Point(259, 78);
            this.labelActiveP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActiveP.Name = "labelActiveP";
            this.labelActiveP.Size = new System.Drawing.Size(152, 20);
            this.labelActiveP.TabIndex = 2;
            this.labelActiveP.Text = "主动轴阵元芯距(mm)";
            // 
            // labelElementLength
            // 
            this.labelElementLength.AutoSize = true;
            this.labelElementLength.Location = new System.Drawing.Point(277, 296);
            this.labelElementLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelElementLength.Name = "labelElementLength";
            this.labelElementLength.Size = new System.Drawing.Size(137, 20);
            this.labelElementLength.TabIndex = 2;
            this.labelElementLength.Text = "单个阵元长度(mm)";
            // 
            // labelElementWidth
            // 
            this.labelElementWidth.AutoSize = true;
            this.labelElementWidth.Location = new System.Drawing.Point(277, 256);
            this.labelElementWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelElementWidth.Name = "labelElementWidth";
            this.labelElementWidth.Size = new System.Drawing.Size(137, 20);
            this.labelElementWidth.TabIndex = 2;
            this.labelElementWidth.Text = "单个阵元宽度(mm)";
            // 
            // labelPassiveNumber
            // 
            this.labelPassiveNumber.AutoSize = true;
            this.labelPassiveNumber.Location = new System.Drawing.Point(12, 131);
            this.labelPassiveNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPassiveNumber.Name = "labelPassiveNumber";
            this.labelPassiveNumber.Size = new System.Drawing.Size(99, 20);
            this.labelPassiveNumber.TabIndex = 2;
            this.labelPassiveNumber.Text = "从动轴阵元数";
            // 
            // labelActiveNumber
            // 
            this.labelActiveNumber.AutoSize = true;
            this.labelActiveNumber.Location = new System.Drawing.Point(12, 77);
            this.labelActiveNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActiveNumber.Name = "labelActiveNumber";
            this.labelActiveNumber.Size = new System.Drawing.Size(99, 20);
            this.labelActiveNumber.TabIndex = 2;
            this.labelActiveNumber.Text = "主动轴阵元数";
            // 
            // labelProbeFreq
            // 
            this.labelProbeFreq.AutoSize = true;
            this.labelProbeFreq.Location = new System.Drawing.Point(12, 284);
            this.labelProbeFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeFreq.Name = "labelProbeFreq";
            this.labelProbeFreq.Size = new System.Drawing.Size(113, 20);
            this.labelProbeFreq.TabIndex = 0;
            this.labelProbeFreq.Text = "中心频率(MHz)";
            // 
            // labelProbeName
            // 
            this.labelProbeName.AutoSize = true;
            this.labelProbeName.Location = new System.Drawing.Point(9, 247);
            this.labelProbeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProbeName.Name = "labelProbeName";
            this.labelProbeName.Size = new System.Drawing.Size(39, 20);
            this.labelProbeName.TabIndex = 0;
            this.labelProbeName.Text = "名称";
            // 
            // PlaneTRLArrayElementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxElemParas);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PlaneTRLArrayElementControl";
            this.Size = new System.Drawing.Size(530, 353);
            this.Load += new System.EventHandler(this.PlaneTRLArrayElementControl_Load);
            this.groupBoxElemParas.ResumeLayout(false);
            this.groupBoxElemParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPassiveNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFace_Gap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPassiveP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Probe_Freq)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxElemParas;
        private System.Windows.Forms.TextBox textBox_ProbeName;
        private System.Windows.Forms.ComboBox comboBox_LinearElement;
        private System.Windows.Forms.Label labelProbeGap;
        private System.Windows.Forms.NumericUpDown numPassiveNum;
        private System.Windows.Forms.NumericUpDown numFace_Gap;
        private System.Windows.Forms.NumericUpDown numericUpDown_Probe_Freq;
        private System.Windows.Forms.Label labelProbeType;
        private System.Windows.Forms.Label labelElementWidth;
        private System.Windows.Forms.Label labelActiveNumber;
        private System.Windows.Forms.Label labelProbeFreq;
        private System.Windows.Forms.Label labelProbeName;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.NumericUpDown numElementWidth;
        private System.Windows.Forms.NumericUpDown numActiveNum;
        private System.Windows.Forms.Label labelPassiveNumber;
        private System.Windows.Forms.NumericUpDown numPassiveP;
        private System.Windows.Forms.NumericUpDown numActiveP;
        private System.Windows.Forms.Label labelPassiveP;
        private System.Windows.Forms.Label labelActiveP;
        private System.Windows.Forms.NumericUpDown numElementLength;
        private System.Windows.Forms.Label labelElementLength;
    }
}
