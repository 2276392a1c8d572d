/*
 * Tests SingleWedgeProperty's element location, water path and exit lengths against closed forms.
 * Also tests the centred, row-major positions of plane element grids and the mirrored transmit
 * layout of PlaneTRL elements. The last tests check how SetDelayValue sets element heights,
 * including on elements whose count came from XML.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using ConstantsDll;
using Xunit;

namespace WedgeSet.Tests
{
    /// <summary>
    /// Single wedge geometry, element layouts and the delay marks on the elements.
    /// </summary>
    public class GeometryTests
    {
        /// <summary>
        /// A degrees-to-radians factor rounded to six figures. The expected values are built with
        /// it and compared to nine decimals.
        /// </summary>
        const double Rad = 0.0174533;

        [Fact]
        public void SingleWedgeElementLocationAndPaths()
        {
            var wedge = new SingleWedgeProperty("W", 19, 16, 15, 5, 1, 1, new Material(2377, 2377, 1.5));
            Assert.Equal(3 - Math.Cos(19 * Rad), wedge.GetElem_Loc_Y(), 9);
            // For this wedge the expected X is 2 / tan 19° − sin 19° and Y is 3 − cos 19°. The
            // back and front exit lengths add up to 16.
            Assert.Equal(2 / Math.Tan(19 * Rad) - Math.Sin(19 * Rad), wedge.GetElem_Loc_X(), 9);
            Assert.Equal((3 - Math.Cos(19 * Rad)) / Math.Cos(19 * Rad), wedge.GetWaterPath(), 9);
            double back = 2 / Math.Tan(19 * Rad) + 3 * Math.Tan(19 * Rad);
            Assert.Equal(back, wedge.GetExitBackLength(), 9);
            Assert.Equal(16 - back, wedge.GetExitFrontLength(), 9);
        }

        [Fact]
        public void FlatSingleWedgePutsTheElementAtHalfTheLength()
        {
            var wedge = new SingleWedgeProperty("F", 0, 16, 15, 5, 5, 0, new Material(2377, 2377, 1.5));
            // At a 0° angle the element sits at 8, which is half of 16, and both exit lengths are
            // 8.
            Assert.Equal(8, wedge.GetElem_Loc_X(), 9);
            Assert.Equal(5, wedge.GetWaterPath(), 9);
            Assert.Equal(8, wedge.GetExitBackLength(), 9);
            Assert.Equal(8, wedge.GetExitFrontLength(), 9);
        }

        [Fact]
        public void PlaneElementGridIsCentredAndRowMajor()
        {
            var element = new PlaneElementProperty("E", 5, 4, 1, 0.5);
            Assert.Equal(16, element.TotalElemNumber);
            // Four by four elements step 1.5 from −2.25 to 2.25, centred on zero. Index 2 is the
            // third element of the first row and index 4 starts the second row, so the list runs
            // row by row.
            Assert.Equal(new PointF(-2.25f, -2.25f), element.m_ElemLocList[0]);
            Assert.Equal(new PointF(0.75f, -2.25f), element.m_ElemLocList[2]);
            Assert.Equal(new PointF(-2.25f, -0.75f), element.m_ElemLocList[4]);
            Assert.Equal(new PointF(2.25f, 2.25f), element.m_ElemLocList[15]);
            Assert.Equal(7, element.m_HeightList[15]);
        }

        [Fact]
        public void PlaneTRLTransmitPointsMirrorTheReceivePoints()
        {
            var element = new PlaneTRLElementProperty("D", 5, 2, 2, 1, 1, 4, 1, 1);
            // The transmit points are the receive points with X negated.
            Assert.Equal(new[] { new PointF(2, 0), new PointF(3, 0), new PointF(2, 1), new PointF(3, 1) }, element.m_RecvElemLocList);
            Assert.Equal(new[] { new PointF(-2, 0), new PointF(-3, 0), new PointF(-2, 1), new PointF(-3, 1) }, element.m_TrigElemLocList);
            Assert.Equal(new List<double> { 1, 2, 2, 3 }, element.m_HeightList);
        }

        [Fact]
        public void DelayMarksResetEveryElementAndLetReceiveWinWhereTheyOverlap()
        {
            var send = new List<double> { 0.0001, 0.0002 };
            var receive = new List<double> { 0.0003, 0.0004 };

            var rectangle = new RectangleElementProperty("R", 5, 5, 10, 0.5, 0.1, 0);
            // A non-default height on element 4 checks that elements outside the delay ranges are
            // reset to 5.
            rectangle.m_HeightList[4] = 9;
            // The expected heights fit 1 + 10000 × delay. Send delays land on elements 1 and 2 as
            // 2 and 3, and receive delays land on elements 2 and 3 as 4 and 5. Element 2 keeps the
            // receive value, 4.
            rectangle.SetDelayValue(1, 2, send, receive);
            AssertHeights(new List<double> { 5, 2, 4, 5, 5 }, rectangle.m_HeightList);

            var plane = new PlaneElementProperty("P", 5, 2, 1, 0.5);
            plane.SetDelayValue(0, 1, send, receive);
            AssertHeights(new List<double> { 2, 4, 5, 5 }, plane.m_HeightList);
        }

        [Fact]
        public void ElementsReadFromAFileTakeDelayMarksOnTheirOwnElements()
        {
            var doc = new XmlDocument();
            var soft = new RectangleSoftElementProperty("S", 5, 4, 10, 0.5, 0.1, 40, 0);
            var node = new RectangleSoftElementProperty("S", 5, 6, 10, 0.5, 0.1, 40, 0).SaveParaToXMLNode(doc);
            // Loading a six-element property into one built with four grows the height list to
            // six, so delay marks on elements 3 to 5 stay in range.
            soft.LoadParaFromXMLNode(node);
            Assert.Equal(6, soft.m_HeightList.Count);
            soft.SetDelayValue(3, 4, new List<double> { 0.0001 }, new List<double> { 0.0002, 0.0003 });
            AssertHeights(new List<double> { 5, 5, 5, 2, 3, 4 }, soft.m_HeightList);

            var plane = new PlaneElementProperty();
            plane.LoadParaFromXMLNode(new PlaneElementProperty("P", 5, 3, 1, 0.5).SaveParaToXMLNode(doc));
            // The loaded 3 by 3 grid ends at (1.5, 1.5), so the positions follow the loaded count.
            Assert.Equal(new PointF(1.5f, 1.5f), plane.m_ElemLocList[8]);
            plane.SetDelayValue(6, 7, new List<double> { 0.0001 }, new List<double> { 0.0002, 0.0003 });
            AssertHeights(new List<double> { 5, 5, 5, 5, 5, 5, 2, 3, 4 }, plane.m_HeightList);
        }

        static void AssertHeights(List<double> myExpected, List<double> myActual)
        {
            Assert.Equal(myExpected.Count, myActual.Count);
            for (int i = 0; i < myExpected.Count; i++)
            {
                Assert.Equal(myExpected[i], myActual[i], 9);
            }
        }
    }
}
