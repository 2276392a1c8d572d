/*
 * Describes a linear row of rectangular elements and keeps m_HeightList, one offset per element,
 * sized to Number. Every entry starts at 5, and SetDelayValue rewrites the list from send and
 * receive delay lists. The parameters round-trip through an XML element named
 * LinearElementProperty, and SaveSXSDeviceIniFile writes a key=value block whose pitch is Width
 * plus Gap.
 */
using System;
using System.Globalization;
using System.IO; 
using System.Xml;
using System.Collections.Generic; 

namespace WedgeSet
{
     //矩形阵元   
     public struct RectangleElementProperty
    {
        public int m_StartID;
        public List<double> m_HeightList;  //探头形成的波束形状控制在楔块上高度的偏移量

        

        public RectangleElementProperty(string myName, double myFreq, int myNumber, double myLength, double myWidth, double myGap,   int myStartID)
        {                                 
            Name = myName;
            Freq = myFreq;
            Number = myNumber;
            Length = myLength;
            Width = myWidth;
            Gap = myGap;         
            m_StartID = myStartID;
            m_HeightList = new List<double>();
            // Setting Number through its property later does not resize the list; only this
            // constructor and the Number attribute in LoadParaFromXMLNode rebuild it.
            InitHeightList();
        }

        private void InitHeightList()
        {
            // A default-constructed struct has a null list.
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

        public void SetDelayValue(int mySendID, int myRecieveID,  List<double> mySendDelayList, List<double> myRecieveDelayList)
        {
            // Resets all Number entries first so values from an earlier call do not linger; the
            // list must hold at least Number items.
            for (int i = 0; i < Number; i++)
            {
                m_HeightList[i] = 5;
            }
            // Each send delay d becomes 1 + d * 10000 at index mySendID + i, so a delay of 0 gives
            // 1 and a delay of 0.0001 gives about 2. mySendID plus the list count must not exceed
            // the list length.
            for (int i = 0, count = mySendDelayList.Count; i < count; i++ )
            {
                m_HeightList[i + mySendID] = 1 + mySendDelayList[i] * 10000;
            }

            // Receive delays are written after send delays, so where the ranges overlap the
            // receive value wins.
            for (int i = 0, count = myRecieveDelayList.Count; i < count; i++)
            {
                m_HeightList[i + myRecieveID] = 1 + myRecieveDelayList[i] * 10000;
            }
        }

        public string Name { get; set; }
        public double Freq { get; set; }
        public int Number { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public double Gap { get; set; }

        public double GetProbePitch()
        {
            // Example: Width 1 and Gap 0.2 give a pitch of 1.2.
            return this.Width + Gap;
        }

        public void LoadParaFromXMLNode(XmlNode node)
        {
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
                    // Rebuilding on Number discards any earlier heights and fills Number entries
                    // with 5; Convert.ToInt16 throws OverflowException above 32767.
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
                else if ("StartID" == attri.Name)
                {
                    m_StartID = Convert.ToInt32(attri.Value);
                }
            }
        }

        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            // The element name differs from the struct name, and LoadParaFromXMLNode does not
            // check node names. Heights are not saved.
            XmlElement RectangleElementProperty = myXmlDoc.CreateElement("LinearElementProperty");
            RectangleElementProperty.SetAttribute("Name", Name);
            RectangleElementProperty.SetAttribute("Freq", Freq.ToString(CultureInfo.InvariantCulture));
            RectangleElementProperty.SetAttribute("Number", Number.ToString());
            RectangleElementProperty.SetAttribute("Length", Length.ToString(CultureInfo.InvariantCulture));
            RectangleElementProperty.SetAttribute("Width", Width.ToString(CultureInfo.InvariantCulture));
            RectangleElementProperty.SetAttribute("Gap", Gap.ToString(CultureInfo.InvariantCulture));
            RectangleElementProperty.SetAttribute("StartID", m_StartID.ToString());

           
            return RectangleElementProperty;
        }
        public void SaveSXSDeviceIniFile(StreamWriter sw, string ProbeTypeString)
        {
            // The first line is the caller's section header and a blank line ends the block.
            // Numbers here use the current culture, unlike the invariant culture in the XML.
            sw.WriteLine(ProbeTypeString);
            sw.WriteLine("Name={0}", Name);
            sw.WriteLine("NumberOfElements={0}", Number.ToString());
            sw.WriteLine("Pitch={0}", GetProbePitch().ToString());
            sw.WriteLine("Frequency={0}", Freq.ToString());
            sw.WriteLine("LengthOfElement={0}", Length.ToString());
            sw.WriteLine("");         
        }
    }
}
