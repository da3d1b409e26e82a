/*
 * Fills a flowing panel with one swatch per theme from ColorTheme.Themes beneath a docked preview,
 * and a click on a swatch looks its theme back up to colour both preview headings and retitle the
 * form.
 */
using System;
using System.Windows.Forms;

namespace ColorSlider.Example
{
	/// <summary>
	/// Shows the preview and one swatch for each theme of Themes.xml; a click on a swatch's tile
	/// colours the preview's headings with that theme.
	/// </summary>
	public class FrmMain : System.Windows.Forms.Form
	{
		private ColorSlider.CtlColorPreview ctlPreview;
		private System.Windows.Forms.FlowLayoutPanel pnlSwatches;
		private ColorTheme[] m_themes;

		public FrmMain()
		{
			InitializeComponent();

			m_themes = ColorTheme.Themes;
			for (int i = 0; i < m_themes.Length; i++)
			{
				CtlColorSwatch swatch = new CtlColorSwatch();
				// IDs start at 1, so swatch_ColorClicked subtracts 1 to index m_themes, which is
				// assigned once and keeps IDs and indexes aligned.
				swatch.ID = i + 1;
				swatch.Color = m_themes[i].Color;
				swatch.ColorClicked += new EventHandler(this.swatch_ColorClicked);
				pnlSwatches.Controls.Add(swatch);
			}
		}

		private void swatch_ColorClicked(object sender, System.EventArgs e)
		{
			ColorTheme theme = m_themes[((CtlColorSwatch)sender).ID - 1];
			ctlPreview.SampleH1BackColor = ctlPreview.SampleH2BackColor = theme.Color;
			Text = theme.Name;
		}

		private void InitializeComponent()
		{
			this.ctlPreview = new ColorSlider.CtlColorPreview();
			this.pnlSwatches = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// ctlPreview
			// 
			this.ctlPreview.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctlPreview.Location = new System.Drawing.Point(0, 0);
			this.ctlPreview.Name = "ctlPreview";
			this.ctlPreview.Size = new System.Drawing.Size(320, 115);
			this.ctlPreview.TabIndex = 0;
			// 
			// pnlSwatches
			// 
			this.pnlSwatches.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSwatches.Location = new System.Drawing.Point(0, 115);
			this.pnlSwatches.Name = "pnlSwatches";
			this.pnlSwatches.Size = new System.Drawing.Size(320, 170);
			this.pnlSwatches.TabIndex = 1;
			// 
			// FrmMain
			// 
			this.ClientSize = new System.Drawing.Size(320, 285);
			this.Controls.Add(this.pnlSwatches);
			this.Controls.Add(this.ctlPreview);
			this.Name = "FrmMain";
			this.Text = "ColorSlider";
			this.ResumeLayout(false);

		}

		[STAThread]
		static void Main()
		{
			Application.Run(new FrmMain());
		}
	}
}
