/*
 * Shows a fixed sample page with two heading bars and a text block so colour choices can be seen
 * together. Each heading and the text block is a panel holding a label inset by one pixel, so the
 * panel shows as a thin border around it. The public colour properties pass each value straight to
 * the child controls that draw that part. Nothing is stored in the control itself; every getter
 * reads the colour back from a child control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ColorSlider
{
	/// <summary>
	/// Summary description for CtlColorPreview.
	/// </summary>
	public class CtlColorPreview : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lbSample;
		private System.Windows.Forms.Panel pnlH1;
		private System.Windows.Forms.Label lbH1;
		private System.Windows.Forms.Panel pnlH2;
		private System.Windows.Forms.Label lbH2;
		private System.Windows.Forms.Panel pnlP;
		private System.Windows.Forms.Label lbP;
		private System.Windows.Forms.Label lbLink;
		private System.Windows.Forms.Label lbHover;
		private System.Windows.Forms.Label lbNormal;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CtlColorPreview()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// lbLink, lbHover and lbNormal sit over lbP, which covers pnlP except a one-pixel edge. So
		/// all four take the page colour here, and pnlP's edge keeps the border colour.
		/// </summary>
		public Color SampleBackColor 
		{
			get
			{
				// lbSample fills the whole control behind the panels and has no colour of its own,
				// so it follows this value and the whole background changes with it.
				return BackColor;
			}
			set
			{
				BackColor = lbP.BackColor = lbNormal.BackColor = lbLink.BackColor = lbHover.BackColor = value;
			}
		}

		/// <summary>
		/// The getter reads only pnlH1. The three panels match only after the setter has run,
		/// because pnlP starts out Transparent while the heading panels start out Salmon.
		/// </summary>
		public Color SampleBorderColor 
		{
			get
			{
				return pnlH1.BackColor;
			}
			set
			{
				pnlH1.BackColor = pnlH2.BackColor = pnlP.BackColor = value;
			}
		}

		public Color SampleH1BackColor 
		{
			get
			{
				return lbH1.BackColor;
			}
			set
			{
				lbH1.BackColor = value;
			}
		}

		public Color SampleH1Color 
		{
			get
			{
				return lbH1.ForeColor;
			}
			set
			{
				lbH1.ForeColor = value;
			}
		}

		public Color SampleH2BackColor 
		{
			get
			{
				return lbH2.BackColor;
			}
			set
			{
				lbH2.BackColor = value;
			}
		}

		public Color SampleH2Color 
		{
			get
			{
				return lbH2.ForeColor;
			}
			set
			{
				lbH2.ForeColor = value;
			}
		}

		public Color SampleLinkColor 
		{
			get
			{
				return lbLink.ForeColor;
			}
			set
			{
				lbLink.ForeColor = value;
			}
		}

		public Color SampleHoverColor 
		{
			get
			{
				return lbHover.ForeColor;
			}
			set
			{
				lbHover.ForeColor = value;
			}
		}

		public Color SampleNormalColor 
		{
			get
			{
				return lbNormal.ForeColor;
			}
			set
			{
				lbNormal.ForeColor = value;
			}
		}

		/// <summary>
		/// Frees the designer container when disposing is true, then lets the base class release
		/// the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSample = new System.Windows.Forms.Label();
			this.pnlH1 = new System.Windows.Forms.Panel();
			this.lbH1 = new System.Windows.Forms.Label();
			this.pnlH2 = new System.Windows.Forms.Panel();
			this.lbH2 = new System.Windows.Forms.Label();
			this.pnlP = new System.Windows.Forms.Panel();
			this.lbNormal = new System.Windows.Forms.Label();
			this.lbHover = new System.Windows.Forms.Label();
			this.lbLink = new System.Windows.Forms.Label();
			this.lbP = new System.Windows.Forms.Label();
			this.pnlH1.SuspendLayout();
			this.pnlH2.SuspendLayout();
			this.pnlP.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSample
			// 
			this.lbSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSample.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbSample.Location = new System.Drawing.Point(0, 0);
			this.lbSample.Name = "lbSample";
			this.lbSample.Size = new System.Drawing.Size(300, 115);
			this.lbSample.TabIndex = 0;
			// 
			// pnlH1
			// 
			this.pnlH1.BackColor = System.Drawing.Color.Salmon;
			this.pnlH1.Controls.Add(this.lbH1);
			this.pnlH1.Location = new System.Drawing.Point(4, 4);
			this.pnlH1.Name = "pnlH1";
			this.pnlH1.Size = new System.Drawing.Size(292, 30);
			this.pnlH1.TabIndex = 1;
			// 
			// lbH1
			// 
			this.lbH1.BackColor = System.Drawing.Color.ForestGreen;
			this.lbH1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbH1.ForeColor = System.Drawing.SystemColors.Control;
			this.lbH1.Location = new System.Drawing.Point(1, 1);
			this.lbH1.Name = "lbH1";
			this.lbH1.Size = new System.Drawing.Size(290, 28);
			this.lbH1.TabIndex = 0;
			this.lbH1.Text = "This is a sample layout";
			this.lbH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlH2
			// 
			this.pnlH2.BackColor = System.Drawing.Color.Salmon;
			this.pnlH2.Controls.Add(this.lbH2);
			this.pnlH2.Location = new System.Drawing.Point(4, 38);
			this.pnlH2.Name = "pnlH2";
			this.pnlH2.Size = new System.Drawing.Size(292, 30);
			this.pnlH2.TabIndex = 2;
			// 
			// lbH2
			// 
			this.lbH2.BackColor = System.Drawing.Color.ForestGreen;
			this.lbH2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbH2.ForeColor = System.Drawing.SystemColors.Control;
			this.lbH2.Location = new System.Drawing.Point(1, 1);
			this.lbH2.Name = "lbH2";
			this.lbH2.Size = new System.Drawing.Size(290, 28);
			this.lbH2.TabIndex = 0;
			this.lbH2.Text = "For your designing pleasure";
			this.lbH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlP
			// 
			this.pnlP.BackColor = System.Drawing.Color.Transparent;
			this.pnlP.Controls.Add(this.lbNormal);
			this.pnlP.Controls.Add(this.lbHover);
			this.pnlP.Controls.Add(this.lbLink);
			this.pnlP.Controls.Add(this.lbP);
			this.pnlP.Location = new System.Drawing.Point(4, 72);
			this.pnlP.Name = "pnlP";
			this.pnlP.Size = new System.Drawing.Size(292, 38);
			this.pnlP.TabIndex = 3;
			// 
			// lbNormal
			// 
			this.lbNormal.BackColor = System.Drawing.Color.Transparent;
			this.lbNormal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbNormal.Location = new System.Drawing.Point(4, 20);
			this.lbNormal.Name = "lbNormal";
			this.lbNormal.Size = new System.Drawing.Size(116, 16);
			this.lbNormal.TabIndex = 3;
			this.lbNormal.Text = "Normal text here";
			// 
			// lbHover
			// 
			this.lbHover.BackColor = System.Drawing.Color.Transparent;
			this.lbHover.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbHover.Location = new System.Drawing.Point(128, 4);
			this.lbHover.Name = "lbHover";
			this.lbHover.Size = new System.Drawing.Size(128, 16);
			this.lbHover.TabIndex = 2;
			this.lbHover.Text = "This is the hover color";
			// 
			// lbLink
			// 
			this.lbLink.BackColor = System.Drawing.Color.Transparent;
			this.lbLink.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbLink.Location = new System.Drawing.Point(4, 4);
			this.lbLink.Name = "lbLink";
			this.lbLink.Size = new System.Drawing.Size(116, 16);
			this.lbLink.TabIndex = 1;
			this.lbLink.Text = "This is the link color";
			// 
			// lbP
			// 
			this.lbP.BackColor = System.Drawing.SystemColors.Control;
			this.lbP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbP.ForeColor = System.Drawing.SystemColors.Control;
			this.lbP.Location = new System.Drawing.Point(1, 1);
			this.lbP.Name = "lbP";
			this.lbP.Size = new System.Drawing.Size(290, 36);
			this.lbP.TabIndex = 0;
			this.lbP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CtlColorPreview
			// 
			this.Controls.Add(this.pnlP);
			this.Controls.Add(this.pnlH2);
			this.Controls.Add(this.pnlH1);
			this.Controls.Add(this.lbSample);
			this.Name = "CtlColorPreview";
			this.Size = new System.Drawing.Size(300, 115);
			this.pnlH1.ResumeLayout(false);
			this.pnlH2.ResumeLayout(false);
			this.pnlP.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
