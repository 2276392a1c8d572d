/*
 * A WinForms user control for editing linear-array wedge parameters. A list of presets is read
 * from an XML .wed file and fills a combo box. Choosing a preset copies its values into the
 * editors, and each editor's change handler writes its value back into the selected preset. The
 * combo items and m_PropertyList share index order, and every handler uses SelectedIndex to
 * address the list, returning early at -1. A checkbox enables all editors and mirrors its state in
 * m_ExistWedge, GetLinearWedgeProperty copies the on-screen values into a caller's object, and the
 * import and export buttons read and write the whole preset list.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;

namespace WedgeSet
{
    /// <summary>
    /// The caller passes the property to show and whether a wedge is present, and later reads
    /// results back through GetLinearWedgeProperty and the public m_ExistWedge field.
    /// </summary>
    public class LinearArrayWedgeControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The caller's property, shown in the editors at Load. This control never assigns to the
        /// field, and the object is not added to m_PropertyList.
        /// </summary>
        readonly LinearWedgeProperty m_Property;
        /// <summary>
        /// Mirrors checkBoxContractType: it is set from the constructor argument, pushed into the
        /// checkbox at Load and updated by the checkbox handler from then on.
        /// </summary>
        public bool m_ExistWedge;
        /// <summary>
        /// Holds the presets in the same order as the comboBox_Wedge items, so a combo index is a
        /// list index. LoadPropertyFromXML replaces it wholesale and the change handlers edit it in
        /// place.
        /// </summary>
        readonly List<LinearWedgeProperty> m_PropertyList=new List<LinearWedgeProperty>();
        /// <summary>
        /// Only stores the arguments. Nothing is displayed until Load, where the list, the combo
        /// box and the editors are filled.
        /// </summary>
        public LinearArrayWedgeControl(LinearWedgeProperty myProperty,bool myExistWedge)
        {
            InitializeComponent();
            m_Property = myProperty;
            this.m_ExistWedge = myExistWedge;
        }

        private void checkBox_ContractType_CheckedChanged(object sender, EventArgs e)
        {
           
                // A single boolean is chained through every assignment, so m_ExistWedge and the
                // Enabled state of every editor, the combo box included, always match the
                // checkbox; the import and export buttons are outside the chain and stay enabled.
                this.m_ExistWedge=comboBox_Wedge.Enabled = numericUpDown_Wedge_Angle.Enabled = textBox_Wedge_Name.Enabled =
                numericUpDown_Wedge_Length.Enabled = numericUpDown_Wedge_Width.Enabled =
                numericUpDown_Wedge_Height.Enabled = numericUpDown_Wedge_FirstElement_Loc_X.Enabled =numericUpDown_Density.Enabled
                =numericUpDown_wedgeLwaveSpeed.Enabled=numericUpDown_wedgeTW.Enabled=radio_Material_Speed_LW.Enabled=
                   this.radio_Material_Speed_TW.Enabled=numericUpDown_Wedge_FirstElement_Loc_Y.Enabled =checkBoxContractType.Checked;
        }
        /// <summary>
        /// Setting the index raises SelectedIndexChanged, which loads entry 0 into the controls.
        /// With an empty m_PropertyList nothing is selected.
        /// </summary>
        void SetComboBoxWedgeName()
        {
            StringCollection strColl = GetLinearWedgeNameList();
            comboBox_Wedge.Items.Clear();
            foreach(string name in strColl )
            {
                comboBox_Wedge.Items.Add(name);
            }
            if (comboBox_Wedge.Items.Count > 0)
                comboBox_Wedge.SelectedIndex = 0;
        }
        /// <summary>
        /// Names come out in list order, which is what keeps combo indices aligned with
        /// m_PropertyList. Duplicate or empty names still become separate items because presets are
        /// addressed by index, not by name.
        /// </summary>
        public StringCollection GetLinearWedgeNameList()
        {
            StringCollection strColl = new StringCollection();
            foreach(LinearWedgeProperty prop in m_PropertyList )
            {
                strColl.Add(prop.Name);
            }
            return strColl;
        }
        /// <summary>
        /// Reads the editors rather than m_PropertyList, so the result is whatever is on screen:
        /// the caller's property after Load, or the selected preset after a combo choice or an
        /// import.
        /// </summary>
        public void GetLinearWedgeProperty(ref LinearWedgeProperty myLinearWedgeProperty)
        {
            myLinearWedgeProperty.Name = textBox_Wedge_Name.Text;
            myLinearWedgeProperty.RefAngle = Convert.ToDouble(numericUpDown_Wedge_Angle.Value);
            myLinearWedgeProperty.Length = Convert.ToDouble(numericUpDown_Wedge_Length.Value);
            myLinearWedgeProperty.Width = Convert.ToDouble(numericUpDown_Wedge_Width.Value);
            myLinearWedgeProperty.Height = Convert.ToDouble(numericUpDown_Wedge_Height.Value);
            myLinearWedgeProperty.FirstElem_Loc_X = Convert.ToDouble(numericUpDown_Wedge_FirstElement_Loc_X.Value);
            myLinearWedgeProperty.FirstElem_Loc_Y = Convert.ToDouble(numericUpDown_Wedge_FirstElement_Loc_Y.Value);
            myLinearWedgeProperty.m_Material.LVelocity = Convert.ToDouble(numericUpDown_wedgeLwaveSpeed.Value);
            myLinearWedgeProperty.m_Material.TVelocity = Convert.ToDouble(numericUpDown_wedgeTW.Value);
            // Any state other than the LW radio being checked is stored as Transverse_Velocity.
            myLinearWedgeProperty.m_Material.m_VelocityType = this.radio_Material_Speed_LW.Checked ? ConstantsDll.EVelocityType.Longitudinal_Velocity : ConstantsDll.EVelocityType.Transverse_Velocity;
            myLinearWedgeProperty.m_Material.m_Density = Convert.ToDouble(numericUpDown_Density.Value);
        }
        /// <summary>
        /// Setting each Value raises that editor's change handler, which copies the same value into
        /// the selected preset; at SelectedIndex -1 the handlers return at once.
        /// NumericUpDown.Value throws for values below Minimum (left at its default of zero) or
        /// above Maximum (2000 for sizes, angle and position, 20000 for velocities and density).
        /// For example, a length of -5 or a speed of 25000 fails here.
        /// </summary>
        public void SetControlValue(LinearWedgeProperty myProperty)
        {
            comboBox_Wedge.Text = myProperty.Name;
            textBox_Wedge_Name.Text = myProperty.Name;
            numericUpDown_Wedge_Angle.Value =(decimal)myProperty.RefAngle;
            numericUpDown_Wedge_Length.Value = (decimal)myProperty.Length;
            numericUpDown_Wedge_Width.Value = (decimal)myProperty.Width;
            numericUpDown_Wedge_Height.Value = (decimal)myProperty.Height;
            numericUpDown_Wedge_FirstElement_Loc_X.Value = (decimal)myProperty.FirstElem_Loc_X;
            numericUpDown_Wedge_FirstElement_Loc_Y.Value = (decimal)myProperty.FirstElem_Loc_Y;
            numericUpDown_wedgeLwaveSpeed.Value = (decimal)myProperty.m_Material.LVelocity;
            numericUpDown_wedgeTW.Value = (decimal)myProperty.m_Material.TVelocity;
            // If the velocity type is neither value, both radios end up unchecked. Checking one of
            // them unchecks the other, since both sit in groupBoxWedge.
            radio_Material_Speed_LW.Checked = myProperty.m_Material.m_VelocityType==ConstantsDll.EVelocityType.Longitudinal_Velocity;
            radio_Material_Speed_TW.Checked = myProperty.m_Material.m_VelocityType == ConstantsDll.EVelocityType.Transverse_Velocity;
            numericUpDown_Density.Value = (decimal)myProperty.m_Material.m_Density;
        }
        /// <summary>
        /// The order matters. The list must be loaded before the combo box is filled. The checkbox
        /// is set before the caller's property, and the caller's property is applied last so it
        /// overrides entry 0. No entry is selected at that point, so the list keeps its values.
        /// </summary>
        private void LinearArrayWedgeControl_Load(object sender, EventArgs e)
        {
            // GetString resolves each key for the current UI culture, and the result replaces the
            // label text set in InitializeComponent.
            ResourceManager resourceManager = new ResourceManager(typeof(LinearArrayWedgeControl));
            this.btnExportWedge.Text = resourceManager.GetString("btnExportWedge");
            this.btnImportWedge.Text = resourceManager.GetString("btnImportWedge");
            this.checkBoxContractType.Text = resourceManager.GetString("checkBoxContractType");
            this.gbxWedgeSize.Text = resourceManager.GetString("gbxWedgeSize");
            this.groupBoxFirstElement.Text = resourceManager.GetString("groupBoxFirstElement");
            this.groupBoxWedge.Text = resourceManager.GetString("groupBoxWedge");
            this.labelDensity.Text = resourceManager.GetString("labelDensity");
            this.labelWedgeAngle.Text = resourceManager.GetString("labelWedgeAngle");
            this.labelWedgeHeight.Text = resourceManager.GetString("labelWedgeHeight");
            this.labelWedgeLength.Text = resourceManager.GetString("labelWedgeLength");
            this.labelwedgeLwaveSpeed.Text = resourceManager.GetString("labelwedgeLwaveSpeed");
            this.labelWedgeName.Text = resourceManager.GetString("labelWedgeName");
            this.labelWedgeType.Text = resourceManager.GetString("labelWedgeType");
            this.labelWedgeWidth.Text = resourceManager.GetString("labelWedgeWidth");
            this.labelMaterialTW.Text = resourceManager.GetString("labelMaterialTW");
            // A missing or malformed default file is reported and leaves the list empty.
            LoadDefaultParaFromFile();
            SetComboBoxWedgeName();
            // CheckedChanged fires only when this value differs from the current state. The
            // designer leaves the box unchecked, so true runs the handler and enables the editors,
            // while false leaves them disabled.
            checkBoxContractType.Checked = m_ExistWedge;
            // This raises SelectedIndexChanged with -1, which the handler ignores. From here until
            // the user picks a preset, every edit handler returns early.
            comboBox_Wedge.SelectedIndex = -1;
            SetControlValue(this.m_Property);
        }

        private void comboBox_Wedge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps straight into m_PropertyList because both were filled from the same
            // list in the same order. -1 arrives when the items are cleared or the selection is
            // reset.
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            this.SetControlValue(prop);
        }

        private void btnSaveWedge_Click(object sender, EventArgs e)
        {
            SavePropertyToFile();
        }
        private void LoadDefaultParaFromFile()
        {
            // The path is built from the application's base directory, not the working directory,
            // so it resolves the same way whichever folder the program is started from.
            string xmlname = AppDomain.CurrentDomain.BaseDirectory + @"Data\DefaultLinWedge.wed";
            LoadPropertyFromXML(xmlname);
        }
        /// <summary>
        /// Replaces the whole list with the children of the WedgePara root. Every child element
        /// becomes one entry. If the root is missing, the method returns without touching the
        /// existing list.
        /// </summary>
        private void LoadPropertyFromXML(string filename)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            // A null resolver stops the document from fetching external DTDs or entities while
            // loading.
            myXmlDoc.XmlResolver = null;
            // PresetFile.Load reports success as a bool. On false the method returns and
            // m_PropertyList keeps whatever it held before, such as the current list when an
            // import fails.
            if (!PresetFile.Load(myXmlDoc, filename))
            {
                return;
            }
            XmlNode paraNode = myXmlDoc.SelectSingleNode("WedgePara");
            if (paraNode == null) return;
            // The list is cleared before the children are parsed, so if LoadParaFromXMLNode throws
            // partway through, the list holds only the entries read up to that point.
            this.m_PropertyList.Clear();
            foreach (XmlNode node in paraNode.SelectNodes("*"))
            {
                LinearWedgeProperty prop = new LinearWedgeProperty();
                prop.LoadParaFromXMLNode(node);
                this.m_PropertyList.Add(prop);
            }
        }
        /// <summary>
        /// Writes m_PropertyList, not the editors. An edit reaches the file only if it was made
        /// while a preset was selected, so the caller's property shown at Load is not exported. The
        /// WedgePara root with one child per preset is the layout LoadPropertyFromXML reads, so an
        /// exported file imports back in the same order.
        /// </summary>
        private void SavePropertyToFile()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = "Wedge";
            // With AddExtension and DefaultExt, a name typed without an extension gets .wed
            // appended; the default Wedge is saved as Wedge.wed.
            dlg.AddExtension = true;
            dlg.DefaultExt = "wed";
            dlg.Title = "Save Wedge";
            dlg.Filter = "WedgeFile(*.wed)|*.wed";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //保存到XML文件
                XmlDocument myXmlDoc = new XmlDocument();
                // An empty list still produces a document containing just this root element.
                XmlElement rootElement = myXmlDoc.CreateElement("WedgePara");
                myXmlDoc.AppendChild(rootElement);
                foreach (LinearWedgeProperty items in m_PropertyList)
                {
                    XmlElement xmlElemSub = items.SaveParaToXMLNode(myXmlDoc);
                    rootElement.AppendChild(xmlElemSub);
                }
                myXmlDoc.Save(dlg.FileName);
            }
        }

        /// <summary>
        /// After the import, SetComboBoxWedgeName selects entry 0, which replaces whatever the
        /// editors showed, including the caller's property.
        /// </summary>
        private void btnLoadWedge_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Open Wedge Data";
            dlg.Filter = "Wedge Data File(*.wed)|*.wed";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Must run before the combo box is refilled so that the indices match the new list. A
            // file whose root has no children leaves the list and the combo box empty.
            LoadPropertyFromXML(dlg.FileName);
            SetComboBoxWedgeName();
        }

        /// <summary>
        /// Only the stored name changes. The combo box item keeps its old text until
        /// SetComboBoxWedgeName rebuilds the items, but export already writes the new name.
        /// </summary>
        private void textBox_Wedge_Name_TextChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
          LinearWedgeProperty prop=  m_PropertyList[id];
          prop.Name = textBox_Wedge_Name.Text;
            // The edited value is stored back at the same index, a read, modify and write-back
            // pattern that every handler below repeats.
            m_PropertyList[id] = prop;
        }

        /// <summary>
        /// Each handler runs on every Value change, including those made by SetControlValue, and
        /// writes only its own field. An edit made with no preset selected stays in the editor only
        /// and is replaced when a preset is chosen.
        /// </summary>
        private void numericUpDown_Wedge_Length_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.Length =(double)numericUpDown_Wedge_Length.Value;
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_Wedge_Width_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.Width = (double)numericUpDown_Wedge_Width.Value;
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_Wedge_Height_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.Height = (double)numericUpDown_Wedge_Height.Value;
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_Wedge_Angle_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.RefAngle = (double)numericUpDown_Wedge_Angle.Value;
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_Wedge_FirstElement_Loc_X_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.FirstElem_Loc_X = (double)numericUpDown_Wedge_FirstElement_Loc_X.Value;
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_Wedge_FirstElement_Loc_Y_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.FirstElem_Loc_Y = (double)numericUpDown_Wedge_FirstElement_Loc_Y.Value;
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_wedgeLwaveSpeed_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.m_Material.LVelocity=Convert.ToDouble(numericUpDown_wedgeLwaveSpeed.Value);
            m_PropertyList[id] = prop;
        }

        private void umericUpDown_wedgeTwaveSpeed_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_Density_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.m_Material.m_Density = Convert.ToDouble(numericUpDown_Density.Value);
            m_PropertyList[id] = prop;
        }

        private void numericUpDown_wedgeTW_ValueChanged(object sender, EventArgs e)
        {
            int id = comboBox_Wedge.SelectedIndex;
            if (id < 0) return;
            LinearWedgeProperty prop = m_PropertyList[id];
            prop.m_Material.TVelocity = Convert.ToDouble(numericUpDown_wedgeTW.Value);
            m_PropertyList[id] = prop;
        }

        /// <summary>
        /// Moving the selection raises CheckedChanged on both radios, one unchecking and one
        /// checking. Only the radio becoming checked writes, so the type is stored once.
        /// </summary>
        private void radio_Material_Speed_LW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_Material_Speed_LW.Checked)
            {
                int id = comboBox_Wedge.SelectedIndex;
                if (id < 0) return;
                LinearWedgeProperty prop = m_PropertyList[id];
                prop.m_Material.m_VelocityType = ConstantsDll.EVelocityType.Longitudinal_Velocity;
                m_PropertyList[id] = prop;
            }
        }

        /// <summary>
        /// Mirrors the LW handler for the transverse type.
        /// </summary>
        private void radio_Material_Speed_TW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_Material_Speed_TW.Checked)
            {
                int id = comboBox_Wedge.SelectedIndex;
                if (id < 0) return;
                LinearWedgeProperty prop = m_PropertyList[id];
                prop.m_Material.m_VelocityType = ConstantsDll.EVelocityType.Transverse_Velocity;
                m_PropertyList[id] = prop;
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists; base.Dispose releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every editor starts disabled, the LW radio starts checked, and each
        /// editor's change event is wired to its handler above. The label texts set here are
        /// replaced from resources at Load.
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
            this.numericUpDown_wedgeLwaveSpeed = new System.Windows.Forms.NumericUpDown();
            this.labelwedgeLwaveSpeed = new System.Windows.Forms.Label();
            this.gbxWedgeSize = new System.Windows.Forms.GroupBox();
            this.labelWedgeWidth = new System.Windows.Forms.Label();
            this.numericUpDown_Wedge_Angle = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_Height = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_Width = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_Length = new System.Windows.Forms.NumericUpDown();
            this.labelWedgeLength = new System.Windows.Forms.Label();
            this.labelWedgeHeight = new System.Windows.Forms.Label();
            this.labelWedgeAngle = new System.Windows.Forms.Label();
            this.groupBoxFirstElement = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Wedge_FirstElement_Loc_Y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Wedge_FirstElement_Loc_X = new System.Windows.Forms.NumericUpDown();
            this.label_Wedge_FirstElement_Loc_Y = new System.Windows.Forms.Label();
            this.label_Wedge_FirstElement_Loc_X = new System.Windows.Forms.Label();
            this.comboBox_Wedge = new System.Windows.Forms.ComboBox();
            this.label_Wedge_FirstElement_Loc = new System.Windows.Forms.Label();
            this.labelWedgeType = new System.Windows.Forms.Label();
            this.labelWedgeName = new System.Windows.Forms.Label();
            this.textBox_Wedge_Name = new System.Windows.Forms.TextBox();
            this.groupBoxWedge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLwaveSpeed)).BeginInit();
            this.gbxWedgeSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Length)).BeginInit();
            this.groupBoxFirstElement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FirstElement_Loc_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FirstElement_Loc_X)).BeginInit();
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
            this.groupBoxWedge.Controls.Add(this.numericUpDown_wedgeLwaveSpeed);
            this.groupBoxWedge.Controls.Add(this.labelwedgeLwaveSpeed);
            this.groupBoxWedge.Controls.Add(this.gbxWedgeSize);
            this.groupBoxWedge.Controls.Add(this.groupBoxFirstElement);
            this.groupBoxWedge.Controls.Add(this.comboBox_Wedge);
            this.groupBoxWedge.Controls.Add(this.label_Wedge_FirstElement_Loc);
            this.groupBoxWedge.Controls.Add(this.labelWedgeType);
            this.groupBoxWedge.Controls.Add(this.labelWedgeName);
            this.groupBoxWedge.Controls.Add(this.textBox_Wedge_Name);
            this.groupBoxWedge.Location = new System.Drawing.Point(4, 4);
            this.groupBoxWedge.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxWedge.Name = "groupBoxWedge";
            this.groupBoxWedge.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxWedge.Size = new System.Drawing.Size(505, 357);
            this.groupBoxWedge.TabIndex = 10;
            this.groupBoxWedge.TabStop = false;
            this.groupBoxWedge.Text = "楔块参数";
            // 
            // numericUpDown_wedgeTW
            // 
            this.numericUpDown_wedgeTW.DecimalPlaces = 2;
            this.numericUpDown_wedgeTW.Enabled = false;
            this.numericUpDown_wedgeTW.Location = new System.Drawing.Point(191, 326);
            this.numericUpDown_wedgeTW.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_wedgeTW.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_wedgeTW.Name = "numericUpDown_wedgeTW";
            this.numericUpDown_wedgeTW.Size = new System.Drawing.Size(92, 25);
            this.numericUpDown_wedgeTW.TabIndex = 31;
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
            this.labelMaterialTW.Location = new System.Drawing.Point(38, 328);
            this.labelMaterialTW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaterialTW.Name = "labelMaterialTW";
            this.labelMaterialTW.Size = new System.Drawing.Size(107, 15);
            this.labelMaterialTW.TabIndex = 30;
            this.labelMaterialTW.Text = "横波声速(m/s)";
            // 
            // radio_Material_Speed_TW
            // 
            this.radio_Material_Speed_TW.AutoSize = true;
            this.radio_Material_Speed_TW.Enabled = false;
            this.radio_Material_Speed_TW.Location = new System.Drawing.Point(8, 327);
            this.radio_Material_Speed_TW.Margin = new System.Windows.Forms.Padding(4);
            this.radio_Material_Speed_TW.Name = "radio_Material_Speed_TW";
            this.radio_Material_Speed_TW.Size = new System.Drawing.Size(17, 16);
            this.radio_Material_Speed_TW.TabIndex = 29;
            this.radio_Material_Speed_TW.UseVisualStyleBackColor = true;
            this.radio_Material_Speed_TW.CheckedChanged += new System.EventHandler(this.radio_Material_Speed_TW_CheckedChanged);
            // 
            // radio_Material_Speed_LW
            // 
            this.radio_Material_Speed_LW.AutoSize = true;
            this.radio_Material_Speed_LW.Checked = true;
            this.radio_Material_Speed_LW.Enabled = false;
            this.radio_Material_Speed_LW.Location = new System.Drawing.Point(8, 294);
            this.radio_Material_Speed_LW.Margin = new System.Windows.Forms.Padding(4);
            this.radio_Material_Speed_LW.Name = "radio_Material_Speed_LW";
            this.radio_Material_Speed_LW.Size = new System.Drawing.Size(17, 16);
            this.radio_Material_Speed_LW.TabIndex = 28;
            this.radio_Material_Speed_LW.TabStop = true;
            this.radio_Material_Speed_LW.UseVisualStyleBackColor = true;
            this.radio_Material_Speed_LW.CheckedChanged += new System.EventHandler(this.radio_Material_Speed_LW_CheckedChanged);
            // 
            // numericUpDown_Density
            // 
            this.numericUpDown_Density.DecimalPlaces = 2;
            this.numericUpDown_Density.Enabled = false;
            this.numericUpDown_Density.Location = new System.Drawing.Point(397, 292);
            this.numericUpDown_Density.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Density.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_Density.Name = "numericUpDown_Density";
            this.numericUpDown_Density.Size = new System.Drawing.Size(73, 25);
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
            this.labelDensity.Location = new System.Drawing.Point(330, 292);
            this.labelDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDensity.Name = "labelDensity";
            this.labelDensity.Size = new System.Drawing.Size(37, 15);
            this.labelDensity.TabIndex = 22;
            this.labelDensity.Text = "密度";
            // 
            // btnImportWedge
            // 
            this.btnImportWedge.Image = global::WedgeSet.Properties.Resources.open;
            this.btnImportWedge.Location = new System.Drawing.Point(399, 15);
            this.btnImportWedge.Margin = new System.Windows.Forms.Padding(4);
            this.btnImportWedge.Name = "btnImportWedge";
            this.btnImportWedge.Size = new System.Drawing.Size(93, 31);
            this.btnImportWedge.TabIndex = 19;
            this.btnImportWedge.Text = "导入";
            this.btnImportWedge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportWedge.UseVisualStyleBackColor = true;
            this.btnImportWedge.Click += new System.EventHandler(this.btnLoadWedge_Click);
            // 
            // btnExportWedge
            // 
            this.btnExportWedge.Image = global::WedgeSet.Properties.Resources.save;
            this.btnExportWedge.Location = new System.Drawing.Point(296, 15);
            this.btnExportWedge.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportWedge.Name = "btnExportWedge";
            this.btnExportWedge.Size = new System.Drawing.Size(93, 31);
            this.btnExportWedge.TabIndex = 18;
            this.btnExportWedge.Text = "导出";
            this.btnExportWedge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportWedge.UseVisualStyleBackColor = true;
            this.btnExportWedge.Click += new System.EventHandler(this.btnSaveWedge_Click);
            // 
            // checkBoxContractType
            // 
            this.checkBoxContractType.AutoSize = true;
            this.checkBoxContractType.Location = new System.Drawing.Point(9, 22);
            this.checkBoxContractType.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxContractType.Name = "checkBoxContractType";
            this.checkBoxContractType.Size = new System.Drawing.Size(89, 19);
            this.checkBoxContractType.TabIndex = 10;
            this.checkBoxContractType.Text = "包含楔块";
            this.checkBoxContractType.UseVisualStyleBackColor = true;
            this.checkBoxContractType.CheckedChanged += new System.EventHandler(this.checkBox_ContractType_CheckedChanged);
            // 
            // numericUpDown_wedgeLwaveSpeed
            // 
            this.numericUpDown_wedgeLwaveSpeed.DecimalPlaces = 2;
            this.numericUpDown_wedgeLwaveSpeed.Enabled = false;
            this.numericUpDown_wedgeLwaveSpeed.Location = new System.Drawing.Point(191, 293);
            this.numericUpDown_wedgeLwaveSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_wedgeLwaveSpeed.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_wedgeLwaveSpeed.Name = "numericUpDown_wedgeLwaveSpeed";
            this.numericUpDown_wedgeLwaveSpeed.Size = new System.Drawing.Size(92, 25);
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
            this.labelwedgeLwaveSpeed.Location = new System.Drawing.Point(40, 295);
            this.labelwedgeLwaveSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelwedgeLwaveSpeed.Name = "labelwedgeLwaveSpeed";
            this.labelwedgeLwaveSpeed.Size = new System.Drawing.Size(107, 15);
            this.labelwedgeLwaveSpeed.TabIndex = 6;
            this.labelwedgeLwaveSpeed.Text = "纵波声速(m/s)";
            // 
            // gbxWedgeSize
            // 
            this.gbxWedgeSize.Controls.Add(this.labelWedgeWidth);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Angle);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Height);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Width);
            this.gbxWedgeSize.Controls.Add(this.numericUpDown_Wedge_Length);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeLength);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeHeight);
            this.gbxWedgeSize.Controls.Add(this.labelWedgeAngle);
            this.gbxWedgeSize.Location = new System.Drawing.Point(8, 125);
            this.gbxWedgeSize.Margin = new System.Windows.Forms.Padding(4);
            this.gbxWedgeSize.Name = "gbxWedgeSize";
            this.gbxWedgeSize.Padding = new System.Windows.Forms.Padding(4);
            this.gbxWedgeSize.Size = new System.Drawing.Size(483, 90);
            this.gbxWedgeSize.TabIndex = 5;
            this.gbxWedgeSize.TabStop = false;
            this.gbxWedgeSize.Text = "尺寸(mm)";
            // 
            // labelWedgeWidth
            // 
            this.labelWedgeWidth.AutoSize = true;
            this.labelWedgeWidth.Location = new System.Drawing.Point(255, 21);
            this.labelWedgeWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeWidth.Name = "labelWedgeWidth";
            this.labelWedgeWidth.Size = new System.Drawing.Size(69, 15);
            this.labelWedgeWidth.TabIndex = 2;
            this.labelWedgeWidth.Text = "宽度(mm)";
            // 
            // numericUpDown_Wedge_Angle
            // 
            this.numericUpDown_Wedge_Angle.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Angle.Enabled = false;
            this.numericUpDown_Wedge_Angle.Location = new System.Drawing.Point(352, 58);
            this.numericUpDown_Wedge_Angle.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Wedge_Angle.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Angle.Name = "numericUpDown_Wedge_Angle";
            this.numericUpDown_Wedge_Angle.Size = new System.Drawing.Size(92, 25);
            this.numericUpDown_Wedge_Angle.TabIndex = 15;
            this.numericUpDown_Wedge_Angle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Angle.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Angle_ValueChanged);
            // 
            // numericUpDown_Wedge_Height
            // 
            this.numericUpDown_Wedge_Height.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Height.Enabled = false;
            this.numericUpDown_Wedge_Height.Location = new System.Drawing.Point(116, 58);
            this.numericUpDown_Wedge_Height.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Wedge_Height.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Height.Name = "numericUpDown_Wedge_Height";
            this.numericUpDown_Wedge_Height.Size = new System.Drawing.Size(92, 25);
            this.numericUpDown_Wedge_Height.TabIndex = 15;
            this.numericUpDown_Wedge_Height.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Height.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Height_ValueChanged);
            // 
            // numericUpDown_Wedge_Width
            // 
            this.numericUpDown_Wedge_Width.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Width.Enabled = false;
            this.numericUpDown_Wedge_Width.Location = new System.Drawing.Point(352, 21);
            this.numericUpDown_Wedge_Width.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Wedge_Width.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Width.Name = "numericUpDown_Wedge_Width";
            this.numericUpDown_Wedge_Width.Size = new System.Drawing.Size(92, 25);
            this.numericUpDown_Wedge_Width.TabIndex = 15;
            this.numericUpDown_Wedge_Width.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Width.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_Width_ValueChanged);
            // 
            // numericUpDown_Wedge_Length
            // 
            this.numericUpDown_Wedge_Length.DecimalPlaces = 2;
            this.numericUpDown_Wedge_Length.Enabled = false;
            this.numericUpDown_Wedge_Length.Location = new System.Drawing.Point(116, 22);
            this.numericUpDown_Wedge_Length.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Wedge_Length.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_Length.Name = "numericUpDown_Wedge_Length";
            this.numericUpDown_Wedge_Length.Size = new System.Drawing.Size(92, 25);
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
            this.labelWedgeLength.Location = new System.Drawing.Point(21, 29);
            this.labelWedgeLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeLength.Name = "labelWedgeLength";
            this.labelWedgeLength.Size = new System.Drawing.Size(69, 15);
            this.labelWedgeLength.TabIndex = 2;
            this.labelWedgeLength.Text = "长度(mm)";
            // 
            // labelWedgeHeight
            // 
            this.labelWedgeHeight.AutoSize = true;
            this.labelWedgeHeight.Location = new System.Drawing.Point(21, 58);
            this.labelWedgeHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeHeight.Name = "labelWedgeHeight";
            this.labelWedgeHeight.Size = new System.Drawing.Size(69, 15);
            this.labelWedgeHeight.TabIndex = 2;
            this.labelWedgeHeight.Text = "高度(mm)";
            // 
            // labelWedgeAngle
            // 
            this.labelWedgeAngle.AutoSize = true;
            this.labelWedgeAngle.Location = new System.Drawing.Point(253, 58);
            this.labelWedgeAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeAngle.Name = "labelWedgeAngle";
            this.labelWedgeAngle.Size = new System.Drawing.Size(68, 15);
            this.labelWedgeAngle.TabIndex = 2;
            this.labelWedgeAngle.Text = "角度(°)";
            // 
            // groupBoxFirstElement
            // 
            this.groupBoxFirstElement.Controls.Add(this.numericUpDown_Wedge_FirstElement_Loc_Y);
            this.groupBoxFirstElement.Controls.Add(this.numericUpDown_Wedge_FirstElement_Loc_X);
            this.groupBoxFirstElement.Controls.Add(this.label_Wedge_FirstElement_Loc_Y);
            this.groupBoxFirstElement.Controls.Add(this.label_Wedge_FirstElement_Loc_X);
            this.groupBoxFirstElement.Location = new System.Drawing.Point(9, 223);
            this.groupBoxFirstElement.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxFirstElement.Name = "groupBoxFirstElement";
            this.groupBoxFirstElement.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxFirstElement.Size = new System.Drawing.Size(488, 61);
            this.groupBoxFirstElement.TabIndex = 4;
            this.groupBoxFirstElement.TabStop = false;
            this.groupBoxFirstElement.Text = "第一晶片位置(mm)";
            // 
            // numericUpDown_Wedge_FirstElement_Loc_Y
            // 
            this.numericUpDown_Wedge_FirstElement_Loc_Y.DecimalPlaces = 2;
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Enabled = false;
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Location = new System.Drawing.Point(355, 24);
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Name = "numericUpDown_Wedge_FirstElement_Loc_Y";
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Size = new System.Drawing.Size(92, 25);
            this.numericUpDown_Wedge_FirstElement_Loc_Y.TabIndex = 15;
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_FirstElement_Loc_Y.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_FirstElement_Loc_Y_ValueChanged);
            // 
            // numericUpDown_Wedge_FirstElement_Loc_X
            // 
            this.numericUpDown_Wedge_FirstElement_Loc_X.DecimalPlaces = 2;
            this.numericUpDown_Wedge_FirstElement_Loc_X.Enabled = false;
            this.numericUpDown_Wedge_FirstElement_Loc_X.Location = new System.Drawing.Point(119, 22);
            this.numericUpDown_Wedge_FirstElement_Loc_X.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_Wedge_FirstElement_Loc_X.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Wedge_FirstElement_Loc_X.Name = "numericUpDown_Wedge_FirstElement_Loc_X";
            this.numericUpDown_Wedge_FirstElement_Loc_X.Size = new System.Drawing.Size(92, 25);
            this.numericUpDown_Wedge_FirstElement_Loc_X.TabIndex = 15;
            this.numericUpDown_Wedge_FirstElement_Loc_X.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Wedge_FirstElement_Loc_X.ValueChanged += new System.EventHandler(this.numericUpDown_Wedge_FirstElement_Loc_X_ValueChanged);
            // 
            // label_Wedge_FirstElement_Loc_Y
            // 
            this.label_Wedge_FirstElement_Loc_Y.AutoSize = true;
            this.label_Wedge_FirstElement_Loc_Y.Location = new System.Drawing.Point(272, 26);
            this.label_Wedge_FirstElement_Loc_Y.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Wedge_FirstElement_Loc_Y.Name = "label_Wedge_FirstElement_Loc_Y";
            this.label_Wedge_FirstElement_Loc_Y.Size = new System.Drawing.Size(47, 15);
            this.label_Wedge_FirstElement_Loc_Y.TabIndex = 2;
            this.label_Wedge_FirstElement_Loc_Y.Text = "Z(mm)";
            // 
            // label_Wedge_FirstElement_Loc_X
            // 
            this.label_Wedge_FirstElement_Loc_X.AutoSize = true;
            this.label_Wedge_FirstElement_Loc_X.Location = new System.Drawing.Point(31, 26);
            this.label_Wedge_FirstElement_Loc_X.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Wedge_FirstElement_Loc_X.Name = "label_Wedge_FirstElement_Loc_X";
            this.label_Wedge_FirstElement_Loc_X.Size = new System.Drawing.Size(47, 15);
            this.label_Wedge_FirstElement_Loc_X.TabIndex = 2;
            this.label_Wedge_FirstElement_Loc_X.Text = "Y(mm)";
            // 
            // comboBox_Wedge
            // 
            this.comboBox_Wedge.Enabled = false;
            this.comboBox_Wedge.FormattingEnabled = true;
            this.comboBox_Wedge.Location = new System.Drawing.Point(76, 56);
            this.comboBox_Wedge.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Wedge.Name = "comboBox_Wedge";
            this.comboBox_Wedge.Size = new System.Drawing.Size(361, 23);
            this.comboBox_Wedge.TabIndex = 3;
            this.comboBox_Wedge.SelectedIndexChanged += new System.EventHandler(this.comboBox_Wedge_SelectedIndexChanged);
            // 
            // label_Wedge_FirstElement_Loc
            // 
            this.label_Wedge_FirstElement_Loc.AutoSize = true;
            this.label_Wedge_FirstElement_Loc.Location = new System.Drawing.Point(16, 110);
            this.label_Wedge_FirstElement_Loc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Wedge_FirstElement_Loc.Name = "label_Wedge_FirstElement_Loc";
            this.label_Wedge_FirstElement_Loc.Size = new System.Drawing.Size(0, 15);
            this.label_Wedge_FirstElement_Loc.TabIndex = 2;
            // 
            // labelWedgeType
            // 
            this.labelWedgeType.AutoSize = true;
            this.labelWedgeType.Location = new System.Drawing.Point(6, 61);
            this.labelWedgeType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeType.Name = "labelWedgeType";
            this.labelWedgeType.Size = new System.Drawing.Size(37, 15);
            this.labelWedgeType.TabIndex = 2;
            this.labelWedgeType.Text = "类型";
            // 
            // labelWedgeName
            // 
            this.labelWedgeName.AutoSize = true;
            this.labelWedgeName.Location = new System.Drawing.Point(8, 95);
            this.labelWedgeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWedgeName.Name = "labelWedgeName";
            this.labelWedgeName.Size = new System.Drawing.Size(37, 15);
            this.labelWedgeName.TabIndex = 2;
            this.labelWedgeName.Text = "名称";
            // 
            // textBox_Wedge_Name
            // 
            this.textBox_Wedge_Name.Enabled = false;
            this.textBox_Wedge_Name.Location = new System.Drawing.Point(76, 90);
            this.textBox_Wedge_Name.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Wedge_Name.Name = "textBox_Wedge_Name";
            this.textBox_Wedge_Name.Size = new System.Drawing.Size(361, 25);
            this.textBox_Wedge_Name.TabIndex = 1;
            this.textBox_Wedge_Name.TextChanged += new System.EventHandler(this.textBox_Wedge_Name_TextChanged);
            // 
            // LinearArrayWedgeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWedge);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LinearArrayWedgeControl";
            this.Size = new System.Drawing.Size(524, 365);
            this.Load += new System.EventHandler(this.LinearArrayWedgeControl_Load);
            this.groupBoxWedge.ResumeLayout(false);
            this.groupBoxWedge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLwaveSpeed)).EndInit();
            this.gbxWedgeSize.ResumeLayout(false);
            this.gbxWedgeSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_Length)).EndInit();
            this.groupBoxFirstElement.ResumeLayout(false);
            this.groupBoxFirstElement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FirstElement_Loc_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FirstElement_Loc_X)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxWedge;
        private System.Windows.Forms.CheckBox checkBoxContractType;
        private System.Windows.Forms.NumericUpDown numericUpDown_wedgeLwaveSpeed;
        private System.Windows.Forms.Label labelwedgeLwaveSpeed;
        private System.Windows.Forms.GroupBox gbxWedgeSize;
        private System.Windows.Forms.Label labelWedgeWidth;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Angle;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Height;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Width;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_Length;
        private System.Windows.Forms.Label labelWedgeLength;
        private System.Windows.Forms.Label labelWedgeHeight;
        private System.Windows.Forms.Label labelWedgeAngle;
        private System.Windows.Forms.GroupBox groupBoxFirstElement;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_FirstElement_Loc_Y;
        private System.Windows.Forms.NumericUpDown numericUpDown_Wedge_FirstElement_Loc_X;
        private System.Windows.Forms.Label label_Wedge_FirstElement_Loc_Y;
        private System.Windows.Forms.Label label_Wedge_FirstElement_Loc_X;
        private System.Windows.Forms.ComboBox comboBox_Wedge;
        private System.Windows.Forms.Label label_Wedge_FirstElement_Loc;
        private System.Windows.Forms.Label labelWedgeType;
        private System.Windows.Forms.Label labelWedgeName;
        private System.Windows.Forms.TextBox textBox_Wedge_Name;
        private System.Windows.Forms.Button btnImportWedge;
        private System.Windows.Forms.Button btnExportWedge;
        private System.Windows.Forms.NumericUpDown numericUpDown_Density;
        private System.Windows.Forms.Label labelDensity;
        private System.Windows.Forms.NumericUpDown numericUpDown_wedgeTW;
        private System.Windows.Forms.Label labelMaterialTW;
        private System.Windows.Forms.RadioButton radio_Material_Speed_TW;
        private System.Windows.Forms.RadioButton radio_Material_Speed_LW;
    }
}
