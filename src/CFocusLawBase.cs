/*
 * Abstract base for focal-law calculations. Subclasses supply error codes, group counts, beam
 * output points, colours and XML persistence, while the base traces rays through wave planes,
 * applies Snell's law and formats element, width, gain and delay lists as key=value strings in
 * groups of eight. GenBeamLines drives the flow: it takes the subclass's point groups, turns each
 * polyline into segment endpoint pairs on a CBeamLine and draws them. SetSpecimenBase has to come
 * before CalInterBeamLineTri, which reads the cached m_WavePlane.
 */
using myOccCsharpDll;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;
using ConstantsDll;
using System.Windows.Media.Media3D;
using WeldSet;

namespace WedgeSet
{
    public abstract class CFocusLawBase
    {
        #region 公共成员
        public SpecimenBase m_SpecimenBase;
        public WedgePropertyBase m_WedgePropertyBase;
        public int m_BeamFocusCount { get; set; }   //每次计算，中间点的数量，这里设置 2 是为了兼容潜望镜声束，潜望镜声束是由两个声束组合而成。
        public CFocalPoint m_FocalPoint { get; set; }   //扇形扫查时，焦点的布置形式
        /// <summary>
        /// Each inner list describes one plane by its points, and CalInterBeamLineTri reads only
        /// the first three as a triangle; SetSpecimenBase fills it.
        /// </summary>
        public List<List<Vector3D>> m_WavePlane;                        //超声波传播时的锯齿面
        public double m_WaterVelocity = 1480;

        /// <summary>
        /// 用于存储各种情况下的错误代码，方便错误回显
        /// </summary>
        protected SortedDictionary<int, string> m_ErrorCodeList = new SortedDictionary<int, string>();
        #endregion
        #region 事件过程
        /// <summary>
        /// 初始化错误代码
        /// </summary>
        protected abstract void InitErrorCodeList();
        public CFocusLawBase()
        {
            // The abstract override runs here, before the subclass constructor body.
            InitErrorCodeList();
            m_FocalPoint = new CFocalPoint();
            m_BeamFocusCount = 2;
        }

        /// <summary>
        /// 相控阵楔块不同模式的计算文件准备
        /// 计算楔块的延时曲线、Element数据、Element数量、互激、PCS、FRP、Gain数据、焦点深度、ProDelay  DeadElement 批量文件 five 批量文件
        /// </summary>
        /// <returns></returns>
        protected abstract string PrepareCalParameter();

        /// <summary>
        /// 计算所需要的Group数量
        /// </summary>
        /// <returns></returns>
        public abstract int MGroupMaxCount();

        /// <summary>
        /// 根据声束序列，计算发射点组的坐标,按照声束序列的大小，优化相应的计算数据
        /// </summary>
        /// <param name="myBeamLineList"></param>
        /// <returns></returns>
        protected abstract bool GenMGroupOutputPoints(ref List<List<Vector3D>> myBeamLineList);

        /// <summary>
        /// 获取声束线的显示颜色
        /// </summary>
        /// <returns></returns>
        public abstract List<int> GetBeamLinesColors();

        /// <summary>
        /// 根据声束组集合，整理声束各个界面的点集合
        ///  计算主函数调用
        /// </summary>
        /// <param name="myCBeamLine">需要保存的声束</param>
        /// <param name="ErrInfo">错误信息</param>
        /// <returns></returns>
        public virtual bool GenBeamLines(ref CBeamLine myCBeamLine, ref string ErrInfo)
        {
            List<List<Vector3D>> myBeamLineList = new List<List<Vector3D>>();
            // The result is checked only after conversion, so on failure m_BeamLinePoint still
            // gets whatever groups the subclass left in the list, but ErrInfo is set and nothing
            // is drawn.
            bool result = GenMGroupOutputPoints(ref myBeamLineList);
            // The list is cleared first because ConvertPointSingleToDouble appends to the target
            // instead of replacing it.
            myCBeamLine.m_BeamLinePoint.Clear();
            ConvertPointSingleToDouble(ref myBeamLineList, ref myCBeamLine.m_BeamLinePoint);
            if (result == false)
            {
                ErrInfo = "Can not Calculate Foucs Law";
                return false;
            }
            // The colour list is only stored on the beam line; drawing uses the fixed code 412 for
            // every beam.
            myCBeamLine.m_BeamColorList = GetBeamLinesColors();
            int myBeamLineColor = 412;
            myCBeamLine.AddGraphics(myBeamLineColor);
            return true;
        }

