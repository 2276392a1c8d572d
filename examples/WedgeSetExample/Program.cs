/*
 * Builds nine WedgeSet panels from fixed probe and wedge values, puts each panel on its own tab of
 * one form and runs that form. When the form is first shown, every tab is selected in turn so each
 * panel loads, and then the first tab is selected again. When the form closes, the wedge panels
 * copy their current values into new property objects through ref getters, and the element panels
 * build new properties. Each result is printed to the console as XML, and the wedge lines also say
 * whether a wedge is fitted.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ConstantsDll;
using WedgeSet;

namespace WedgeSetExample
{
    /// <summary>
    /// Hosts the nine panels as a host program does and prints what each hands back when the
    /// window closes.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var singleElement = new SingleElementControl(new SingleElementProperty("CUT-5-10", 5, 10, 10, false, 30));
            var singleWedge = new SingleWedgeControl(new SingleWedgeProperty(), true);
            // Both velocities are 2337, so this wedge's applied velocity is 2337 whichever wave
            // type is selected.
            var linearWedge = new LinearArrayWedgeControl(new LinearWedgeProperty(0, "SB57-N45S 5L64", 31, 55, 25, 42.72, 3.86, 20.32, new Material(2337, 2337, 1.15)), true);
            var linearTRLWedge = new LinearTRLArrayWedgeControl(new LinearTRLWedgeProperty(0, "SB57-N45S 5L64", 31, 55, 25, 42.72, 0, 0, 3.86, 20.32, new Material(2337, 2337, 1.15)), true);
            var planeElement = new PlaneArrayElementControl(new PlaneElementProperty("5M8x8", 5, 8, 1.2, 0.3));
            var planeWedge = new PlaneArrayWedgeControl(new PlaneWedgeProperty(), true);
            var planeTRLElement = new PlaneTRLArrayElementControl(new PlaneTRLElementProperty("5M8x8", 5, 8, 8, 1.5, 1.5, 4, 1.2, 1.2));
            var planeTRLWedge = new PlaneTRLArrayWedgeControl(new PlaneTRLWedgeProperty(), true);
            // This panel starts from the property held by a new RectangleSoftElement instead of
            // one built here.
            var softElement = new SoftLinearPAElementControl(new RectangleSoftElement().m_Property);

            var tabs = new TabControl { Dock = DockStyle.Fill };
            // The array's order is the tab order. The closing handler below reads each panel's
            // values back through these same variables.
            foreach (UserControl panel in new UserControl[] { singleElement, singleWedge, linearWedge, linearTRLWedge, planeElement, planeWedge, planeTRLElement, planeTRLWedge, softElement })
            {
                // The tab title is the panel's class name, and AutoScroll lets a panel larger than
                // its page be scrolled.
                var page = new TabPage(panel.GetType().Name) { AutoScroll = true };
                page.Controls.Add(panel);
                tabs.TabPages.Add(page);
            }
            var form = new Form { Text = "WedgeSet", Width = 640, Height = 560 };
            form.Controls.Add(tabs);
            // A panel loads when its tab is first shown: show each once, then the first.
            form.Shown += (sender, e) =>
            {
                foreach (TabPage page in tabs.TabPages)
                {
                    tabs.SelectedTab = page;
                }
                // Leaves the window on the first tab after every panel has been loaded once.
                tabs.SelectedIndex = 0;
            };
            form.FormClosing += (sender, e) =>
            {
                // One document is passed to every SaveParaToXMLNode call below.
                var doc = new XmlDocument();
                // The wedge panels fill a property the caller supplies, so each one gets a fresh
                // object that is filled before its values are printed.
                var linear = new LinearWedgeProperty();
                linearWedge.GetLinearWedgeProperty(ref linear);
                var linearTRL = new LinearTRLWedgeProperty();
                linearTRLWedge.GetLinearTRLWedgeProperty(ref linearTRL);
                var plane = new PlaneWedgeProperty();
                planeWedge.GetWedgeProperty(ref plane);
                var planeTRL = new PlaneTRLWedgeProperty();
                planeTRLWedge.GetWedgeProperty(ref planeTRL);
                Console.WriteLine("SingleElementControl " + singleElement.GenProperty().SaveParaToXMLNode(doc).OuterXml);
                // The single wedge panel reports a fitted wedge through IsExistWedge, while the
                // array wedge panels report it through their m_ExistWedge field.
                Console.WriteLine("SingleWedgeControl wedge fitted=" + singleWedge.IsExistWedge() + " " + singleWedge.GenProperty().SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("LinearArrayWedgeControl wedge fitted=" + linearWedge.m_ExistWedge + " " + linear.SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("LinearTRLArrayWedgeControl wedge fitted=" + linearTRLWedge.m_ExistWedge + " " + linearTRL.SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("PlaneArrayElementControl " + planeElement.GenNewElementProperty().SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("PlaneArrayWedgeControl wedge fitted=" + planeWedge.m_ExistWedge + " " + plane.SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("PlaneTRLArrayElementControl " + planeTRLElement.GenNewElementProperty().SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("PlaneTRLArrayWedgeControl wedge fitted=" + planeTRLWedge.m_ExistWedge + " " + planeTRL.SaveParaToXMLNode(doc).OuterXml);
                Console.WriteLine("SoftLinearPAElementControl " + softElement.GenNewElementProperty().SaveParaToXMLNode(doc).OuterXml);
            };
            // Application.Run returns only after the form has closed, so the console lines are
            // written before Main ends.
            Application.Run(form);
        }
    }
}
