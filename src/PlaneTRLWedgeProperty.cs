/*
 * Holds a plane wedge's name, length, height and material and converts them to and from a
 * PlaneTRLWedgeProperty XML element, with the material written as a child element and read back
 * from the children.
 */
using System;
using System.Globalization;
using System.Xml;
using ConstantsDll;

namespace WedgeSet
{
    public class PlaneTRLWedgeProperty : WedgePropertyBase
    {
        public PlaneTRLWedgeProperty()
        {
            // No material is assigned here. SaveParaToXMLNode and CopyPlaneTRLWedgeProperty call
            // methods on m_Material, so it has to come from the base type, the other constructor
            // or LoadParaFromXMLNode.
            m_Name = "FACE13-28 5L64";
            Length = 13;
            Height = 28;
        }

        public PlaneTRLWedgeProperty(string myName, double myLength, double myHeight, Material myMaterial)
        {
            m_Name = myName;
            Length = myLength;
            Height = myHeight;
            m_Material = myMaterial;
        }

        // 拷贝平面楔块
        public void CopyPlaneTRLWedgeProperty(PlaneTRLWedgeProperty newWedgeProperty)
        {
            newWedgeProperty.m_Name = m_Name;
            newWedgeProperty.Length = Length;
            newWedgeProperty.Height = Height;
            // The target keeps its own Material instance; it is passed to this material's
            // CopyMaterial instead of being replaced by reference.
            m_Material.CopyMaterial(newWedgeProperty.m_Material);
        }

        public double Length { get; set; }

        public double Height { get; set; }

        public void LoadParaFromXMLNode(XmlNode node)
        {
            foreach (XmlAttribute attri in node.Attributes)
            {
                // These are separate if tests, not else-if, but each attribute can match only one
                // name; missing attributes keep their values.
                if ("Name" == attri.Name)
                {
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
                // Each child node gets a fresh Material, built with fixed default arguments,
                // before it loads. With several children the last one wins, and with none the
                // current material is kept.
                Material lMaterial = new Material(2700, 2700, 1.15);
                lMaterial.LoadParaFromXMLNode(childNode);
                m_Material = lMaterial;
            }
        }


        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            XmlElement PlaneTRLWedgeProperty = myXmlDoc.CreateElement("PlaneTRLWedgeProperty");
            PlaneTRLWedgeProperty.SetAttribute("Name", m_Name);
            PlaneTRLWedgeProperty.SetAttribute("Length", Length.ToString(CultureInfo.InvariantCulture));
            PlaneTRLWedgeProperty.SetAttribute("Height", Height.ToString(CultureInfo.InvariantCulture));

            // 添加材料属性
            XmlElement xMaterialProperty = m_Material.SaveParaToXMLNode(myXmlDoc);
            PlaneTRLWedgeProperty.AppendChild(xMaterialProperty);

            return PlaneTRLWedgeProperty;
        }
    }
}