        /// <summary>
        /// Points keep their values. Each one is doubled, then the first and last copies are
        /// dropped, so consecutive pairs form segments. For [A,B,C], A,A,B,B,C,C becomes A,B,B,C,
        /// which is segments AB and BC; that is why GetFirstPathLength measures points 0 and 1. A
        /// one-point line ends up empty and an empty line stays empty.
        /// </summary>
        protected static void ConvertPointSingleToDouble(ref List<List<Vector3D>> singleBeamLineList, ref List<List<Vector3D>> doubleBeamLineList)
        {
            foreach (List<Vector3D> oneBeamLine in singleBeamLineList)
            {
                List<Vector3D> tempBeamLine = new List<Vector3D>();
                foreach (Vector3D pnt in oneBeamLine)
                {
                    tempBeamLine.Add(pnt);
                    tempBeamLine.Add(pnt);
                }
                if (tempBeamLine.Count > 1)
                {
                    tempBeamLine.RemoveAt(tempBeamLine.Count - 1);
                    tempBeamLine.RemoveAt(0);
                }
                doubleBeamLineList.Add(tempBeamLine);
            }
        }

        //外部文件导入 Xml 形式保存
        /// <summary>
        //从XMLNode中导入数值
        /// </summary>
        /// <param name="parentNode"></param>
        public abstract void LoadParaFromXMLNode(XmlNode parentNode);

        //向XML数据导入数据
        public abstract XmlElement SaveParaToXMLNode(XmlDocument myXmlDoc);

        /// <summary>
        /// 从媒质1向量计算媒质二向量,按照折射定律计算
        /// </summary>
        /// <param name="Media1Velocity"></param>
        /// <param name="Media1Angle"></param>
        /// <param name="Media2Velocity"></param>
        /// <param name="Media2Angle"></param>
        public static bool GetMediaAngleValue(double Media1Velocity, double Media1Angle, double Media2Velocity, out double Media2Angle)
        {
            double Media2AngleRad;
            // 0.0174533 is π/180 rounded and turns degrees into radians; the result is turned back
            // into degrees. For example, v1 2330 at 30° with v2 3240 gives 0.5 × 3240 / 2330 ≈
            // 0.695, about 44°.
            bool result = GetMediaRadValue(Media1Velocity, Media1Angle * 0.0174533, Media2Velocity, out Media2AngleRad);
            Media2Angle = Media2AngleRad * 180 / Math.PI;
            return result;
        }

        public static bool GetMediaRadValue(double Media1Velocity, double Media1Angle, double Media2Velocity, out double Media2Angle)
        {
            // Snell's law: sin(a2) = sin(a1) * v2 / v1. A factor beyond -1..1 means no refracted
            // wave, so false is returned with an angle of 0.
            double factor = Math.Sin(Media1Angle) * Media2Velocity / Media1Velocity;
            if (Math.Abs(factor) > 1)
            {
                Media2Angle = 0;
                return false;
            }
            Media2Angle = Math.Asin(factor);
            return true;
        }

