using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

using System.Drawing;
using Gigasoft.ProEssentials.Enums;

using System.Data;
using Gigasoft.ProEssentials;


namespace ELVOLIN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ucMMT : Quasi97.ucGenericTestForm
	{
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose (bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		public ucMMT ()
		{
			Disposed += new EventHandler(frmMMT_Disposed);
			Load += new EventHandler(frmMMT_Load);
			ptrClearResults = new Quasi97.clsQSTTestNET.dClearResults(myClearResults);
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private CheckedButton _cmdChartControl;
		private System.Windows.Forms.TextBox _txtAverages;
		private System.Windows.Forms.TextBox _txtFieldDiscrete;
		private System.Windows.Forms.TextBox _txtFieldTo;
		private System.Windows.Forms.TextBox _txtFieldFrom;
		private System.Windows.Forms.CheckBox _chkDiscrete;
		private System.Windows.Forms.TextBox _txtInc;
		private System.Windows.Forms.Label _lblWriteTo;
		private System.Windows.Forms.Label _lblWriteFrom;
		private System.Windows.Forms.Label _lblWriteInc;
		private System.Windows.Forms.GroupBox _fmeWrCur;
		private System.Windows.Forms.TextBox _txtWriteCurrent;
		private System.Windows.Forms.TextBox _txtAngle;
		private System.Windows.Forms.TextBox _txtFirstPointDelay;
		private System.Windows.Forms.ComboBox _cmbSweep;
		private System.Windows.Forms.TextBox _txtField;
		private System.Windows.Forms.TextBox _txtCritValues;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Label _lblWriteCurrent;
		private CheckedButton _btnPreConditioning;
		private System.Windows.Forms.Label _lblFieldAngle;
		private System.Windows.Forms.Label _lblFirstPointDelay;
		private System.Windows.Forms.Label _Label4;
		private System.Windows.Forms.Label _Label3;
		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.Panel _pnlParams;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMMT));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.cmdChartControl = new ELVOLIN.CheckedButton();
			this.fmeWrCur = new System.Windows.Forms.GroupBox();
			this.txtFieldDiscrete = new System.Windows.Forms.TextBox();
			this.txtFieldTo = new System.Windows.Forms.TextBox();
			this.txtFieldFrom = new System.Windows.Forms.TextBox();
			this.chkDiscrete = new System.Windows.Forms.CheckBox();
			this.txtInc = new System.Windows.Forms.TextBox();
			this.lblWriteTo = new System.Windows.Forms.Label();
			this.lblWriteFrom = new System.Windows.Forms.Label();
			this.lblWriteInc = new System.Windows.Forms.Label();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.txtAngle = new System.Windows.Forms.TextBox();
			this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
			this.cmbSweep = new System.Windows.Forms.ComboBox();
			this.txtField = new System.Windows.Forms.TextBox();
			this.txtCritValues = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblWriteCurrent = new System.Windows.Forms.Label();
			this.btnPreConditioning = new ELVOLIN.CheckedButton();
			this.lblFieldAngle = new System.Windows.Forms.Label();
			this.lblFirstPointDelay = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) this.pnlMain).BeginInit();
			this.pnlMain.Panel1.SuspendLayout();
			this.pnlMain.Panel2.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.pnlParamResult).BeginInit();
			this.pnlParamResult.Panel2.SuspendLayout();
			this.pnlParamResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.pnlInfoPlot).BeginInit();
			this.pnlInfoPlot.Panel2.SuspendLayout();
			this.pnlInfoPlot.SuspendLayout();
			this.pnlParams.SuspendLayout();
			this._fmeWrCur.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlMain
			//
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlMain.Size = new System.Drawing.Size(679, 456);
			this.pnlMain.SplitterDistance = 352;
			//
			//pnlParamResult
			//
			this.pnlParamResult.Size = new System.Drawing.Size(323, 456);
			//
			//grfdata
			//
			this.grfdata.Size = new System.Drawing.Size(350, 345);
			//
			//pnlInfoPlot
			//
			this.pnlInfoPlot.Size = new System.Drawing.Size(352, 456);
			//
			//pnlParams
			//
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(321, 260);
			this.pnlParams.Controls.Add(this._txtAverages);
			this.pnlParams.Controls.Add(this._cmdChartControl);
			this.pnlParams.Controls.Add(this._fmeWrCur);
			this.pnlParams.Controls.Add(this._txtWriteCurrent);
			this.pnlParams.Controls.Add(this._txtAngle);
			this.pnlParams.Controls.Add(this._txtFirstPointDelay);
			this.pnlParams.Controls.Add(this._cmbSweep);
			this.pnlParams.Controls.Add(this._txtField);
			this.pnlParams.Controls.Add(this._txtCritValues);
			this.pnlParams.Controls.Add(this._Label1);
			this.pnlParams.Controls.Add(this._lblWriteCurrent);
			this.pnlParams.Controls.Add(this._btnPreConditioning);
			this.pnlParams.Controls.Add(this._lblFieldAngle);
			this.pnlParams.Controls.Add(this._lblFirstPointDelay);
			this.pnlParams.Controls.Add(this._Label4);
			this.pnlParams.Controls.Add(this._Label3);
			this.pnlParams.Controls.Add(this._Label2);
			this.pnlParams.Location = new System.Drawing.Point(553, 2);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new System.Drawing.Size(321, 260);
			this.pnlParams.TabIndex = 14;
			//
			//txtAverages
			//
			this._txtAverages.AcceptsReturn = true;
			this._txtAverages.Location = new System.Drawing.Point(101, 42);
			this._txtAverages.MaxLength = 0;
			this._txtAverages.Name = "txtAverages";
			this._txtAverages.Size = new System.Drawing.Size(49, 20);
			this._txtAverages.TabIndex = 30;
			this._txtAverages.Tag = "Averages";
			//
			//cmdChartControl
			//
			this._cmdChartControl.Checked = false;
			this._cmdChartControl.Image = (System.Drawing.Image) resources.GetObject("cmdChartControl.Image");
			this._cmdChartControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._cmdChartControl.Location = new System.Drawing.Point(168, 46);
			this._cmdChartControl.Name = "cmdChartControl";
			this._cmdChartControl.Size = new System.Drawing.Size(99, 32);
			this._cmdChartControl.TabIndex = 31;
			this._cmdChartControl.Text = "Chart Options";
			this._cmdChartControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//fmeWrCur
			//
			this._fmeWrCur.Controls.Add(this._txtFieldDiscrete);
			this._fmeWrCur.Controls.Add(this._txtFieldTo);
			this._fmeWrCur.Controls.Add(this._txtFieldFrom);
			this._fmeWrCur.Controls.Add(this._chkDiscrete);
			this._fmeWrCur.Controls.Add(this._txtInc);
			this._fmeWrCur.Controls.Add(this._lblWriteTo);
			this._fmeWrCur.Controls.Add(this._lblWriteFrom);
			this._fmeWrCur.Controls.Add(this._lblWriteInc);
			this._fmeWrCur.Location = new System.Drawing.Point(8, 132);
			this._fmeWrCur.Name = "fmeWrCur";
				this._fmeWrCur.Padding = new System.Windows.Forms.Padding(0);
			this._fmeWrCur.Size = new System.Drawing.Size(309, 69);
			this._fmeWrCur.TabIndex = 21;
			this._fmeWrCur.TabStop = false;
			this._fmeWrCur.Text = "Sweep";
			//
			//txtFieldDiscrete
			//
			this._txtFieldDiscrete.AcceptsReturn = true;
			this._txtFieldDiscrete.Location = new System.Drawing.Point(82, 36);
			this._txtFieldDiscrete.MaxLength = 0;
			this._txtFieldDiscrete.Name = "txtFieldDiscrete";
			this._txtFieldDiscrete.Size = new System.Drawing.Size(193, 22);
			this._txtFieldDiscrete.TabIndex = 26;
			this._txtFieldDiscrete.Tag = "Averages";
			//
			//txtFieldTo
			//
			this._txtFieldTo.AcceptsReturn = true;
			this._txtFieldTo.Location = new System.Drawing.Point(133, 14);
			this._txtFieldTo.MaxLength = 0;
			this._txtFieldTo.Name = "txtFieldTo";
			this._txtFieldTo.Size = new System.Drawing.Size(49, 20);
			this._txtFieldTo.TabIndex = 25;
			this._txtFieldTo.Tag = "Averages";
			//
			//txtFieldFrom
			//
			this._txtFieldFrom.AcceptsReturn = true;
			this._txtFieldFrom.Location = new System.Drawing.Point(46, 14);
			this._txtFieldFrom.MaxLength = 0;
			this._txtFieldFrom.Name = "txtFieldFrom";
			this._txtFieldFrom.Size = new System.Drawing.Size(49, 20);
			this._txtFieldFrom.TabIndex = 24;
			this._txtFieldFrom.Tag = "Averages";
			//
			//chkDiscrete
			//
			this._chkDiscrete.AutoSize = true;
			this._chkDiscrete.Location = new System.Drawing.Point(10, 38);
			this._chkDiscrete.Name = "chkDiscrete";
			this._chkDiscrete.Size = new System.Drawing.Size(65, 17);
			this._chkDiscrete.TabIndex = 23;
			this._chkDiscrete.Text = "Discrete";
			//
			//txtInc
			//
			this._txtInc.AcceptsReturn = true;
			this._txtInc.Location = new System.Drawing.Point(226, 14);
			this._txtInc.MaxLength = 0;
			this._txtInc.Name = "txtInc";
			this._txtInc.Size = new System.Drawing.Size(49, 20);
			this._txtInc.TabIndex = 22;
			this._txtInc.Tag = "Averages";
			//
			//lblWriteTo
			//
			this._lblWriteTo.AutoSize = true;
			this._lblWriteTo.Location = new System.Drawing.Point(111, 18);
			this._lblWriteTo.Name = "lblWriteTo";
			this._lblWriteTo.Size = new System.Drawing.Size(23, 13);
			this._lblWriteTo.TabIndex = 29;
			this._lblWriteTo.Text = "To ";
			this._lblWriteTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblWriteFrom
			//
			this._lblWriteFrom.AutoSize = true;
			this._lblWriteFrom.Location = new System.Drawing.Point(12, 18);
			this._lblWriteFrom.Name = "lblWriteFrom";
			this._lblWriteFrom.Size = new System.Drawing.Size(33, 13);
			this._lblWriteFrom.TabIndex = 28;
			this._lblWriteFrom.Text = "From ";
			this._lblWriteFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblWriteInc
			//
			this._lblWriteInc.AutoSize = true;
			this._lblWriteInc.Location = new System.Drawing.Point(200, 18);
			this._lblWriteInc.Name = "lblWriteInc";
			this._lblWriteInc.Size = new System.Drawing.Size(22, 13);
			this._lblWriteInc.TabIndex = 27;
			this._lblWriteInc.Text = "Inc";
			this._lblWriteInc.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//txtWriteCurrent
			//
			this._txtWriteCurrent.AcceptsReturn = true;
			this._txtWriteCurrent.Location = new System.Drawing.Point(101, 64);
			this._txtWriteCurrent.MaxLength = 0;
			this._txtWriteCurrent.Name = "txtWriteCurrent";
			this._txtWriteCurrent.Size = new System.Drawing.Size(49, 20);
			this._txtWriteCurrent.TabIndex = 20;
			this._txtWriteCurrent.Tag = "Averages";
			//
			//txtAngle
			//
			this._txtAngle.AcceptsReturn = true;
			this._txtAngle.Location = new System.Drawing.Point(101, 86);
			this._txtAngle.MaxLength = 0;
			this._txtAngle.Name = "txtAngle";
			this._txtAngle.Size = new System.Drawing.Size(49, 20);
			this._txtAngle.TabIndex = 19;
			this._txtAngle.Tag = "Averages";
			//
			//txtFirstPointDelay
			//
			this._txtFirstPointDelay.AcceptsReturn = true;
			this._txtFirstPointDelay.Location = new System.Drawing.Point(141, 232);
			this._txtFirstPointDelay.MaxLength = 0;
			this._txtFirstPointDelay.Name = "txtFirstPointDelay";
			this._txtFirstPointDelay.Size = new System.Drawing.Size(49, 20);
			this._txtFirstPointDelay.TabIndex = 18;
			this._txtFirstPointDelay.Tag = "Averages";
			this._txtFirstPointDelay.Visible = false;
			//
			//cmbSweep
			//
			this._cmbSweep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._cmbSweep.Items.AddRange(new object[] {"Field", "Write Current", "Field Angle"});
			this._cmbSweep.Location = new System.Drawing.Point(100, 14);
			this._cmbSweep.Name = "cmbSweep";
			this._cmbSweep.Size = new System.Drawing.Size(109, 21);
			this._cmbSweep.TabIndex = 17;
			//
			//txtField
			//
			this._txtField.AcceptsReturn = true;
			this._txtField.Location = new System.Drawing.Point(101, 108);
			this._txtField.MaxLength = 0;
			this._txtField.Name = "txtField";
			this._txtField.Size = new System.Drawing.Size(49, 20);
			this._txtField.TabIndex = 16;
			this._txtField.Tag = "Averages";
			//
			//txtCritValues
			//
			this._txtCritValues.AcceptsReturn = true;
			this._txtCritValues.Location = new System.Drawing.Point(90, 206);
			this._txtCritValues.MaxLength = 0;
			this._txtCritValues.Name = "txtCritValues";
			this._txtCritValues.Size = new System.Drawing.Size(221, 20);
			this._txtCritValues.TabIndex = 15;
			this._txtCritValues.Tag = "Critical Values";
			//
			//Label1
			//
			this._Label1.AutoSize = true;
			this._Label1.Location = new System.Drawing.Point(51, 46);
			this._Label1.Name = "Label1";
			this._Label1.Size = new System.Drawing.Size(47, 13);
			this._Label1.TabIndex = 38;
			this._Label1.Text = "Average";
			this._Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblWriteCurrent
			//
			this._lblWriteCurrent.AutoSize = true;
			this._lblWriteCurrent.Location = new System.Drawing.Point(7, 68);
			this._lblWriteCurrent.Name = "lblWriteCurrent";
			this._lblWriteCurrent.Size = new System.Drawing.Size(93, 13);
			this._lblWriteCurrent.TabIndex = 37;
			this._lblWriteCurrent.Text = "Write Current (mA)";
			this._lblWriteCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//btnPreConditioning
			//
			this._btnPreConditioning.Checked = false;
			this._btnPreConditioning.Image = (System.Drawing.Image) resources.GetObject("btnPreConditioning.Image");
			this._btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._btnPreConditioning.Location = new System.Drawing.Point(168, 84);
			this._btnPreConditioning.Name = "btnPreConditioning";
			this._btnPreConditioning.Size = new System.Drawing.Size(147, 35);
			this._btnPreConditioning.TabIndex = 36;
			this._btnPreConditioning.Text = "Preconditioning";
			//
			//lblFieldAngle
			//
			this._lblFieldAngle.AutoSize = true;
			this._lblFieldAngle.Location = new System.Drawing.Point(16, 90);
			this._lblFieldAngle.Name = "lblFieldAngle";
			this._lblFieldAngle.Size = new System.Drawing.Size(86, 13);
			this._lblFieldAngle.TabIndex = 35;
			this._lblFieldAngle.Text = "Field Angle (deg)";
			this._lblFieldAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblFirstPointDelay
			//
			this._lblFirstPointDelay.AutoSize = true;
			this._lblFirstPointDelay.Location = new System.Drawing.Point(41, 236);
			this._lblFirstPointDelay.Name = "lblFirstPointDelay";
			this._lblFirstPointDelay.Size = new System.Drawing.Size(100, 13);
			this._lblFirstPointDelay.TabIndex = 34;
			this._lblFirstPointDelay.Text = "1st Point Delay (ms)";
			this._lblFirstPointDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this._lblFirstPointDelay.Visible = false;
			//
			//Label4
			//
			this._Label4.AutoSize = true;
			this._Label4.Location = new System.Drawing.Point(62, 18);
			this._Label4.Name = "Label4";
			this._Label4.Size = new System.Drawing.Size(40, 13);
			this._Label4.TabIndex = 33;
			this._Label4.Text = "Sweep";
			//
			//Label3
			//
			this._Label3.AutoSize = true;
			this._Label3.Location = new System.Drawing.Point(50, 112);
			this._Label3.Name = "Label3";
			this._Label3.Size = new System.Drawing.Size(52, 13);
			this._Label3.TabIndex = 32;
			this._Label3.Text = "Field (Oe)";
			this._Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//Label2
			//
			this._Label2.AutoSize = true;
			this._Label2.Location = new System.Drawing.Point(14, 210);
			this._Label2.Name = "Label2";
			this._Label2.Size = new System.Drawing.Size(73, 13);
			this._Label2.TabIndex = 31;
			this._Label2.Text = "Critical Values";
			this._Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//ucMMT
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Location = new System.Drawing.Point(35, 111);
			this.Name = "ucMMT";
			this.Size = new System.Drawing.Size(876, 663);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.pnlParams, 0);
			this.pnlMain.Panel1.ResumeLayout(false);
			this.pnlMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.pnlMain).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlParamResult.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.pnlParamResult).EndInit();
			this.pnlParamResult.ResumeLayout(false);
			this.pnlInfoPlot.Panel2.ResumeLayout(false);
			this.pnlInfoPlot.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize) this.pnlInfoPlot).EndInit();
			this.pnlInfoPlot.ResumeLayout(false);
			this.pnlParams.ResumeLayout(false);
			this.pnlParams.PerformLayout();
			this._fmeWrCur.ResumeLayout(false);
			this._fmeWrCur.PerformLayout();
			this.ResumeLayout(false);
			
		}
		
		public virtual CheckedButton cmdChartControl
		{
			get
			{
				return _cmdChartControl;
			}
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
		
		public virtual System.Windows.Forms.TextBox txtAverages
		{
			get
			{
				return _txtAverages;
			}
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
		
		public virtual System.Windows.Forms.TextBox txtFieldDiscrete
		{
			get
			{
				return _txtFieldDiscrete;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = new EventHandler(txtFieldDiscrete_Leave);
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
		
		public virtual System.Windows.Forms.TextBox txtFieldTo
		{
			get
			{
				return _txtFieldTo;
			}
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
		
		public virtual System.Windows.Forms.TextBox txtFieldFrom
		{
			get
			{
				return _txtFieldFrom;
			}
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
		
		public virtual System.Windows.Forms.CheckBox chkDiscrete
		{
			get
			{
				return _chkDiscrete;
			}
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
		
		public virtual System.Windows.Forms.TextBox txtInc
		{
			get
			{
				return _txtInc;
			}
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
		
		public virtual System.Windows.Forms.Label lblWriteTo
		{
			get
			{
				return _lblWriteTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblWriteTo = value;
			}
		}
		
		public virtual System.Windows.Forms.Label lblWriteFrom
		{
			get
			{
				return _lblWriteFrom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblWriteFrom = value;
			}
		}
		
		public virtual System.Windows.Forms.Label lblWriteInc
		{
			get
			{
				return _lblWriteInc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblWriteInc = value;
			}
		}
		
		public virtual System.Windows.Forms.GroupBox fmeWrCur
		{
			get
			{
				return _fmeWrCur;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fmeWrCur = value;
			}
		}
		
		public virtual System.Windows.Forms.TextBox txtWriteCurrent
		{
			get
			{
				return _txtWriteCurrent;
			}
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
		
		public virtual System.Windows.Forms.TextBox txtAngle
		{
			get
			{
				return _txtAngle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtAngle_Leave;
				if (_txtAngle != null)
				{
					_txtAngle.Leave -= eventHandler;
				}
				_txtAngle = value;
				if (_txtAngle != null)
				{
					_txtAngle.Leave += eventHandler;
				}
			}
		}
		
		public virtual System.Windows.Forms.TextBox txtFirstPointDelay
		{
			get
			{
				return _txtFirstPointDelay;
			}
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
		
		public virtual System.Windows.Forms.ComboBox cmbSweep
		{
			get
			{
				return _cmbSweep;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = cmbSweep_SelectedIndexChanged;
				if (_cmbSweep != null)
				{
					_cmbSweep.SelectedIndexChanged -= eventHandler;
				}
				_cmbSweep = value;
				if (_cmbSweep != null)
				{
					_cmbSweep.SelectedIndexChanged += eventHandler;
				}
			}
		}
		
		public virtual System.Windows.Forms.TextBox txtField
		{
			get
			{
				return _txtField;
			}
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
		
		public virtual System.Windows.Forms.TextBox txtCritValues
		{
			get
			{
				return _txtCritValues;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = txtCritValues_Leave;
				if (_txtCritValues != null)
				{
					_txtCritValues.Leave -= eventHandler;
				}
				_txtCritValues = value;
				if (_txtCritValues != null)
				{
					_txtCritValues.Leave += eventHandler;
				}
			}
		}
		
		public virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		
		public virtual System.Windows.Forms.Label lblWriteCurrent
		{
			get
			{
				return _lblWriteCurrent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblWriteCurrent = value;
			}
		}
		
		public virtual CheckedButton btnPreConditioning
		{
			get
			{
				return _btnPreConditioning;
			}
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
		
		public virtual System.Windows.Forms.Label lblFieldAngle
		{
			get
			{
				return _lblFieldAngle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFieldAngle = value;
			}
		}
		
		public virtual System.Windows.Forms.Label lblFirstPointDelay
		{
			get
			{
				return _lblFirstPointDelay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFirstPointDelay = value;
			}
		}
		
		public virtual System.Windows.Forms.Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}
		
		public virtual System.Windows.Forms.Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		
		public virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		
		public virtual System.Windows.Forms.Panel pnlParams
		{
			get
			{
				return _pnlParams;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = pnlParams_DoubleClick;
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
		
		
		public clsMMT ownertest = null;
		
		private const string ErrModID = "ucMMT:";
		
		#region Icontrol-like members
		
		
		private void cmbSweep_SelectedIndexChanged (System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.SweepParam = checked((short) cmbSweep.SelectedIndex);
			txtField.Enabled = (ownertest.SweepParam != 0);
			txtWriteCurrent.Enabled = (ownertest.SweepParam != 1);
			if (modMain.gNormalNotEditMode & ! modMain.FSBPresent)
			{
				txtAngle.Enabled = false;
				if (ownertest.SweepParam == 2)
				{
					// field angle sweep normal mode
					fmeWrCur.Enabled = false;
				} else
				{
					fmeWrCur.Enabled = true;
				}
			}
			else
			{
				txtAngle.Enabled = (ownertest.SweepParam != 2);
			}

		}
		
		
		private void pnlParams_DblClick()
		{
			lblFirstPointDelay.Visible = true;
			txtFirstPointDelay.Visible = true;
		}
		
		
		[System.Diagnostics.DebuggerStepThrough()]
		private void pnlParams_DoubleClick (System.Object sender, System.EventArgs e)
		{
			pnlParams_DblClick();
		}
		
		
		private void txtCritValues_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.CriticalValues = txtCritValues.Text;
			txtCritValues.Text = ownertest.CriticalValues;
		}
		
		
		private void txtField_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{
			System.Single field;
			if (System.Single.TryParse(txtField.Text, out field))
				ownertest.Field = field;
			txtField.Text = Conversions.ToString(ownertest.Field);

		}
		
		
		private void txtFirstPointDelay_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{
			System.Single firstPointDelay;
			if (System.Single.TryParse(txtFirstPointDelay.Text, out firstPointDelay))
				ownertest.FirstPointDelay = firstPointDelay;
			txtFirstPointDelay.Text = Conversions.ToString(ownertest.FirstPointDelay);
		}
		
		
		private void btnPreConditioning_ClickEvent (System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
		}
		
		
		private void chkDiscrete_checkedchanged (System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.ParamDiscrete = chkDiscrete.Checked;
			chkDiscrete.Checked = ownertest.ParamDiscrete;
		}
		
		
		private void cmdChartControl_Click (System.Object eventSender, System.EventArgs eventArgs)
		{
			Gigasoft.ProEssentials.Pesgo chart = grfdata;
			ChartOptions chartOptions = ownertest.TestChartOptions;
			UTILS.ShowChartScaleMenu(ref chart, ref chartOptions);
			grfdata = chart;
			cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
		}
		
		
		private void myActivate ()
		{
			if ( ownertest == null)
			{
				System.Diagnostics.Debug.WriteLine("frmMMT Activated with ownertest == nothing");
				return ;
			}
			
			try
			{
				grfdata.PeString.MainTitle = ownertest.UserName + " - Magnetic Memory Test";
				grfdata.Invalidate();
			}
			catch (System.Exception exc)
			{
				modMain.ExceptionHandler(exc, ErrModID, "form_activate");
			}
		}
		
		
		private void frmMMT_Disposed (System.Object sender, System.EventArgs e)
		{
			if (ownertest != null)
			{
				ownertest.StoreParameters();
				ownertest = null;
			}
		}
		
		private void frmMMT_Load (System.Object eventSender, System.EventArgs eventArgs)
		{
			
			if (ownertest == null)
			{
				System.Diagnostics.Debug.WriteLine("frmMMT_Load with ownerTest == nothing");
				return ;
			}
			try
			{
				ownertest.RestoreParameters();
				cmbSweep.SelectedIndex = ownertest.SweepParam;
				txtAverages.Text = Conversions.ToString((int) ownertest.Averages);
				txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
				txtField.Text = Conversions.ToString(ownertest.Field);
				txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
				txtFieldFrom.Text = Conversions.ToString(ownertest.ParamFrom);
				txtFieldTo.Text = Conversions.ToString(ownertest.ParamTo);
				txtInc.Text = Conversions.ToString(ownertest.ParamInc);
				txtFieldDiscrete.Text = ownertest.ParamDiscreteString;
				chkDiscrete.Checked = ownertest.ParamDiscrete;
				txtCritValues.Text = ownertest.CriticalValues;
				txtAngle.Enabled = ! (modMain.gNormalNotEditMode & ! modMain.FSBPresent);
				lblFieldAngle.Enabled = ! (modMain.gNormalNotEditMode & ! modMain.FSBPresent);
				cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
				Gigasoft.ProEssentials.Pesgo chart = grfdata;
				UTILS.ScaleChart(ref chart, ref ownertest.TestChartOptions);
				grfdata = chart;
				//uses both UC and activate to make sure highlighting and menu update correctly
				myActivate();
				this.Activate = new System.Windows.Forms.MethodInvoker(myActivate);
			}
			catch (System.Exception exc)
			{
				modMain.ExceptionHandler(exc, ErrModID, "form_load");
			}
		}
		
		
		private void txtAngle_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{

			System.Single fieldAngle;
			if (System.Single.TryParse(txtAngle.Text, out fieldAngle))
				ownertest.FieldAngle = fieldAngle;
			txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);

		}
		
		
		private void txtAverages_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{

			System.Int16 averages;
			if (System.Int16.TryParse(txtAverages.Text, out averages))
				ownertest.Averages = averages;
			txtAverages.Text = Conversions.ToString((int) ownertest.Averages);

		}
		
		
		private void txtFieldDiscrete_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{

			ownertest.ParamDiscreteString = txtFieldDiscrete.Text;
			txtFieldDiscrete.Text = ownertest.ParamDiscreteString;
		}
		
		
		private void txtFieldFrom_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{

			System.Single paramFrom;
			if (System.Single.TryParse(txtFieldFrom.Text, out paramFrom))
				ownertest.ParamFrom = paramFrom;
			txtFieldFrom.Text = Conversions.ToString(ownertest.ParamFrom);
		}
		
		
		private void txtFieldTo_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{

			System.Single paramTo;
			if (System.Single.TryParse(txtFieldTo.Text, out paramTo))
				ownertest.ParamTo = paramTo;
			txtFieldTo.Text = Conversions.ToString(ownertest.ParamTo);
		}
		
		
		private void txtInc_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{

			System.Single paramInc;
			if (System.Single.TryParse(txtInc.Text, out paramInc))
				ownertest.ParamInc = paramInc;
			txtInc.Text = Conversions.ToString(ownertest.ParamInc);
		}
		
		
		private void txtWriteCurrent_Leave (System.Object eventSender, System.EventArgs eventArgs)
		{
			System.Single writeCurrent;
			if (System.Single.TryParse(txtWriteCurrent.Text, out writeCurrent))
				ownertest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
		}
		#endregion
		
		public override void RunTimeInit (ref Quasi97.clsQSTTestNET OwnerTestptr)
		{
			try
			{
				base.RunTimeInit(ref OwnerTestptr);
				base.OwnerTestKey = OwnerTestptr.Key;
				ownertest = (clsMMT) OwnerTestptr;
				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
				
				modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
				modMain.ApplytypicalGraphSettings(grfdata);
				// assign graph settings                 
				grfdata.PeString.MainTitle = ownertest.TestID + "." + ownertest.UserName;
				grfdata.PeString.XAxisLabel = "Cycle";
				grfdata.PeString.YAxisLabel = "Relative Inductance rH";
				// make 3 subsets, 1 per legend item
				grfdata.PeData.Subsets = 3;
				grfdata.PeGrid.Option.MultiAxesSeparators = MultiAxesSeparators.ThinPlusAxis;
				grfdata.PePlot.RYAxisComparisonSubsets = 1;
				grfdata.PeString.RYAxisLabel = "Delta rH";
				grfdata.PeLegend.AnnotationText[0] = "For";
				grfdata.PeLegend.AnnotationColor[0] = System.Drawing.Color.Red;
				grfdata.PeLegend.AnnotationType[0] = 87;
				grfdata.PeLegend.AnnotationText[1] = "Rev";
				grfdata.PeLegend.AnnotationColor[1] = System.Drawing.Color.Lime;
				grfdata.PeLegend.AnnotationType[1] = 87;
				grfdata.PeLegend.AnnotationText[2] = "Delta";
				grfdata.PeLegend.AnnotationColor[2] = System.Drawing.Color.Magenta;
				grfdata.PeLegend.AnnotationType[2] = 87;
				grfdata.PeLegend.Location = Gigasoft.ProEssentials.Enums.LegendLocation.Top;
				grfdata.PeAnnotation.Show = true;
				// to not have delta to include delta in legend and max delta, we have to
				// specify subsetstolengend inside peFunctions because we change subsets.
				grfdata.PeLegend.SubsetsToLegend[0] = -1;
				// Update Stats Grid based on Status at Test Loading
				System.Windows.Forms.DataGridView statsGrid = grdStats;
				Quasi97.clsQSTTestNET.RefreshStatColumns(ref statsGrid, ownertest.StatsToHide);
				grdStats = statsGrid;
			} catch (System.Exception exc)
			{
				modMain.ExceptionHandler(exc, ErrModID, "RunTimeInit");
			}
		}
		
		private Quasi97.clsQSTTestNET.dClearResults ptrClearResults = null;
		
		protected override void OnResultsCleared (bool doRefreshMenu)
		{
			BeginInvoke(ptrClearResults, new object[]{doRefreshMenu});
		}
		
		public void myClearResults (bool dorefreshMenu)
		{
			SubsetRsltCrossRef.Clear();
			//reset to 3 subsets.
			grfdata.PeData.Subsets = 3;
			grfdata.PeData.Points = 1;
			grfdata.PeData.X[0, - 1] = 0;
			grfdata.PeData.Y[0, - 1] = 0;
			if (dorefreshMenu)
			{
				grfdata.PeFunction.ReinitializeResetImage();
				grfdata.Invalidate();
				grfDataRefreshed = false;
				DisplayInfo();
				DisplayResults(null);
			}
		}
	}
}
