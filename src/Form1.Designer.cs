using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Backslider
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Backslider.Form1));
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ChangeBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.QuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.ContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(12, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(283, 20);
			this.TextBox1.TabIndex = 0;
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(301, 12);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(66, 20);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Browse";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(373, 38);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 20);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Cancel";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(373, 12);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(75, 20);
			this.Button3.TabIndex = 3;
			this.Button3.Text = "OK";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//CheckBox1
			//
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new System.Drawing.Point(12, 41);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new System.Drawing.Size(93, 17);
			this.CheckBox1.TabIndex = 4;
			this.CheckBox1.Text = "Run at startup";
			this.CheckBox1.UseVisualStyleBackColor = true;
			//
			//FolderBrowserDialog1
			//
			this.FolderBrowserDialog1.Description = "Choose the folder containing your wallpapers";
			this.FolderBrowserDialog1.ShowNewFolderButton = false;
			//
			//NotifyIcon1
			//
			this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
			this.NotifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon");
			this.NotifyIcon1.Text = "Backslider by GalbeLio";
			this.NotifyIcon1.Visible = true;
			//
			//ContextMenuStrip1
			//
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ChangeBackgroundToolStripMenuItem,
				this.DeleteImageToolStripMenuItem,
				this.OptionsToolStripMenuItem,
				this.ToolStripSeparator1,
				this.QuitToolStripMenuItem
			});
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.ContextMenuStrip1.Size = new System.Drawing.Size(182, 98);
			//
			//ChangeBackgroundToolStripMenuItem
			//
			this.ChangeBackgroundToolStripMenuItem.Name = "ChangeBackgroundToolStripMenuItem";
			this.ChangeBackgroundToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.ChangeBackgroundToolStripMenuItem.Text = "Change background";
			//
			//DeleteImageToolStripMenuItem
			//
			this.DeleteImageToolStripMenuItem.Enabled = false;
			this.DeleteImageToolStripMenuItem.Name = "DeleteImageToolStripMenuItem";
			this.DeleteImageToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.DeleteImageToolStripMenuItem.Text = "Delete image";
			//
			//OptionsToolStripMenuItem
			//
			this.OptionsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
			this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.OptionsToolStripMenuItem.Text = "Options";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(178, 6);
			//
			//QuitToolStripMenuItem
			//
			this.QuitToolStripMenuItem.Name = "QuitToolStripMenuItem";
			this.QuitToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.QuitToolStripMenuItem.Text = "Quit";
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 600000;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(145, 42);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(117, 13);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Minutes between slides";
			//
			//TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(262, 38);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(33, 20);
			this.TextBox2.TabIndex = 6;
			this.TextBox2.Text = "10";
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(453, 65);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.TextBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Options";
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.TextBox _TextBox1;
		
		internal virtual System.Windows.Forms.TextBox TextBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _TextBox1 = value; }
		}
		private System.Windows.Forms.Button _Button1;
		
		internal virtual System.Windows.Forms.Button Button1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= value_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button2;
		
		internal virtual System.Windows.Forms.Button Button2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button2; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= value_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button3;
		
		internal virtual System.Windows.Forms.Button Button3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button3; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= value_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.CheckBox _CheckBox1;
		
		internal virtual System.Windows.Forms.CheckBox CheckBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _CheckBox1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _CheckBox1 = value; }
		}
		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
		
		internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _FolderBrowserDialog1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _FolderBrowserDialog1 = value; }
		}
		private System.Windows.Forms.NotifyIcon _NotifyIcon1;
		
		internal virtual System.Windows.Forms.NotifyIcon NotifyIcon1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _NotifyIcon1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_DoubleClick = this.NotifyIcon1_DoubleClick;
				if (_NotifyIcon1 != null) {
					_NotifyIcon1.DoubleClick -= value_DoubleClick;
				}
				_NotifyIcon1 = value;
				if (_NotifyIcon1 != null) {
					_NotifyIcon1.DoubleClick += value_DoubleClick;
				}
			}
		}
		private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
		
		internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ContextMenuStrip1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _ContextMenuStrip1 = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _ChangeBackgroundToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem ChangeBackgroundToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ChangeBackgroundToolStripMenuItem; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.ChangeBackgroundToolStripMenuItem_Click;
				if (_ChangeBackgroundToolStripMenuItem != null) {
					_ChangeBackgroundToolStripMenuItem.Click -= value_Click;
				}
				_ChangeBackgroundToolStripMenuItem = value;
				if (_ChangeBackgroundToolStripMenuItem != null) {
					_ChangeBackgroundToolStripMenuItem.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _OptionsToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _OptionsToolStripMenuItem; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.OptionsToolStripMenuItem_Click;
				if (_OptionsToolStripMenuItem != null) {
					_OptionsToolStripMenuItem.Click -= value_Click;
				}
				_OptionsToolStripMenuItem = value;
				if (_OptionsToolStripMenuItem != null) {
					_OptionsToolStripMenuItem.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ToolStripSeparator1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _ToolStripSeparator1 = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _QuitToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem QuitToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _QuitToolStripMenuItem; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.QuitToolStripMenuItem_Click;
				if (_QuitToolStripMenuItem != null) {
					_QuitToolStripMenuItem.Click -= value_Click;
				}
				_QuitToolStripMenuItem = value;
				if (_QuitToolStripMenuItem != null) {
					_QuitToolStripMenuItem.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Timer _Timer1;
		
		internal virtual System.Windows.Forms.Timer Timer1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Timer1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Tick = this.Timer1_Tick;
				if (_Timer1 != null) {
					_Timer1.Tick -= value_Tick;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += value_Tick;
				}
			}
		}
		private System.Windows.Forms.Label _Label1;
		
		internal virtual System.Windows.Forms.Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _Label1 = value; }
		}
		
		private System.Windows.Forms.TextBox _TextBox2;
		
		internal virtual System.Windows.Forms.TextBox TextBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox2; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _TextBox2 = value; }
		}
		
		private System.Windows.Forms.ToolStripMenuItem _DeleteImageToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem DeleteImageToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _DeleteImageToolStripMenuItem; }
			[
			MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler value_Click = this.DeleteImageToolStripMenuItem_Click;
				if (_DeleteImageToolStripMenuItem != null) {
					_DeleteImageToolStripMenuItem.Click -= value_Click;
				}
				_DeleteImageToolStripMenuItem = value;
				if (_DeleteImageToolStripMenuItem != null) {
					_DeleteImageToolStripMenuItem.Click += value_Click;
				}
			}
		}
	}
	
}
