/*
 * Stores a plane wedge's name, length, height and Material and converts them to and from a
 * PlaneWedgeProperty XML element, with numbers in the invariant culture and the material nested as
 * a child element.
 */
using System;
using System.Globalization;
using System.Xml;
using ConstantsDll;

namespace WedgeSet
{
    public class PlaneWedgeProperty : WedgePropertyBase
    {
        public PlaneWedgeProperty()
        {
            // These fallback values leave m_Material unassigned in this class, yet
            // CopyPlaneWedgeProperty and SaveParaToXMLNode both call methods on it.
            m_Name = "FACE13-28 5L64";
            Length = 13;
            Height = 28;
        }

        public PlaneWedgeProperty(string myName, double myLength, double myHeight, Material myMaterial)
        {
            m_Name = myName;
            Length = myLength;
            Height = myHeight;
            m_Material = myMaterial;
        }

        // 拷贝平面楔块
        public void CopyPlaneWedgeProperty(PlaneWedgeProperty newPlaneWedgeProperty)
        {
            newPlaneWedgeProperty.m_Name = m_Name;            
            newPlaneWedgeProperty.Length = Length;
            newPlaneWedgeProperty.Height = Height;
            // Only values move: the target's m_Material stays the same object and is handed to
            // CopyMaterial on this wedge's material.
            m_Material.CopyMaterial(newPlaneWedgeProperty.m_Material);
        }

        public double Length { get; set; }

        public double Height { get; set; }

        public void LoadParaFromXMLNode(XmlNode node)
        {
            foreach (XmlAttribute attri in node.Attributes)
            {
                if ("Name" == attri.Name)
                {
                    // The name goes through the Name property here, while the constructors and
                    // SaveParaToXMLNode use m_Name directly.
                    Name = attri.Value;
                }
                if ("Length" == attri.Name)
                {
                    Length = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                if ("Height" == attri.Name)
                {
                    Height = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // A new Material with fixed default arguments is made for every child node, so
                // only the last one is kept; with no children m_Material is unchanged.
                Material lMaterial = new Material(2700, 2700, 1.15);
                lMaterial.LoadParaFromXMLNode(childNode);
                m_Material = lMaterial;
            }
        }


        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            XmlElement PlaneWedgeProperty = myXmlDoc.CreateElement("PlaneWedgeProperty");
            PlaneWedgeProperty.SetAttribute("Name", m_Name);
            PlaneWedgeProperty.SetAttribute("Length", Length.ToString(CultureInfo.InvariantCulture));
            PlaneWedgeProperty.SetAttribute("Height", Height.ToString(CultureInfo.InvariantCulture));

            // 添加材料属性
            XmlElement xMaterialProperty = m_Material.SaveParaToXMLNode(myXmlDoc);
            // The material element goes inside the wedge element, which is where
            // LoadParaFromXMLNode looks for it among the child nodes.
            PlaneWedgeProperty.AppendChild(xMaterialProperty);

            return PlaneWedgeProperty;
        }
    }
}
