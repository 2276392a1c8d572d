/*
 * Edits the parameters of one plane-array element (name, centre frequency, elements per side, side
 * length, gap) alongside a list of named presets. On load, presets are read from a default XML
 * file and their names fill the combo box. The property passed to the constructor is then shown.
 * The combo box index is the shared key into the preset list. Choosing a preset copies it into the
 * controls, and while a preset is selected each edit is written back into it. Import replaces the
 * list, export writes it out, and callers read the entered values through GenNewElementProperty.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using WedgeSet.Properties;

namespace WedgeSet
{
    public class PlaneArrayElementControl : UserControl
    {
 
        /// <summary>
        /// Presets in combo box item order, so a combo index is also an index here; only
        /// LoadPropertyFromXML rebuilds it.
        /// </summary>
        private readonly List<PlaneElementProperty> m_PropertyList = new();

        /// <summary>
        /// Shown when the control loads; edits never write to it.
        /// </summary>
        private PlaneElementProperty m_PlaneElementProperty;

        private IContainer components;
        private GroupBox groupBoxElemParas;
        private TextBox textBox_ProbeName;
        private ComboBox comboBox_LinearElement;
        private Label labelProbeGap;
        private NumericUpDown numericUpDown_Probe_Number;
        private NumericUpDown numericUpDown_Probe_Gap;
        private NumericUpDown numericUpDown_Probe_Freq;
        private Label labelProbeType;
        private Label labelProbeLength;
        private Label labelProbeNumber;
        private Label labelProbeFreq;
        private Label labelProbeName;
        private Button btnImport;
        private Button btnExport;
        private NumericUpDown numericUpDown_Probe_Length;

        public PlaneArrayElementControl(PlaneElementProperty myPlaneElementProperty)
        {
            InitializeComponent();
            m_PlaneElementProperty = myPlaneElementProperty;
        }

        /// <summary>
        /// Builds a new property from the controls' current values; it reads neither
        /// m_PlaneElementProperty nor the preset list.
        /// </summary>
        public PlaneElementProperty GenNewElementProperty()
        {
            return new PlaneElementProperty(textBox_ProbeName.Text, Convert.ToDouble(numericUpDown_Probe_Freq.Value),
                Convert.ToInt32(numericUpDown_Probe_Number.Value), Convert.ToDouble(numericUpDown_Probe_Length.Value),
                Convert.ToDouble(numericUpDown_Probe_Gap.Value));
        }

        /// <summary>
        /// Each assignment raises that control's change handler, so a selected preset gets the same
        /// values written back into it. A value outside a NumericUpDown's Minimum–Maximum range
        /// makes the Value setter throw.
        /// </summary>
        private void SetControlValue(PlaneElementProperty myProperty)
        {
            textBox_ProbeName.Text = myProperty.Name;
            numericUpDown_Probe_Freq.Value = (decimal)myProperty.Freq;
            numericUpDown_Probe_Number.Value = myProperty.SideNumber;
            numericUpDown_Probe_Length.Value = (decimal)myProperty.Length;
            numericUpDown_Probe_Gap.Value = (decimal)myProperty.Gap;
        }

        /// <summary>
        /// Also raised when a rebuilt list selects index 0, which is how the first preset reaches
        /// the controls.
        /// </summary>
        private void comboBox_LinearElement_SelectedIndexChanged(object sender, EventArgs e)
        {
            var iSelectedItem = comboBox_LinearElement.SelectedIndex;
            if (iSelectedItem < 0) return;
            var aProperty = m_PropertyList[iSelectedItem];
            SetControlValue(aProperty);
        }

        private void PlaneArrayElementControl_Load(object sender, EventArgs e)
        {
            var aResource = new ResourceManager(typeof(PlaneArrayElementControl));
            btnExport.Text = aResource.GetString("btnExport");
            btnImport.Text = aResource.GetString("btnImport");
            groupBoxElemParas.Text = aResource.GetString("groupBoxElemParas");
            labelProbeFreq.Text = aResource.GetString("labelProbeFreq");
            labelProbeGap.Text = aResource.GetString("labelProbeGap");
            labelProbeLength.Text = aResource.GetString("labelProbeLength");
            labelProbeName.Text = aResource.GetString("labelProbeName");
            labelProbeNumber.Text = aResource.GetString("labelProbeNumber");
            labelProbeType.Text = aResource.GetString("labelProbeType");

            // Presets must be in the list before the combo box is filled. The fill selects the
            // first preset, and that selection is then cleared before m_PlaneElementProperty is
            // shown.
            LoadDefaultParaFromFile();
            LoadComboBox_PropertyItem();
            // With no preset selected, the edit handlers leave the list as it is.
            comboBox_LinearElement.SelectedIndex = -1;
            SetControlValue(m_PlaneElementProperty);
        }

        /// <summary>
        /// Items are rebuilt in list order, keeping the index match with m_PropertyList.
        /// </summary>
        private void LoadComboBox_PropertyItem()
        {
            var aName = GetPropertyNameList();
            comboBox_LinearElement.Items.Clear();
            foreach (var item in aName) comboBox_LinearElement.Items.Add(item);

            // With an empty list nothing is selected.
            if (comboBox_LinearElement.Items.Count > 0) comboBox_LinearElement.SelectedIndex = 0;
        }


        private StringCollection GetPropertyNameList()
        {
            var aName = new StringCollection();
            foreach (var item in m_PropertyList) aName.Add(item.Name);
            return aName;
        }

        private void btnSaveProbe_Click(object sender, EventArgs e)
        {
            SavePropertyToFile();
        }

        /// <summary>
        /// Writes every preset, including edits made through the controls, under a ProbePara root.
        /// LoadPropertyFromXML reads that same layout, so an exported file can be imported again.
        /// </summary>
        private void SavePropertyToFile()
        {
            var aSaveFileDlg = new SaveFileDialog();
            aSaveFileDlg.FileName = "Probe";
            aSaveFileDlg.AddExtension = true;
            aSaveFileDlg.DefaultExt = "pro";
            aSaveFileDlg.Title = "Save Probe";
            aSaveFileDlg.Filter = "ProbeFile(*.pro)|*.pro";

            if (aSaveFileDlg.ShowDialog() == DialogResult.OK)
            {
                var aDoc = new XmlDocument();
                var aRootNode = aDoc.CreateElement("ProbePara");
                aDoc.AppendChild(aRootNode);

                foreach (var item in m_PropertyList)
                {
                    var aNode = item.SaveParaToXMLNode(aDoc);
                    aRootNode.AppendChild(aNode);
                }

                aDoc.Save(aSaveFileDlg.FileName);
            }
        }

        /// <summary>
        /// On cancel nothing changes; otherwise the list is replaced and the combo box rebuilt.
        /// </summary>
        private void btnLoadProbe_Click(object sender, EventArgs e)
        {
            var aOpenFileDlg = new OpenFileDialog();
            aOpenFileDlg.Title = "Open Probe Data";
            aOpenFileDlg.Filter = "Probe Data File(*.pro)|*.pro";
            if (aOpenFileDlg.ShowDialog() != DialogResult.OK) return;

            LoadPropertyFromXML(aOpenFileDlg.FileName);
            LoadComboBox_PropertyItem();
        }

        /// <summary>
        /// A file without a ProbePara root leaves the current list as it is.
        /// </summary>
        private void LoadPropertyFromXML(string filename)
        {
            var aDoc = new XmlDocument();
            // If PresetFile.Load reports failure, the list is left unchanged.
            if (!PresetFile.Load(aDoc, filename))
            {
                return;
            }
            var aProbeParasNode = aDoc.SelectSingleNode("ProbePara");
            if (aProbeParasNode == null) return;
            // The list is cleared only once the root is found; a root with no children empties
            // both the list and the combo box.
            m_PropertyList.Clear();

            // Every child element becomes a preset, in file order.
            foreach (XmlNode node in aProbeParasNode.SelectNodes("*"))
            {
                var aProperty = new PlaneElementProperty();
                aProperty.LoadParaFromXMLNode(node);
                m_PropertyList.Add(aProperty);
            }
        }

        private void LoadDefaultParaFromFile()
        {
            // The path is relative to the application base directory; if this load fails, the list
            // stays empty.
            LoadPropertyFromXML(AppDomain.CurrentDomain.BaseDirectory + @"Data\DefaultLinEl.pro");
        }

        /// <summary>
        /// All five edit handlers share a pattern. At index -1 the edit stays in the control only;
        /// otherwise the selected preset is read, one field is changed and it is stored back at the
        /// same index.
        /// </summary>
        private void numericUpDown_Probe_Number_ValueChanged(object sender, EventArgs e)
        {
            var iSelectedItem = comboBox_LinearElement.SelectedIndex;
            if (iSelectedItem < 0) return;

            var aSelectedProperty = m_PropertyList[iSelectedItem];
            // The control's Maximum is 256, so the value fits the 16-bit conversion.
            aSelectedProperty.SideNumber = Convert.ToInt16(numericUpDown_Probe_Number.Value);
            m_PropertyList[iSelectedItem] = aSelectedProperty;
        }

        private void textBox_ProbeName_TextChanged(object sender, EventArgs e)
        {
            var iSelectedItem = comboBox_LinearElement.SelectedIndex;
            if (iSelectedItem < 0) return;

            var aSelectedProperty = m_PropertyList[iSelectedItem];
            // Only the list entry is renamed; the combo box text changes when its items are next
            // rebuilt.
            aSelectedProperty.Name = textBox_ProbeName.Text;
            m_PropertyList[iSelectedItem] = aSelectedProperty;
        }

        private void numericUpDown_Probe_Length_ValueChanged(object sender, EventArgs e)
        {
            var iSelectedItem = comboBox_LinearElement.SelectedIndex;
            if (iSelectedItem < 0) return;

            var aSelectedProperty = m_PropertyList[iSelectedItem];
            aSelectedProperty.Length = Convert.ToDouble(numericUpDown_Probe_Length.Value);
            m_PropertyList[iSelectedItem] = aSelectedProperty;
        }

        private void numericUpDown_Probe_Freq_ValueChanged(object sender, EventArgs e)
        {
            var iSelectedItem = comboBox_LinearElement.SelectedIndex;
            if (iSelectedItem < 0) return;

            var aSelectedProperty = m_PropertyList[iSelectedItem];
            aSelectedProperty.Freq = Convert.ToDouble(numericUpDown_Probe_Freq.Value);
            m_PropertyList[iSelectedItem] = aSelectedProperty;
        }

        private void numericUpDown_Probe_Gap_ValueChanged(object sender, EventArgs e)
        {
            var iSelectedItem = comboBox_LinearElement.SelectedIndex;
            if (iSelectedItem < 0) return;

            var aSelectedProperty = m_PropertyList[iSelectedItem];
            aSelectedProperty.Gap = Convert.ToDouble(numericUpDown_Probe_Gap.Value);
            m_PropertyList[iSelectedItem] = aSelectedProperty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each change handler is attached after its control's default Value is set. The defaults
        /// (4 per side, gap 0.3, length 1.2, frequency 5) therefore raise no handler.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxElemParas = new GroupBox();
            btnImport = new Button();
            btnExport = new Button();
            textBox_ProbeName = new TextBox();
            comboBox_LinearElement = new ComboBox();
            labelProbeGap = new Label();
            numericUpDown_Probe_Number = new NumericUpDown();
            numericUpDown_Probe_Gap = new NumericUpDown();
            numericUpDown_Probe_Length = new NumericUpDown();
            numericUpDown_Probe_Freq = new NumericUpDown();
            labelProbeType = new Label();
            labelProbeLength = new Label();
            labelProbeNumber = new Label();
            labelProbeFreq = new Label();
            labelProbeName = new Label();
            groupBoxElemParas.SuspendLayout();
            ((ISupportInitialize)numericUpDown_Probe_Number).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Gap).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Length).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Freq).BeginInit();
            SuspendLayout();
            // 
            // groupBoxElemParas
            // 
            groupBoxElemParas.Controls.Add(btnImport);
            groupBoxElemParas.Controls.Add(btnExport);
            groupBoxElemParas.Controls.Add(textBox_ProbeName);
            groupBoxElemParas.Controls.Add(comboBox_LinearElement);
            groupBoxElemParas.Controls.Add(labelProbeGap);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Number);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Gap);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Length);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Freq);
            groupBoxElemParas.Controls.Add(labelProbeType);
            groupBoxElemParas.Controls.Add(labelProbeLength);
            groupBoxElemParas.Controls.Add(labelProbeNumber);
            groupBoxElemParas.Controls.Add(labelProbeFreq);
            groupBoxElemParas.Controls.Add(labelProbeName);
            groupBoxElemParas.Location = new Point(4, 5);
            groupBoxElemParas.Margin = new Padding(4, 5, 4, 5);
            groupBoxElemParas.Name = "groupBoxElemParas";
            groupBoxElemParas.Padding = new Padding(4, 5, 4, 5);
            groupBoxElemParas.Size = new Size(530, 213);
            groupBoxElemParas.TabIndex = 1;
            groupBoxElemParas.TabStop = false;
            groupBoxElemParas.Text = "换能器参数";
            // 
            // btnImport
            // 
            btnImport.Image = Resources.open;
            btnImport.Location = new Point(396, 17);
            btnImport.Margin = new Padding(4, 5, 4, 5);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(105, 41);
            btnImport.TabIndex = 17;
            btnImport.Text = "导入";
            btnImport.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += btnLoadProbe_Click;
            // 
            // btnExport
            // 
            btnExport.Image = Resources.save;
            btnExport.Location = new Point(274, 17);
            btnExport.Margin = new Padding(4, 5, 4, 5);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(105, 41);
            btnExport.TabIndex = 16;
            btnExport.Text = "导出";
            btnExport.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += btnSaveProbe_Click;
            // 
            // textBox_ProbeName
            // 
            textBox_ProbeName.Location = new Point(86, 121);
            textBox_ProbeName.Margin = new Padding(4, 5, 4, 5);
            textBox_ProbeName.Name = "textBox_ProbeName";
            textBox_ProbeName.Size = new Size(169, 27);
            textBox_ProbeName.TabIndex = 4;
            textBox_ProbeName.TextChanged += textBox_ProbeName_TextChanged;
            // 
            // comboBox_LinearElement
            // 
            comboBox_LinearElement.FormattingEnabled = true;
            comboBox_LinearElement.Location = new Point(72, 24);
            comboBox_LinearElement.Margin = new Padding(4, 5, 4, 5);
            comboBox_LinearElement.Name = "comboBox_LinearElement";
            comboBox_LinearElement.Size = new Size(180, 28);
            comboBox_LinearElement.TabIndex = 3;
            comboBox_LinearElement.SelectedIndexChanged += comboBox_LinearElement_SelectedIndexChanged;
            // 
            // labelProbeGap
            // 
            labelProbeGap.AutoSize = true;
            labelProbeGap.Location = new Point(274, 122);
            labelProbeGap.Margin = new Padding(4, 0, 4, 0);
            labelProbeGap.Name = "labelProbeGap";
            labelProbeGap.Size = new Size(107, 20);
            labelProbeGap.TabIndex = 2;
            labelProbeGap.Text = "阵元间隔(mm)";
            // 
            // numericUpDown_Probe_Number
            // 
            numericUpDown_Probe_Number.Location = new Point(143, 79);
            numericUpDown_Probe_Number.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Number.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            numericUpDown_Probe_Number.Name = "numericUpDown_Probe_Number";
            numericUpDown_Probe_Number.Size = new Size(78, 27);
            numericUpDown_Probe_Number.TabIndex = 15;
            numericUpDown_Probe_Number.Value = new decimal(new int[] { 4, 0, 0, 0 });
            numericUpDown_Probe_Number.ValueChanged += numericUpDown_Probe_Number_ValueChanged;
            // 
            // numericUpDown_Probe_Gap
            // 
            numericUpDown_Probe_Gap.DecimalPlaces = 2;
            numericUpDown_Probe_Gap.Location = new Point(420, 123);
            numericUpDown_Probe_Gap.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Gap.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Gap.Name = "numericUpDown_Probe_Gap";
            numericUpDown_Probe_Gap.Size = new Size(104, 27);
            numericUpDown_Probe_Gap.TabIndex = 15;
            numericUpDown_Probe_Gap.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            numericUpDown_Probe_Gap.ValueChanged += numericUpDown_Probe_Gap_ValueChanged;
            // 
            // numericUpDown_Probe_Length
            // 
            numericUpDown_Probe_Length.DecimalPlaces = 2;
            numericUpDown_Probe_Length.Location = new Point(419, 79);
            numericUpDown_Probe_Length.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Length.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Length.Name = "numericUpDown_Probe_Length";
            numericUpDown_Probe_Length.Size = new Size(104, 27);
            numericUpDown_Probe_Length.TabIndex = 15;
            numericUpDown_Probe_Length.Value = new decimal(new int[] { 12, 0, 0, 65536 });
            numericUpDown_Probe_Length.ValueChanged += numericUpDown_Probe_Length_ValueChanged;
            // 
            // numericUpDown_Probe_Freq
            // 
            numericUpDown_Probe_Freq.Location = new Point(153, 164);
            numericUpDown_Probe_Freq.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Freq.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Freq.Name = "numericUpDown_Probe_Freq";
            numericUpDown_Probe_Freq.Size = new Size(68, 27);
            numericUpDown_Probe_Freq.TabIndex = 15;
            numericUpDown_Probe_Freq.Value = new decimal(new int[] { 5, 0, 0, 0 });
            numericUpDown_Probe_Freq.ValueChanged += numericUpDown_Probe_Freq_ValueChanged;
            // 
            // labelProbeType
            // 
            labelProbeType.AutoSize = true;
            labelProbeType.Location = new Point(9, 37);
            labelProbeType.Margin = new Padding(4, 0, 4, 0);
            labelProbeType.Name = "labelProbeType";
            labelProbeType.Size = new Size(39, 20);
            labelProbeType.TabIndex = 2;
            labelProbeType.Text = "类型";
            // 
            // labelProbeLength
            // 
            labelProbeLength.AutoSize = true;
            labelProbeLength.Location = new Point(274, 86);
            labelProbeLength.Margin = new Padding(4, 0, 4, 0);
            labelProbeLength.Name = "labelProbeLength";
            labelProbeLength.Size = new Size(137, 20);
            labelProbeLength.TabIndex = 2;
            labelProbeLength.Text = "单个阵元边长(mm)";
            // 
            // labelProbeNumber
            // 
            labelProbeNumber.AutoSize = true;
            labelProbeNumber.Location = new Point(12, 85);
            labelProbeNumber.Margin = new Padding(4, 0, 4, 0);
            labelProbeNumber.Name = "labelProbeNumber";
            labelProbeNumber.Size = new Size(99, 20);
            labelProbeNumber.TabIndex = 2;
            labelProbeNumber.Text = "每边阵元个数";
            // 
            // labelProbeFreq
            // 
            labelProbeFreq.AutoSize = true;
            labelProbeFreq.Location = new Point(12, 169);
            labelProbeFreq.Margin = new Padding(4, 0, 4, 0);
            labelProbeFreq.Name = "labelProbeFreq";
            labelProbeFreq.Size = new Size(113, 20);
            labelProbeFreq.TabIndex = 0;
            labelProbeFreq.Text = "中心频率(MHz)";
            // 
            // labelProbeName
            // 
            labelProbeName.AutoSize = true;
            labelProbeName.Location = new Point(9, 132);
            labelProbeName.Margin = new Padding(4, 0, 4, 0);
            labelProbeName.Name = "labelProbeName";
            labelProbeName.Size = new Size(39, 20);
            labelProbeName.TabIndex = 0;
            labelProbeName.Text = "名称";
            // 
            // PlaneArrayElementControl
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBoxElemParas);
            Margin = new Padding(4, 5, 4, 5);
            Name = "PlaneArrayElementControl";
            Size = new Size(545, 231);
            Load += PlaneArrayElementControl_Load;
            groupBoxElemParas.ResumeLayout(false);
            groupBoxElemParas.PerformLayout();
            ((ISupportInitialize)numericUpDown_Probe_Number).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Gap).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Length).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Freq).EndInit();
            ResumeLayout(false);
        }
    }
}
