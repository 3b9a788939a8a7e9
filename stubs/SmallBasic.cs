// Stand-in for Microsoft's Small Basic library, on Windows Forms: only what the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Microsoft.SmallBasic.Library {
	public struct Primitive {
		string v;
		public static implicit operator Primitive(string s) => new Primitive { v = s };
		public static implicit operator Primitive(int i) => i.ToString();
		public static implicit operator string(Primitive p) => p.v;
		/// <summary>
		/// Text that is not a number makes int.Parse throw here, whereas Small Basic's Primitive
		/// reads it as zero.
		/// </summary>
		public static implicit operator int(Primitive p) => int.Parse(p.v);
		public static bool operator ==(Primitive a, Primitive b) => a.v == b.v;
		public static bool operator !=(Primitive a, Primitive b) => a.v != b.v;
	}
	public delegate void SmallBasicCallback();
	public static class GraphicsWindow {
		internal static Form F = new Form();
		public static Primitive Width { set => F.Width = value; }
		public static Primitive Height { set => F.Height = value; }
		public static Primitive BackgroundColor { set => F.BackColor = ColorTranslator.FromHtml(((string)value).Trim()); }
		public static Primitive Title { set => F.Text = value; }
		/// <summary>
		/// Adds a Label control, instead of drawing the text onto the window's canvas as Small
		/// Basic does.
		/// </summary>
		public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text) =>
			F.Controls.Add(new Label { Left = x, Top = y, Width = width, Text = text });
	}
	public static class Controls {
		public static event SmallBasicCallback ButtonClicked;
		static Primitive Add(Control c, Primitive left, Primitive top) {
			c.Left = left;
			c.Top = top;
			c.Name = c.GetType().Name + GraphicsWindow.F.Controls.Count;
			GraphicsWindow.F.Controls.Add(c);
			return c.Name;
		}
		public static Primitive AddTextBox(Primitive left, Primitive top) => Add(new TextBox(), left, top);
		public static Primitive AddButton(Primitive caption, Primitive left, Primitive top) {
			var b = new Button { Text = caption };
			b.Click += (s, e) => ButtonClicked();
			return Add(b, left, top);
		}
		public static void SetTextBoxText(Primitive name, Primitive text) => GraphicsWindow.F.Controls[(string)name].Text = text;
	}
	public static class Math {
		static Random R = new Random();
		public static Primitive GetRandomNumber(Primitive max) => R.Next(max) + 1;
	}
	public static class Sound {
		// No sound device here: the notes go to standard output.
		public static void PlayMusic(Primitive notes) => Console.WriteLine((string)notes);
	}
	public static class TextWindow {
		public static void PauseIfVisible() { }
	}
	namespace Internal {
		public static class SmallBasicApplication {
			public static void BeginProgram() { }
			public static void EndProgram() => Application.Run(GraphicsWindow.F);
		}
	}
}
