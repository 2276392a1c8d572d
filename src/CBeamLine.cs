/*
 * Holds one probe's beam polylines and focus-point positions and passes them to the native
 * UserOccCsharp drawing calls keyed by m_ProbeID, with each point flattened into three floats.
 * GenBeamLines in CFocusLawBase clears and refills m_BeamLinePoint before calling AddGraphics, and
 * EraseCurNode removes both drawings for the same probe id.
 */
using myOccCsharpDll;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;

namespace WedgeSet
{
    /// <summary>
    /// 基本附加信息：
    /// 1. 探头ID；2. 声束颜色
    /// </summary>
    public class CBeamLine
    {
        public int m_ProbeID;
        /// <summary>
        /// Each inner list is one beam; when filled by GenBeamLines, consecutive point pairs are
        /// segment ends.
        /// </summary>
        public List<List<Vector3D>> m_BeamLinePoint = new List<List<Vector3D>>();
        public List<int> m_BeamColorList = new List<int>();
        public List<Vector3D> m_FocusPointSphereLoc = new List<Vector3D>();
        public CBeamLine(int id)
        {
            m_ProbeID = id;
        }

          /// <summary>
        /// 获取第一段路径长度，计算声束离开晶片某位置的坐标使用
        /// </summary>
        /// <returns></returns>
        public List<double> GetFirstPathLength()
        {
            List<double> result = new List<double>();
            for (int i = 0; i < m_BeamLinePoint.Count; i++)
            {
                List<Vector3D> ScanLine = m_BeamLinePoint[i];
                double tempL = 0;
                // Lines with fewer than two points give 0, which keeps the result indexes aligned
                // with the beams.
                if (ScanLine.Count >= 2)
                {
                    tempL = (ScanLine[1] - ScanLine[0]).Length;
                }
                result.Add(tempL);
            }
            return result;
        }

        /// <summary>
        /// 添加声束图形
        /// </summary>
        /// <param name="myColor"></param>
        public void AddGraphics(int myColor)
        {
            if (m_BeamLinePoint.Count == 0)
            {
                return;
            }
            List<float> pntLst = new List<float>();
            // Only the first beam's count is passed, so every beam has to hold that many points
            // for the flat array to split evenly.
            int numPerGroup = m_BeamLinePoint[0].Count;
            int numGroup = m_BeamLinePoint.Count;
            for (int i = 0; i < numGroup; i++)
            {
                List<Vector3D> oneBeamLine = m_BeamLinePoint[i];
                for (int j = 0, iCount = oneBeamLine.Count; j < iCount; j++)
                {
                    // Points are written as X, Y, Z in order, so 2 beams of 4 points give 24
                    // floats.
                    pntLst.Add((float)oneBeamLine[j].X);
                    pntLst.Add((float)oneBeamLine[j].Y);
                    pntLst.Add((float)oneBeamLine[j].Z);
                }
            }
            float[] myPntLst = pntLst.ToArray();
            UserOccCsharp.SixD_GenBeamLine(m_ProbeID, myPntLst, numPerGroup, numGroup, myColor);
        }

        /// <summary>
        /// 添加焦点图形
        /// </summary>
        /// <param name="myID"></param>
        /// <param name="radius"></param>
        public void AddFocusPointGraphics(int myID,double radius)
        {
            List<float> sphereLocLst = new List<float>();
            int sphereCount = m_FocusPointSphereLoc.Count;
            for (int i = 0; i < sphereCount; i++)
            {
                sphereLocLst.Add((float)m_FocusPointSphereLoc[i].X);
                sphereLocLst.Add((float)m_FocusPointSphereLoc[i].Y);
                sphereLocLst.Add((float)m_FocusPointSphereLoc[i].Z);
            }
            // An empty list sends an empty array with a count of 0.
            UserOccCsharp.SixD_GenBeamLineFocusPoint(m_ProbeID,sphereLocLst.ToArray(),sphereCount, myID, radius);
        }

        public void EraseCurNode(bool Update)
        {
            // Focus points are erased with no update and beam lines with the caller's flag, so any
            // refresh is left to the last call.
            UserOccCsharp.SixD_EraseBeamLineFocusPoint(m_ProbeID,false);
            UserOccCsharp.SixD_EraseBeamLine(m_ProbeID, Update);
        }
    }
}
