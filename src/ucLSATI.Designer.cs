using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;

namespace ELVOLIN
{
    [DesignerGenerated()]
    public partial class ucLSATI : ucGenericTestForm
    {

		public System.Windows.Forms.ToolTip ToolTip1;

        private CheckedButton _cmdChartControl;

        public virtual CheckedButton cmdChartControl {
            get { return _cmdChartControl; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = cmdChartControl_Click;
                if (_cmdChartControl != null) {
                    _cmdChartControl.Click -= eventHandler;
                }
                _cmdChartControl = value;
                if (_cmdChartControl != null) {
                    _cmdChartControl.Click += eventHandler;
                }
            }
        }

        private TextBox _txtField;

        public virtual TextBox txtField {
            get { return _txtField; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtField_Leave;
                if (_txtField != null) {
                    _txtField.Leave -= eventHandler;
                }
                _txtField = value;
                if (_txtField != null) {
                    _txtField.Leave += eventHandler;
                }
            }
        }

        private TextBox _txtWriteInc;

        public virtual TextBox txtWriteInc {
            get { return _txtWriteInc; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtWriteInc_Leave;
                if (_txtWriteInc != null) {
                    _txtWriteInc.Leave -= eventHandler;
                }
                _txtWriteInc = value;
                if (_txtWriteInc != null) {
                    _txtWriteInc.Leave += eventHandler;
                }
            }
        }

        private CheckBox _chkDiscrete;

        public virtual CheckBox chkDiscrete {
            get { return _chkDiscrete; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = chkDiscrete_checkedchanged;
                if (_chkDiscrete != null) {
                    _chkDiscrete.CheckedChanged -= eventHandler;
                }
                _chkDiscrete = value;
                if (_chkDiscrete != null) {
                    _chkDiscrete.CheckedChanged += eventHandler;
                }
            }
        }

        private TextBox _txtWriteFrom;

        public virtual TextBox txtWriteFrom {
            get { return _txtWriteFrom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtWriteFrom_Leave;
                if (_txtWriteFrom != null) {
                    _txtWriteFrom.Leave -= eventHandler;
                }
                _txtWriteFrom = value;
                if (_txtWriteFrom != null) {
                    _txtWriteFrom.Leave += eventHandler;
                }
            }
        }

        private TextBox _txtWriteTo;

        public virtual TextBox txtWriteTo {
            get { return _txtWriteTo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtWriteTo_Leave;
                if (_txtWriteTo != null) {
                    _txtWriteTo.Leave -= eventHandler;
                }
                _txtWriteTo = value;
                if (_txtWriteTo != null) {
                    _txtWriteTo.Leave += eventHandler;
                }
            }
        }

        private TextBox _txtWriteDiscrete;

        public virtual TextBox txtWriteDiscrete {
            get { return _txtWriteDiscrete; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtWriteDiscrete_Leave;
                if (_txtWriteDiscrete != null) {
                    _txtWriteDiscrete.Leave -= eventHandler;
                }
                _txtWriteDiscrete = value;
                if (_txtWriteDiscrete != null) {
                    _txtWriteDiscrete.Leave += eventHandler;
                }
            }
        }

        private TextBox _txtCriticalBias;

        public virtual TextBox txtCriticalBias {
            get { return _txtCriticalBias; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtCriticalBias_Leave;
                if (_txtCriticalBias != null) {
                    _txtCriticalBias.Leave -= eventHandler;
                }
                _txtCriticalBias = value;
                if (_txtCriticalBias != null) {
                    _txtCriticalBias.Leave += eventHandler;
                }
            }
        }

        private Label _lblWriteInc;

        public virtual Label lblWriteInc {
            get { return _lblWriteInc; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWriteInc = value; }
        }

        private Label _lblWriteFrom;

        public virtual Label lblWriteFrom {
            get { return _lblWriteFrom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWriteFrom = value; }
        }

        private Label _lblWriteTo;

        public virtual Label lblWriteTo {
            get { return _lblWriteTo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblWriteTo = value; }
        }

        private Label _lblCritFieldat;

        public virtual Label lblCritFieldat {
            get { return _lblCritFieldat; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblCritFieldat = value; }
        }

        private GroupBox _fmeWrCur;

        public virtual GroupBox fmeWrCur {
            get { return _fmeWrCur; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _fmeWrCur = value; }
        }

        private TextBox _txtAngle;

        public virtual TextBox txtAngle {
            get { return _txtAngle; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtAngle_Leave;
                if (_txtAngle != null) {
                    _txtAngle.Leave -= eventHandler;
                }
                _txtAngle = value;
                if (_txtAngle != null) {
                    _txtAngle.Leave += eventHandler;
                }
            }
        }

