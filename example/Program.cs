/*
 * Shows one Rod9 per command-line argument in an auto-sized form, with the leftmost argument at
 * the highest order, and prints every rod value change to the console.
 */
namespace Abacus {
	using System;
	using System.Windows.Forms;

	public class Program {
		[STAThread]
		public static void Main (string[] args) { // one rod a value, the rightmost of order 0
			Form form = new Form();
			form.AutoSize = true;
			for (int i = 0; i < args.Length; i++) {
				Rod9 rod = new Rod9();
				// With three arguments, the first rod gets order 2 and the last gets order 0.
				rod.order = args.Length - 1 - i;
				rod.Left = i * rod.Width;
				rod.OnValueChanged += new Rod9.ValueChangedHandler(valueChanged);
				form.Controls.Add(rod);
				rod.setValue(int.Parse(args[i]));
			}
			Application.Run(form);
		}

		private static void valueChanged (object rod, int order, int value) {
			Console.WriteLine("rod " + order + " = " + value);
		}
	}
}
