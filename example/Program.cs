/*
 * Shows a form with one TextBoxControl beside a button and a label, and Application.Run keeps that
 * form open until it is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Example
{
	/// <summary>
	/// 示例：一个窗体承载 TextBoxControl，按钮把控件的 Text 写到标签上。
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Form form = new Form();
			form.Text = "TextBoxControl";
			TextBoxControl.TextBoxControl box = new TextBoxControl.TextBoxControl();
			box.Name = "box";
			box.Location = new Point(12, 12);
			Button read = new Button();
			read.Name = "read";
			read.Text = "Text";
			read.Location = new Point(140, 12);
			Label shown = new Label();
			shown.Name = "shown";
			shown.Location = new Point(140, 44);
			// The handler reads box.Text when the button is clicked, so the label shows the
			// control's current value, not its startup value.
			read.Click += delegate { shown.Text = box.Text; };
			form.Controls.Add(box);
			form.Controls.Add(read);
			form.Controls.Add(shown);
			Application.Run(form);
		}
	}
}
