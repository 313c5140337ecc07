using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELVOLIN
{
    [DesignerGenerated()]
    public class ucLSATF : Quasi97.ucGenericTestForm
    {

        [DebuggerNonUserCode()]
        public ucLSATF()
        {
            Load += new EventHandler(frmLSATF_Load);
            Disposed += new EventHandler(frmLSATF_Disposed);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(Disposing);
        }

        private IContainer components;

        public ToolTip ToolTip1;
        private CheckedButton _cmdChartControl;

        private TextBox _txtAverages;

        private TextBox _txtFieldDiscrete;

        private TextBox _txtFieldTo;

        private TextBox _txtFieldFrom;

        private CheckBox _chkDiscrete;

        private TextBox _txtInc;

        private TextBox _txtCriticalField;

        private Label _lblWriteTo;

        private Label _lblWriteFrom;

        private Label _lblWriteInc;

        private Label _lblCritFieldat;

        private GroupBox _fmeWrCur;

        private TextBox _txtWriteCurrent;

        private TextBox _txtAngle;

        private CheckBox _chkRescale;

        private ComboBox _cmbGraph;

        private TextBox _txtFirstPointDelay;

        private Label _Label1;

        private Label _lblWriteCurrent;

        private CheckedButton _btnPreConditioning;

        private Label _lblFieldAngle;

        private Label _Label4;

        private Label _lblFirstPointDelay;

        private Panel _pnlParams;

        public clsLSATF ownertest;

        public virtual CheckedButton cmdChartControl
        {
            get
            {
                return _cmdChartControl;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = cmdChartControl_Click;
                if (_cmdChartControl is object)
                {
                    _cmdChartControl.Click -= eventDelegate;
                }

                _cmdChartControl = value;
                if (_cmdChartControl is object)
                {
                    _cmdChartControl.Click += eventDelegate;
                }
            }
        }

        public virtual TextBox txtAverages
        {
            get
            {
                return _txtAverages;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtAverages_Leave;
                if (_txtAverages is object)
                {
                    _txtAverages.Leave -= eventDelegate;
                }

                _txtAverages = value;
                if (_txtAverages is object)
                {
                    _txtAverages.Leave += eventDelegate;
                }
            }
        }

        public virtual TextBox txtFieldDiscrete
        {
            get
            {
                return _txtFieldDiscrete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtFieldDiscrete_Leave;
                if (_txtFieldDiscrete is object)
                {
                    _txtFieldDiscrete.Leave -= eventDelegate;
                }

                _txtFieldDiscrete = value;
                if (_txtFieldDiscrete is object)
                {
                    _txtFieldDiscrete.Leave += eventDelegate;
                }
            }
        }

        public virtual TextBox txtFieldTo
        {
            get
            {
                return _txtFieldTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtFieldTo_Leave;
                if (_txtFieldTo is object)
                {
                    _txtFieldTo.Leave -= eventDelegate;
                }

                _txtFieldTo = value;
                if (_txtFieldTo is object)
                {
                    _txtFieldTo.Leave += eventDelegate;
                }
            }
        }

        public virtual TextBox txtFieldFrom
        {
            get
            {
                return _txtFieldFrom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtFieldFrom_Leave;
                if (_txtFieldFrom is object)
                {
                    _txtFieldFrom.Leave -= eventDelegate;
                }

                _txtFieldFrom = value;
                if (_txtFieldFrom is object)
                {
                    _txtFieldFrom.Leave += eventDelegate;
                }
            }
        }

        public virtual CheckBox chkDiscrete
        {
            get
            {
                return _chkDiscrete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = chkDiscrete_checkedchanged;
                if (_chkDiscrete is object)
                {
                    _chkDiscrete.CheckedChanged -= eventDelegate;
                }

                _chkDiscrete = value;
                if (_chkDiscrete is object)
                {
                    _chkDiscrete.CheckedChanged += eventDelegate;
                }
            }
        }

        public virtual TextBox txtInc
        {
            get
            {
                return _txtInc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtInc_Leave;
                if (_txtInc is object)
                {
                    _txtInc.Leave -= eventDelegate;
                }

                _txtInc = value;
                if (_txtInc is object)
                {
                    _txtInc.Leave += eventDelegate;
                }
            }
        }

        public virtual TextBox txtCriticalField
        {
            get
            {
                return _txtCriticalField;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtCriticalField_Leave;
                if (_txtCriticalField is object)
                {
                    _txtCriticalField.Leave -= eventDelegate;
                }

                _txtCriticalField = value;
                if (_txtCriticalField is object)
                {
                    _txtCriticalField.Leave += eventDelegate;
                }
            }
        }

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

        public virtual TextBox txtWriteCurrent
        {
            get
            {
                return _txtWriteCurrent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtWriteCurrent_Leave;
                if (_txtWriteCurrent is object)
                {
                    _txtWriteCurrent.Leave -= eventDelegate;
                }

                _txtWriteCurrent = value;
                if (_txtWriteCurrent is object)
                {
                    _txtWriteCurrent.Leave += eventDelegate;
                }
            }
        }

        public virtual TextBox txtAngle
        {
            get
            {
                return _txtAngle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtAngle_Leave;
                if (_txtAngle is object)
                {
                    _txtAngle.Leave -= eventDelegate;
                }

                _txtAngle = value;
                if (_txtAngle is object)
                {
                    _txtAngle.Leave += eventDelegate;
                }
            }
        }

        public virtual CheckBox chkRescale
        {
            get
            {
                return _chkRescale;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = chkRescale_checkedchanged;
                if (_chkRescale is object)
                {
                    _chkRescale.CheckedChanged -= eventDelegate;
                }

                _chkRescale = value;
                if (_chkRescale is object)
                {
                    _chkRescale.CheckedChanged += eventDelegate;
                }
            }
        }

        public virtual ComboBox cmbGraph
        {
            get
            {
                return _cmbGraph;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = cmbGraph_SelectedIndexChanged;
                if (_cmbGraph is object)
                {
                    _cmbGraph.SelectedIndexChanged -= eventDelegate;
                }

                _cmbGraph = value;
                if (_cmbGraph is object)
                {
                    _cmbGraph.SelectedIndexChanged += eventDelegate;
                }
            }
        }

        public virtual TextBox txtFirstPointDelay
        {
            get
            {
                return _txtFirstPointDelay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = txtFirstPointDelay_Leave;
                if (_txtFirstPointDelay is object)
                {
                    _txtFirstPointDelay.Leave -= eventDelegate;
                }

                _txtFirstPointDelay = value;
                if (_txtFirstPointDelay is object)
                {
                    _txtFirstPointDelay.Leave += eventDelegate;
                }
            }
        }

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

        public virtual CheckedButton btnPreConditioning
        {
            get
            {
                return _btnPreConditioning;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventDelegate = btnPreConditioning_ClickEvent;
                if (_btnPreConditioning is object)
                {
                    _btnPreConditioning.Click -= eventDelegate;
                }

                _btnPreConditioning = value;
                if (_btnPreConditioning is object)
                {
                    _btnPreConditioning.Click += eventDelegate;
                }
            }
        }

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

        public virtual Panel pnlParams
        {
            get
            {
                return _pnlParams;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlParams = value;
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLSATF));
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            cmdChartControl = new CheckedButton();
            pnlParams = new System.Windows.Forms.Panel();
            txtAverages = new System.Windows.Forms.TextBox();
            fmeWrCur = new System.Windows.Forms.GroupBox();
            txtFieldDiscrete = new System.Windows.Forms.TextBox();
            txtFieldTo = new System.Windows.Forms.TextBox();
            txtFieldFrom = new System.Windows.Forms.TextBox();
            chkDiscrete = new System.Windows.Forms.CheckBox();
            txtInc = new System.Windows.Forms.TextBox();
            txtCriticalField = new System.Windows.Forms.TextBox();
            lblWriteTo = new System.Windows.Forms.Label();
            lblWriteFrom = new System.Windows.Forms.Label();
            lblWriteInc = new System.Windows.Forms.Label();
            lblCritFieldat = new System.Windows.Forms.Label();
            txtWriteCurrent = new System.Windows.Forms.TextBox();
            txtAngle = new System.Windows.Forms.TextBox();
            chkRescale = new System.Windows.Forms.CheckBox();
            cmbGraph = new System.Windows.Forms.ComboBox();
            txtFirstPointDelay = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            lblWriteCurrent = new System.Windows.Forms.Label();
            btnPreConditioning = new CheckedButton();
            lblFieldAngle = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            lblFirstPointDelay = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.Panel1.SuspendLayout();
            pnlMain.Panel2.SuspendLayout();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlParamResult).BeginInit();
            pnlParamResult.Panel2.SuspendLayout();
            pnlParamResult.SuspendLayout();
            pnlParams.SuspendLayout();
            fmeWrCur.SuspendLayout();
            SuspendLayout();
            pnlMain.Dock = System.Windows.Forms.DockStyle.None;
            pnlMain.Size = new System.Drawing.Size(679, 456);
            pnlMain.SplitterDistance = 352;
            pnlParamResult.Size = new System.Drawing.Size(323, 456);
            cmdChartControl.Checked = false;
            cmdChartControl.Image = (System.Drawing.Image)resources.GetObject("cmdChartControl.Image");
            cmdChartControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdChartControl.Location = new System.Drawing.Point(238, 55);
            cmdChartControl.Name = "cmdChartControl";
            cmdChartControl.Size = new System.Drawing.Size(85, 26);
            cmdChartControl.TabIndex = 7;
            cmdChartControl.Text = "Chart Scale";
            cmdChartControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pnlParams.AutoScroll = true;
            pnlParams.AutoScrollMinSize = new System.Drawing.Size(335, 212);
            pnlParams.Controls.Add(cmdChartControl);
            pnlParams.Controls.Add(txtAverages);
            pnlParams.Controls.Add(fmeWrCur);
            pnlParams.Controls.Add(txtWriteCurrent);
            pnlParams.Controls.Add(txtAngle);
            pnlParams.Controls.Add(chkRescale);
            pnlParams.Controls.Add(cmbGraph);
            pnlParams.Controls.Add(txtFirstPointDelay);
            pnlParams.Controls.Add(Label1);
            pnlParams.Controls.Add(lblWriteCurrent);
            pnlParams.Controls.Add(btnPreConditioning);
            pnlParams.Controls.Add(lblFieldAngle);
            pnlParams.Controls.Add(Label4);
            pnlParams.Controls.Add(lblFirstPointDelay);
            pnlParams.Location = new System.Drawing.Point(538, 2);
            pnlParams.Name = "pnlParams";
            pnlParams.Size = new System.Drawing.Size(336, 218);
            pnlParams.TabIndex = 14;
            txtAverages.AcceptsReturn = true;
            txtAverages.Location = new System.Drawing.Point(101, 12);
            txtAverages.MaxLength = 0;
            txtAverages.Name = "txtAverages";
            txtAverages.Size = new System.Drawing.Size(49, 20);
            txtAverages.TabIndex = 31;
            txtAverages.Tag = "Averages";
            fmeWrCur.Controls.Add(txtFieldDiscrete);
            fmeWrCur.Controls.Add(txtFieldTo);
            fmeWrCur.Controls.Add(txtFieldFrom);
            fmeWrCur.Controls.Add(chkDiscrete);
            fmeWrCur.Controls.Add(txtInc);
            fmeWrCur.Controls.Add(txtCriticalField);
            fmeWrCur.Controls.Add(lblWriteTo);
            fmeWrCur.Controls.Add(lblWriteFrom);
            fmeWrCur.Controls.Add(lblWriteInc);
            fmeWrCur.Controls.Add(lblCritFieldat);
            fmeWrCur.Location = new System.Drawing.Point(8, 82);
            fmeWrCur.Name = "fmeWrCur";
            fmeWrCur.Padding = new System.Windows.Forms.Padding(0);
            fmeWrCur.Size = new System.Drawing.Size(309, 87);
            fmeWrCur.TabIndex = 20;
            fmeWrCur.TabStop = false;
            fmeWrCur.Text = "Field Sweep";
            txtFieldDiscrete.AcceptsReturn = true;
            txtFieldDiscrete.Location = new System.Drawing.Point(82, 36);
            txtFieldDiscrete.MaxLength = 0;
            txtFieldDiscrete.Name = "txtFieldDiscrete";
            txtFieldDiscrete.Size = new System.Drawing.Size(193, 20);
            txtFieldDiscrete.TabIndex = 26;
            txtFieldDiscrete.Tag = "Averages";
            txtFieldTo.AcceptsReturn = true;
            txtFieldTo.Location = new System.Drawing.Point(133, 14);
            txtFieldTo.MaxLength = 0;
            txtFieldTo.Name = "txtFieldTo";
            txtFieldTo.Size = new System.Drawing.Size(49, 20);
            txtFieldTo.TabIndex = 25;
            txtFieldTo.Tag = "Averages";
            txtFieldFrom.AcceptsReturn = true;
            txtFieldFrom.Location = new System.Drawing.Point(46, 14);
            txtFieldFrom.MaxLength = 0;
            txtFieldFrom.Name = "txtFieldFrom";
            txtFieldFrom.Size = new System.Drawing.Size(49, 20);
            txtFieldFrom.TabIndex = 24;
            txtFieldFrom.Tag = "Averages";
            chkDiscrete.Location = new System.Drawing.Point(10, 38);
            chkDiscrete.Name = "chkDiscrete";
            chkDiscrete.Size = new System.Drawing.Size(59, 19);
            chkDiscrete.TabIndex = 23;
            chkDiscrete.Text = "Discrete";
            txtInc.AcceptsReturn = true;
            txtInc.Location = new System.Drawing.Point(226, 14);
            txtInc.MaxLength = 0;
            txtInc.Name = "txtInc";
            txtInc.Size = new System.Drawing.Size(49, 20);
            txtInc.TabIndex = 22;
            txtInc.Tag = "Averages";
            txtCriticalField.AcceptsReturn = true;
            txtCriticalField.Location = new System.Drawing.Point(101, 60);
            txtCriticalField.MaxLength = 0;
            txtCriticalField.Name = "txtCriticalField";
            txtCriticalField.Size = new System.Drawing.Size(173, 20);
            txtCriticalField.TabIndex = 21;
            txtCriticalField.Tag = "Averages";
            lblWriteTo.AutoSize = true;
            lblWriteTo.Location = new System.Drawing.Point(111, 18);
            lblWriteTo.Name = "lblWriteTo";
            lblWriteTo.Size = new System.Drawing.Size(23, 13);
            lblWriteTo.TabIndex = 30;
            lblWriteTo.Text = "To ";
            lblWriteTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblWriteFrom.AutoSize = true;
            lblWriteFrom.Location = new System.Drawing.Point(12, 18);
            lblWriteFrom.Name = "lblWriteFrom";
            lblWriteFrom.Size = new System.Drawing.Size(33, 13);
            lblWriteFrom.TabIndex = 29;
            lblWriteFrom.Text = "From ";
            lblWriteFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblWriteInc.AutoSize = true;
            lblWriteInc.Location = new System.Drawing.Point(200, 18);
            lblWriteInc.Name = "lblWriteInc";
            lblWriteInc.Size = new System.Drawing.Size(22, 13);
            lblWriteInc.TabIndex = 28;
            lblWriteInc.Text = "Inc";
            lblWriteInc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblCritFieldat.AutoSize = true;
            lblCritFieldat.Location = new System.Drawing.Point(6, 64);
            lblCritFieldat.Name = "lblCritFieldat";
            lblCritFieldat.Size = new System.Drawing.Size(89, 13);
            lblCritFieldat.TabIndex = 27;
            lblCritFieldat.Text = "Critical value(s) %";
            lblCritFieldat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            txtWriteCurrent.AcceptsReturn = true;
            txtWriteCurrent.Location = new System.Drawing.Point(101, 34);
            txtWriteCurrent.MaxLength = 0;
            txtWriteCurrent.Name = "txtWriteCurrent";
            txtWriteCurrent.Size = new System.Drawing.Size(49, 20);
            txtWriteCurrent.TabIndex = 19;
            txtWriteCurrent.Tag = "Averages";
            txtAngle.AcceptsReturn = true;
            txtAngle.Location = new System.Drawing.Point(101, 56);
            txtAngle.MaxLength = 0;
            txtAngle.Name = "txtAngle";
            txtAngle.Size = new System.Drawing.Size(49, 20);
            txtAngle.TabIndex = 18;
            txtAngle.Tag = "Averages";
            chkRescale.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRescale.Location = new System.Drawing.Point(164, 12);
            chkRescale.Name = "chkRescale";
            chkRescale.Size = new System.Drawing.Size(157, 15);
            chkRescale.TabIndex = 17;
            chkRescale.Text = "Rescale";
            cmbGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGraph.Items.AddRange(new object[] { "rH", "Slope (rH/Oe)" });
            cmbGraph.Location = new System.Drawing.Point(214, 28);
            cmbGraph.Name = "cmbGraph";
            cmbGraph.Size = new System.Drawing.Size(109, 21);
            cmbGraph.TabIndex = 16;
            txtFirstPointDelay.AcceptsReturn = true;
            txtFirstPointDelay.Location = new System.Drawing.Point(268, 171);
            txtFirstPointDelay.MaxLength = 0;
            txtFirstPointDelay.Name = "txtFirstPointDelay";
            txtFirstPointDelay.Size = new System.Drawing.Size(49, 20);
            txtFirstPointDelay.TabIndex = 15;
            txtFirstPointDelay.Tag = "Averages";
            txtFirstPointDelay.Visible = false;
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(51, 16);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(47, 13);
            Label1.TabIndex = 37;
            Label1.Text = "Average";
            Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblWriteCurrent.AutoSize = true;
            lblWriteCurrent.Location = new System.Drawing.Point(7, 38);
            lblWriteCurrent.Name = "lblWriteCurrent";
            lblWriteCurrent.Size = new System.Drawing.Size(93, 13);
            lblWriteCurrent.TabIndex = 36;
            lblWriteCurrent.Text = "Write Current (mA)";
            lblWriteCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            btnPreConditioning.Checked = false;
            btnPreConditioning.Image = (System.Drawing.Image)resources.GetObject("btnPreConditioning.Image");
            btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPreConditioning.Location = new System.Drawing.Point(8, 171);
            btnPreConditioning.Name = "btnPreConditioning";
            btnPreConditioning.Size = new System.Drawing.Size(147, 35);
            btnPreConditioning.TabIndex = 35;
            btnPreConditioning.Text = "Preconditioning";
            btnPreConditioning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblFieldAngle.AutoSize = true;
            lblFieldAngle.Location = new System.Drawing.Point(16, 60);
            lblFieldAngle.Name = "lblFieldAngle";
            lblFieldAngle.Size = new System.Drawing.Size(86, 13);
            lblFieldAngle.TabIndex = 34;
            lblFieldAngle.Text = "Field Angle (deg)";
            lblFieldAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(166, 32);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(36, 13);
            Label4.TabIndex = 33;
            Label4.Text = "Graph";
            lblFirstPointDelay.AutoSize = true;
            lblFirstPointDelay.Location = new System.Drawing.Point(162, 175);
            lblFirstPointDelay.Name = "lblFirstPointDelay";
            lblFirstPointDelay.Size = new System.Drawing.Size(100, 13);
            lblFirstPointDelay.TabIndex = 32;
            lblFirstPointDelay.Text = "1st Point Delay (ms)";
            lblFirstPointDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblFirstPointDelay.Visible = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlParams);
            Location = new System.Drawing.Point(35, 111);
            Name = "ucLSATF";
            Size = new System.Drawing.Size(876, 663);
            Controls.SetChildIndex(pnlMain, 0);
            Controls.SetChildIndex(pnlParams, 0);
            pnlMain.Panel1.ResumeLayout(false);
            pnlMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            pnlParamResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlParamResult).EndInit();
            pnlParamResult.ResumeLayout(false);
            pnlParams.ResumeLayout(false);
            pnlParams.PerformLayout();
            fmeWrCur.ResumeLayout(false);
            fmeWrCur.PerformLayout();
            ResumeLayout(false);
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

        private void chkRescale_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.ScaleOption = Conversions.ToShort(Interaction.IIf(chkRescale.Checked, 1, 0));
            chkRescale.Checked = ownertest.ScaleOption != 0;
        }

        private void cmbGraph_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.GraphDomain = checked((short)cmbGraph.SelectedIndex);
        }

        private void cmdChartControl_Click(object eventSender, EventArgs eventArgs)
        {
            var gp = grfdata;
            var copts = ownertest.TestChartOptions;
            UTILS.ShowChartScaleMenu(ref gp, ref copts);
            grfdata = gp;
            cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
        }

        private void myActivate()
        {
            try
            {
                if (ownertest is null)
                {
                    return;
                }

                grfdata.PeString.MainTitle = ownertest.UserName + " - Inductance Saturation Field Test";
                grfdata.Invalidate();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "form_activate");
            }
        }

        private void frmLSATF_Disposed(object sender, EventArgs e)
        {
            if (ownertest is object)
            {
                ownertest.StoreParameters();
                ownertest = null;
            }
        }

        private void frmLSATF_Load(object eventSender, EventArgs eventArgs)
        {
            if (ownertest is null)
            {
                return;
            }

            try
            {
                ownertest.RestoreParameters();
                txtAverages.Text = Conversions.ToString(ownertest.Averages);
                cmbGraph.SelectedIndex = ownertest.GraphDomain;
                txtFieldFrom.Text = Conversions.ToString(ownertest.FieldFrom);
                txtFieldTo.Text = Conversions.ToString(ownertest.FieldTo);
                txtInc.Text = Conversions.ToString(ownertest.FieldInc);
                chkDiscrete.Checked = ownertest.FieldDiscrete;
                txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
                txtCriticalField.Text = ownertest.CriticalMarkers;
                txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
                txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
                chkRescale.Checked = (ownertest.ScaleOption != 0);
                cmbGraph.SelectedIndex = ownertest.GraphDomain;
                txtAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);
                lblFieldAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);
                cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
                btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
                var gp = grfdata;
                var copts = ownertest.TestChartOptions;
                UTILS.ScaleChart(ref gp, ref copts);
                grfdata = gp;
                myActivate();
                Activate = new MethodInvoker(myActivate);
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "form_load");
            }
        }

        private void txtAngle_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldAngle;
            if (float.TryParse(txtAngle.Text, out fieldAngle))
                ownertest.FieldAngle = fieldAngle;
            txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
        }

        private void txtAverages_Leave(object eventSender, EventArgs eventArgs)
        {
            short averages;
            if (short.TryParse(txtAverages.Text, out averages))
                ownertest.Averages = averages;
            txtAverages.Text = Conversions.ToString(ownertest.Averages);
        }

        private void txtCriticalField_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.CriticalMarkers = txtCriticalField.Text;
            txtCriticalField.Text = ownertest.CriticalMarkers;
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

        private void txtWriteCurrent_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeCurrent;
            if (float.TryParse(txtWriteCurrent.Text, out writeCurrent))
                ownertest.WriteCurrent = writeCurrent;
            txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
        }

        public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
        {
            try
            {
                base.RunTimeInit(ref OwnerTestptr);
                OwnerTestKey = OwnerTestptr.Key;
                ownertest = (clsLSATF)OwnerTestptr;
                OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
                modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
                modMain.ApplytypicalGraphSettings(grfdata);
                var gp = grfdata;
                gp.PeGrid.Configure.AutoMinMaxPadding = 5;
                gp.PeString.XAxisLabel = "Field (Oe)";
                gp.PeString.YAxisLabel = "Relative Inductance rH";
                var gr = grdStats;
                clsQSTTestNET.RefreshStatColumns(ref gr, ownertest.StatsToHide);
                grdStats = gr;
            }

            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
            }
        }

        private const string ErrModID = "ucLSATF:";
    }
}
