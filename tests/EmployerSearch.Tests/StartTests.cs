using System.Windows.Forms;
using Xunit;

namespace EmployerSearch.Tests
{
    public class StartTests : Sandbox
    {
        [Fact]
        public void FirstStartBeginsTheTrialAndMakesTheSampleCampaign()
        {
            MainWindow window = Ui.OpenMainWindow();

            Assert.StartsWith("License Warning: 30 day evaluation period has begun", Ui.Messages[0]);
            Assert.Contains("after 10 searches", Ui.Messages[1]);
            Assert.StartsWith("First time installation", Ui.Messages[2]);
            TreeView tree = Ui.Field<TreeView>(window, "treeCampaign");
            Assert.Equal("Sample Campaign", tree.Nodes[0].Text);
            Assert.Equal("C#-Texas", tree.Nodes[0].Nodes[0].Text);
            window.Close();

            Ui.Messages.Clear();
            window = Ui.OpenMainWindow();
            Assert.Equal(new[] { "License Warning" }, Ui.Messages.ConvertAll(m => m.Substring(0, m.IndexOf(':'))));
            Assert.Equal("C#-Texas", Ui.Field<TreeView>(window, "treeCampaign").Nodes[0].Nodes[0].Text);
        }
    }
}
