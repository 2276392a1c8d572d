/*
 * Stores where the focal points of a sector scan start, in millimetres with a default of 30, and
 * how that start is measured. For a beam angle in radians it converts the start into a distance
 * along the beam (GenDistanceDepth) or a vertical depth (GetTrueDepth). Both values are saved as
 * XML attributes and read back under the same names.
 */
using System;
using System.Xml;
using ConstantsDll;

namespace WedgeSet
{
    /// <summary>
    /// 微元扇形扫查时，焦点平面上焦点的分布方式
    /// 1. 点的数量由微元的大小进行确认，特定间隔取点
    /// 2. 距离楔块底面的距离，如微元中心向量垂直楔块底面，则认为深度为垂直距离，否则为轴线距离
    /// </summary>
    public class CFocalPoint
    {
        public CFocalPoint()
        {
            // The focal type keeps its enum default until it is set or loaded.
            m_FocalEmissionStart = 30;
        }
        /// <summary>
        /// 焦点类型
        /// </summary>
        public EFocalPointsType m_FocalPointsType { get; set; }

        /// <summary>
        /// 焦点起始点，以毫米为单位，如果是垂直深度，则为焦点垂直方向距离，如果是真实深度，则为焦点在微元中心构成的轴线方向距离
        /// </summary>
        public double m_FocalEmissionStart { get; set; }

        /// <summary>
        /// 根据角度值，计算起始点与声束组的微元距离值
        /// </summary>
        /// <param name="BeamRadAngle">声束角</param>
        /// <returns></returns>
        public double GenDistanceDepth(double BeamRadAngle)
        {
            // For example, 30 mm at 60° gives 30 / 0.5 = 60 for VerticalDepth, 30 for AxisDepth
            // and 30 / 0.866 ≈ 34.6 for TrueDepth; FarField gives the large value 999999 and an
            // unlisted type gives 0.
            switch (m_FocalPointsType)
            {
                case EFocalPointsType.VerticalDepth:
                    return m_FocalEmissionStart / Math.Cos(BeamRadAngle);
                case EFocalPointsType.AxisDepth:
                    return m_FocalEmissionStart;
                case EFocalPointsType.TrueDepth:
                    double sinRadAngle = Math.Sin(BeamRadAngle);
                    // When the sine is at most 0.0001, as at 0 or a negative angle, there is no
                    // division and the start comes back unchanged.
                    if (sinRadAngle > 0.0001)
                    {
                        return m_FocalEmissionStart / sinRadAngle;
                    }
                    else
                    {
                        return m_FocalEmissionStart;
                    }                    
                case EFocalPointsType.FarField:
                    return 999999;
                default:
                    return 0;
            }
        }

        //计算声束组中，对应的微元中心点到达bsp的垂直距离
        public double GetTrueDepth(double BeamRadAngle)
        {
            switch (m_FocalPointsType)
            {
                case EFocalPointsType.VerticalDepth:
                    return m_FocalEmissionStart;
                case EFocalPointsType.AxisDepth:
                    // Projects the axial distance onto the vertical, so 30 mm at 60° gives 15 mm.
                    return m_FocalEmissionStart * Math.Cos(BeamRadAngle);
                case EFocalPointsType.TrueDepth:
                    // At 45 degrees, 30 mm gives 30 / 1 = 30 mm.
                    double tanRadAngle = Math.Tan(BeamRadAngle);
                    // A tangent of at most 0.0001 likewise returns the start value without
                    // dividing.
                    if (tanRadAngle > 0.0001)
                    {                                               
                        return m_FocalEmissionStart / tanRadAngle;
                    }
                    else
                    {
                        return m_FocalEmissionStart;
                    }
                    case EFocalPointsType.FarField:
                        return 999999;
                default:
                    return 0;
            }
        }

        //从XMLNode中导入数值
        public void LoadParaFromXMLNode(XmlNode parentNode)
        {
            foreach (XmlAttribute attribute in parentNode.Attributes)
            {
                if ("FocalEmissionStart" == attribute.Name)
                {
                    m_FocalEmissionStart = Convert.ToDouble(attribute.Value);
                }
                else if ("FocalPointsType" == attribute.Name)
                {
                    m_FocalPointsType = (EFocalPointsType)Enum.Parse(typeof(EFocalPointsType), attribute.Value);
                }
            }
        }

        //向XML数据导入数据
        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            XmlElement resultNode = myXmlDoc.CreateElement(this.ToString());
            resultNode.SetAttribute("FocalEmissionStart", m_FocalEmissionStart.ToString());
            resultNode.SetAttribute("FocalPointsType", m_FocalPointsType.ToString());
            return resultNode;
        }
    }
}
