/*
 * Edits one set of plane TRL element parameters (name, centre frequency, element counts and
 * pitches along two axes, face gap, element width and length) and keeps a list of named presets
 * that can stand in for it. On Load it sets several captions from resources, reads the default
 * preset file into m_PropertyList, lists the preset names in the combo box, and then shows the
 * property passed to the constructor. Picking a combo item copies that preset into the editors,
 * and GenNewElementProperty reads the editors back into a new object. Import replaces the preset
 * list from a chosen .pro file. Export writes the preset list, not the current editor values, as
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Specialized;
using System.Resources;
namespace WedgeSet
{
    public partial class PlaneTRLArrayElementControl : UserControl
    {
        /// <summary>
        /// Property shown when the control loads; it is read only at Load and never updated from
        /// the editors.
        /// </summary>
        PlaneTRLElementProperty m_PlaneTRLElementProperty;
        public PlaneTRLArrayElementControl(PlaneTRLElementProperty myPlaneTRLElementProperty)
        {
            InitializeComponent();
            m_PlaneTRLElementProperty = myPlaneTRLElementProperty;
        }
        public PlaneTRLElementProperty GenNewElementProperty()
        {
            // Builds a new object on each call, so later edits do not change a value already
            // returned; the argument order must match the constructor's parameter order.
            return new PlaneTRLElementProperty(textBox_ProbeName.Text, Convert.ToDouble(numericUpDown_Probe_Freq.Value),
                Convert.ToInt32(numActiveNum.Value), Convert.ToInt32(numPassiveNum.Value),
                Convert.ToDouble(numActiveP.Value), Convert.ToDouble(numPassiveP.Value),
                Convert.ToDouble(numFace_Gap.Value),
                Convert.ToDouble(numElementWidth.Value), Convert.ToDouble(numElementLength.Value));
        }
        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum (0 to
        /// 256 for counts, 0 to 2000 for the rest), so a preset with a negative or oversized field
        /// makes this throw partway, leaving earlier editors already changed.
        /// </summary>
        void SetControlValue(PlaneTRLElementProperty myProperty)
        {
            textBox_ProbeName.Text = myProperty.m_Name;
            numericUpDown_Probe_Freq.Value = (decimal)myProperty.m_Freq;
            numActiveNum.Value = myProperty.m_ActiveNum;
            numPassiveNum.Value = myProperty.m_PassiveNum;
            numActiveP.Value = (decimal)myProperty.m_AcitveP;
            numPassiveP.Value = (decimal)myProperty.m_PassiveP;
            numFace_Gap.Value = (decimal)myProperty.m_GapDis;
            numElementWidth.Value = (decimal)myProperty.m_ElemWidth;
            numElementLength.Value = (decimal)myProperty.m_ElemLength;
        }
        private void comboBox_LinearElement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = comboBox_LinearElement.SelectedIndex;
            // The index maps straight into m_PropertyList because LoadComboBox_PropertyItem builds
            // the items from that list in the same order.
            PlaneTRLElementProperty myPara = m_PropertyList[idx];
            SetControlValue(myPara);
        }
        private void PlaneTRLArrayElementControl_Load(object sender, EventArgs e)
        {
            // These strings replace the captions set in the designer for the current UI culture.
            ResourceManager myResource = new ResourceManager(typeof(PlaneTRLArrayElementControl));
            btnExport.Text = myResource.GetString("btnExport");
            btnImport.Text = myResource.GetString("btnImport");
            groupBoxElemParas.Text = myResource.GetString("groupBoxElemParas");
            labelProbeFreq.Text = myResource.GetString("labelProbeFreq");
            // Order matters: the list must be filled before the combo box, and selecting the first
            // preset fills the editors; the next line then overwrites them with the constructor's
            // property.
            LoadDefaultParaFromFile();
            LoadComboBox_PropertyItem();
            SetControlValue(m_PlaneTRLElementProperty);
        }
        /// <summary>
        /// Readonly reference, so loading clears and refills this same list and the combo index
        /// mapping stays valid after a rebuild.
        /// </summary>
        readonly List<PlaneTRLElementProperty> m_PropertyList = new List<PlaneTRLElementProperty>();

        private void LoadComboBox_PropertyItem()
        {
            StringCollection myNameCollection = GetPropertyNameList();
            comboBox_LinearElement.Items.Clear();
            foreach (string name in myNameCollection)
            {
                comboBox_LinearElement.Items.Add(name);
            }
            // Selecting index 0 raises SelectedIndexChanged and so fills the editors from the
            // first preset; an empty list leaves nothing selected.
            if (comboBox_LinearElement.Items.Count > 0)
            {
                comboBox_LinearElement.SelectedIndex = 0;
            }
        }
        private StringCollection GetPropertyNameList()
        {
            StringCollection myNameCollection = new StringCollection();
            foreach (PlaneTRLElementProperty myProperty in m_PropertyList)
            {
                myNameCollection.Add(myProperty.m_Name);
            }
            return myNameCollection;
        }
        private void btnSaveProbe_Click(object sender, EventArgs e)
        {
            SavePropertyToFile();
        }
        private void SavePropertyToFile()
        {
            // With AddExtension and DefaultExt, a name typed without an extension is saved as
            // .pro.
            SaveFileDialog saveDialog = new SaveFileDialog()
            {
                FileName = "Probe",
                AddExtension = true,
                DefaultExt = "pro",
                Title = "Save Probe",
                Filter = "ProbeFile(*.pro)|*.pro",
            };
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlElement Root = xmlDocument.CreateElement("ProbePara");
                xmlDocument.AppendChild(Root);
                foreach (PlaneTRLElementProperty myProperty in m_PropertyList)
                {
                    XmlElement myNode = myProperty.SaveParaToXMLNode(xmlDocument);
                    Root.AppendChild(myNode);
                }
                // Overwrites any existing file at the chosen path.
                xmlDocument.Save(saveDialog.FileName);
            }

        }
        private void btnLoadProbe_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog()
            {
                Title = "Open Probe Data",
                Filter = "Probe Data File(*.pro)|*.pro",
            };
            // Cancelling leaves the preset list and combo box unchanged.
            if (openDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            LoadPropertyFromXML(openDialog.FileName);
            LoadComboBox_PropertyItem();
        }
        private void LoadPropertyFromXML(string filename)
        {
            XmlDocument document = new XmlDocument();
            // If the load fails or the ProbePara root is missing, the method returns before Clear,
            // so the current presets survive a bad file.
            if (!PresetFile.Load(document, filename))
            {
                return;
            }
            XmlNode root = document.SelectSingleNode("ProbePara");
            if (root == null) return;
            m_PropertyList.Clear();
            // Each child element becomes one preset in document order; this matches the order
            // SavePropertyToFile writes them.
            foreach (XmlNode node in root.SelectNodes("*"))
            {
                PlaneTRLElementProperty myProperty = new PlaneTRLElementProperty();
                myProperty.LoadParaFromXMLNode(node);
                m_PropertyList.Add(myProperty);
            }
        }
        //XML
        private void LoadDefaultParaFromFile()
        {
            // Resolved against the application's base directory, so the default presets do not
            // depend on the working directory.
            string filename = AppDomain.CurrentDomain.BaseDirectory + @"Data\DefaultLinEl.pro";
            LoadPropertyFromXML(filename);
        }
    }
}
