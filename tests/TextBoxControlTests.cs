/*
 * These xUnit tests drive a shown TextBoxControl and check its drop-down calculator, its keyboard
 * filter and its placeholder handling. Host shows a form holding the control and a second button,
 * finds the control's inner parts by name, and simulates clicks, key presses and loss of focus.
 * Most Host calls then pump the message loop with Application.DoEvents, so queued events run
 * before the assertions. Each test builds its own Host in a using block, and test parallelization
 * is turned off for the whole assembly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TextBoxControl.Tests
{
	/// <summary>
	/// 一个显示出来的窗体，承载控件和另一个按钮（用来让焦点离开控件）。
	/// </summary>
	sealed class Host : IDisposable
	{
		public readonly Form Form = new Form();
		public readonly TextBoxControl Box = new TextBoxControl();
		public readonly Button Other = new Button();

		public Host()
		{
			this.Other.Location = new Point(150, 0);
			this.Form.Controls.Add(this.Box);
			this.Form.Controls.Add(this.Other);
			// The form must be shown before a child control's Visible can report true, so
			// PanelShown depends on this.
			this.Form.Show();
			Application.DoEvents();
		}

		public Control Part(string name)
		{
			// The search also covers nested children and takes the first match. A missing name
			// gives an empty array, and indexing it throws.
			return this.Box.Controls.Find(name, true)[0];
		}

		public TextBox Entry
		{
			get { return (TextBox)this.Part("textBox1"); }
		}

		public bool PanelShown
		{
			get { return this.Part("panel1").Visible; }
		}

		/// <summary>
		/// 依次单击面板上的按钮。
		/// </summary>
		public void Press(params string[] names)
		{
			foreach (string name in names)
				((Button)this.Part(name)).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// 单击图片 B_1 或 pictureBox1。
		/// </summary>
		public void ClickPicture(string name)
		{
			// OnClick is protected, so reflection calls it to raise Click on the picture without
			// any mouse input.
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.Part(name), new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>
		/// 在文本框中按一个键，返回它是否被拦下。
		/// </summary>
		public bool KeyHandled(char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			// OnKeyPress runs the KeyPress handlers at once on this same args object, so Handled
			// reads back whatever they set, and no DoEvents is needed.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.Entry, new object[] { e });
			return e.Handled;
		}

		public void Leave()
		{
			// Moving focus to the other button takes focus off the control, and its leave handling
			// runs during DoEvents.
			this.Other.Focus();
			Application.DoEvents();
		}

		public void Dispose()
		{
			// Disposing the form also disposes its child controls, including Box and Other.
			this.Form.Dispose();
		}
	}

	public class TextBoxControlTests
	{
		[Fact]
		public void PictureOpensAndClosesTheCalculator()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				Assert.True(host.PanelShown);
				// Opening the panel grows the control to 140 pixels, and closing it shrinks the
				// control back to 21.
				Assert.Equal(140, host.Box.Height);
				host.ClickPicture("B_1");
				Assert.False(host.PanelShown);
				Assert.Equal(21, host.Box.Height);
				Assert.Equal("0.00", host.Entry.Text);

				host.ClickPicture("B_1");
				// Clicking pictureBox1 closes the panel too, as does moving focus away below.
				host.ClickPicture("pictureBox1");
				Assert.False(host.PanelShown);
				Assert.Equal(21, host.Box.Height);

				host.ClickPicture("B_1");
				host.Leave();
				Assert.False(host.PanelShown);
				Assert.Equal(21, host.Box.Height);
			}
		}

		[Fact]
		public void KeysBuildTheNumber()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				host.Press("B_N1", "B_N2", "B_D", "B_N5", "B_D");
				// The second B_D is ignored because a point is already there: 1, 12, 12., 12.5,
				// 12.5.
				Assert.Equal("12.5", host.Entry.Text);

				host.Press("B_Cancel");
				Assert.Equal("0", host.Entry.Text);
				host.Press("B_N0", "B_N5");
				// B_Cancel gives 0, and a digit then replaces that lone 0 instead of following it:
				// 0, 0, 5.
				Assert.Equal("5", host.Entry.Text);
				host.Press("B_Cancel", "B_D", "B_N5");
				Assert.Equal("0.5", host.Entry.Text);
				host.Press("B_J", "B_D");
				// After B_J the next entry starts fresh, so a point alone gives 0.
				Assert.Equal("0.", host.Entry.Text);

				// 归零也去掉待算的运算符。
				host.Press("B_JJ", "B_Cancel", "B_N7", "B_ok");
				Assert.Equal("7", host.Entry.Text);
			}
		}

		[Fact]
		public void DeleteRemovesTheCharacterBeforeTheCaret()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				host.Press("B_N1", "B_N2", "B_N3");
				host.Entry.SelectionStart = 2;
				host.Press("B_B");
				// With the caret at 2 in 123, the 2 before it is removed, and the caret moves back
				// to 1.
				Assert.Equal("13", host.Entry.Text);
				Assert.Equal(1, host.Entry.SelectionStart);

				host.Entry.SelectionStart = 0;
				host.Press("B_B");
				// At position 0 no character comes before the caret, so nothing changes.
				Assert.Equal("13", host.Entry.Text);

				host.Entry.SelectionStart = 2;
				host.Press("B_B");
				host.Entry.SelectionStart = 1;
				host.Press("B_B");
				// Removing both remaining characters leaves 0, not an empty entry.
				Assert.Equal("0", host.Entry.Text);
			}
		}

		[Fact]
		public void OperatorsChainLeftToRightAndOkCloses()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				host.Press("B_N2", "B_J", "B_N3", "B_C", "B_N4", "B_ok");
				// (2 + 3) × 4 = 20, so operators apply in the order entered. B_ok writes the
				// result to both Entry and Box.Text and closes the panel.
				Assert.Equal("20", host.Entry.Text);
				Assert.Equal("20", host.Box.Text);
				Assert.False(host.PanelShown);
				Assert.Equal(21, host.Box.Height);

				// 键盘只输入一个小数点，按作 0。
				host.ClickPicture("B_1");
				host.Entry.Text = ".";
				host.Press("B_J", "B_N5", "B_ok");
				Assert.Equal("5", host.Entry.Text);
			}
		}

		[Fact]
		public void DivisionGivesZeroForAZeroOperand()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				host.Press("B_N9", "B_JJ", "B_N1", "B_CC", "B_N2", "B_ok");
				// (9 − 1) ÷ 2 = 4.
				Assert.Equal("4", host.Entry.Text);
				host.ClickPicture("B_1");
				host.Press("B_Cancel", "B_N5", "B_CC", "B_N0", "B_ok");
				// Dividing 5 by 0 is expected to give 0 rather than an error.
				Assert.Equal("0", host.Entry.Text);
			}
		}

		[Fact]
		public void ReopeningStartsWithNoPendingOperator()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				host.Press("B_N2", "B_J", "B_N3", "B_ok");
				host.ClickPicture("B_1");
				host.Press("B_C", "B_N4", "B_ok");
				// The earlier result 5 is multiplied by 4, so no operator from before the
				// reopening is still pending.
				Assert.Equal("20", host.Entry.Text);
			}
		}

		[Fact]
		public void KeyboardLetsOnlyANumberThrough()
		{
			using (Host host = new Host())
			{
				Assert.False(host.KeyHandled('7'));
				Assert.False(host.KeyHandled('.'));
				Assert.False(host.KeyHandled('\b'));
				Assert.True(host.KeyHandled('a'));
				host.Entry.Text = "1.5";
				// Digits, a point and backspace pass through, but a letter is stopped, and so is a
				// second point once the text holds one.
				Assert.True(host.KeyHandled('.'));
			}
		}

		[Fact]
		public void EnteringClearsAndLeavingRestoresThePlaceholder()
		{
			using (Host host = new Host())
			{
				host.Leave();
				Assert.Equal("0.00", host.Entry.Text);
				host.Entry.Focus();
				Application.DoEvents();
				// Leaving an empty entry restores 0.00, and focusing it again clears that
				// placeholder.
				Assert.Equal("", host.Entry.Text);
			}
		}

		[Fact]
		public void HostReadsTheResultAndKillResets()
		{
			using (Host host = new Host())
			{
				host.ClickPicture("B_1");
				host.Press("B_N1", "B_N2", "B_J", "B_N3", "B_ok");
				Assert.Equal("15", host.Entry.Text);
				Assert.Equal("15", host.Box.Text);
				host.Box.kill();
				// kill puts the placeholder back, and setting Box.Text writes straight into the
				// entry.
				Assert.Equal("0.00", host.Entry.Text);
				host.Box.Text = "12.5";
				Assert.Equal("12.5", host.Entry.Text);
			}
		}

		[Fact]
		public void LeavingWithTextThatIsNoNumberWarnsAndClears()
		{
			using (Host host = new Host())
			{
				int closed = 0;
				// Any open form other than the host's is counted as the warning. This Timer ticks
				// on the UI thread, so it can close that form while it is open.
				Timer timer = new Timer();
				timer.Interval = 200;
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
						if (form != host.Form)
						{
							form.Close();
							closed++;
							break;
						}
				};
				timer.Start();

				// 面板打开时不检查。
				host.ClickPicture("B_1");
				host.Entry.Text = "12a";
				host.Leave();
				Assert.Equal("12a", host.Entry.Text);
				// No warning form appeared, so closed is still 0.
				Assert.Equal(0, closed);

				host.Entry.Focus();
				Application.DoEvents();
				host.Leave();
				timer.Stop();
				// With the panel closed, leaving with 12a brings up exactly one other form and
				// empties the entry.
				Assert.Equal(1, closed);
				Assert.Equal("", host.Entry.Text);
			}
		}
	}
}
