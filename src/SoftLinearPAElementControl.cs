/*
 * A WinForms user control for editing sets of rectangle element parameters: name, frequency,
 * element count, length, width, gap, radius and start ID. On Load it fills m_PropertyList with
 * defaults read from a file, lists their names in the combo box, and then shows the values passed
 * to the constructor. Picking a combo entry copies that entry into the input controls, and while
 * an entry is selected each edit is written back into it. Export writes the whole list as XML
 * under a ProbePara root, and import replaces the list and selects the first entry again.
 * GenNewElementProperty builds its result from the input controls alone.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using WeldSet;


namespace WedgeSet
{
    public class SoftLinearPAElementControl : UserControl
    {
        /// <summary>
        /// Set by the constructor and shown in the controls at Load. Edits made in the controls are
        /// never written back to it.
        /// </summary>
        private RectangleSoftElementProperty m_RectangleSoftElementProperty;

        /// <summary>
        /// The entries behind the combo box, in the same order: combo item i shows the Name of
        /// entry i. The combo box is rebuilt right after every load that replaces the list, so the
        /// two stay in step.
        /// </summary>
        private readonly System.Collections.Generic.List<RectangleSoftElementProperty> m_PropertyList = new System.Collections.Generic.List<RectangleSoftElementProperty>();

        /// <summary>
        /// Only stores the property. The controls get its values in the Load handler, after the
        /// default list has been loaded.
        /// </summary>
        public SoftLinearPAElementControl(RectangleSoftElementProperty myRectangleSoftElementProperty)
        {
            InitializeComponent();
            m_RectangleSoftElementProperty = myRectangleSoftElementProperty;
        }

        /// <summary>
        /// Reads the current control values, not the list or the stored field, so the result
        /// matches whatever the controls show at the time of the call.
        /// </summary>
        public RectangleSoftElementProperty GenNewElementProperty()
        {
            return new RectangleSoftElementProperty(textBox_ProbeName.Text,
                Convert.ToDouble(numericUpDown_Probe_Freq.Value), Convert.ToInt32(numericUpDown_Probe_Number.Value),
                Convert.ToDouble(numericUpDown_Probe_Length.Value), Convert.ToDouble(numericUpDown_Probe_Width.Value),
                Convert.ToDouble(numericUpDown_Probe_Gap.Value), Convert.ToDouble(numericUpDownProbeRadius.Value),
                Convert.ToInt32(numStartID.Value));
        }

        /// <summary>
        /// Each assignment must fall within that control's Minimum and Maximum, or the
        /// NumericUpDown Value setter throws. For example, radius must be 2 to 20000 and element
        /// count 0 to 256. While a combo entry is selected, each assignment fires that control's
        /// handler, which copies the value into the selected entry.
        /// </summary>
        private void SetControlValue(RectangleSoftElementProperty myProperty)
        {
            textBox_ProbeName.Text = myProperty.Name;
            numericUpDown_Probe_Freq.Value = (decimal)myProperty.Freq;
            numericUpDown_Probe_Number.Value = myProperty.Number;
            numericUpDown_Probe_Length.Value = (decimal)myProperty.Length;
            numericUpDown_Probe_Width.Value = (decimal)myProperty.Width;
            numericUpDown_Probe_Gap.Value = (decimal)myProperty.Gap;
            numericUpDownProbeRadius.Value = (decimal)myProperty.m_Radius;
            numStartID.Value = myProperty.m_StartID;
        }

        private void comboBox_LinearElement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no entry is selected, and then the controls keep their current
            // values.
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];

            SetControlValue(myProperty);
        }

        /// <summary>
        /// Order matters. The defaults fill the list, the combo box then selects entry 0, and last
        /// the constructor values are pushed into the controls. With no entry selected then, the
        /// handlers leave the list as it is.
        /// </summary>
        private void SoftLinearPAElementControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
            LoadDefaultParaFromFile();
            LoadComboBox_PropertyItem();
            comboBox_LinearElement.SelectedIndex = -1;
            SetControlValue(m_RectangleSoftElementProperty);
        }

        private void UpdateLanguage()
        {
            var RM = new ResourceManager(typeof(SoftLinearPAElementControl));
            btnExport.Text = RM.GetString("btnExport");
            btnImport.Text = RM.GetString("btnImport");
            groupBoxElemParas.Text = RM.GetString("groupBoxElemParas");
            labelProbeFreq.Text = RM.GetString("labelProbeFreq");
            labelProbeGap.Text = RM.GetString("labelProbeGap");
            labelProbeLength.Text = RM.GetString("labelProbeLength");
            labelProbeName.Text = RM.GetString("labelProbeName");
            labelProbeNumber.Text = RM.GetString("labelProbeNumber");
            labelProbeType.Text = RM.GetString("labelProbeType");
            labelProbeWidth.Text = RM.GetString("labelProbeWidth");
            labelProbeRadius.Text = RM.GetString("labelProbeRadius");
            labelStartID.Text = RM.GetString("labelStartID");
        }

        private void LoadComboBox_PropertyItem()
        {
            // Selecting index 0 fires SelectedIndexChanged, which loads the first entry into the
            // controls. An empty list leaves no entry selected.
            StringCollection nameList = GetPropertyNameList();
            comboBox_LinearElement.Items.Clear();

            foreach (var str in nameList)
            {
                comboBox_LinearElement.Items.Add(str);
            }

            if (comboBox_LinearElement.Items.Count > 0)
            {
                comboBox_LinearElement.SelectedIndex = 0;
            }
        }

        private StringCollection GetPropertyNameList()
        {
            var strCollect = new StringCollection();
            foreach (RectangleSoftElementProperty myProperty in m_PropertyList)
            {
                strCollect.Add(myProperty.Name);
            }

            return strCollect;
        }

        private void btnSaveProbe_Click(object sender, EventArgs e)
        {
            SavePropertyToFile();
        }

        private void SavePropertyToFile()
        {
            // With AddExtension and DefaultExt set, a name typed without an extension gets ".pro"
            // added, so "Probe" is saved as "Probe.pro".
            var saveFileDialog = new SaveFileDialog
            {
                FileName = @"Probe",
                AddExtension = true,
                DefaultExt = @"pro",
                Title = @"Save Probe",
                Filter = @"ProbeFile(*.pro)|*.pro"
            };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var xmlDoc = new XmlDocument();
                // The root name must match the one LoadPropertyFromXML looks for, or an exported
                // file cannot be imported again.
                XmlElement xmlRoot = xmlDoc.CreateElement("ProbePara");
                xmlDoc.AppendChild(xmlRoot);
                // Entries are written in list order, so an import restores the same order and
                // combo positions. This saves the list, so control edits are included only if they
                // were made while an entry was selected.
                foreach (RectangleSoftElementProperty myProperty in m_PropertyList)
                {
                    XmlElement xmlNode = myProperty.SaveParaToXMLNode(xmlDoc);
                    xmlRoot.AppendChild(xmlNode);
                }

                xmlDoc.Save(saveFileDialog.FileName);
            }
        }

        private void btnLoadProbe_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                Title = @"Open Probe Data",
                Filter = @"Probe Data File(*.pro)|*.pro"
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // After the list is replaced, the combo box is rebuilt and the first imported entry is
            // shown.
            LoadPropertyFromXML(openFileDialog.FileName);
            LoadComboBox_PropertyItem();
        }

        private void LoadPropertyFromXML(string filename)
        {
            var xmlDoc = new XmlDocument();
            // If PresetFile.Load reports failure, the method returns early and the current list is
            // kept.
            if (!PresetFile.Load(xmlDoc, filename))
            {
                return;
            }

            // An XPath without a slash is evaluated against the document node, so only a root
            // element named ProbePara is found.
            XmlNode xmlRoot = xmlDoc.SelectSingleNode("ProbePara");
            if (xmlRoot == null)
            {
                return;
            }

            // The list is cleared only after the root is found, and then each child element
            // becomes one entry.
            m_PropertyList.Clear();
            foreach (XmlNode xmlNode in xmlRoot.SelectNodes("*"))
            {
                // Each entry starts from the parameterless constructor and is then filled from its
                // own XML element.
                RectangleSoftElementProperty myRectangleSoftElement = new RectangleSoftElementProperty();
                myRectangleSoftElement.LoadParaFromXMLNode(xmlNode);
                m_PropertyList.Add(myRectangleSoftElement);
            }
        }

        //从文件中读入默认数据
        private void LoadDefaultParaFromFile()
        {
            // The file is looked up in a Data folder under the application base directory,
            // whatever the current working directory is.
            string filename = AppDomain.CurrentDomain.BaseDirectory + "Data\\DefaultSoftLinEl.pro";
            LoadPropertyFromXML(filename);
        }

        private void numericUpDown_Probe_Number_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];

            // The control's Maximum is 256, so the value always fits the Int16 conversion.
            myProperty.Number = Convert.ToInt16(numericUpDown_Probe_Number.Value);
            // Putting the entry back at the same index keeps the edit whether the element type is
            // a class or a struct.
            m_PropertyList[index] = myProperty;
        }

        private void textBox_ProbeName_TextChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            // This changes the entry's Name but not the combo box text, which only refreshes when
            // the list is reloaded and the combo rebuilt.
            myProperty.Name = textBox_ProbeName.Text;
            m_PropertyList[index] = myProperty;
        }

        private void numericUpDown_Probe_Length_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            myProperty.Length = Convert.ToDouble(numericUpDown_Probe_Length.Value);
            m_PropertyList[index] = myProperty;
        }

        private void numericUpDown_Probe_Width_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            myProperty.Width = Convert.ToDouble(numericUpDown_Probe_Width.Value);
            m_PropertyList[index] = myProperty;
        }

        private void numericUpDown_Probe_Freq_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            myProperty.Freq = Convert.ToDouble(numericUpDown_Probe_Freq.Value);
            m_PropertyList[index] = myProperty;
        }

        private void numericUpDown_Probe_Gap_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            myProperty.Gap = Convert.ToDouble(numericUpDown_Probe_Gap.Value);
            m_PropertyList[index] = myProperty;
        }

        private void numericUpDownProbeRadius_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            // The same read, change and store-back pattern as the other handlers, so an edit here
            // affects only the selected entry.
            myProperty.m_Radius = Convert.ToDouble(numericUpDownProbeRadius.Value);
            m_PropertyList[index] = myProperty;
        }

        private void numStartID_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_LinearElement.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            RectangleSoftElementProperty myProperty = m_PropertyList[index];
            // Start ID values are limited to 0 to 2560 by the control's Maximum.
            myProperty.m_StartID = Convert.ToInt32(numStartID.Value);
            m_PropertyList[index] = myProperty;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The base class dispose still runs when components is null.
            if (disposing && components != null)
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
            groupBoxElemParas = new GroupBox();
            numStartID = new NumericUpDown();
            labelStartID = new Label();
            btnImport = new Button();
            btnExport = new Button();
            textBox_ProbeName = new TextBox();
            comboBox_LinearElement = new ComboBox();
            labelProbeRadius = new Label();
            labelProbeGap = new Label();
            numericUpDownProbeRadius = new NumericUpDown();
            numericUpDown_Probe_Number = new NumericUpDown();
            numericUpDown_Probe_Gap = new NumericUpDown();
            numericUpDown_Probe_Width = new NumericUpDown();
            numericUpDown_Probe_Length = new NumericUpDown();
            numericUpDown_Probe_Freq = new NumericUpDown();
            labelProbeType = new Label();
            labelProbeWidth = new Label();
            labelProbeLength = new Label();
            labelProbeNumber = new Label();
            labelProbeFreq = new Label();
            labelProbeName = new Label();
            groupBoxElemParas.SuspendLayout();
            ((ISupportInitialize)numStartID).BeginInit();
            ((ISupportInitialize)numericUpDownProbeRadius).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Number).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Gap).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Width).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Length).BeginInit();
            ((ISupportInitialize)numericUpDown_Probe_Freq).BeginInit();
            SuspendLayout();
            // 
            // groupBoxElemParas
            // 
            groupBoxElemParas.Controls.Add(numStartID);
            groupBoxElemParas.Controls.Add(labelStartID);
            groupBoxElemParas.Controls.Add(btnImport);
            groupBoxElemParas.Controls.Add(btnExport);
            groupBoxElemParas.Controls.Add(textBox_ProbeName);
            groupBoxElemParas.Controls.Add(comboBox_LinearElement);
            groupBoxElemParas.Controls.Add(labelProbeRadius);
            groupBoxElemParas.Controls.Add(labelProbeGap);
            groupBoxElemParas.Controls.Add(numericUpDownProbeRadius);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Number);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Gap);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Width);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Length);
            groupBoxElemParas.Controls.Add(numericUpDown_Probe_Freq);
            groupBoxElemParas.Controls.Add(labelProbeType);
            groupBoxElemParas.Controls.Add(labelProbeWidth);
            groupBoxElemParas.Controls.Add(labelProbeLength);
            groupBoxElemParas.Controls.Add(labelProbeNumber);
            groupBoxElemParas.Controls.Add(labelProbeFreq);
            groupBoxElemParas.Controls.Add(labelProbeName);
            groupBoxElemParas.Location = new Point(4, 5);
            groupBoxElemParas.Margin = new Padding(4, 5, 4, 5);
            groupBoxElemParas.Name = "groupBoxElemParas";
            groupBoxElemParas.Padding = new Padding(4, 5, 4, 5);
            groupBoxElemParas.Size = new Size(517, 456);
            groupBoxElemParas.TabIndex = 1;
            groupBoxElemParas.TabStop = false;
            groupBoxElemParas.Text = "换能器参数";
            // 
            // numStartID
            // 
            numStartID.Location = new Point(143, 235);
            numStartID.Margin = new Padding(4, 5, 4, 5);
            numStartID.Maximum = new decimal(new int[] { 2560, 0, 0, 0 });
            numStartID.Name = "numStartID";
            numStartID.Size = new Size(114, 27);
            numStartID.TabIndex = 19;
            numStartID.ValueChanged += numStartID_ValueChanged;
            // 
            // labelStartID
            // 
            labelStartID.AutoSize = true;
            labelStartID.Location = new Point(12, 241);
            labelStartID.Margin = new Padding(4, 0, 4, 0);
            labelStartID.Name = "labelStartID";
            labelStartID.Size = new Size(54, 20);
            labelStartID.TabIndex = 18;
            labelStartID.Text = "起始ID";
            // 
            // btnImport
            // 
            btnImport.Image = Properties.Resources.open;
            btnImport.Location = new Point(394, 17);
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
            btnExport.Image = Properties.Resources.save;
            btnExport.Location = new Point(277, 17);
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
            textBox_ProbeName.Location = new Point(87, 131);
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
            // labelProbeRadius
            // 
            labelProbeRadius.AutoSize = true;
            labelProbeRadius.Location = new Point(278, 245);
            labelProbeRadius.Margin = new Padding(4, 0, 4, 0);
            labelProbeRadius.Name = "labelProbeRadius";
            labelProbeRadius.Size = new Size(107, 20);
            labelProbeRadius.TabIndex = 2;
            labelProbeRadius.Text = "环阵半径(mm)";
            // 
            // labelProbeGap
            // 
            labelProbeGap.AutoSize = true;
            labelProbeGap.Location = new Point(277, 190);
            labelProbeGap.Margin = new Padding(4, 0, 4, 0);
            labelProbeGap.Name = "labelProbeGap";
            labelProbeGap.Size = new Size(107, 20);
            labelProbeGap.TabIndex = 2;
            labelProbeGap.Text = "阵元间隔(mm)";
            // 
            // numericUpDownProbeRadius
            // 
            numericUpDownProbeRadius.DecimalPlaces = 2;
            numericUpDownProbeRadius.Location = new Point(394, 243);
            numericUpDownProbeRadius.Margin = new Padding(4, 5, 4, 5);
            numericUpDownProbeRadius.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            numericUpDownProbeRadius.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numericUpDownProbeRadius.Name = "numericUpDownProbeRadius";
            numericUpDownProbeRadius.Size = new Size(104, 27);
            numericUpDownProbeRadius.TabIndex = 15;
            numericUpDownProbeRadius.Value = new decimal(new int[] { 30, 0, 0, 0 });
            numericUpDownProbeRadius.ValueChanged += numericUpDownProbeRadius_ValueChanged;
            // 
            // numericUpDown_Probe_Number
            // 
            numericUpDown_Probe_Number.Location = new Point(143, 79);
            numericUpDown_Probe_Number.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Number.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            numericUpDown_Probe_Number.Name = "numericUpDown_Probe_Number";
            numericUpDown_Probe_Number.Size = new Size(114, 27);
            numericUpDown_Probe_Number.TabIndex = 15;
            numericUpDown_Probe_Number.Value = new decimal(new int[] { 64, 0, 0, 0 });
            numericUpDown_Probe_Number.ValueChanged += numericUpDown_Probe_Number_ValueChanged;
            // 
            // numericUpDown_Probe_Gap
            // 
            numericUpDown_Probe_Gap.DecimalPlaces = 2;
            numericUpDown_Probe_Gap.Location = new Point(392, 188);
            numericUpDown_Probe_Gap.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Gap.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Gap.Name = "numericUpDown_Probe_Gap";
            numericUpDown_Probe_Gap.Size = new Size(104, 27);
            numericUpDown_Probe_Gap.TabIndex = 15;
            numericUpDown_Probe_Gap.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown_Probe_Gap.ValueChanged += numericUpDown_Probe_Gap_ValueChanged;
            // 
            // numericUpDown_Probe_Width
            // 
            numericUpDown_Probe_Width.DecimalPlaces = 2;
            numericUpDown_Probe_Width.Location = new Point(392, 133);
            numericUpDown_Probe_Width.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Width.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Width.Name = "numericUpDown_Probe_Width";
            numericUpDown_Probe_Width.Size = new Size(104, 27);
            numericUpDown_Probe_Width.TabIndex = 15;
            numericUpDown_Probe_Width.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown_Probe_Width.ValueChanged += numericUpDown_Probe_Width_ValueChanged;
            // 
            // numericUpDown_Probe_Length
            // 
            numericUpDown_Probe_Length.DecimalPlaces = 2;
            numericUpDown_Probe_Length.Location = new Point(392, 79);
            numericUpDown_Probe_Length.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Length.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Length.Name = "numericUpDown_Probe_Length";
            numericUpDown_Probe_Length.Size = new Size(104, 27);
            numericUpDown_Probe_Length.TabIndex = 15;
            numericUpDown_Probe_Length.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown_Probe_Length.ValueChanged += numericUpDown_Probe_Length_ValueChanged;
            // 
            // numericUpDown_Probe_Freq
            // 
            numericUpDown_Probe_Freq.Location = new Point(153, 183);
            numericUpDown_Probe_Freq.Margin = new Padding(4, 5, 4, 5);
            numericUpDown_Probe_Freq.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numericUpDown_Probe_Freq.Name = "numericUpDown_Probe_Freq";
            numericUpDown_Probe_Freq.Size = new Size(104, 27);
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
            // labelProbeWidth
            // 
            labelProbeWidth.AutoSize = true;
            labelProbeWidth.Location = new Point(277, 135);
            labelProbeWidth.Margin = new Padding(4, 0, 4, 0);
            labelProbeWidth.Name = "labelProbeWidth";
            labelProbeWidth.Size = new Size(107, 20);
            labelProbeWidth.TabIndex = 2;
            labelProbeWidth.Text = "阵元宽度(mm)";
            // 
            // labelProbeLength
            // 
            labelProbeLength.AutoSize = true;
            labelProbeLength.Location = new Point(277, 81);
            labelProbeLength.Margin = new Padding(4, 0, 4, 0);
            labelProbeLength.Name = "labelProbeLength";
            labelProbeLength.Size = new Size(107, 20);
            labelProbeLength.TabIndex = 2;
            labelProbeLength.Text = "阵元长度(mm)";
            // 
            // labelProbeNumber
            // 
            labelProbeNumber.AutoSize = true;
            labelProbeNumber.Location = new Point(12, 85);
            labelProbeNumber.Margin = new Padding(4, 0, 4, 0);
            labelProbeNumber.Name = "labelProbeNumber";
            labelProbeNumber.Size = new Size(69, 20);
            labelProbeNumber.TabIndex = 2;
            labelProbeNumber.Text = "阵元个数";
            // 
            // labelProbeFreq
            // 
            labelProbeFreq.AutoSize = true;
            labelProbeFreq.Location = new Point(12, 189);
            labelProbeFreq.Margin = new Padding(4, 0, 4, 0);
            labelProbeFreq.Name = "labelProbeFreq";
            labelProbeFreq.Size = new Size(113, 20);
            labelProbeFreq.TabIndex = 0;
            labelProbeFreq.Text = "中心频率(MHz)";
            // 
            // labelProbeName
            // 
            labelProbeName.AutoSize = true;
            labelProbeName.Location = new Point(9, 137);
            labelProbeName.Margin = new Padding(4, 0, 4, 0);
            labelProbeName.Name = "labelProbeName";
            labelProbeName.Size = new Size(39, 20);
            labelProbeName.TabIndex = 0;
            labelProbeName.Text = "名称";
            // 
            // SoftLinearPAElementControl
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBoxElemParas);
            Margin = new Padding(4, 5, 4, 5);
            Name = "SoftLinearPAElementControl";
            Size = new Size(536, 467);
            Load += SoftLinearPAElementControl_Load;
            groupBoxElemParas.ResumeLayout(false);
            groupBoxElemParas.PerformLayout();
            ((ISupportInitialize)numStartID).EndInit();
            ((ISupportInitialize)numericUpDownProbeRadius).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Number).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Gap).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Width).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Length).EndInit();
            ((ISupportInitialize)numericUpDown_Probe_Freq).EndInit();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Checked by Dispose, which releases this container only when it has been created.
        /// </summary>
        private IContainer components;
        private GroupBox groupBoxElemParas;
        private TextBox textBox_ProbeName;
        private ComboBox comboBox_LinearElement;
        private Label labelProbeGap;
        private NumericUpDown numericUpDown_Probe_Number;
        private NumericUpDown numericUpDown_Probe_Gap;
        private NumericUpDown numericUpDown_Probe_Width;
        private NumericUpDown numericUpDown_Probe_Length;
        private NumericUpDown numericUpDown_Probe_Freq;
        private Label labelProbeType;
        private Label labelProbeWidth;
        private Label labelProbeLength;
        private Label labelProbeNumber;
        private Label labelProbeFreq;
        private Label labelProbeName;
        private Button btnImport;
        private Button btnExport;
        private Label labelProbeRadius;
        private NumericUpDown numericUpDownProbeRadius;
        private NumericUpDown numStartID;
        private Label labelStartID;
    }
}
