using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELVOLIN
{
    [DesignerGenerated]
    public class ucYATs : ucDualPlot
    {
        private IContainer components;

        public ToolTip ToolTip1;
        private CheckedButton _cmdChartControl;

        public virtual CheckedButton cmdChartControl
        {
            get
            {
                return _cmdChartControl;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler cmdChartControlClickEventHandler = cmdChartControl_Click;
                if (_cmdChartControl != null)
                {
                    _cmdChartControl.Click -= cmdChartControlClickEventHandler;
                }
                _cmdChartControl = value;
                if (_cmdChartControl != null)
                {
                    _cmdChartControl.Click += cmdChartControlClickEventHandler;
                }
            }
        }

        private TextBox _txtAverages;

        public virtual TextBox txtAverages
        {
            get
            {
                return _txtAverages;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtAveragesLeaveEventHandler = txtAverages_Leave;
                if (_txtAverages != null)
                {
                    _txtAverages.Leave -= txtAveragesLeaveEventHandler;
                }
                _txtAverages = value;
                if (_txtAverages != null)
                {
                    _txtAverages.Leave += txtAveragesLeaveEventHandler;
                }
            }
        }

        private TextBox _txtFieldDiscrete;

        public virtual TextBox txtFieldDiscrete
        {
            get
            {
                return _txtFieldDiscrete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtFieldDiscreteLeaveEventHandler = txtFieldDiscrete_Leave;
                if (_txtFieldDiscrete != null)
                {
                    _txtFieldDiscrete.Leave -= txtFieldDiscreteLeaveEventHandler;
                }
                _txtFieldDiscrete = value;
                if (_txtFieldDiscrete != null)
                {
                    _txtFieldDiscrete.Leave += txtFieldDiscreteLeaveEventHandler;
                }
            }
        }
        private TextBox _txtFieldTo;

        public virtual TextBox txtFieldTo
        {
            get
            {
                return _txtFieldTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtFieldToLeaveEventHandler = txtFieldTo_Leave;
                if (_txtFieldTo != null)
                {
                    _txtFieldTo.Leave -= txtFieldToLeaveEventHandler;
                }
                _txtFieldTo = value;
                if (_txtFieldTo != null)
                {
                    _txtFieldTo.Leave += txtFieldToLeaveEventHandler;
                }
            }
        }

        private TextBox _txtFieldFrom;

        public virtual TextBox txtFieldFrom
        {
            get
            {
                return _txtFieldFrom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtFieldFromLeaveEventHandler = txtFieldFrom_Leave;
                if (_txtFieldFrom != null)
                {
                    _txtFieldFrom.Leave -= txtFieldFromLeaveEventHandler;
                }
                _txtFieldFrom = value;
                if (_txtFieldFrom != null)
                {
                    _txtFieldFrom.Leave += txtFieldFromLeaveEventHandler;
                }
            }
        }
        private CheckBox _chkDiscrete;

        public virtual CheckBox chkDiscrete
        {
            get
            {
                return _chkDiscrete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chkDiscreteCheckedChangedEventHandler = chkDiscrete_checkedchanged;
                if (_chkDiscrete != null)
                {
                    _chkDiscrete.CheckedChanged -= chkDiscreteCheckedChangedEventHandler;
                }
                _chkDiscrete = value;
                if (_chkDiscrete != null)
                {
                    _chkDiscrete.CheckedChanged += chkDiscreteCheckedChangedEventHandler;
                }
            }
        }

        private TextBox _txtInc;

        public virtual TextBox txtInc
        {
            get
            {
                return _txtInc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtIncLeaveEventHandler = txtInc_Leave;
                if (_txtInc != null)
                {
                    _txtInc.Leave -= txtIncLeaveEventHandler;
                }
                _txtInc = value;
                if (_txtInc != null)
                {
                    _txtInc.Leave += txtIncLeaveEventHandler;
                }
            }
        }
        private Label _lblWriteTo;

        public virtual Label lblWriteTo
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

        private Label _lblWriteFrom;

        public virtual Label lblWriteFrom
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

        private Label _lblWriteInc;

        public virtual Label lblWriteInc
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
        private GroupBox _fmeWrCur;

        public virtual GroupBox fmeWrCur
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
        private TextBox _txtFirstPointDelay;

        public virtual TextBox txtFirstPointDelay
        {
            get
            {
                return _txtFirstPointDelay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtFirstPointDelayLeaveEventHandler = txtFirstPointDelay_Leave;
                if (_txtFirstPointDelay != null)
                {
                    _txtFirstPointDelay.Leave -= txtFirstPointDelayLeaveEventHandler;
                }
                _txtFirstPointDelay = value;
                if (_txtFirstPointDelay != null)
                {
                    _txtFirstPointDelay.Leave += txtFirstPointDelayLeaveEventHandler;
                }
            }
        }
        private TextBox _txtField;

        public virtual TextBox txtField
        {
            get
            {
                return _txtField;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtFieldLeaveEventHandler = txtField_Leave;
                if (_txtField != null)
                {
                    _txtField.Leave -= txtFieldLeaveEventHandler;
                }
                _txtField = value;
                if (_txtField != null)
                {
                    _txtField.Leave += txtFieldLeaveEventHandler;
                }
            }
        }
        private TextBox _txtWriteInc;

        public virtual TextBox txtWriteInc
        {
            get
            {
                return _txtWriteInc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtWriteIncLeaveEventHandler = txtWriteInc_Leave;
                if (_txtWriteInc != null)
                {
                    _txtWriteInc.Leave -= txtWriteIncLeaveEventHandler;
                }
                _txtWriteInc = value;
                if (_txtWriteInc != null)
                {
                    _txtWriteInc.Leave += txtWriteIncLeaveEventHandler;
                }
            }
        }

        private CheckBox _chkWrDiscrete;

        public virtual CheckBox chkWrDiscrete
        {
            get
            {
                return _chkWrDiscrete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chkWrDiscreteCheckedChangedEventHandler = chkWrDiscrete_checkedchanged;
                if (_chkWrDiscrete != null)
                {
                    _chkWrDiscrete.CheckedChanged -= chkWrDiscreteCheckedChangedEventHandler;
                }
                _chkWrDiscrete = value;
                if (_chkWrDiscrete != null)
                {
                    _chkWrDiscrete.CheckedChanged += chkWrDiscreteCheckedChangedEventHandler;
                }
            }
        }
        private TextBox _txtWriteFrom;

        public virtual TextBox txtWriteFrom
        {
            get
            {
                return _txtWriteFrom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtWriteFromLeaveEventHandler = txtWriteFrom_Leave;
                if (_txtWriteFrom != null)
                {
                    _txtWriteFrom.Leave -= txtWriteFromLeaveEventHandler;
                }
                _txtWriteFrom = value;
                if (_txtWriteFrom != null)
                {
                    _txtWriteFrom.Leave += txtWriteFromLeaveEventHandler;
                }
            }
        }

        private TextBox _txtWriteTo;

        public virtual TextBox txtWriteTo
        {
            get
            {
                return _txtWriteTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtWriteToLeaveEventHandler = txtWriteTo_Leave;
                if (_txtWriteTo != null)
                {
                    _txtWriteTo.Leave -= txtWriteToLeaveEventHandler;
                }
                _txtWriteTo = value;
                if (_txtWriteTo != null)
                {
                    _txtWriteTo.Leave += txtWriteToLeaveEventHandler;
                }
            }
        }

        private TextBox _txtWriteDiscrete;

        public virtual TextBox txtWriteDiscrete
        {
            get
            {
                return _txtWriteDiscrete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtWriteDiscreteLeaveEventHandler = txtWriteDiscrete_Leave;
                if (_txtWriteDiscrete != null)
                {
                    _txtWriteDiscrete.Leave -= txtWriteDiscreteLeaveEventHandler;
                }
                _txtWriteDiscrete = value;
                if (_txtWriteDiscrete != null)
                {
                    _txtWriteDiscrete.Leave += txtWriteDiscreteLeaveEventHandler;
                }
            }
        }

        private Label _Label3;

        public virtual Label Label3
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

        private Label _Label1;

        public virtual Label Label1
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

        private Label _Label4;

        public virtual Label Label4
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
        private GroupBox _Frame1;

        public virtual GroupBox Frame1
        {
            get
            {
                return _Frame1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame1 = value;
            }
        }
        private TextBox _txtCriticalField;

        public virtual TextBox txtCriticalField
        {
            get
            {
                return _txtCriticalField;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtCriticalFieldLeaveEventHandler = txtCriticalField_Leave;
                if (_txtCriticalField != null)
                {
                    _txtCriticalField.Leave -= txtCriticalFieldLeaveEventHandler;
                }
                _txtCriticalField = value;
                if (_txtCriticalField != null)
                {
                    _txtCriticalField.Leave += txtCriticalFieldLeaveEventHandler;
                }
            }
        }
        private ComboBox _cmbGraph;

        public virtual ComboBox cmbGraph
        {
            get
            {
                return _cmbGraph;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler cmbGraphLeaveEventHandler = cmbGraph_Leave;
                if (_cmbGraph != null)
                {
                    _cmbGraph.Leave -= cmbGraphLeaveEventHandler;
                }
                _cmbGraph = value;
                if (_cmbGraph != null)
                {
                    _cmbGraph.Leave += cmbGraphLeaveEventHandler;
                }
            }
        }
        private Label _Label5;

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
        private CheckedButton _btnPreConditioning;

        public virtual CheckedButton btnPreConditioning
        {
            get
            {
                return _btnPreConditioning;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler btnPreConditioningClickEventHandler = btnPreConditioning_ClickEvent;
                if (_btnPreConditioning != null)
                {
                    _btnPreConditioning.Click -= btnPreConditioningClickEventHandler;
                }
                _btnPreConditioning = value;
                if (_btnPreConditioning != null)
                {
                    _btnPreConditioning.Click += btnPreConditioningClickEventHandler;
                }
            }
        }
        private Label _lblFirstPointDelay;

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
        private Label _lblFieldAngle;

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
        private Label _Label6;

        public virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }
        private Label _Label7;

        public virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }
        private Panel _pnlParams;

        public virtual Panel pnlParams
        {
            get
            {
                return _pnlParams;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler Pnldblclick = (sender, e) => pnlParams_DblClick();
                if (_pnlParams != null)
                {
                    _pnlParams.DoubleClick -= Pnldblclick;
                }
                _pnlParams = value;
                if (_pnlParams != null)
                {
                    _pnlParams.DoubleClick += Pnldblclick;
                }
            }
        }

        public clsYATS ownertest;

        private const string ErrModID = "ucYAT_BT:";

        [DebuggerNonUserCode()]
        public ucYATs() : base()
        {
            Disposed += frmYAT_BT_Disposed;
            Load += frmYAT_BT_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucYATs));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdChartControl = new ELVOLIN.CheckedButton();
            this.pnlParams = new System.Windows.Forms.Panel();
            this.txtAverages = new System.Windows.Forms.TextBox();
            this.fmeWrCur = new System.Windows.Forms.GroupBox();
            this.txtFieldDiscrete = new System.Windows.Forms.TextBox();
            this.txtFieldTo = new System.Windows.Forms.TextBox();
            this.txtFieldFrom = new System.Windows.Forms.TextBox();
            this.chkDiscrete = new System.Windows.Forms.CheckBox();
            this.txtInc = new System.Windows.Forms.TextBox();
            this.lblWriteTo = new System.Windows.Forms.Label();
            this.lblWriteFrom = new System.Windows.Forms.Label();
            this.lblWriteInc = new System.Windows.Forms.Label();
            this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
            this.txtField = new System.Windows.Forms.TextBox();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.txtWriteInc = new System.Windows.Forms.TextBox();
            this.chkWrDiscrete = new System.Windows.Forms.CheckBox();
            this.txtWriteFrom = new System.Windows.Forms.TextBox();
            this.txtWriteTo = new System.Windows.Forms.TextBox();
            this.txtWriteDiscrete = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtCriticalField = new System.Windows.Forms.TextBox();
            this.cmbGraph = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnPreConditioning = new ELVOLIN.CheckedButton();
            this.lblFirstPointDelay = new System.Windows.Forms.Label();
            this.lblFieldAngle = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.Panel1.SuspendLayout();
            this.pnlMain.Panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoPlot)).BeginInit();
            this.pnlInfoPlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParamResult)).BeginInit();
            this.pnlParamResult.Panel1.SuspendLayout();
            this.pnlParamResult.Panel2.SuspendLayout();
            this.pnlParamResult.SuspendLayout();
            this.pnlParams.SuspendLayout();
            this.fmeWrCur.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Size = new System.Drawing.Size(876, 663);
            this.pnlMain.SplitterDistance = 501;
            // 
            // pnlInfoPlot
            // 
            this.pnlInfoPlot.Size = new System.Drawing.Size(501, 663);
            // 
            // grfResults
            // 
            this.grfResults.Size = new System.Drawing.Size(499, 274);
            // 
            // grfdata
            // 
            this.grfdata.Size = new System.Drawing.Size(499, 272);
            // 
            // pnlParamResult.Panel1
            // 
            this.pnlParamResult.Panel1.Controls.Add(this.pnlParams);
            this.pnlParamResult.Size = new System.Drawing.Size(371, 663);
            this.pnlParamResult.SplitterDistance = 303;
            // 
            // tbResults
            // 
            this.tbResults.Size = new System.Drawing.Size(369, 354);
            // 
            // cmdChartControl
            // 
            this.cmdChartControl.Checked = false;
            this.cmdChartControl.Image = ((System.Drawing.Image)(resources.GetObject("cmdChartControl.Image")));
            this.cmdChartControl.Location = new System.Drawing.Point(454, 543);
            this.cmdChartControl.Name = "cmdChartControl";
            this.cmdChartControl.Size = new System.Drawing.Size(87, 28);
            this.cmdChartControl.TabIndex = 7;
            this.cmdChartControl.Text = "Chart Scale";
            // 
            // pnlParams
            // 
            this.pnlParams.AutoScroll = true;
            this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(321, 296);
            this.pnlParams.Controls.Add(this.txtAverages);
            this.pnlParams.Controls.Add(this.fmeWrCur);
            this.pnlParams.Controls.Add(this.txtFirstPointDelay);
            this.pnlParams.Controls.Add(this.txtField);
            this.pnlParams.Controls.Add(this.Frame1);
            this.pnlParams.Controls.Add(this.txtCriticalField);
            this.pnlParams.Controls.Add(this.cmbGraph);
            this.pnlParams.Controls.Add(this.Label5);
            this.pnlParams.Controls.Add(this.btnPreConditioning);
            this.pnlParams.Controls.Add(this.lblFirstPointDelay);
            this.pnlParams.Controls.Add(this.lblFieldAngle);
            this.pnlParams.Controls.Add(this.Label6);
            this.pnlParams.Controls.Add(this.Label7);
            this.pnlParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParams.Location = new System.Drawing.Point(0, 0);
            this.pnlParams.Name = "pnlParams";
            this.pnlParams.Size = new System.Drawing.Size(369, 301);
            this.pnlParams.TabIndex = 14;
            // 
            // txtAverages
            // 
            this.txtAverages.AcceptsReturn = true;
            this.txtAverages.Location = new System.Drawing.Point(115, 10);
            this.txtAverages.MaxLength = 0;
            this.txtAverages.Name = "txtAverages";
            this.txtAverages.Size = new System.Drawing.Size(49, 20);
            this.txtAverages.TabIndex = 37;
            this.txtAverages.Tag = "Averages";
            // 
            // fmeWrCur
            // 
            this.fmeWrCur.Controls.Add(this.txtFieldDiscrete);
            this.fmeWrCur.Controls.Add(this.txtFieldTo);
            this.fmeWrCur.Controls.Add(this.txtFieldFrom);
            this.fmeWrCur.Controls.Add(this.chkDiscrete);
            this.fmeWrCur.Controls.Add(this.txtInc);
            this.fmeWrCur.Controls.Add(this.lblWriteTo);
            this.fmeWrCur.Controls.Add(this.lblWriteFrom);
            this.fmeWrCur.Controls.Add(this.lblWriteInc);
            this.fmeWrCur.Location = new System.Drawing.Point(8, 62);
            this.fmeWrCur.Name = "fmeWrCur";
            this.fmeWrCur.Padding = new System.Windows.Forms.Padding(0);
            this.fmeWrCur.Size = new System.Drawing.Size(305, 65);
            this.fmeWrCur.TabIndex = 28;
            this.fmeWrCur.TabStop = false;
            this.fmeWrCur.Text = "Field Angle Sweep";
            // 
            // txtFieldDiscrete
            // 
            this.txtFieldDiscrete.AcceptsReturn = true;
            this.txtFieldDiscrete.Location = new System.Drawing.Point(82, 36);
            this.txtFieldDiscrete.MaxLength = 0;
            this.txtFieldDiscrete.Name = "txtFieldDiscrete";
            this.txtFieldDiscrete.Size = new System.Drawing.Size(193, 20);
            this.txtFieldDiscrete.TabIndex = 33;
            this.txtFieldDiscrete.Tag = "Averages";
            // 
            // txtFieldTo
            // 
            this.txtFieldTo.AcceptsReturn = true;
            this.txtFieldTo.Location = new System.Drawing.Point(133, 14);
            this.txtFieldTo.MaxLength = 0;
            this.txtFieldTo.Name = "txtFieldTo";
            this.txtFieldTo.Size = new System.Drawing.Size(49, 20);
            this.txtFieldTo.TabIndex = 32;
            this.txtFieldTo.Tag = "Averages";
            // 
            // txtFieldFrom
            // 
            this.txtFieldFrom.AcceptsReturn = true;
            this.txtFieldFrom.Location = new System.Drawing.Point(46, 14);
            this.txtFieldFrom.MaxLength = 0;
            this.txtFieldFrom.Name = "txtFieldFrom";
            this.txtFieldFrom.Size = new System.Drawing.Size(49, 20);
            this.txtFieldFrom.TabIndex = 31;
            this.txtFieldFrom.Tag = "Averages";
            // 
            // chkDiscrete
            // 
            this.chkDiscrete.AutoSize = true;
            this.chkDiscrete.Location = new System.Drawing.Point(10, 38);
            this.chkDiscrete.Name = "chkDiscrete";
            this.chkDiscrete.Size = new System.Drawing.Size(65, 17);
            this.chkDiscrete.TabIndex = 30;
            this.chkDiscrete.Text = "Discrete";
            // 
            // txtInc
            // 
            this.txtInc.AcceptsReturn = true;
            this.txtInc.Location = new System.Drawing.Point(226, 14);
            this.txtInc.MaxLength = 0;
            this.txtInc.Name = "txtInc";
            this.txtInc.Size = new System.Drawing.Size(49, 20);
            this.txtInc.TabIndex = 29;
            this.txtInc.Tag = "Averages";
            // 
            // lblWriteTo
            // 
            this.lblWriteTo.AutoSize = true;
            this.lblWriteTo.Location = new System.Drawing.Point(111, 18);
            this.lblWriteTo.Name = "lblWriteTo";
            this.lblWriteTo.Size = new System.Drawing.Size(23, 13);
            this.lblWriteTo.TabIndex = 36;
            this.lblWriteTo.Text = "To ";
            this.lblWriteTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWriteFrom
            // 
            this.lblWriteFrom.AutoSize = true;
            this.lblWriteFrom.Location = new System.Drawing.Point(12, 18);
            this.lblWriteFrom.Name = "lblWriteFrom";
            this.lblWriteFrom.Size = new System.Drawing.Size(33, 13);
            this.lblWriteFrom.TabIndex = 35;
            this.lblWriteFrom.Text = "From ";
            this.lblWriteFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWriteInc
            // 
            this.lblWriteInc.AutoSize = true;
            this.lblWriteInc.Location = new System.Drawing.Point(200, 18);
            this.lblWriteInc.Name = "lblWriteInc";
            this.lblWriteInc.Size = new System.Drawing.Size(22, 13);
            this.lblWriteInc.TabIndex = 34;
            this.lblWriteInc.Text = "Inc";
            this.lblWriteInc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFirstPointDelay
            // 
            this.txtFirstPointDelay.AcceptsReturn = true;
            this.txtFirstPointDelay.Location = new System.Drawing.Point(264, 236);
            this.txtFirstPointDelay.MaxLength = 0;
            this.txtFirstPointDelay.Name = "txtFirstPointDelay";
            this.txtFirstPointDelay.Size = new System.Drawing.Size(49, 20);
            this.txtFirstPointDelay.TabIndex = 27;
            this.txtFirstPointDelay.Tag = "Averages";
            this.txtFirstPointDelay.Visible = false;
            // 
            // txtField
            // 
            this.txtField.AcceptsReturn = true;
            this.txtField.Location = new System.Drawing.Point(115, 32);
            this.txtField.MaxLength = 0;
            this.txtField.Name = "txtField";
            this.txtField.Size = new System.Drawing.Size(49, 20);
            this.txtField.TabIndex = 26;
            this.txtField.Tag = "Averages";
            // 
            // Frame1
            // 
            this.Frame1.Controls.Add(this.txtWriteInc);
            this.Frame1.Controls.Add(this.chkWrDiscrete);
            this.Frame1.Controls.Add(this.txtWriteFrom);
            this.Frame1.Controls.Add(this.txtWriteTo);
            this.Frame1.Controls.Add(this.txtWriteDiscrete);
            this.Frame1.Controls.Add(this.Label3);
            this.Frame1.Controls.Add(this.Label1);
            this.Frame1.Controls.Add(this.Label4);
            this.Frame1.Location = new System.Drawing.Point(8, 130);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.Size = new System.Drawing.Size(305, 67);
            this.Frame1.TabIndex = 17;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "DC Write Current Sweep";
            // 
            // txtWriteInc
            // 
            this.txtWriteInc.AcceptsReturn = true;
            this.txtWriteInc.Location = new System.Drawing.Point(224, 14);
            this.txtWriteInc.MaxLength = 0;
            this.txtWriteInc.Name = "txtWriteInc";
            this.txtWriteInc.Size = new System.Drawing.Size(49, 20);
            this.txtWriteInc.TabIndex = 22;
            this.txtWriteInc.Tag = "Averages";
            // 
            // chkWrDiscrete
            // 
            this.chkWrDiscrete.AutoSize = true;
            this.chkWrDiscrete.Location = new System.Drawing.Point(8, 40);
            this.chkWrDiscrete.Name = "chkWrDiscrete";
            this.chkWrDiscrete.Size = new System.Drawing.Size(65, 17);
            this.chkWrDiscrete.TabIndex = 21;
            this.chkWrDiscrete.Text = "Discrete";
            // 
            // txtWriteFrom
            // 
            this.txtWriteFrom.AcceptsReturn = true;
            this.txtWriteFrom.Location = new System.Drawing.Point(44, 14);
            this.txtWriteFrom.MaxLength = 0;
            this.txtWriteFrom.Name = "txtWriteFrom";
            this.txtWriteFrom.Size = new System.Drawing.Size(49, 20);
            this.txtWriteFrom.TabIndex = 20;
            this.txtWriteFrom.Tag = "Averages";
            // 
            // txtWriteTo
            // 
            this.txtWriteTo.AcceptsReturn = true;
            this.txtWriteTo.Location = new System.Drawing.Point(131, 14);
            this.txtWriteTo.MaxLength = 0;
            this.txtWriteTo.Name = "txtWriteTo";
            this.txtWriteTo.Size = new System.Drawing.Size(49, 20);
            this.txtWriteTo.TabIndex = 19;
            this.txtWriteTo.Tag = "Averages";
            // 
            // txtWriteDiscrete
            // 
            this.txtWriteDiscrete.AcceptsReturn = true;
            this.txtWriteDiscrete.Location = new System.Drawing.Point(80, 38);
            this.txtWriteDiscrete.MaxLength = 0;
            this.txtWriteDiscrete.Name = "txtWriteDiscrete";
            this.txtWriteDiscrete.Size = new System.Drawing.Size(193, 20);
            this.txtWriteDiscrete.TabIndex = 18;
            this.txtWriteDiscrete.Tag = "Averages";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(198, 18);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(22, 13);
            this.Label3.TabIndex = 25;
            this.Label3.Text = "Inc";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(10, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(33, 13);
            this.Label1.TabIndex = 24;
            this.Label1.Text = "From ";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(109, 18);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(23, 13);
            this.Label4.TabIndex = 23;
            this.Label4.Text = "To ";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCriticalField
            // 
            this.txtCriticalField.AcceptsReturn = true;
            this.txtCriticalField.Location = new System.Drawing.Point(138, 202);
            this.txtCriticalField.MaxLength = 0;
            this.txtCriticalField.Name = "txtCriticalField";
            this.txtCriticalField.Size = new System.Drawing.Size(173, 20);
            this.txtCriticalField.TabIndex = 16;
            this.txtCriticalField.Tag = "Averages";
            // 
            // cmbGraph
            // 
            this.cmbGraph.Items.AddRange(new object[] {
            "1"});
            this.cmbGraph.Location = new System.Drawing.Point(204, 10);
            this.cmbGraph.Name = "cmbGraph";
            this.cmbGraph.Size = new System.Drawing.Size(109, 21);
            this.cmbGraph.TabIndex = 15;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(13, 12);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 13);
            this.Label5.TabIndex = 43;
            this.Label5.Text = "Average";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPreConditioning
            // 
            this.btnPreConditioning.Checked = false;
            this.btnPreConditioning.Image = ((System.Drawing.Image)(resources.GetObject("btnPreConditioning.Image")));
            this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreConditioning.Location = new System.Drawing.Point(15, 228);
            this.btnPreConditioning.Name = "btnPreConditioning";
            this.btnPreConditioning.Size = new System.Drawing.Size(147, 35);
            this.btnPreConditioning.TabIndex = 42;
            this.btnPreConditioning.Text = "Preconditioning";
            // 
            // lblFirstPointDelay
            // 
            this.lblFirstPointDelay.AutoSize = true;
            this.lblFirstPointDelay.Location = new System.Drawing.Point(166, 240);
            this.lblFirstPointDelay.Name = "lblFirstPointDelay";
            this.lblFirstPointDelay.Size = new System.Drawing.Size(100, 13);
            this.lblFirstPointDelay.TabIndex = 41;
            this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
            this.lblFirstPointDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFirstPointDelay.Visible = false;
            // 
            // lblFieldAngle
            // 
            this.lblFieldAngle.AutoSize = true;
            this.lblFieldAngle.Location = new System.Drawing.Point(8, 36);
            this.lblFieldAngle.Name = "lblFieldAngle";
            this.lblFieldAngle.Size = new System.Drawing.Size(99, 13);
            this.lblFieldAngle.TabIndex = 40;
            this.lblFieldAngle.Text = "Field Magnitude Oe";
            this.lblFieldAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 206);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(123, 13);
            this.Label6.TabIndex = 39;
            this.Label6.Text = "Measure Angle Width @";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(170, 14);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(36, 13);
            this.Label7.TabIndex = 38;
            this.Label7.Text = "Graph";
            // 
            // ucYATs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdChartControl);
            this.Location = new System.Drawing.Point(35, 111);
            this.Name = "ucYATs";
            this.Size = new System.Drawing.Size(876, 663);
            this.Controls.SetChildIndex(this.cmdChartControl, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.Panel1.ResumeLayout(false);
            this.pnlMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoPlot)).EndInit();
            this.pnlInfoPlot.ResumeLayout(false);
            this.pnlParamResult.Panel1.ResumeLayout(false);
            this.pnlParamResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParamResult)).EndInit();
            this.pnlParamResult.ResumeLayout(false);
            this.pnlParams.ResumeLayout(false);
            this.pnlParams.PerformLayout();
            this.fmeWrCur.ResumeLayout(false);
            this.fmeWrCur.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void chkWrDiscrete_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.WriteDiscrete = chkWrDiscrete.Checked;
            chkWrDiscrete.Checked = ownertest.WriteDiscrete;
        }

        private void cmbGraph_Leave(object sender, EventArgs e)
        {
            short graphDomain;
            if (short.TryParse(cmbGraph.Text, out graphDomain))
                ownertest.GraphDomain = graphDomain;
            cmbGraph.Text = Conversions.ToString((int)ownertest.GraphDomain);
        }

        private void pnlParams_DblClick()
        {
            lblFirstPointDelay.Visible = true;
            txtFirstPointDelay.Visible = true;
        }

        private void txtFirstPointDelay_Leave(object eventSender, EventArgs eventArgs)
        {
            float firstPointDelay;
            if (float.TryParse(txtFirstPointDelay.Text, out firstPointDelay))
                ownertest.FirstPointDelay = firstPointDelay;
            txtFirstPointDelay.Text = Conversions.ToString(ownertest.FirstPointDelay);
        }

        private void btnPreConditioning_ClickEvent(object eventSender, EventArgs eventArgs)
        {
            ownertest.PreConditioning.ShowForm();
            btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
        }

        private void chkDiscrete_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.FieldDiscrete = chkDiscrete.Checked;
            chkDiscrete.Checked = ownertest.FieldDiscrete;
        }

        private void cmdChartControl_Click(object eventSender, EventArgs eventArgs)
        {
            Gigasoft.ProEssentials.Pesgo chart = grfdata;
            ChartOptions chartOptions = ownertest.TestChartOptions;
            UTILS.ShowChartScaleMenu(ref chart, ref chartOptions);
            grfdata = chart;
            cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
        }

        void myActivate()
        {
            try
            {
                grfdata.PeString.MainTitle = ownertest.UserName + " - YAT Bias Sweep";
                grfdata.Invalidate();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "form_activate");
            }
        }

        private void frmYAT_BT_Disposed(object sender, EventArgs e)
        {
            if (ownertest != null)
            {
                ownertest.StoreParameters();
                ownertest = null;
            }
        }

        private void frmYAT_BT_Load(object eventSender, EventArgs eventArgs)
        {
            if (ownertest == null)
            {
                return;
            }
            try
            {
                ownertest.RestoreParameters();
                txtAverages.Text = Conversions.ToString((int)ownertest.Averages);
                txtField.Text = Conversions.ToString(ownertest.Field);
                txtFieldFrom.Text = Conversions.ToString(ownertest.FieldFrom);
                txtFieldTo.Text = Conversions.ToString(ownertest.FieldTo);
                txtInc.Text = Conversions.ToString(ownertest.FieldInc);
                txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
                chkDiscrete.Checked = ownertest.FieldDiscrete;
                txtWriteFrom.Text = Conversions.ToString(ownertest.WriteFrom);
                txtWriteInc.Text = Conversions.ToString(ownertest.WriteInc);
                txtWriteTo.Text = Conversions.ToString(ownertest.WriteTo);
                chkWrDiscrete.Checked = ownertest.WriteDiscrete;
                txtWriteDiscrete.Text = ownertest.WriteDiscreteString;
                txtCriticalField.Text = ownertest.CriticalField;
                cmbGraph.Text = Conversions.ToString((int)ownertest.GraphDomain);
                cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
                btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
                Gigasoft.ProEssentials.Pesgo chart = grfdata;
                UTILS.ScaleChart(ref chart, ref ownertest.TestChartOptions);
                grfdata = chart;
                myActivate();
                Activate = myActivate;
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "form_load");
            }
        }

        private void txtAverages_Leave(object eventSender, EventArgs eventArgs)
        {
            short averages;
            if (short.TryParse(txtAverages.Text, out averages))
                ownertest.Averages = averages;
            txtAverages.Text = Conversions.ToString((int)ownertest.Averages);
        }

        private void txtCriticalField_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.CriticalField = txtCriticalField.Text;
            txtCriticalField.Text = ownertest.CriticalField;
        }

        private void txtField_Leave(object eventSender, EventArgs eventArgs)
        {
            float field;
            if (float.TryParse(txtField.Text, out field))
                ownertest.Field = field;
            txtField.Text = Conversions.ToString(ownertest.Field);
        }

        private void txtWriteDiscrete_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.WriteDiscreteString = txtWriteDiscrete.Text;
            txtWriteDiscrete.Text = ownertest.WriteDiscreteString;
        }

        private void txtWriteFrom_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeFrom;
            if (float.TryParse(txtWriteFrom.Text, out writeFrom))
                ownertest.WriteFrom = writeFrom;
            txtWriteFrom.Text = Conversions.ToString(ownertest.WriteFrom);
        }

        private void txtWriteInc_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeInc;
            if (float.TryParse(txtWriteInc.Text, out writeInc))
                ownertest.WriteInc = writeInc;
            txtWriteInc.Text = Conversions.ToString(ownertest.WriteInc);
        }

        private void txtWriteTo_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeTo;
            if (float.TryParse(txtWriteTo.Text, out writeTo))
                ownertest.WriteTo = writeTo;
            txtWriteTo.Text = Conversions.ToString(ownertest.WriteTo);
        }

        private void txtFieldDiscrete_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.FieldDiscreteString = txtFieldDiscrete.Text;
            txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
        }

        private void txtFieldFrom_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldFrom;
            if (float.TryParse(txtFieldFrom.Text, out fieldFrom))
                ownertest.FieldFrom = fieldFrom;
            txtFieldFrom.Text = Conversions.ToString(ownertest.FieldFrom);
        }

        private void txtFieldTo_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldTo;
            if (float.TryParse(txtFieldTo.Text, out fieldTo))
                ownertest.FieldTo = fieldTo;
            txtFieldTo.Text = Conversions.ToString(ownertest.FieldTo);
        }

        private void txtInc_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldInc;
            if (float.TryParse(txtInc.Text, out fieldInc))
                ownertest.FieldInc = fieldInc;
            txtInc.Text = Conversions.ToString(ownertest.FieldInc);
        }

        public override void RunTimeInit(ref Quasi97.clsQSTTestNET OwnerTestptr)
        {
            try
            {
                base.RunTimeInit(ref OwnerTestptr);
                OwnerTestKey = OwnerTestptr.Key;
                ownertest = (clsYATS)OwnerTestptr;
                OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
                modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
                modMain.ApplytypicalGraphSettings(grfdata);
                Gigasoft.ProEssentials.Pesgo chart = grfdata;
                chart.PeGrid.Configure.AutoMinMaxPadding = 5;
                chart.PeString.XAxisLabel = "DC Write Current (mA)";
                chart.PeString.YAxisLabel = "YAT Critical Field Angle";
                chart.PeData.NullDataValue = 1E-06;
                chart.PeData.NullDataValueX = 1E-06;
                DataGridView statsGrid = grdStats;
                Quasi97.clsQSTTestNET.RefreshStatColumns(ref statsGrid, ownertest.StatsToHide);
                grdStats = statsGrid;
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
            }
        }
    }
}
