/*
 * Runs the program, clicks its first button once the window idles, checks the title and text box,
 * and exits with the failure count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
class Test {
	static int Main() {
		string title = null, motto = null;
		EventHandler shown = null;
		shown = (s, e) => {
			// Unhooks itself so later idle ticks don't click again.
			Application.Idle -= shown;
			var f = Application.OpenForms[0];
			f.Controls.OfType<Button>().First().PerformClick();
			title = f.Text;
			motto = f.Controls.OfType<TextBox>().First().Text;
			f.Close();
		};
		Application.Idle += shown;
		_SmallBasicProgram._Main();
		int passed = (title == "J&Nowak Motto na dzis ! " ? 1 : 0) + (motto.EndsWith(" !") ? 1 : 0);
		Console.WriteLine($"{passed} passed, {2 - passed} failed");
		return 2 - passed;
	}
}
