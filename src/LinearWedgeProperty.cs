/*
 * Holds the geometry and material of a wedge that has no gap parameters. It can be copied onto
 * another instance, converted to and from XML, or written as an INI-style section. The XML form
 * uses the same attribute names on save and load with invariant-culture numbers, and the material
 * travels as a child element. The INI writer maps the same values onto different key names under a
 * [LinearPAWedge] header.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using ConstantsDll;

namespace WedgeSet
{
    public class LinearWedgeProperty : WedgePropertyBase
    {
        public LinearWedgeProperty()
        {
        }

        /// <summary>
        /// Fills all fields at once. The parameterless constructor instead leaves the doubles at
        /// zero until LoadParaFromXMLNode runs.
        /// </summary>
        public LinearWedgeProperty(int myID, string myName, double myRefAngle,
            double myLength, double myWidth, double myHeight,
            double myFirstElem_Loc_X, double myFirstElem_Loc_Y,
            Material myMaterial)
        {
            m_ID = myID;
            m_Name = myName;

            RefAngle = myRefAngle;
            Length = myLength;
            Width = myWidth;
            Height = myHeight;

            FirstElem_Loc_X = myFirstElem_Loc_X;
            FirstElem_Loc_Y = myFirstElem_Loc_Y;
            m_Material = myMaterial;
        }

        /// <summary>
        /// Assigns the name, ID and geometry onto newWedge, then passes newWedge's current material
        /// object to Material.CopyMaterial. newWedge therefore needs a material before the call.
        /// </summary>
        public void CopyLinearWedgeProperty(LinearWedgeProperty newWedge)
        {
            newWedge.m_Name = m_Name;
            newWedge.m_ID = m_ID;

            newWedge.RefAngle = RefAngle;
            newWedge.Length = Length;
            newWedge.Width = Width;
            newWedge.Height = Height;

            newWedge.FirstElem_Loc_X = FirstElem_Loc_X;
            newWedge.FirstElem_Loc_Y = FirstElem_Loc_Y;

            m_Material.CopyMaterial(newWedge.m_Material);
        }

        public double RefAngle { get; set; }       // Angle from X Axis to Line the Center of Wedge
        /// <summary>
        /// Converts degrees to radians with the factor 0.0174533, so a RefAngle of 30 gives
        /// 0.523599. It is recomputed on every read.
        /// </summary>
        public double RefRadAngle { get => RefAngle * 0.0174533; }       // To Radian
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public double FirstElem_Loc_X { get; set; }
        public double FirstElem_Loc_Y { get; set; }

        public void LoadParaFromXMLNode(XmlNode node)
        {
            foreach (XmlAttribute xatt in node.Attributes)
            {
                if ("Name" == xatt.Name)
                    Name = xatt.Value;
                if ("RefAngle" == xatt.Name)
                    RefAngle = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                if ("Length" == xatt.Name)
                    Length = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                if ("Width" == xatt.Name)
                    Width = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                if ("Height" == xatt.Name)
                    Height = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                if ("FirstElem_Loc_X" == xatt.Name)
                    FirstElem_Loc_X = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
                if ("FirstElem_Loc_Y" == xatt.Name)
                    FirstElem_Loc_Y = Convert.ToDouble(xatt.Value, CultureInfo.InvariantCulture);
            }

            XmlNodeList childNodeList = node.ChildNodes;
            // Every child node is loaded into a new Material seeded with 2700.0, 2700.0, 1.15. The
            // last child decides the material, and having no children leaves it unchanged.
            foreach (XmlNode cnode in childNodeList)
            {
                Material nowMaterial = new Material(2700.0, 2700.0, 1.15);
                nowMaterial.LoadParaFromXMLNode(cnode);
                m_Material = nowMaterial;
            }
        }

        /// <summary>
        /// Writes invariant-culture attributes that LoadParaFromXMLNode reads back, and appends the
        /// material as the only child. A null m_Material would make this throw.
        /// </summary>
        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            XmlElement element = myXmlDoc.CreateElement("LinearWedgeProperty");

            element.SetAttribute("Name", m_Name);
            element.SetAttribute("RefAngle", RefAngle.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Length", Length.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Width", Width.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Height", Height.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("FirstElem_Loc_X", FirstElem_Loc_X.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("FirstElem_Loc_Y", FirstElem_Loc_Y.ToString(CultureInfo.InvariantCulture));
            XmlElement cElement = m_Material.SaveParaToXMLNode(myXmlDoc);
            element.AppendChild(cElement);

            return element;
        }

        /// <summary>
        /// Writes a [LinearPAWedge] section. With existWedge false, the same keys hold placeholder
        /// values. Numbers use the current culture, unlike the XML path.
        /// </summary>
        public void SaveSXSDeviceIniFile(StreamWriter sw, bool existWedge)
        {
            sw.WriteLine("[LinearPAWedge]");

            if (existWedge)
            {
                sw.WriteLine("Name={0}", Name);
                sw.WriteLine("Length={0}", Length.ToString());
                sw.WriteLine("Width={0}", Width.ToString());
                sw.WriteLine("Height={0}", Height.ToString());
                // Angle is RefAngle in degrees. FirstElemtnHeight and FirstElemtnOffset take the Y
                // and X first-element locations.
                sw.WriteLine("Angle={0}", RefAngle.ToString());
                sw.WriteLine("FirstElemtnHeight={0}", FirstElem_Loc_Y.ToString());
                sw.WriteLine("FirstElemtnOffset={0}", FirstElem_Loc_X.ToString());
                // Velocity is computed by the material's GetApplyedVelocity, while density is read
                // straight from m_Density.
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
                sw.WriteLine("FirstElemtnHeight=0");
                sw.WriteLine("FirstElemtnOffset=0");
                sw.WriteLine("Velocity=0");
                sw.WriteLine("Density=0");
            }

            // The empty line closes the section.
            sw.WriteLine("");
        }
    }
}
