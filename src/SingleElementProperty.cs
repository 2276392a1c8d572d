/*
 * Holds a single-element probe's name, frequency, diameter, height and focus settings. It saves
 * them as attributes of a UTProbeProperty element, reads them back by attribute name, and lists
 * name, frequency and diameter as display lines. Numbers in the XML use the invariant culture.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Collections.Specialized;

namespace WedgeSet
{
  
    public struct SingleElementProperty
    {
        public bool IsFocus { get; set; }//探头是否聚焦

        public string Name { get; set; }  //单晶片探头的名称

        public double FocusDepth { get; set; }//单晶片探头的聚焦深度 

        //单晶片探头的频率与直径决定了探头产生声场的近场区长度 
        public double Freq { get; set; }
        public double Diameter { get; set; }

        public double Height { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="myName"></param>
        /// <param name="myFreq"></param>
        /// <param name="myDiameter"></param>
        /// <param name="myIsFoucs"></param>
        /// <param name="myFocusLength"></param>
        public SingleElementProperty(string myName, double myFreq, double myDiameter, double myHeight, bool myIsFoucs, double myFocusLength)
        {           
            Name = myName;
            Freq = myFreq;
            Diameter = myDiameter;
            IsFocus = myIsFoucs;
            FocusDepth = myFocusLength;
            // Unlike the array structs, nothing here needs allocating; a default value has a null
            // Name and zero numbers.
            Height = myHeight;
        }

        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc)
        {
            // Returned unattached for the caller to append. Height is saved and loaded but not
            // shown by GetParameterInfo.
            XmlElement SingleElementProperty = myXmlDoc.CreateElement("UTProbeProperty");
            SingleElementProperty.SetAttribute("Name", Name);

            SingleElementProperty.SetAttribute("Freq", Freq.ToString(CultureInfo.InvariantCulture));
            SingleElementProperty.SetAttribute("Diameter", Diameter.ToString(CultureInfo.InvariantCulture));
            SingleElementProperty.SetAttribute("Height", Height.ToString(CultureInfo.InvariantCulture));
            // bool.ToString writes True or False, which Convert.ToBoolean in LoadParaFromXMLNode
            // parses back.
            SingleElementProperty.SetAttribute("IsFocus", IsFocus.ToString());
            SingleElementProperty.SetAttribute("FocusDepth", FocusDepth.ToString(CultureInfo.InvariantCulture));

            return SingleElementProperty;
        }

        /// <summary>
        /// 在数据标准栏显示探头属性的信息
        /// </summary>
        /// <param name="myNameArray"></param>
        public void GetParameterInfo(StringCollection myNameArray)
        {
            // Appends three lines in a fixed order, so the caller's collection must not be null.
            // Frequency and diameter use the current culture here.
            string myName = string.Format("Name：{0}", Name);
            myNameArray.Add(myName);

            string myFrequence = string.Format("Frequence：{0}", Freq.ToString());
            myNameArray.Add(myFrequence);

            string myDiameter = string.Format("D：{0}", Diameter.ToString());
            myNameArray.Add(myDiameter);
        }


        /// <summary>
        /// 获取探头属性设置信息
        /// </summary>
        /// <param name="node"></param>
        public void LoadParaFromXMLNode(XmlNode node)
        {
            // Independent if statements test each attribute against every name; missing attributes
            // keep their values and unknown ones are ignored.
            foreach (XmlAttribute attri in node.Attributes)
            {
                if ("Name" == attri.Name)
                {
                    Name = attri.Value;
                }
                if ("Freq" == attri.Name)
                {
                    Freq = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                if ("Diameter" == attri.Name)
                {
                    Diameter = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                if ("Height" == attri.Name)
                {
                    Height = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
                if ("IsFocus" == attri.Name)
                {
                    // Text other than True or False, in any letter case, makes Convert.ToBoolean
                    // throw FormatException, and attributes read before it stay applied.
                    IsFocus = Convert.ToBoolean(attri.Value);
                }
                if ("FocusDepth" == attri.Name)
                {
                    FocusDepth = Convert.ToDouble(attri.Value, CultureInfo.InvariantCulture);
                }
            }
        }

   

    }
}
