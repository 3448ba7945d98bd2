/*
 * Models one abacus rod as a Windows Forms control with one heaven bead worth 5 and four earth
 * beads worth 1. Either setValue or a bead click decides which beads count, flips their counted
 * flags, queues them in beadsToMove and starts the timer. On each tick, every queued bead moves
 * one step until it reaches its final position, and the timer stops once the queue is empty. The
 * value, the label and OnValueChanged are updated at once, before the animation finishes.
 */
namespace Abacus {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class Rod9 : System.Windows.Forms.UserControl {
		public int value = 0;
		public int order;
		private int heavenBeamPosition;
		private int earthBeamPosition;
		private Bead[] heavenBeads;
		private Bead[] earthBeads;
		private ArrayList beadsToMove;
		private System.Windows.Forms.Timer timer;

		private System.ComponentModel.Container components = null;
		
		public Rod9() { // Constructor
			InitializeComponent();
			// init reads the beam's bounds, so it must run after InitializeComponent has placed
			// the controls.
			init();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null )
				components.Dispose();
			if( disposing )
				timer.Dispose();
			
			base.Dispose( disposing );
		}

		public event ValueChangedHandler OnValueChanged;

		private void init ()
		{
			beadsToMove = new ArrayList();
			timer = new System.Windows.Forms.Timer();
			timer.Interval = 11;
			timer.Tick += new EventHandler(tick);

			heavenBeamPosition = beam.Top;
			earthBeamPosition = beam.Bottom;
			
			heavenBeads = new Bead[]{beadHeaven5};
			for (int i = 0; i < heavenBeads.Length; i++) {
				heavenBeads[i].order = i;
				heavenBeads[i].isEarthBead = false;
				// A heaven bead's beamPosition is the beam's top minus the bead's height, so it
				// sits just above the beam; earth beads use the beam's bottom instead.
				heavenBeads[i].beamPosition = heavenBeamPosition - heavenBeads[i].Height; 
			}
			
			earthBeads = new Bead[]{beadEarth1, beadEarth2, beadEarth3, beadEarth4};
			for (int i = 0; i < earthBeads.Length; i++) {
				earthBeads[i].order = i;
				earthBeads[i].beamPosition = earthBeamPosition;
			}
		}

		/// <summary>
		/// Runs on the control's thread every 11 ms and moves each queued bead one step until its Top
		/// equals its final position.
		/// </summary>
		private void tick (object source, EventArgs e) {
			// Iterates over a copy, because removing from the ArrayList while enumerating it
			// directly would throw.
			foreach (Bead bead in beadsToMove.ToArray()) {
				if (bead.Top == bead.getFinalPosition()) { // finished moving
					beadsToMove.Remove(bead);
				} else {
					bead.Top += bead.getMoveDistance();
				}
			}
			if (beadsToMove.Count == 0) {
				timer.Stop();
				beadsToMove.Clear();
			}
		}

		public delegate void ValueChangedHandler(object rod, int order, int value);


		public void setValue (int newValue) { // 0 <= newValue <= 9
			value = newValue;
			
			if (newValue >= 5) {
				// The heaven bead is queued in both branches; if it is already in place, tick
				// simply drops it.
				beadsToMove.Add(heavenBeads[0]);
				heavenBeads[0].counted = true;
			} else {
				beadsToMove.Add(heavenBeads[0]);
				heavenBeads[0].counted = false;
			}
			
			if (newValue >= 5) 
				newValue -= 5;

			moveBeads (earthBeads, newValue);
			
			timer.Start();

			displayValue.Text = value.ToString();
			if (OnValueChanged != null)
				OnValueChanged(this, order, value);
		}
		
		private void moveBeads (Bead[] beads, int newValue) {
			int i = 0;
			// Assumes counted beads fill the row from index 0. Raising 1 to 3 re-queues beads[0],
			// then counts beads[1] and beads[2]; lowering walks back from the last bead.
			while (getUsedBeads(beads) < newValue) {
				beads[i].counted = true;
				beadsToMove.Add(beads[i++]);
			}
			i = beads.Length - 1;
			while (getUsedBeads(beads) > newValue) {
				beads[i].counted = false;
				beadsToMove.Add(beads[i--]);
			}
		}
		
		private int getUsedBeads (Bead[] row) {
			int count = 0;
			foreach (Bead bead in row) {
				if (bead.counted) count++;
			}
			return count;
		}
		
		private void moveClickedBeads (Bead selectedBead) {
			Bead[] beadsArr = selectedBead.isEarthBead ? earthBeads : heavenBeads;
			int beadValue = selectedBead.isEarthBead ? 1 : 5;

			if (!selectedBead.counted) {
				foreach (Bead bead in beadsArr) {
					// If only order 0 counts and the uncounted bead of order 2 is clicked, orders
					// 1 and 2 become counted and value rises by 2.
					if (bead.order <= selectedBead.order && !bead.counted) {
						bead.counted = true;
						value += beadValue;
						beadsToMove.Add(bead);
					}
				}
			} else {
				foreach (Bead bead in beadsArr) {
					if (bead.order >= selectedBead.order && bead.counted) {
						bead.counted = false;
						value -= beadValue;
						beadsToMove.Add(bead);
					}
				}
			}
			
			timer.Start();
			displayValue.Text = value.ToString();
			if (OnValueChanged != null)
				OnValueChanged(this, order, value);
		}

		private void bead_BeadClicked(object sender, System.EventArgs e) {
			moveClickedBeads((Bead)sender);
		}
	}
}
