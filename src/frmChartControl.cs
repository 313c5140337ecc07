using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ELVOLIN
{
    /// <summary>
    /// Chart Scale dialog: manual X/Y scale of the test's chart, stored with the test's setup
    /// </summary>
    public class frmChartControl : Form
    {
        private const string ErrModID = "frmChartControl: ";
        public ChartOptions TargetObject;

        public CheckBox chkXManual;
        public CheckBox chkYManual;
        public TextBox txtXMin;
        public TextBox txtXMax;
        public TextBox txtYMin;
        public TextBox txtYMax;
        public Button cmdOK;
        public Button cmdCancel;

        public frmChartControl()
        {
            Load += new EventHandler(frmChartControl_Load);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.chkXManual = new CheckBox();
            this.chkYManual = new CheckBox();
            this.txtXMin = new TextBox();
            this.txtXMax = new TextBox();
            this.txtYMin = new TextBox();
            this.txtYMax = new TextBox();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            var lblMin = new Label();
            var lblMax = new Label();
            this.SuspendLayout();
            lblMin.Location = new System.Drawing.Point(110, 8);
            lblMin.Size = new System.Drawing.Size(60, 16);
            lblMin.Text = "Min";
            lblMax.Location = new System.Drawing.Point(180, 8);
            lblMax.Size = new System.Drawing.Size(60, 16);
            lblMax.Text = "Max";
            this.chkXManual.Location = new System.Drawing.Point(12, 28);
            this.chkXManual.Size = new System.Drawing.Size(95, 20);
            this.chkXManual.Text = "X Manual";
            this.txtXMin.Location = new System.Drawing.Point(110, 28);
            this.txtXMin.Size = new System.Drawing.Size(60, 20);
            this.txtXMax.Location = new System.Drawing.Point(180, 28);
            this.txtXMax.Size = new System.Drawing.Size(60, 20);
            this.chkYManual.Location = new System.Drawing.Point(12, 56);
            this.chkYManual.Size = new System.Drawing.Size(95, 20);
            this.chkYManual.Text = "Y Manual";
            this.txtYMin.Location = new System.Drawing.Point(110, 56);
            this.txtYMin.Size = new System.Drawing.Size(60, 20);
            this.txtYMax.Location = new System.Drawing.Point(180, 56);
            this.txtYMax.Size = new System.Drawing.Size(60, 20);
            this.cmdOK.Location = new System.Drawing.Point(84, 90);
            this.cmdOK.Size = new System.Drawing.Size(75, 25);
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new EventHandler(cmdOK_Click);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(165, 90);
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.Text = "Cancel";
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(252, 125);
            this.Controls.AddRange(new Control[] { lblMin, lblMax, chkXManual, txtXMin, txtXMax, chkYManual, txtYMin, txtYMax, cmdOK, cmdCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChartControl";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chart Scale";
            this.ResumeLayout(false);
        }

        private void frmChartControl_Load(object sender, EventArgs e)
        {
            chkXManual.Checked = TargetObject.xon;
            chkYManual.Checked = TargetObject.yon;
            txtXMin.Text = Conversions.ToString(TargetObject.xmin);
            txtXMax.Text = Conversions.ToString(TargetObject.xmax);
            txtYMin.Text = Conversions.ToString(TargetObject.ymin);
            txtYMax.Text = Conversions.ToString(TargetObject.ymax);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                TargetObject.xon = chkXManual.Checked;
                TargetObject.yon = chkYManual.Checked;
                TargetObject.xmin = Conversions.ToSingle(txtXMin.Text);
                TargetObject.xmax = Conversions.ToSingle(txtXMax.Text);
                TargetObject.ymin = Conversions.ToSingle(txtYMin.Text);
                TargetObject.ymax = Conversions.ToSingle(txtYMax.Text);
                string argTestID = TargetObject.TestID;
                short argSetup = TargetObject.SetupNum;
                TargetObject.StoreParameters(ref argTestID, ref argSetup);
                if (TargetObject.grfdata is object)
                {
                    UTILS.ScaleChart(ref TargetObject.grfdata, ref TargetObject);
                    TargetObject.grfdata.Invalidate();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "OK");
            }
        }
    }
}
