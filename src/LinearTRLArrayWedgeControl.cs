/*
 * Edits linear wedge parameter sets in a WinForms user control. Presets are read from an XML file,
 * listed by name in a combo box, and shown field by field in numeric inputs, a text box and radio
 * buttons. Combo position i matches list entry i, and while an entry is selected each input's
 * change handler writes its new value back into that entry, so the list stays in step with the
 * screen. Saving writes the whole list under a WedgePara root, the same shape the loader reads. A
 * separate property object given at construction is shown on load without being tied to any list
 * entry, and GetLinearTRLWedgeProperty copies whatever the inputs hold into a caller's object.
 */
namespace WedgeSet
{
    using ConstantsDll;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml;                   // 导入命名空间

    public class LinearTRLArrayWedgeControl : UserControl
    {
        /// <summary>
        /// Presets in file order; combo box item i is built from entry i, which is how every change
        /// handler finds the entry to update.
        /// </summary>
        private readonly List<LinearTRLWedgeProperty> m_PropertyList = new List<LinearTRLWedgeProperty>();
        /// <summary>
        /// Shown on load in place of any preset; this class only passes it to SetControlValue and
        /// never stores edits into it.
        /// </summary>
        private readonly LinearTRLWedgeProperty m_Property;
        private IContainer components;
        private GroupBox groupBoxWedge;
        private CheckBox checkBoxContractType;
        private NumericUpDown numericUpDown_wedgeLwaveSpeed;
        private Label labelwedgeLwaveSpeed;
        private GroupBox gbxWedgeSize;
        private Label labelWidth;
        private NumericUpDown num_RefAngle;
        private NumericUpDown numHeight;
        private NumericUpDown num_Width;
        private NumericUpDown num_Length;
        private Label labelLength;
        private Label labelHeight;
        private Label labelRefAngle;
        private GroupBox groupBoxFirstElement;
        private NumericUpDown numericUpDown_Wedge_FirstElement_Loc_Y;
        private NumericUpDown numericUpDown_Wedge_FirstElement_Loc_X;
        private Label label_Wedge_FirstElement_Loc_Y;
        private Label label_Wedge_FirstElement_Loc_X;
        private ComboBox comboBox_Wedge;
        private Label label_Wedge_FirstElement_Loc;
        private Label labelWedgeType;
        private Label labelWedgeName;
        private TextBox textBox_Wedge_Name;
        private Button btnImportWedge;
        private Button btnExportWedge;
        private NumericUpDown numericUpDown_Density;
        private Label labelDensity;
        private NumericUpDown numericUpDown_wedgeTW;
        private Label labelMaterialTW;
        private RadioButton radio_Material_Speed_TW;
        private RadioButton radio_Material_Speed_LW;
        public bool m_ExistWedge;
        private NumericUpDown num_GapAngle;
        private Label labelGapAngle;
        private NumericUpDown numGapElemDis;
        private Label labelGapElemDis;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; m_Property is not read until the
        /// Load handler runs when the control is first shown.
        /// </summary>
        public LinearTRLArrayWedgeControl(LinearTRLWedgeProperty myProperty, bool myExistWedge)
        {
            this.InitializeComponent();
            this.m_Property = myProperty;
            this.m_ExistWedge = myExistWedge;
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises SelectedIndexChanged, which fills the fields from the
        /// first list entry. An empty list leaves nothing selected.
        /// </summary>
        private void SetComboBoxWedgeName()
        {
            StringCollection cStrWedgeNameList = GetLinearWedgeNameList();
            // Clearing drops the selection, so the change handlers do nothing until an index is
            // set again.
            this.comboBox_Wedge.Items.Clear();
            foreach (string str in cStrWedgeNameList)
            {
                this.comboBox_Wedge.Items.Add(str);
            }
            if (this.comboBox_Wedge.Items.Count > 0)
                this.comboBox_Wedge.SelectedIndex = 0;
        }

        /// <summary>
        /// One name per entry in list order, duplicates kept, so a name's position in the result is
        /// also its index in m_PropertyList.
        /// </summary>
        public StringCollection GetLinearWedgeNameList()
        {
            StringCollection strWedgeNameList = new StringCollection();
            foreach (LinearTRLWedgeProperty myProperty in this.m_PropertyList)
            {
                strWedgeNameList.Add(myProperty.Name);
            }
            return strWedgeNameList;
        }

        /// <summary>
        /// Reads the inputs, not m_PropertyList, so the result is whatever is on screen, including
        /// m_Property's values when no preset is selected.
        /// </summary>
        public void GetLinearTRLWedgeProperty(ref LinearTRLWedgeProperty myProperty)
        {
            myProperty.Name = this.textBox_Wedge_Name.Text;
            myProperty.RefAngle = Convert.ToDouble(this.num_RefAngle.Value);
            myProperty.GapAngle = Convert.ToDouble(this.num_GapAngle.Value);
            myProperty.GapElemDis = Convert.ToDouble(this.numGapElemDis.Value);
            myProperty.Length = Convert.ToDouble(this.num_Length.Value);
            myProperty.Width = Convert.ToDouble(this.num_Width.Value);
            myProperty.Height = Convert.ToDouble(this.numHeight.Value);
            myProperty.FirstElem_Loc_X = Convert.ToDouble(this.numericUpDown_Wedge_FirstElement_Loc_X.Value);
            myProperty.FirstElem_Loc_Y = Convert.ToDouble(this.numericUpDown_Wedge_FirstElement_Loc_Y.Value);
            myProperty.m_Material.LVelocity = Convert.ToDouble(this.numericUpDown_wedgeLwaveSpeed.Value);
            myProperty.m_Material.TVelocity = Convert.ToDouble(this.numericUpDown_wedgeTW.Value);
            // Only the longitudinal button is consulted: if it is unchecked the type is
            // Transverse_Velocity.
            myProperty.m_Material.m_VelocityType = this.radio_Material_Speed_LW.Checked ? EVelocityType.Longitudinal_Velocity : EVelocityType.Transverse_Velocity;
            myProperty.m_Material.m_Density = Convert.ToDouble(this.numericUpDown_Density.Value);
        }

        /// <summary>
        /// Each assignment below raises that control's change handler; with a preset selected,
        /// those handlers copy the same values into the selected entry, so calling this for another
        /// object while an entry is selected overwrites that entry. A value outside a numeric
        /// control's Minimum to Maximum range (Maximum 2000, or 20000 for speeds and density) makes
        /// the Value setter throw ArgumentOutOfRangeException.
        /// </summary>
        public void SetControlValue(LinearTRLWedgeProperty myProperty)
        {
            this.comboBox_Wedge.Text = myProperty.Name;
            this.textBox_Wedge_Name.Text = myProperty.Name;
            this.num_RefAngle.Value = (decimal)myProperty.RefAngle;
            this.num_GapAngle.Value = (decimal)myProperty.GapAngle;
            this.numGapElemDis.Value = (decimal)myProperty.GapElemDis;
            this.num_Length.Value = (decimal)myProperty.Length;
            this.num_Width.Value = (decimal)myProperty.Width;
            this.numHeight.Value = (decimal)myProperty.Height;
            this.numericUpDown_Wedge_FirstElement_Loc_X.Value = (decimal)myProperty.FirstElem_Loc_X;
            this.numericUpDown_Wedge_FirstElement_Loc_Y.Value = (decimal)myProperty.FirstElem_Loc_Y;
            this.numericUpDown_wedgeLwaveSpeed.Value = (decimal)myProperty.m_Material.LVelocity;
            this.numericUpDown_wedgeTW.Value = (decimal)myProperty.m_Material.TVelocity;
            // Both buttons are set explicitly; the radio handlers act only on the one that becomes
            // checked.
            this.radio_Material_Speed_LW.Checked = myProperty.m_Material.m_VelocityType == EVelocityType.Longitudinal_Velocity;
            this.radio_Material_Speed_TW.Checked = myProperty.m_Material.m_VelocityType == EVelocityType.Transverse_Velocity;
            this.numericUpDown_Density.Value = (decimal)myProperty.m_Material.m_Density;
        }

        private void LinearTRLArrayWedgeControl_Load(object sender, EventArgs e)
        {
            // ResourceManager reads the resources compiled for this type; GetString returns null
            // for a key it cannot find.
            ResourceManager resManager = new ResourceManager(typeof(LinearTRLArrayWedgeControl));
            this.btnExportWedge.Text = resManager.GetString("btnExportWedge");
            this.btnImportWedge.Text = resManager.GetString("btnImportWedge");
            this.checkBoxContractType.Text = resManager.GetString("checkBoxContractType");
            this.gbxWedgeSize.Text = resManager.GetString("gbxWedgeSize");
            this.groupBoxFirstElement.Text = resManager.GetString("groupBoxFirstElement");
            this.groupBoxWedge.Text = resManager.GetString("groupBoxWedge");
            this.labelDensity.Text = resManager.GetString("labelDensity");
            this.labelHeight.Text = resManager.GetString("labelHeight");
            this.labelLength.Text = resManager.GetString("labelLength");
            this.labelWidth.Text = resManager.GetString("labelWidth");
            this.labelRefAngle.Text = resManager.GetString("labelRefAngle");
            this.labelGapAngle.Text = resManager.GetString("labelGapAngle");
            this.labelwedgeLwaveSpeed.Text = resManager.GetString("labelwedgeLwaveSpeed");
            this.labelWedgeName.Text = resManager.GetString("labelWedgeName");
            this.labelWedgeType.Text = resManager.GetString("labelWedgeType");
            this.labelMaterialTW.Text = resManager.GetString("labelMaterialTW");

            // The order matters: the list must be filled before the combo box is built from it.
            // The fields then show m_Property; with no entry selected, the change handlers leave
            // the list as it is.
            LoadDefaultParaFromFile();
            SetComboBoxWedgeName();
            // Setting -1 raises SelectedIndexChanged, which returns at once. Were entry 0 still
            // selected, the next call would copy m_Property's length, width and every other field
            // into entry 0 through the change handlers.
            this.comboBox_Wedge.SelectedIndex = -1;
            SetControlValue(m_Property);
        }

        private void comboBox_Wedge_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            // A negative index comes from clearing the items or from the explicit -1 on load.
            if (index < 0) return;
            LinearTRLWedgeProperty myProperty = this.m_PropertyList[index];
            // Filling the inputs raises every field handler, which stores the same values back
            // into this entry.
            this.SetControlValue(myProperty);
        }