        private TextBox _txtAverages;

        public virtual TextBox txtAverages {
            get { return _txtAverages; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtAverages_Leave;
                if (_txtAverages != null) {
                    _txtAverages.Leave -= eventHandler;
                }
                _txtAverages = value;
                if (_txtAverages != null) {
                    _txtAverages.Leave += eventHandler;
                }
            }
        }

        private CheckBox _chkRescale;

        public virtual CheckBox chkRescale {
            get { return _chkRescale; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = chkRescale_checkedchanged;
                if (_chkRescale != null) {
                    _chkRescale.CheckedChanged -= eventHandler;
                }
                _chkRescale = value;
                if (_chkRescale != null) {
                    _chkRescale.CheckedChanged += eventHandler;
                }
            }
        }

        private ComboBox _cmbGraph;

        public virtual ComboBox cmbGraph {
            get { return _cmbGraph; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = cmbGraph_SelectedIndexChanged;
                if (_cmbGraph != null) {
                    _cmbGraph.SelectedIndexChanged -= eventHandler;
                }
                _cmbGraph = value;
                if (_cmbGraph != null) {
                    _cmbGraph.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private TextBox _txtFirstPointDelay;

        public virtual TextBox txtFirstPointDelay {
            get { return _txtFirstPointDelay; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtFirstPointDelay_Leave;
                if (_txtFirstPointDelay != null) {
                    _txtFirstPointDelay.Leave -= eventHandler;
                }
                _txtFirstPointDelay = value;
                if (_txtFirstPointDelay != null) {
                    _txtFirstPointDelay.Leave += eventHandler;
                }
            }
        }

        private CheckBox _chkStartatZero;

        public virtual CheckBox chkStartatZero {
            get { return _chkStartatZero; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = chkStartatZero_checkedchanged;
                if (_chkStartatZero != null) {
                    _chkStartatZero.CheckedChanged -= eventHandler;
                }
                _chkStartatZero = value;
                if (_chkStartatZero != null) {
                    _chkStartatZero.CheckedChanged += eventHandler;
                }
            }
        }

        private TextBox _txtCycles;

        public virtual TextBox txtCycles {
            get { return _txtCycles; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = txtCycles_Leave;
                if (_txtCycles != null) {
                    _txtCycles.Leave -= eventHandler;
                }
                _txtCycles = value;
                if (_txtCycles != null) {
                    _txtCycles.Leave += eventHandler;
                }
            }
        }

        private CheckedButton _btnPreConditioning;

        public virtual CheckedButton btnPreConditioning {
            get { return _btnPreConditioning; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = btnPreConditioning_ClickEvent;
                if (_btnPreConditioning != null) {
                    _btnPreConditioning.Click -= eventHandler;
                }
                _btnPreConditioning = value;
                if (_btnPreConditioning != null) {
                    _btnPreConditioning.Click += eventHandler;
                }
            }
        }

        private Label _lblField;

        public virtual Label lblField {
            get { return _lblField; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblField = value; }
        }

        private Label _lblFieldAngle;

        public virtual Label lblFieldAngle {
            get { return _lblFieldAngle; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblFieldAngle = value; }
        }

        private Label _Label1;

        public virtual Label Label1 {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        private Label _Label4;

        public virtual Label Label4 {
            get { return _Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label4 = value; }
        }

        private Label _lblFirstPointDelay;

        public virtual Label lblFirstPointDelay {
            get { return _lblFirstPointDelay; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblFirstPointDelay = value; }
        }

        private Label _Label2;

        public virtual Label Label2 {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        private Panel _pnlParams;

        public virtual Panel pnlParams {
            get { return _pnlParams; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler eventHandler = (sender, e) => pnlParams_DblClick();
                if (_pnlParams != null) {
                    _pnlParams.DoubleClick -= eventHandler;
                }
                _pnlParams = value;
                if (_pnlParams != null) {
                    _pnlParams.DoubleClick += eventHandler;
                }
            }
        }

		private IContainer components;
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLSATI));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdChartControl = new ELVOLIN.CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtField = new System.Windows.Forms.TextBox();
			this.fmeWrCur = new System.Windows.Forms.GroupBox();
			this.txtWriteInc = new System.Windows.Forms.TextBox();
			this.chkDiscrete = new System.Windows.Forms.CheckBox();
			this.txtWriteFrom = new System.Windows.Forms.TextBox();
			this.txtWriteTo = new System.Windows.Forms.TextBox();
			this.txtWriteDiscrete = new System.Windows.Forms.TextBox();
			this.txtCriticalBias = new System.Windows.Forms.TextBox();
			this.lblWriteInc = new System.Windows.Forms.Label();
			this.lblWriteFrom = new System.Windows.Forms.Label();
			this.lblWriteTo = new System.Windows.Forms.Label();
			this.lblCritFieldat = new System.Windows.Forms.Label();
			this.txtAngle = new System.Windows.Forms.TextBox();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.chkRescale = new System.Windows.Forms.CheckBox();
			this.cmbGraph = new System.Windows.Forms.ComboBox();
			this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
			this.chkStartatZero = new System.Windows.Forms.CheckBox();
			this.txtCycles = new System.Windows.Forms.TextBox();
			this.btnPreConditioning = new ELVOLIN.CheckedButton();
			this.lblField = new System.Windows.Forms.Label();
			this.lblFieldAngle = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.lblFirstPointDelay = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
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
			this.cmdChartControl.Image = (Image)(resources.GetObject("cmdChartControl.Image"));
			this.cmdChartControl.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdChartControl.Location = new Point(240, 76);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new Size(85, 29);
			this.cmdChartControl.TabIndex = 7;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.TextAlign = ContentAlignment.MiddleRight;
			//
			//pnlParams
			//
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new Size(339, 252);
			this.pnlParams.Controls.Add(this.cmdChartControl);
			this.pnlParams.Controls.Add(this.txtField);
			this.pnlParams.Controls.Add(this.fmeWrCur);
			this.pnlParams.Controls.Add(this.txtAngle);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.chkRescale);
			this.pnlParams.Controls.Add(this.cmbGraph);
			this.pnlParams.Controls.Add(this.txtFirstPointDelay);
			this.pnlParams.Controls.Add(this.chkStartatZero);
			this.pnlParams.Controls.Add(this.txtCycles);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Controls.Add(this.lblField);
			this.pnlParams.Controls.Add(this.lblFieldAngle);
			this.pnlParams.Controls.Add(this.Label1);
			this.pnlParams.Controls.Add(this.Label4);
			this.pnlParams.Controls.Add(this.lblFirstPointDelay);
			this.pnlParams.Controls.Add(this.Label2);
			this.pnlParams.Location = new Point(524, 3);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new Size(339, 252);
			this.pnlParams.TabIndex = 14;
			//
			//txtField
			//
			this.txtField.AcceptsReturn = true;
			this.txtField.Location = new Point(111, 54);
			this.txtField.MaxLength = 0;
			this.txtField.Name = "txtField";
			this.txtField.Size = new Size(49, 20);
			this.txtField.TabIndex = 33;
			this.txtField.Tag = "Averages";
			//
			//fmeWrCur
			//
			this.fmeWrCur.Controls.Add(this.txtWriteInc);
			this.fmeWrCur.Controls.Add(this.chkDiscrete);
			this.fmeWrCur.Controls.Add(this.txtWriteFrom);
			this.fmeWrCur.Controls.Add(this.txtWriteTo);
			this.fmeWrCur.Controls.Add(this.txtWriteDiscrete);
			this.fmeWrCur.Controls.Add(this.txtCriticalBias);
			this.fmeWrCur.Controls.Add(this.lblWriteInc);
			this.fmeWrCur.Controls.Add(this.lblWriteFrom);
			this.fmeWrCur.Controls.Add(this.lblWriteTo);
			this.fmeWrCur.Controls.Add(this.lblCritFieldat);
			this.fmeWrCur.Location = new Point(18, 104);
			this.fmeWrCur.Name = "fmeWrCur";
			this.fmeWrCur.Padding = new Padding(0);
			this.fmeWrCur.Size = new Size(305, 95);
			this.fmeWrCur.TabIndex = 22;
			this.fmeWrCur.TabStop = false;
			this.fmeWrCur.Text = "DC Write Current Sweep";
			//
			//txtWriteInc
			//
			this.txtWriteInc.AcceptsReturn = true;
			this.txtWriteInc.Location = new Point(224, 14);
			this.txtWriteInc.MaxLength = 0;
			this.txtWriteInc.Name = "txtWriteInc";
			this.txtWriteInc.Size = new Size(49, 20);
			this.txtWriteInc.TabIndex = 28;
			this.txtWriteInc.Tag = "Averages";
			//
			//chkDiscrete
			//
			this.chkDiscrete.AutoSize = true;
			this.chkDiscrete.Location = new Point(8, 40);
			this.chkDiscrete.Name = "chkDiscrete";
			this.chkDiscrete.Size = new Size(65, 17);
			this.chkDiscrete.TabIndex = 27;
			this.chkDiscrete.Text = "Discrete";
			//
			//txtWriteFrom
			//
			this.txtWriteFrom.AcceptsReturn = true;
			this.txtWriteFrom.Location = new Point(44, 14);
			this.txtWriteFrom.MaxLength = 0;
			this.txtWriteFrom.Name = "txtWriteFrom";
			this.txtWriteFrom.Size = new Size(49, 20);
			this.txtWriteFrom.TabIndex = 26;
			this.txtWriteFrom.Tag = "Averages";
			//
			//txtWriteTo
			//
			this.txtWriteTo.AcceptsReturn = true;
			this.txtWriteTo.Location = new Point(131, 14);
			this.txtWriteTo.MaxLength = 0;
			this.txtWriteTo.Name = "txtWriteTo";
			this.txtWriteTo.Size = new Size(49, 20);
			this.txtWriteTo.TabIndex = 25;
			this.txtWriteTo.Tag = "Averages";
			//
			//txtWriteDiscrete
			//
			this.txtWriteDiscrete.AcceptsReturn = true;
			this.txtWriteDiscrete.Location = new Point(80, 38);
			this.txtWriteDiscrete.MaxLength = 0;
			this.txtWriteDiscrete.Name = "txtWriteDiscrete";
			this.txtWriteDiscrete.Size = new Size(193, 20);
			this.txtWriteDiscrete.TabIndex = 24;
			this.txtWriteDiscrete.Tag = "Averages";
			//
			//txtCriticalBias
			//
			this.txtCriticalBias.AcceptsReturn = true;
			this.txtCriticalBias.Location = new Point(101, 64);
			this.txtCriticalBias.MaxLength = 0;
			this.txtCriticalBias.Name = "txtCriticalBias";
			this.txtCriticalBias.Size = new Size(173, 20);
			this.txtCriticalBias.TabIndex = 23;
			this.txtCriticalBias.Tag = "Averages";
			//
			//lblWriteInc
			//
			this.lblWriteInc.AutoSize = true;
			this.lblWriteInc.Location = new Point(198, 18);
			this.lblWriteInc.Name = "lblWriteInc";
			this.lblWriteInc.Size = new Size(22, 13);
			this.lblWriteInc.TabIndex = 32;
			this.lblWriteInc.Text = "Inc";
			this.lblWriteInc.TextAlign = ContentAlignment.TopRight;
			//
			//lblWriteFrom
			//
			this.lblWriteFrom.AutoSize = true;
			this.lblWriteFrom.Location = new Point(10, 18);
			this.lblWriteFrom.Name = "lblWriteFrom";
			this.lblWriteFrom.Size = new Size(33, 13);
			this.lblWriteFrom.TabIndex = 31;
			this.lblWriteFrom.Text = "From ";
			this.lblWriteFrom.TextAlign = ContentAlignment.TopRight;
			//
			//lblWriteTo
			//
			this.lblWriteTo.AutoSize = true;
			this.lblWriteTo.Location = new Point(109, 18);
			this.lblWriteTo.Name = "lblWriteTo";
			this.lblWriteTo.Size = new Size(23, 13);
			this.lblWriteTo.TabIndex = 30;
			this.lblWriteTo.Text = "To ";
			this.lblWriteTo.TextAlign = ContentAlignment.TopRight;
			//
			//lblCritFieldat
			//
			this.lblCritFieldat.AutoSize = true;
			this.lblCritFieldat.Location = new Point(6, 68);
			this.lblCritFieldat.Name = "lblCritFieldat";
			this.lblCritFieldat.Size = new Size(89, 13);
			this.lblCritFieldat.TabIndex = 29;
			this.lblCritFieldat.Text = "Critical value(s) %";
			this.lblCritFieldat.TextAlign = ContentAlignment.TopRight;
			//
			//txtAngle
			//
			this.txtAngle.AcceptsReturn = true;
			this.txtAngle.Location = new Point(111, 76);
			this.txtAngle.MaxLength = 0;
			this.txtAngle.Name = "txtAngle";
			this.txtAngle.Size = new Size(49, 20);
			this.txtAngle.TabIndex = 21;
			this.txtAngle.Tag = "Averages";
			//
			//txtAverages
			//
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Location = new Point(111, 32);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new Size(49, 20);
			this.txtAverages.TabIndex = 20;
			this.txtAverages.Tag = "Averages";
			//
			//chkRescale
			//
			this.chkRescale.CheckAlign = ContentAlignment.MiddleRight;
			this.chkRescale.Location = new Point(176, 10);
			this.chkRescale.Name = "chkRescale";
			this.chkRescale.Size = new Size(147, 19);
			this.chkRescale.TabIndex = 19;
			this.chkRescale.Text = "Rescale";
			//
			//cmbGraph
			//
			this.cmbGraph.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbGraph.Items.AddRange(new object[] {
				"rH",
				"Slope (rH/mA)"
			});
			this.cmbGraph.Location = new Point(228, 30);
			this.cmbGraph.Name = "cmbGraph";
			this.cmbGraph.Size = new Size(97, 21);
			this.cmbGraph.TabIndex = 18;
			//
			//txtFirstPointDelay
			//
			this.txtFirstPointDelay.AcceptsReturn = true;
			this.txtFirstPointDelay.Location = new Point(272, 202);
			this.txtFirstPointDelay.MaxLength = 0;
			this.txtFirstPointDelay.Name = "txtFirstPointDelay";
			this.txtFirstPointDelay.Size = new Size(51, 20);
			this.txtFirstPointDelay.TabIndex = 17;
			this.txtFirstPointDelay.Tag = "Averages";
			this.txtFirstPointDelay.Visible = false;
			//
			//chkStartatZero
			//
			this.chkStartatZero.CheckAlign = ContentAlignment.MiddleRight;
			this.chkStartatZero.Location = new Point(176, 56);
			this.chkStartatZero.Name = "chkStartatZero";
			this.chkStartatZero.Size = new Size(147, 15);
			this.chkStartatZero.TabIndex = 16;
			this.chkStartatZero.Text = "Start at 0";
			//
			//txtCycles
			//
			this.txtCycles.AcceptsReturn = true;
			this.txtCycles.Location = new Point(111, 10);
			this.txtCycles.MaxLength = 0;
			this.txtCycles.Name = "txtCycles";
			this.txtCycles.Size = new Size(49, 20);
			this.txtCycles.TabIndex = 15;
			this.txtCycles.Tag = "Cycles";
			//
			//btnPreConditioning
			//
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = (Image)(resources.GetObject("btnPreConditioning.Image"));
			this.btnPreConditioning.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new Point(18, 202);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new Size(147, 35);
			this.btnPreConditioning.TabIndex = 40;
			this.btnPreConditioning.Text = "Preconditioning";
			//
			//lblField
			//
			this.lblField.AutoSize = true;
			this.lblField.Location = new Point(52, 58);
			this.lblField.Name = "lblField";
			this.lblField.Size = new Size(52, 13);
			this.lblField.TabIndex = 39;
			this.lblField.Text = "Field (Oe)";
			this.lblField.TextAlign = ContentAlignment.TopRight;
			//
			//lblFieldAngle
			//
			this.lblFieldAngle.AutoSize = true;
			this.lblFieldAngle.Location = new Point(18, 80);
			this.lblFieldAngle.Name = "lblFieldAngle";
			this.lblFieldAngle.Size = new Size(86, 13);
			this.lblFieldAngle.TabIndex = 38;
			this.lblFieldAngle.Text = "Field Angle (deg)";
			this.lblFieldAngle.TextAlign = ContentAlignment.TopRight;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(57, 36);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(47, 13);
			this.Label1.TabIndex = 37;
			this.Label1.Text = "Average";
			this.Label1.TextAlign = ContentAlignment.TopRight;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new Point(178, 34);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(36, 13);
			this.Label4.TabIndex = 36;
			this.Label4.Text = "Graph";
			//
			//lblFirstPointDelay
			//
			this.lblFirstPointDelay.AutoSize = true;
			this.lblFirstPointDelay.Location = new Point(176, 206);
			this.lblFirstPointDelay.Name = "lblFirstPointDelay";
			this.lblFirstPointDelay.Size = new Size(100, 13);
			this.lblFirstPointDelay.TabIndex = 35;
			this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
			this.lblFirstPointDelay.TextAlign = ContentAlignment.TopRight;
			this.lblFirstPointDelay.Visible = false;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(67, 14);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(38, 13);
			this.Label2.TabIndex = 34;
			this.Label2.Text = "Cycles";
			this.Label2.TextAlign = ContentAlignment.TopRight;
			//
			//ucLSATI
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Location = new Point(35, 111);
			this.Name = "ucLSATI";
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

		public ucLSATI()
		{
			Load += new EventHandler(frmLSATI_Load);
			Disposed += new EventHandler(frmLSATI_Disposed);
			InitializeComponent();
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(Disposing);
		}
    }
}
