/*
 * Each test builds one panel from a property a host would pass, and shows it in a form through
 * PanelHost.Show. Show fails the test if an exception reached Application.ThreadException while
 * showing. Child controls are reached by their names. The tests check that the host's values are
 * shown before any preset is chosen and that choosing a preset replaces them. They check that
 * edits reach the panel's getter and stay with their preset. An unreadable import must show one
 * message box and keep the list, and a file with the right root but no entries must empty it. The
 * Panels collection runs these tests one at a time.
 */
using System.Windows.Forms;
using ConstantsDll;
using Xunit;
using static WedgeSet.Tests.PanelHost;

namespace WedgeSet.Tests
{
    /// <summary>
    /// Each panel hosted in a shown Form: its presets listed, choosing one shows it, and an edit
    /// reaches what the panel hands back to the host.
    /// </summary>
    [Collection("Panels")]
    public class PanelTests
    {
        [Fact]
        public void SingleElementPanel()
        {
            var panel = new SingleElementControl(new SingleElementProperty("Host", 4, 8, 9, false, 25));
            // Disposing the form at the end also disposes the panel it contains.
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_Property");
                // The host's name is not among the presets, yet GenProperty returns it until a
                // preset is chosen.
                Assert.Equal(new[] { "CUT-5-10", "CUT-5-50", "CUT-2-20" }, Items(combo));
                Assert.Equal("Host", panel.GenProperty().Name);

                combo.SelectedIndex = 1;
                Assert.Equal(50, panel.GenProperty().Diameter);

                // The focus depth box is enabled once focus is checked, and both the flag and the
                // depth of 45 then reach the property.
                Find<CheckBox>(panel, "checkBoxFocus").Checked = true;
                var focusDepth = Find<NumericUpDown>(panel, "numericUpDown_FocusDepth");
                Assert.True(focusDepth.Enabled);
                focusDepth.Value = 45;
                var property = panel.GenProperty();
                Assert.True(property.IsFocus);
                Assert.Equal(45, property.FocusDepth);
            }
        }

