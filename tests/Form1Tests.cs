using System.Linq;
using System.Windows.Forms;
using Moving_Forms_Test.Properties;
using Xunit;

namespace Moving_Forms_Test.Tests
{
	public class Form1Tests
	{
		[Fact]
		public void MainWindowOpensTheSetupFormAndThe50MHzBandWindow()
		{
			Settings.Default.Checked50 = false;
			using (var main = new Form1())
			{
				main.Show();
				Ui.Find<Button>(main, "buttonSetup").PerformClick();
				Assert.Single(Application.OpenForms.OfType<SetupForm2>());

				var box = Ui.Find<CheckBox>(main, "checkBox50");
				box.Checked = true;
				Assert.Single(Application.OpenForms.OfType<_50MHz>());
				Settings.Default.Reload();
				Assert.True(Settings.Default.Checked50);

				box.Checked = false;
				Assert.Empty(Application.OpenForms.OfType<_50MHz>());
				Assert.False(Settings.Default.Checked50);
				Application.OpenForms.OfType<SetupForm2>().Single().Close();
			}
		}
	}
}
