/*
 * Tests the XML preset serialization of element and wedge property types. Most tests build an
 * object with constructor values, write it with SaveParaToXMLNode, load that node into a
 * default-constructed object, write the copy again and compare the two OuterXml strings. Other
 * tests feed hand-built nodes to LoadParaFromXMLNode to check three things: attributes missing
 * from the node keep their existing values, the element name is not what decides the load, and
 * numbers use a dot whatever the thread culture. Every test creates its nodes through the shared
 * m_Doc field.
 */
using System.Globalization;
using System.Threading;
using System.Xml;
using ConstantsDll;
using Xunit;

namespace WedgeSet.Tests
{
    /// <summary>
    /// Each property written with SaveParaToXMLNode and read back into a fresh object writes the
    /// same node again.
    /// </summary>
    public class PresetXmlTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own document.
        /// Nodes are created by it but never appended to it.
        /// </summary>
        readonly XmlDocument m_Doc = new XmlDocument();

        /// <summary>
        /// The transverse velocity type differs from the Longitudinal_Velocity default asserted
        /// further down, so a round trip that dropped the type would change the second OuterXml.
        /// </summary>
        static Material TransverseMaterial()
        {
            return new Material(2400, 1200, 1.2) { m_VelocityType = EVelocityType.Transverse_Velocity };
        }

        [Fact]
        public void SingleElementRoundTrip()
        {
            var node = new SingleElementProperty("P", 2.25, 12.5, 8, true, 40).SaveParaToXMLNode(m_Doc);
            var copy = new SingleElementProperty();
            copy.LoadParaFromXMLNode(node);
            // Comparing the whole OuterXml catches any attribute the loader skips, renames or
            // reformats, without checking each property by hand.
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
        }

        [Fact]
        public void SingleWedgeRoundTripKeepsItsMaterial()
        {
            var node = new SingleWedgeProperty("W", 36, 20, 12, 8, 2, 1.5, TransverseMaterial()).SaveParaToXMLNode(m_Doc);
            var copy = new SingleWedgeProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
            // After loading, GetApplyedVelocity returns 1200, the second Material constructor
            // argument, because the copied velocity type is transverse.
            Assert.Equal(1200, copy.m_Material.GetApplyedVelocity());
        }

        [Fact]
        public void LinearWedgeRoundTrip()
        {
            var node = new LinearWedgeProperty(0, "L", 31, 55, 25, 42.72, 3.86, 20.32, TransverseMaterial()).SaveParaToXMLNode(m_Doc);
            var copy = new LinearWedgeProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
        }

        [Fact]
        public void LinearTRLWedgeRoundTrip()
        {
            var node = new LinearTRLWedgeProperty(0, "T", 31, 55, 25, 42.72, 12, 7.5, 3.86, 20.32, TransverseMaterial()).SaveParaToXMLNode(m_Doc);
            var copy = new LinearTRLWedgeProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
        }

        [Fact]
        public void PlaneWedgesRoundTrip()
        {
            var plane = new PlaneWedgeProperty("P", 14, 29, TransverseMaterial()).SaveParaToXMLNode(m_Doc);
            var planeCopy = new PlaneWedgeProperty();
            planeCopy.LoadParaFromXMLNode(plane);
            Assert.Equal(plane.OuterXml, planeCopy.SaveParaToXMLNode(m_Doc).OuterXml);

            var dual = new PlaneTRLWedgeProperty("D", 15, 30, TransverseMaterial()).SaveParaToXMLNode(m_Doc);
            var dualCopy = new PlaneTRLWedgeProperty();
            dualCopy.LoadParaFromXMLNode(dual);
            Assert.Equal(dual.OuterXml, dualCopy.SaveParaToXMLNode(m_Doc).OuterXml);
        }

        [Fact]
        public void MaterialValuesAbsentFromTheFileKeepTheWedgeDefaults()
        {
            // ReadNode parses the string into an element owned by m_Doc. The Material child sets
            // only LVelocity.
            var node = (XmlElement)m_Doc.ReadNode(XmlReader.Create(new System.IO.StringReader(
                "<LinearWedgeProperty Name=\"N\"><Material LVelocity=\"2500\" /></LinearWedgeProperty>")));
            var wedge = new LinearWedgeProperty();
            wedge.LoadParaFromXMLNode(node);
            Assert.Equal(2500, wedge.m_Material.LVelocity);
            // The values 2700, 1.15 and Longitudinal_Velocity are the ones the fresh wedge's
            // material had before loading; the load leaves them unchanged because the node has no
            // attributes for them.
            Assert.Equal(2700, wedge.m_Material.TVelocity);
            Assert.Equal(1.15, wedge.m_Material.m_Density);
            Assert.Equal(EVelocityType.Longitudinal_Velocity, wedge.m_Material.m_VelocityType);
        }

