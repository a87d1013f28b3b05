using System.Linq;
using DRAVEVIO.DTM500.Library;
using SOLVINIX;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    public class TreeHelperTests
    {
        [Fact]
        public void MakeTreeBuildsTheSimulationMenuWithItsSections()
        {
            var host = new TestHost();
            TreeHelper.objAlwaysView = host.Always;
            TreeHelper.objSVItems = new DTGSVItems(host.Manager, 0);
            var tree = new RadTreeView();

            TreeHelper.MakeTree(ref tree, "Simulation", "DTM_SIMULATION");

            RadTreeNode root = tree.Nodes[0];
            Assert.Equal(new object[] { "Simulation", "Simulation" }, new[] { root.Text, root.Tag });
            Assert.Equal(new[] { "DTM_INPUT_SIMULATION", "DTM_OUTPUT_SIMULATION", "DTM_DATA_SIMULATION" }.Select(host.Always.LoadResString),
                root.Nodes.Select(n => n.Name));
        }
    }
}
