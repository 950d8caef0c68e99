using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace Backslider
{
	public class Form1Tests : IDisposable
	{
		private Form1 Form;

		// Writes BacksliderO.txt in the working folder and starts the form as Program does.
		private Form1 Start(string Options)
		{
			File.WriteAllText("BacksliderO.txt", Options);
			Form = new Form1();
			Form.Show();
			return Form;
		}

		public void Dispose()
		{
			Form.Dispose();
		}

		[Fact]
		public void StartReadsOptions()
		{
			Start("/pics,True,3,/pics/a.jpg");
			Assert.Equal("/pics", Form.TextBox1.Text);
			Assert.True(Form.CheckBox1.Checked);
			Assert.Equal("3", Form.TextBox2.Text);
			Assert.Equal(180000, Form.Timer1.Interval);
			Assert.Equal("/pics/a.jpg", My.MySettingsProperty.Settings.CurrImg);
		}
	}
}
