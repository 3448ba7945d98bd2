/*
 * Drives Rod9 through its named bead controls and its displayValue label, reading bead states as a
 * five-character string. Clicks are raised by invoking Control.OnClick through reflection, so no
 * mouse is needed. The last test pumps messages so that beads animate, then checks where they come
 * to rest and which thread moved them.
 */
namespace Abacus {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	public class Rod9Tests {
		/// <summary>
		/// This order sets the characters that counted builds, with the heaven bead first.
		/// </summary>
		static string[] names = { "beadHeaven5", "beadEarth1", "beadEarth2", "beadEarth3", "beadEarth4" };

		static Bead bead (Rod9 rod, string name) {
			return (Bead)rod.Controls[name];
		}

		static void click (Bead bead) { // as Windows Forms hands a click to the control
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bead, new object[] { EventArgs.Empty });
		}

		static string counted (Rod9 rod) {
			string s = "";
			foreach (string name in names)
				s += bead(rod, name).counted ? "1" : "0";
			return s;
		}

		[Fact]
		public void setValueSplitsTheValueAndShowsIt () {
			Rod9 rod = new Rod9();
			rod.setValue(4);
			Assert.Equal("01111", counted(rod));
			rod.setValue(7); // the heaven bead takes 5, earth beads clear from the high end
			// 7 is the heaven bead's 5 plus two earth beads.
			Assert.Equal("11100", counted(rod));
			Assert.Equal(7, rod.value);
			Assert.Equal("7", rod.Controls["displayValue"].Text);
			rod.setValue(1);
			Assert.Equal("01000", counted(rod));
		}

		[Fact]
		public void clickMovesBeadsAndEveryChangeReachesTheListener () {
			Rod9 rod = new Rod9();
			rod.order = 2;
			List<string> heard = new List<string>();
			rod.OnValueChanged += delegate (object sender, int order, int value) { heard.Add(order + "=" + value); };
			rod.setValue(1);
			click(bead(rod, "beadEarth3")); // counts the uncounted beads up to it
			Assert.Equal("01110", counted(rod));
			// Counting the heaven bead adds 5, taking the value from 3 to 8.
			click(bead(rod, "beadHeaven5"));
			click(bead(rod, "beadEarth2")); // drops it and the counted beads beyond it
			// Only earth bead 1 stays counted beside the heaven bead, so 5 + 1 = 6.
			Assert.Equal("11000", counted(rod));
			Assert.Equal("6", rod.Controls["displayValue"].Text);
			// setValue is reported as well as every click, each with the rod's order of 2.
			Assert.Equal(new[] { "2=1", "2=3", "2=8", "2=6" }, heard);
		}

		[Fact]
		public void rodWithoutListenerTakesSetValueAndClick () {
			Rod9 rod = new Rod9();
			rod.setValue(3);
			click(bead(rod, "beadEarth1"));
			// With three earth beads counted, clicking the first drops all three, which leaves 0.
			Assert.Equal(0, rod.value);
		}

		[Fact]
		public void beadsComeToRestAtTheirPlaces () {
			Rod9 rod = new Rod9();
			Form form = new Form();
			form.Controls.Add(rod);
			List<int> threads = new List<int>();
			foreach (string name in names)
				bead(rod, name).LocationChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
			rod.setValue(5); // before the rod has a window, as a host sets its rods up
			Thread.Sleep(100);
			form.Show();
			// Each bead's two resting Tops differ by one bead height of 22: the heaven bead rests
			// at 48 when counted and 26 when not, and earth bead 1 rests at 80 when counted and
			// 102 when not.
			Dictionary<int, int[]> places = new Dictionary<int, int[]> { // heaven, earth 1-4
				{ 7, new[] { 48, 80, 102, 146, 168 } }, { 2, new[] { 26, 80, 102, 146, 168 } },
				{ 9, new[] { 48, 80, 102, 124, 146 } }, { 0, new[] { 26, 102, 124, 146, 168 } } };
			foreach (int value in new[] { 7, 2, 9, 0 }) {
				rod.setValue(value);
				Stopwatch watch = Stopwatch.StartNew();
				// Pumps messages for 1.5 seconds so the beads' stepwise moves, at most 2 pixels a
				// step, can finish.
				while (watch.ElapsedMilliseconds < 1500) {
					Application.DoEvents();
					Thread.Sleep(5);
				}
				for (int i = 0; i < names.Length; i++) {
					Assert.Equal(places[value][i], bead(rod, names[i]).Top);
					Assert.Equal(22, bead(rod, names[i]).Height);
				}
			}
			Assert.All(threads, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id)); // beads move on the rod's thread
			form.Close();
		}
	}
}
