using Microsoft.VisualBasic.CompilerServices;
namespace ELVOLIN
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ucYHDFT : Quasi97.ucGenericTestForm
    {
        //UserControl1 overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(Disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private CheckedButton _cmdChartControl;

        public virtual CheckedButton cmdChartControl
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmdChartControl;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = cmdChartControl_Click;
                var withBlock = _cmdChartControl;
                if (withBlock != null)
                {
                    withBlock.Click -= EventHandler;
                }
                _cmdChartControl = value;
                withBlock = _cmdChartControl;
                if (withBlock != null)
                {
                    withBlock.Click += EventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txtAngle;

        public virtual System.Windows.Forms.TextBox txtAngle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtAngle;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = txtAngle_Leave;
                var withBlock = _txtAngle;
                if (withBlock != null)
                {
                    withBlock.Leave -= EventHandler;
                }
                _txtAngle = value;
                withBlock = _txtAngle;
                if (withBlock != null)
                {
                    withBlock.Leave += EventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txtSatField;

        public virtual System.Windows.Forms.TextBox txtSatField
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtSatField;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = txtSatField_Leave;
                var withBlock = _txtSatField;
                if (withBlock != null)
                {
                    withBlock.Leave -= EventHandler;
                }
                _txtSatField = value;
                withBlock = _txtSatField;
                if (withBlock != null)
                {
                    withBlock.Leave += EventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txtAverages;

        public virtual System.Windows.Forms.TextBox txtAverages
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtAverages;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = txtAverages_Leave;
                var withBlock = _txtAverages;
                if (withBlock != null)
                {
                    withBlock.Leave -= EventHandler;
                }
                _txtAverages = value;
                withBlock = _txtAverages;
                if (withBlock != null)
                {
                    withBlock.Leave += EventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txtWriteCurrent;

        public virtual System.Windows.Forms.TextBox txtWriteCurrent
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtWriteCurrent;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = txtWriteCurrent_Leave;
                var withBlock = _txtWriteCurrent;
                if (withBlock != null)
                {
                    withBlock.Leave -= EventHandler;
                }
                _txtWriteCurrent = value;
                withBlock = _txtWriteCurrent;
                if (withBlock != null)
                {
                    withBlock.Leave += EventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txtCycles;

        public virtual System.Windows.Forms.TextBox txtCycles
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtCycles;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = txtCycles_Leave;
                var withBlock = _txtCycles;
                if (withBlock != null)
                {
                    withBlock.Leave -= EventHandler;
                }
                _txtCycles = value;
                withBlock = _txtCycles;
                if (withBlock != null)
                {
                    withBlock.Leave += EventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txtFirstPointDelay;

        public virtual System.Windows.Forms.TextBox txtFirstPointDelay
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtFirstPointDelay;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = txtFirstPointDelay_Leave;
                var withBlock = _txtFirstPointDelay;
                if (withBlock != null)
                {
                    withBlock.Leave -= EventHandler;
                }
                _txtFirstPointDelay = value;
                withBlock = _txtFirstPointDelay;
                if (withBlock != null)
                {
                    withBlock.Leave += EventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _lblFieldAngle;

        public virtual System.Windows.Forms.Label lblFieldAngle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblFieldAngle;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblFieldAngle = value;
            }
        }

        private System.Windows.Forms.Label _lblTheshold;

        public virtual System.Windows.Forms.Label lblTheshold
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTheshold;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTheshold = value;
            }
        }

        private System.Windows.Forms.Label _Label5;

        public virtual System.Windows.Forms.Label Label5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private CheckedButton _btnPreConditioning;

        public virtual CheckedButton btnPreConditioning
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnPreConditioning;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = btnPreConditioning_ClickEvent;
                var withBlock = _btnPreConditioning;
                if (withBlock != null)
                {
                    withBlock.Click -= EventHandler;
                }
                _btnPreConditioning = value;
                withBlock = _btnPreConditioning;
                if (withBlock != null)
                {
                    withBlock.Click += EventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _lblWriteCurrent;

        public virtual System.Windows.Forms.Label lblWriteCurrent
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblWriteCurrent;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblWriteCurrent = value;
            }
        }

        private System.Windows.Forms.Label _lblCycles;

        public virtual System.Windows.Forms.Label lblCycles
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblCycles;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblCycles = value;
            }
        }

        private System.Windows.Forms.Label _lblFirstPointDelay;

        public virtual System.Windows.Forms.Label lblFirstPointDelay
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblFirstPointDelay;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblFirstPointDelay = value;
            }
        }

        private System.Windows.Forms.Panel _pnlParams;

        public virtual System.Windows.Forms.Panel pnlParams
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pnlParams;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = pnlParams_DblClick;
                var withBlock = _pnlParams;
                if (withBlock != null)
                {
                    withBlock.DoubleClick -= EventHandler;
                }
                _pnlParams = value;
                withBlock = _pnlParams;
                if (withBlock != null)
                {
                    withBlock.DoubleClick += EventHandler;
                }
            }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucYHDFT));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdChartControl = new CheckedButton();
            this.pnlParams = new System.Windows.Forms.Panel();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.txtSatField = new System.Windows.Forms.TextBox();
            this.txtAverages = new System.Windows.Forms.TextBox();
            this.txtWriteCurrent = new System.Windows.Forms.TextBox();
            this.txtCycles = new System.Windows.Forms.TextBox();
            this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
            this.lblFieldAngle = new System.Windows.Forms.Label();
            this.lblTheshold = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnPreConditioning = new CheckedButton();
            this.lblWriteCurrent = new System.Windows.Forms.Label();
            this.lblCycles = new System.Windows.Forms.Label();
            this.lblFirstPointDelay = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
            this.pnlMain.Panel1.SuspendLayout();
            this.pnlMain.Panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pnlParamResult).BeginInit();
            this.pnlParamResult.Panel2.SuspendLayout();
            this.pnlParamResult.SuspendLayout();
            this.pnlParams.SuspendLayout();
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
            //cmdChartControl
            //
            this.cmdChartControl.Checked = false;
            this.cmdChartControl.Image = (System.Drawing.Image)resources.GetObject("cmdChartControl.Image");
            this.cmdChartControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChartControl.Location = new System.Drawing.Point(135, 165);
            this.cmdChartControl.Name = "cmdChartControl";
            this.cmdChartControl.Size = new System.Drawing.Size(85, 29);
            this.cmdChartControl.TabIndex = 7;
            this.cmdChartControl.Text = "Chart Scale";
            this.cmdChartControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //pnlParams
            //
            this.pnlParams.AutoScroll = true;
            this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(309, 203);
            this.pnlParams.Controls.Add(this.cmdChartControl);
            this.pnlParams.Controls.Add(this.txtAngle);
            this.pnlParams.Controls.Add(this.txtSatField);
            this.pnlParams.Controls.Add(this.txtAverages);
            this.pnlParams.Controls.Add(this.txtWriteCurrent);
            this.pnlParams.Controls.Add(this.txtCycles);
            this.pnlParams.Controls.Add(this.txtFirstPointDelay);
            this.pnlParams.Controls.Add(this.lblFieldAngle);
            this.pnlParams.Controls.Add(this.lblTheshold);
            this.pnlParams.Controls.Add(this.Label5);
            this.pnlParams.Controls.Add(this.btnPreConditioning);
            this.pnlParams.Controls.Add(this.lblWriteCurrent);
            this.pnlParams.Controls.Add(this.lblCycles);
            this.pnlParams.Controls.Add(this.lblFirstPointDelay);
            this.pnlParams.Location = new System.Drawing.Point(559, 2);
            this.pnlParams.Name = "pnlParams";
            this.pnlParams.Size = new System.Drawing.Size(315, 252);
            this.pnlParams.TabIndex = 14;
            //
            //txtAngle
            //
            this.txtAngle.AcceptsReturn = true;
            this.txtAngle.Location = new System.Drawing.Point(172, 98);
            this.txtAngle.MaxLength = 0;
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(48, 20);
            this.txtAngle.TabIndex = 20;
            this.txtAngle.Tag = "Averages";
            //
            //txtSatField
            //
            this.txtSatField.AcceptsReturn = true;
            this.txtSatField.Location = new System.Drawing.Point(172, 78);
            this.txtSatField.MaxLength = 0;
            this.txtSatField.Name = "txtSatField";
            this.txtSatField.Size = new System.Drawing.Size(48, 20);
            this.txtSatField.TabIndex = 19;
            this.txtSatField.Tag = "Averages";
            //
            //txtAverages
            //
            this.txtAverages.AcceptsReturn = true;
            this.txtAverages.Location = new System.Drawing.Point(172, 38);
            this.txtAverages.MaxLength = 0;
            this.txtAverages.Name = "txtAverages";
            this.txtAverages.Size = new System.Drawing.Size(48, 20);
            this.txtAverages.TabIndex = 18;
            this.txtAverages.Tag = "Averages";
            //
            //txtWriteCurrent
            //
            this.txtWriteCurrent.AcceptsReturn = true;
            this.txtWriteCurrent.Location = new System.Drawing.Point(172, 58);
            this.txtWriteCurrent.MaxLength = 0;
            this.txtWriteCurrent.Name = "txtWriteCurrent";
            this.txtWriteCurrent.Size = new System.Drawing.Size(48, 20);
            this.txtWriteCurrent.TabIndex = 17;
            this.txtWriteCurrent.Tag = "Averages";
            //
            //txtCycles
            //
            this.txtCycles.AcceptsReturn = true;
            this.txtCycles.Location = new System.Drawing.Point(172, 18);
            this.txtCycles.MaxLength = 0;
            this.txtCycles.Name = "txtCycles";
            this.txtCycles.Size = new System.Drawing.Size(48, 20);
            this.txtCycles.TabIndex = 16;
            this.txtCycles.Tag = "Averages";
            //
            //txtFirstPointDelay
            //
            this.txtFirstPointDelay.AcceptsReturn = true;
            this.txtFirstPointDelay.Location = new System.Drawing.Point(171, 200);
            this.txtFirstPointDelay.MaxLength = 0;
            this.txtFirstPointDelay.Name = "txtFirstPointDelay";
            this.txtFirstPointDelay.Size = new System.Drawing.Size(49, 20);
            this.txtFirstPointDelay.TabIndex = 15;
            this.txtFirstPointDelay.Tag = "Averages";
            this.txtFirstPointDelay.Visible = false;
            //
            //lblFieldAngle
            //
            this.lblFieldAngle.AutoSize = true;
            this.lblFieldAngle.Location = new System.Drawing.Point(65, 101);
            this.lblFieldAngle.Name = "lblFieldAngle";
            this.lblFieldAngle.Size = new System.Drawing.Size(86, 13);
            this.lblFieldAngle.TabIndex = 27;
            this.lblFieldAngle.Text = "Field Angle (deg)";
            this.lblFieldAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //lblTheshold
            //
            this.lblTheshold.AutoSize = true;
            this.lblTheshold.Location = new System.Drawing.Point(65, 81);
            this.lblTheshold.Name = "lblTheshold";
            this.lblTheshold.Size = new System.Drawing.Size(105, 13);
            this.lblTheshold.TabIndex = 26;
            this.lblTheshold.Text = "Field Magnitude (Oe)";
            this.lblTheshold.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(65, 41);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(52, 13);
            this.Label5.TabIndex = 25;
            this.Label5.Text = "Averages";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //btnPreConditioning
            //
            this.btnPreConditioning.Checked = false;
            this.btnPreConditioning.Image = (System.Drawing.Image)resources.GetObject("btnPreConditioning.Image");
            this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreConditioning.Location = new System.Drawing.Point(68, 124);
            this.btnPreConditioning.Name = "btnPreConditioning";
            this.btnPreConditioning.Size = new System.Drawing.Size(152, 35);
            this.btnPreConditioning.TabIndex = 24;
            this.btnPreConditioning.Text = "Preconditioning";
            //
            //lblWriteCurrent
            //
            this.lblWriteCurrent.AutoSize = true;
            this.lblWriteCurrent.Location = new System.Drawing.Point(65, 61);
            this.lblWriteCurrent.Name = "lblWriteCurrent";
            this.lblWriteCurrent.Size = new System.Drawing.Size(93, 13);
            this.lblWriteCurrent.TabIndex = 23;
            this.lblWriteCurrent.Text = "Write Current (mA)";
            this.lblWriteCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //lblCycles
            //
            this.lblCycles.AutoSize = true;
            this.lblCycles.Location = new System.Drawing.Point(65, 21);
            this.lblCycles.Name = "lblCycles";
            this.lblCycles.Size = new System.Drawing.Size(38, 13);
            this.lblCycles.TabIndex = 22;
            this.lblCycles.Text = "Cycles";
            this.lblCycles.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //lblFirstPointDelay
            //
            this.lblFirstPointDelay.AutoSize = true;
            this.lblFirstPointDelay.Location = new System.Drawing.Point(71, 204);
            this.lblFirstPointDelay.Name = "lblFirstPointDelay";
            this.lblFirstPointDelay.Size = new System.Drawing.Size(100, 13);
            this.lblFirstPointDelay.TabIndex = 21;
            this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
            this.lblFirstPointDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFirstPointDelay.Visible = false;
            //
            //ucYHDFT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlParams);
            this.Location = new System.Drawing.Point(35, 111);
            this.Name = "ucYHDFT";
            this.Size = new System.Drawing.Size(876, 663);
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
            this.ResumeLayout(false);
        }
    }
}