        private void btnSaveWedge_Click(object sender, EventArgs e)
        {
            // Exports the list, not only the entry on screen; edits to the selected entry already
            // reached the list through the change handlers.
            SavePropertyToFile();
        }

        private void LoadDefaultParaFromFile()
        {
            string strPath;

            strPath = AppDomain.CurrentDomain.BaseDirectory;
            // The file name is appended without a separator, so this relies on BaseDirectory
            // ending in one, as it normally does.
            strPath += "Data\\DefaultLinWedge.wed";

            // If the default file cannot be loaded the list stays empty and the combo box gets no
            // items.
            LoadPropertyFromXML(strPath);
        }

        // 解析XML文件加载楔块参数
        private void LoadPropertyFromXML(string filename)
        {
            XmlDocument myDoc = new XmlDocument();
            // On a failed load or a missing root the method returns before clearing, so the
            // existing list is kept.
            if (!PresetFile.Load(myDoc, filename))
            {
                return;
            }
            // Matches the root element written by SavePropertyToFile, so exported files load back.
            XmlNode paraNode = myDoc.SelectSingleNode("WedgePara");
            if (paraNode is null)
            {
                return;
            }

            // Every child element becomes an entry; comments are skipped. A root with no children
            // leaves the list empty.
            this.m_PropertyList.Clear();
            foreach (XmlNode Child in paraNode.SelectNodes("*"))
            {
                LinearTRLWedgeProperty myProperty = new LinearTRLWedgeProperty();
                // Reading each element's fields is left to LoadParaFromXMLNode.
                myProperty.LoadParaFromXMLNode(Child);
                this.m_PropertyList.Add(myProperty);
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
            // Cancelling the dialog writes nothing.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                XmlElement rootElem = doc.CreateElement("WedgePara");
                doc.AppendChild(rootElem);

                foreach (LinearTRLWedgeProperty myProperty in this.m_PropertyList)
                {
                    // Each entry serializes itself; an empty list gives a file with only the root,
                    // which loads back as an empty list.
                    XmlElement elementPara = myProperty.SaveParaToXMLNode(doc);
                    rootElem.AppendChild(elementPara);
                }
                // XmlDocument.Save replaces an existing file at that path.
                doc.Save(saveDialog.FileName);
            }
        }

