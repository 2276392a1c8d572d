/*
 * Describes one wedge's geometry (angle in degrees, length, width, front and back heights, insert)
 * plus its material, and reads and writes it as XML attributes using invariant-culture numbers so
 * values round-trip between locales. The geometric getters use no stored state beyond these
 * properties. They share the mid-height term 0.5 * (FrontHeight - BackHeight) + BackHeight and
 * convert degrees to radians with the factor 0.0174533. GetExitFrontLength is defined through
 * GetExitBackLength, so the two always sum to Length.
 */
using ConstantsDll;
using System;
using System.Globalization;
using System.Xml;

namespace WedgeSet
{
    public class SingleWedgeProperty : WedgePropertyBase
    {
        public SingleWedgeProperty()
        {
            m_Name = "SA-N45S 5L";
            WedgeAngle = 19;
            Length = 16;
            Width = 15;
            FrontHeight = 5;
            BackHeight = 1;
            Insert = 0;
        }

        /// <summary>
        /// Copies from this instance into the argument, not the reverse. The material is copied
        /// into newBase's existing m_Material object, so that object must already be present.
        /// </summary>
        public void CopySingleWedgeProperty(SingleWedgeProperty newBase)
        {
            newBase.m_Name = m_Name;
            newBase.WedgeAngle = WedgeAngle;
            newBase.Length = Length;
            newBase.Width = Width;
            newBase.FrontHeight = FrontHeight;
            newBase.BackHeight = BackHeight;
            newBase.Insert = Insert;
            m_Material.CopyMaterial(newBase.m_Material);
        }

        public SingleWedgeProperty(string myName, double myRefAngle, double myLength, double myWidth, double myFrontHeight, double myBackHeight, double myInsert, Material myMaterial)
        {
            m_Name = myName;
            WedgeAngle = myRefAngle;
            Length = myLength;
            Width = myWidth;
            FrontHeight = myFrontHeight;
            BackHeight = myBackHeight;
            Insert = myInsert;
            m_Material = myMaterial;
        }

        ///// 斜楔角度
        public double WedgeAngle { get; set; }
        ///// 长度
        public double Length { get; set; }
        ///// 宽度
        public double Width { get; set; }
        ///// 前端高度
        public double FrontHeight { get; set; }
        ///// 后端高度
        public double BackHeight { get; set; }
        ///// 插入探头宽度：斜楔前端的点与探头在楔块中的端点距离
        public double Insert { get; set; }

        public void LoadParaFromXMLNode(XmlNode node)
        {
            foreach (XmlAttribute item in node.Attributes)
            {
                if (item.Name == "Name")
                {
                    this.Name = item.Value;
                }
                else if (item.Name == "RefAngle")
                {
                    WedgeAngle = Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
                }
                else if (item.Name == "Length")
                {
                    Length = Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
                }
                else if (item.Name == "Width")
                {
                    Width = Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
                }
                else if (item.Name == "FrontHeight")
                {
                    FrontHeight = Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
                }
                else if (item.Name == "BackHeight")
                {
                    BackHeight = Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
                }
                else if (item.Name == "Insert")
                {
                    this.Insert = Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
                }
            }

            // Each child node, whatever its kind, builds a fresh Material, so the last child wins.
            // With no children m_Material is left as it was.
            foreach (XmlNode item in node.ChildNodes)
            {
                Material material = new Material(2700, 2700, 1.5);
                material.LoadParaFromXMLNode(item);
                this.m_Material = material;
            }
        }

        /// <summary>
        /// Attribute names match those LoadParaFromXMLNode reads. The material is written as the
        /// single child element that the loader turns back into m_Material.
        /// </summary>
        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            XmlElement xmlWeldPara = myXmlDoc.CreateElement("UTWedgeProperty");
            xmlWeldPara.SetAttribute("Name", m_Name);
            xmlWeldPara.SetAttribute("RefAngle", this.WedgeAngle.ToString(CultureInfo.InvariantCulture));
            xmlWeldPara.SetAttribute("Length", this.Length.ToString(CultureInfo.InvariantCulture));
            xmlWeldPara.SetAttribute("Width", this.Width.ToString(CultureInfo.InvariantCulture));
            xmlWeldPara.SetAttribute("FrontHeight", this.FrontHeight.ToString(CultureInfo.InvariantCulture));
            xmlWeldPara.SetAttribute("BackHeight", this.BackHeight.ToString(CultureInfo.InvariantCulture));
            xmlWeldPara.SetAttribute("Insert", this.Insert.ToString(CultureInfo.InvariantCulture));
            XmlElement xmlWeldPara2 = this.m_Material.SaveParaToXMLNode(myXmlDoc);
            xmlWeldPara.AppendChild(xmlWeldPara2);

            return xmlWeldPara;
        }

        /// <summary>
        /// 获得探头位置, 假设晶片断点相对于穿透点的偏差全视为X轴负方向
        /// </summary>
        public double GetElem_Loc_Y()
        {
            // With the defaults (FrontHeight 5, BackHeight 1, Insert 0) this is 0.5 * 4 + 1 = 3. A
            // nonzero Insert lowers it by Insert * cos(angle).
            return 0.5 * (FrontHeight - BackHeight) + BackHeight - Insert * Math.Cos(WedgeAngle * 0.0174533);
        }
        /// <summary>
        /// 获得探头位置, 假设晶片断点相对于穿透点的偏差全视为X轴负方向
        /// </summary>
        public double GetElem_Loc_X()
        {
            // Below a tangent of 1e-5 (a flat wedge) the division is skipped and the element sits
            // at half the length, e.g. Length 16 gives 8.
            double tanAngle = Math.Tan(WedgeAngle * 0.0174533);
            // With the defaults, tan(19°) ≈ 0.344, so 0.5 * 4 / 0.344 ≈ 5.81. Insert 0 removes the
            // sine term.
            return (tanAngle < 1e-5 ? 0.5 * Length : 0.5 * (FrontHeight - BackHeight) / tanAngle) - Insert * Math.Sin(WedgeAngle * 0.0174533);
        }
        
        /// <summary>
        /// 获得声程
        /// </summary>
        public double GetWaterPath()
        {
            double cos_Angle = Math.Cos(WedgeAngle * 0.0174533);
            // The same vertical height as GetElem_Loc_Y is divided by cos(angle) to give the
            // slanted path. The defaults give 3 / 0.9455 ≈ 3.17.
            return (0.5 * (FrontHeight - BackHeight) + BackHeight - Insert * cos_Angle) / cos_Angle;
        }

        /// <summary>
        /// 获得斜楔后壁的出射点到断点的距离
        /// </summary>
        public double GetExitBackLength()
        {
            double tan_Angle = Math.Tan(WedgeAngle * 0.0174533);
            // This uses the same horizontal term as GetElem_Loc_X, including the flat-wedge
            // fallback, but ignores Insert.
            double back_Length = tan_Angle < 1e-5 ? 0.5 * Length : 0.5 * (FrontHeight - BackHeight) / tan_Angle;
            double front_Height = 0.5 * (FrontHeight - BackHeight) + BackHeight;
            // The mid-height times tan(angle) is added. With the defaults, 5.81 + 3 * 0.344 ≈
            // 6.84.
            return back_Length + front_Height * tan_Angle;
        }

        /// <summary>
        /// 获得斜楔前壁的出射点到断点的距离
        /// </summary>
        public double GetExitFrontLength()
        {
            // With the defaults this is 16 - 6.84 ≈ 9.16.
            return Length - GetExitBackLength();
        }
    }
}