        [Fact]
        public void SingleWedgePanel()
        {
            var panel = new SingleWedgeControl(new SingleWedgeProperty("Host", 30, 20, 15, 5, 1, 0, new Material(2000, 1000, 1.2)), true);
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_Wedge");
                Assert.Equal(new[] { "SA-N45S 5L", "SA-N0L 5L" }, Items(combo));
                // Before any choice, the angle is the host's 30, not a preset's.
                Assert.Equal(30, panel.GenProperty().WedgeAngle);

                combo.SelectedIndex = 1;
                Assert.Equal(0, panel.GenProperty().WedgeAngle);
                Assert.Equal(5, panel.GenProperty().BackHeight);

                // Editing the transverse velocity changes TVelocity at once, and the applied
                // velocity equals it once the transverse radio button is chosen.
                Find<NumericUpDown>(panel, "numericUpDown_wedgeTW").Value = 1200;
                Assert.Equal(1200, panel.GenProperty().m_Material.TVelocity);
                Find<RadioButton>(panel, "radio_Material_Speed_TW").Checked = true;
                Assert.Equal(1200, panel.GenProperty().m_Material.GetApplyedVelocity());

                // Returning to preset 0 brings back its own 19° and 2377, so edits made while
                // preset 1 was shown do not leak into it.
                combo.SelectedIndex = 0;
                Assert.Equal("SA-N45S 5L", panel.GenProperty().Name);
                Assert.Equal(19, panel.GenProperty().WedgeAngle);
                Assert.Equal(2377, panel.GenProperty().m_Material.LVelocity);

                // Text that is not XML costs exactly one message box and leaves both presets
                // listed.
                Assert.Equal(1, ImportFile(panel, "btnImportWedge", ".we1", "not xml"));
                Assert.Equal(new[] { "SA-N45S 5L", "SA-N0L 5L" }, Items(combo));

                var wedgeFitted = Find<CheckBox>(panel, "checkBoxContractType");
                // Unchecking the wedge box clears both the method result and the field, and
                // disables the preset list.
                wedgeFitted.Checked = false;
                Assert.False(panel.IsExistWedge());
                Assert.False(panel.m_ExistWedge);
                Assert.False(combo.Enabled);

                // EnableContractTypeControl locks the check box and sets the wedge back to fitted,
                // which re-enables the list.
                panel.EnableContractTypeControl();
                Assert.False(wedgeFitted.Enabled);
                Assert.True(panel.m_ExistWedge);
                Assert.True(combo.Enabled);
            }
        }

        [Fact]
        public void LinearArrayWedgePanel()
        {
            var panel = new LinearArrayWedgeControl(new LinearWedgeProperty(0, "Host", 31, 55, 25, 42.72, 3.86, 20.32, new Material(2000, 1000, 1.25)), true);
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_Wedge");
                Assert.Equal(new[] { "SB57-N45S 5L64", "FACE13-28 5L64" }, Items(combo));
                var property = new LinearWedgeProperty();
                // The getter fills the caller's object, here with the host's velocity of 2000 and
                // density of 1.25.
                panel.GetLinearWedgeProperty(ref property);
                Assert.Equal(2000, property.m_Material.LVelocity);
                Assert.Equal(1.25, property.m_Material.m_Density);

                combo.SelectedIndex = 1;
                // Preset 1 gives length 13 and first element Y 28. The transverse selection and
                // the value 1100 are read back as the applied velocity.
                Find<RadioButton>(panel, "radio_Material_Speed_TW").Checked = true;
                Find<NumericUpDown>(panel, "numericUpDown_wedgeTW").Value = 1100;
                panel.GetLinearWedgeProperty(ref property);
                Assert.Equal(13, property.Length);
                Assert.Equal(28, property.FirstElem_Loc_Y);
                Assert.Equal(EVelocityType.Transverse_Velocity, property.m_Material.m_VelocityType);
                Assert.Equal(1100, property.m_Material.GetApplyedVelocity());

                combo.SelectedIndex = 0;
                // The same object is passed again, and its values are overwritten with preset 0's
                // name and 2337.
                panel.GetLinearWedgeProperty(ref property);
                Assert.Equal("SB57-N45S 5L64", property.Name);
                Assert.Equal(2337, property.m_Material.LVelocity);

                Assert.Equal(1, ImportFile(panel, "btnImportWedge", ".wed", "not xml"));
                Assert.Equal(new[] { "SB57-N45S 5L64", "FACE13-28 5L64" }, Items(combo));

                // A file with the expected root but no entries replaces the list with nothing
                // rather than adding to it.
                ImportFile(panel, "btnImportWedge", ".wed", "<WedgePara />");
                Assert.Empty(Items(combo));

                Find<CheckBox>(panel, "checkBoxContractType").Checked = false;
                Assert.False(panel.m_ExistWedge);
                Assert.False(combo.Enabled);
            }
        }

        [Fact]
        public void LinearTRLArrayWedgePanelWithAnUnnamedHostWedge()
        {
            // The host wedge has a null name. The panel still shows, lists both presets and
            // returns the host's material.
            var panel = new LinearTRLArrayWedgeControl(new LinearTRLWedgeProperty(0, null, 20, 30, 20, 25, 10, 3, 2, 15, new Material(2000, 1000, 1.25)), true);
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_Wedge");
                Assert.Equal(new[] { "SB57-N45S 5L64", "FACE13-28 5L64" }, Items(combo));
                var property = new LinearTRLWedgeProperty();
                panel.GetLinearTRLWedgeProperty(ref property);
                Assert.Equal(2000, property.m_Material.LVelocity);
                Assert.Equal(1.25, property.m_Material.m_Density);

                combo.SelectedIndex = 1;
                // Preset 1 gives angle 0 and height 28, and the gap edited to 6 is read back.
                Find<NumericUpDown>(panel, "numGapElemDis").Value = 6;
                panel.GetLinearTRLWedgeProperty(ref property);
                Assert.Equal(0, property.RefAngle);
                Assert.Equal(28, property.Height);
                Assert.Equal(6, property.GapElemDis);

                // The designer leaves the button disabled; a host enables it.
                Find<Button>(panel, "btnImportWedge").Enabled = true;
                // As on the other wedge panels, a file with the root but no entries empties this
                // list.
                ImportFile(panel, "btnImportWedge", ".wed", "<WedgePara />");
                Assert.Empty(Items(combo));
            }
        }

        [Fact]
        public void PlaneArrayElementPanelListsExportsAndImportsPresets()
        {
            var panel = new PlaneArrayElementControl(new PlaneElementProperty("Host", 5, 4, 1, 0.2));
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_LinearElement");
                Assert.Equal(new[] { "5M8x8", "2.25M4x4" }, Items(combo));
                Assert.Equal("Host", panel.GenNewElementProperty().Name);

                combo.SelectedIndex = 1;
                Assert.Equal(2.5, panel.GenNewElementProperty().Length);

                // A frequency of 7 set while preset 1 is shown goes into the exported file. After
                // the list is emptied and the file imported again, both names return and preset 1
                // still carries 7.
                Find<NumericUpDown>(panel, "numericUpDown_Probe_Freq").Value = 7;
                Assert.Contains("Freq=\"7\"", ExportAndImportAgain(panel, combo));
                Assert.Equal(new[] { "5M8x8", "2.25M4x4" }, Items(combo));
                combo.SelectedIndex = 1;
                Assert.Equal(7, panel.GenNewElementProperty().Freq);

                // An empty ProbePara root empties the list.
                ImportFile(panel, "btnImport", ".pro", "<ProbePara />");
                Assert.Empty(Items(combo));
            }
        }

        [Fact]
        public void PlaneArrayWedgePanel()
        {
            // The host material is transverse, and only its longitudinal 2000 is checked before a
            // preset is chosen.
            var panel = new PlaneArrayWedgeControl(new PlaneWedgeProperty("Host", 20, 30, new Material(2000, 1000, 1) { m_VelocityType = EVelocityType.Transverse_Velocity }), true);
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_Wedge");
                Assert.Equal(new[] { "SB57-N45S 5L64", "FACE13-28 5L64" }, Items(combo));
                var property = new PlaneWedgeProperty();
                panel.GetWedgeProperty(ref property);
                Assert.Equal(2000, property.m_Material.LVelocity);

                // Preset 1 brings length 13 and velocity 2377, and the density edited to 2
                // replaces the host's 1.
                combo.SelectedIndex = 1;
                Find<NumericUpDown>(panel, "numericUpDown_Density").Value = 2;
                panel.GetWedgeProperty(ref property);
                Assert.Equal(13, property.Length);
                Assert.Equal(2377, property.m_Material.LVelocity);
                Assert.Equal(2, property.m_Material.m_Density);

                combo.SelectedIndex = 0;
                panel.GetWedgeProperty(ref property);
                Assert.Equal(55, property.Length);
                Assert.Equal(2337, property.m_Material.LVelocity);

                Assert.Equal(1, ImportFile(panel, "btnImportWedge", ".wed", "not xml"));
                Assert.Equal(new[] { "SB57-N45S 5L64", "FACE13-28 5L64" }, Items(combo));

                ImportFile(panel, "btnImportWedge", ".wed", "<WedgePara />");
                Assert.Empty(Items(combo));

                // Unchecking the wedge box marks no wedge as fitted and disables the list.
                Find<CheckBox>(panel, "checkBoxContractType").Checked = false;
                Assert.False(panel.m_ExistWedge);
                Assert.False(combo.Enabled);
            }
        }

        [Fact]
        public void PlaneTRLArrayElementPanelListsExportsAndImportsPresets()
        {
            var panel = new PlaneTRLArrayElementControl(new PlaneTRLElementProperty("Host", 5, 2, 2, 1, 1, 4, 1, 1));
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_LinearElement");
                Assert.Equal(new[] { "5M8x8", "2.25M4x4" }, Items(combo));
                Assert.Equal("Host", panel.GenNewElementProperty().m_Name);

                combo.SelectedIndex = 1;
                // Preset 1 has 4 passive elements and a gap of 6, which the export below must
                // contain.
                var property = panel.GenNewElementProperty();
                Assert.Equal(4, property.m_PassiveNum);
                Assert.Equal(6, property.m_GapDis);

                // The designer leaves both buttons disabled; a host enables them.
                Find<Button>(panel, "btnExport").Enabled = true;
                Find<Button>(panel, "btnImport").Enabled = true;
                // The export holds the gap of 6, and importing it back after the list is emptied
                // restores both names.
                Assert.Contains("GapDis=\"6\"", ExportAndImportAgain(panel, combo));
                Assert.Equal(new[] { "5M8x8", "2.25M4x4" }, Items(combo));

                ImportFile(panel, "btnImport", ".pro", "<ProbePara />");
                Assert.Empty(Items(combo));
            }
        }

        [Fact]
        public void PlaneTRLArrayWedgePanel()
        {
            var panel = new PlaneTRLArrayWedgeControl(new PlaneTRLWedgeProperty("Host", 20, 30, new Material(2000, 1000, 1) { m_VelocityType = EVelocityType.Transverse_Velocity }), true);
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_Wedge");
                Assert.Equal(new[] { "SB57-N45S 5L64", "FACE13-28 5L64" }, Items(combo));
                var property = new PlaneTRLWedgeProperty();
                panel.GetWedgeProperty(ref property);
                Assert.Equal(2000, property.m_Material.LVelocity);

                combo.SelectedIndex = 1;
                // Typing a name renames preset 1. The getter returns it, and after the failed
                // import below the list shows "Edited" in place of the preset's name.
                Find<TextBox>(panel, "textBox_Wedge_Name").Text = "Edited";
                panel.GetWedgeProperty(ref property);
                Assert.Equal("Edited", property.Name);
                Assert.Equal(13, property.Length);
                // Preset 1's density of 1.5 replaces the host's 1.
                Assert.Equal(1.5, property.m_Material.m_Density);

                combo.SelectedIndex = 0;
                panel.GetWedgeProperty(ref property);
                Assert.Equal(55, property.Length);
                Assert.Equal(2337, property.m_Material.LVelocity);

                Assert.Equal(1, ImportFile(panel, "btnImportWedge", ".wed", "not xml"));
                Assert.Equal(new[] { "SB57-N45S 5L64", "Edited" }, Items(combo));

                Find<CheckBox>(panel, "checkBoxContractType").Checked = false;
                Assert.False(panel.m_ExistWedge);
            }
        }

        [Fact]
        public void SoftLinearPAElementPanel()
        {
            var panel = new SoftLinearPAElementControl(new RectangleSoftElementProperty("Host", 5, 16, 10, 0.5, 0.1, 40, 8));
            using (Show(panel))
            {
                var combo = Find<ComboBox>(panel, "comboBox_LinearElement");
                Assert.Equal(new[] { "5L64A2", "5L32A1" }, Items(combo));
                // Before any choice, the host's start ID of 8 is returned.
                Assert.Equal(8, panel.GenNewElementProperty().m_StartID);

                combo.SelectedIndex = 1;
                // Width 0.6 and start ID 64 are entered while preset 1 is shown.
                Find<NumericUpDown>(panel, "numericUpDown_Probe_Width").Value = 0.6m;
                Find<NumericUpDown>(panel, "numStartID").Value = 64;

                combo.SelectedIndex = 0;
                // Preset 0 shows its own 128 elements, and the edits stay with preset 1.
                Assert.Equal(128, panel.GenNewElementProperty().Number);

                combo.SelectedIndex = 1;
                // Back on preset 1, its 32 elements and radius 30 return together with the edited
                // width and start ID, so edits stay with the preset they were made on.
                var property = panel.GenNewElementProperty();
                Assert.Equal(32, property.Number);
                Assert.Equal(30, property.m_Radius);
                Assert.Equal(0.6, property.Width);
                Assert.Equal(64, property.m_StartID);
            }
        }

        [Fact]
        public void ImportOfAFileWithAnotherRootOrNoXmlKeepsThePresets()
        {
            // Starts from the default property of a new RectangleSoftElement.
            var panel = new SoftLinearPAElementControl(new RectangleSoftElement().m_Property);
            using (Show(panel))
            {
                // A well-formed file whose root is WedgePara rather than ProbePara shows no
                // message box and changes nothing.
                Assert.Equal(0, ImportFile(panel, "btnImport", ".pro", "<WedgePara><RectangleSoftElementProperty Name=\"Other\" /></WedgePara>"));
                Assert.Equal(new[] { "5L64A2", "5L32A1" }, Items(Find<ComboBox>(panel, "comboBox_LinearElement")));

                // An unclosed root is malformed XML, so one message box is shown and the list
                // stays as it was.
                Assert.Equal(1, ImportFile(panel, "btnImport", ".pro", "<ProbePara>"));
                Assert.Equal(new[] { "5L64A2", "5L32A1" }, Items(Find<ComboBox>(panel, "comboBox_LinearElement")));
            }
        }
    }
}
