/*
 * Shows one colour as a square with an ID number on it, and below it the hex code and the red,
 * green and blue values. Setting Color repaints the square and rewrites all four readouts
 * together. Clicking the number raises ColorClicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ColorSlider
{
	/// <summary>
	/// Summary description for CtlColorSwatch.
	/// </summary>
	public class CtlColorSwatch : System.Windows.Forms.UserControl
	{
		public event EventHandler ColorClicked;
		private System.Windows.Forms.Panel pnlColor;
		private System.Windows.Forms.Label lbID;
		private System.Windows.Forms.Label lbHex;
		private System.Windows.Forms.Label lbRed;
		private System.Windows.Forms.Label lbGreen;
		private System.Windows.Forms.Label lbBlue;
		private System.Windows.Forms.Panel pnlControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Color is set after InitializeComponent so that the square and readouts start out
		/// matching each other. Without it the square would be Coral while the labels show white.
		/// </summary>
		public CtlColorSwatch()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set defaults
			Color = Color.White;
		}

		/// <summary>
		/// Reads the number back by parsing the label text. It round-trips because the setter
		/// writes the number with ToString.
		/// </summary>
		public int ID
		{
			get
			{
				return Convert.ToInt32(lbID.Text);
			}
			set
			{
				lbID.Text = value.ToString();
			}

		}
		public Color Color
		{
			get
			{
				return pnlColor.BackColor;
			}
			set
			{
				pnlColor.BackColor = value;

				// Create HEX string
				string red	= string.Format("{0:X}", value.R);
				string green= string.Format("{0:X}", value.G);
				string blue	= string.Format("{0:X}", value.B);

				// Each channel is padded to two hex digits. For example, the colour (10, 255, 0)
				// gives "A", "FF" and "0", which become "#0AFF00". The alpha channel is not shown.
				lbHex.Text	= "#" + red.PadLeft(2, '0') + green.PadLeft(2, '0') + blue.PadLeft(2, '0');
				lbRed.Text	= string.Format("R: {0}", value.R);
				lbGreen.Text= string.Format("G: {0}", value.G);
				lbBlue.Text	= string.Format("B: {0}", value.B);
			}
		}

		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		protected void OnColorClicked(EventArgs e)
		{
			if (ColorClicked != null)
				ColorClicked(this, e);
		}

		/// <summary>
		/// lbID fills the colour square, so a click anywhere inside its border raises the event.
		/// Clicks on the readouts below do not.
		/// </summary>
		private void lbID_Click(object sender, System.EventArgs e)
		{
			OnColorClicked(new EventArgs());
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.pnlControl = new System.Windows.Forms.Panel();
			this.lbBlue = new System.Windows.Forms.Label();
			this.lbGreen = new System.Windows.Forms.Label();
			this.lbRed = new System.Windows.Forms.Label();
			this.lbHex = new System.Windows.Forms.Label();
			this.pnlColor = new System.Windows.Forms.Panel();
			this.lbID = new System.Windows.Forms.Label();
			this.pnlControl.SuspendLayout();
			this.pnlColor.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlControl
			// 
			this.pnlControl.BackColor = System.Drawing.SystemColors.Control;
			this.pnlControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlControl.Controls.Add(this.lbBlue);
			this.pnlControl.Controls.Add(this.lbGreen);
			this.pnlControl.Controls.Add(this.lbRed);
			this.pnlControl.Controls.Add(this.lbHex);
			this.pnlControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlControl.Location = new System.Drawing.Point(0, 68);
			this.pnlControl.Name = "pnlControl";
			this.pnlControl.Size = new System.Drawing.Size(70, 88);
			this.pnlControl.TabIndex = 0;
			// 
			// lbBlue
			// 
			this.lbBlue.BackColor = System.Drawing.SystemColors.Control;
			this.lbBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbBlue.ForeColor = System.Drawing.Color.Gray;
			this.lbBlue.Location = new System.Drawing.Point(0, 66);
			this.lbBlue.Name = "lbBlue";
			this.lbBlue.Size = new System.Drawing.Size(70, 22);
			this.lbBlue.TabIndex = 3;
			this.lbBlue.Text = "B: 255";
			this.lbBlue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbGreen
			// 
			this.lbGreen.BackColor = System.Drawing.SystemColors.Control;
			this.lbGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbGreen.ForeColor = System.Drawing.Color.Gray;
			this.lbGreen.Location = new System.Drawing.Point(0, 44);
			this.lbGreen.Name = "lbGreen";
			this.lbGreen.Size = new System.Drawing.Size(70, 22);
			this.lbGreen.TabIndex = 2;
			this.lbGreen.Text = "G: 255";
			this.lbGreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbRed
			// 
			this.lbRed.BackColor = System.Drawing.SystemColors.Control;
			this.lbRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbRed.ForeColor = System.Drawing.Color.Gray;
			this.lbRed.Location = new System.Drawing.Point(0, 22);
			this.lbRed.Name = "lbRed";
			this.lbRed.Size = new System.Drawing.Size(70, 22);
			this.lbRed.TabIndex = 1;
			this.lbRed.Text = "R: 255";
			this.lbRed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbHex
			// 
			this.lbHex.BackColor = System.Drawing.SystemColors.Control;
			this.lbHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbHex.ForeColor = System.Drawing.Color.Gray;
			this.lbHex.Location = new System.Drawing.Point(0, 0);
			this.lbHex.Name = "lbHex";
			this.lbHex.Size = new System.Drawing.Size(70, 22);
			this.lbHex.TabIndex = 0;
			this.lbHex.Text = "#FFFFFF";
			this.lbHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlColor
			// 
			this.pnlColor.BackColor = System.Drawing.Color.Coral;
			this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlColor.Controls.Add(this.lbID);
			this.pnlColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlColor.Location = new System.Drawing.Point(0, 0);
			this.pnlColor.Name = "pnlColor";
			this.pnlColor.Size = new System.Drawing.Size(70, 70);
			this.pnlColor.TabIndex = 2;
			// 
			// lbID
			// 
			this.lbID.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbID.Location = new System.Drawing.Point(0, 0);
			this.lbID.Name = "lbID";
			this.lbID.Size = new System.Drawing.Size(68, 68);
			this.lbID.TabIndex = 0;
			this.lbID.Text = "1";
			this.lbID.Click += new System.EventHandler(this.lbID_Click);
			// 
			// CtlColorSwatch
			// 
			this.Controls.Add(this.pnlColor);
			this.Controls.Add(this.pnlControl);
			this.Name = "CtlColorSwatch";
			this.Size = new System.Drawing.Size(70, 156);
			this.pnlControl.ResumeLayout(false);
			this.pnlColor.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
