/*
 * Abstract base for a probe with an optional wedge, holding a six-value placement array, a
 * beam-line helper and identifiers, and moving the probe in the scene through UserOccCsharp calls.
 * Derived types supply geometry, focus laws and element data through the abstract and virtual
 * members. GenerationProbeWedge passes the stored placement to AddGraphics, and ChangeLocation
 * pushes it to the scene. SaveParaToXMLNode writes the common header and placement and then calls
 * SaveElemParaToXMLNode so a derived type can append its own data. Static helpers write device and
 * gate settings into a caller's XML document.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Specialized;
using WeldSet;
using ConstantsDll;
using myOccCsharpDll;

namespace WedgeSet
{    
    /// <summary>
    /// 探头楔块,使用多态，分为直探头楔块，斜探头楔块，相控阵探头楔块
    /// </summary>
    public abstract class ProbeWedgeBase: ShapeBase
    {       
        /// <summary>
        /// Created in the constructor with the same ID as m_ID; CopyProbeWedge in this class does
        /// not copy it.
        /// </summary>
        public CBeamLine m_CBeamLine;

        public int BoardID;     //FMC

        public EFocusLawStatus m_FocusLawStatus;

        //对比度图文字的ID
        public int m_ID;

        public EProbeNDTType m_EProbeNDTType = EProbeNDTType.LinearPhasedArray;

        protected bool m_ExistWedge = true;

        /// <summary>
        /// The six values are passed in order to SixD_ChangeProbeWedgeLocation.
        /// SettTransMatrixValue sets indices 0 to 2 together and SetMatrixValue also sets 3 to 5;
        /// every loop over the array assumes exactly six entries.
        /// </summary>
        protected double[] m_InitMatrix = new double[6] { 50, 10, 60, 0, 0, 0 };
        protected WedgePropertyBase m_WedgeBase;
        public abstract void SaveAOSParameter1(StreamWriter sw, double myDelayCorrected, int StartBeamID);//存储DLL文件中配置参数
        public abstract void SetSpecimenBase(SpecimenBase mySpecimenBase);//将检测试块传递到每个具体类型的探头中
        public abstract bool GenerationFocusLaw(ref string ErrInfo); //生成聚焦法则
        public abstract StringCollection GetFocusBeamIDName();//获取聚焦法则声束ID和名称
        public abstract void AddGraphics(double[] myInitMatrix, bool myExistWedge, bool isAdd, bool UpdateScene); //根据系统初始楔块的位置信息，实现几何上的绘制

        public virtual void CopyProbeWedge(ProbeWedgeBase newProbeWedgeBase)
        {
            newProbeWedgeBase.m_EProbeNDTType = m_EProbeNDTType;
            newProbeWedgeBase.m_ExistWedge = m_ExistWedge;
            for (int i = 0; i < 6; i++)
            {
                // Copying element by element into the target's existing array means the two probes
                // never share one placement array; the target's m_CBeamLine and m_WedgeBase are
                // left as they were.
                newProbeWedgeBase.m_InitMatrix[i] = m_InitMatrix[i];
            }
            newProbeWedgeBase.BoardID = BoardID;
            newProbeWedgeBase.m_FocusLawStatus = m_FocusLawStatus;
            newProbeWedgeBase.m_ID = m_ID;
            
            // The ShapeBase copy runs last, after this class's fields are set.
            base.CopyProbeWedge(newProbeWedgeBase);            
        }

        public ProbeWedgeBase(EProbeNDTType myEProbeNDTType, int ID)
        {
            m_EProbeNDTType = myEProbeNDTType;
            m_ID = ID;
            m_CBeamLine = new CBeamLine(ID);
        }

        /// <summary>
        /// 是否存在楔块
        /// </summary>
        public bool ExistWedge
        {
            get { return m_ExistWedge; }
            set { m_ExistWedge = value; }
        }


        /// <summary>
        /// 多组的最大数目，响相控阵探头，使用多态来实现TOFD探头可能成为第二组
        /// </summary>
        /// <returns></returns>
        public virtual int MGroupMaxCount()
        {
            // The default is a single group; derived probe types may override it.
            return 1;
        }

        /// <summary>
        /// 生成聚焦声线
        /// </summary>
        /// <param name="curIndex"></param>
        public virtual  void GenFocusBeamLine(int curIndex)
        {
            
        }
        public virtual void SaveSXSDeviceIniFile(StreamWriter sw, int channelCount, Material workpartMaterial)
        {

        }
        // 清除激励接收阵元
        public void EraseCurNode()
        {
            // Removes the current probe and wedge from the scene first, then erases the beam line,
            // passing false to its EraseCurNode.
            UserOccCsharp.SixD_DeleteCurProbeWedge();
            m_CBeamLine.EraseCurNode(false);
        }

        #region 矩阵变换相关操作
        public void Set_InitMatrix(double[] myInitMatrix)
        {
            // Stores the caller's array itself, so later writes through either reference change
            // the placement. An array shorter than six makes the six-step loops throw
            // IndexOutOfRangeException.
            m_InitMatrix = myInitMatrix;
        }

        public void SetMatrixValue(double value0,double value1 , double value2, double value3, double value4, double value5)
        {
            // Indices 0 to 2 are delegated so both setters write them the same way. None of these
            // setters redraws anything; ChangeLocation does.
            SettTransMatrixValue(value0, value1, value2);
            m_InitMatrix[3] = value3;
            m_InitMatrix[4] = value4;
            m_InitMatrix[5] = value5;
        }

        public void SettTransMatrixValue(double value0, double value1, double value2)
        {
            m_InitMatrix[0] = value0;
            m_InitMatrix[1] = value1;
            m_InitMatrix[2] = value2;
        }

        /// <summary>
        /// 返回当前变换矩阵
        /// </summary>
        /// <returns></returns>
        public double[] GetInitMatrix()
        {
            // Returns the live array, not a copy; changing it alters the stored placement without
            // updating the scene.
            return m_InitMatrix;
        }

        /// <summary>
        /// 得到指定矩阵参数的值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public double GetMatrixIndexValue(int index)
        {
            // An index outside 0 to 5 throws IndexOutOfRangeException.
            return m_InitMatrix[index];
        }

        public void SetMatrixIndexValue(double value,int index)
        {
             m_InitMatrix[index]=value;
        }
        /// <summary>
        /// 根据当前的6个变换矩阵参数改变楔块的位置信息
        /// </summary>
        protected void ChangeLocation(double[] myInitMatrix, bool myExistWedge, bool updateScene)
        {
            for (int i = 0; i < 6; i++)
            {
                // Copying instead of assigning keeps m_InitMatrix as this object's own array. When
                // the argument is m_InitMatrix itself, as in the parameterless overload, the copy
                // changes nothing.
                m_InitMatrix[i] = myInitMatrix[i];
            }
            m_ExistWedge = myExistWedge;
            UserOccCsharp.SixD_ChangeProbeWedgeLocation(m_InitMatrix[0], m_InitMatrix[1], m_InitMatrix[2], m_InitMatrix[3], m_InitMatrix[4], m_InitMatrix[5]);
            // With false, the location changes but SixD_UpdateCurrentViewer is not called.
            if (updateScene)
            {
                UserOccCsharp.SixD_UpdateCurrentViewer();
            }
        }
    
     
        /// <summary>
        /// 根据原来矩阵参数改变楔块的位置信息
        /// </summary>
        public bool ChangeLocation()
        {
            // Reapplies the stored placement and wedge flag with a viewer refresh, and always
            // returns true.
            ChangeLocation(m_InitMatrix, m_ExistWedge, true);
            return true;
        }
        #endregion

        /// <summary>
        /// 从xml文件中读取探头的参数信息
        /// </summary>
        /// <param name="parentNode"></param>
        public virtual void LoadParaFromXMLNode(XmlNode parentNode)
        {
            foreach (XmlNode childnode in parentNode.ChildNodes)
            {
                // Only the WedgeElemLocation child is read. Header attributes written by
                // SaveParaToXMLNode, such as Name and BoardID, are not restored by this method.
                if ("WedgeElemLocation" == childnode.Name)//探头的初始位置信息
                {
                    foreach (XmlAttribute attri in childnode.Attributes)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Matches InitMatrix0 through InitMatrix5; a missing attribute keeps
                            // its current value.
                            if ("InitMatrix" + i.ToString() == attri.Name)
                            {
                                // Parsed with the current culture, matching the culture-dependent
                                // ToString in SaveParaToXMLNode.
                                m_InitMatrix[i] = Convert.ToDouble(attri.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 生成组成阵元或楔块的模型数据
        /// </summary>
        /// <param name="myIsAdd"></param>
        /// <param name="UpdateScene"></param>
        public virtual void GenerationProbeWedge(bool myIsAdd, bool UpdateScene)
        {
            // Uses the stored placement and wedge flag, so set them before generating.
            AddGraphics(m_InitMatrix, m_ExistWedge, myIsAdd, UpdateScene);
        }

        /// <summary>
        /// 写探头的数据
        /// </summary>
        /// <param name="myXmlDoc"></param>
        /// <returns></returns>
        public virtual void SaveElemParaToXMLNode(XmlDocument myXmlDoc, ref XmlElement LinearPAElem)
        {
          
        }

        /// <summary>
        /// 保存探头设备的参数文件
        /// </summary>
        /// <param name="myXmlDoc"></param>
        /// <returns></returns>
        public XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc, bool isCurProbe)
        {
            // The returned element is not attached to the document; the caller appends it.
            XmlElement WedgeProbeElem = myXmlDoc.CreateElement("WedgeElemDefinePara");
            WedgeProbeElem.SetAttribute("Name", Name);
            WedgeProbeElem.SetAttribute("EProbeNDTType", m_EProbeNDTType.ToString());
            WedgeProbeElem.SetAttribute("ExistWedge", m_ExistWedge.ToString());
            WedgeProbeElem.SetAttribute("isCurProbe", isCurProbe.ToString());
            WedgeProbeElem.SetAttribute("BoardID", BoardID.ToString());
            XmlElement LocationElem = myXmlDoc.CreateElement("WedgeElemLocation");
            for (int i = 0; i < 6; i++)
            {
                LocationElem.SetAttribute("InitMatrix" + i, m_InitMatrix[i].ToString());
            }
            WedgeProbeElem.AppendChild(LocationElem);         
            // Called last, so derived data follows the WedgeElemLocation child; the base version
            // adds nothing.
            SaveElemParaToXMLNode(myXmlDoc, ref WedgeProbeElem);

            return WedgeProbeElem;
        }

        public static void WriteDeviceParameter(XmlDocument myXmlDoc, XmlElement rootElem, double myStart, double myRange, double digitalGain, double probeAngleOffset)
        {
            XmlElement CDeviceParameter = myXmlDoc.CreateElement("DeviceParameter");
            CDeviceParameter.SetAttribute("DelayDepthEveryElement", 0.ToString());
            // "0.##" keeps at most two decimals and drops trailing zeros: 1.5 gives "1.5" and 2.0
            // gives "2". Start is written with plain ToString.
            CDeviceParameter.SetAttribute("DigitalGain", digitalGain.ToString("0.##"));
            CDeviceParameter.SetAttribute("ProbeAngleOffset", probeAngleOffset.ToString("0.##"));
            CDeviceParameter.SetAttribute("Start", myStart.ToString());
            CDeviceParameter.SetAttribute("Range", myRange.ToString("0.##"));
            rootElem.AppendChild(CDeviceParameter);
        }

        #region 写门信息
        public static void WriteAllGateParameter(XmlDocument myXmlDoc, XmlElement CGates, double gateAStart, double gateALength, double gateBStart, double gateBLength, double Cstart, double CLength)
        {
            //GateA
            int jugementMode = 0;
            // Gates 1 and 2 are visible with judgement mode 0. Gates 3 and 4 are hidden, use mode
            // 1 and share the C start and length. All four use DopTime sync and threshold 30.
            GateSyncMode mySyncMode = GateSyncMode.DopTime; double myThreshold = 30;
            WriteGateParameter(myXmlDoc, CGates, "Gate_1", true, "-8552961", gateAStart, gateALength, jugementMode, mySyncMode, myThreshold);
            //GateB
            WriteGateParameter(myXmlDoc, CGates, "Gate_2", true, "-65536", gateBStart, gateBLength, jugementMode, mySyncMode, myThreshold);
            //GateC
            jugementMode = 1;
            WriteGateParameter(myXmlDoc, CGates, "Gate_3", false, "-16711936", Cstart, CLength, jugementMode, mySyncMode, myThreshold);
            WriteGateParameter(myXmlDoc, CGates, "Gate_4", false, "-16711936", Cstart, CLength, jugementMode, mySyncMode, myThreshold);
        }

        /// <summary>
        /// 将门信息写入XML节点中
        /// </summary>
        /// <param name="myXmlDoc"></param>
        /// <param name="CGates"></param>
        /// <param name="gateName"></param>
        /// <param name="visible"></param>
        /// <param name="color"></param>
        /// <param name="start"></param>
        /// <param name="Length"></param>
        public static void WriteGateParameter(XmlDocument myXmlDoc, XmlElement CGates, string gateName, bool visible,
                                                    string color, double start, double Length, int JudgementMode,
                                                    GateSyncMode SyncMode,  double Threshold)
        {
            // gateName becomes the element name, so it must be a valid XML name or CreateElement
            // throws XmlException; the same text is also stored in the Name attribute.
            XmlElement GateElem = myXmlDoc.CreateElement(gateName);
            GateElem.SetAttribute("Color", color);
            GateElem.SetAttribute("LineWidth", 3.ToString());
            GateElem.SetAttribute("Start", start.ToString("0.##"));
            GateElem.SetAttribute("Length", Length.ToString("0.##"));
            GateElem.SetAttribute("Name", gateName);
            GateElem.SetAttribute("JudgementMode", JudgementMode.ToString());
            GateElem.SetAttribute("Visible", visible.ToString());           
            GateElem.SetAttribute("SyncMode", SyncMode.ToString());
            GateElem.SetAttribute("Threshold", Threshold.ToString("0.##"));
            // Gates are appended in call order, so WriteAllGateParameter produces Gate_1 to Gate_4
            // in sequence.
            CGates.AppendChild(GateElem);
           
            
        }

        #endregion
    }
}