        public void SetSpecimenBase(SpecimenBase mySpecimenBase)
        {
            m_SpecimenBase = mySpecimenBase;
            // The plane data is fetched once here and kept in m_WavePlane for ray tracing.
            m_WavePlane = m_SpecimenBase.GetmyPlaneData();
        }
        #endregion
        #region 距离、时间计算函数        
        /// <summary>
        /// Follows a ray from LineStartLoc along LineDirection for myBeamFocusCount steps. In each
        /// step the native SixD_WaveCalRefraction tests the current ray against every triangle in
        /// m_WavePlane. The successful hit with the smallest returned distance wins: its output
        /// axis becomes the next ray and its location is added, so the list holds one point per
        /// step. When PlaneNormal is not null, the winning triangle's normal is added to it once
        /// per step.
        /// </summary>
        public List<Vector3D> CalInterBeamLineTri(Vector3D LineStartLoc, Vector3D LineDirection, List<double[]> PlaneNormal, int myBeamFocusCount)
        {
            float lineRefraction = 0;
            float lineDist;
            gp_Ax3 outPutAx3 = default(gp_Ax3);
            gp_Ax3 StopLocAx3 = default(gp_Ax3);
            double[] outNormals = new double[3];
            int result;
            Vector3D[] pnts = new Vector3D[3];
            // 玩这里记录各个点
            List<Vector3D> myBeamLine = new List<Vector3D>();
            // 先准备声束
            gp_Ax3 LineOriginAx3 = new gp_Ax3(LineStartLoc, LineDirection);
            // The origin moves 0.01 along the direction before the first search, and each later
            // origin sits 0.001 past the last hit, so each search starts just off the surface it
            // leaves.
            Vector3D winDirction = LineOriginAx3.Direction() * 0.0100000;
            Vector3D winLocation = new Vector3D(winDirction.X + LineOriginAx3.Location().X, winDirction.Y + LineOriginAx3.Location().Y, winDirction.Z + LineOriginAx3.Location().Z);
            LineOriginAx3.SetLocation(winLocation);
            for (int i = 0; i < myBeamFocusCount; i++)
            {
                lineRefraction = -1f;
                // With Single.MaxValue as the starting best, the first successful hit of a step is
                // always accepted.
                lineDist = Single.MaxValue;
                for (int j = 0, jCount = m_WavePlane.Count; j < jCount; j++)
                {
                    if (m_WavePlane[j].Count < 1)
                    {
                        // A plane with no points ends the search over all remaining planes for
                        // this step, not just this one.
                        break;                                          // 直接跳出循环
                    }
                    pnts[0] = m_WavePlane[j][0];
                    pnts[1] = m_WavePlane[j][1];
                    pnts[2] = m_WavePlane[j][2];
                    lineRefraction = -1;
                    float[] LineOrigin = new float[6];
                    float[] Pnts = new float[9];
                    LineOrigin[0] = (float)LineOriginAx3.Location().X;
                    LineOrigin[1] = (float)LineOriginAx3.Location().Y;
                    LineOrigin[2] = (float)LineOriginAx3.Location().Z;
                    LineOrigin[3] = (float)LineOriginAx3.Direction().X;
                    LineOrigin[4] = (float)LineOriginAx3.Direction().Y;
                    LineOrigin[5] = (float)LineOriginAx3.Direction().Z;
                    Pnts[0] = (float)pnts[0].X;
                    Pnts[1] = (float)pnts[0].Y;
                    Pnts[2] = (float)pnts[0].Z;
                    Pnts[3] = (float)pnts[1].X;
                    Pnts[4] = (float)pnts[1].Y;
                    Pnts[5] = (float)pnts[1].Z;
                    Pnts[6] = (float)pnts[2].X;
                    Pnts[7] = (float)pnts[2].Y;
                    Pnts[8] = (float)pnts[2].Z;
                    // Starts as the origin with a +Z direction; the native call fills in the
                    // refracted ray when it returns 0.
                    float[] outPutLineOrigin = { 0, 0, 0, 0, 0, 1 };
                    result = UserOccCsharp.SixD_WaveCalRefraction(LineOrigin, Pnts, outPutLineOrigin, ref lineRefraction);
                    if (result == 0)
                    {
                        outPutAx3 = new gp_Ax3(new Vector3D(outPutLineOrigin[0], outPutLineOrigin[1], outPutLineOrigin[2]), new Vector3D(outPutLineOrigin[3], outPutLineOrigin[4], outPutLineOrigin[5]));
                    }
                    // Only a successful hit nearer than the best so far replaces StopLocAx3, so
                    // the nearest triangle wins.
                    if (result == 0 && lineRefraction < lineDist)
                    {
                        lineDist = lineRefraction;
                        StopLocAx3 = outPutAx3;
                        // The normal is recomputed only for a new nearest triangle, so at the end
                        // of a step outNormals holds the winner's normal.
                        if (PlaneNormal != null)
                        {
                            double[] pnt0 = { pnts[0].X, pnts[0].Y, pnts[0].Z };
                            double[] pnt1 = { pnts[1].X, pnts[1].Y, pnts[1].Z };
                            double[] pnt2 = { pnts[2].X, pnts[2].Y, pnts[2].Z };
                            UserOccCsharp.SixD_GetPlaneNormal(pnt0, pnt1, pnt2, ref outNormals[0], ref outNormals[1], ref outNormals[2]);
                        }
                    }
                }
                // If no plane is hit in a later step, StopLocAx3 still holds the previous hit, so
                // that point is added again and the next ray starts from it.
                winDirction = StopLocAx3.Direction() * 0.0010000;
                winLocation = new Vector3D(StopLocAx3.Location().X + winDirction.X, StopLocAx3.Location().Y + winDirction.Y, StopLocAx3.Location().Z + winDirction.Z);
                LineOriginAx3 = new gp_Ax3(winLocation, StopLocAx3.Direction());

                myBeamLine.Add(StopLocAx3.Location());
                if (PlaneNormal != null)
                {
                    // The array is cloned because outNormals is reused in the next step; adding it
                    // directly would make every entry the same.
                    PlaneNormal.Add((double[])outNormals.Clone());
                }
            }
            return myBeamLine;
        }
        #endregion
        #region 类成员工程分组
        /// <summary>
        /// 增益信息转存，将很长的增益信息按照8分组，以相应的键值对存储
        /// </summary>
        /// <param name="defaultGainString"></param>
        /// <param name="TotalCount"></param>
        /// <returns></returns>
        public static List<string> GenGainString(string defaultGainString, int TotalCount)
        {
            List<string> gainStringList = new List<string>();
            if (TotalCount < 9)
            {
                //   Gain=35;35;35;35;35 dB
                string GainStringValue = String.Format("Gain=");
                for (int i = 0; i < TotalCount; i++)
                {
                    GainStringValue += defaultGainString + ";";
                }
                GainStringValue = GainStringValue.Remove(GainStringValue.Length - 1);
                GainStringValue += " dB";
                gainStringList.Add(GainStringValue);
            }
            else
            {
                int fullGroupCount = TotalCount / 8;
                for (int i = 0; i < fullGroupCount; i++)
                {
                    string GainVTStr = String.Format("Gain_{0}=", (i * 8).ToString());
                    for (int j = 0; j < 8; j++)
                    {
                        GainVTStr = GainVTStr + defaultGainString + ";";
                    }
                    GainVTStr = GainVTStr.Remove(GainVTStr.Length - 1);
                    GainVTStr += " dB";
                    gainStringList.Add(GainVTStr);
                }
                // Values left after the full groups of eight go into one shorter entry; no such
                // entry is made when TotalCount is a multiple of 8.
                if (fullGroupCount * 8 < TotalCount)
                {
                    string GainVTStr = String.Format("Gain_{0}=", (fullGroupCount * 8).ToString());
                    for (int j = fullGroupCount * 8; j < TotalCount; j++)
                    {
                        GainVTStr = GainVTStr + defaultGainString + ";";
                    }
                    GainVTStr = GainVTStr.Remove(GainVTStr.Length - 1);
                    GainVTStr += " dB";
                    gainStringList.Add(GainVTStr);
                }
            }
            return gainStringList;
        }

