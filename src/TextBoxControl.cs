/*
 * A numeric text box with a drop-down calculator keypad: the user types a number, or opens the
 * keypad with the image beside the box and builds it with digit, point, operator and equals
 * buttons. The field Str holds the operand being entered. Every write to the inner text box raises
 * its TextChanged handler, which copies the trimmed text back into Str and strips leading zeros,
 * so Str and the display stay in step. Operator buttons finish any pending operation, move Str
 * into v1 and record the operator code, and equals computes v1 with the current entry. The control
 * collapses to a 21-pixel row and grows to 140 while the keypad shows, with "0.00" as the
 * empty-value placeholder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TextBoxControl
{
	/// <summary>
	/// TextBoxControl 的摘要说明。
	/// </summary>
	public partial class TextBoxControl : System.Windows.Forms.UserControl
	{
		#region "---自定义函数"
        /// <summary>
        /// ReadOnly(true) only locks the property grid; code can still assign through the setter.
        /// </summary>
        [Category("版本信息"), Description("版本信息 Version Information"), ReadOnly(true), DefaultValue("1.2"), Browsable(true)]
        public string ControlVer
        {
            set { _appVer = value; }
            get { return _appVer; }
        }

        [Category("版本信息"), Description("控件名称 Control Name"), ReadOnly(true), DefaultValue("Text Box Control"), Browsable(true)]
        public string ControlName
        {
            set { _appname = value; }
            get { return _appname; }
        }

        /// <summary>
        /// Operand being typed; right after an operator press it is empty while the box still shows
        /// the previous value.
        /// </summary>
        string Str = "";

		/// <summary>
		/// Hides the inherited Text; the getter returns Str, so just after an operator button it
		/// gives an empty string.
		/// </summary>
		[Category("自定义属性"),Description("Text"),ReadOnly(false),DefaultValue(""),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string Text
		{
			get
			{
				return Str;
			}
			set
            {
                Str = value;
                // This raises TextChanged, which overwrites Str with the trimmed text, "0" for
                // empty text, minus leading zeros: Text = "007" reads back "7".
                this.textBox1.Text = value;
			}
		}
		#endregion

		#region "---内部过程"

		/// <summary>
		/// Static, so shared by every instance of the control.
		/// </summary>
		static int X;
		static int Y;
		/// <summary>
		/// Pending operator code read by Cacul; v1 is the left operand stored at the operator
		/// press, v2 the right operand parsed when the operation runs.
		/// </summary>
		string YunSuanFu;
		double v1;
		double v2;
		double Result;
        private string _appVer = "1.2";
        private string _appname = "Text Box Control";
		public TextBoxControl()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		static public int B_X
		{
			get{return X;}
			set{X=value;}
		}
		static public int B_Y
		{
			get{return Y;}
			set{Y=value;}
		}
		#endregion "--- 自定义成员 "

		#region "---控件事件实现部分"
		/// <summary>
		/// 控件加载时执行的事件处理函数。
		/// </summary>
		private void TextBoxControl_Load(object sender, System.EventArgs e)
		{
			// Starts collapsed. The box fills the width left of B_1, which is placed at its right
			// edge: width 115 minus B_1's 18 gives a 97-wide box and B_1 at x 97.
			this.panel1.Visible=false;
			this.textBox1.Left=0;
			this.textBox1.Width=this.Width-B_1.Width;
			this.B_1.Left=this.textBox1.Left+this.textBox1.Width;
			this.Height=21;	
		}
		/// <summary>
		///显示或隐藏计算器面板
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Str="";
			YunSuanFu="00";
			X=this.B_1.Location.X-panel1.Width+2;
			Y=this.B_1.Location.Y+this.B_1.Height+2;
			this.panel1.Location=new Point(X,Y);

			if(this.panel1.Visible)
			{
				this.panel1.Visible=false;
				this.Height=21;
			}
			else
			{
				this.panel1.Visible=true;
				this.Height=140;
			}
		}
		#endregion
		#region "---内部函数"
		/// <summary>
		///根据计算符号计算
		/// </summary>
		private void Cacul()
		{
			// YunSuanFu holds the pending operator: "1" add, "2" subtract, "3" multiply, "4"
			// divide. Any other value, such as "00", matches no case, so nothing is computed.
			// A lone point typed on the keyboard counts as 0, so double.Parse below and in the
			// operator buttons gets a number.
			if(Str==".")
				Str="0";
			switch(YunSuanFu)
			{
				case "1":
					if(Str=="")
						Str="0";
					v2=double.Parse(Str);
					Result=v1+v2;
					// The result becomes Str, so a following operator press carries it on as v1: 3
					// + 4 + leaves v1 = 7.
					Str=Result.ToString();
					this.textBox1.Text=Str;
					break;
				case "2":
					if(Str=="")
						Str="0";
					v2=double.Parse(Str);
					Result=v1-v2;
					Str=Result.ToString();
					this.textBox1.Text=Str;
					break;
				case "3":
					if(Str=="")
						Str="0";
					v2=double.Parse(Str);
					Result=v1*v2;
					Str=Result.ToString();
					this.textBox1.Text=Str;
					break;
				case "4":
					if(Str=="")
						Str="0";
					v2=double.Parse(Str);
					// Dividing by zero gives 0, and 0 ÷ n is set to 0 directly; 6 ÷ 4 gives 1.5.
					if(v2!=0 && v1!=0)
						Result=v1/v2;
					else
						Result=0;
					Str=Result.ToString();
					this.textBox1.Text=Str;
					break;
			}
		}

		/// <summary>
		/// 执行=计算
		/// </summary>
		private void B_ok_Click(object sender, System.EventArgs e)
		{
			// Runs the pending operation, then collapses the keypad and returns focus to the box.
			Cacul();
			this.Height=21;
			panel1.Visible=false;
			this.textBox1.Focus();			
		}
		/// <summary>
		/// 用户输入数字8执行的事件处理函数
		/// </summary>
		private void B_N8_Click(object sender, System.EventArgs e)
		{
			// The TextChanged round trip drops a leading zero, so pressing 0 then 5 shows "5".
			Str=Str+"8";
			this.textBox1.Text=Str;
		}
		/// <summary>
		///　用户输入数字3执行的事件处理函数
		/// </summary>
		private void B_N3_Click(object sender, System.EventArgs e)
		{
			Str=Str+"3";
			this.textBox1.Text=Str;
		}
		/// <summary>
		///　用户单击“清空”按扭执行的事件处理函数
		/// </summary>
		private void B_Cancel_Click(object sender, System.EventArgs e)
		{
			// The box shows "0", and TextChanged turns the emptied Str into "0" too.
			v1=0;
			v2=0;
			YunSuanFu="00";
			Str="";
			this.textBox1.Text="0";
		}
		/// <summary>
		/// 用户单击删除(←)按扭执行的事件处理函数
		/// </summary>
		private void B_B_Click(object sender, System.EventArgs e)
		{
            // Works on the box text and deletes the character left of the caret: "123" with the
            // caret at 2 becomes "13" with the caret at 1. At position 0 nothing is removed.
            Str = this.textBox1.Text.Trim();
            int i = this.textBox1.SelectionStart;
                if(Str!="")
                {
					if(i!=0)
						this.Str=Str.Remove(i-1, 1);
                    this.textBox1.Text=Str;
                }            
            if(this.textBox1.Text.Trim()=="")
                this.textBox1.Text="0";
			// Setting Text resets the caret, so it is put back one place left of where it was.
			if(i!=0)
                this.textBox1.SelectionStart=i-1;
			else
                this.textBox1.SelectionStart=i;
		}
		/// <summary>
		/// 用户输入数字1执行的事件处理函数
		/// </summary>
		private void B_N1_Click(object sender, System.EventArgs e)
		{
			Str=Str+"1";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入数字2执行的事件处理函数
		/// </summary>
		private void B_N2_Click(object sender, System.EventArgs e)
		{
			Str=Str+"2";
			this.textBox1.Text=Str;			
		}
		/// <summary>
		/// 用户输入数字4执行的事件处理函数
		/// </summary>
		private void B_N4_Click(object sender, System.EventArgs e)
		{
			Str=Str+"4";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入数字5执行的事件处理函数
		/// </summary>
		private void B_N5_Click(object sender, System.EventArgs e)
		{
			Str=Str+"5";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入数字6执行的事件处理函数
		/// </summary>
		private void B_N6_Click(object sender, System.EventArgs e)
		{
			Str=Str+"6";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入数字7执行的事件处理函数
		/// </summary>
		private void B_N7_Click(object sender, System.EventArgs e)
		{
			Str=Str+"7";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入数字9执行的事件处理函数
		/// </summary>
		private void B_N9_Click(object sender, System.EventArgs e)
		{
			Str=Str+"9";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入数字0执行的事件处理函数
		/// </summary>
		private void B_N0_Click(object sender, System.EventArgs e)
		{
			Str=Str+"0";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入小数点执行的事件处理函数
		/// </summary>
		private void B_D_Click(object sender, System.EventArgs e)
		{
			// Appends a point at most once; an empty entry starts as "0.", whose zero DeleteZero
			// keeps because a point follows it.
			string t="0";
			if(Str=="")
			{
				Str=Str+"0.";
				this.textBox1.Text=Str;
				return;
			}
			for(int i=0;i<Str.Length;i++)
			{
				if(Str.Substring(i,1)==".")
				{
					t="1";
					break;
				}
			}
			if(t=="1")
				return;
			Str=Str+".";
			this.textBox1.Text=Str;
		}
		/// <summary>
		/// 用户输入加号执行的事件处理函数
		/// </summary>
		private void B_J_Click(object sender, System.EventArgs e)
		{
			// All four operator buttons follow this order: empty entry counts as 0, Cacul finishes
			// any pending operation, leading zeros go, the value becomes v1, and Str is emptied
			// for the next operand.
			if(Str=="")
				Str="0";
			Cacul();
			DeleteZero();
			v1=double.Parse(Str);
			Str="";
			YunSuanFu="1";
		}
		/// <summary>
		/// 用户输入减号执行的事件处理函数
		/// </summary>
		private void B_JJ_Click(object sender, System.EventArgs e)
		{
			if(Str=="")
				Str="0";
			Cacul();
			DeleteZero();
			v1=double.Parse(Str);
			Str="";
			YunSuanFu="2";
		}
		/// <summary>
		/// 用户输入乘号执行的事件处理函数
		/// </summary>
		private void B_C_Click(object sender, System.EventArgs e)
		{
			if(Str=="")
				Str="0";
			Cacul();
			DeleteZero();
			v1=double.Parse(Str);
			Str="";
			YunSuanFu="3";
		}
		/// <summary>
		/// 用户输入除号执行的事件处理函数
		/// </summary>
		private void B_CC_Click(object sender, System.EventArgs e)
		{
			if(Str=="")
				Str="0";
			Cacul();
			DeleteZero();
			v1=double.Parse(Str);
			Str="";
			YunSuanFu="4";
		}
		#endregion
		/// <summary>
		/// 该函数实现删除Str头部多余的0
		/// </summary>
		private void DeleteZero()
		{
			// Removes a leading "0" while the next character is not a point: "007" becomes "7";
			// "0.5" and "0" stay. Each write to the box re-enters this method through TextChanged
			// on the shared Str, so the index only bounds the passes.
			for(int i=1;i<Str.Length;i++)
			{
				if(Str.Substring(0,1)=="0" && Str.Substring(1,1)!=".")
				{
					Str=Str.Substring(1,Str.Length-1);
					this.textBox1.Text=Str;
				}
				else
					break;
			}		
		}
		/// <summary>
		/// 用户改变文本框的值执行的事件处理函数
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
            // Empty text becomes "0".
            if (this.textBox1.Text.Trim() != "")
                Str = this.textBox1.Text.Trim();
            else
                Str = "0";
			DeleteZero();	
		}
		/// <summary>
		///用户控件失去焦点执行的事件处理函数
		/// </summary>
		private void TextBoxControl_Leave(object sender, System.EventArgs e)
		{
			this.Height=21;
			panel1.Visible=false;
		}
		/// <summary>
		/// 限制用户输入非法字符
		/// </summary>
		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Rejects a second point and anything but digits, point and control keys; control keys
			// such as Backspace and the Ctrl+V character pass, so the text is checked again on
			// Leave.
			bool t=true;
			for(int i=0;i < this.textBox1.Text.Trim().Length;i++)
				if(this.textBox1.Text.Trim().Substring(i,1)==".")
					t=false;
			if(e.KeyChar=='.' && t==false)
			{
				e.Handled=true;
				return;
			}
			if(!Char.IsDigit(e.KeyChar) && e.KeyChar!='.' && !Char.IsControl(e.KeyChar))
			{
				e.Handled=true;
				return;
			}

			e.Handled=false;
		}
		/// <summary>
		///用户文本框获取焦点执行的事件处理函数
		/// </summary>
		private void textBox1_Enter(object sender, System.EventArgs e)
		{
            // Clears the placeholder so typing starts empty; TextChanged then sets Str to "0".
            if (this.textBox1.Text.Trim() == "0.00")
                this.textBox1.Text="";			
		}

		/// <summary>
		///用户文本框失去焦点执行的事件处理函数
		/// </summary>
		private void textBox1_Leave(object sender, System.EventArgs e)
		{
			// Skipped while the keypad is open, since clicking its buttons takes focus from the
			// box.
			if(panel1.Visible==false)
			{
                if (this.textBox1.Text.Trim() == "")
                    this.textBox1.Text = "0.00";
                if (this.textBox1.Text.Trim() != "")
				{
					try
					{
                        // Only checks that the text parses as a decimal; on failure the user is
                        // warned, the box emptied and focus forced back.
                        Convert.ToDecimal(this.textBox1.Text.Trim());
					}
					catch(Exception)
					{
						MessageBox.Show("输入了不合法的字符，请重新输入。","错误 - 个人所得税计算器",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        this.textBox1.Text = "";    
                        this.textBox1.Focus();
					}
				}
			}
		}


		/// <summary>
		///用户单击计算显示或隐藏计算器执行的事件处理函数
		/// </summary>
		private void B_1_Click(object sender, System.EventArgs e)
		{
			// Opening or closing the keypad forgets any pending operator and partial operand; on
			// close an empty box gets the placeholder.
			Str="";
			YunSuanFu="00";
			if(this.panel1.Visible==true)
			{
                if (this.textBox1.Text.Trim() == "")
                    this.textBox1.Text = "0.00";			
				this.panel1.Visible=false;
				this.Height=21;
			}
			else
			{
				panel1.Visible=true;
				this.Height=140;
			}
			// Focusing may clear the placeholder through textBox1_Enter before Str is loaded, so
			// keypad digits append to the shown value.
			this.textBox1.Focus();
            if (this.textBox1.Text.Trim() != "")
                Str = this.textBox1.Text.Trim();
		}

		/// <summary>
		/// 用户单击图片时隐藏计算器执行的事件处理函数
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
            // Closes the keypad like B_1 but keeps Str and the pending operator.
            if (this.textBox1.Text.Trim() == "")
                this.textBox1.Text = "0.00";			
			this.panel1.Visible=false;
			this.Height=21;
		}
		/// <summary>
		/// 用户获得焦点时执行的事件处理函数
		/// </summary>
		private void TextBoxControl_Enter(object sender, System.EventArgs e)
		{
            if (this.textBox1.Text.Trim() != "")
                Str = this.textBox1.Text.Trim();
		}
        /// <summary>
        /// TextChanged then sets Str to "0.00", whose leading zero DeleteZero keeps.
        /// </summary>
        public void kill()
        {
            this.textBox1.Text = "0.00";
        }
    }
}
