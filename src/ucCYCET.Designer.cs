using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using Quasi97;

namespace ELVOLIN
{
    public partial class ucCYCET : ucGenericTestForm
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;

        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        [DebuggerNonUserCode()]
        public ucCYCET()
        {
            Load += new EventHandler(frmCycet_Load);
            Disposed += new EventHandler(frmCycet_Disposed);

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCYCET));
            components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlParams = new System.Windows.Forms.Panel();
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
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.txtWriteDiscrete = new System.Windows.Forms.TextBox();
            this.txtWriteTo = new System.Windows.Forms.TextBox();
            this.txtWriteFrom = new System.Windows.Forms.TextBox();
            this.chkWrDiscrete = new System.Windows.Forms.CheckBox();
            this.txtWriteInc = new System.Windows.Forms.TextBox();
            this.txtCriticalBias = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
            this.txtAverages = new System.Windows.Forms.TextBox();
            this.cmbGraph = new System.Windows.Forms.ComboBox();
            this.lblFirstPointDelay = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmdChartControl = new ELVOLIN.CheckedButton();
            this.btnPreConditioning = new ELVOLIN.CheckedButton();
            ((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
            this.pnlMain.Panel1.SuspendLayout();
            this.pnlMain.Panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pnlParamResult).BeginInit();
            this.pnlParamResult.Panel2.SuspendLayout();
            this.pnlParamResult.SuspendLayout();
            this.pnlParams.SuspendLayout();
            this.fmeWrCur.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();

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
            // pnlParams
            // 
            this.pnlParams.AutoScroll = true;
            this.pnlParams.AutoScrollMinSize = new Size(325, 271);
            this.pnlParams.Controls.Add(this.cmdChartControl);
            this.pnlParams.Controls.Add(this.fmeWrCur);
            this.pnlParams.Controls.Add(this.Frame1);
            this.pnlParams.Controls.Add(this.txtFirstPointDelay);
            this.pnlParams.Controls.Add(this.txtAverages);
            this.pnlParams.Controls.Add(this.cmbGraph);
            this.pnlParams.Controls.Add(this.lblFirstPointDelay);
            this.pnlParams.Controls.Add(this.Label5);
            this.pnlParams.Controls.Add(this.Label4);
            this.pnlParams.Controls.Add(this.btnPreConditioning);
            this.pnlParams.Location = new Point(303, 3);
            this.pnlParams.Name = "pnlParams";
            this.pnlParams.Size = new Size(325, 271);
            this.pnlParams.TabIndex = 14;
            // 
            // fmeWrCur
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
            this.fmeWrCur.Location = new Point(8, 58);
            this.fmeWrCur.Name = "fmeWrCur";
            this.fmeWrCur.Padding = new Padding(0);
            this.fmeWrCur.Size = new Size(305, 85);
            this.fmeWrCur.TabIndex = 29;
            this.fmeWrCur.TabStop = false;
            this.fmeWrCur.Text = "Field Sweep";
            // 
            // txtInc
            // 
            this.txtInc.AcceptsReturn = true;
            this.txtInc.Location = new Point(226, 14);
            this.txtInc.MaxLength = 0;
            this.txtInc.Name = "txtInc";
            this.txtInc.Size = new Size(49, 20);
            this.txtInc.TabIndex = 35;
            this.txtInc.Tag = "Averages";
            // 
            // chkDiscrete
            // 
            this.chkDiscrete.AutoSize = true;
            this.chkDiscrete.Location = new Point(10, 38);
            this.chkDiscrete.Name = "chkDiscrete";
            this.chkDiscrete.Size = new Size(65, 17);
            this.chkDiscrete.TabIndex = 34;
            this.chkDiscrete.Text = "Discrete";
            // 
            // txtFieldFrom
            // 
            this.txtFieldFrom.AcceptsReturn = true;
            this.txtFieldFrom.Location = new Point(46, 14);
            this.txtFieldFrom.MaxLength = 0;
            this.txtFieldFrom.Name = "txtFieldFrom";
            this.txtFieldFrom.Size = new Size(49, 20);
            this.txtFieldFrom.TabIndex = 33;
            this.txtFieldFrom.Tag = "Averages";
            // 
            // txtFieldTo
            // 
            this.txtFieldTo.AcceptsReturn = true;
            this.txtFieldTo.Location = new Point(133, 14);
            this.txtFieldTo.MaxLength = 0;
            this.txtFieldTo.Name = "txtFieldTo";
            this.txtFieldTo.Size = new Size(49, 20);
            this.txtFieldTo.TabIndex = 32;
            this.txtFieldTo.Tag = "Averages";
            // 
            // txtFieldDiscrete
            // 
            this.txtFieldDiscrete.AcceptsReturn = true;
            this.txtFieldDiscrete.Location = new Point(82, 36);
            this.txtFieldDiscrete.MaxLength = 0;
            this.txtFieldDiscrete.Name = "txtFieldDiscrete";
            this.txtFieldDiscrete.Size = new Size(193, 20);
            this.txtFieldDiscrete.TabIndex = 31;
            this.txtFieldDiscrete.Tag = "Averages";
            // 
            // txtCriticalField
            // 
            this.txtCriticalField.AcceptsReturn = true;
            this.txtCriticalField.Location = new Point(102, 60);
            this.txtCriticalField.MaxLength = 0;
            this.txtCriticalField.Name = "txtCriticalField";
            this.txtCriticalField.Size = new Size(173, 20);
            this.txtCriticalField.TabIndex = 30;
            this.txtCriticalField.Tag = "Averages";
            // 
            // lblWriteInc
            // 
            this.lblWriteInc.AutoSize = true;
            this.lblWriteInc.Location = new Point(200, 18);
            this.lblWriteInc.Name = "lblWriteInc";
            this.lblWriteInc.Size = new Size(22, 13);
            this.lblWriteInc.TabIndex = 39;
            this.lblWriteInc.Text = "Inc";
            this.lblWriteInc.TextAlign = ContentAlignment.TopRight;
            // 
            // lblWriteFrom
            // 
            this.lblWriteFrom.AutoSize = true;
            this.lblWriteFrom.Location = new Point(12, 18);
            this.lblWriteFrom.Name = "lblWriteFrom";
            this.lblWriteFrom.Size = new Size(33, 13);
            this.lblWriteFrom.TabIndex = 38;
            this.lblWriteFrom.Text = "From ";
            this.lblWriteFrom.TextAlign = ContentAlignment.TopRight;
            // 
            // lblWriteTo
            // 
            this.lblWriteTo.AutoSize = true;
            this.lblWriteTo.Location = new Point(111, 18);
            this.lblWriteTo.Name = "lblWriteTo";
            this.lblWriteTo.Size = new Size(23, 13);
            this.lblWriteTo.TabIndex = 37;
            this.lblWriteTo.Text = "To ";
            this.lblWriteTo.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCritFieldat
            // 
            this.lblCritFieldat.AutoSize = true;
            this.lblCritFieldat.Location = new Point(7, 64);
            this.lblCritFieldat.Name = "lblCritFieldat";
            this.lblCritFieldat.Size = new Size(89, 13);
            this.lblCritFieldat.TabIndex = 36;
            this.lblCritFieldat.Text = "Critical value(s) %";
            this.lblCritFieldat.TextAlign = ContentAlignment.TopRight;
            // 
            // Frame1
            // 
            this.Frame1.Controls.Add(this.txtWriteDiscrete);
            this.Frame1.Controls.Add(this.txtWriteTo);
            this.Frame1.Controls.Add(this.txtWriteFrom);
            this.Frame1.Controls.Add(this.chkWrDiscrete);
            this.Frame1.Controls.Add(this.txtWriteInc);
            this.Frame1.Controls.Add(this.txtCriticalBias);
            this.Frame1.Controls.Add(this.Label1);
            this.Frame1.Controls.Add(this.Label2);
            this.Frame1.Controls.Add(this.Label3);
            this.Frame1.Controls.Add(this.Label6);
            this.Frame1.Location = new Point(8, 146);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new Padding(0);
            this.Frame1.Size = new Size(305, 87);
            this.Frame1.TabIndex = 18;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "DC Write Current Sweep";
            // 
            // txtWriteDiscrete
            // 
            this.txtWriteDiscrete.AcceptsReturn = true;
            this.txtWriteDiscrete.Location = new Point(80, 38);
            this.txtWriteDiscrete.MaxLength = 0;
            this.txtWriteDiscrete.Name = "txtWriteDiscrete";
            this.txtWriteDiscrete.Size = new Size(193, 20);
            this.txtWriteDiscrete.TabIndex = 24;
            this.txtWriteDiscrete.Tag = "Averages";
            // 
            // txtWriteTo
            // 
            this.txtWriteTo.AcceptsReturn = true;
            this.txtWriteTo.Location = new Point(132, 14);
            this.txtWriteTo.MaxLength = 0;
            this.txtWriteTo.Name = "txtWriteTo";
            this.txtWriteTo.Size = new Size(49, 20);
            this.txtWriteTo.TabIndex = 23;
            this.txtWriteTo.Tag = "Averages";
            // 
            // txtWriteFrom
            // 
            this.txtWriteFrom.AcceptsReturn = true;
            this.txtWriteFrom.Location = new Point(44, 14);
            this.txtWriteFrom.MaxLength = 0;
            this.txtWriteFrom.Name = "txtWriteFrom";
            this.txtWriteFrom.Size = new Size(49, 20);
            this.txtWriteFrom.TabIndex = 22;
            this.txtWriteFrom.Tag = "Averages";
            // 
            // chkWrDiscrete
            // 
            this.chkWrDiscrete.AutoSize = true;
            this.chkWrDiscrete.Location = new Point(8, 40);
            this.chkWrDiscrete.Name = "chkWrDiscrete";
            this.chkWrDiscrete.Size = new Size(65, 17);
            this.chkWrDiscrete.TabIndex = 21;
            this.chkWrDiscrete.Text = "Discrete";
            // 
            // txtWriteInc
            // 
            this.txtWriteInc.AcceptsReturn = true;
            this.txtWriteInc.Location = new Point(224, 14);
            this.txtWriteInc.MaxLength = 0;
            this.txtWriteInc.Name = "txtWriteInc";
            this.txtWriteInc.Size = new Size(49, 20);
            this.txtWriteInc.TabIndex = 20;
            this.txtWriteInc.Tag = "Averages";
            // 
            // txtCriticalBias
            // 
            this.txtCriticalBias.AcceptsReturn = true;
            this.txtCriticalBias.Location = new Point(100, 62);
            this.txtCriticalBias.MaxLength = 0;
            this.txtCriticalBias.Name = "txtCriticalBias";
            this.txtCriticalBias.Size = new Size(173, 20);
            this.txtCriticalBias.TabIndex = 19;
            this.txtCriticalBias.Tag = "Averages";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(109, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(23, 13);
            this.Label1.TabIndex = 28;
            this.Label1.Text = "To ";
            this.Label1.TextAlign = ContentAlignment.TopRight;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(10, 18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(33, 13);
            this.Label2.TabIndex = 27;
            this.Label2.Text = "From ";
            this.Label2.TextAlign = ContentAlignment.TopRight;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(198, 18);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(22, 13);
            this.Label3.TabIndex = 26;
            this.Label3.Text = "Inc";
            this.Label3.TextAlign = ContentAlignment.TopRight;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(4, 66);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(89, 13);
            this.Label6.TabIndex = 25;
            this.Label6.Text = "Critical value(s) %";
            this.Label6.TextAlign = ContentAlignment.TopRight;
            // 
            // txtFirstPointDelay
            // 
            this.txtFirstPointDelay.AcceptsReturn = true;
            this.txtFirstPointDelay.Location = new Point(234, 239);
            this.txtFirstPointDelay.MaxLength = 0;
            this.txtFirstPointDelay.Name = "txtFirstPointDelay";
            this.txtFirstPointDelay.Size = new Size(49, 20);
            this.txtFirstPointDelay.TabIndex = 17;
            this.txtFirstPointDelay.Tag = "Averages";
            this.txtFirstPointDelay.Visible = false;
            // 
            // txtAverages
            // 
            this.txtAverages.AcceptsReturn = true;
            this.txtAverages.Location = new Point(118, 8);
            this.txtAverages.MaxLength = 0;
            this.txtAverages.Name = "txtAverages";
            this.txtAverages.Size = new Size(48, 20);
            this.txtAverages.TabIndex = 16;
            this.txtAverages.Tag = "Averages";
            // 
            // cmbGraph
            // 
            this.cmbGraph.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGraph.Items.AddRange(new object[] { "vs Bias", "vs Field" });
            this.cmbGraph.Location = new Point(58, 30);
            this.cmbGraph.Name = "cmbGraph";
            this.cmbGraph.Size = new Size(109, 21);
            this.cmbGraph.TabIndex = 15;
            // 
            // lblFirstPointDelay
            // 
            this.lblFirstPointDelay.AutoSize = true;
            this.lblFirstPointDelay.Location = new Point(126, 243);
            this.lblFirstPointDelay.Name = "lblFirstPointDelay";
            this.lblFirstPointDelay.Size = new Size(100, 13);
            this.lblFirstPointDelay.TabIndex = 43;
            this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
            this.lblFirstPointDelay.TextAlign = ContentAlignment.TopRight;
            this.lblFirstPointDelay.Visible = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(10, 11);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(47, 13);
            this.Label5.TabIndex = 42;
            this.Label5.Text = "Average";
            this.Label5.TextAlign = ContentAlignment.TopRight;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(10, 32);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(36, 13);
            this.Label4.TabIndex = 41;
            this.Label4.Text = "Graph";
            // 
            // cmdChartControl
            // 
            this.cmdChartControl.Checked = false;
            this.cmdChartControl.Image = (Image)resources.GetObject("cmdChartControl.Image");
            this.cmdChartControl.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdChartControl.Location = new Point(13, 239);
            this.cmdChartControl.Name = "cmdChartControl";
            this.cmdChartControl.Size = new Size(87, 27);
            this.cmdChartControl.TabIndex = 4;
            this.cmdChartControl.Text = "Chart Scale";
            this.cmdChartControl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnPreConditioning
            // 
            this.btnPreConditioning.Checked = false;
            this.btnPreConditioning.Image = (Image)resources.GetObject("btnPreConditioning.Image");
            this.btnPreConditioning.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPreConditioning.Location = new Point(180, 8);
            this.btnPreConditioning.Name = "btnPreConditioning";
            this.btnPreConditioning.Size = new Size(131, 43);
            this.btnPreConditioning.TabIndex = 40;
            this.btnPreConditioning.Text = "Preconditioning";
            // 
            // ucCYCET
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlParams);
            this.Location = new Point(35, 111);
            this.Name = "ucCYCET";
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
            this.pnlParams.ResumeLayout(false);
            this.pnlParams.PerformLayout();
            this.fmeWrCur.ResumeLayout(false);
            this.fmeWrCur.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.ResumeLayout(false);
        }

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
                EventHandler EventHandler = this.cmdChartControl_Click;
                if (_cmdChartControl != null)
                {
                    _cmdChartControl.Click -= EventHandler;
                }

                _cmdChartControl = value;
                if (_cmdChartControl != null)
                {
                    _cmdChartControl.Click += EventHandler;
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
                EventHandler EventHandler = this.txtInc_Leave;
                if (_txtInc != null)
                {
                    _txtInc.Leave -= EventHandler;
                }

                _txtInc = value;
                if (_txtInc != null)
                {
                    _txtInc.Leave += EventHandler;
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
                EventHandler EventHandler = this.chkDiscrete_checkedchanged;
                if (_chkDiscrete != null)
                {
                    _chkDiscrete.CheckedChanged -= EventHandler;
                }

                _chkDiscrete = value;
                if (_chkDiscrete != null)
                {
                    _chkDiscrete.CheckedChanged += EventHandler;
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
                EventHandler EventHandler = this.txtFieldFrom_Leave;
                if (_txtFieldFrom != null)
                {
                    _txtFieldFrom.Leave -= EventHandler;
                }

                _txtFieldFrom = value;
                if (_txtFieldFrom != null)
                {
                    _txtFieldFrom.Leave += EventHandler;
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
                EventHandler EventHandler = this.txtFieldTo_Leave;
                if (_txtFieldTo != null)
                {
                    _txtFieldTo.Leave -= EventHandler;
                }

                _txtFieldTo = value;
                if (_txtFieldTo != null)
                {
                    _txtFieldTo.Leave += EventHandler;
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
                EventHandler EventHandler = this.txtFieldDiscrete_Leave;
                if (_txtFieldDiscrete != null)
                {
                    _txtFieldDiscrete.Leave -= EventHandler;
                }

                _txtFieldDiscrete = value;
                if (_txtFieldDiscrete != null)
                {
                    _txtFieldDiscrete.Leave += EventHandler;
                }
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
                EventHandler EventHandler = this.txtCriticalField_Leave;
                if (_txtCriticalField != null)
                {
                    _txtCriticalField.Leave -= EventHandler;
                }

                _txtCriticalField = value;
                if (_txtCriticalField != null)
                {
                    _txtCriticalField.Leave += EventHandler;
                }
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

        private Label _lblCritFieldat;
        public virtual Label lblCritFieldat
        {
            get
            {
                return _lblCritFieldat;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCritFieldat = value;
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
                EventHandler EventHandler = this.txtWriteDiscrete_Leave;
                if (_txtWriteDiscrete != null)
                {
                    _txtWriteDiscrete.Leave -= EventHandler;
                }

                _txtWriteDiscrete = value;
                if (_txtWriteDiscrete != null)
                {
                    _txtWriteDiscrete.Leave += EventHandler;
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
                EventHandler EventHandler = this.txtWriteTo_Leave;
                if (_txtWriteTo != null)
                {
                    _txtWriteTo.Leave -= EventHandler;
                }

                _txtWriteTo = value;
                if (_txtWriteTo != null)
                {
                    _txtWriteTo.Leave += EventHandler;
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
                EventHandler EventHandler = this.txtWriteFrom_Leave;
                if (_txtWriteFrom != null)
                {
                    _txtWriteFrom.Leave -= EventHandler;
                }

                _txtWriteFrom = value;
                if (_txtWriteFrom != null)
                {
                    _txtWriteFrom.Leave += EventHandler;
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
                EventHandler EventHandler = this.chkWrDiscrete_checkedchanged;
                if (_chkWrDiscrete != null)
                {
                    _chkWrDiscrete.CheckedChanged -= EventHandler;
                }

                _chkWrDiscrete = value;
                if (_chkWrDiscrete != null)
                {
                    _chkWrDiscrete.CheckedChanged += EventHandler;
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
                EventHandler EventHandler = this.txtWriteInc_Leave;
                if (_txtWriteInc != null)
                {
                    _txtWriteInc.Leave -= EventHandler;
                }

                _txtWriteInc = value;
                if (_txtWriteInc != null)
                {
                    _txtWriteInc.Leave += EventHandler;
                }
            }
        }

        private TextBox _txtCriticalBias;
        public virtual TextBox txtCriticalBias
        {
            get
            {
                return _txtCriticalBias;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = this.txtCriticalBias_Leave;
                if (_txtCriticalBias != null)
                {
                    _txtCriticalBias.Leave -= EventHandler;
                }

                _txtCriticalBias = value;
                if (_txtCriticalBias != null)
                {
                    _txtCriticalBias.Leave += EventHandler;
                }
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

        private Label _Label2;
        public virtual Label Label2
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
                EventHandler EventHandler = this.txtFirstPointDelay_Leave;
                if (_txtFirstPointDelay != null)
                {
                    _txtFirstPointDelay.Leave -= EventHandler;
                }

                _txtFirstPointDelay = value;
                if (_txtFirstPointDelay != null)
                {
                    _txtFirstPointDelay.Leave += EventHandler;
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
                EventHandler EventHandler = this.txtAverages_Leave;
                if (_txtAverages != null)
                {
                    _txtAverages.Leave -= EventHandler;
                }

                _txtAverages = value;
                if (_txtAverages != null)
                {
                    _txtAverages.Leave += EventHandler;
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
                EventHandler EventHandler = this.cmbGraph_SelectedIndexChanged;
                if (_cmbGraph != null)
                {
                    _cmbGraph.SelectedIndexChanged -= EventHandler;
                }

                _cmbGraph = value;
                if (_cmbGraph != null)
                {
                    _cmbGraph.SelectedIndexChanged += EventHandler;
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
                EventHandler EventHandler = this.btnPreConditioning_ClickEvent;
                if (_btnPreConditioning != null)
                {
                    _btnPreConditioning.Click -= EventHandler;
                }

                _btnPreConditioning = value;
                if (_btnPreConditioning != null)
                {
                    _btnPreConditioning.Click += EventHandler;
                }
            }
        }

        private System.Windows.Forms.Panel _pnlParams;
        public virtual System.Windows.Forms.Panel pnlParams
        {
            get
            {
                return _pnlParams;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = this.pnlParams_DoubleClick;
                if (_pnlParams != null)
                {
                    _pnlParams.DoubleClick -= EventHandler;
                }

                _pnlParams = value;
                if (_pnlParams != null)
                {
                    _pnlParams.DoubleClick += EventHandler;
                }
            }
        }

    }

}
