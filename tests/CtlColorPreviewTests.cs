/*
 * Sets every Sample colour property of a CtlColorPreview to a distinct colour and checks which
 * child controls each colour lands on, finding them by name through CtlColorSwatchTests.Part. It
 * then checks that each property reads back the value it was given.
 */
using System.Drawing;
using Xunit;

namespace ColorSlider.Tests
{
	public class CtlColorPreviewTests
	{
		[Fact]
		public void SampleColorsPaintTheirParts()
		{
			CtlColorPreview preview = new CtlColorPreview();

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
			// SampleBackColor is expected on the control itself and on the paragraph and all three
			// link labels, so those labels share the sample background.
			foreach (string name in new string[] { "lbP", "lbLink", "lbHover", "lbNormal" })
				Assert.Equal(Color.Ivory, CtlColorSwatchTests.Part(preview, name).BackColor);
			// The border colour shows as the back colour of the three panels that wrap the two
			// headings and the paragraph.
			foreach (string name in new string[] { "pnlH1", "pnlH2", "pnlP" })
				Assert.Equal(Color.Navy, CtlColorSwatchTests.Part(preview, name).BackColor);
			Assert.Equal(Color.Maroon, CtlColorSwatchTests.Part(preview, "lbH1").BackColor);
			Assert.Equal(Color.Gold, CtlColorSwatchTests.Part(preview, "lbH1").ForeColor);
			Assert.Equal(Color.Olive, CtlColorSwatchTests.Part(preview, "lbH2").BackColor);
			Assert.Equal(Color.Pink, CtlColorSwatchTests.Part(preview, "lbH2").ForeColor);
			Assert.Equal(Color.Blue, CtlColorSwatchTests.Part(preview, "lbLink").ForeColor);
			Assert.Equal(Color.Red, CtlColorSwatchTests.Part(preview, "lbHover").ForeColor);
			Assert.Equal(Color.Black, CtlColorSwatchTests.Part(preview, "lbNormal").ForeColor);

			// Reading back only after all setters have run also shows that no later setter changed
			// an earlier property's value.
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
