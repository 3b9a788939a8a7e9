/*
 * Builds a 480 by 480 blue window with a heading, a text box and a button. Each button click picks
 * a random motto, shows it in the text box and plays a short tune. The static fields carry the
 * control names from _Main to the click handler.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
internal sealed class _SmallBasicProgram {
	static Primitive tbxodpowiedz;
	static Primitive btngenerator;
	static Primitive wyl;
	internal static void _Main() {
		SmallBasicApplication.BeginProgram();
		GraphicsWindow.Width = (Primitive)(480);
		GraphicsWindow.Height = (Primitive)(480);
		GraphicsWindow.BackgroundColor = (Primitive)("#0000FF ");
		GraphicsWindow.Title = (Primitive)("J&Nowak Motto na dzis ! ");
		GraphicsWindow.DrawBoundText((Primitive)(130), (Primitive)(20), (Primitive)(330), (Primitive)(" Motto na dzisiaj ! "));
		// The returned control name is kept in a field so the click handler can write into this
		// box later.
		tbxodpowiedz = Controls.AddTextBox((Primitive)(100), (Primitive)(250));
		btngenerator = Controls.AddButton((Primitive)("Generator"), (Primitive)(100), (Primitive)(100));
		// The handler runs for any button click, but only one button exists, so it never checks
		// which button was pressed.
		Controls.ButtonClicked += new SmallBasicCallback(losowanie);
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}
	internal static void losowanie() {
		// GetRandomNumber(9) returns a whole number from 1 to 9, so exactly one branch below sets
		// the text; for example, 4 shows "Nie Grzesz Rano !".
		wyl = Math.GetRandomNumber(9);
		if (((Primitive)(wyl) == (Primitive)(1))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Im Dalej Tym Gorzej !"));
		}
		if (((Primitive)(wyl) == (Primitive)(2))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Prawie Dobrze !"));
		}
		if (((Primitive)(wyl) == (Primitive)(3))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Byc Moze jest Lepiej !"));
		}
		if (((Primitive)(wyl) == (Primitive)(4))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Nie Grzesz Rano !"));
		}
		if (((Primitive)(wyl) == (Primitive)(5))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)(" Grzesz Codziennie !"));
		}
		if (((Primitive)(wyl) == (Primitive)(6))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Im Dalej Tym Lepiej !"));
		}
		if (((Primitive)(wyl) == (Primitive)(7))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Prawie Dobrze Wyszlo !"));
		}
		if (((Primitive)(wyl) == (Primitive)(8))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Byc czy Miec Lepiej !"));
		}
		if (((Primitive)(wyl) == (Primitive)(9))) {
			Controls.SetTextBoxText((Primitive)tbxodpowiedz, (Primitive)("Nie spij mocno Rano !"));
		}
		// The tune plays on every click, after the text box has been updated.
		Sound.PlayMusic("O5 C8 C8 G8 G8 A8 G4 F8 F8 E8 E8 D8 D8 C4");
	}
}
