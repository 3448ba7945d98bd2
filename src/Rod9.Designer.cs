namespace Abacus {
	using System;
	partial class Rod9 {
		private System.Windows.Forms.Label displayValue;
		private Bead beadEarth3;
		private Bead beadEarth4;
		private Bead beadEarth2;
		private Bead beadEarth1;
		private Bead beadHeaven5;
		private System.Windows.Forms.PictureBox topBeam;
		private System.Windows.Forms.PictureBox beam;
		private System.Windows.Forms.PictureBox centerRod;

		#region Designer generated code
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Rod9));
			this.centerRod = new System.Windows.Forms.PictureBox();
			this.beam = new System.Windows.Forms.PictureBox();
			this.beadHeaven5 = new Bead();
			this.beadEarth1 = new Bead();
			this.beadEarth2 = new Bead();
			this.beadEarth4 = new Bead();
			this.beadEarth3 = new Bead();
			this.topBeam = new System.Windows.Forms.PictureBox();
			this.displayValue = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// centerRod
			// 
			this.centerRod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.centerRod.BackColor = System.Drawing.Color.DimGray;
			this.centerRod.Image = ((System.Drawing.Image)(resources.GetObject("centerRod.Image")));
			this.centerRod.Location = new System.Drawing.Point(13, 26);
			this.centerRod.Name = "centerRod";
			this.centerRod.Size = new System.Drawing.Size(8, 164);
			this.centerRod.TabIndex = 1;
			this.centerRod.TabStop = false;
			// 
			// beam
			// 
			this.beam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.beam.BackColor = System.Drawing.Color.Gray;
			this.beam.Location = new System.Drawing.Point(0, 70);
			this.beam.Name = "beam";
			this.beam.Size = new System.Drawing.Size(40, 10);
			this.beam.TabIndex = 3;
			this.beam.TabStop = false;
			// 
			// beadHeaven5
			// 
			this.beadHeaven5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.beadHeaven5.Location = new System.Drawing.Point(0, 26);
			this.beadHeaven5.Name = "beadHeaven5";
			this.beadHeaven5.Size = new System.Drawing.Size(34, 22);
			this.beadHeaven5.TabIndex = 7;
			this.beadHeaven5.BeadClicked += new System.EventHandler(this.bead_BeadClicked);
			// 
			// beadEarth1
			// 
			this.beadEarth1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.beadEarth1.Location = new System.Drawing.Point(0, 102);
			this.beadEarth1.Name = "beadEarth1";
			this.beadEarth1.Size = new System.Drawing.Size(34, 22);
			this.beadEarth1.TabIndex = 8;
			this.beadEarth1.BeadClicked += new System.EventHandler(this.bead_BeadClicked);
			// 
			// beadEarth2
			// 
			this.beadEarth2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.beadEarth2.Location = new System.Drawing.Point(0, 124);
			this.beadEarth2.Name = "beadEarth2";
			this.beadEarth2.Size = new System.Drawing.Size(34, 22);
			this.beadEarth2.TabIndex = 9;
			this.beadEarth2.BeadClicked += new System.EventHandler(this.bead_BeadClicked);
			// 
			// beadEarth4
			// 
			this.beadEarth4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.beadEarth4.Location = new System.Drawing.Point(0, 168);
			this.beadEarth4.Name = "beadEarth4";
			this.beadEarth4.Size = new System.Drawing.Size(34, 22);
			this.beadEarth4.TabIndex = 10;
			this.beadEarth4.BeadClicked += new System.EventHandler(this.bead_BeadClicked);
			// 
			// beadEarth3
			// 
			this.beadEarth3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.beadEarth3.Location = new System.Drawing.Point(0, 146);
			this.beadEarth3.Name = "beadEarth3";
			this.beadEarth3.Size = new System.Drawing.Size(34, 22);
			this.beadEarth3.TabIndex = 11;
			this.beadEarth3.BeadClicked += new System.EventHandler(this.bead_BeadClicked);
			// 
			// topBeam
			// 
			this.topBeam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.topBeam.BackColor = System.Drawing.Color.Gray;
			this.topBeam.Location = new System.Drawing.Point(0, 16);
			this.topBeam.Name = "topBeam";
			this.topBeam.Size = new System.Drawing.Size(40, 10);
			this.topBeam.TabIndex = 12;
			this.topBeam.TabStop = false;
			// 
			// displayValue
			// 
			this.displayValue.BackColor = System.Drawing.Color.Transparent;
			this.displayValue.Location = new System.Drawing.Point(5, 0);
			this.displayValue.Name = "displayValue";
			this.displayValue.Size = new System.Drawing.Size(25, 16);
			this.displayValue.TabIndex = 13;
			this.displayValue.Text = "0";
			this.displayValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Rod9
			// 
			this.Controls.Add(this.topBeam);
			this.Controls.Add(this.beadEarth3);
			this.Controls.Add(this.beadEarth4);
			this.Controls.Add(this.beadEarth2);
			this.Controls.Add(this.beadEarth1);
			this.Controls.Add(this.beadHeaven5);
			this.Controls.Add(this.beam);
			this.Controls.Add(this.centerRod);
			this.Controls.Add(this.displayValue);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Name = "Rod9";
			this.Size = new System.Drawing.Size(34, 190);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
