/*
 * Holds a default rectangular element property and a default linear wedge property, both built
 * from fixed constructor arguments whenever an instance is created.
 */
using ConstantsDll;

namespace WedgeSet
{
    public class RectangleSoftElement
    {
        public RectangleSoftElementProperty m_Property = new RectangleSoftElementProperty("5L64A2", 5, 128, 10, 1, 0.2, 3310.5, 0);

        private readonly LinearWedgeProperty m_WedgeProperty = new LinearWedgeProperty(0, "SB57-N45S 5L64", 31, 55, 25, 42.72, 3.86, 20.32, new Material(2337, 2337, 1.15));

       

        public RectangleSoftElement()
        {
        }

    }
}