        [Fact]
        public void PresetNumbersAreReadAndWrittenWithADotWhateverTheMachineCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE formats and parses decimals with a comma, so culture-dependent code would read
            // "2.25" wrongly or write "2,25".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The element is named UTProbeProperty, yet SingleElementProperty still reads its
                // Freq attribute.
                var probeNode = m_Doc.CreateElement("UTProbeProperty");
                probeNode.SetAttribute("Name", "P");
                probeNode.SetAttribute("Freq", "2.25");
                var probe = new SingleElementProperty();
                probe.LoadParaFromXMLNode(probeNode);
                Assert.Equal(2.25, probe.Freq);
                Assert.Equal("2.25", probe.SaveParaToXMLNode(m_Doc).GetAttribute("Freq"));

                var node = (XmlElement)m_Doc.ReadNode(XmlReader.Create(new System.IO.StringReader(
                    "<LinearWedgeProperty Name=\"N\" Height=\"42.72\"><Material Density=\"1.15\" /></LinearWedgeProperty>")));
                var wedge = new LinearWedgeProperty();
                wedge.LoadParaFromXMLNode(node);
                Assert.Equal(42.72, wedge.Height);
                Assert.Equal(1.15, wedge.m_Material.m_Density);
                var saved = wedge.SaveParaToXMLNode(m_Doc);
                Assert.Equal("42.72", saved.GetAttribute("Height"));
                // The saved wedge writes its material as the first child element, which carries
                // the Density attribute.
                Assert.Equal("1.15", ((XmlElement)saved.FirstChild).GetAttribute("Density"));
            }
            finally
            {
                // Restoring the culture in finally stops a failed assertion from leaving de-DE on
                // the thread for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PlaneElementRoundTrip()
        {
            var node = new PlaneElementProperty("E", 5, 8, 1.2, 0.3).SaveParaToXMLNode(m_Doc);
            var copy = new PlaneElementProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
        }

        [Fact]
        public void PlaneTRLElementReadIntoAFreshStructRebuildsItsLayout()
        {
            var node = new PlaneTRLElementProperty("D", 5, 2, 3, 1.5, 1.25, 4, 1.2, 1.1).SaveParaToXMLNode(m_Doc);
            var copy = new PlaneTRLElementProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
            // The three layout lists each hold six entries after loading into a fresh struct, so
            // the loader rebuilds them from the loaded attributes and does not leave them empty.
            Assert.Equal(6, copy.m_RecvElemLocList.Count);
            Assert.Equal(6, copy.m_TrigElemLocList.Count);
            Assert.Equal(6, copy.m_HeightList.Count);
        }

        [Fact]
        public void RectangleElementRoundTripUnderTheLinearName()
        {
            var node = new RectangleElementProperty("R", 5, 16, 10, 0.5, 0.1, 64).SaveParaToXMLNode(m_Doc);
            // A RectangleElementProperty saves itself under the element name
            // LinearElementProperty, and its loader accepts that name back.
            Assert.Equal("LinearElementProperty", node.Name);
            var copy = new RectangleElementProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
            Assert.Equal(16, copy.m_HeightList.Count);
        }

        [Fact]
        public void ElementAttributesAbsentFromTheFileKeepTheirValues()
        {
            // This node has only a Name attribute, so the load must keep every other value set by
            // the constructor.
            var node = m_Doc.CreateElement("LinearElementProperty");
            node.SetAttribute("Name", "OnlyName");
            var rectangle = new RectangleElementProperty("R", 5, 16, 10, 0.5, 0.1, 64);
            rectangle.LoadParaFromXMLNode(node);
            Assert.Equal("OnlyName", rectangle.Name);
            Assert.Equal(16, rectangle.Number);
            // Number, the height list length and m_StartID keep their constructor values (16, 16
            // and 64), so a node without layout attributes does not reset the layout.
            Assert.Equal(16, rectangle.m_HeightList.Count);
            Assert.Equal(64, rectangle.m_StartID);
        }

        [Fact]
        public void RectangleSoftElementRoundTrip()
        {
            // The soft variant takes one more constructor argument than RectangleElementProperty,
            // and the OuterXml comparison checks that it round-trips as well.
            var node = new RectangleSoftElementProperty("S", 5, 32, 10, 0.5, 0.1, 40, 8).SaveParaToXMLNode(m_Doc);
            var copy = new RectangleSoftElementProperty();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(node.OuterXml, copy.SaveParaToXMLNode(m_Doc).OuterXml);
        }
    }
}
