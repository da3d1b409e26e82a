/*
 * Tests how CtlColorSwatch displays a colour's values and routes clicks, with Part as a shared
 * helper that finds a named child anywhere below a control.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ColorSlider.Tests
{
	public class CtlColorSwatchTests
	{
		internal static Control Part(Control control, string name)
		{
			// Find also searches nested children, and taking the first match throws when the name
			// is absent, which fails the test.
			return control.Controls.Find(name, true)[0];
		}

		[Fact]
		public void ColorPaintsTileAndShowsPaddedValues()
		{
			CtlColorSwatch swatch = new CtlColorSwatch();

			swatch.Color = Color.FromArgb(10, 255, 0);

			Assert.Equal(Color.FromArgb(10, 255, 0), Part(swatch, "pnlColor").BackColor);
			// Red 10 is padded to two hex digits as 0A and blue 0 as 00, while the R, G and B
			// labels stay decimal and unpadded.
			Assert.Equal("#0AFF00", Part(swatch, "lbHex").Text);
			Assert.Equal("R: 10", Part(swatch, "lbRed").Text);
			Assert.Equal("G: 255", Part(swatch, "lbGreen").Text);
			Assert.Equal("B: 0", Part(swatch, "lbBlue").Text);
		}

		[Fact]
		public void ClickOnTileRaisesColorClickedAndValuePanelDoesNot()
		{
			CtlColorSwatch swatch = new CtlColorSwatch();
			int clicks = 0;
			swatch.ColorClicked += delegate(object sender, EventArgs e)
			{
				Assert.Same(swatch, sender);
				clicks++;
			};
			MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

			onClick.Invoke(Part(swatch, "pnlControl"), new object[] { EventArgs.Empty });
			Assert.Equal(0, clicks);

			onClick.Invoke(Part(swatch, "lbID"), new object[] { EventArgs.Empty });
			Assert.Equal(1, clicks);
		}
	}
}
