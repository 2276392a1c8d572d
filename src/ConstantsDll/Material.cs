/*
 * Holds a material's longitudinal and transverse velocities, its density, and which of the two
 * wave types applies. It can copy these onto another instance, and it reads and writes them as
 * attributes of an XML element. Numbers are parsed and formatted with the invariant culture, so a
 * saved element reads back the same under any locale.
 */
using System;
using System.Globalization;
using System.Xml;

namespace ConstantsDll
{
    /// <summary>
    /// Wave velocities and density of a wedge or specimen material.
    /// </summary>
    public class Material
    {
        public Material(double myLVelocity, double myTVelocity, double myDensity)
        {
            LVelocity = myLVelocity;
            TVelocity = myTVelocity;
            m_Density = myDensity;
        }

        public double LVelocity { get; set; }
        public double TVelocity { get; set; }
        public double m_Density;
        /// <summary>
        /// The constructor leaves this unset, so a new Material applies LVelocity until the type is
        /// changed.
        /// </summary>
        public EVelocityType m_VelocityType = EVelocityType.Longitudinal_Velocity;

        /// <summary>
        /// Copies onto the argument, overwriting all four of its values with this instance's.
        /// </summary>
        public void CopyMaterial(Material newMaterial)
        {
            newMaterial.LVelocity = LVelocity;
            newMaterial.TVelocity = TVelocity;
            newMaterial.m_Density = m_Density;
            newMaterial.m_VelocityType = m_VelocityType;
        }

        /// <summary>
        /// The velocity of the wave type in use.
        /// </summary>
        public double GetApplyedVelocity()
        {
            return m_VelocityType == EVelocityType.Transverse_Velocity ? TVelocity : LVelocity;
        }

        public void LoadParaFromXMLNode(XmlNode node)
        {
            // Unknown attributes are ignored and absent ones keep their current value. An unknown
            // VelocityType name makes Enum.Parse throw, and any attributes handled before it stay
            // applied.
            foreach (XmlAttribute attri in node.Attributes)
            {
                if ("LVelocity" == attri.Name)
                {
                    LVelocity = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("TVelocity" == attri.Name)
                {
                    TVelocity = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("Density" == attri.Name)
                {
                    m_Density = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("VelocityType" == attri.Name)
                {
                    m_VelocityType = (EVelocityType)Enum.Parse(typeof(EVelocityType), attri.Value);
                }
            }
        }

        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            // The element is only created, not appended, so the caller decides where it goes.
            XmlElement element = myXmlDoc.CreateElement("Material");
            element.SetAttribute("LVelocity", LVelocity.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("TVelocity", TVelocity.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("Density", m_Density.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("VelocityType", m_VelocityType.ToString());
            return element;
        }
    }
}
