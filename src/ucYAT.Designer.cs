using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ELVOLIN
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ucYAT : Quasi97.ucGenericTestForm
	{
		[DebuggerNonUserCode()]
		public ucYAT()
		{
			this.Disposed += frmYAT_Disposed;
			this.Load += frmYAT_Load;
			InitializeComponent();
		}
		
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;
		private ELVOLIN.CheckedButton _cmdChartControl;
		
		public virtual ELVOLIN.CheckedButton cmdChartControl
		{
			get { return _cmdChartControl; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = cmdChartControl_Click;
				if (_cmdChartControl != null)
				{
					_cmdChartControl.Click -= eventHandler;
				}
				
				_cmdChartControl = value;
				if (_cmdChartControl != null)
				{
					_cmdChartControl.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtField;
		
		public virtual System.Windows.Forms.TextBox txtField
		{
			get { return _txtField; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtField_Leave;
				if (_txtField != null)
				{
					_txtField.Leave -= eventHandler;
				}
				
				_txtField = value;
				if (_txtField != null)
				{
					_txtField.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtWriteCurrent;
		
		public virtual System.Windows.Forms.TextBox txtWriteCurrent
		{
			get { return _txtWriteCurrent; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtWriteCurrent_Leave;
				if (_txtWriteCurrent != null)
				{
					_txtWriteCurrent.Leave -= eventHandler;
				}
				
				_txtWriteCurrent = value;
				if (_txtWriteCurrent != null)
				{
					_txtWriteCurrent.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtInc;
		
		public virtual System.Windows.Forms.TextBox txtInc
		{
			get { return _txtInc; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtInc_Leave;
				if (_txtInc != null)
				{
					_txtInc.Leave -= eventHandler;
				}
				
				_txtInc = value;
				if (_txtInc != null)
				{
					_txtInc.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkDiscrete;
		
		public virtual System.Windows.Forms.CheckBox chkDiscrete
		{
			get { return _chkDiscrete; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = chkDiscrete_checkedchanged;
				if (_chkDiscrete != null)
				{
					_chkDiscrete.CheckedChanged -= eventHandler;
				}
				
				_chkDiscrete = value;
				if (_chkDiscrete != null)
				{
					_chkDiscrete.CheckedChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtFieldFrom;
		
		public virtual System.Windows.Forms.TextBox txtFieldFrom
		{
			get { return _txtFieldFrom; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtFieldFrom_Leave;
				if (_txtFieldFrom != null)
				{
					_txtFieldFrom.Leave -= eventHandler;
				}
				
				_txtFieldFrom = value;
				if (_txtFieldFrom != null)
				{
					_txtFieldFrom.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtFieldTo;
		
		public virtual System.Windows.Forms.TextBox txtFieldTo
		{
			get { return _txtFieldTo; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtFieldTo_Leave;
				if (_txtFieldTo != null)
				{
					_txtFieldTo.Leave -= eventHandler;
				}
				
				_txtFieldTo = value;
				if (_txtFieldTo != null)
				{
					_txtFieldTo.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtFieldDiscrete;
		
		public virtual System.Windows.Forms.TextBox txtFieldDiscrete
		{
			get { return _txtFieldDiscrete; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtFieldDiscrete_Leave;
				if (_txtFieldDiscrete != null)
				{
					_txtFieldDiscrete.Leave -= eventHandler;
				}
				
				_txtFieldDiscrete = value;
				if (_txtFieldDiscrete != null)
				{
					_txtFieldDiscrete.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtCriticalField;
		
		public virtual System.Windows.Forms.TextBox txtCriticalField
		{
			get { return _txtCriticalField; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtCriticalField_Leave;
				if (_txtCriticalField != null)
				{
					_txtCriticalField.Leave -= eventHandler;
				}
				
				_txtCriticalField = value;
				if (_txtCriticalField != null)
				{
					_txtCriticalField.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblWriteInc;
		
		public virtual System.Windows.Forms.Label lblWriteInc
		{
			get { return _lblWriteInc; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblWriteInc = value;
			}
		}
		private System.Windows.Forms.Label _lblWriteFrom;
		
		public virtual System.Windows.Forms.Label lblWriteFrom
		{
			get { return _lblWriteFrom; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblWriteFrom = value;
			}
		}
		private System.Windows.Forms.Label _lblWriteTo;
		
		public virtual System.Windows.Forms.Label lblWriteTo
		{
			get { return _lblWriteTo; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblWriteTo = value;
			}
		}
		private System.Windows.Forms.Label _lblCritFieldat;
		
		public virtual System.Windows.Forms.Label lblCritFieldat
		{
			get { return _lblCritFieldat; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblCritFieldat = value;
			}
		}
		private System.Windows.Forms.GroupBox _fmeWrCur;
		
		public virtual System.Windows.Forms.GroupBox fmeWrCur
		{
			get { return _fmeWrCur; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_fmeWrCur = value;
			}
		}
		private System.Windows.Forms.TextBox _txtAverages;
		
		public virtual System.Windows.Forms.TextBox txtAverages
		{
			get { return _txtAverages; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtAverages_Leave;
				if (_txtAverages != null)
				{
					_txtAverages.Leave -= eventHandler;
				}
				
				_txtAverages = value;
				if (_txtAverages != null)
				{
					_txtAverages.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtFirstPointDelay;
		
		public virtual System.Windows.Forms.TextBox txtFirstPointDelay
		{
			get { return _txtFirstPointDelay; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtFirstPointDelay_Leave;
				if (_txtFirstPointDelay != null)
				{
					_txtFirstPointDelay.Leave -= eventHandler;
				}
				
				_txtFirstPointDelay = value;
				if (_txtFirstPointDelay != null)
				{
					_txtFirstPointDelay.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblFieldAngle;
		
		public virtual System.Windows.Forms.Label lblFieldAngle
		{
			get { return _lblFieldAngle; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblFieldAngle = value;
			}
		}
		private ELVOLIN.CheckedButton _btnPreConditioning;
		
		public virtual ELVOLIN.CheckedButton btnPreConditioning
		{
			get { return _btnPreConditioning; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = btnPreConditioning_ClickEvent;
				if (_btnPreConditioning != null)
				{
					_btnPreConditioning.Click -= eventHandler;
				}
				
				_btnPreConditioning = value;
				if (_btnPreConditioning != null)
				{
					_btnPreConditioning.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblWriteCurrent;
		
		public virtual System.Windows.Forms.Label lblWriteCurrent
		{
			get { return _lblWriteCurrent; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblWriteCurrent = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		
		public virtual System.Windows.Forms.Label Label1
		{
			get { return _Label1; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _lblFirstPointDelay;
		
		public virtual System.Windows.Forms.Label lblFirstPointDelay
		{
			get { return _lblFirstPointDelay; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				
				_lblFirstPointDelay = value;
			}
		}
		private System.Windows.Forms.Panel _pnlParams;
		
		public virtual System.Windows.Forms.Panel pnlParams
		{
			get { return _pnlParams; }
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = (sender, e) => pnlParams_DblClick();
				if (_pnlParams != null)
				{
					_pnlParams.DoubleClick -= eventHandler;
				}
				
				_pnlParams = value;
				if (_pnlParams != null)
				{
					_pnlParams.DoubleClick += eventHandler;
				}
			}
		}
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucYAT));
			this.ToolTip1 = new ToolTip(components);
			this.cmdChartControl = new ELVOLIN.CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtField = new System.Windows.Forms.TextBox();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.fmeWrCur = new System.Windows.Forms.GroupBox();
			this.txtInc = new System.Windows.Forms.TextBox();
			this.chkDiscrete = new System.Windows.Forms.CheckBox();
			this.txtFieldFrom = new System.Windows.Forms.TextBox();
			this.txtFieldTo = new System.Windows.Forms.TextBox();
			this.txtFieldDiscrete = new System.Windows.Forms.TextBox();
			this.txtCriticalField = new System.Windows.Forms.TextBox();
			this.lblWriteInc = new System.Windows.Forms.Label();
			this.lblWriteFrom = new System.Windows.Forms.Label();
			this.lblWriteTo = new System.Windows.Forms.Label();
			this.lblCritFieldat = new System.Windows.Forms.Label();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
			this.lblFieldAngle = new System.Windows.Forms.Label();
			this.btnPreConditioning = new ELVOLIN.CheckedButton();
			this.lblWriteCurrent = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblFirstPointDelay = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.Panel1.SuspendLayout();
			this.pnlMain.Panel2.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlParamResult)).BeginInit();
			this.pnlParamResult.Panel2.SuspendLayout();
			this.pnlParamResult.SuspendLayout();
			this.pnlParams.SuspendLayout();
			this.fmeWrCur.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlMain
			//
			this.pnlMain.Dock = DockStyle.None;
			this.pnlMain.Size = new Size(679, 456);
			this.pnlMain.SplitterDistance = 352;
			//
			//pnlParamResult
			//
			this.pnlParamResult.Size = new Size(323, 456);
			//
			//cmdChartControl
			//
			this.cmdChartControl.Checked = false;
			this.cmdChartControl.Image = (Image)resources.GetObject("cmdChartControl.Image");
			this.cmdChartControl.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdChartControl.Location = new Point(235, 57);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new Size(85, 29);
			this.cmdChartControl.TabIndex = 7;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.TextAlign = ContentAlignment.MiddleRight;
			//
			//pnlParams
			//
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new Size(335, 235);
			this.pnlParams.Controls.Add(this.cmdChartControl);
			this.pnlParams.Controls.Add(this.txtField);
			this.pnlParams.Controls.Add(this.txtWriteCurrent);
			this.pnlParams.Controls.Add(this.fmeWrCur);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.txtFirstPointDelay);
			this.pnlParams.Controls.Add(this.lblFieldAngle);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Controls.Add(this.lblWriteCurrent);
			this.pnlParams.Controls.Add(this.Label1);
			this.pnlParams.Controls.Add(this.lblFirstPointDelay);
			this.pnlParams.Location = new Point(539, 2);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new Size(335, 238);
			this.pnlParams.TabIndex = 14;
			//
			//txtField
			//
			this.txtField.AcceptsReturn = true;
			this.txtField.Location = new Point(118, 57);
			this.txtField.MaxLength = 0;
			this.txtField.Name = "txtField";
			this.txtField.Size = new Size(49, 20);
			this.txtField.TabIndex = 29;
			this.txtField.Tag = "Averages";
			//
			//txtWriteCurrent
			//
			this.txtWriteCurrent.AcceptsReturn = true;
			this.txtWriteCurrent.Location = new Point(118, 35);
			this.txtWriteCurrent.MaxLength = 0;
			this.txtWriteCurrent.Name = "txtWriteCurrent";
			this.txtWriteCurrent.Size = new Size(49, 20);
			this.txtWriteCurrent.TabIndex = 28;
			this.txtWriteCurrent.Tag = "Averages";
			//
			//fmeWrCur
			//
			this.fmeWrCur.Controls.Add(this.txtInc);
			this.fmeWrCur.Controls.Add(this.chkDiscrete);
			this.fmeWrCur.Controls.Add(this.txtFieldFrom);
			this.fmeWrCur.Controls.Add(this.txtFieldTo);
			this.fmeWrCur.Controls.Add(this.txtFieldDiscrete);
			this.fmeWrCur.Controls.Add(this.txtCriticalField);
			this.fmeWrCur.Controls.Add(this.lblWriteInc);
			this.fmeWrCur.Controls.Add(this.lblWriteFrom);
			this.fmeWrCur.Controls.Add(this.lblWriteTo);
			this.fmeWrCur.Controls.Add(this.lblCritFieldat);
			this.fmeWrCur.Location = new Point(15, 90);
			this.fmeWrCur.Name = "fmeWrCur";
			this.fmeWrCur.Padding = new System.Windows.Forms.Padding(0);
			this.fmeWrCur.Size = new Size(305, 91);
			this.fmeWrCur.TabIndex = 17;
			this.fmeWrCur.TabStop = false;
			this.fmeWrCur.Text = "Field Angle Sweep";
			//
			//txtInc
			//
			this.txtInc.AcceptsReturn = true;
			this.txtInc.Location = new Point(226, 16);
			this.txtInc.MaxLength = 0;
			this.txtInc.Name = "txtInc";
			this.txtInc.Size = new Size(49, 20);
			this.txtInc.TabIndex = 23;
			this.txtInc.Tag = "Averages";
			//
			//chkDiscrete
			//
			this.chkDiscrete.AutoSize = true;
			this.chkDiscrete.Location = new Point(10, 40);
			this.chkDiscrete.Name = "chkDiscrete";
			this.chkDiscrete.Size = new Size(65, 17);
			this.chkDiscrete.TabIndex = 22;
			this.chkDiscrete.Text = "Discrete";
			//
			//txtFieldFrom
			//
			this.txtFieldFrom.AcceptsReturn = true;
			this.txtFieldFrom.Location = new Point(46, 16);
			this.txtFieldFrom.MaxLength = 0;
			this.txtFieldFrom.Name = "txtFieldFrom";
			this.txtFieldFrom.Size = new Size(49, 20);
			this.txtFieldFrom.TabIndex = 21;
			this.txtFieldFrom.Tag = "Averages";
			//
			//txtFieldTo
			//
			this.txtFieldTo.AcceptsReturn = true;
			this.txtFieldTo.Location = new Point(133, 16);
			this.txtFieldTo.MaxLength = 0;
			this.txtFieldTo.Name = "txtFieldTo";
			this.txtFieldTo.Size = new Size(49, 20);
			this.txtFieldTo.TabIndex = 20;
			this.txtFieldTo.Tag = "Averages";
			//
			//txtFieldDiscrete
			//
			this.txtFieldDiscrete.AcceptsReturn = true;
			this.txtFieldDiscrete.Location = new Point(82, 38);
			this.txtFieldDiscrete.MaxLength = 0;
			this.txtFieldDiscrete.Name = "txtFieldDiscrete";
			this.txtFieldDiscrete.Size = new Size(193, 22);
			this.txtFieldDiscrete.TabIndex = 19;
			this.txtFieldDiscrete.Tag = "Averages";
			//
			//txtCriticalField
			//
			this.txtCriticalField.AcceptsReturn = true;
			this.txtCriticalField.Location = new Point(103, 64);
			this.txtCriticalField.MaxLength = 0;
			this.txtCriticalField.Name = "txtCriticalField";
			this.txtCriticalField.Size = new Size(173, 20);
			this.txtCriticalField.TabIndex = 18;
			this.txtCriticalField.Tag = "Averages";
			//
			//lblWriteInc
			//
			this.lblWriteInc.AutoSize = true;
			this.lblWriteInc.Location = new Point(200, 20);
			this.lblWriteInc.Name = "lblWriteInc";
			this.lblWriteInc.Size = new Size(22, 13);
			this.lblWriteInc.TabIndex = 27;
			this.lblWriteInc.Text = "Inc";
			this.lblWriteInc.TextAlign = ContentAlignment.TopRight;
			//
			//lblWriteFrom
			//
			this.lblWriteFrom.AutoSize = true;
			this.lblWriteFrom.Location = new Point(12, 20);
			this.lblWriteFrom.Name = "lblWriteFrom";
			this.lblWriteFrom.Size = new Size(33, 13);
			this.lblWriteFrom.TabIndex = 26;
			this.lblWriteFrom.Text = "From ";
			this.lblWriteFrom.TextAlign = ContentAlignment.TopRight;
			//
			//lblWriteTo
			//
			this.lblWriteTo.AutoSize = true;
			this.lblWriteTo.Location = new Point(111, 20);
			this.lblWriteTo.Name = "lblWriteTo";
			this.lblWriteTo.Size = new Size(23, 13);
			this.lblWriteTo.TabIndex = 25;
			this.lblWriteTo.Text = "To ";
			this.lblWriteTo.TextAlign = ContentAlignment.TopRight;
			//
			//lblCritFieldat
			//
			this.lblCritFieldat.AutoSize = true;
			this.lblCritFieldat.Location = new Point(8, 68);
			this.lblCritFieldat.Name = "lblCritFieldat";
			this.lblCritFieldat.Size = new Size(89, 13);
			this.lblCritFieldat.TabIndex = 24;
			this.lblCritFieldat.Text = "Critical value(s) %";
			this.lblCritFieldat.TextAlign = ContentAlignment.TopRight;
			//
			//txtAverages
			//
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Location = new Point(118, 13);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new Size(49, 20);
			this.txtAverages.TabIndex = 16;
			this.txtAverages.Tag = "Averages";
			//
			//txtFirstPointDelay
			//
			this.txtFirstPointDelay.AcceptsReturn = true;
			this.txtFirstPointDelay.Location = new Point(188, 187);
			this.txtFirstPointDelay.MaxLength = 0;
			this.txtFirstPointDelay.Name = "txtFirstPointDelay";
			this.txtFirstPointDelay.Size = new Size(49, 20);
			this.txtFirstPointDelay.TabIndex = 15;
			this.txtFirstPointDelay.Tag = "Averages";
			this.txtFirstPointDelay.Visible = false;
			//
			//lblFieldAngle
			//
			this.lblFieldAngle.AutoSize = true;
			this.lblFieldAngle.Location = new Point(20, 61);
			this.lblFieldAngle.Name = "lblFieldAngle";
			this.lblFieldAngle.Size = new Size(99, 13);
			this.lblFieldAngle.TabIndex = 34;
			this.lblFieldAngle.Text = "Field Magnitude Oe";
			this.lblFieldAngle.TextAlign = ContentAlignment.TopRight;
			//
			//btnPreConditioning
			//
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = (Image)resources.GetObject("btnPreConditioning.Image");
			this.btnPreConditioning.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new Point(173, 13);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new Size(147, 35);
			this.btnPreConditioning.TabIndex = 33;
			this.btnPreConditioning.Text = "Preconditioning";
			//
			//lblWriteCurrent
			//
			this.lblWriteCurrent.AutoSize = true;
			this.lblWriteCurrent.Location = new Point(24, 39);
			this.lblWriteCurrent.Name = "lblWriteCurrent";
			this.lblWriteCurrent.Size = new Size(93, 13);
			this.lblWriteCurrent.TabIndex = 32;
			this.lblWriteCurrent.Text = "Write Current (mA)";
			this.lblWriteCurrent.TextAlign = ContentAlignment.TopRight;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(63, 17);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(52, 13);
			this.Label1.TabIndex = 31;
			this.Label1.Text = "Averages";
			this.Label1.TextAlign = ContentAlignment.TopRight;
			//
			//lblFirstPointDelay
			//
			this.lblFirstPointDelay.AutoSize = true;
			this.lblFirstPointDelay.Location = new Point(88, 191);
			this.lblFirstPointDelay.Name = "lblFirstPointDelay";
			this.lblFirstPointDelay.Size = new Size(100, 13);
			this.lblFirstPointDelay.TabIndex = 30;
			this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
			this.lblFirstPointDelay.TextAlign = ContentAlignment.TopRight;
			this.lblFirstPointDelay.Visible = false;
			//
			//ucYAT
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Location = new Point(35, 111);
			this.Name = "ucYAT";
			this.Size = new Size(876, 663);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.pnlParams, 0);
			this.pnlMain.Panel1.ResumeLayout(false);
			this.pnlMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlParamResult.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlParamResult)).EndInit();
			this.pnlParamResult.ResumeLayout(false);
			this.pnlParams.ResumeLayout(false);
			this.pnlParams.PerformLayout();
			this.fmeWrCur.ResumeLayout(false);
			this.fmeWrCur.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
