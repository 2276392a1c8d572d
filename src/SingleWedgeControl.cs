/*
 * Lets the user edit one wedge's size and material, and keeps a list of named preset wedges that
 * are read from and written to XML files with a WedgePara root element. On load, label texts come
 * from resources, presets are read from the application's Data folder, the combo box is filled
 * with their names, and the wedge given to the constructor is put into the controls. Picking a
 * preset copies it into the controls. While a preset is selected, each field's change handler
 * writes its value back into that list entry, so exporting saves the edited presets. GenProperty
 * reads the controls back into a new wedge, and the check box decides whether a wedge is present
 * and which fields can be edited.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WedgeSet
{
    public partial class SingleWedgeControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Preset wedges in the order they were read. Item i of comboBox_Wedge is always built from
        /// element i here, which is why every handler uses the combo's SelectedIndex directly as an
        /// index into this list.
        /// </summary>
        readonly System.Collections.Generic.List<SingleWedgeProperty> m_PropertyList = new();
        /// <summary>
        /// The wedge shown when the control loads. It is only read, in the Load handler, and is
        /// never changed by the edit handlers.
        /// </summary>
        readonly SingleWedgeProperty m_Property;
        
        /// <summary>
        /// Whether a wedge is present. SetControlValue pushes it into the check box, and the check
        /// box handler copies the box's state back into it.
        /// </summary>
        public bool m_ExistWedge;
        /// <summary>
        /// InitializeComponent must run first, because it creates every control that the other
        /// members touch. Nothing is shown until the Load event runs.
        /// </summary>
        public SingleWedgeControl(SingleWedgeProperty myProperty, bool myExistWedge)
        {
            InitializeComponent();
            m_Property = myProperty;
            m_ExistWedge = myExistWedge;
        }

        private void checkBox_ContractType_CheckedChanged(object sender, System.EventArgs e)
        {
            // A chained assignment is evaluated from right to left, so the check box state goes
            // into every Enabled flag and then into m_ExistWedge. The import and export buttons
            // are not in the chain, so they stay usable while the fields are disabled.
            m_ExistWedge = comboBox_Wedge.Enabled = numericUpDown_Wedge_Angle.Enabled = textBox_Wedge_Name.Enabled = numericUpDown_Wedge_Length.Enabled = numericUpDown_Wedge_Width.Enabled = numericUpDown_Wedge_FrontHeight.Enabled = numericUpDown_Wedge_BackHeight.Enabled = numericUpDown_Density.Enabled = numericUpDown_wedgeLW.Enabled = numericUpDown_wedgeTW.Enabled = radio_Material_Speed_LW.Enabled = radio_Material_Speed_TW.Enabled = numericUpDown_Wedge_Insert.Enabled = checkBoxContractType.Checked;
        }
        /// <summary>
        /// Forces the wedge to be present and stops the user from unticking it.
        /// </summary>
        public void EnableContractTypeControl()
        {
            checkBoxContractType.Enabled = false;
            // CheckedChanged fires only when the value actually changes. If the box is already
            // ticked, the handler does not run and the field states stay as they are.
            checkBoxContractType.Checked = true;
        }
        /// <summary>
        /// Rebuilds the combo box from the current preset list. Clearing the items drops the
        /// selection to -1, and the handlers ignore -1.
        /// </summary>
        private void SetComboBoxWedgeName()
        {
            var nameList = GetLinearWedgeNameList();
            comboBox_Wedge.Items.Clear();
            foreach (var name in nameList)
            {
                comboBox_Wedge.Items.Add(name);
            }
            if (comboBox_Wedge.Items.Count > 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, which copies the first preset
                // into every control.
                comboBox_Wedge.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Names come back in list order, so the position of a name matches its preset's index in
        /// m_PropertyList.
        /// </summary>
        public StringCollection GetLinearWedgeNameList()
        {
            var ret = new StringCollection();
            foreach (var wedge in m_PropertyList)
            {
                ret.Add(wedge.Name);
            }
            return ret;
        }
        /// <summary>
        /// Reads the check box itself rather than m_ExistWedge. The two only differ until the check
        /// box handler has run.
        /// </summary>
        public bool IsExistWedge()
        {
            return checkBoxContractType.Checked;
        }
        /// <summary>
        /// Builds a new wedge from the current control values, whether or not a preset is selected.
        /// Each decimal value is converted to double. If the longitudinal radio button is not
        /// checked, the velocity type is transverse.
        /// </summary>
        public SingleWedgeProperty GenProperty()
        {
            var material = new ConstantsDll.Material(System.Convert.ToDouble(numericUpDown_wedgeLW.Value), System.Convert.ToDouble(numericUpDown_wedgeTW.Value), System.Convert.ToDouble(numericUpDown_Density.Value));
            material.m_VelocityType = radio_Material_Speed_LW.Checked ? ConstantsDll.EVelocityType.Longitudinal_Velocity : ConstantsDll.EVelocityType.Transverse_Velocity;
            return new SingleWedgeProperty(textBox_Wedge_Name.Text, System.Convert.ToDouble(numericUpDown_Wedge_Angle.Value), System.Convert.ToDouble(numericUpDown_Wedge_Length.Value), System.Convert.ToDouble(numericUpDown_Wedge_Width.Value), System.Convert.ToDouble(numericUpDown_Wedge_FrontHeight.Value), System.Convert.ToDouble(numericUpDown_Wedge_BackHeight.Value), System.Convert.ToDouble(numericUpDown_Wedge_Insert.Value), material);
        }
        /// <summary>
        /// Setting each Value raises that control's change handler. With a preset selected, the
        /// handler writes the same value back into that preset. With the selection at -1, the
        /// handlers return and the list is not touched. NumericUpDown.Value throws if a value falls
        /// outside the control's Minimum to Maximum range.
        /// </summary>
        public void SetControlValue(SingleWedgeProperty myProperty)
        {
            // The check box takes the control's own flag, not anything stored in the property
            // passed in.
            checkBoxContractType.Checked = m_ExistWedge;
            textBox_Wedge_Name.Text = myProperty.Name;
            numericUpDown_Wedge_Angle.Value = System.Convert.ToDecimal(myProperty.WedgeAngle);
            numericUpDown_Wedge_Length.Value = System.Convert.ToDecimal(myProperty.Length);
            numericUpDown_Wedge_Width.Value = System.Convert.ToDecimal(myProperty.Width);
            numericUpDown_Wedge_FrontHeight.Value = System.Convert.ToDecimal(myProperty.FrontHeight);
            numericUpDown_Wedge_BackHeight.Value = System.Convert.ToDecimal(myProperty.BackHeight);
            numericUpDown_Wedge_Insert.Value = System.Convert.ToDecimal(myProperty.Insert);            
            numericUpDown_wedgeLW.Value = System.Convert.ToDecimal(myProperty.m_Material.LVelocity);
            numericUpDown_wedgeTW.Value = System.Convert.ToDecimal(myProperty.m_Material.TVelocity);
            // Both radio buttons are set explicitly. If the velocity type matches neither case,
            // neither button ends up checked.
            radio_Material_Speed_LW.Checked = myProperty.m_Material.m_VelocityType == ConstantsDll.EVelocityType.Longitudinal_Velocity;
            radio_Material_Speed_TW.Checked = myProperty.m_Material.m_VelocityType == ConstantsDll.EVelocityType.Transverse_Velocity;
            numericUpDown_Density.Value = System.Convert.ToDecimal(myProperty.m_Material.m_Density);
        }

        private void SingleWedgeControl_Load(object sender, System.EventArgs e)
        {
            // The resource manager looks up strings by the type's full name. A missing key returns
            // null, and that replaces the designer text.
            var resources = new System.Resources.ResourceManager(typeof(WedgeSet.SingleWedgeControl));
            btnExportWedge.Text = resources.GetString("btnExportWedge");
            btnImportWedge.Text = resources.GetString("btnImportWedge");
            checkBoxContractType.Text = resources.GetString("checkBoxContractType");
            gbxWedgeSize.Text = resources.GetString("gbxWedgeSize");
            groupBoxWedge.Text = resources.GetString("groupBoxWedge");
            labelDensity.Text = resources.GetString("labelDensity");
            labelWedgeAngle.Text = resources.GetString("labelWedgeAngle");
            labelWedgeBackHeight.Text = resources.GetString("labelWedgeBackHeight");
            labelWedgeFrontHeight.Text = resources.GetString("labelWedgeFrontHeight");
            labelWedgeInsert.Text = resources.GetString("labelWedgeInsert");
            labelWedgeLength.Text = resources.GetString("labelWedgeLength");
            labelwedgeLwaveSpeed.Text = resources.GetString("labelwedgeLwaveSpeed");
            labelWedgeName.Text = resources.GetString("labelWedgeName");
            labelWedgeType.Text = resources.GetString("labelWedgeType");
            labelWedgeWidth.Text = resources.GetString("labelWedgeWidth");

            // The order here matters. Presets load first, then the combo fill selects index 0 and
            // shows that preset, and the wedge passed in is shown last so it is what the user
            // sees. With no preset selected, the ValueChanged handlers leave the list as it is.
            LoadDefaultParaFromFile();
            SetComboBoxWedgeName();
            checkBoxContractType.Checked = m_ExistWedge;
            // Setting -1 raises SelectedIndexChanged, which returns at once. From here on, control
            // edits do not reach any preset until the user picks one.
            comboBox_Wedge.SelectedIndex = -1;
            SetControlValue(m_Property);
        }

        /// <summary>
        /// Copies the chosen preset into the controls. Because the selection is already at that
        /// index, the change handlers that fire write the same values back into that same preset.
        /// </summary>
        private void comboBox_Wedge_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            SingleWedgeProperty sp = m_PropertyList[index];
            SetControlValue(sp);
        }

        /// <summary>
        /// Exports the preset list, including the edits made through the handlers. It does not
        /// export the wedge returned by GenProperty.
        /// </summary>
        private void btnSaveWedge_Click(object sender, System.EventArgs e)
        {
            SavePropertyToFile();
        }

        private void LoadDefaultParaFromFile()
        {
            // The path is relative to the application directory. A missing or malformed file is
            // reported by LoadPropertyFromXML.
            string filename = AppDomain.CurrentDomain.BaseDirectory + "Data\\DeSingleWed.we1";
            LoadPropertyFromXML(filename);
        }
        /// <summary>
        /// Replaces the presets only when the file loads and has a WedgePara element at the
        /// document level. Otherwise the current list is kept.
        /// </summary>
        private void LoadPropertyFromXML(string filename)
        {
            var doc = new System.Xml.XmlDocument();
            // A null resolver stops the document from fetching external entities or DTDs while it
            // loads.
            doc.XmlResolver = null;
            if (!PresetFile.Load(doc, filename))
            {
                return;
            }
            XmlNode Node = doc.SelectSingleNode("WedgePara");
            if (Node == null)
            {
                return;
            }
            // The list is cleared only after a valid root is found. Every child element becomes
            // one preset in file order, and that order is what the combo indexes refer to.
            m_PropertyList.Clear();
            // The "*" pattern selects only child elements, so comments and text between them are
            // skipped.
            foreach (XmlNode childNode in Node.SelectNodes("*"))
            {
                var property = new SingleWedgeProperty();
                property.LoadParaFromXMLNode(childNode);
                m_PropertyList.Add(property);
            }
        }
        /// <summary>
        /// Writes the same WedgePara root and one child element per preset that LoadPropertyFromXML
        /// reads, so an exported file can be imported again. Nothing happens if the dialog is
        /// cancelled.
        /// </summary>
        private void SavePropertyToFile()
        {
            var fileDlg = new SaveFileDialog
            {
                FileName = "SingleWedge",
                AddExtension = true,
                DefaultExt = "we1",
                Title = "Save SingleWedge",
                Filter = "UTWedgeFile(*.wed)|*.we1"
            };
            if (fileDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            XmlElement Node = doc.CreateElement("WedgePara");
            doc.AppendChild(Node);
            foreach (var pro in m_PropertyList)
            {
                var node = pro.SaveParaToXMLNode(doc);
                Node.AppendChild(node);
            }
            doc.Save(fileDlg.FileName);
        }

        /// <summary>
        /// Imports a preset file and then rebuilds the combo box. Until the rebuild, the combo
        /// still shows the old names against the new list.
        /// </summary>
        private void btnLoadWedge_Click(object sender, System.EventArgs e)
        {
            var FileDlg = new OpenFileDialog
            {
                Title = "Open SingleWedge Data",
                Filter = "SingleWedge Data File(*.we1)|*.we1"
            };
            if (FileDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            LoadPropertyFromXML(FileDlg.FileName);
            SetComboBoxWedgeName();
        }

        /// <summary>
        /// Each edit handler follows the same pattern. It does nothing without a selection.
        /// Otherwise it reads the selected preset, changes one member and stores the entry back, so
        /// the change is kept whether the list holds copies or references.
        /// </summary>
        private void textBox_Wedge_Name_TextChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.Name = textBox_Wedge_Name.Text;
            m_PropertyList[index] = currProperty;

        }

        /// <summary>
        /// Example: with preset 2 selected, typing 40 here sets m_PropertyList[2].Length to 40.0.
        /// With no preset selected, only the control changes.
        /// </summary>
        private void numericUpDown_Wedge_Length_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.Length = (double)numericUpDown_Wedge_Length.Value;
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_Wedge_Width_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.Width = (double)numericUpDown_Wedge_Width.Value;
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_Wedge_Front_Height_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.FrontHeight = (double)numericUpDown_Wedge_FrontHeight.Value;
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_Wedge_Angle_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.WedgeAngle = (double)numericUpDown_Wedge_Angle.Value;
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_Wedge_Back_Height_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.BackHeight = (double)numericUpDown_Wedge_BackHeight.Value;
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_Wedge_Insert_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.Insert = (double)numericUpDown_Wedge_Insert.Value;
            m_PropertyList[index] = currProperty;
        }

        /// <summary>
        /// The material is reached through the preset, so a speed change is stored in the selected
        /// entry along with the rest of the preset.
        /// </summary>
        private void numericUpDown_wedgeLwaveSpeed_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.m_Material.LVelocity = System.Convert.ToDouble(numericUpDown_wedgeLW.Value);
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_Density_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.m_Material.m_Density = System.Convert.ToDouble(numericUpDown_Density.Value);
            m_PropertyList[index] = currProperty;
        }

        private void numericUpDown_wedgeTW_ValueChanged(object sender, System.EventArgs e)
        {
            int index = comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            var currProperty = m_PropertyList[index];
            currProperty.m_Material.TVelocity = System.Convert.ToDouble(numericUpDown_wedgeTW.Value);
            m_PropertyList[index] = currProperty;
        }

        /// <summary>
        /// CheckedChanged fires on both buttons when the choice moves. Only the button that became
        /// checked writes, so each switch updates the preset once.
        /// </summary>
        private void radio_Material_Speed_LW_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_Material_Speed_LW.Checked)
            {
                var index = comboBox_Wedge.SelectedIndex;
                if (index < 0)
                {
                    return;
                }
                var currProperty = m_PropertyList[index];
                currProperty.m_Material.m_VelocityType = ConstantsDll.EVelocityType.Longitudinal_Velocity;
                m_PropertyList[index] = currProperty;
            }
        }

        private void radio_Material_Speed_TW_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_Material_Speed_TW.Checked)
            {
                int index = comboBox_Wedge.SelectedIndex;
                if (index < 0)
                {
                    return;
                }
                var currProperty = m_PropertyList[index];
                currProperty.m_Material.m_VelocityType = ConstantsDll.EVelocityType.Transverse_Velocity;
                m_PropertyList[index] = currProperty;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is called explicitly, then
        /// lets the base class release the controls.
        /// </summary>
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
        /// Holds components created by the designer. It stays null when no such components exist,
        /// and Dispose allows for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxWedge = new System.Windows.Forms.GroupBox();
            this.numericUpDown_wedgeTW = new System.Windows.Forms.NumericUpDown();
            this.labelMaterialTW = new System.Windows.Forms.Label();
            this.radio_Material_Speed_TW = new System.Windows.Forms.RadioButton();
            this.radio_Material_Speed_LW = new System.Windows.Forms.RadioButton();
            this.numericUpDown_Density = new System.Windows.Forms.NumericUpDown();
            this.labelDensity = new System.Windows.Forms.Label();
            this.btnImportWedge = new System.Windows.Forms.Button();
            this.btnExportWedge = new System.Windows.Forms.Button();
            this.checkBoxContractType = new System.Windows.Forms.CheckBox();
            this.numericUpDown_wedgeLW = new System.Windows.Forms.NumericUpDown();
            this.labelwedgeLwaveSpeed = new System.Windows.Forms.Label();
            this.gbxWedgeSize = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Wedge_Insert = new System.Windows.Forms.NumericUpDown();
            this.labelWedgeWidth = new System.Windows.Forms.Label();
            this.labelWedgeInsert = new System.Windows.Forms.Label();
            this.numericUpDown_Wedge_BackHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_Angle = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_FrontHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_Width = new System.Windows.Forms.NumericUpDown();
            this.labelWedgeBackHeight = new System.Windows.Forms.Label();
            this.numericUpDown_Wedge_Length = new System.Windows.Forms.NumericUpDown();
            this.labelWedgeLength = new System.Windows.Forms.Label();
            this.labelWedgeFrontHeight = new System.Windows.Forms.Label();
            this.labelWedgeAngle = new System.Windows.Forms.Label();
            this.comboBox_Wedge = new System.Windows.Forms.ComboBox();
            this.label_Wedge_FirstElement_Loc = new System.Windows.Forms.Label();
            this.labelWedgeType = new System.Windows.Forms.Label();
            this.labelWedgeName = new System.Windows.Forms.Label();
            this.textBox_Wedge_Name = new System.Windows.Forms.TextBox();
            this.groupBoxWedge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLW)).BeginInit();
            this.gbxWedgeSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Insert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_BackHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FrontHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Length)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxWedge
            // 
            this.groupBoxWedge.Controls.Add(this.numericUpDown_wedgeTW);
            this.groupBoxWedge.Controls.Add(this.labelMaterialTW);
            this.groupBoxWedge.Controls.Add(this.radio_Material_Speed_TW);
            this.groupBoxWedge.Controls.Add(this.radio_Material_Speed_LW);
            this.groupBoxWedge.Controls.Add(this.numericUpDown_Density);
            this.groupBoxWedge.Controls.Add(this.labelDensity);
            this.groupBoxWedge.Controls.Add(this.btnImportWedge);
            this.groupBoxWedge.Controls.Add(this.btnExportWedge);
            this.groupBoxWedge.Controls.Add(this.checkBoxContractType);
            this.groupBoxWedge.Controls.Add(this.numericUpDown_wedgeLW);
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
            this.groupBoxWedge.Size = new System.Drawing.Size(491, 388);
            this.groupBoxWedge.TabIndex = 10;
            this.groupBoxWedge.TabStop = false;
            this.groupBoxWedge.Text = "楔块参数";
            // 
            // numericUpDown_wedgeTW
            // 
            this.numericUpDown_wedgeTW.DecimalPlaces = 2;
            this.numericUpDown_wedgeTW.Location = new System.Drawing.Point(192, 344);
            this.numericUpDown_wedgeTW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_wedgeTW.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_wedgeTW.Name = "numericUpDown_wedgeTW";
            this.numericUpDown_wedgeTW.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_wedgeTW.TabIndex = 27;
            this.numericUpDown_wedgeTW.Value = new decimal(new int[] {
            2700,
            0,
            0,
            0});
            this.numericUpDown_wedgeTW.ValueChanged += new System.EventHandler(this.numericUpDown_wedgeTW_ValueChanged);
            // 
            // labelMaterialTW
            // 
            this.labelMaterialTW.AutoSize = true;
            this.labelMaterialTW.Location = new System.Drawing.Point(52, 351);
            this.labelMaterialTW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaterialTW.Name = "labelMaterialTW";
            this.labelMaterialTW.Size = new System.Drawing.Size(106, 20);
            this.labelMaterialTW.TabIndex = 26;
            this.labelMaterialTW.Text = "横波声速(m/s)";
            // 
            // radio_Material_Speed_TW
            // 
            this.radio_Material_Speed_TW.AutoSize = true;
            this.radio_Material_Speed_TW.Location = new System.Drawing.Point(18, 349);
            this.radio_Material_Speed_TW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radio_Material_Speed_TW.Name = "radio_Material_Speed_TW";
            this.radio_Material_Speed_TW.Size = new System.Drawing.Size(17, 16);
            this.radio_Material_Speed_TW.TabIndex = 25;
            this.radio_Material_Speed_TW.UseVisualStyleBackColor = true;
            this.radio_Material_Speed_TW.CheckedChanged += new System.EventHandler(this.radio_Material_Speed_TW_CheckedChanged);
            // 
            // radio_Material_Speed_LW
            // 
            this.radio_Material_Speed_LW.AutoSize = true;
            this.radio_Material_Speed_LW.Checked = true;
            this.radio_Material_Speed_LW.Location = new System.Drawing.Point(18, 312);
            this.radio_Material_Speed_LW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radio_Material_Speed_LW.Name = "radio_Material_Speed_LW";
            this.radio_Material_Speed_LW.Size = new System.Drawing.Size(17, 16);
            this.radio_Material_Speed_LW.TabIndex = 24;
            this.radio_Material_Speed_LW.TabStop = true;
            this.radio_Material_Speed_LW.UseVisualStyleBackColor = true;
            this.radio_Material_Speed_LW.CheckedChanged += new System.EventHandler(this.radio_Material_Speed_LW_CheckedChanged);
            // 
            // numericUpDown_Density
            // 
            this.numericUpDown_Density.DecimalPlaces = 2;
            this.numericUpDown_Density.Location = new System.Drawing.Point(398, 294);
            this.numericUpDown_Density.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Density.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_Density.Name = "numericUpDown_Density";
            this.numericUpDown_Density.Size = new System.Drawing.Size(64, 27);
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
            this.labelDensity.Location = new System.Drawing.Point(335, 296);
            this.labelDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDensity.Name = "labelDensity";
            this.labelDensity.Size = new System.Drawing.Size(39, 20);
            this.labelDensity.TabIndex = 22;
            this.labelDensity.Text = "密度";
            // 
            // btnImportWedge
            // 
            this.btnImportWedge.Image = global::WedgeSet.Properties.Resources.open;
            this.btnImportWedge.Location = new System.Drawing.Point(284, 19);
            this.btnImportWedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImportWedge.Name = "btnImportWedge";
            this.btnImportWedge.Size = new System.Drawing.Size(105, 41);
            this.btnImportWedge.TabIndex = 19;
            this.btnImportWedge.Text = "导入";
            this.btnImportWedge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportWedge.UseVisualStyleBackColor = true;
            this.btnImportWedge.Click += new System.EventHandler(this.btnLoadWedge_Click);
            // 
            // btnExportWedge
            // 
            this.btnExportWedge.Image = global::WedgeSet.Properties.Resources.save;
            this.btnExportWedge.Location = new System.Drawing.Point(144, 19);
            this.btnExportWedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExportWedge.Name = "btnExportWedge";
            this.btnExportWedge.Size = new System.Drawing.Size(105, 41);
            this.btnExportWedge.TabIndex = 18;
            this.btnExportWedge.Text = "导出";
            this.btnExportWedge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportWedge.UseVisualStyleBackColor = true;
            this.btnExportWedge.Click += new System.EventHandler(this.btnSaveWedge_Click);
            // 
            // checkBoxContractType
            // 
            this.checkBoxContractType.AutoSize = true;
            this.checkBoxContractType.Checked = true;
            this.checkBoxContractType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxContractType.Location = new System.Drawing.Point(10, 29);
            this.checkBoxContractType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxContractType.Name = "checkBoxContractType";
            this.checkBoxContractType.Size = new System.Drawing.Size(91, 24);
            this.checkBoxContractType.TabIndex = 10;
            this.checkBoxContractType.Text = "包含楔块";
            this.checkBoxContractType.UseVisualStyleBackColor = true;
            this.checkBoxContractType.CheckedChanged += new System.EventHandler(this.checkBox_ContractType_CheckedChanged);
            // 
            // numericUpDown_wedgeLW
            // 
            this.numericUpDown_wedgeLW.DecimalPlaces = 2;
            this.numericUpDown_wedgeLW.Location = new System.Drawing.Point(192, 299);
            this.numericUpDown_wedgeLW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_wedgeLW.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_wedgeLW.Name = "numericUpDown_wedgeLW";
            this.numericUpDown_wedgeLW.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_wedgeLW.TabIndex = 7;
            this.numericUpDown_wedgeLW.Value = new decimal(new int[] {
            2700,
            0,
            0,
            0});
            this.numericUpDown_wedgeLW.ValueChanged += new System.EventHandler(this.numericUpDown_wedgeLwaveSpeed_ValueChanged);
            // 
            // labelwedgeLwaveSpeed
            // 
            this.labelwedgeLwaveSpeed.AutoSize = true;
            this.labelwedgeLwaveSpeed.Location = new System.Drawing.Point(52, 312);
            this.labelwedgeLwaveSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelwedgeLwaveSpeed.Name = "labelwedgeLwaveSpeed";
            this.labelwedgeLwaveSpeed.Size = new System.Drawing.Size(106, 20);
            this.labelwedgeLwaveSpeed.TabIndex = 6;
            this.labelwedgeLwaveSpeed.Text = "纵波声速(m/s)";
            // 
            // gbxWedgeSize
            // 
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Insert);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeWidth);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeInsert);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_BackHeight);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Angle);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_FrontHeight);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Width);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeBackHeight);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Length);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeLength);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeFrontHeight);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeAngle);
            this.gbxWedgeSize.Location = new System.Drawing.Point(8, 114);
            this.gbxWedgeSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxWedgeSize.Name = "gbxWedgeSize";
            this.gbxWedgeSize.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxWedgeSize.Size = new System.Drawing.Size(466, 176);
            this.gbxWedgeSize.TabIndex = 5;
            this.gbxWedgeSize.TabStop = false;
            this.gbxWedgeSize.Text = "尺寸(mm)";
            // 
            // numericUpDown_Wedge_Insert
            // 
            this.numericUpDown_Wedge_Insert.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Insert.Location = new System.Drawing.Point(331, 119);
            this.numericUpDown_Wedge_Insert.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_Insert.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Insert.Name = "numericUpDown_Wedge_Insert";
            this.numericUpDown_Wedge_Insert.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Wedge_Insert.TabIndex = 15;
            this.numericUpDown_Wedge_Insert.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Insert.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Insert_ValueChanged);
            // 
            // labelWedgeWidth
            // 
            this.labelWedgeWidth.AutoSize = true;
            this.labelWedgeWidth.Location = new System.Drawing.Point(246, 31);
            this.labelWedgeWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeWidth.Name = "labelWedgeWidth";
            this.labelWedgeWidth.Size = new System.Drawing.Size(77, 20);
            this.labelWedgeWidth.TabIndex = 2;
            this.labelWedgeWidth.Text = "宽度(mm)";
            // 
            // labelWedgeInsert
            // 
            this.labelWedgeInsert.AutoSize = true;
            this.labelWedgeInsert.Location = new System.Drawing.Point(246, 128);
            this.labelWedgeInsert.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeInsert.Name = "labelWedgeInsert";
            this.labelWedgeInsert.Size = new System.Drawing.Size(77, 20);
            this.labelWedgeInsert.TabIndex = 2;
            this.labelWedgeInsert.Text = "插入(mm)";
            // 
            // numericUpDown_Wedge_BackHeight
            // 
            this.numericUpDown_Wedge_BackHeight.DecimalPlaces = 2;
            this.numericUpDown_Wedge_BackHeight.Location = new System.Drawing.Point(135, 130);
            this.numericUpDown_Wedge_BackHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_BackHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_BackHeight.Name = "numericUpDown_Wedge_BackHeight";
            this.numericUpDown_Wedge_BackHeight.Size = new System.Drawing.Size(96, 27);
            this.numericUpDown_Wedge_BackHeight.TabIndex = 15;
            this.numericUpDown_Wedge_BackHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_BackHeight.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Back_Height_ValueChanged);
            // 
            // numericUpDown_Wedge_Angle
            // 
            this.numericUpDown_Wedge_Angle.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Angle.Location = new System.Drawing.Point(331, 73);
            this.numericUpDown_Wedge_Angle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_Angle.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Angle.Name = "numericUpDown_Wedge_Angle";
            this.numericUpDown_Wedge_Angle.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Wedge_Angle.TabIndex = 15;
            this.numericUpDown_Wedge_Angle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Angle.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Angle_ValueChanged);
            // 
            // numericUpDown_Wedge_FrontHeight
            // 
            this.numericUpDown_Wedge_FrontHeight.DecimalPlaces = 2;
            this.numericUpDown_Wedge_FrontHeight.Location = new System.Drawing.Point(135, 82);
            this.numericUpDown_Wedge_FrontHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_FrontHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_FrontHeight.Name = "numericUpDown_Wedge_FrontHeight";
            this.numericUpDown_Wedge_FrontHeight.Size = new System.Drawing.Size(96, 27);
            this.numericUpDown_Wedge_FrontHeight.TabIndex = 15;
            this.numericUpDown_Wedge_FrontHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_FrontHeight.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Front_Height_ValueChanged);
            // 
            // numericUpDown_Wedge_Width
            // 
            this.numericUpDown_Wedge_Width.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Width.Location = new System.Drawing.Point(331, 26);
            this.numericUpDown_Wedge_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_Width.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Width.Name = "numericUpDown_Wedge_Width";
            this.numericUpDown_Wedge_Width.Size = new System.Drawing.Size(104, 27);
            this.numericUpDown_Wedge_Width.TabIndex = 15;
            this.numericUpDown_Wedge_Width.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Width.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Width_ValueChanged);
            // 
            // labelWedgeBackHeight
            // 
            this.labelWedgeBackHeight.AutoSize = true;
            this.labelWedgeBackHeight.Location = new System.Drawing.Point(17, 132);
            this.labelWedgeBackHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeBackHeight.Name = "labelWedgeBackHeight";
            this.labelWedgeBackHeight.Size = new System.Drawing.Size(107, 20);
            this.labelWedgeBackHeight.TabIndex = 2;
            this.labelWedgeBackHeight.Text = "后部高度(mm)";
            // 
            // numericUpDown_Wedge_Length
            // 
            this.numericUpDown_Wedge_Length.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Length.Location = new System.Drawing.Point(135, 33);
            this.numericUpDown_Wedge_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_Wedge_Length.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Length.Name = "numericUpDown_Wedge_Length";
            this.numericUpDown_Wedge_Length.Size = new System.Drawing.Size(96, 27);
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
            this.labelWedgeLength.Location = new System.Drawing.Point(17, 39);
            this.labelWedgeLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeLength.Name = "labelWedgeLength";
            this.labelWedgeLength.Size = new System.Drawing.Size(77, 20);
            this.labelWedgeLength.TabIndex = 2;
            this.labelWedgeLength.Text = "长度(mm)";
            // 
            // labelWedgeFrontHeight
            // 
            this.labelWedgeFrontHeight.AutoSize = true;
            this.labelWedgeFrontHeight.Location = new System.Drawing.Point(17, 85);
            this.labelWedgeFrontHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeFrontHeight.Name = "labelWedgeFrontHeight";
            this.labelWedgeFrontHeight.Size = new System.Drawing.Size(107, 20);
            this.labelWedgeFrontHeight.TabIndex = 2;
            this.labelWedgeFrontHeight.Text = "前部高度(mm)";
            // 
            // labelWedgeAngle
            // 
            this.labelWedgeAngle.AutoSize = true;
            this.labelWedgeAngle.Location = new System.Drawing.Point(246, 79);
            this.labelWedgeAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeAngle.Name = "labelWedgeAngle";
            this.labelWedgeAngle.Size = new System.Drawing.Size(55, 20);
            this.labelWedgeAngle.TabIndex = 2;
            this.labelWedgeAngle.Text = "角度(°)";
            // 
            // comboBox_Wedge
            // 
            this.comboBox_Wedge.FormattingEnabled = true;
            this.comboBox_Wedge.Location = new System.Drawing.Point(77, 69);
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
            this.labelWedgeType.Location = new System.Drawing.Point(14, 75);
            this.labelWedgeType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeType.Name = "labelWedgeType";
            this.labelWedgeType.Size = new System.Drawing.Size(39, 20);
            this.labelWedgeType.TabIndex = 2;
            this.labelWedgeType.Text = "类型";
            // 
            // labelWedgeName
            // 
            this.labelWedgeName.AutoSize = true;
            this.labelWedgeName.Location = new System.Drawing.Point(284, 72);
            this.labelWedgeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeName.Name = "labelWedgeName";
            this.labelWedgeName.Size = new System.Drawing.Size(39, 20);
            this.labelWedgeName.TabIndex = 2;
            this.labelWedgeName.Text = "名称";
            // 
            // textBox_Wedge_Name
            // 
            this.textBox_Wedge_Name.Location = new System.Drawing.Point(335, 66);
            this.textBox_Wedge_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_Wedge_Name.Name = "textBox_Wedge_Name";
            this.textBox_Wedge_Name.Size = new System.Drawing.Size(148, 27);
            this.textBox_Wedge_Name.TabIndex = 1;
            this.textBox_Wedge_Name.TextChanged += new System.EventHandler(this.textBox_Wedge_Name_TextChanged);
            // 
            // SingleWedgeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWedge);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SingleWedgeControl";
            this.Size = new System.Drawing.Size(508, 405);
            this.Load += new System.EventHandler(this.SingleWedgeControl_Load);
            this.groupBoxWedge.ResumeLayout(false);
            this.groupBoxWedge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLW)).EndInit();
            this.gbxWedgeSize.ResumeLayout(false);
            this.gbxWedgeSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Insert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_BackHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FrontHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Length)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxWedge;
        /// <summary>
        /// Ticked by default in the designer. Its state drives which fields are enabled and whether
        /// a wedge is reported as present.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxContractType;
        private System.Windows.Forms.NumericUpDown numericUpDown_wedgeLW;
        private System.Windows.Forms.Label labelwedgeLwaveSpeed;
        private System.Windows.Forms.GroupBox gbxWedgeSize;
        private System.Windows.Forms.Label labelWedgeWidth;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Angle;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_FrontHeight;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Width;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Length;
        private System.Windows.Forms.Label labelWedgeLength;
        private System.Windows.Forms.Label labelWedgeFrontHeight;
        private System.Windows.Forms.Label labelWedgeAngle;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Insert;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_BackHeight;
        private System.Windows.Forms.Label labelWedgeInsert;
        private System.Windows.Forms.Label labelWedgeBackHeight;
        /// <summary>
        /// Lists preset names. Its SelectedIndex is the index shared with m_PropertyList.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Wedge;
        private System.Windows.Forms.Label label_Wedge_FirstElement_Loc;
        private System.Windows.Forms.Label labelWedgeType;
        private System.Windows.Forms.Label labelWedgeName;
        private System.Windows.Forms.TextBox textBox_Wedge_Name;
        private System.Windows.Forms.Button btnImportWedge;
        private System.Windows.Forms.Button btnExportWedge;
        private System.Windows.Forms.NumericUpDown numericUpDown_Density;
        private System.Windows.Forms.Label labelDensity;
        /// <summary>
        /// Checked by default, so a new wedge without a loaded preset uses the longitudinal
        /// velocity type.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_Material_Speed_LW;
        private System.Windows.Forms.RadioButton radio_Material_Speed_TW;
        private System.Windows.Forms.Label labelMaterialTW;
        private System.Windows.Forms.NumericUpDown numericUpDown_wedgeTW;

        #endregion
    }
}
