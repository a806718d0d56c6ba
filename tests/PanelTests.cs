using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIDIPatchbay.Tests
{
    public class PanelTests
    {
        [Fact]
        public void StartShowsThePanelWith64PresetsPortLabelsPowerOnAndIndi()
        {
            using (Panel p = new Panel().Start())
            {
                ComboBox presets = p.Get<ComboBox>("presetsList");
                Assert.Equal(64, presets.Items.Count);
                Assert.Equal("Patch 1 (11)", presets.Items[0]);
                Assert.Equal("Patch 64 (88)", presets.Items[63]);
                Assert.Equal(0, presets.SelectedIndex);
                Assert.Equal("1 2 3 4 5 6 7 8 1 2 3 4 5 6 7 8", string.Join(" ", p.Get<System.Collections.Generic.List<Label>>("labelsList").Select(l => l.Text)));
                Assert.True(p.Lit("PowerButton"));
                Assert.True(p.Lit("IndiButton"));
                Assert.Equal("Lanvero MIDI Patchbay", p.Form.Text);
            }
        }
    }
}