        /// <summary>
        /// 将激活声元的指针进行分组，每个文件最多包含8个探头指针
        /// </summary>
        /// <param name="widthStr"></param>
        /// <param name="TotalCount"></param>
        /// <returns></returns>
        public static List<string> GenWidthString(string widthStr, int TotalCount)
        {
            List<string> widthStringList = new List<string>();
            if (TotalCount < 9)
            {
                // Width=20;20;20;20;20
                string wStr = String.Format("Width=");
                for (int i = 0; i < TotalCount; i++)
                {
                    wStr += widthStr + ";";
                }
                wStr = wStr.Remove(wStr.Length - 1);
                widthStringList.Add(wStr);
            }
            else
            {
                int fullGroupCount = TotalCount / 8;
                for (int i = 0; i < fullGroupCount; i++)
                {
                    string wStr = String.Format("Width_{0}=", (i * 8).ToString());
                    for (int j = 0; j < 8; j++)
                    {
                        wStr = wStr + widthStr + ";";
                    }
                    wStr = wStr.Remove(wStr.Length - 1);
                    widthStringList.Add(wStr);
                }
                if (fullGroupCount * 8 < TotalCount)
                {
                    string wStr = String.Format("Width_{0}=", (fullGroupCount * 8).ToString());
                    for (int j = fullGroupCount * 8; j < TotalCount; j++)
                    {
                        wStr = wStr + widthStr + ";";
                    }
                    wStr = wStr.Remove(wStr.Length - 1);
                    widthStringList.Add(wStr);
                }
            }
            return widthStringList;
        }