        private void btnLoadWedge_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog
            {
                Title = "Open Wedge Data",
                Filter = "Wedge Data File(*.wed)|*.wed"
            };
            // Cancelling returns with the list and combo box untouched.
            if (openDialog.ShowDialog() != DialogResult.OK)
                return;

            LoadPropertyFromXML(openDialog.FileName);
            // Rebuilding the combo box selects the first entry, which fills the inputs from it; if
            // the file failed to load, the list and its names are unchanged.
            SetComboBoxWedgeName();
        }

        private void textBox_Wedge_Name_TextChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            // Only the list entry is renamed; the combo box item keeps the old text until
            // SetComboBoxWedgeName rebuilds the items.
            wedgeProperty.Name = this.textBox_Wedge_Name.Text;
            // The edited entry is stored back at the same index, so the change holds whether the
            // element type is a class or a struct.
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numLength_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            // Same pattern as the name handler: copy out the selected entry, set one field from
            // its input, store it back.
            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.Length = (double)this.num_Length.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numWidth_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.Width = (double)this.num_Width.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.Height = (double)this.numHeight.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void num_RefAngle_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            // The angle is stored as shown, with no unit conversion.
            wedgeProperty.RefAngle = (double)this.num_RefAngle.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void num_GapAngle_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.GapAngle = (double)this.num_GapAngle.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numericUpDown_Wedge_FirstElement_Loc_X_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            // Stored as FirstElem_Loc_X, matching the field SetControlValue fills this input from.
            wedgeProperty.FirstElem_Loc_X = (double)this.numericUpDown_Wedge_FirstElement_Loc_X.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numericUpDown_Wedge_FirstElement_Loc_Y_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.FirstElem_Loc_Y = (double)this.numericUpDown_Wedge_FirstElement_Loc_Y.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numericUpDown_wedgeLwaveSpeed_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.m_Material.LVelocity = Convert.ToDouble(this.numericUpDown_wedgeLwaveSpeed.Value);
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void umericUpDown_wedgeTwaveSpeed_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numericUpDown_Density_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            // Density is kept on the entry's material, alongside the two velocities.
            wedgeProperty.m_Material.m_Density = Convert.ToDouble(this.numericUpDown_Density.Value);
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void numericUpDown_wedgeTW_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            wedgeProperty.m_Material.TVelocity = Convert.ToDouble(this.numericUpDown_wedgeTW.Value);
            this.m_PropertyList[index] = wedgeProperty;
        }

        private void radio_Material_Speed_LW_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when this button is unchecked because the other was
            // picked; only the button becoming checked writes the type, so each switch writes
            // once.
            if (this.radio_Material_Speed_LW.Checked)
            {
                int index = this.comboBox_Wedge.SelectedIndex;
                if (index < 0)
                {
                    return;
                }

                LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
                wedgeProperty.m_Material.m_VelocityType = EVelocityType.Longitudinal_Velocity;
                this.m_PropertyList[index] = wedgeProperty;
            }
        }

        private void radio_Material_Speed_TW_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the longitudinal handler, storing Transverse_Velocity when this button
            // becomes checked.
            if (this.radio_Material_Speed_TW.Checked)
            {
                int index = this.comboBox_Wedge.SelectedIndex;
                if (index < 0)
                {
                    return;
                }

                LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
                wedgeProperty.m_Material.m_VelocityType = EVelocityType.Transverse_Velocity;
                this.m_PropertyList[index] = wedgeProperty;
            }
        }

        private void numGapElemDis_ValueChanged(object sender, EventArgs e)
        {
            int index = this.comboBox_Wedge.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            LinearTRLWedgeProperty wedgeProperty = this.m_PropertyList[index];
            // The spacing is stored as shown, in the same units as the other size fields.
            wedgeProperty.GapElemDis = (double)this.numGapElemDis.Value;
            this.m_PropertyList[index] = wedgeProperty;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose() and the container exists,
            // then lets the base class release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, sets their ranges and starting values, and attaches the handlers.
        /// The combo box and the import and export buttons start disabled. The starting values are
        /// set while no preset is selected, so the field handlers return without touching the list.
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
            this.labelWidth = new System.Windows.Forms.Label();
            this.num_GapAngle = new System.Windows.Forms.NumericUpDown();
            this.num_RefAngle = new System.Windows.Forms.NumericUpDown();
            this.numGapElemDis = new System.Windows.Forms.NumericUpDown();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.num_Width = new System.Windows.Forms.NumericUpDown();
            this.num_Length = new System.Windows.Forms.NumericUpDown();
            this.labelLength = new System.Windows.Forms.Label();
            this.labelGapAngle = new System.Windows.Forms.Label();
            this.labelGapElemDis = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelRefAngle = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.num_GapAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RefAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGapElemDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Length)).BeginInit();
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
            this.groupBoxWedge.Size = new System.Drawing.Size(505, 401);
            this.groupBoxWedge.TabIndex = 10;
            this.groupBoxWedge.TabStop = false;
            this.groupBoxWedge.Text = "楔块参数";
            // 
            // numericUpDown_wedgeTW
            // 
            this.numericUpDown_wedgeTW.DecimalPlaces = 2;
            this.numericUpDown_wedgeTW.Location = new System.Drawing.Point(191, 376);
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
            this.labelMaterialTW.Location = new System.Drawing.Point(38, 378);
            this.labelMaterialTW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaterialTW.Name = "labelMaterialTW";
            this.labelMaterialTW.Size = new System.Drawing.Size(107, 15);
            this.labelMaterialTW.TabIndex = 30;
            this.labelMaterialTW.Text = "横波声速(m/s)";
            // 
            // radio_Material_Speed_TW
            // 
            this.radio_Material_Speed_TW.AutoSize = true;
            this.radio_Material_Speed_TW.Location = new System.Drawing.Point(8, 377);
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
            this.radio_Material_Speed_LW.Location = new System.Drawing.Point(8, 344);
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
            this.numericUpDown_Density.Location = new System.Drawing.Point(397, 342);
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
            this.labelDensity.Location = new System.Drawing.Point(330, 342);
            this.labelDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDensity.Name = "labelDensity";
            this.labelDensity.Size = new System.Drawing.Size(37, 15);
            this.labelDensity.TabIndex = 22;
            this.labelDensity.Text = "密度";
            // 
            // btnImportWedge
            // 
            this.btnImportWedge.Enabled = false;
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
            this.btnExportWedge.Enabled = false;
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
            this.checkBoxContractType.Visible = false;
            // 
            // numericUpDown_wedgeLwaveSpeed
            // 
            this.numericUpDown_wedgeLwaveSpeed.DecimalPlaces = 2;
            this.numericUpDown_wedgeLwaveSpeed.Location = new System.Drawing.Point(191, 343);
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
            this.labelwedgeLwaveSpeed.Location = new System.Drawing.Point(40, 345);
            this.labelwedgeLwaveSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelwedgeLwaveSpeed.Name = "labelwedgeLwaveSpeed";
            this.labelwedgeLwaveSpeed.Size = new System.Drawing.Size(107, 15);
            this.labelwedgeLwaveSpeed.TabIndex = 6;
            this.labelwedgeLwaveSpeed.Text = "纵波声速(m/s)";
            // 
            // gbxWedgeSize
            // 
            this.gbxWedgeSize.Controls.Add(this.labelWidth);
            this.gbxWedgeSize.Controls.Add(this.num_GapAngle);
            this.gbxWedgeSize.Controls.Add(this.num_RefAngle);
            this.gbxWedgeSize.Controls.Add(this.numGapElemDis);
            this.gbxWedgeSize.Controls.Add(this.numHeight);
            this.gbxWedgeSize.Controls.Add(this.num_Width);
            this.gbxWedgeSize.Controls.Add(this.num_Length);
            this.gbxWedgeSize.Controls.Add(this.labelLength);
            this.gbxWedgeSize.Controls.Add(this.labelGapAngle);
            this.gbxWedgeSize.Controls.Add(this.labelGapElemDis);
            this.gbxWedgeSize.Controls.Add(this.labelHeight);
            this.gbxWedgeSize.Controls.Add(this.labelRefAngle);
            this.gbxWedgeSize.Location = new System.Drawing.Point(8, 125);
            this.gbxWedgeSize.Margin = new System.Windows.Forms.Padding(4);
            this.gbxWedgeSize.Name = "gbxWedgeSize";
            this.gbxWedgeSize.Padding = new System.Windows.Forms.Padding(4);
            this.gbxWedgeSize.Size = new System.Drawing.Size(483, 140);
            this.gbxWedgeSize.TabIndex = 5;
            this.gbxWedgeSize.TabStop = false;
            this.gbxWedgeSize.Text = "尺寸(mm)";
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(255, 21);
            this.labelWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(37, 15);
            this.labelWidth.TabIndex = 2;
            this.labelWidth.Text = "宽度";
            // 
            // num_GapAngle
            // 
            this.num_GapAngle.DecimalPlaces = 2;
            this.num_GapAngle.Location = new System.Drawing.Point(352, 98);
            this.num_GapAngle.Margin = new System.Windows.Forms.Padding(4);
            this.num_GapAngle.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.num_GapAngle.Name = "num_GapAngle";
            this.num_GapAngle.Size = new System.Drawing.Size(92, 25);
            this.num_GapAngle.TabIndex = 15;
            this.num_GapAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_GapAngle.ValueChanged += new System.EventHandler(this.num_GapAngle_ValueChanged);
            // 
            // num_RefAngle
            // 
            this.num_RefAngle.DecimalPlaces = 2;
            this.num_RefAngle.Location = new System.Drawing.Point(352, 58);
            this.num_RefAngle.Margin = new System.Windows.Forms.Padding(4);
            this.num_RefAngle.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.num_RefAngle.Name = "num_RefAngle";
            this.num_RefAngle.Size = new System.Drawing.Size(92, 25);
            this.num_RefAngle.TabIndex = 15;
            this.num_RefAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RefAngle.ValueChanged += new System.EventHandler(this.num_RefAngle_ValueChanged);
            // 
            // numGapElemDis
            // 
            this.numGapElemDis.DecimalPlaces = 2;
            this.numGapElemDis.Location = new System.Drawing.Point(103, 98);
            this.numGapElemDis.Margin = new System.Windows.Forms.Padding(4);
            this.numGapElemDis.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numGapElemDis.Name = "numGapElemDis";
            this.numGapElemDis.Size = new System.Drawing.Size(92, 25);
            this.numGapElemDis.TabIndex = 15;
            this.numGapElemDis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numGapElemDis.ValueChanged += new System.EventHandler(this.numGapElemDis_ValueChanged);
            // 
            // numHeight
            // 
            this.numHeight.DecimalPlaces = 2;
            this.numHeight.Location = new System.Drawing.Point(103, 58);
            this.numHeight.Margin = new System.Windows.Forms.Padding(4);
            this.numHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(92, 25);
            this.numHeight.TabIndex = 15;
            this.numHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHeight.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            // 
            // num_Width
            // 
            this.num_Width.DecimalPlaces = 2;
            this.num_Width.Location = new System.Drawing.Point(352, 21);
            this.num_Width.Margin = new System.Windows.Forms.Padding(4);
            this.num_Width.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.num_Width.Name = "num_Width";
            this.num_Width.Size = new System.Drawing.Size(92, 25);
            this.num_Width.TabIndex = 15;
            this.num_Width.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Width.ValueChanged += new System.EventHandler(this.numWidth_ValueChanged);
            // 
            // num_Length
            // 
            this.num_Length.DecimalPlaces = 2;
            this.num_Length.Location = new System.Drawing.Point(103, 22);
            this.num_Length.Margin = new System.Windows.Forms.Padding(4);
            this.num_Length.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.num_Length.Name = "num_Length";
            this.num_Length.Size = new System.Drawing.Size(92, 25);
            this.num_Length.TabIndex = 15;
            this.num_Length.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Length.ValueChanged += new System.EventHandler(this.numLength_ValueChanged);
            // 
            // labelLength
            // 
            this.labelLength.AutoSize = true;
            this.labelLength.Location = new System.Drawing.Point(8, 29);
            this.labelLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(37, 15);
            this.labelLength.TabIndex = 2;
            this.labelLength.Text = "长度";
            // 
            // labelGapAngle
            // 
            this.labelGapAngle.AutoSize = true;
            this.labelGapAngle.Location = new System.Drawing.Point(253, 98);
            this.labelGapAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelGapAngle.Name = "labelGapAngle";
            this.labelGapAngle.Size = new System.Drawing.Size(68, 15);
            this.labelGapAngle.TabIndex = 2;
            this.labelGapAngle.Text = "脊角(°)";
            // 
            // labelGapElemDis
            // 
            this.labelGapElemDis.AutoSize = true;
            this.labelGapElemDis.Location = new System.Drawing.Point(8, 98);
            this.labelGapElemDis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelGapElemDis.Name = "labelGapElemDis";
            this.labelGapElemDis.Size = new System.Drawing.Size(67, 15);
            this.labelGapElemDis.TabIndex = 2;
            this.labelGapElemDis.Text = "晶片间距";
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(8, 58);
            this.labelHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(37, 15);
            this.labelHeight.TabIndex = 2;
            this.labelHeight.Text = "高度";
            // 
            // labelRefAngle
            // 
            this.labelRefAngle.AutoSize = true;
            this.labelRefAngle.Location = new System.Drawing.Point(253, 58);
            this.labelRefAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRefAngle.Name = "labelRefAngle";
            this.labelRefAngle.Size = new System.Drawing.Size(68, 15);
            this.labelRefAngle.TabIndex = 2;
            this.labelRefAngle.Text = "斜角(°)";
            // 
            // groupBoxFirstElement
            // 
            this.groupBoxFirstElement.Controls.Add(this.numericUpDown_Wedge_FirstElement_Loc_Y);
            this.groupBoxFirstElement.Controls.Add(this.numericUpDown_Wedge_FirstElement_Loc_X);
            this.groupBoxFirstElement.Controls.Add(this.label_Wedge_FirstElement_Loc_Y);
            this.groupBoxFirstElement.Controls.Add(this.label_Wedge_FirstElement_Loc_X);
            this.groupBoxFirstElement.Location = new System.Drawing.Point(3, 273);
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
            this.textBox_Wedge_Name.Location = new System.Drawing.Point(76, 90);
            this.textBox_Wedge_Name.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Wedge_Name.Name = "textBox_Wedge_Name";
            this.textBox_Wedge_Name.Size = new System.Drawing.Size(361, 25);
            this.textBox_Wedge_Name.TabIndex = 1;
            this.textBox_Wedge_Name.TextChanged += new System.EventHandler(this.textBox_Wedge_Name_TextChanged);
            // 
            // LinearTRLArrayWedgeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWedge);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LinearTRLArrayWedgeControl";
            this.Size = new System.Drawing.Size(524, 409);
            this.Load += new System.EventHandler(this.LinearTRLArrayWedgeControl_Load);
            this.groupBoxWedge.ResumeLayout(false);
            this.groupBoxWedge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Density)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_wedgeLwaveSpeed)).EndInit();
            this.gbxWedgeSize.ResumeLayout(false);
            this.gbxWedgeSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_GapAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RefAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGapElemDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Length)).EndInit();
            this.groupBoxFirstElement.ResumeLayout(false);
            this.groupBoxFirstElement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FirstElement_Loc_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Wedge_FirstElement_Loc_X)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
