/*
 * Edits a library of plane wedge parameters held in m_PropertyList, which is read from and written
 * to XML files with a WedgePara root and one child element per wedge. The combo box lists the
 * wedge names in list order, so combo index i always refers to m_PropertyList[i]. Choosing an
 * entry copies it into the editors, and each editor's change handler writes its value back into
 * the selected entry. The check box enables the editors and mirrors its state in m_ExistWedge, and
 * GetWedgeProperty hands the editor values to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.Windows.Forms;

namespace WedgeSet
{
  public partial class PlaneArrayWedgeControl : UserControl
  {
    //保存楔块列表类型
    private readonly List<PlaneWedgeProperty> m_PropertyList = new List<PlaneWedgeProperty>();

    //当前楔块变量
    private readonly PlaneWedgeProperty m_Property;

    //存在楔块
    public bool m_ExistWedge;

    /// <summary>
    /// Only stores the arguments; the controls are not filled until the Load event runs.
    /// </summary>
    public PlaneArrayWedgeControl(PlaneWedgeProperty myProperty, bool myExistWedge)
    {
      InitializeComponent();
      this.m_Property = myProperty;
      this.m_ExistWedge = myExistWedge;
    }

    private void checkBox_ContractType_CheckedChanged(object sender, EventArgs e)
    {
      // The chained assignment gives m_ExistWedge and every editor's Enabled the check box state.
      // The designer leaves the editors disabled, so setting Checked to false in Load changes
      // nothing and this handler does not run.
      m_ExistWedge =
      comboBox_Wedge.Enabled =
      textBox_Wedge_Name.Enabled =
      numericUpDown_Wedge_Length.Enabled =
      numericUpDown_Wedge_Height.Enabled =
      numericUpDown_Density.Enabled =
      numericUpDown_wedgeLwaveSpeed.Enabled = checkBoxContractType.Checked;
    }

    //在ComBox中加入楔块名字
    private void SetComboBoxWedgeName()
    {
      // Names are added in list order, which keeps combo indices aligned with m_PropertyList.
      StringCollection myWedgeNameList = GetPlaneWedgeNameList();
      comboBox_Wedge.Items.Clear();
      foreach (string myName in myWedgeNameList)
        comboBox_Wedge.Items.Add(myName);
      // An empty library, for example from a file whose WedgePara root has no children, leaves
      // nothing selected.
      if (comboBox_Wedge.Items.Count > 0)
        comboBox_Wedge.SelectedIndex = 0;
    }

    /// <summary>
    /// 获取楔块名称列表
    /// </summary>
    public StringCollection GetPlaneWedgeNameList()
    {
      StringCollection myWedgeNameList = new StringCollection();
      foreach (PlaneWedgeProperty myProperty in m_PropertyList)
      {
        myWedgeNameList.Add(myProperty.Name);
      }
      return myWedgeNameList;
    }

    /// <summary>
    /// Copies the five editor values into the caller's variable; ref makes the changes reach the
    /// caller even if PlaneWedgeProperty is a value type.
    /// </summary>
    public void GetWedgeProperty(ref PlaneWedgeProperty myPlaneWedgeProperty)
    {
      myPlaneWedgeProperty.Name = textBox_Wedge_Name.Text;
      myPlaneWedgeProperty.Length = Convert.ToDouble(numericUpDown_Wedge_Length.Value);
      myPlaneWedgeProperty.Height = Convert.ToDouble(numericUpDown_Wedge_Height.Value);
      myPlaneWedgeProperty.m_Material.LVelocity = Convert.ToDouble(numericUpDown_wedgeLwaveSpeed.Value);
      myPlaneWedgeProperty.m_Material.m_Density = Convert.ToDouble(numericUpDown_Density.Value);
    }

    /// <summary>
    /// Each assignment fires the matching TextChanged or ValueChanged handler, which writes the
    /// value back into the selected entry if there is one. NumericUpDown throws when a value lies
    /// outside 0 to Maximum, so a length of 2500 fails against the 2000 limit.
    /// </summary>
    public void SetControlValue(PlaneWedgeProperty myProperty)
    {
      this.textBox_Wedge_Name.Text = myProperty.Name;
      this.numericUpDown_Wedge_Length.Value = (decimal)myProperty.Length;
      this.numericUpDown_Wedge_Height.Value = (decimal)myProperty.Height;
      this.numericUpDown_wedgeLwaveSpeed.Value = (decimal)myProperty.m_Material.LVelocity;
      this.numericUpDown_Density.Value = (decimal)myProperty.m_Material.m_Density;
    }

    private void PlaneArrayWedgeControl_Load(object sender, EventArgs e)
    {
      // Localized captions come from this type's embedded resources and replace the designer
      // texts.
      System.Resources.ResourceManager resources = new
          System.Resources.ResourceManager(typeof(PlaneArrayWedgeControl));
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
      // Order matters here. The library is loaded first, then the combo is filled, which selects
      // and shows entry 0. The selection is then cleared so that showing m_Property does not
      // overwrite a library entry.
      LoadDefaultParaFromFile();
      SetComboBoxWedgeName();
      checkBoxContractType.Checked = m_ExistWedge;
      // With no wedge selected, the ValueChanged handlers fired here leave the library as it is.
      comboBox_Wedge.SelectedIndex = -1;
      SetControlValue(m_Property);
    }

    private void comboBox_Wedge_SelectedIndexChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      // SelectedIndex is -1 when nothing is selected. Otherwise Items and m_PropertyList are
      // filled from the same list, so the index is valid.
      if (myIndex < 0)
        return;
      // The index is known to be valid here, so the stored entry is shown in the editors.
      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      SetControlValue(myProperty);
    }

    private void btnSaveWedge_Click(object sender, EventArgs e)
    {
      SavePropertyToFile();
    }

    private void LoadDefaultParaFromFile()
    {
      // The default library is read from the Data folder under the application base directory.
      String fullFileName = AppDomain.CurrentDomain.BaseDirectory + @"Data\DefaultLinWedge.wed";
      LoadPropertyFromXML(fullFileName);
    }

    private void LoadPropertyFromXML(string filename)
    {
      XmlDocument doc = new XmlDocument();
      // If PresetFile.Load reports failure, or the root is missing, the method returns before the
      // Clear, so the current library stays as it was.
      if (!PresetFile.Load(doc, filename))
      {
        return;
      }
      // On the document itself this matches only a root element named WedgePara.
      XmlNode xmlPara = doc.SelectSingleNode("WedgePara");
      if (xmlPara == null)
      {
        return;
      }

      m_PropertyList.Clear();
      // Each child element of the root becomes one wedge, kept in file order. The combo indices
      // rely on this order.
      foreach (XmlNode node in xmlPara.SelectNodes("*"))
      {
        PlaneWedgeProperty myProperty = new PlaneWedgeProperty();
        myProperty.LoadParaFromXMLNode(node);
        m_PropertyList.Add(myProperty);
      }
    }

    private void SavePropertyToFile()
    {
      // With AddExtension and DefaultExt set, a name typed without an extension gets ".wed".
      SaveFileDialog myDialog = new SaveFileDialog
      {
        FileName = "Wedge",
        AddExtension = true,
        DefaultExt = "wed",
        Title = "Save Wedge",
        Filter = "WedgeFile(*.wed)|*.wed"
      };
      if (myDialog.ShowDialog() == DialogResult.OK)
      {
        XmlDocument doc = new XmlDocument();
        // Writes the layout that LoadPropertyFromXML reads, one child per entry in list order, so
        // an exported file imports with the same order and indices.
        XmlElement xmlpara = doc.CreateElement("WedgePara");
        doc.AppendChild(xmlpara);

        // The export holds the whole library, including edits made through the editors, not just
        // the wedge shown.
        foreach (PlaneWedgeProperty myProperty in m_PropertyList)
        {
          XmlElement xmlnode = myProperty.SaveParaToXMLNode(doc);
          xmlpara.AppendChild(xmlnode);
        }
        doc.Save(myDialog.FileName);
      }
    }

    private void btnLoadWedge_Click(object sender, EventArgs e)
    {
      OpenFileDialog myDialog = new OpenFileDialog
      {
        Title = "Open Wedge Data",
        Filter = "Wedge Data File(*.wed)|*.wed"
      };
      // Cancelling leaves the library and the combo untouched.
      if (myDialog.ShowDialog() != DialogResult.OK)
        return;
      LoadPropertyFromXML(myDialog.FileName);
      // The combo is rebuilt even when loading failed, and it then selects entry 0 of whichever
      // list remains.
      SetComboBoxWedgeName();
    }

    private void textBox_Wedge_Name_TextChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      if (myIndex < 0)
        return;
      // The entry is read, changed and stored back, so the edit is kept whether PlaneWedgeProperty
      // is a class or a struct.
      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      myProperty.Name = textBox_Wedge_Name.Text;
      m_PropertyList[myIndex] = myProperty;
    }

    private void numericUpDown_Wedge_Length_ValueChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      if (myIndex < 0)
        return;

      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      // With two decimal places, a value of 12.50 is stored as the double 12.5.
      myProperty.Length = (double)numericUpDown_Wedge_Length.Value;
      m_PropertyList[myIndex] = myProperty;
    }

    private void numericUpDown_Wedge_Height_ValueChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      if (myIndex < 0)
        return;

      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      myProperty.Height = (double)numericUpDown_Wedge_Height.Value;
      m_PropertyList[myIndex] = myProperty;
    }

    private void numericUpDown_wedgeLwaveSpeed_ValueChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      if (myIndex < 0)
        return;

      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      // m_Material is changed through the local copy, and the store on the next line keeps the
      // change.
      myProperty.m_Material.LVelocity =
        Convert.ToDouble(numericUpDown_wedgeLwaveSpeed.Value);
      m_PropertyList[myIndex] = myProperty;
    }

    private void umericUpDown_wedgeTwaveSpeed_ValueChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      if (myIndex < 0)
        return;

      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      m_PropertyList[myIndex] = myProperty;
    }

    private void numericUpDown_Density_ValueChanged(object sender, EventArgs e)
    {
      int myIndex = comboBox_Wedge.SelectedIndex;
      if (myIndex < 0)
        return;

      PlaneWedgeProperty myProperty = m_PropertyList[myIndex];
      // Same write-back as the other handlers, applied to the material density.
      myProperty.m_Material.m_Density = Convert.ToDouble(numericUpDown_Density.Value);
      m_PropertyList[myIndex] = myProperty;
    }
  }
}
