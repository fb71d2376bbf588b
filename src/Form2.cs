/*
 * Shows a fixed-size about dialog with a black background, coloured text boxes, two link labels
 * and an OK button. Each link label hands its fixed target to the shell, which opens it with the
 * program registered for that kind of link. The OK button closes the dialog. Form1 shows it
 * modally and disposes it afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace wpc {
	public class Form2 : System.Windows.Forms.Form {
		
        #region  Windows フォーム デザイナにより生成されたコード 
		
		public Form2() : base() {
			
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			
		}
		
		//Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		protected override void Dispose(bool Disposing) {
			if (Disposing) {
				if (! (components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		// メモ: 以下のプロシージャは、Windows フォーム デザイナで必要です。
		// 変更するには、Windows フォーム デザイナを使用してください。  
		// コード エディタは使わないください。
		internal System.Windows.Forms.TextBox TextBox11;
		internal System.Windows.Forms.TextBox TextBox9;
		internal System.Windows.Forms.TextBox TextBox10;
		internal System.Windows.Forms.TextBox TextBox8;
		internal System.Windows.Forms.TextBox TextBox7;
		internal System.Windows.Forms.TextBox TextBox6;
		internal System.Windows.Forms.TextBox TextBox5;
		internal System.Windows.Forms.TextBox TextBox4;
		internal System.Windows.Forms.TextBox TextBox3;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.TextBox TextBox2;
		internal System.Windows.Forms.LinkLabel LinkLabel2;
		internal System.Windows.Forms.LinkLabel LinkLabel1;
		/// <summary>
		/// The only control with a wrapped property; its setter moves the Click handler the same
		/// way Form1's setters do.
		/// </summary>
		private System.Windows.Forms.Button _Button2;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.TextBox11 = new System.Windows.Forms.TextBox();
			this.TextBox9 = new System.Windows.Forms.TextBox();
			this.TextBox10 = new System.Windows.Forms.TextBox();
			this.TextBox8 = new System.Windows.Forms.TextBox();
			this.TextBox7 = new System.Windows.Forms.TextBox();
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.TextBox5 = new System.Windows.Forms.TextBox();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TextBox11
			// 
			this.TextBox11.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox11.Location = new System.Drawing.Point(557, 183);
			this.TextBox11.Multiline = true;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Size = new System.Drawing.Size(29, 53);
			this.TextBox11.TabIndex = 7;
			// 
			// TextBox9
			// 
			this.TextBox9.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox9.Location = new System.Drawing.Point(444, 131);
			this.TextBox9.Multiline = true;
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.Size = new System.Drawing.Size(29, 53);
			this.TextBox9.TabIndex = 6;
			// 
			// TextBox10
			// 
			this.TextBox10.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox10.Location = new System.Drawing.Point(472, 227);
			this.TextBox10.Multiline = true;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Size = new System.Drawing.Size(29, 53);
			this.TextBox10.TabIndex = 105;
			// 
			// TextBox8
			// 
			this.TextBox8.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox8.Location = new System.Drawing.Point(360, 168);
			this.TextBox8.Multiline = true;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.Size = new System.Drawing.Size(29, 53);
			this.TextBox8.TabIndex = 5;
			// 
			// TextBox7
			// 
			this.TextBox7.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox7.Location = new System.Drawing.Point(207, 183);
			this.TextBox7.Multiline = true;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Size = new System.Drawing.Size(29, 53);
			this.TextBox7.TabIndex = 3;
			// 
			// TextBox6
			// 
			this.TextBox6.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox6.Location = new System.Drawing.Point(312, 132);
			this.TextBox6.Multiline = true;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Size = new System.Drawing.Size(29, 53);
			this.TextBox6.TabIndex = 4;
			// 
			// TextBox5
			// 
			this.TextBox5.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox5.Location = new System.Drawing.Point(511, 89);
			this.TextBox5.Multiline = true;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Size = new System.Drawing.Size(29, 53);
			this.TextBox5.TabIndex = 101;
			// 
			// TextBox4
			// 
			this.TextBox4.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox4.Location = new System.Drawing.Point(422, 41);
			this.TextBox4.Multiline = true;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new System.Drawing.Size(29, 53);
			this.TextBox4.TabIndex = 2;
			// 
			// TextBox3
			// 
			this.TextBox3.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox3.Location = new System.Drawing.Point(280, 47);
			this.TextBox3.Multiline = true;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(29, 53);
			this.TextBox3.TabIndex = 3;
			// 
			// TextBox1
			// 
			this.TextBox1.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox1.Location = new System.Drawing.Point(134, 89);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(29, 53);
			this.TextBox1.TabIndex = 1;
			// 
			// TextBox2
			// 
			this.TextBox2.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.TextBox2.Location = new System.Drawing.Point(252, 227);
			this.TextBox2.Multiline = true;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(29, 53);
			this.TextBox2.TabIndex = 104;
			// 
			// LinkLabel2
			// 
			this.LinkLabel2.Location = new System.Drawing.Point(208, 312);
			this.LinkLabel2.Name = "LinkLabel2";
			this.LinkLabel2.Size = new System.Drawing.Size(160, 24);
			this.LinkLabel2.TabIndex = 14;
			this.LinkLabel2.TabStop = true;
			this.LinkLabel2.Text = "mailto: info@mail.example";
			this.LinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2_LinkClicked);
			// 
			// LinkLabel1
			// 
			this.LinkLabel1.Location = new System.Drawing.Point(208, 288);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(160, 16);
			this.LinkLabel1.TabIndex = 13;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "http://homepage.example/slideshow/";
			this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.Button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button2.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.Button2.Location = new System.Drawing.Point(32, 344);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(96, 24);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "ＯＫ";
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(594, 375);
			this.Controls.Add(this.LinkLabel2);
			this.Controls.Add(this.LinkLabel1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.TextBox11);
			this.Controls.Add(this.TextBox9);
			this.Controls.Add(this.TextBox10);
			this.Controls.Add(this.TextBox8);
			this.Controls.Add(this.TextBox7);
			this.Controls.Add(this.TextBox6);
			this.Controls.Add(this.TextBox5);
			this.Controls.Add(this.TextBox4);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.TextBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form2";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#region アクセス メソッド 

		/// <summary>
		/// Assigning this property detaches Button2_Click from the old button and attaches it to
		/// the new one.
		/// </summary>
		internal virtual System.Windows.Forms.Button Button2 {
			get {
				return _Button2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button2 != null) {
					_Button2.Click -= new EventHandler(Button2_Click);
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += new EventHandler(Button2_Click);
				}
			}
		}

		#endregion 
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose skips the container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
		/// <summary>
		/// Closing ends ShowDialog in Form1, which then disposes this form.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			//OKボタン
			this.Close();
		}
		
		/// <summary>
		/// Process.Start with a link string relies on shell execution to open it.
		/// </summary>
		private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://homepage.example/slideshow/");
		}
		
		private void LinkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:info@mail.example");
		}
	}
}
