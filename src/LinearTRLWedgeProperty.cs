/*
 * Holds the geometry and material of a wedge that also carries a gap angle and a gap element
 * distance, and moves it between three forms. It can be copied onto another instance, saved to and
 * loaded from an XML element, or written as an INI-style text section. The XML save and load use
 * the same attribute names and invariant-culture numbers, so a saved element loads back into the
 * same values, with the material carried as a child element. The INI writer maps the same values
 * onto different key names and formats numbers with the current culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using ConstantsDll;

namespace WedgeSet
{
    public class LinearTRLWedgeProperty : WedgePropertyBase
    {
        public LinearTRLWedgeProperty()
        {
        }

        /// <summary>
        /// Sets each geometry field and the material in one step. The parameterless constructor
        /// instead leaves the doubles at zero until LoadParaFromXMLNode fills them.
        /// </summary>
        public LinearTRLWedgeProperty(int myID, string myName, double myRefAngle,
            double myLength, double myWidth, double myHeight,
            double myGapAngle, double myGapElemDis,
            double myFirstElem_Loc_X, double myFirstElem_Loc_Y,
            Material myMaterial)
        {
            m_ID = myID;
            m_Name = myName;

            RefAngle = myRefAngle;
            Length = myLength;
            Width = myWidth;
            Height = myHeight;
            GapElemDis = myGapElemDis;
            GapAngle = myGapAngle;

            FirstElem_Loc_X = myFirstElem_Loc_X;
            FirstElem_Loc_Y = myFirstElem_Loc_Y;
            m_Material = myMaterial;
        }

        /// <summary>
        /// Copies the name, ID and every geometry value onto newWedge by assignment. The material
        /// is handed to Material.CopyMaterial along with newWedge's existing material object, so
        /// newWedge must already hold one; its material reference is not reassigned here.
        /// </summary>
        public void CopyLinearTRLWedgeProperty(LinearTRLWedgeProperty newWedge)
        {
            newWedge.m_Name = m_Name;
            newWedge.m_ID = m_ID;

            newWedge.RefAngle = RefAngle;
            newWedge.Length = Length;
            newWedge.Width = Width;
            newWedge.Height = Height;
            newWedge.GapElemDis = GapElemDis;
            newWedge.GapAngle = GapAngle;

            newWedge.FirstElem_Loc_X = FirstElem_Loc_X;
            newWedge.FirstElem_Loc_Y = FirstElem_Loc_Y;

            m_Material.CopyMaterial(newWedge.m_Material);
        }

        public double RefAngle { get; set; }       // Angle from X Axis to Line the Center of Wedge
        /// <summary>
        /// Multiplies degrees by 0.0174533 (about pi/180), so a RefAngle of 45 gives 0.7853985
        /// radians. It is recomputed on every read, so it always follows RefAngle.
        /// </summary>
        public double RefRadAngle { get => RefAngle * 0.0174533; }       // To Radian
        /// <summary>
        /// Half of GapAngle in radians: a GapAngle of 20 gives 20 * 0.5 * 0.0174533 = 0.174533.
        /// </summary>
        public double HalfGapRad { get => GapAngle * 0.5 * 0.0174533; }  // To Radian
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public double GapElemDis { get; set; }
        public double GapAngle { get; set; }

        public double FirstElem_Loc_X { get; set; }
        public double FirstElem_Loc_Y { get; set; }

        public void LoadParaFromXMLNode(XmlNode node)
        {
            foreach (XmlAttribute xatt in node.Attributes)
            {
                if ("Name" == xatt.Name)
                    Name = xatt.Value;
                else if ("RefAngle" == xatt.Name)
                    RefAngle = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("Length" == xatt.Name)
                    Length = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("Width" == xatt.Name)
                    Width = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("Height" == xatt.Name)
                    Height = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("GapElemDis" == xatt.Name)
                    GapElemDis = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("GapAngle" == xatt.Name)
                    GapAngle = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("FirstElem_Loc_X" == xatt.Name)
                    FirstElem_Loc_X = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                else if ("FirstElem_Loc_Y" == xatt.Name)
                    FirstElem_Loc_Y = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
            }

            XmlNodeList childNodeList = node.ChildNodes;
            // Each child node gets a fresh Material that starts from the defaults 2700.0, 2700.0,
            // 1.15 and then loads its own values over them. When there are several children the
            // last one wins, and with no children the existing material is kept.
            foreach (XmlNode cnode in childNodeList)
            {
                Material nowMaterial = new Material(2700.0, 2700.0, 1.15);
                nowMaterial.LoadParaFromXMLNode(cnode);
                m_Material = nowMaterial;
            }
        }

        /// <summary>
        /// Builds a LinearTRLWedgeProperty element with every geometry value as an
        /// invariant-culture attribute, so LoadParaFromXMLNode can read it back. The material is
        /// appended as its child, so m_Material must be set or the call throws.
        /// </summary>
        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            XmlElement element = myXmlDoc.CreateElement("LinearTRLWedgeProperty");

            element.SetAttribute("Name", m_Name);
            element.SetAttribute("RefAngle", RefAngle.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Length", Length.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Width", Width.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Height", Height.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("GapElemDis", GapElemDis.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("GapAngle", GapAngle.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("FirstElem_Loc_X", FirstElem_Loc_X.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("FirstElem_Loc_Y", FirstElem_Loc_Y.ToString(CultureInfo.InvariantCulture));
            XmlElement cElement = m_Material.SaveParaToXMLNode(myXmlDoc);
            element.AppendChild(cElement);

            return element;
        }

        /// <summary>
        /// Writes a [LinearTRLWedge] section for the device INI file. When existWedge is false, the
        /// same keys are written with placeholder values so the section layout does not change.
        /// Numbers use ToString without a culture, so their decimal separator follows the current
        /// thread culture rather than the invariant one used for XML.
        /// </summary>
        public void SaveSXSDeviceIniFile(StreamWriter sw, bool existWedge)
        {
            sw.WriteLine("[LinearTRLWedge]");

            if (existWedge)
            {
                sw.WriteLine("Name={0}", Name);
                sw.WriteLine("Length={0}", Length.ToString());
                sw.WriteLine("Width={0}", Width.ToString());
                sw.WriteLine("Height={0}", Height.ToString());
                // The Angle key carries RefAngle in degrees, not RefRadAngle.
                sw.WriteLine("Angle={0}", RefAngle.ToString());
                sw.WriteLine("GapElemDis={0}", GapElemDis.ToString());
                sw.WriteLine("GapAngle={0}", GapAngle.ToString());
                // The height key takes FirstElem_Loc_Y and the offset key takes FirstElem_Loc_X.
                sw.WriteLine("FirstElemtnHeight={0}", FirstElem_Loc_Y.ToString());
                sw.WriteLine("FirstElemtnOffset={0}", FirstElem_Loc_X.ToString());
                // Velocity comes from the material's GetApplyedVelocity rather than from a stored
                // field, next to its stored density.
                sw.WriteLine("Velocity={0}", m_Material.GetApplyedVelocity().ToString());
                sw.WriteLine("Density={0}", m_Material.m_Density.ToString());
            }
            else
            {
                sw.WriteLine("Name=No Wedge");
                sw.WriteLine("Length=0");
                sw.WriteLine("Width=0");
                sw.WriteLine("Height=0");
                sw.WriteLine("Angle=0");
                sw.WriteLine("GapElemDis=0");
                sw.WriteLine("GapAngle=0");
                sw.WriteLine("FirstElemtnHeight=0");
                sw.WriteLine("FirstElemtnOffset=0");
                sw.WriteLine("Velocity=0");
                sw.WriteLine("Density=0");
            }

            // A blank line ends the section and separates it from whatever the caller writes next.
            sw.WriteLine("");
        }
    }
}
