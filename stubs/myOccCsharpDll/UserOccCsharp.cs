// Stand-in for myOccCsharpDll, the host program's wrapper of the OpenCascade 3D view and geometry
// kernel. That CAD system and renderer is not rebuilt here: the drawing and view calls do nothing,
// SixD_WaveCalRefraction finds no intersection and SixD_GetPlaneNormal leaves its outputs as given.
using System.Windows.Media.Media3D;

namespace myOccCsharpDll
{
    public static class UserOccCsharp
    {
        public static void SixD_GenBeamLine(int myProbeID, float[] myPntLst, int myNumPerGroup, int myNumGroup, int myColor)
        {
        }

        public static void SixD_GenBeamLineFocusPoint(int myProbeID, float[] mySphereLocLst, int mySphereCount, int myID, double myRadius)
        {
        }

        public static void SixD_EraseBeamLineFocusPoint(int myProbeID, bool myUpdate)
        {
        }

        public static void SixD_EraseBeamLine(int myProbeID, bool myUpdate)
        {
        }

        public static void SixD_DeleteCurProbeWedge()
        {
        }

        public static void SixD_ChangeProbeWedgeLocation(double myValue0, double myValue1, double myValue2, double myValue3, double myValue4, double myValue5)
        {
        }

        public static void SixD_UpdateCurrentViewer()
        {
        }

        /// <summary>
        /// Non-zero means the line does not cross the triangle; the outputs are left as given.
        /// </summary>
        public static int SixD_WaveCalRefraction(float[] myLineOrigin, float[] myPnts, float[] myOutPutLineOrigin, ref float myLineRefraction)
        {
            return 1;
        }

        public static void SixD_GetPlaneNormal(double[] myPnt0, double[] myPnt1, double[] myPnt2, ref double myNormalX, ref double myNormalY, ref double myNormalZ)
        {
        }
    }

    /// <summary>
    /// A location and a direction scaled to unit length.
    /// </summary>
    public struct gp_Ax3
    {
        private Vector3D m_Location;
        private Vector3D m_Direction;

        public gp_Ax3(Vector3D myLocation, Vector3D myDirection)
        {
            m_Location = myLocation;
            m_Direction = myDirection;
            m_Direction.Normalize();
        }

        public Vector3D Location()
        {
            return m_Location;
        }

        public Vector3D Direction()
        {
            return m_Direction;
        }

        public void SetLocation(Vector3D myLocation)
        {
            m_Location = myLocation;
        }
    }
}
