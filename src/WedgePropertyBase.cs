/*
 * Abstract base that gives each derived type a settable name, an integer ID and its own freshly
 * created default material.
 */
using ConstantsDll;

namespace WedgeSet
{
    public abstract class WedgePropertyBase
    {
        protected string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public int m_ID; //ID of waveMode 

        public Material m_Material = new Material(2377, 2377, 1.5);

        protected WedgePropertyBase() { }
    }
}
