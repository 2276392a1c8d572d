/*
 * Tests the INI sections that wedge and element properties write, both with a wedge fitted and
 * without one, and the device and gate XML that ProbeWedgeBase writes. Lines runs a writer method
 * against a memory stream and splits the text into lines. Keys reduces each line to the name
 * before its equals sign, so two sections can be compared by layout alone.
 */
using System.IO;
using System.Linq;
using System.Xml;
using ConstantsDll;
using Xunit;

namespace WedgeSet.Tests
{
    /// <summary>
    /// Device INI sections and the device and gate XML.
    /// </summary>
    public class DeviceOutputTests
    {
        static string[] Lines(System.Action<StreamWriter> myWrite)
        {
            // Disposing the writer flushes it into the stream, and ToArray still works on the
            // closed MemoryStream. A StreamWriter built on a stream writes UTF-8 without a byte
            // order mark, so the first line compares equal to the section header.
            var stream = new MemoryStream();
            using (var writer = new StreamWriter(stream))
            {
                myWrite(writer);
            }
            // Carriage returns are dropped so lines split the same under either newline. Text
            // ending in a newline leaves an empty last entry.
            return System.Text.Encoding.UTF8.GetString(stream.ToArray()).Replace("\r", "").Split('\n');
        }

        static string[] Keys(string[] myLines)
        {
            // A line without '=', such as the header or a blank line, keeps its whole text as its
            // key.
            return myLines.Select(l => l.Split('=')[0]).ToArray();
        }

        [Fact]
        public void LinearWedgeSectionWritesTheAppliedVelocityAndTheSameKeysWithoutAWedge()
        {
            // The transverse velocity type makes 1200, not 2400, the applied velocity that the
            // section must write.
            var wedge = new LinearWedgeProperty(0, "L", 31, 55, 25, 42.72, 3.86, 20.32, new Material(2400, 1200, 1.2) { m_VelocityType = EVelocityType.Transverse_Velocity });
            var fitted = Lines(sw => wedge.SaveSXSDeviceIniFile(sw, true));
            var empty = Lines(sw => wedge.SaveSXSDeviceIniFile(sw, false));

            Assert.Equal("[LinearPAWedge]", fitted[0]);
            Assert.Contains("FirstElemtnHeight=20.32", fitted);
            Assert.Contains("FirstElemtnOffset=3.86", fitted);
            Assert.Contains("Velocity=1200", fitted);
            Assert.Equal(Keys(fitted), Keys(empty));
            Assert.Contains("Name=No Wedge", empty);
            // Past the header and the Name line, every non-empty line of the no-wedge section has
            // the value 0.
            Assert.All(empty.Skip(2).Where(l => l.Length > 0), l => Assert.EndsWith("=0", l));
        }

        [Fact]
        public void LinearTRLWedgeSectionWritesTheSameKeysWithoutAWedge()
        {
            var wedge = new LinearTRLWedgeProperty(0, "T", 31, 55, 25, 42.72, 12, 7.5, 3.86, 20.32, new Material(2337, 2337, 1.15));
            var fitted = Lines(sw => wedge.SaveSXSDeviceIniFile(sw, true));
            var empty = Lines(sw => wedge.SaveSXSDeviceIniFile(sw, false));

            Assert.Equal("[LinearTRLWedge]", fitted[0]);
            Assert.Contains("GapElemDis=7.5", fitted);
            Assert.Contains("Velocity=2337", fitted);
            Assert.Equal(Keys(fitted), Keys(empty));
            Assert.Contains("GapElemDis=0", empty);
        }

        [Fact]
        public void RectangleElementSectionWritesItsPitch()
        {
            var element = new RectangleElementProperty("R", 5, 16, 10, 0.5, 0.1, 0);
            var lines = Lines(sw => element.SaveSXSDeviceIniFile(sw, "[LinearPAProbe]"));
            // Pitch 0.6 matches the sum of the 0.5 and 0.1 arguments. The two trailing empty
            // entries come from a blank line after the section.
            Assert.Equal(new[] { "[LinearPAProbe]", "Name=R", "NumberOfElements=16", "Pitch=0.6", "Frequency=5", "LengthOfElement=10", "", "" }, lines);
        }

        [Fact]
        public void DeviceParameterRoundsAllButTheStart()
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("Root");
            // The expected Start keeps all five decimals, while Range, DigitalGain and
            // ProbeAngleOffset show two, for example 100.456 as 100.46.
            ProbeWedgeBase.WriteDeviceParameter(doc, root, 1.23456, 100.456, 20.005, 0.333);
            var device = (XmlElement)root.FirstChild;
            Assert.Equal("DeviceParameter", device.Name);
            Assert.Equal("1.23456", device.GetAttribute("Start"));
            Assert.Equal("100.46", device.GetAttribute("Range"));
            Assert.Equal("20.01", device.GetAttribute("DigitalGain"));
            Assert.Equal("0.33", device.GetAttribute("ProbeAngleOffset"));
        }

        [Fact]
        public void GatesAAndBAreShownAndCAndDShareTheirValuesAndJudgement()
        {
            var doc = new XmlDocument();
            var gates = doc.CreateElement("Gates");
            // Gates 1 and 2 start at the first and third values and are visible. Gates 3 and 4
            // both start at 5.555, shown as 5.56, and use judgement mode 1. Every gate gets
            // threshold 30.
            ProbeWedgeBase.WriteAllGateParameter(doc, gates, 1, 2, 3, 4, 5.555, 6);
            var all = gates.ChildNodes.Cast<XmlElement>().ToArray();
            Assert.Equal(new[] { "Gate_1", "Gate_2", "Gate_3", "Gate_4" }, all.Select(g => g.Name));
            Assert.Equal(new[] { "True", "True", "False", "False" }, all.Select(g => g.GetAttribute("Visible")));
            Assert.Equal(new[] { "1", "3", "5.56", "5.56" }, all.Select(g => g.GetAttribute("Start")));
            Assert.Equal(new[] { "0", "0", "1", "1" }, all.Select(g => g.GetAttribute("JudgementMode")));
            Assert.All(all, g => Assert.Equal("DopTime", g.GetAttribute("SyncMode")));
            Assert.All(all, g => Assert.Equal("30", g.GetAttribute("Threshold")));
        }
    }
}
