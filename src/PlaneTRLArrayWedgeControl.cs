/*
 * Edits one wedge's name, length, height, wave speed and density, and keeps a list of preset
 * wedges read from and written to XML .wed files. On load, presets come from a default file into
 * m_PropertyList, their names fill the combo box, and the property passed to the constructor is
 * shown. Picking a preset copies its values into the editors. While a preset is selected, each
 * edit is written back into that list entry, so exporting saves the edited presets.
 * GetWedgeProperty copies the editor values out to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Xml;


namespace WedgeSet
{
    public partial class PlaneTRLArrayWedgeControl : UserControl
    {
        /// <summary>
        /// Property shown when the control loads; the editors never write into it.
        /// </summary>
        private readonly PlaneTRLWedgeProperty m_Property;
        /// <summary>
        /// Preset list whose order matches the combo box items, so combo index i always refers to
        /// m_PropertyList[i].
        /// </summary>
        private readonly List<PlaneTRLWedgeProperty> m_PropertyList = new List<PlaneTRLWedgeProperty>();
        public bool m_ExistWedge;

        public PlaneTRLArrayWedgeControl(PlaneTRLWedgeProperty myProperty,bool myExistWedge)
        {
            InitializeComponent();
            m_Property = myProperty;
            this.m_ExistWedge = myExistWedge;
        }
        private void checkBox_ContractType_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment gives the type, name and all four number editors the checkbox
            // state; the designer starts them disabled, and the import and export buttons are
            // never affected.
            comboBox_Wedge.Enabled = textBox_Wedge_Name.Enabled = numericUpDown_Wedge_Length.Enabled =
                numericUpDown_Wedge_Height.Enabled = numericUpDown_Density.Enabled = numericUpDown_wedgeLwaveSpeed.Enabled = checkBoxContractType.Checked;
            m_ExistWedge = comboBox_Wedge.Enabled;
        }
        private void SetComboBoxWedgeName()
        {
            StringCollection planeWedge = this.GetPlaneWedgeNameList();
            // Rebuilding from the list keeps combo indices aligned with m_PropertyList after an
            // import replaces it.
            comboBox_Wedge.Items.Clear();
            foreach (string myName in planeWedge)
            {
                comboBox_Wedge.Items.Add(myName);
            }
            // With an empty list nothing is selected and SelectedIndex stays -1, so the edit
            // handlers do nothing.
            if (comboBox_Wedge.Items.Count > 0)
                comboBox_Wedge.SelectedIndex = 0;//默认选择第一项

        }
        public StringCollection GetPlaneWedgeNameList()
        {
            StringCollection planeWedge = new StringCollection();
            foreach (PlaneTRLWedgeProperty myWedge in m_PropertyList)
            {
                planeWedge.Add(myWedge.Name);
            }
            return planeWedge;
        }
        /// <summary>
        /// Copies every editor into the caller's property, including the material's velocity and
        /// density, whether or not the wedge checkbox is ticked.
        /// </summary>
        public void GetWedgeProperty(ref PlaneTRLWedgeProperty myPlaneTRLWedgeProperty)
        {
            myPlaneTRLWedgeProperty.Name = this.textBox_Wedge_Name.Text;
            myPlaneTRLWedgeProperty.Length = Convert.ToDouble(this.numericUpDown_Wedge_Length.Value);
            myPlaneTRLWedgeProperty.Height = Convert.ToDouble(this.numericUpDown_Wedge_Height.Value);
            myPlaneTRLWedgeProperty.m_Material.LVelocity = Convert.ToDouble(this.numericUpDown_wedgeLwaveSpeed.Value);
            myPlaneTRLWedgeProperty.m_Material.m_Density = Convert.ToDouble(this.numericUpDown_Density.Value);

        }
        /// <summary>
        /// Each assignment raises the matching changed handler, which also writes into the selected
        /// preset if one is selected. NumericUpDown throws if a value falls outside its range, for
        /// example a length above 2000 or below 0, or a speed or density above 20000.
        /// </summary>
        public void SetControlValue(PlaneTRLWedgeProperty myProperty)
        {
            this.textBox_Wedge_Name.Text = myProperty.Name;
            this.numericUpDown_Wedge_Length.Value = (decimal)myProperty.Length;
            this.numericUpDown_Wedge_Height.Value = (decimal)myProperty.Height;
            this.numericUpDown_wedgeLwaveSpeed.Value = (decimal)myProperty.m_Material.LVelocity;
            this.numericUpDown_Density.Value = (decimal)myProperty.m_Material.m_Density;
        }
        private void PlaneTRLArrayWedgeControl_Load(object sender, EventArgs e)
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PlaneTRLArrayWedgeControl));
            this.btnExportWedge.Text = resources.GetString("btnExportWedge");
            this.btnImportWedge.Text = resources.GetString("btnImportWedge");
            this.checkBoxContractType.Text = resources.GetString("checkBoxContractType");
            this.gbxWedgeSize.Text = resources.GetString("gbxWedgeSize");
            this.groupBoxWedge.Text = resources.GetString("groupBoxWedge");
            this.labelDensity.Text = resources.GetString("labelDensity");
            this.labelWedgeHeight.Text = resources.GetString("labelWedgeHeight");
            this.labelWedgeLength.Text = resources.GetString("labelWedgeLength");
            this.labelwedgeLwaveSpeed.Text = resources.GetString("labelwedgeLwaveSpeed");
            this.labelWedgeName.Text = resources.GetString("labelWedgeName");
            this.labelWedgeType.Text = resources.GetString("labelWedgeType");
            // Presets must be loaded before the combo is filled. Filling it selects index 0, which
            // shows the first preset through comboBox_Wedge_SelectedIndexChanged.
            LoadDefaultParaFromFile();
            this.SetComboBoxWedgeName();
            // If m_ExistWedge is false the state does not change, no event fires, and the editors
            // stay disabled as designed.
            this.checkBoxContractType.Checked = m_ExistWedge;
            // With no preset selected, the value-changed handlers leave the list as it is.
            comboBox_Wedge.SelectedIndex = -1;
            // Overwrites the first preset's values in the editors with the constructor's property;
            // with the index at -1 no preset is changed.
            SetControlValue(m_Property);
        }

        private void comboBox_Wedge_SelectedIndexChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            // A negative index is returned on above; otherwise the index comes from the rebuilt
            // combo and lies within the list.
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            SetControlValue(myProperty);
        }

        private void btnSaveWedge_Click(object sender, EventArgs e)
        {
            SavePropertyToFile();
        }

        private void LoadDefaultParaFromFile()
        {
            // The default file sits in the Data folder next to the executable. If it is missing,
            // that is reported while the control is loading.
            string filename = AppDomain.CurrentDomain.BaseDirectory + "Data\\DefaultLinWedge.wed";
            LoadPropertyFromXML(filename);
        }

        private void LoadPropertyFromXML(string filename)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, no external resources are fetched while the document is parsed.
            doc.XmlResolver = null;
            if (!PresetFile.Load(doc, filename))
            {
                // A failed load leaves m_PropertyList as it was.
                return;
            }
            XmlNode root = doc.SelectSingleNode("WedgePara");
            // A file without a WedgePara root leaves the current list unchanged.
            if (null == root) return;
            // The list is cleared only after a valid root is found, so a bad file keeps the old
            // presets.
            m_PropertyList.Clear();
            // Every child element becomes a preset, in file order, and that order sets the combo
            // box indices.
            foreach (XmlNode childNode in root.SelectNodes("*"))
            {
                var property = new PlaneTRLWedgeProperty();
                property.LoadParaFromXMLNode(childNode);
                m_PropertyList.Add(property);
            }
        }

        private void SavePropertyToFile()
        {
            SaveFileDialog saveDialog = new SaveFileDialog
            {
                FileName = "Wedge",
                AddExtension = true,
                DefaultExt = "wed",
                Title = "Save Wedge",
                Filter = "WedgeFile(*.wed)|*.wed"
            };
            if (saveDialog.ShowDialog() != DialogResult.OK) return;
            XmlDocument doc = new XmlDocument();
            XmlElement rootElem = doc.CreateElement("WedgePara");
            doc.AppendChild(rootElem);
            // Writes the preset list, not the editors. Editor values reach the file only through a
            // selected preset, and a preset missing from the list is not saved.
            foreach (PlaneTRLWedgeProperty myProperty in m_PropertyList)
            {
                XmlElement paraElement = myProperty.SaveParaToXMLNode(doc);
                rootElem.AppendChild(paraElement);
            }
            // Writes the WedgePara root with one child per preset, the shape LoadPropertyFromXML
            // reads back; an existing file is overwritten.
            doc.Save(saveDialog.FileName);
        }

        private void btnLoadWedge_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "Open Wedge Data",
                Filter = @"Wedge Data File(*.wed)|*.wed"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadPropertyFromXML(openFileDialog.FileName);
                // Runs even if the load failed, so the combo is rebuilt from the unchanged list
                // and index 0 is reselected. That resets the editors to the first preset.
                SetComboBoxWedgeName();
            }
        }

        /// <summary>
        /// Each edit handler reads the selected preset, changes one field and stores it back at the
        /// same index. For example, with preset 1 selected, typing 50 in length sets
        /// m_PropertyList[1].Length to 50.0.
        /// </summary>
        private void textBox_Wedge_Name_TextChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            myProperty.Name = textBox_Wedge_Name.Text;
            m_PropertyList[myIndex] = myProperty;
        }

        private void numericUpDown_Wedge_Length_ValueChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            myProperty.Length = (double)numericUpDown_Wedge_Length.Value;
            m_PropertyList[myIndex] = myProperty;
        }

        private void numericUpDown_Wedge_Height_ValueChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            myProperty.Height = (double)numericUpDown_Wedge_Height.Value;
            m_PropertyList[myIndex] = myProperty;
        }

        private void numericUpDown_wedgeLwaveSpeed_ValueChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            // Only the material's longitudinal velocity is updated; the other material fields stay
            // as they were.
            myProperty.m_Material.LVelocity = Convert.ToDouble(this.numericUpDown_wedgeLwaveSpeed.Value);
            m_PropertyList[myIndex] = myProperty;
        }

        private void umericUpDown_wedgeTwaveSpeed_ValueChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            m_PropertyList[myIndex] = myProperty;
        }

        private void numericUpDown_Density_ValueChanged(object sender, EventArgs e)
        {
            int myIndex = comboBox_Wedge.SelectedIndex;
            if (myIndex < 0) return;
            PlaneTRLWedgeProperty myProperty = m_PropertyList[myIndex];
            // Density goes into the preset's material, the same place GetWedgeProperty writes it.
            myProperty.m_Material.m_Density = Convert.ToDouble(this.numericUpDown_Density.Value);
            m_PropertyList[myIndex] = myProperty;
        }

       
    }
}
