/*
 * Checks how ColorTheme.Themes reads Themes.xml from the current directory. Names and colours come
 * back in file order, entries lacking a name or colour are dropped, a missing file gives an empty
 * array, and a wrong root or an unparseable colour throws. Each test gets a fresh temporary
 * directory, which the constructor creates and Dispose removes.
 */
using System;
using System.IO;
using System.Drawing;
using Xunit;

namespace ColorSlider.Tests
{
	/// <summary>
	/// Every test here makes a temporary folder the current directory, so they all stay in this
	/// one class and never run side by side.
	/// </summary>
	public class ColorThemeTests : IDisposable
	{
		private string m_oldDir;
		private string m_dir;

		public ColorThemeTests()
		{
			m_oldDir = Directory.GetCurrentDirectory();
			m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(m_dir);
			Directory.SetCurrentDirectory(m_dir);
		}

		public void Dispose()
		{
			// The old directory is restored first, so the temporary folder is no longer current
			// when it is deleted recursively along with its Themes.xml.
			Directory.SetCurrentDirectory(m_oldDir);
			Directory.Delete(m_dir, true);
		}

		private static void WriteThemes(string themes)
		{
			File.WriteAllText("Themes.xml", "<?xml version=\"1.0\"?>\n" + themes);
		}

		[Fact]
		public void ThemesReadsNamesAndColorsInFileOrder()
		{
			WriteThemes("<Themes>\n\t<Theme name=\"Red\" color=\"FFFF0000\" />\n\t<Theme name=\"Teal\" color=\"FF008080\" />\n</Themes>");

			ColorTheme[] themes = ColorTheme.Themes;

			Assert.Equal(2, themes.Length);
			Assert.Equal("Red", themes[0].Name);
			// FFFF0000 is read as alpha, red, green and blue hex pairs, so FF, FF, 00, 00 gives
			// 255, 255, 0, 0.
			Assert.Equal(Color.FromArgb(255, 255, 0, 0), themes[0].Color);
			Assert.Equal("Teal", themes[1].Name);
			Assert.Equal(Color.FromArgb(255, 0, 128, 128), themes[1].Color);
		}

		[Fact]
		public void ThemesSkipsThemeWithoutNameOrColorAndEndTags()
		{
			WriteThemes("<Themes><Theme color=\"FF000000\" /><Theme name=\"NoColor\" /><Theme name=\"Kept\" color=\"FF0000FF\"></Theme></Themes>");

			ColorTheme[] themes = ColorTheme.Themes;

			Assert.Single(themes);
			Assert.Equal("Kept", themes[0].Name);
		}

		[Fact]
		public void ThemesWithoutFileIsEmpty()
		{
			Assert.Empty(ColorTheme.Themes);
		}

		[Theory]
		[InlineData("<Colors><Theme name=\"Red\" color=\"FFFF0000\" /></Colors>")]
		[InlineData("<Themes><Theme name=\"Red\" color=\"red\" /></Themes>")]
		public void ThemesThrowsOnBadRootOrColor(string themes)
		{
			WriteThemes(themes);

			Assert.ThrowsAny<Exception>(() => ColorTheme.Themes);
		}
	}
}
