namespace Abacus {
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class Bead : System.Windows.Forms.UserControl {
		public int order;
		public bool isEarthBead = true;
		public int beamPosition;
		public bool counted;

		public event EventHandler BeadClicked;

		/// <summary>
		/// The Top at which the bead rests: a counted bead lies against the beam, behind the
		/// counted beads of lower order; an uncounted one lies one bead height further away.
		/// </summary>
		public int getFinalPosition () {
			int distance = (order + (counted ? 0 : 1)) * Height;
			return isEarthBead ? beamPosition + distance : beamPosition - distance;
		}

		public int getMoveDistance () { // one tick's step, never past the final position
			int distance = getFinalPosition() - Top;
			return Math.Sign(distance) * Math.Min(Math.Abs(distance), 2);
		}

		protected override void OnClick (EventArgs e) {
			base.OnClick(e);
			if (BeadClicked != null)
				BeadClicked(this, e);
		}

		protected override void OnPaint (PaintEventArgs e) {
			base.OnPaint(e);
			e.Graphics.FillEllipse(Brushes.SaddleBrown, 0, 0, Width - 1, Height - 1);
		}
	}
}
