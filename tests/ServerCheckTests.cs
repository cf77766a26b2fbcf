using System.Windows.Forms;
using Xunit;

namespace EdiAgentRESTConnector.Tests
{
    public class ServerCheckTests
    {
        [Fact]
        public void ReachableServerEnablesStartAndDownServerDoesNot()
        {
            var provider = new Provider();
            using (var form = Ui.OpenMainForm(Ui.NewFolder()))
            {
                form.checkServer();
                Assert.Equal("Сервер доступен", Ui.Find<Label>(form, "ConectLabel").Text);
                Assert.True(Ui.Find<Button>(form, "Start").Enabled);
            }
            // Stopped by hand between the two windows so the second check finds nothing listening.
            provider.Dispose();
            using (var form = Ui.OpenMainForm(Ui.NewFolder()))
            {
                form.checkServer();
                Assert.Equal("Сервер недоступен", Ui.Find<Label>(form, "ConectLabel").Text);
                Assert.False(Ui.Find<Button>(form, "Start").Enabled);
            }
        }
    }
}
