/*
 * Runs a desktop wallpaper slideshow from bitmap files kept in the process's working directory,
 * which the list box shows by bare file name. Files join the list through the open dialog or by
 * drag and drop, and are copied into that folder. One selected entry can be applied at once, or a
 * background thread can cycle through the entries in list order or at random, waiting the number
 * of seconds in the spin box between changes. Removing entries either deletes the files or moves
 * them into a trush subfolder, which is emptied on demand or when the form closes, depending on
 * the chosen option. The interval is loaded from wpcc.ini on Load and saved on Closing. Every
 * control property rewires its event handlers when assigned, so InitializeComponent must run
 * before any control is used, and many menu items share handlers with the buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO; 
using Microsoft.VisualBasic;

namespace wpc {
	/// <summary>
	/// Main window. Apart from _WpcPath and _t, all state lives in the controls, so menu check
	/// marks double as setting flags. MenuItem11 selects random order, MenuItem15 and MenuItem16
	/// set trush timing, and MenuItem27 sets delete confirmation.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form {
		#region declare global

		/// <summary>
		/// Backing fields for the controls. The internal properties below wrap them, so assigning a
		/// control also moves its event subscriptions from the old instance to the new one.
		/// </summary>
		private System.Windows.Forms.Button _Button5;
		private System.Windows.Forms.GroupBox _GroupBox2;
		private System.Windows.Forms.ListBox _ListBox1;
		private System.Windows.Forms.Button _Button4;
		private System.Windows.Forms.Button _Button2;
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		private System.Windows.Forms.Button _Button1;
		private System.Windows.Forms.Button _Button6;
		/// <summary>
		/// Seconds between slideshow changes. It is kept within its designer range of 1 to 3600 by
		/// the two clamp handlers, and is converted to and from milliseconds in wpcc.ini.
		/// </summary>
		private System.Windows.Forms.NumericUpDown _NumericUpDown1;
		private System.Windows.Forms.Button _Button7;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Button _Button8;
		/// <summary>
		/// Tray icon. TskHide makes it visible when the form is hidden, and the restore handlers
		/// hide it again.
		/// </summary>
		private System.Windows.Forms.NotifyIcon _NotifyIcon1;
		/// <summary>
		/// Tray menu holding the show, start/stop, reset, random, help, about and exit items.
		/// </summary>
		private System.Windows.Forms.ContextMenu _ContextMenu1;
		private System.Windows.Forms.MenuItem _MenuItem1;
		private System.Windows.Forms.MenuItem _MenuItem2;
		private System.Windows.Forms.MenuItem _MenuItem3;
		private System.Windows.Forms.MainMenu _MainMenu1;
		private System.Windows.Forms.MenuItem _MenuItem4;
		private System.Windows.Forms.MenuItem _MenuItem5;
		private System.Windows.Forms.MenuItem _MenuItem6;
		private System.Windows.Forms.MenuItem _MenuItem7;
		private System.Windows.Forms.MenuItem _MenuItem8;
		private System.Windows.Forms.MenuItem _MenuItem9;
		private System.Windows.Forms.MenuItem _MenuItem10;
		private System.Windows.Forms.MenuItem _MenuItem11;
		private System.Windows.Forms.MenuItem _MenuItem12;
		private System.Windows.Forms.MenuItem _MenuItem13;
		private System.Windows.Forms.MenuItem _MenuItem14;
		private System.Windows.Forms.MenuItem _MenuItem15;
		private System.Windows.Forms.MenuItem _MenuItem16;
		private System.Windows.Forms.MenuItem _MenuItem17;
		private System.Windows.Forms.MenuItem _MenuItem18;
		private System.Windows.Forms.MenuItem _MenuItem19;
		private System.Windows.Forms.MenuItem _MenuItem20;
		private System.Windows.Forms.MenuItem _MenuItem21;
		private System.Windows.Forms.MenuItem _MenuItem22;
		private System.Windows.Forms.MenuItem _MenuItem23;
		private System.Windows.Forms.MenuItem _MenuItem24;
		private System.Windows.Forms.MenuItem _MenuItem25;
		private System.Windows.Forms.MenuItem _MenuItem26;
		private System.Windows.Forms.MenuItem _MenuItem27;
		private System.Windows.Forms.GroupBox _GroupBox3;
		/// <summary>
		/// First of three radio buttons mirroring the trush timing menu items; OptTrushSet keeps
		/// the two sets in step.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton1;
		private System.Windows.Forms.RadioButton _RadioButton2;
		private System.Windows.Forms.RadioButton _RadioButton3;
		/// <summary>
		/// Up and down arrow buttons that move the selected entry one place through ListInMove.
		/// </summary>
		private System.Windows.Forms.Button _Button3;
		private System.Windows.Forms.Button _Button9;
		private System.Windows.Forms.MenuItem _MenuItem28;
		/// <summary>
		/// Right-click menu for the list box and the form. ButtonEnable hides most of its items
		/// while the slideshow runs.
		/// </summary>
		private System.Windows.Forms.ContextMenu _ContextMenu2;
		private System.Windows.Forms.MenuItem _MenuItem29;
		private System.Windows.Forms.MenuItem _MenuItem30;
		private System.Windows.Forms.MenuItem _MenuItem31;
		private System.Windows.Forms.MenuItem _MenuItem32;
		private System.Windows.Forms.MenuItem _MenuItem33;
		private System.Windows.Forms.MenuItem _MenuItem34;
		private System.Windows.Forms.MenuItem _MenuItem37;
		private System.Windows.Forms.MenuItem _MenuItem38;
		private System.Windows.Forms.MenuItem _MenuItem36;
		private System.Windows.Forms.MenuItem _MenuItem39;
		private System.Windows.Forms.MenuItem _MenuItem35;
		private System.Windows.Forms.MenuItem _MenuItem40;
		private System.Windows.Forms.MenuItem _MenuItem41;
		private System.Windows.Forms.GroupBox _GroupBox1;
		private System.Windows.Forms.MenuItem _MenuItem42;
		private System.Windows.Forms.MenuItem _MenuItem43;
		private System.Windows.Forms.MenuItem _MenuItem44;
		private System.Windows.Forms.MenuItem _MenuItem45;
		private System.Windows.Forms.MenuItem _MenuItem46;
		private System.Windows.Forms.MenuItem _MenuItem47;

		#endregion

		#region global variable

		/// <summary>
		/// Same pattern as every wrapped control in this class: the setter detaches the handler
		/// from the old control, stores the new one, then attaches the handler to it. A replaced
		/// control therefore stops firing, the handler is never attached twice, and assigning null
		/// only detaches.
		/// </summary>
		internal virtual System.Windows.Forms.Button Button1 {
			get {
				return _Button1;
			}
			// Synchronized locks the form instance for the duration of the setter, so the detach,
			// store and attach steps of one setter cannot interleave with another setter on this
			// form.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button1 != null)
				{
					_Button1.Click -= new System.EventHandler(Button1_Click);
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += new System.EventHandler(Button1_Click);
				}
			}
		}
		
		/// <summary>
		/// No handler to move; the dialog is only read by FileAddList.
		/// </summary>
		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 {
			get {
				return _OpenFileDialog1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_OpenFileDialog1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button Button2 {
			get {
				return _Button2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button2 != null)
				{
					_Button2.Click -= new System.EventHandler(Button2_Click);
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += new System.EventHandler(Button2_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button Button4 {
			get {
				return _Button4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button4 != null)
				{
					_Button4.Click -= new System.EventHandler(Button4_Click);
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += new System.EventHandler(Button4_Click);
				}
			}
		}
		
		/// <summary>
		/// Both drag events use the same handlers that the constructor attaches to the form itself,
		/// so a drop on the list behaves exactly like a drop on the form body.
		/// </summary>
		internal virtual System.Windows.Forms.ListBox ListBox1 {
			get {
				return _ListBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_ListBox1 != null)
				{
					_ListBox1.DragDrop -= new System.Windows.Forms.DragEventHandler(DandDDrop);
					_ListBox1.DragEnter -= new System.Windows.Forms.DragEventHandler(DandDEnter);
				}
				_ListBox1 = value;
				if (_ListBox1 != null)
				{
					_ListBox1.DragDrop += new System.Windows.Forms.DragEventHandler(DandDDrop);
					_ListBox1.DragEnter += new System.Windows.Forms.DragEventHandler(DandDEnter);
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button Button5 {
			get {
				return _Button5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button5 != null)
				{
					_Button5.Click -= new System.EventHandler(Button5_Click);
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += new System.EventHandler(Button5_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.GroupBox GroupBox1 {
			get {
				return _GroupBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_GroupBox1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.GroupBox GroupBox2 {
			get {
				return _GroupBox2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_GroupBox2 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button Button6 {
			get {
				return _Button6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button6 != null)
				{
					_Button6.Click -= new System.EventHandler(Button6_Click);
				}
				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += new System.EventHandler(Button6_Click);
				}
			}
		}
		
		/// <summary>
		/// Two handlers share the same range clamp: one runs on each value change and one runs when
		/// focus leaves the box.
		/// </summary>
		internal virtual System.Windows.Forms.NumericUpDown NumericUpDown1 {
			get {
				return _NumericUpDown1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_NumericUpDown1 != null)
				{
					_NumericUpDown1.LostFocus -= new System.EventHandler(NumericUpDown1_LostFocus);
					_NumericUpDown1.ValueChanged -= new System.EventHandler(NumericUpDown1_ValueChanged);
				}
				_NumericUpDown1 = value;
				if (_NumericUpDown1 != null)
				{
					_NumericUpDown1.LostFocus += new System.EventHandler(NumericUpDown1_LostFocus);
					_NumericUpDown1.ValueChanged += new System.EventHandler(NumericUpDown1_ValueChanged);
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button Button7 {
			get {
				return _Button7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button7 != null)
				{
					_Button7.Click -= new System.EventHandler(Button7_Click);
				}
				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += new System.EventHandler(Button7_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_Label1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button Button8 {
			get {
				return _Button8;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button8 != null)
				{
					_Button8.Click -= new System.EventHandler(Button8_Click);
				}
				_Button8 = value;
				if (_Button8 != null)
				{
					_Button8.Click += new System.EventHandler(Button8_Click);
				}
			}
		}
		
		/// <summary>
		/// Double-click on the tray icon restores the window.
		/// </summary>
		internal virtual System.Windows.Forms.NotifyIcon NotifyIcon1 {
			get {
				return _NotifyIcon1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_NotifyIcon1 != null)
				{
					_NotifyIcon1.DoubleClick -= new System.EventHandler(NotifyIcon1_DoubleClick);
				}
				_NotifyIcon1 = value;
				if (_NotifyIcon1 != null)
				{
					_NotifyIcon1.DoubleClick += new System.EventHandler(NotifyIcon1_DoubleClick);
				}
			}
		}
		
		internal virtual System.Windows.Forms.ContextMenu ContextMenu1 {
			get {
				return _ContextMenu1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_ContextMenu1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem1 {
			get {
				return _MenuItem1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click -= new System.EventHandler(MenuItem1_Click);
				}
				_MenuItem1 = value;
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click += new System.EventHandler(MenuItem1_Click);
				}
			}
		}
		
		/// <summary>
		/// Tray item wired to Button4_Click, so it starts or stops the slideshow exactly like the
		/// button; ButtonEnable relabels it to match.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem2 {
			get {
				return _MenuItem2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem2 != null)
				{
					_MenuItem2.Click -= new System.EventHandler(Button4_Click);
				}
				_MenuItem2 = value;
				if (_MenuItem2 != null)
				{
					_MenuItem2.Click += new System.EventHandler(Button4_Click);
				}
			}
		}
		
		/// <summary>
		/// Tray exit item routed to Button7_Click, which hides the icon and closes the form.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem3 {
			get {
				return _MenuItem3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem3 != null)
				{
					_MenuItem3.Click -= new System.EventHandler(Button7_Click);
				}
				_MenuItem3 = value;
				if (_MenuItem3 != null)
				{
					_MenuItem3.Click += new System.EventHandler(Button7_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MainMenu MainMenu1 {
			get {
				return _MainMenu1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MainMenu1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem4 {
			get {
				return _MenuItem4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem4 = value;
			}
		}
		
		/// <summary>
		/// File menu counterpart of Button1; it opens the add dialog.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem5 {
			get {
				return _MenuItem5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem5 != null)
				{
					_MenuItem5.Click -= new System.EventHandler(Button1_Click);
				}
				_MenuItem5 = value;
				if (_MenuItem5 != null)
				{
					_MenuItem5.Click += new System.EventHandler(Button1_Click);
				}
			}
		}
		
		/// <summary>
		/// File menu counterpart of Button5; it removes the selected entries.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem6 {
			get {
				return _MenuItem6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click -= new System.EventHandler(Button5_Click);
				}
				_MenuItem6 = value;
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click += new System.EventHandler(Button5_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem7 {
			get {
				return _MenuItem7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem7 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem8 {
			get {
				return _MenuItem8;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem8 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem9 {
			get {
				return _MenuItem9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem9 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem10 {
			get {
				return _MenuItem10;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem10 != null)
				{
					_MenuItem10.Click -= new System.EventHandler(MenuItem10_Click);
				}
				_MenuItem10 = value;
				if (_MenuItem10 != null)
				{
					_MenuItem10.Click += new System.EventHandler(MenuItem10_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem11 {
			get {
				return _MenuItem11;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem11 != null)
				{
					_MenuItem11.Click -= new System.EventHandler(MenuItem11_Click);
				}
				_MenuItem11 = value;
				if (_MenuItem11 != null)
				{
					_MenuItem11.Click += new System.EventHandler(MenuItem11_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem12 {
			get {
				return _MenuItem12;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem12 != null)
				{
					_MenuItem12.Click -= new System.EventHandler(MenuItem12_Click);
				}
				_MenuItem12 = value;
				if (_MenuItem12 != null)
				{
					_MenuItem12.Click += new System.EventHandler(MenuItem12_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem13 {
			get {
				return _MenuItem13;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem13 = value;
			}
		}
		
		/// <summary>
		/// Menu counterpart of RadioButton1. Both call OptTrushSet(0), which updates the menu
		/// checks and the radio buttons together.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem14 {
			get {
				return _MenuItem14;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem14 != null)
				{
					_MenuItem14.Click -= new System.EventHandler(RadioButton1_Click);
				}
				_MenuItem14 = value;
				if (_MenuItem14 != null)
				{
					_MenuItem14.Click += new System.EventHandler(RadioButton1_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem15 {
			get {
				return _MenuItem15;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem15 != null)
				{
					_MenuItem15.Click -= new System.EventHandler(RadioButton2_Click);
				}
				_MenuItem15 = value;
				if (_MenuItem15 != null)
				{
					_MenuItem15.Click += new System.EventHandler(RadioButton2_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem16 {
			get {
				return _MenuItem16;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem16 != null)
				{
					_MenuItem16.Click -= new System.EventHandler(RadioButton3_Click);
				}
				_MenuItem16 = value;
				if (_MenuItem16 != null)
				{
					_MenuItem16.Click += new System.EventHandler(RadioButton3_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem17 {
			get {
				return _MenuItem17;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem17 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem18 {
			get {
				return _MenuItem18;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem18 != null)
				{
					_MenuItem18.Click -= new System.EventHandler(MenuItem18_Click);
				}
				_MenuItem18 = value;
				if (_MenuItem18 != null)
				{
					_MenuItem18.Click += new System.EventHandler(MenuItem18_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem19 {
			get {
				return _MenuItem19;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem19 != null)
				{
					_MenuItem19.Click -= new System.EventHandler(MenuItem19_Click);
				}
				_MenuItem19 = value;
				if (_MenuItem19 != null)
				{
					_MenuItem19.Click += new System.EventHandler(MenuItem19_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem20 {
			get {
				return _MenuItem20;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem20 = value;
			}
		}
		
		/// <summary>
		/// View menu counterpart of Button2; it applies the selected entry as the wallpaper.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem21 {
			get {
				return _MenuItem21;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem21 != null)
				{
					_MenuItem21.Click -= new System.EventHandler(Button2_Click);
				}
				_MenuItem21 = value;
				if (_MenuItem21 != null)
				{
					_MenuItem21.Click += new System.EventHandler(Button2_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem22 {
			get {
				return _MenuItem22;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem22 != null)
				{
					_MenuItem22.Click -= new System.EventHandler(MenuItem22_Click);
				}
				_MenuItem22 = value;
				if (_MenuItem22 != null)
				{
					_MenuItem22.Click += new System.EventHandler(MenuItem22_Click);
				}
			}
		}
		
		/// <summary>
		/// File menu counterpart of Button8; it removes every entry.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem23 {
			get {
				return _MenuItem23;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem23 != null)
				{
					_MenuItem23.Click -= new System.EventHandler(Button8_Click);
				}
				_MenuItem23 = value;
				if (_MenuItem23 != null)
				{
					_MenuItem23.Click += new System.EventHandler(Button8_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem24 {
			get {
				return _MenuItem24;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem24 = value;
			}
		}
		
		/// <summary>
		/// File menu exit, sharing Button7's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem25 {
			get {
				return _MenuItem25;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem25 != null)
				{
					_MenuItem25.Click -= new System.EventHandler(Button7_Click);
				}
				_MenuItem25 = value;
				if (_MenuItem25 != null)
				{
					_MenuItem25.Click += new System.EventHandler(Button7_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem26 {
			get {
				return _MenuItem26;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem26 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem27 {
			get {
				return _MenuItem27;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem27 != null)
				{
					_MenuItem27.Click -= new System.EventHandler(MenuItem27_Click);
				}
				_MenuItem27 = value;
				if (_MenuItem27 != null)
				{
					_MenuItem27.Click += new System.EventHandler(MenuItem27_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.GroupBox GroupBox3 {
			get {
				return _GroupBox3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_GroupBox3 = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton RadioButton1 {
			get {
				return _RadioButton1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_RadioButton1 != null)
				{
					_RadioButton1.Click -= new System.EventHandler(RadioButton1_Click);
				}
				_RadioButton1 = value;
				if (_RadioButton1 != null)
				{
					_RadioButton1.Click += new System.EventHandler(RadioButton1_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton RadioButton2 {
			get {
				return _RadioButton2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_RadioButton2 != null)
				{
					_RadioButton2.Click -= new System.EventHandler(RadioButton2_Click);
				}
				_RadioButton2 = value;
				if (_RadioButton2 != null)
				{
					_RadioButton2.Click += new System.EventHandler(RadioButton2_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton RadioButton3 {
			get {
				return _RadioButton3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_RadioButton3 != null)
				{
					_RadioButton3.Click -= new System.EventHandler(RadioButton3_Click);
				}
				_RadioButton3 = value;
				if (_RadioButton3 != null)
				{
					_RadioButton3.Click += new System.EventHandler(RadioButton3_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button Button3 {
			get {
				return _Button3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button3 != null)
				{
					_Button3.Click -= new System.EventHandler(Button3_Click);
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += new System.EventHandler(Button3_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button Button9 {
			get {
				return _Button9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_Button9 != null)
				{
					_Button9.Click -= new System.EventHandler(Button9_Click);
				}
				_Button9 = value;
				if (_Button9 != null)
				{
					_Button9.Click += new System.EventHandler(Button9_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem28 {
			get {
				return _MenuItem28;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem28 != null)
				{
					_MenuItem28.Click -= new System.EventHandler(MenuItem28_Click);
				}
				_MenuItem28 = value;
				if (_MenuItem28 != null)
				{
					_MenuItem28.Click += new System.EventHandler(MenuItem28_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.ContextMenu ContextMenu2 {
			get {
				return _ContextMenu2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_ContextMenu2 = value;
			}
		}
		
		/// <summary>
		/// Context menu add item, sharing Button1's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem29 {
			get {
				return _MenuItem29;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem29 != null)
				{
					_MenuItem29.Click -= new System.EventHandler(Button1_Click);
				}
				_MenuItem29 = value;
				if (_MenuItem29 != null)
				{
					_MenuItem29.Click += new System.EventHandler(Button1_Click);
				}
			}
		}
		
		/// <summary>
		/// Context menu rename item, sharing MenuItem28's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem30 {
			get {
				return _MenuItem30;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem30 != null)
				{
					_MenuItem30.Click -= new System.EventHandler(MenuItem28_Click);
				}
				_MenuItem30 = value;
				if (_MenuItem30 != null)
				{
					_MenuItem30.Click += new System.EventHandler(MenuItem28_Click);
				}
			}
		}
		
		/// <summary>
		/// Context menu delete item, sharing Button5's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem31 {
			get {
				return _MenuItem31;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem31 != null)
				{
					_MenuItem31.Click -= new System.EventHandler(Button5_Click);
				}
				_MenuItem31 = value;
				if (_MenuItem31 != null)
				{
					_MenuItem31.Click += new System.EventHandler(Button5_Click);
				}
			}
		}
		
		/// <summary>
		/// Context menu clear-all item, sharing Button8's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem32 {
			get {
				return _MenuItem32;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem32 != null)
				{
					_MenuItem32.Click -= new System.EventHandler(Button8_Click);
				}
				_MenuItem32 = value;
				if (_MenuItem32 != null)
				{
					_MenuItem32.Click += new System.EventHandler(Button8_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem33 {
			get {
				return _MenuItem33;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem33 = value;
			}
		}
		
		/// <summary>
		/// Context menu apply item, sharing Button2's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem34 {
			get {
				return _MenuItem34;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem34 != null)
				{
					_MenuItem34.Click -= new System.EventHandler(Button2_Click);
				}
				_MenuItem34 = value;
				if (_MenuItem34 != null)
				{
					_MenuItem34.Click += new System.EventHandler(Button2_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem37 {
			get {
				return _MenuItem37;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem37 = value;
			}
		}
		
		/// <summary>
		/// Tray help item, sharing MenuItem18's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem38 {
			get {
				return _MenuItem38;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem38 != null)
				{
					_MenuItem38.Click -= new System.EventHandler(MenuItem18_Click);
				}
				_MenuItem38 = value;
				if (_MenuItem38 != null)
				{
					_MenuItem38.Click += new System.EventHandler(MenuItem18_Click);
				}
			}
		}
		
		/// <summary>
		/// Tray about item, sharing MenuItem19's handler.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem36 {
			get {
				return _MenuItem36;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem36 != null)
				{
					_MenuItem36.Click -= new System.EventHandler(MenuItem19_Click);
				}
				_MenuItem36 = value;
				if (_MenuItem36 != null)
				{
					_MenuItem36.Click += new System.EventHandler(MenuItem19_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem39 {
			get {
				return _MenuItem39;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem39 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem35 {
			get {
				return _MenuItem35;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem35 = value;
			}
		}
		
		/// <summary>
		/// Tray reset item. Together with MenuItem41 and MenuItem22, it is one of three entry
		/// points to the wallpaper reset.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem40 {
			get {
				return _MenuItem40;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem40 != null)
				{
					_MenuItem40.Click -= new System.EventHandler(MenuItem22_Click);
				}
				_MenuItem40 = value;
				if (_MenuItem40 != null)
				{
					_MenuItem40.Click += new System.EventHandler(MenuItem22_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem41 {
			get {
				return _MenuItem41;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem41 != null)
				{
					_MenuItem41.Click -= new System.EventHandler(MenuItem22_Click);
				}
				_MenuItem41 = value;
				if (_MenuItem41 != null)
				{
					_MenuItem41.Click += new System.EventHandler(MenuItem22_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem42 {
			get {
				return _MenuItem42;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem42 = value;
			}
		}
		
		/// <summary>
		/// Context menu trush item, sharing MenuItem12's handler, so it reports the result the same
		/// way.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem43 {
			get {
				return _MenuItem43;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem43 != null)
				{
					_MenuItem43.Click -= new System.EventHandler(MenuItem12_Click);
				}
				_MenuItem43 = value;
				if (_MenuItem43 != null)
				{
					_MenuItem43.Click += new System.EventHandler(MenuItem12_Click);
				}
			}
		}
		
		/// <summary>
		/// Random toggle in the context menu. It shares MenuItem44_Click with the tray's
		/// MenuItem47.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem44 {
			get {
				return _MenuItem44;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem44 != null)
				{
					_MenuItem44.Click -= new System.EventHandler(MenuItem44_Click);
				}
				_MenuItem44 = value;
				if (_MenuItem44 != null)
				{
					_MenuItem44.Click += new System.EventHandler(MenuItem44_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem45 {
			get {
				return _MenuItem45;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem45 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem46 {
			get {
				return _MenuItem46;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				_MenuItem46 = value;
			}
		}
		
		/// <summary>
		/// Random toggle in the tray menu. Its check is kept equal to MenuItem44's by
		/// MenuItem10_Click and MenuItem11_Click.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem47 {
			get {
				return _MenuItem47;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
			set {
				if (_MenuItem47 != null)
				{
					_MenuItem47.Click -= new System.EventHandler(MenuItem44_Click);
				}
				_MenuItem47 = value;
				if (_MenuItem47 != null)
				{
					_MenuItem47.Click += new System.EventHandler(MenuItem44_Click);
				}
			}
		}
		/// <summary>
		/// Container passed to the NotifyIcon constructor, so disposing the form also disposes the
		/// tray icon.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#endregion

		/// <summary>
		/// STAThread is required because the form uses drag and drop and common dialogs.
		/// </summary>
		[STAThread()]
		public static void Main() {
			Application.Run(new Form1());
		}
		
		/// <summary>
		/// Form-level events are subscribed first. The control handlers are attached afterwards,
		/// when the property setters run inside InitializeComponent.
		/// </summary>
		public Form1() {
			Load += new System.EventHandler(Form1_Load);
			Closing += new System.ComponentModel.CancelEventHandler(Form1_Closing);
			SizeChanged += new System.EventHandler(Form1_SizeChanged);
			// AllowDrop on the form is set in InitializeComponent; without it these drag handlers
			// would never fire.
			DragEnter += new System.Windows.Forms.DragEventHandler(DandDEnter);
			DragDrop += new System.Windows.Forms.DragEventHandler(DandDDrop);
			//このメソッド呼び出しはデザイナで必要です。
			InitializeComponent();
		}

		//Form はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		protected override void Dispose(bool disposing) {
			// Releases the container's components, which include the tray icon, before the base
			// form cleans up.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region variable
		/// <summary>
		/// Full path of the working directory, taken at load. List entries are bare names resolved
		/// against it, and the trush folder lives beneath it.
		/// </summary>
		string _WpcPath;
		/// <summary>
		/// Slideshow worker. It is created on each start and aborted on stop or after a single-file
		/// run.
		/// </summary>
		System.Threading.Thread _t;
		#endregion

		// メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		// Windows フォーム デザイナを使用して修正できます。  
		// コード エディタは使用しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.Button1 = new System.Windows.Forms.Button();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.ContextMenu2 = new System.Windows.Forms.ContextMenu();
			this.MenuItem34 = new System.Windows.Forms.MenuItem();
			this.MenuItem41 = new System.Windows.Forms.MenuItem();
			this.MenuItem33 = new System.Windows.Forms.MenuItem();
			this.MenuItem44 = new System.Windows.Forms.MenuItem();
			this.MenuItem45 = new System.Windows.Forms.MenuItem();
			this.MenuItem29 = new System.Windows.Forms.MenuItem();
			this.MenuItem30 = new System.Windows.Forms.MenuItem();
			this.MenuItem31 = new System.Windows.Forms.MenuItem();
			this.MenuItem32 = new System.Windows.Forms.MenuItem();
			this.MenuItem42 = new System.Windows.Forms.MenuItem();
			this.MenuItem43 = new System.Windows.Forms.MenuItem();
			this.Button5 = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Button9 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button8 = new System.Windows.Forms.Button();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem39 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem40 = new System.Windows.Forms.MenuItem();
			this.MenuItem46 = new System.Windows.Forms.MenuItem();
			this.MenuItem47 = new System.Windows.Forms.MenuItem();
			this.MenuItem35 = new System.Windows.Forms.MenuItem();
			this.MenuItem38 = new System.Windows.Forms.MenuItem();
			this.MenuItem36 = new System.Windows.Forms.MenuItem();
			this.MenuItem37 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem28 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem23 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem12 = new System.Windows.Forms.MenuItem();
			this.MenuItem24 = new System.Windows.Forms.MenuItem();
			this.MenuItem25 = new System.Windows.Forms.MenuItem();
			this.MenuItem20 = new System.Windows.Forms.MenuItem();
			this.MenuItem21 = new System.Windows.Forms.MenuItem();
			this.MenuItem22 = new System.Windows.Forms.MenuItem();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.MenuItem10 = new System.Windows.Forms.MenuItem();
			this.MenuItem11 = new System.Windows.Forms.MenuItem();
			this.MenuItem13 = new System.Windows.Forms.MenuItem();
			this.MenuItem26 = new System.Windows.Forms.MenuItem();
			this.MenuItem14 = new System.Windows.Forms.MenuItem();
			this.MenuItem15 = new System.Windows.Forms.MenuItem();
			this.MenuItem16 = new System.Windows.Forms.MenuItem();
			this.MenuItem27 = new System.Windows.Forms.MenuItem();
			this.MenuItem17 = new System.Windows.Forms.MenuItem();
			this.MenuItem18 = new System.Windows.Forms.MenuItem();
			this.MenuItem19 = new System.Windows.Forms.MenuItem();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
			this.GroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Button1
			// 
			this.Button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button1.Location = new System.Drawing.Point(16, 184);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(96, 24);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "選択";
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.Filter = "bmpファイル(*.bmp)|*.bmp";
			this.OpenFileDialog1.Multiselect = true;
			this.OpenFileDialog1.Title = "bmpファイルを選択して下さい";
			// 
			// Button2
			// 
			this.Button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button2.Location = new System.Drawing.Point(16, 304);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(96, 32);
			this.Button2.TabIndex = 4;
			this.Button2.Text = "切替";
			// 
			// Button4
			// 
			this.Button4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button4.Location = new System.Drawing.Point(144, 304);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(115, 32);
			this.Button4.TabIndex = 5;
			this.Button4.Text = "連続切替 （表示順）";
			// 
			// ListBox1
			// 
			this.ListBox1.AllowDrop = true;
			this.ListBox1.ContextMenu = this.ContextMenu2;
			this.ListBox1.HorizontalScrollbar = true;
			this.ListBox1.ItemHeight = 12;
			this.ListBox1.Location = new System.Drawing.Point(16, 24);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.ListBox1.Size = new System.Drawing.Size(360, 148);
			this.ListBox1.TabIndex = 5;
			// 
			// ContextMenu2
			// 
			this.ContextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.MenuItem34,
																						 this.MenuItem41,
																						 this.MenuItem33,
																						 this.MenuItem44,
																						 this.MenuItem45,
																						 this.MenuItem29,
																						 this.MenuItem30,
																						 this.MenuItem31,
																						 this.MenuItem32,
																						 this.MenuItem42,
																						 this.MenuItem43});
			// 
			// MenuItem34
			// 
			this.MenuItem34.Index = 0;
			this.MenuItem34.Text = "切替(&S)";
			// 
			// MenuItem41
			// 
			this.MenuItem41.Index = 1;
			this.MenuItem41.Text = "初期化(&I)";
			// 
			// MenuItem33
			// 
			this.MenuItem33.Index = 2;
			this.MenuItem33.Text = "-";
			// 
			// MenuItem44
			// 
			this.MenuItem44.Index = 3;
			this.MenuItem44.Text = "ランダム(&O)";
			// 
			// MenuItem45
			// 
			this.MenuItem45.Index = 4;
			this.MenuItem45.Text = "-";
			// 
			// MenuItem29
			// 
			this.MenuItem29.Index = 5;
			this.MenuItem29.Text = "新規追加(&N)";
			// 
			// MenuItem30
			// 
			this.MenuItem30.Index = 6;
			this.MenuItem30.Text = "名前の変更(&R)";
			// 
			// MenuItem31
			// 
			this.MenuItem31.Index = 7;
			this.MenuItem31.Text = "削除(&D)";
			// 
			// MenuItem32
			// 
			this.MenuItem32.Index = 8;
			this.MenuItem32.Text = "全消去(&A)";
			// 
			// MenuItem42
			// 
			this.MenuItem42.Index = 9;
			this.MenuItem42.Text = "-";
			// 
			// MenuItem43
			// 
			this.MenuItem43.Index = 10;
			this.MenuItem43.Text = "trush削除(&T)";
			// 
			// Button5
			// 
			this.Button5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button5.Location = new System.Drawing.Point(128, 184);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(96, 24);
			this.Button5.TabIndex = 6;
			this.Button5.Text = "削除";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.Button9);
			this.GroupBox1.Controls.Add(this.Button3);
			this.GroupBox1.Controls.Add(this.Button8);
			this.GroupBox1.Controls.Add(this.ListBox1);
			this.GroupBox1.Controls.Add(this.Button5);
			this.GroupBox1.Controls.Add(this.Button1);
			this.GroupBox1.Location = new System.Drawing.Point(8, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(392, 224);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "File Select";
			// 
			// Button9
			// 
			this.Button9.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.Button9.Location = new System.Drawing.Point(352, 195);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(24, 14);
			this.Button9.TabIndex = 9;
			this.Button9.Text = "▼";
			// 
			// Button3
			// 
			this.Button3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.Button3.Location = new System.Drawing.Point(352, 181);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(24, 14);
			this.Button3.TabIndex = 8;
			this.Button3.Text = "▲";
			// 
			// Button8
			// 
			this.Button8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button8.Location = new System.Drawing.Point(240, 184);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(96, 24);
			this.Button8.TabIndex = 7;
			this.Button8.Text = "全消去";
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.Label1);
			this.GroupBox2.Controls.Add(this.NumericUpDown1);
			this.GroupBox2.Controls.Add(this.Button6);
			this.GroupBox2.Location = new System.Drawing.Point(8, 240);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(152, 48);
			this.GroupBox2.TabIndex = 2;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Timer Setting";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(64, 27);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(16, 16);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "秒";
			// 
			// NumericUpDown1
			// 
			this.NumericUpDown1.AccessibleDescription = "";
			this.NumericUpDown1.AccessibleName = "";
			this.NumericUpDown1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.NumericUpDown1.Location = new System.Drawing.Point(8, 19);
			this.NumericUpDown1.Maximum = new System.Decimal(new int[] {
																		   3600,
																		   0,
																		   0,
																		   0});
			this.NumericUpDown1.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.NumericUpDown1.Name = "NumericUpDown1";
			this.NumericUpDown1.Size = new System.Drawing.Size(56, 19);
			this.NumericUpDown1.TabIndex = 1;
			this.NumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumericUpDown1.Value = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			// 
			// Button6
			// 
			this.Button6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button6.Location = new System.Drawing.Point(86, 16);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(56, 24);
			this.Button6.TabIndex = 9;
			this.Button6.Text = "初期値";
			// 
			// Button7
			// 
			this.Button7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Button7.Location = new System.Drawing.Point(296, 304);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(96, 32);
			this.Button7.TabIndex = 0;
			this.Button7.Text = "終了";
			// 
			// NotifyIcon1
			// 
			this.NotifyIcon1.ContextMenu = this.ContextMenu1;
			this.NotifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon1.Icon")));
			this.NotifyIcon1.Text = "スライドショー＠壁紙";
			// 
			// ContextMenu1
			// 
			this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.MenuItem1,
																						 this.MenuItem39,
																						 this.MenuItem2,
																						 this.MenuItem40,
																						 this.MenuItem46,
																						 this.MenuItem47,
																						 this.MenuItem35,
																						 this.MenuItem38,
																						 this.MenuItem36,
																						 this.MenuItem37,
																						 this.MenuItem3});
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.Text = "表示(&V)";
			// 
			// MenuItem39
			// 
			this.MenuItem39.Index = 1;
			this.MenuItem39.Text = "-";
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 2;
			this.MenuItem2.Text = "開始(&S)";
			// 
			// MenuItem40
			// 
			this.MenuItem40.Index = 3;
			this.MenuItem40.Text = "初期(&I)";
			// 
			// MenuItem46
			// 
			this.MenuItem46.Index = 4;
			this.MenuItem46.Text = "-";
			// 
			// MenuItem47
			// 
			this.MenuItem47.Index = 5;
			this.MenuItem47.Text = "ランダム(&O)";
			// 
			// MenuItem35
			// 
			this.MenuItem35.Index = 6;
			this.MenuItem35.Text = "-";
			// 
			// MenuItem38
			// 
			this.MenuItem38.Index = 7;
			this.MenuItem38.Text = "ヘルプ(&H)";
			// 
			// MenuItem36
			// 
			this.MenuItem36.Index = 8;
			this.MenuItem36.Text = "@壁紙(&A)";
			// 
			// MenuItem37
			// 
			this.MenuItem37.Index = 9;
			this.MenuItem37.Text = "-";
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 10;
			this.MenuItem3.Text = "終了(&X)";
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.MenuItem4,
																					  this.MenuItem20,
																					  this.MenuItem8,
																					  this.MenuItem17});
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 0;
			this.MenuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.MenuItem5,
																					  this.MenuItem28,
																					  this.MenuItem6,
																					  this.MenuItem23,
																					  this.MenuItem7,
																					  this.MenuItem12,
																					  this.MenuItem24,
																					  this.MenuItem25});
			this.MenuItem4.Text = "ファイル(&F)";
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 0;
			this.MenuItem5.Text = "新規追加(&N)";
			// 
			// MenuItem28
			// 
			this.MenuItem28.Index = 1;
			this.MenuItem28.Text = "名前の変更(&R)";
			// 
			// MenuItem6
			// 
			this.MenuItem6.Index = 2;
			this.MenuItem6.Text = "削除(&D)";
			// 
			// MenuItem23
			// 
			this.MenuItem23.Index = 3;
			this.MenuItem23.Text = "全消去(&A)";
			// 
			// MenuItem7
			// 
			this.MenuItem7.Index = 4;
			this.MenuItem7.Text = "-";
			// 
			// MenuItem12
			// 
			this.MenuItem12.Index = 5;
			this.MenuItem12.Text = "trush削除(&T)";
			// 
			// MenuItem24
			// 
			this.MenuItem24.Index = 6;
			this.MenuItem24.Text = "-";
			// 
			// MenuItem25
			// 
			this.MenuItem25.Index = 7;
			this.MenuItem25.Text = "終了(&X)";
			// 
			// MenuItem20
			// 
			this.MenuItem20.Index = 1;
			this.MenuItem20.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.MenuItem21,
																					   this.MenuItem22});
			this.MenuItem20.Text = "表示(&V)";
			// 
			// MenuItem21
			// 
			this.MenuItem21.Index = 0;
			this.MenuItem21.Text = "切替(&S)";
			// 
			// MenuItem22
			// 
			this.MenuItem22.Index = 1;
			this.MenuItem22.Text = "初期化(&I)";
			// 
			// MenuItem8
			// 
			this.MenuItem8.Index = 2;
			this.MenuItem8.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.MenuItem9,
																					  this.MenuItem13});
			this.MenuItem8.Text = "オプション(&O)";
			// 
			// MenuItem9
			// 
			this.MenuItem9.Index = 0;
			this.MenuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.MenuItem10,
																					  this.MenuItem11});
			this.MenuItem9.Text = "動作順序";
			// 
			// MenuItem10
			// 
			this.MenuItem10.Checked = true;
			this.MenuItem10.Index = 0;
			this.MenuItem10.RadioCheck = true;
			this.MenuItem10.Text = "表示順";
			// 
			// MenuItem11
			// 
			this.MenuItem11.Index = 1;
			this.MenuItem11.RadioCheck = true;
			this.MenuItem11.Text = "ランダム";
			// 
			// MenuItem13
			// 
			this.MenuItem13.Index = 1;
			this.MenuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.MenuItem26,
																					   this.MenuItem27});
			this.MenuItem13.Text = "trush設定";
			// 
			// MenuItem26
			// 
			this.MenuItem26.Index = 0;
			this.MenuItem26.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.MenuItem14,
																					   this.MenuItem15,
																					   this.MenuItem16});
			this.MenuItem26.Text = "削除タイミング";
			// 
			// MenuItem14
			// 
			this.MenuItem14.Checked = true;
			this.MenuItem14.Index = 0;
			this.MenuItem14.RadioCheck = true;
			this.MenuItem14.Text = "削除しない";
			// 
			// MenuItem15
			// 
			this.MenuItem15.Index = 1;
			this.MenuItem15.RadioCheck = true;
			this.MenuItem15.Text = "リスト削除時に削除";
			// 
			// MenuItem16
			// 
			this.MenuItem16.Index = 2;
			this.MenuItem16.RadioCheck = true;
			this.MenuItem16.Text = "ソフト終了時に削除";
			// 
			// MenuItem27
			// 
			this.MenuItem27.Checked = true;
			this.MenuItem27.Index = 1;
			this.MenuItem27.Text = "削除確認";
			// 
			// MenuItem17
			// 
			this.MenuItem17.Index = 3;
			this.MenuItem17.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.MenuItem18,
																					   this.MenuItem19});
			this.MenuItem17.Text = "ヘルプ(&H)";
			// 
			// MenuItem18
			// 
			this.MenuItem18.Index = 0;
			this.MenuItem18.Text = "ヘルプ(&H)";
			// 
			// MenuItem19
			// 
			this.MenuItem19.Index = 1;
			this.MenuItem19.Text = "＠壁紙(&A)";
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.RadioButton3);
			this.GroupBox3.Controls.Add(this.RadioButton2);
			this.GroupBox3.Controls.Add(this.RadioButton1);
			this.GroupBox3.Location = new System.Drawing.Point(168, 240);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(232, 48);
			this.GroupBox3.TabIndex = 3;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "trush内ファイルの削除のタイミング";
			// 
			// RadioButton3
			// 
			this.RadioButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RadioButton3.Location = new System.Drawing.Point(144, 21);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.Size = new System.Drawing.Size(86, 16);
			this.RadioButton3.TabIndex = 2;
			this.RadioButton3.Text = "ソフト終了時";
			// 
			// RadioButton2
			// 
			this.RadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RadioButton2.Location = new System.Drawing.Point(56, 21);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(88, 16);
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "リスト削除時";
			// 
			// RadioButton1
			// 
			this.RadioButton1.Checked = true;
			this.RadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RadioButton1.Location = new System.Drawing.Point(8, 21);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(64, 16);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "なし";
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(406, 347);
			this.ContextMenu = this.ContextMenu2;
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.MainMenu1;
			this.Name = "Form1";
			this.Text = "スライドショー＠壁紙";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
			this.GroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region eventhandle

		//フォームのロードイベント

		private void Form1_Load(object sender, System.EventArgs e) {



			// groundフォルダに存在するbmpファイルのファイル名をリストに表示

			string strFileName;

			int interval = 0;
			// WallpaperChanger captures the same working directory as its base path, so both
			// classes resolve a bare list name to the same file.
			_WpcPath = Path.GetFullPath(".");

			// Lists each existing bitmap by file name only. ChangeExtension rewrites the extension
			// text as lower-case .bmp, so a file named X.BMP is listed as X.bmp.
			foreach(string s in Directory.GetFiles(_WpcPath, "*.bmp")){
				strFileName = Path.ChangeExtension(s, ".bmp");
				ListBox1.Items.Add(Path.GetFileName(strFileName));
			}
			// iniRead returns milliseconds: at least 1000, or 10000 when there is no file.
			interval = iniRead();
			// Converted back to seconds for display; for example, 10000 shows as 10.
			NumericUpDown1.Text = (interval / 1000d).ToString();
		}
		

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			
			// 終了時の処理
			

			iniWrite();
			// The trush folder is emptied only when the exit option is checked, and even then
			// TrushFileDeleteAll may still ask for confirmation.
			if( MenuItem16.Checked ) {
				TrushFileDeleteAll();
			}
		}
		
		// 画面サイズが変更されると発生する

		
		private void Form1_SizeChanged(object sender, System.EventArgs e) {
			// The non-short-circuit & means Focus() is called on every size change; the form hides
			// only when it is minimised and Focus() reports false.
			if (WindowState == FormWindowState.Minimized & this.Focus() == false) {
				TskHide();
			}
		}
		
		//タスクトレイのイベント
		private void NotifyIcon1_DoubleClick(object sender, System.EventArgs e) {
			// Reverse of TskHide: restores the taskbar entry and normal state before showing, then
			// removes the tray icon.
			ShowInTaskbar = true;
			WindowState = FormWindowState.Normal;
			Show();
			NotifyIcon1.Visible = false;
		}
		
		/// <summary>
		/// Shows the tray icon first so the app stays reachable, then drops the taskbar entry and
		/// hides the form. An exception while showing the icon is swallowed and hiding still goes
		/// ahead.
		/// </summary>
		private void TskHide() {
			try {
				NotifyIcon1.Visible = true;
			} catch (Exception) {

			}
			ShowInTaskbar = false;
			Hide();
		}
		
		//DandD
		private void DandDEnter(object sender, System.Windows.Forms.DragEventArgs e) {
			
			// Only file-list drops are accepted, offered as Copy. Any other data leaves Effect at
			// None, so the drop is refused.
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
				e.Effect = DragDropEffects.Copy;
			}
		}
		
		private void DandDDrop(object sender, System.Windows.Forms.DragEventArgs e) {
			// Each dropped path is handled separately and may raise its own message box. List
			// entries are bare names while s is a full path; FileSelect repeats the duplicate
			// check on the bare name.
			foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop)) {
				if (ListBox1.Items.Contains(s) == false) {
					// The three comparisons are case-sensitive, so only these spellings pass. A
					// file ending in .bMp, for example, is reported as not a bitmap.
					if (Path.GetExtension(s) == ".bmp" | Path.GetExtension(s) == ".BMP" | Path.GetExtension(s) == ".Bmp") {
						FileSelect(s);
					}else{
						Interaction.MsgBox("指定できるのはビットマップファイル(*.bmp)のみです。", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "残念");
					}
				} else {
					Interaction.MsgBox(s + " は、既にリストに存在してます。", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "残念");
				}
			}
		}
		
		// Listに追加ボタン押下時

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// Also reached from MenuItem5 and MenuItem29.
			FileAddList();
		}
		
		/// <summary>
		/// Also reached from MenuItem6 and MenuItem31.
		/// </summary>
		private void Button5_Click(object sender, System.EventArgs e)
		{
			
			// リストから削除するボタンが押されたときのイベント
			DeleteFileList();
		}
		
		/// <summary>
		/// Also reached from MenuItem23 and MenuItem32.
		/// </summary>
		private void Button8_Click(object sender, System.EventArgs e)
		{
			
			// 全消去ボタンが押されたときのイベント
			DeleteAllFileList();
		}
		
		/// <summary>
		/// A step of -1 moves the first selected entry up one place.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			//▲
			ListInMove(-1);
		}
		
		/// <summary>
		/// A step of +1 moves the first selected entry down one place.
		/// </summary>
		private void Button9_Click(object sender, System.EventArgs e)
		{
			//▼
			ListInMove(1);
		}
		
		/// <summary>
		/// Resets the box to 10 seconds, the same default iniRead uses when no file exists.
		/// </summary>
		private void Button6_Click(object sender, System.EventArgs e)
		{
			
			// 初期値ボタンが押されたときのイベント
			
			NumericUpDown1.Text = "10";
		}
		
		// ﾌｧｲﾙを適用するボタンが押されたときのイベント
		
		private void Button2_Click(object sender, System.EventArgs e)
		{
			// Also reached from MenuItem21 and MenuItem34.
			FileOneChange();
		}
		
		// 変更ボタンが押されたときのイベント
		
		private void Button4_Click(object sender, System.EventArgs e)
		{
			// WpcStart reads this button's caption to decide whether to start or stop, so this one
			// handler toggles the slideshow.
			WpcStart();
		}
		
		/// <summary>
		/// The tray icon is hidden before closing. Close raises Closing, which saves the interval
		/// and may empty the trush folder.
		/// </summary>
		private void Button7_Click(object sender, System.EventArgs e)
		{
			
			// アプリケーションを終了するボタンが押されたときのイベント
			
			if( NotifyIcon1.Visible ) {
				NotifyIcon1.Visible = false;
			}
			Close();
		}
		
		// TRUSHファイル削除単位のラジオボタン
		
		private void RadioButton1_Click(object sender, System.EventArgs e)
		{
			// Indexes 0, 1 and 2 mean: never delete, delete on list removal, and delete at exit.
			OptTrushSet(0);
		}
		
		private void RadioButton2_Click(object sender, System.EventArgs e)
		{
			OptTrushSet(1);
		}
		
		private void RadioButton3_Click(object sender, System.EventArgs e)
		{
			OptTrushSet(2);
		}
		
		//NumericUpDown1入力チェック（範囲外入力時リセット）
		
		
		private void NumericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			// Clamps the typed text to Minimum..Maximum (1..3600 from the designer). For example,
			// 5000 becomes 3600 and 0 becomes 1.
			if(System.Convert.ToDouble(NumericUpDown1.Text) < System.Convert.ToDouble(NumericUpDown1.Minimum)) {
				NumericUpDown1.Text = NumericUpDown1.Minimum.ToString();
			}else if(System.Convert.ToDouble(NumericUpDown1.Text) > System.Convert.ToDouble(NumericUpDown1.Maximum)) {
				NumericUpDown1.Text = NumericUpDown1.Maximum.ToString();
			}
		}
		/// <summary>
		/// Same clamp as above, applied to text committed by leaving the box.
		/// </summary>
		private void NumericUpDown1_LostFocus(object sender, System.EventArgs e)
		{
			if(System.Convert.ToDouble(NumericUpDown1.Text) < System.Convert.ToDouble(NumericUpDown1.Minimum)) {
				NumericUpDown1.Text = NumericUpDown1.Minimum.ToString();
			}else if(System.Convert.ToDouble(NumericUpDown1.Text) > System.Convert.ToDouble(NumericUpDown1.Maximum)) {
				NumericUpDown1.Text = NumericUpDown1.Maximum.ToString();
			}
		}
		
		//メニュー固別処理
		
		private void MenuItem1_Click(object sender, System.EventArgs e)
		{
			// Same restore sequence as a double-click on the tray icon.
			ShowInTaskbar = true;
			WindowState = FormWindowState.Normal;
			Show();
			NotifyIcon1.Visible = false;
		}
		
		private void MenuItem28_Click(object sender, System.EventArgs e)
		{
			// Also reached from MenuItem30.
			ReNameProc();
		}
		
		private void MenuItem22_Click(object sender, System.EventArgs e)
		{
			// Clears the desktop wallpaper and the list selection. Three menu items share this
			// reset.
			WallpaperChanger.RemoveWallpaper();
			ListBox1.ClearSelected();
		}
		
		/// <summary>
		/// Selects list order. It unchecks the random item in the options submenu and both random
		/// shortcut items, then restores Button4's caption.
		/// </summary>
		private void MenuItem10_Click(object sender, System.EventArgs e)
		{
			MenuItem10.RadioCheck = true;
			MenuItem10.Checked = true;
			MenuItem11.Checked = false;
			MenuItem44.Checked = false;
			MenuItem47.Checked = false;
			Button4.Text = "連続切替 （表示順）";
		}
		
		/// <summary>
		/// Selects random order. MenuItem11 is the flag WallChanger reads on every step; the two
		/// random shortcut items are checked to mirror it.
		/// </summary>
		private void MenuItem11_Click(object sender, System.EventArgs e)
		{
			MenuItem11.RadioCheck = true;
			MenuItem11.Checked = true;
			MenuItem10.Checked = false;
			MenuItem44.Checked = true;
			MenuItem47.Checked = true;
			Button4.Text = "連続切替 （ランダム）";
		}
		
		/// <summary>
		/// Toggles the order mode based on MenuItem44's check. The other handlers keep that check
		/// equal to MenuItem47's, so either shortcut item flips the mode.
		/// </summary>
		private void MenuItem44_Click(object sender, System.EventArgs e)
		{
			if (!MenuItem44.Checked) {
				MenuItem11_Click(sender, e);
			} else {
				MenuItem10_Click(sender, e);
			}
		}
		
		/// <summary>
		/// Flips the confirmation flag that TrushFileDeleteAll reads before deleting.
		/// </summary>
		private void MenuItem27_Click(object sender, System.EventArgs e)
		{
			if (!MenuItem27.Checked) {
				MenuItem27.Checked = true;
			} else {
				MenuItem27.Checked = false;
			}
		}
		
		
		/// <summary>
		/// Opens the manual from the working folder through the shell, which picks the program
		/// registered for .html. Launch errors are shown in a message box, not thrown.
		/// </summary>
		private void MenuItem18_Click(object sender, System.EventArgs e)
		{
			if (File.Exists(_WpcPath + "\\" + "Manual_for_wpc.html")) {
				System.Diagnostics.ProcessStartInfo psi =new System.Diagnostics.ProcessStartInfo();
				psi.FileName = _WpcPath + "\\" + "Manual_for_wpc.html";
				try {
					// Process の起動
					System.Diagnostics.Process.Start(psi);
				}catch(Exception ee){
					Interaction.MsgBox(ee.Message, MsgBoxStyle.Exclamation | MsgBoxStyle.OkOnly, "エラー発生");
				}
			} else {
				Interaction.MsgBox("ファイル【Manual_for_wpc.html】 がありません。", MsgBoxStyle.OkOnly | MsgBoxStyle.Critical, "ヘルプファイルがありません");
			}
		}
		
		/// <summary>
		/// Shows the about box modally and then disposes it explicitly, because a form shown with
		/// ShowDialog is not disposed when it closes.
		/// </summary>
		private void MenuItem19_Click(object sender, System.EventArgs e)
		{
			Form2 f = new Form2();
			f.ShowDialog(this);
			f.Dispose();
		}
		
		private void MenuItem12_Click(object sender, System.EventArgs e)
		{
			// Result codes: 0 means deleted, 1 declined, 2 no folder or no bitmaps, and 3 means an
			// error that has already shown its own message, which is why no case handles it.
			int rlt = TrushFileDeleteAll();
			

			switch(rlt) {
				case 0:
					Interaction.MsgBox("trush 内ファイル全て削除しました。", MsgBoxStyle.Information | MsgBoxStyle.OkOnly, "trush処理情報");
					break;
				case 1:
					Interaction.MsgBox("trush 内ファイルは削除しませんでした。", MsgBoxStyle.Information | MsgBoxStyle.OkOnly, "trush処理情報");
					break;
				case 2:
					Interaction.MsgBox("ファイルもしくはフォルダがありません。", MsgBoxStyle.OkOnly | MsgBoxStyle.Exclamation, "trush処理情報");
					break;

			}

		}
		#endregion
		/// <summary>
		/// Returns the interval in milliseconds from wpcc.ini in the working directory. A missing
		/// file, an empty file, or any character outside 0-9 after leading whitespace gives 10000,
		/// and values under 1000 are raised to 1000. For example, "  2500" gives 2500, "500" gives
		/// 1000, and "2.5" gives 10000.
		/// </summary>
		private int iniRead() {
			
			// 時間間隔のファイルを読込む
			

			string FileFullPathName, strRead;
			int interval = 0;

			int i=0;

			
			// 情報保存ファイル取得
			
			FileFullPathName = "wpcc.ini";
			
			if(File.Exists(FileFullPathName)){
				//ファイルがあれば
				
				System.IO.StreamReader sr =new System.IO.StreamReader(FileFullPathName, System.Text.Encoding.GetEncoding(932));
				// Code page 932 is used both here and in iniWrite, so the file round-trips.
				strRead = sr.ReadToEnd();
				sr.Close();
				
				//頭の（改行、スペース、TAB）は詰める
				
				strRead = strRead.TrimStart(null);
				
				//内容チェック
				
				if(String.Compare(strRead, "") == 0) {
					//なにもなければ１０秒にする
					
					strRead = "10000";
				} else {
					
					//範囲チェック数字になるまで送る（処理はここまで）
					
					for( i=0 ; i<=strRead.Length -1 ; i = i + 1) {
						
						
						// Rejects the whole text at the first non-digit, which includes a sign, a
						// decimal point or a trailing line break.
						if(( strRead[i]<0x30 | strRead[i]>0x39)) {
							//０～９までで無ければ
							
							
							strRead = "10000";
							break;
							
						}
					}
				}
				
				// Only pure digit strings, or the 10000 fallback, reach this conversion.
				interval = System.Convert.ToInt32(strRead);
				//1秒以下の場合は1秒にする
				if(interval < 1000) {
					interval = 1000;
				}
				
			} else {
				// With no settings file, the default is 10 seconds.
				interval = 10000;
			}
			
			return interval;
		}
		
		
		/// <summary>
		/// Overwrites wpcc.ini with the seconds value times 1000, as bare digits with no line
		/// break. For example, 15 seconds is written as 15000, which iniRead later reads back and
		/// Load displays as 15.
		/// </summary>
		private void iniWrite() {
			string FileFullPathName;
			
			// 情報保存ファイル取得
			
			FileFullPathName = "wpcc.ini";
			
			// 情報保存ファイル出力
			
			System.IO.StreamWriter sw;
			
			// The clamp handlers keep the text within 1..3600, so the stored value ranges from
			// 1000 to 3600000.
			int interval = System.Convert.ToInt32(NumericUpDown1.Text);
			

			interval = interval * 1000;
			sw = new StreamWriter(FileFullPathName, false, System.Text.Encoding.GetEncoding(932));
			sw.Write(interval);
			sw.Close();
		}

		/// <summary>
		/// The dialog allows several *.bmp files to be selected. Each one goes through FileSelect,
		/// and an exception on one file, such as a failed copy, skips the remaining files and shows
		/// one message.
		/// </summary>
		private void FileAddList() {
			
			// ファイルを選択をしてファイル名をリストに追加
			
			
			try {
				if (OpenFileDialog1.ShowDialog() == DialogResult.OK) {
					foreach (string s in OpenFileDialog1.FileNames) {
						FileSelect(s);
						
					}
				}
			} catch (Exception ex) {
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, "エラー");
			}
		}
		
		/// <summary>
		/// Copies a bitmap into the working folder and lists it by bare name. On a name clash, the
		/// user can cancel or supply a new name through ListFileReName; keeping the same name
		/// overwrites the existing copy. Copying a file onto itself is refused.
		/// </summary>
		private void FileSelect(string strFile) {
			// 指定したファイルにてリストに追加する
			string strListName, strMsg;
			
			// Forces the extension text to .bmp, so the source path must already point at a file
			// with that spelling of the name.
			strFile = Path.ChangeExtension(strFile, ".bmp");
			strListName = Path.GetFileName(strFile);
			
			// The duplicate check uses the bare name, so C:\a\x.bmp and C:\b\x.bmp clash.
			if (ListBox1.Items.Contains(strListName)) {
				strMsg = "下記ファイル名は既にリスト存在します。名前を変えて追加しますか？" + "\r\n" + "\r\n" + "［" + _WpcPath + "］" + "\r\n" + strListName;
				// The default button is No, so pressing Enter cancels the add.
				if (MessageBox.Show(strMsg, "ファイル操作確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
					Interaction.MsgBox("処理しませんでした。", MsgBoxStyle.Information | MsgBoxStyle.OkOnly, "処理通知");
					return;
				} else {
					strListName = ListFileReName(strListName);
					if (String.Compare(strListName, "") == 0) {
						Interaction.MsgBox("処理しませんでした。", MsgBoxStyle.Information | MsgBoxStyle.OkOnly, "処理通知");
						return;
					}
				}
			}
			
			// ListFileReName may return text that includes a folder; only the file-name part is
			// kept.
			strListName = Path.GetFileName(strListName);
			
			
			// An exact string comparison, so the self-copy check matches only when the source path
			// is spelled exactly as _WpcPath plus a backslash plus the name.
			if (String.Compare(strFile, _WpcPath + "\\" + strListName) == 0) {
				Interaction.MsgBox("同一ファイルから同一ファイルへの上書きは意味がありません！" + "\r\n" + "処理しませんでした。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, "残念");
			} else {
				// Overwrite is allowed. The entry is added only when the name is not already
				// listed, which covers the case where an existing copy was replaced.
				System.IO.File.Copy(strFile, _WpcPath + "\\" + strListName, true);
				if (ListBox1.Items.Contains(strListName) == false) {
					ListBox1.Items.Add(strListName);
				}
			}
		}
		
		/// <summary>
		/// Prompts with the current name filled in. An empty reply, which is also what InputBox
		/// returns on Cancel, is passed back as the abort signal. Otherwise the extension is forced
		/// to .bmp, so "sea" and "sea.jpg" both become "sea.bmp".
		/// </summary>
		private string ListFileReName(string strFile) {
			// 名前の変更（呼び出し先）
			string strInput;
			string InputTitle = "ファイル名変更", InputMessage = "【ファイル名変更】" + "\r\n" + "\r\n" + "ファイル名を入力して下さい。" + "\r\n" + "上書きする場合はそのままのファイル名で良いです。";
			strInput = Interaction.InputBox(InputMessage, InputTitle, strFile, -1, -1);
			if (String.Compare(strInput, "") == 0) {
				return strInput;
			} else {
				return Path.ChangeExtension(strInput, ".bmp");
			}
		}
		
		/// <summary>
		/// Renames the first selected entry by copying its file under the new name, removing the
		/// old entry through DeleteFileList, and inserting the new name at the same position. The
		/// old file therefore follows the trush option (moved to trush or deleted) rather than
		/// being renamed in place.
		/// </summary>
		private void ReNameProc() {
			// 名前の変更処理
			string fileName;
			int index;
			index = ListBox1.SelectedIndex;
			if (index == - 1) {
				Interaction.MsgBox("ファイルを選択して下さい。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
				return;
			}
			fileName = ((string)ListBox1.SelectedItem);
			fileName = ListFileReName(fileName);
			if (String.Compare(fileName, "") == 0) {
				Interaction.MsgBox("変更しませんでした。", MsgBoxStyle.Information | MsgBoxStyle.OkOnly, "処理通知");
				return;
			}
			// Refuses any name already in the list, including the entry's own unchanged name.
			if (ListBox1.Items.Contains(fileName)) {
				Interaction.MsgBox("リストに既に存在します！　名前の変更をしませんでした。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, "未処理通知");
				return;
			}
			
			// Copies under the new name first, so the file is not lost if removing the old entry
			// fails.
			System.IO.File.Copy(_WpcPath + "\\" + ListBox1.SelectedItem.ToString(), _WpcPath + "\\" + fileName, true);
			
			// DeleteFileList removes every selected item, so the selection is first narrowed to
			// this one index.
			ListBox1.ClearSelected();
			ListBox1.SelectedIndex = index;
			DeleteFileList();
			
			// Inserting at the same index keeps the entry's position. If the old file could not be
			// removed, its entry stays and the new name is inserted just before it.
			ListBox1.Items.Insert(index, fileName);
			ListBox1.SelectedItem = ListBox1.Items[index];
		}
		
		/// <summary>
		/// Applies the first selected entry as a Fill wallpaper; WallpaperChanger prefixes its own
		/// base folder to the bare name.
		/// </summary>
		private void FileOneChange() {
			
			// 選択したファイルを壁紙にして変更する
			

			int index;
			
			index = ListBox1.SelectedIndex;
			
			if (index == - 1) {
				Interaction.MsgBox("ファイルを選択して下さい。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
			} else {
				
				WallpaperChanger.SetWallpaper(((string)ListBox1.SelectedItem), WallpaperLocation.Fill);
				ListBox1.ClearSelected();
				//これでUpdateされる（ｺﾚ重要）
				ListBox1.SelectedIndex = index;
			}
			
		}

		/// <summary>
		/// Start/stop toggle driven by Button4's caption. While running, the caption is 切替終了, so
		/// the next call aborts the worker and unlocks the controls. On start, the controls are
		/// locked, the worker is launched, and only then is the item count checked: zero items
		/// shows an error and unlocks, and one item shows a notice, aborts the worker and unlocks.
		/// </summary>
		private void WpcStart()
		{
			// 壁紙変更処理メイン部分
			
			int i = 0;
			// An exact, case-sensitive caption match; ButtonEnable(false) is what sets this
			// caption.
			if (String.Compare(Button4.Text, "切替終了", false) == 0) {
				_t.Abort();
				ButtonEnable(true);
				this.Cursor = Cursors.Default;
				return;
			}
			
			// Locks the list-editing controls before the worker starts, so the list is not edited
			// through the UI while it is read.
			ButtonEnable(false);
			this.Cursor = Cursors.WaitCursor;
			
			_t = new System.Threading.Thread(WallChanger);
			// A background thread does not keep the process alive after the form closes.
			_t.IsBackground = true;
			_t.Start();
			
			i = ListBox1.Items.Count;
			
			if (i == 0) {
				Interaction.MsgBox("切り替えるファイルがありません。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
				ButtonEnable(true);
				this.Cursor = Cursors.Default;
				return;
			} else if (i == 1) {
				Interaction.MsgBox("１ファイルのため、切替のみ行いました。", MsgBoxStyle.Information | MsgBoxStyle.OkOnly, null);
				_t.Abort();
				ButtonEnable(true);
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Worker loop. It reads the interval and item count through Invoke, because the controls
		/// belong to the UI thread. It then repeatedly chooses an index, selects that entry and
		/// sets the wallpaper on the UI thread, and sleeps Wait milliseconds on its own thread.
		/// before starts at -1, so list order begins at index 0.
		/// </summary>
		private void WallChanger()
		{
			
			int before = -1;
			int next=0;
			// The seconds text times 1000, read once at start; for example, 30 gives a 30000 ms
			// sleep. The box is disabled while the worker runs.
			int Wait = System.Convert.ToInt32(this.Invoke(new Func<string>(() => NumericUpDown1.Text))) * 1000;
			
			// An empty list ends the thread immediately.
			if ((int)this.Invoke(new Func<int>(() => ListBox1.Items.Count)) == 0) {
				return;
			}
			

			//ここに常に１のﾙｰﾌﾟ
			while (1 == 1) {
				// The whole choice runs inside one Invoke, so it sees the current list and menu
				// state. next and before are captured locals shared between the delegate and the
				// loop.
				this.Invoke((MethodInvoker)delegate {
					//変更するファイル名を決める
				
					if (MenuItem11.Checked) {
						//Randomに決める--------------------------------
					
						next = ranran(ListBox1.Items.Count - 1);
					
						// Avoids showing the same picture twice in a row by moving a repeat one
						// step: down when it is the last index, up otherwise. For example, with 4
						// items and before and next both 3, next becomes 2; with before and next
						// both 0, next becomes 1.
						if (before == next && ListBox1.Items.Count > 1) {
							if (ListBox1.Items.Count == (next + 1)) {
								next = next - 1;
							} else {
								next = next + 1;
							}
						}
					
					
					} else {
						//壱番目から順に表示（最後まで行ったら戻る）----
					
					
						next = before + 1;
					
						// Wraps after the last entry, so 3 items play in the order 0, 1, 2, 0, and
						// so on.
						if (ListBox1.Items.Count == next) {
							next = 0;
						}
					}
				
				
					//壁紙の変更----------------------------------------
				
					ListBox1.ClearSelected();
					ListBox1.SelectedIndex = next;
					// Repaints the form so the new selection shows before SetWallpaper runs.
					this.Update();

					// Items hold bare names; SetWallpaper joins them to its base folder.
					WallpaperChanger.SetWallpaper(((string)ListBox1.Items[next]), WallpaperLocation.Fill);
				});

				
				//停止----------------------------------------------
				
				System.Threading.Thread.Sleep(Wait);
				
				
				//変更した名前を記録---------------------------------
				
				before = next;
			}
		}
		
		/// <summary>
		/// Returns a value from 0 to index inclusive, using a Random seeded from DateTime.Now's
		/// text. The first 11 characters are dropped, spaces, colons and slashes are removed, and
		/// the rest is parsed as the seed; if the remaining text is " 13:45:07", the seed is
		/// 134507. The text follows the current culture's format, and calls within the same second
		/// get the same seed and therefore the same value.
		/// </summary>
		private int ranran(int index)
		{
			//乱数を所定の文字数で取得
			
			int keta = 0;
			
			DateTime dt = System.DateTime.Now;
			Random data;
			
			string strTime = dt.ToString();
			strTime = strTime.Remove(0, 11);
			strTime = strTime.Replace(" ", "");
			strTime = strTime.Replace(":", "");
			strTime = strTime.Replace("/", "");
			keta = System.Convert.ToInt32(strTime);
			data = new Random(keta);
			
			// Next's upper bound is exclusive, hence the +1; an index of 4 yields a value from 0
			// to 4.
			return data.Next(0, index + 1);
		}
		
		/// <summary>
		/// Removes every entry whose file FileMove disposes of. count is fixed up front and index
		/// advances only past failures, so each item is tried exactly once. With A, B, C where B
		/// fails: A is removed at index 0, B is kept and index moves to 1, C is removed, and B
		/// remains.
		/// </summary>
		private void DeleteAllFileList()
		{
			if (ListBox1.Items.Count > 0) {
				// TRUSHファイル削除
				for (int i = 0, count = ListBox1.Items.Count, index = 0; i < count; i++ ) {
					if (FileMove( ((string)ListBox1.Items[index])) == 0) {
						ListBox1.Items.RemoveAt(index);
					} else {
						index++;
					}
				}
			}
		}

		private void DeleteFileList()
		{
			int index;

			index = ListBox1.SelectedIndex;

			// With no selection there is nothing to remove, so the user is told to choose a file.
			if (index == - 1) {
				Interaction.MsgBox("ファイルを選択して下さい。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
			} else {
				
				// Repeatedly takes the lowest selected index. Success removes that entry and
				// failure deselects it, so the loop ends once nothing is selected.
				while (index!=- 1) {
					// TRUSHファイル削除
					if (FileMove(((string)ListBox1.Items[index])) == 0) {
						ListBox1.Items.RemoveAt(index);
					} else {
						ListBox1.SetSelected(index, false);
					}
					index = ListBox1.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Moves the first selected entry one place up (-1) or down (+1) by removing and
		/// re-inserting it, then reselects it. At either end nothing moves and the same item is
		/// simply reselected.
		/// </summary>
		private void ListInMove(int step)
		{
			int index;
			
			index = ListBox1.SelectedIndex;
			//選択状態を一度解除しないとUpdateされない
			ListBox1.SelectedIndex = - 1;
			
			if (index == - 1) {
				Interaction.MsgBox("ファイルを選択して下さい。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
			} else {
				// Bounds check for the target position. For example, index 0 with step -1 gives -1
				// and is rejected, and the last index with step +1 equals Count and is rejected.
				if (index + step > - 1 & index + step < ListBox1.Items.Count) {
					
					// The item is read before removal, because RemoveAt shifts the later entries.
					string item = ((string)ListBox1.Items[index]);
					//まずｺﾋﾟｰしてから削除する
					ListBox1.Items.RemoveAt(index);
					ListBox1.Items.Insert(index + step, item);
					ListBox1.SelectedItem = ListBox1.Items[index + step];
				} else {
					ListBox1.SelectedItem = ListBox1.Items[index];
				}
			}
		}
		
		/// <summary>
		/// Disposes of one listed file, returning 0 on success or 1 after showing the error. With
		/// the list-removal option (MenuItem15) it deletes the file outright; otherwise it moves
		/// the file into the trush subfolder, creating that folder when missing.
		/// </summary>
		private int FileMove(string strFile){
			
			try {
				if( MenuItem15.Checked ){
				
				//すぐ削除

					System.IO.File.Delete(_WpcPath + "\\" + strFile);
				
				} else {
				
				//trushに移動（trushｲﾍﾞﾝﾄで完全 削除）

				
				//trushがなければとりあえず作っておく
					if (Directory.Exists(_WpcPath + "\\" + "trush") == false) {
						// CreateDirectory is only reached when the folder does not exist yet.
						Directory.CreateDirectory(_WpcPath + "\\" + "trush");
					}
				

					//該当ファイルがtrushにあったら上書きになる前に一度削除しておく
				
					if (File.Exists(_WpcPath + "\\" + "trush" + "\\" + strFile)) {
						System.IO.File.Delete(_WpcPath + "\\" + "trush" + "\\" + strFile);
					}
				
				
				//移動
				
				
					System.IO.File.Move(_WpcPath + "\\" + strFile, _WpcPath + "\\" + "trush" + "\\" + strFile);
				
				
					
				}
			} catch (Exception ex) {

				Interaction.MsgBox(ex.Message + "\r\n" + strFile, MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
				// Any failure, such as a missing source file, leaves the caller's list entry in
				// place.
				return 1;
			}
			
			return 0;
		}

		/// <summary>
		/// Deletes the *.bmp files in the trush folder. It returns 0 when they were deleted, 1 when
		/// the user declined, 2 when there is no folder or no bitmaps, and 3 after showing an
		/// exception. rlt starts at 2 and moves to 0 only if it is still 2 after the optional
		/// confirmation.
		/// </summary>
		private int TrushFileDeleteAll() {
			int rlt=2;
			//==========fileを消去
			try {
				//dirなければ終り
				if (Directory.Exists(_WpcPath + "\\" + "trush")) {
					
		
					string[] TrushHairetu =Directory.GetFiles( _WpcPath + "\\" + "trush", "*.bmp");
					if (TrushHairetu.Length > 0) {
						
						if (MenuItem27.Checked) {
							// The default button is No, so pressing Enter keeps the files.
							if (MessageBox.Show("trush フォルダ内の" + TrushHairetu.Length.ToString() + " ファイルを削除しますか？", "trush 削除確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
								rlt = 1;
							}
						}
						
						if (rlt == 2) {
							// A failure part-way through leaves the earlier files deleted and
							// returns 3.
							foreach( string path in TrushHairetu ){
								System.IO.File.Delete(path);
							}
							rlt = 0;
						}
						
					}
				}
			} catch (Exception ex) {

				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, "エラー発生");
				rlt = 3;
			}
			return rlt;
		}

		/// <summary>
		/// Locks (false) or unlocks (true) every action that edits the list or settings while the
		/// slideshow runs. Button4, the list itself, and the tray's show, help, about and exit
		/// items stay usable. Context menu items are hidden rather than disabled.
		/// </summary>
		private void ButtonEnable(bool OK)
		{
			Button1.Enabled = OK;
			Button2.Enabled = OK;
			Button5.Enabled = OK;
			Button6.Enabled = OK;
			Button7.Enabled = OK;
			Button8.Enabled = OK;
			NumericUpDown1.Enabled = OK;
			GroupBox3.Enabled = OK;
			
			MenuItem29.Visible = OK;
			MenuItem30.Visible = OK;
			MenuItem31.Visible = OK;
			MenuItem32.Visible = OK;
			MenuItem33.Visible = OK;
			MenuItem34.Visible = OK;
			MenuItem41.Visible = OK;
			MenuItem42.Visible = OK;
			MenuItem43.Visible = OK;
			MenuItem44.Visible = OK;
			MenuItem45.Visible = OK;
			
			MenuItem5.Enabled = OK;
			MenuItem28.Enabled = OK;
			MenuItem6.Enabled = OK;
			MenuItem23.Enabled = OK;
			MenuItem12.Enabled = OK;
			
			MenuItem21.Enabled = OK;
			MenuItem22.Enabled = OK;
			
			MenuItem9.Enabled = OK;
			MenuItem13.Enabled = OK;
			
			MenuItem40.Enabled = OK;
			
			MenuItem47.Enabled = OK;
			
			// On unlock, Button4's caption is rebuilt from MenuItem10's check. On lock, it becomes
			// 切替終了, the caption WpcStart tests for to detect a running slideshow.
			if (OK) {
				if (MenuItem10.Checked) {
					Button4.Text = "連続切替 （表示順）";
				}else{
					Button4.Text = "連続切替 （ランダム）";
				}
				MenuItem2.Text = "開始";
			}else{
				Button4.Text = "切替終了";
				MenuItem2.Text = "停止";
			}
			
			// Repaints at once, so the new captions and enabled states show before the worker
			// starts or after it is aborted.
			this.Update();
		}
		
		/// <summary>
		/// Keeps both views of the trush option in step: the menu radio items MenuItem14-16 and
		/// RadioButton1-3. Only MenuItem15 and MenuItem16 are read elsewhere, by FileMove and
		/// Form1_Closing. An index outside 0-2 changes nothing.
		/// </summary>
		private void OptTrushSet(int index)
		{
			switch (index) {
				case 0:
					//削除しない
					MenuItem14.RadioCheck = true;
					MenuItem14.Checked = true;
					MenuItem15.Checked = false;
					MenuItem16.Checked = false;
					RadioButton1.Checked = true;
					break;
				case 1:
					//リスト削除時
					MenuItem15.RadioCheck = true;
					MenuItem15.Checked = true;
					MenuItem14.Checked = false;
					MenuItem16.Checked = false;
					RadioButton2.Checked = true;
					break;
				case 2:
					//ソフト終了時
					MenuItem16.RadioCheck = true;
					MenuItem16.Checked = true;
					MenuItem14.Checked = false;
					MenuItem15.Checked = false;
					RadioButton3.Checked = true;
			    break;
			}
    	}
	}
}