        /// <summary>
        /// Each entry lists the actual element numbers in order: group i holds elements[i*8] to
        /// elements[i*8+7], so elements 0 to 8 give Element_0 with 0 to 7 and Element_8 with 8.
        /// </summary>
        public static List<string> GenElementString(List<int> elements)
        {
            //Element=0;1;2;3
            List<string> elementStringList = new List<string>();
            int TotalCount = elements.Count;
            if (TotalCount < 9)
            {                
                string eStr = String.Format("Element=");
                foreach (int item in elements)
                {
                    eStr += item.ToString() + ";";
                }
                eStr = eStr.Remove(eStr.Length - 1);
                elementStringList.Add(eStr);
            }
            else
            {
                int fullGroupCount = TotalCount / 8;
                for (int i = 0; i < fullGroupCount; i++)
                {
                    string eStr = String.Format("Element_{0}=", (i * 8).ToString());
                    for (int j = 0; j < 8; j++)
                    {
                        eStr = eStr + elements[i * 8 + j].ToString() + ";";
                    }
                    eStr = eStr.Remove(eStr.Length - 1);
                    elementStringList.Add(eStr);
                }
                if (fullGroupCount * 8 < TotalCount)
                {
                    string eStr = String.Format("Element_{0}=", (fullGroupCount * 8).ToString());
                    for (int j = fullGroupCount * 8; j < TotalCount; j++)
                    {
                        eStr = eStr + elements[j].ToString() + ";";
                    }
                    eStr = eStr.Remove(eStr.Length - 1);
                    elementStringList.Add(eStr);
                }
            }
            return elementStringList;
        }

        /// <summary>
        /// Uses the same grouping with a " us" suffix. "##.0000" keeps four decimals and drops a
        /// leading zero, so 20.123 becomes 20.1230 and 0.5 becomes .5000, with the current
        /// culture's decimal separator.
        /// </summary>
        public static List<string> GenDelayString(List<double> delays)
        {
            // Delay= 20.123;20.123;20.123;20.123;20.123 us
            List<string> delayStringList = new List<string>();
            int TotalCount = delays.Count;
            if (TotalCount < 9)
            {
                string dStr = String.Format("Delay=");
                foreach (double item in delays)
                {
                    dStr += item.ToString("##.0000") + ";";
                }
                dStr = dStr.Remove(dStr.Length - 1);
                dStr += " us";
                delayStringList.Add(dStr);
            }
            else
            {
                int fullGroupCount = TotalCount / 8;
                for (int i = 0; i < fullGroupCount; i++)
                {
                    string dStr = String.Format("Delay_{0}=", (i * 8).ToString());
                    for (int j = 0; j < 8; j++)
                    {
                        dStr = dStr + delays[i * 8 + j].ToString("##.0000") + ";";
                    }
                    dStr = dStr.Remove(dStr.Length - 1);
                    dStr += " us";
                    delayStringList.Add(dStr);
                }
                if (fullGroupCount * 8 < TotalCount)
                {
                    string dStr = String.Format("Delay_{0}=", (fullGroupCount * 8).ToString());
                    for (int j = fullGroupCount * 8; j < TotalCount; j++)
                    {
                        dStr = dStr + delays[j].ToString("##.0000") + ";";
                    }
                    dStr = dStr.Remove(dStr.Length - 1);
                    dStr += " us";
                    delayStringList.Add(dStr);
                }
            }
            return delayStringList;
        }
        #endregion
        /// <summary>
        /// Searches by brute force for the crossing point where a path from height ElementHeight
        /// above a line to depth tempTrueDepth below it, tempL apart horizontally, best fits the
        /// sine ratio VelocityRatio. midX steps from 0 by stepDelta, and the value with the
        /// smallest ratio error is kept. For example, tempL 10, both heights 10, ratio 1 and step 1
        /// give 5. A tempL of 0 or less returns 0, and stepDelta has to be positive for the loop to
        /// end.
        /// </summary>
        public static double CalcuteMidX(double stepDelta, double tempL, double ElementHeight, double tempTrueDepth, double VelocityRatio)
        {
            double deltaMin = Double.MaxValue;
            double tempX = 0;
            for (double midX = 0; midX < tempL; midX += stepDelta)
            {
                double BeamAngle0 = Math.Sin(Math.Atan(midX / ElementHeight));
                double ElementAngle1 = Math.Sin(Math.Atan((tempL - midX) / tempTrueDepth));
                double delta = Math.Abs(BeamAngle0 / ElementAngle1 - VelocityRatio);
                if (delta < deltaMin)
                {
                    deltaMin = delta;
                    tempX = midX;
                }
            }
            return tempX;
        }
    }
}
