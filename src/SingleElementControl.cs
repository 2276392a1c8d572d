/*
 * Keeps an editable list of probe presets whose names fill the combo box, in the same order, so
 * the selected index also indexes the list. Loading reads the default preset file, shows the
 * names, then shows the property passed to the constructor. While an entry is selected, each
 * field's change handler writes that field's new value back into the selected preset, so edits
 * build up in the list. Export writes the whole list to an XML file, and import replaces the list
 * from one. GenProperty returns a new preset built from whatever the fields show.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Resources;
using System.Windows.Forms;
using System.Xml;


namespace WedgeSet
{
    public partial class SingleElementControl : UserControl
    {
        /// <summary>
        /// Property given by the caller; it is only put into the fields at the end of Load.
        /// </summary>
        private SingleElementProperty m_SingleElementProperty;
        /// <summary>
        /// Presets kept in step with comboBox_Property.Items; every handler that reads
        /// SelectedIndex relies on this shared order.
        /// </summary>
        private readonly List<SingleElementProperty> m_PropertyList = new List<SingleElementProperty>();

        public SingleElementControl(SingleElementProperty mySingleElementProperty)
        {
            InitializeComponent();
            // Only the reference is kept here; the fields get their values when Load runs.
            m_SingleElementProperty = mySingleElementProperty;
        }

        

        /// <summary>
        /// Fills the list with four fixed presets, all unfocused; Load does not call it.
        /// </summary>
        private void InitList()
        {
            SingleElementProperty sep = new SingleElementProperty("CUT-5-10", 5.0, 10.0, 10.0,false,30.0);
            m_PropertyList.Add(sep);
            SingleElementProperty sep1 = new SingleElementProperty("CUT-5-50", 5.0, 50.0, 15.0, false, 30.0);
            m_PropertyList.Add(sep1);
            SingleElementProperty sep2 = new SingleElementProperty("CUT-2-20", 2, 20, 20, false, 20.0);
            m_PropertyList.Add(sep2);
            SingleElementProperty sep3 = new SingleElementProperty("CUT-10-10", 10, 10, 20, false, 40.0);
            m_PropertyList.Add(sep3);
        }

        /// <summary>
        /// Reads straight from the fields, not from the list, so it also works when no preset is
        /// selected. The focus depth is read even when the focus box is unchecked.
        /// </summary>
        public SingleElementProperty GenProperty()
        {
            return new SingleElementProperty(textBox_ProbeName.Text, Convert.ToDouble(numericUpDown_Probe_Freq.Value)
                , Convert.ToDouble(numericUpDown_Diameter.Value), Convert.ToDouble(numericUpDown_Height.Value), checkBoxFocus.Checked,
                Convert.ToDouble(numericUpDown_FocusDepth.Value));
        }

        /// <summary>
        /// Each assignment raises that field's change handler, which copies the value into the
        /// selected preset if there is one. Every numeric field has a maximum of 2000, and setting
        /// NumericUpDown.Value outside its range throws, so stored values must stay between 0 and
        /// 2000. The check box is set before the depth, so its handler first turns the depth field
        /// on or off.
        /// </summary>
        private void SetControlValue(SingleElementProperty myProperty)
        {
            textBox_ProbeName.Text = myProperty.Name;
            numericUpDown_Probe_Freq.Value = (decimal)myProperty.Freq;
            numericUpDown_Diameter.Value = (decimal)myProperty.Diameter;
            numericUpDown_Height.Value = (decimal)myProperty.Height;
            checkBoxFocus.Checked = myProperty.IsFocus;
            numericUpDown_FocusDepth.Value = (decimal)myProperty.FocusDepth;
        }

        private void comboBox_SingleElement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_Property.SelectedIndex;
            // SelectedIndex is -1 when the selection is cleared, and there is then no preset to
            // show.
            if (index < 0)
            {
                return;
            }
            SingleElementProperty property = m_PropertyList[index];
            SetControlValue(property);
        }

        private void SingleElementControl_Load(object sender, EventArgs e)
        {
            // Replaces the designer's default captions with strings from this control's resources.
            ResourceManager resource = new ResourceManager(typeof(SingleElementControl));
            btnExport.Text = resource.GetString("btnExport");
            btnImport.Text = resource.GetString("btnImport");
            checkBoxFocus.Text = resource.GetString("checkBoxFocus");
            groupBoxElemParas.Text = resource.GetString("groupBoxElemParas");
            labelDiameter.Text = resource.GetString("labelDiameter");
            labelFoucsDepth.Text = resource.GetString("labelFoucsDepth");
            labelHeight.Text = resource.GetString("labelHeight");
            labelProbeFreq.Text = resource.GetString("labelProbeFreq");
            labelProbeName.Text = resource.GetString("labelProbeName");
            labelProbeType.Text = resource.GetString("labelProbeType");
            // The default file must be read before the combo box is filled, because the box takes
            // its names from the list.
            LoadDefaultParaFromFile();
            LoadComboBox_PropertyItem();
            // This runs after the combo box has selected entry 0 and filled the controls, so the
            // controls end up showing the property passed to the constructor. With no entry
            // selected, the change handlers leave the list as it is.
            comboBox_Property.SelectedIndex = -1;
            SetControlValue(m_SingleElementProperty);
        }

        private void LoadComboBox_PropertyItem()
        {
            StringCollection propertyNameList = GetPropertyNameList();
            // After the items are cleared nothing is selected, so the change handlers stop writing
            // into the list until the next selection.
            comboBox_Property.Items.Clear();
            foreach (string name in propertyNameList)
            {
                comboBox_Property.Items.Add(name);
            }
            // Selecting entry 0 raises SelectedIndexChanged, which shows the first preset. With an
            // empty list nothing is selected, and the fields keep their values.
            if (comboBox_Property.Items.Count > 0)
            {
                comboBox_Property.SelectedIndex = 0;
            }
        }



        private StringCollection GetPropertyNameList()
        {
            StringCollection strCollection = new StringCollection();
            foreach (SingleElementProperty sep in m_PropertyList)
            {
                strCollection.Add(sep.Name);
            }
            return strCollection;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SavePropertyToFile();
        }

        /// <summary>
        /// Every preset is saved, not only the selected one. Field edits are already in the list
        /// through the change handlers, so no copy from the fields is needed.
        /// </summary>
        private void SavePropertyToFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "UT Probe";
            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = "pr1";
            saveFileDialog.Title = "Save UTProbe";
            saveFileDialog.Filter = " UT Probe File(*.pr1)|*.pr1";
            // If the dialog is cancelled, no file is written.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            //生成属性文档
            XmlDocument doc = new XmlDocument();
            XmlElement rootnode = doc.CreateElement("UTProbePara");
            doc.AppendChild(rootnode);
            foreach (SingleElementProperty sep in m_PropertyList)
            {
                XmlElement node = sep.SaveParaToXMLNode(doc);
                rootnode.AppendChild(node);
            }
            // The root holds one child per preset, in list order. This is the layout
            // LoadPropertyFromXML reads.
            doc.Save(saveFileDialog.FileName);
        }



        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open UTProbe Data";
            openFileDialog.Filter = "UTProbe Data File(*.pr1)|*.pr1";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The combo box is rebuilt even when the file could not be read and the list was left
            // unchanged. In both cases entry 0 is selected again, and its values replace what the
            // fields showed.
            LoadPropertyFromXML(openFileDialog.FileName);
            LoadComboBox_PropertyItem();

        }

        private void LoadPropertyFromXML(string filename)
        {
            XmlDocument myxmldoc = new XmlDocument();
            // PresetFile.Load returns false when the file cannot be loaded, and the list then
            // stays as it was.
            if (!PresetFile.Load(myxmldoc, filename))
            {
                return;
            }
            XmlNode rootnode = myxmldoc.SelectSingleNode("UTProbePara");
            // A file without a UTProbePara root leaves the current list untouched.
            if (rootnode== null)
            {
                return;
            }
            // The list is cleared only after the root has been found, so an import replaces the
            // presets instead of adding to them. Each child element is read as a preset.
            m_PropertyList.Clear();
            // The "*" pattern matches only child elements, so text and comment nodes are skipped.
            // A root with no children leaves the list empty.
            foreach (XmlNode node in rootnode.SelectNodes("*"))
            {
                SingleElementProperty sep = new SingleElementProperty();
                sep.LoadParaFromXMLNode(node);
                m_PropertyList.Add(sep);
            }
        }

        private void LoadDefaultParaFromFile()
        {
            // The path is relative to the application folder, not the working directory. The same
            // loader is used, so a missing default file is reported while the control loads.
            string filename = AppDomain.CurrentDomain.BaseDirectory +@"Data\DefaultUTProbe.pr1";
            LoadPropertyFromXML(filename);
        }

        private void textBox_ProbeName_TextChanged(object sender, EventArgs e)
        {
            int index = comboBox_Property.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // Stores the edited preset back under the same index. The other field handlers below
            // follow this same pattern: return on no selection, read the preset, set one value,
            // store it back.
            SingleElementProperty property = m_PropertyList[index];
            property.Name = textBox_ProbeName.Text;
            m_PropertyList[index] = property;
        }

        private void numericUpDown_Probe_Freq_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_Property.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            SingleElementProperty property = m_PropertyList[index];
            property.Freq = Convert.ToDouble(numericUpDown_Probe_Freq.Value);
            m_PropertyList[index] = property;
        }

        private void numericUpDown_Diameter_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_Property.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            SingleElementProperty property = m_PropertyList[index];
            property.Diameter = Convert.ToDouble(numericUpDown_Diameter.Value);
            m_PropertyList[index] = property;
        }

        private void checkBox_Focus_CheckedChanged(object sender, EventArgs e)
        {
            // The depth field follows the box even when no preset is selected, so enabling it does
            // not depend on the list.
            numericUpDown_FocusDepth.Enabled = checkBoxFocus.Checked;
            int index = comboBox_Property.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            SingleElementProperty property = m_PropertyList[index];
            property.IsFocus = checkBoxFocus.Checked;
            m_PropertyList[index] = property;
        }

        private void numericUpDown_FocusDepth_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_Property.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            SingleElementProperty property = m_PropertyList[index];
            property.FocusDepth = Convert.ToDouble(numericUpDown_FocusDepth.Value);
            m_PropertyList[index] = property;
        }

        private void numericUpDown_Height_ValueChanged(object sender, EventArgs e)
        {
            int index = comboBox_Property.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            SingleElementProperty property = m_PropertyList[index];
            property.Height = Convert.ToDouble(numericUpDown_Height.Value);
            m_PropertyList[index] = property;
        }
    }
}
