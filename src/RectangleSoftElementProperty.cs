/*
 * Describes a rectangular element array with a curvature radius and keeps m_HeightList, one entry
 * per element, sized to Number. Heights default to 5, and SetDelayValue rewrites them from send
 * and receive delay lists starting at given element indices. All scalar fields, the radius
 * included, round-trip through an XML element named RectangleSoftElementProperty in the invariant
 * culture; the heights are not saved.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Collections.Generic;

namespace WedgeSet
{
    /// <summary>
    /// 矩形阵元   N=1的情况下，成为直探头; N>1的情况下为相控阵探头
    /// </summary>     
    public struct RectangleSoftElementProperty
    {

        public double m_Radius;     //矩形阵元有曲率时产生的半径；主要是用来计算曲率使用，在求球心时用到
        public int m_StartID;
        public List<double> m_HeightList;  //探头形成的波束形状控制在楔块上高度的偏移量       

        public RectangleSoftElementProperty(string myName, double myFreq, int myNumber, double myLength, double myWidth, double myGap, double myRadius, int myStartID)
        {
            Name = myName;
            Freq = myFreq;
            Number = myNumber;
            Length = myLength;
            Width = myWidth;
            Gap = myGap;            
            m_Radius = myRadius;
            m_StartID = myStartID;
            m_HeightList = new List<double>();
            // The list must exist before InitHeightList fills it with Number entries of 5;
            // changing Number later through its property does not resize it.
            InitHeightList();
        }

        private void InitHeightList()
        {
            // Handles default-constructed structs, whose list is null.
            if (m_HeightList == null)
            {
                m_HeightList = new List<double>();
            }
            m_HeightList.Clear();
            for (int i = 0; i < Number; i++)
            {
                m_HeightList.Add(5);
            }
        }

        //发射接收阵元编号发生改变的起始阵元编号
        public void SetDelayValue(int mySendID, int myRecieveID, List<double> mySendDelayList, List<double> myRecieveDelayList)
        {
            // Puts the first Number entries back to 5, so the list must hold at least that many.
            for (int i = 0; i < Number; i++)
            {
                m_HeightList[i] = 5;
            }
            // Each delay d becomes 1 + d * 10000 at index mySendID + i. For example, Number 4,
            // mySendID 1 and delays [0, 0] set entries 1 and 2 to 1 and leave entries 0 and 3 at
            // 5. mySendID plus the count must stay within the list.
            for (int i = 0, count = mySendDelayList.Count; i < count; i++)
            {
                m_HeightList[i + mySendID] = 1 + mySendDelayList[i] * 10000;
            }

            for (int i = 0, count = myRecieveDelayList.Count; i < count; i++)
            {
                // Written after the send values, so overlapping receive indices overwrite them.
                m_HeightList[i + myRecieveID] = 1 + myRecieveDelayList[i] * 10000;
            }
        }

        public string Name { get; set; }
        public double Freq { get; set; }
        public int Number { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public double Gap { get; set; }
        /// <summary>
        /// 阵元中心之间的距离
        /// </summary>
        /// <returns></returns>
        public double GetProbePitch()
        {
            // Example: Width 1 and Gap 0.2 give 1.2.
            return this.Width + Gap;
        }

        #region 保存或读取属性批次数据
        public void LoadParaFromXMLNode(XmlNode node)
        {
            // Exact names are matched through else-if; missing attributes keep their values and
            // unknown ones are ignored.
            foreach (XmlAttribute attri in node.Attributes)
            {
                if ("Name" == attri.Name)
                {
                    Name = attri.Value;
                }
                else if ("Freq" == attri.Name)
                {
                    Freq = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("Number" == attri.Name)
                {
                    Number = Convert.ToInt16(attri.Value);
                    // The list is reset as soon as Number is read, discarding earlier heights;
                    // Convert.ToInt16 throws OverflowException above 32767.
                    InitHeightList();
                }
                else if ("Length" == attri.Name)
                {
                    Length = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("Width" == attri.Name)
                {
                    Width = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("Gap" == attri.Name)
                {
                    Gap = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("Radius" == attri.Name)
                {
                    m_Radius = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                else if ("StartID" == attri.Name)
                {
                    m_StartID = Convert.ToInt32(attri.Value);
                }
            }
        }

        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            // Returned unattached for the caller to append; Number and StartID are written with
            // the default integer ToString.
            XmlElement RectangleSoftElementProperty = myXmlDoc.CreateElement("RectangleSoftElementProperty");
            RectangleSoftElementProperty.SetAttribute("Name", Name);
            RectangleSoftElementProperty.SetAttribute("Freq", Freq.ToString(CultureInfo.InvariantCulture));
            RectangleSoftElementProperty.SetAttribute("Number", Number.ToString());
            RectangleSoftElementProperty.SetAttribute("Length", Length.ToString(CultureInfo.InvariantCulture));
            RectangleSoftElementProperty.SetAttribute("Width", Width.ToString(CultureInfo.InvariantCulture));
            RectangleSoftElementProperty.SetAttribute("Gap", Gap.ToString(CultureInfo.InvariantCulture));
            RectangleSoftElementProperty.SetAttribute("Radius", m_Radius.ToString(CultureInfo.InvariantCulture));
            RectangleSoftElementProperty.SetAttribute("StartID", m_StartID.ToString());
            return RectangleSoftElementProperty;
        }

     
        #endregion
    }
}
