/*
 * Tests CFocalPoint's distance and true depth for each focal points type, and its XML round trip.
 * Also tests the X and Y split of TestParameterUT_old's path and BeamDelayPara's total time.
 */
using System;
using System.Xml;
using ConstantsDll;
using Xunit;

namespace WedgeSet.Tests
{
    /// <summary>
    /// Focal point depths and XML, the old UT test parameters and the beam delay total.
    /// </summary>
    public class FocalPointTests
    {
        /// <summary>
        /// In every row but FarField, the true depth is the distance times the cosine of the angle,
        /// for example 60 × cos 30° ≈ 51.961524. FarField gives 999999 for both values.
        /// </summary>
        [Theory]
        [InlineData(EFocalPointsType.VerticalDepth, 60, 60, 30)]
        [InlineData(EFocalPointsType.AxisDepth, 60, 30, 15)]
        [InlineData(EFocalPointsType.TrueDepth, 30, 60, 51.961524)]
        [InlineData(EFocalPointsType.TrueDepth, 0, 30, 30)]
        [InlineData(EFocalPointsType.FarField, 45, 999999, 999999)]
        public void DistanceAndTrueDepthFollowTheFocalPointsType(EFocalPointsType myType, double myAngle, double myDistance, double myTrueDepth)
        {
            var focalPoint = new CFocalPoint { m_FocalPointsType = myType };
            // The data is given in degrees, and the methods take radians.
            double radAngle = myAngle * Math.PI / 180;
            Assert.Equal(myDistance, focalPoint.GenDistanceDepth(radAngle), 5);
            Assert.Equal(myTrueDepth, focalPoint.GetTrueDepth(radAngle), 5);
        }

        [Fact]
        public void FocalPointXmlRoundTripAndAbsentStartKeepsTheDefault()
        {
            var doc = new XmlDocument();
            var node = new CFocalPoint { m_FocalPointsType = EFocalPointsType.FarField, m_FocalEmissionStart = 12.5 }.SaveParaToXMLNode(doc);
            Assert.Equal("WedgeSet.CFocalPoint", node.Name);
            var copy = new CFocalPoint();
            copy.LoadParaFromXMLNode(node);
            Assert.Equal(EFocalPointsType.FarField, copy.m_FocalPointsType);
            Assert.Equal(12.5, copy.m_FocalEmissionStart);

            // With FocalEmissionStart removed, loading into a fresh object leaves its default of
            // 30 in place.
            node.RemoveAttribute("FocalEmissionStart");
            var fresh = new CFocalPoint();
            fresh.LoadParaFromXMLNode(node);
            Assert.Equal(30, fresh.m_FocalEmissionStart);

            node.SetAttribute("FocalPointsType", "Sideways");
            Assert.Throws<ArgumentException>(() => fresh.LoadParaFromXMLNode(node));
        }

        [Fact]
        public void OldTestParameterSplitsThePathByTheRefractedAngle()
        {
            // A path of 50 at 30° gives X = 50 × sin 30° = 25 and Y = 50 × cos 30° ≈ 43.30127.
            var parameter = new TestParameterUT_old { m_RefAngle = 30, m_Path = 50 };
            Assert.Equal(25, parameter.GetLocX(), 9);
            Assert.Equal(43.30127, parameter.GetLocY(), 5);
        }

        [Fact]
        public void BeamTotalTimeLeavesOutTheDelays()
        {
            var beam = new BeamDelayPara { m_DelaySend = 3, m_DelayRecv = 4, m_TimeInCouplant = 1.5, m_TimeInSpecimen = 2.25 };
            // 1.5 + 2.25 = 3.75, so the send and receive delays of 3 and 4 are not added.
            Assert.Equal(3.75, beam.GetTotalTime());
        }
    }
}
