namespace WeldSet
{
    /// <summary>
    /// Base of the shapes placed in the host's 3D view.
    /// </summary>
    public abstract class ShapeBase
    {
        protected string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public void CopyProbeWedge(ShapeBase newShapeBase)
        {
            newShapeBase.m_Name = m_Name;
        }
    }
}
