using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ColorSlider.Tests
{
	public class CtlColorPreviewTests
	{
		[Fact]
		public void SampleColorsPaintTheirParts()
		{
			CtlColorPreview preview = new CtlColorPreview();
			Func<string, Control> part = delegate(string name) { return preview.Controls.Find(name, true)[0]; };

			preview.SampleBackColor = Color.Ivory;
			preview.SampleBorderColor = Color.Navy;
			preview.SampleH1BackColor = Color.Maroon;
			preview.SampleH1Color = Color.Gold;
			preview.SampleH2BackColor = Color.Olive;
			preview.SampleH2Color = Color.Pink;
			preview.SampleLinkColor = Color.Blue;
			preview.SampleHoverColor = Color.Red;
			preview.SampleNormalColor = Color.Black;

			Assert.Equal(Color.Ivory, preview.BackColor);
			foreach (string name in new string[] { "lbP", "lbLink", "lbHover", "lbNormal" })
				Assert.Equal(Color.Ivory, part(name).BackColor);
			foreach (string name in new string[] { "pnlH1", "pnlH2", "pnlP" })
				Assert.Equal(Color.Navy, part(name).BackColor);
			Assert.Equal(Color.Maroon, part("lbH1").BackColor);
			Assert.Equal(Color.Gold, part("lbH1").ForeColor);
			Assert.Equal(Color.Olive, part("lbH2").BackColor);
			Assert.Equal(Color.Pink, part("lbH2").ForeColor);
			Assert.Equal(Color.Blue, part("lbLink").ForeColor);
			Assert.Equal(Color.Red, part("lbHover").ForeColor);
			Assert.Equal(Color.Black, part("lbNormal").ForeColor);

			Assert.Equal(Color.Ivory, preview.SampleBackColor);
			Assert.Equal(Color.Navy, preview.SampleBorderColor);
			Assert.Equal(Color.Maroon, preview.SampleH1BackColor);
			Assert.Equal(Color.Gold, preview.SampleH1Color);
			Assert.Equal(Color.Olive, preview.SampleH2BackColor);
			Assert.Equal(Color.Pink, preview.SampleH2Color);
			Assert.Equal(Color.Blue, preview.SampleLinkColor);
			Assert.Equal(Color.Red, preview.SampleHoverColor);
			Assert.Equal(Color.Black, preview.SampleNormalColor);
		}
	}
}
