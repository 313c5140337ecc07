using Gigasoft.ProEssentials;
using Gigasoft.ProEssentials.Enums;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELVOLIN
{
	[DesignerGenerated()]
	public partial class ucYHDIT : ucGenericTestForm
	{
		public ToolTip ToolTip1;
		public virtual CheckedButton cmdChartControl
		{
			get
			{
				return _cmdChartControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = cmdChartControl_Click;
				if (_cmdChartControl != null)
				{
					_cmdChartControl.Click -= handler;
				}

				_cmdChartControl = value;
				if (_cmdChartControl != null)
				{
					_cmdChartControl.Click += handler;
				}
			}
		}

		private CheckedButton _cmdChartControl;
		public virtual TextBox txtCycles
		{
			get
			{
				return _txtCycles;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = txtCycles_Leave;
				if (_txtCycles != null)
				{
					_txtCycles.Leave -= handler;
				}

				_txtCycles = value;
				if (_txtCycles != null)
				{
					_txtCycles.Leave += handler;
				}
			}
		}

		private TextBox _txtCycles;
		public virtual TextBox txtWriteCurrent
		{
			get
			{
				return _txtWriteCurrent;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = txtWriteCurrent_Leave;
				if (_txtWriteCurrent != null)
				{
					_txtWriteCurrent.Leave -= handler;
				}

				_txtWriteCurrent = value;
				if (_txtWriteCurrent != null)
				{
					_txtWriteCurrent.Leave += handler;
				}
			}
		}

		private TextBox _txtWriteCurrent;
		public virtual TextBox txtAverages
		{
			get
			{
				return _txtAverages;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = txtAverages_Leave;
				if (_txtAverages != null)
				{
					_txtAverages.Leave -= handler;
				}

				_txtAverages = value;
				if (_txtAverages != null)
				{
					_txtAverages.Leave += handler;
				}
			}
		}

		private TextBox _txtAverages;
		public virtual TextBox txtSatField
		{
			get
			{
				return _txtSatField;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = txtSatField_Leave;
				if (_txtSatField != null)
				{
					_txtSatField.Leave -= handler;
				}

				_txtSatField = value;
				if (_txtSatField != null)
				{
					_txtSatField.Leave += handler;
				}
			}
		}

		private TextBox _txtSatField;
		public virtual TextBox txtAngle
		{
			get
			{
				return _txtAngle;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = txtAngle_Leave;
				if (_txtAngle != null)
				{
					_txtAngle.Leave -= handler;
				}

				_txtAngle = value;
				if (_txtAngle != null)
				{
					_txtAngle.Leave += handler;
				}
			}
		}

		private TextBox _txtAngle;
		public virtual TextBox txtFirstPointDelay
		{
			get
			{
				return _txtFirstPointDelay;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = txtFirstPointDelay_Leave;
				if (_txtFirstPointDelay != null)
				{
					_txtFirstPointDelay.Leave -= handler;
				}

				_txtFirstPointDelay = value;
				if (_txtFirstPointDelay != null)
				{
					_txtFirstPointDelay.Leave += handler;
				}
			}
		}

		private TextBox _txtFirstPointDelay;
		public virtual Label lblCycles
		{
			get
			{
				return _lblCycles;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCycles = value;
			}
		}

		private Label _lblCycles;
		public virtual Label lblWriteCurrent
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

		private Label _lblWriteCurrent;
		public virtual CheckedButton btnPreConditioning
		{
			get
			{
				return _btnPreConditioning;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnPreConditioning_ClickEvent;
				if (_btnPreConditioning != null)
				{
					_btnPreConditioning.Click -= handler;
				}

				_btnPreConditioning = value;
				if (_btnPreConditioning != null)
				{
					_btnPreConditioning.Click += handler;
				}
			}
		}

		private CheckedButton _btnPreConditioning;
		public virtual Label Label5
		{
			get
			{
				return _Label5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}

		private Label _Label5;
		public virtual Label lblTheshold
		{
			get
			{
				return _lblTheshold;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTheshold = value;
			}
		}

		private Label _lblTheshold;
		public virtual Label lblFieldAngle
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

		private Label _lblFieldAngle;
		public virtual Label lblFirstPointDelay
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

		private Label _lblFirstPointDelay;
		public virtual Panel pnlParams
		{
			get
			{
				return _pnlParams;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = pnlParams_DoubleClick;
				if (_pnlParams != null)
				{
					_pnlParams.DoubleClick -= handler;
				}

				_pnlParams = value;
				if (_pnlParams != null)
				{
					_pnlParams.DoubleClick += handler;
				}
			}
		}

		private Panel _pnlParams;
		[DebuggerNonUserCode()]
		public ucYHDIT() : base()
		{
			Load += this.frmYHDIT_Load;
			Disposed += this.frmYHDIT_Disposed;
			ptrClearResults = new clsQSTTestNET.dClearResults(myClearResults);
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(Disposing);
		}
		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucYHDIT));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdChartControl = new ELVOLIN.CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtCycles = new System.Windows.Forms.TextBox();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.txtSatField = new System.Windows.Forms.TextBox();
			this.txtAngle = new System.Windows.Forms.TextBox();
			this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
			this.lblCycles = new System.Windows.Forms.Label();
			this.lblWriteCurrent = new System.Windows.Forms.Label();
			this.btnPreConditioning = new ELVOLIN.CheckedButton();
			this.Label5 = new System.Windows.Forms.Label();
			this.lblTheshold = new System.Windows.Forms.Label();
			this.lblFieldAngle = new System.Windows.Forms.Label();
			this.lblFirstPointDelay = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
			this.pnlMain.Panel1.SuspendLayout();
			this.pnlMain.Panel2.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlParamResult).BeginInit();
			this.pnlParamResult.Panel2.SuspendLayout();
			this.pnlParamResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlInfoPlot).BeginInit();
			this.pnlInfoPlot.Panel2.SuspendLayout();
			this.pnlInfoPlot.SuspendLayout();
			this.pnlParams.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Dock = DockStyle.None;
			this.pnlMain.Size = new Size(679, 456);
			this.pnlMain.SplitterDistance = 352;
			// 
			// pnlParamResult
			// 
			this.pnlParamResult.Size = new Size(323, 456);
			// 
			// grfdata
			// 
			this.grfdata.Size = new Size(350, 345);
			// 
			// pnlInfoPlot
			// 
			this.pnlInfoPlot.Size = new Size(352, 456);
			// 
			// cmdChartControl
			// 
			this.cmdChartControl.Checked = false;
			this.cmdChartControl.Image = (Image)resources.GetObject("cmdChartControl.Image");
			this.cmdChartControl.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdChartControl.Location = new Point(152, 159);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new Size(87, 29);
			this.cmdChartControl.TabIndex = 7;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.TextAlign = ContentAlignment.MiddleRight;
			// 
			// pnlParams
			// 
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new Size(321, 252);
			this.pnlParams.Controls.Add(this.cmdChartControl);
			this.pnlParams.Controls.Add(this.txtCycles);
			this.pnlParams.Controls.Add(this.txtWriteCurrent);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.txtSatField);
			this.pnlParams.Controls.Add(this.txtAngle);
			this.pnlParams.Controls.Add(this.txtFirstPointDelay);
			this.pnlParams.Controls.Add(this.lblCycles);
			this.pnlParams.Controls.Add(this.lblWriteCurrent);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Controls.Add(this.Label5);
			this.pnlParams.Controls.Add(this.lblTheshold);
			this.pnlParams.Controls.Add(this.lblFieldAngle);
			this.pnlParams.Controls.Add(this.lblFirstPointDelay);
			this.pnlParams.Location = new Point(553, 2);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new Size(321, 255);
			this.pnlParams.TabIndex = 14;
			// 
			// txtCycles
			// 
			this.txtCycles.AcceptsReturn = true;
			this.txtCycles.Location = new Point(191, 12);
			this.txtCycles.MaxLength = 0;
			this.txtCycles.Name = "txtCycles";
			this.txtCycles.Size = new Size(48, 20);
			this.txtCycles.TabIndex = 20;
			this.txtCycles.Tag = "Averages";
			// 
			// txtWriteCurrent
			// 
			this.txtWriteCurrent.AcceptsReturn = true;
			this.txtWriteCurrent.Location = new Point(191, 52);
			this.txtWriteCurrent.MaxLength = 0;
			this.txtWriteCurrent.Name = "txtWriteCurrent";
			this.txtWriteCurrent.Size = new Size(48, 20);
			this.txtWriteCurrent.TabIndex = 19;
			this.txtWriteCurrent.Tag = "Averages";
			// 
			// txtAverages
			// 
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Location = new Point(191, 32);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new Size(48, 20);
			this.txtAverages.TabIndex = 18;
			this.txtAverages.Tag = "Averages";
			// 
			// txtSatField
			// 
			this.txtSatField.AcceptsReturn = true;
			this.txtSatField.Location = new Point(191, 72);
			this.txtSatField.MaxLength = 0;
			this.txtSatField.Name = "txtSatField";
			this.txtSatField.Size = new Size(48, 20);
			this.txtSatField.TabIndex = 17;
			this.txtSatField.Tag = "Averages";
			// 
			// txtAngle
			// 
			this.txtAngle.AcceptsReturn = true;
			this.txtAngle.Location = new Point(191, 92);
			this.txtAngle.MaxLength = 0;
			this.txtAngle.Name = "txtAngle";
			this.txtAngle.Size = new Size(48, 20);
			this.txtAngle.TabIndex = 16;
			this.txtAngle.Tag = "Averages";
			// 
			// txtFirstPointDelay
			// 
			this.txtFirstPointDelay.AcceptsReturn = true;
			this.txtFirstPointDelay.Location = new Point(190, 194);
			this.txtFirstPointDelay.MaxLength = 0;
			this.txtFirstPointDelay.Name = "txtFirstPointDelay";
			this.txtFirstPointDelay.Size = new Size(49, 20);
			this.txtFirstPointDelay.TabIndex = 15;
			this.txtFirstPointDelay.Tag = "Averages";
			this.txtFirstPointDelay.Visible = false;
			// 
			// lblCycles
			// 
			this.lblCycles.AutoSize = true;
			this.lblCycles.Location = new Point(83, 15);
			this.lblCycles.Name = "lblCycles";
			this.lblCycles.Size = new Size(38, 13);
			this.lblCycles.TabIndex = 27;
			this.lblCycles.Text = "Cycles";
			this.lblCycles.TextAlign = ContentAlignment.TopRight;
			// 
			// lblWriteCurrent
			// 
			this.lblWriteCurrent.AutoSize = true;
			this.lblWriteCurrent.Location = new Point(83, 55);
			this.lblWriteCurrent.Name = "lblWriteCurrent";
			this.lblWriteCurrent.Size = new Size(93, 13);
			this.lblWriteCurrent.TabIndex = 26;
			this.lblWriteCurrent.Text = "Write Current (mA)";
			this.lblWriteCurrent.TextAlign = ContentAlignment.TopRight;
			// 
			// btnPreConditioning
			// 
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = (Image)resources.GetObject("btnPreConditioning.Image");
			this.btnPreConditioning.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new Point(86, 118);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new Size(153, 35);
			this.btnPreConditioning.TabIndex = 25;
			this.btnPreConditioning.Text = "Preconditioning";
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.Location = new Point(83, 35);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(52, 13);
			this.Label5.TabIndex = 24;
			this.Label5.Text = "Averages";
			this.Label5.TextAlign = ContentAlignment.TopRight;
			// 
			// lblTheshold
			// 
			this.lblTheshold.AutoSize = true;
			this.lblTheshold.Location = new Point(83, 75);
			this.lblTheshold.Name = "lblTheshold";
			this.lblTheshold.Size = new Size(105, 13);
			this.lblTheshold.TabIndex = 23;
			this.lblTheshold.Text = "Field Magnitude (Oe)";
			this.lblTheshold.TextAlign = ContentAlignment.TopRight;
			// 
			// lblFieldAngle
			// 
			this.lblFieldAngle.AutoSize = true;
			this.lblFieldAngle.Location = new Point(83, 95);
			this.lblFieldAngle.Name = "lblFieldAngle";
			this.lblFieldAngle.Size = new Size(86, 13);
			this.lblFieldAngle.TabIndex = 22;
			this.lblFieldAngle.Text = "Field Angle (deg)";
			this.lblFieldAngle.TextAlign = ContentAlignment.TopRight;
			// 
			// lblFirstPointDelay
			// 
			this.lblFirstPointDelay.AutoSize = true;
			this.lblFirstPointDelay.Location = new Point(90, 198);
			this.lblFirstPointDelay.Name = "lblFirstPointDelay";
			this.lblFirstPointDelay.Size = new Size(100, 13);
			this.lblFirstPointDelay.TabIndex = 21;
			this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
			this.lblFirstPointDelay.TextAlign = ContentAlignment.TopRight;
			this.lblFirstPointDelay.Visible = false;
			// 
			// ucYHDIT
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Location = new Point(35, 111);
			this.Name = "ucYHDIT";
			this.Size = new Size(876, 663);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.pnlParams, 0);
			this.pnlMain.Panel1.ResumeLayout(false);
			this.pnlMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlMain).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlParamResult.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlParamResult).EndInit();
			this.pnlParamResult.ResumeLayout(false);
			this.pnlInfoPlot.Panel2.ResumeLayout(false);
			this.pnlInfoPlot.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlInfoPlot).EndInit();
			this.pnlInfoPlot.ResumeLayout(false);
			this.pnlParams.ResumeLayout(false);
			this.pnlParams.PerformLayout();

			this.ResumeLayout(false);
		}
	}
}
