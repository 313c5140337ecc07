namespace ELVOLIN {
[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
partial class LicenseForm : System.Windows.Forms.Form {
	
	// Form overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private System.ComponentModel.IContainer components;

	// NOTE: The following procedure is required by the Windows Form Designer
	// It can be modified using the Windows Form Designer.  
	// Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.BackDoorText = new System.Windows.Forms.TextBox();
			this._Icons_2 = new System.Windows.Forms.PictureBox();
			this._Icons_0 = new System.Windows.Forms.PictureBox();
			this._Icons_1 = new System.Windows.Forms.PictureBox();
			this.OkBtn = new System.Windows.Forms.Button();
			this.BackDoor = new System.Windows.Forms.PictureBox();
			this.LicErrPnl = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this._Icons_2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._Icons_0).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._Icons_1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.BackDoor).BeginInit();
			this.SuspendLayout();
			// 
			//BackDoorText
			// 
			this.BackDoorText.AcceptsReturn = true;
			this.BackDoorText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.BackDoorText.Location = new System.Drawing.Point(95, 74);
			this.BackDoorText.MaxLength = 0;
			this.BackDoorText.Name = "BackDoorText";
			this.BackDoorText.PasswordChar = '*';
			this.BackDoorText.Size = new System.Drawing.Size(197, 22);
			this.BackDoorText.TabIndex = 5;
			// 
			//_Icons_2
			// 
			this._Icons_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Icons_2.Image = (System.Drawing.Image)resources.GetObject("_Icons_2.Image");
			this._Icons_2.Location = new System.Drawing.Point(144, 100);
			this._Icons_2.Name = "_Icons_2";
			this._Icons_2.Size = new System.Drawing.Size(29, 32);
			this._Icons_2.TabIndex = 4;
			this._Icons_2.Visible = false;
			// 
			//_Icons_0
			// 
			this._Icons_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Icons_0.Image = (System.Drawing.Image)resources.GetObject("_Icons_0.Image");
			this._Icons_0.Location = new System.Drawing.Point(62, 100);
			this._Icons_0.Name = "_Icons_0";
			this._Icons_0.Size = new System.Drawing.Size(29, 32);
			this._Icons_0.TabIndex = 3;
			this._Icons_0.Visible = false;
			// 
			//_Icons_1
			// 
			this._Icons_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Icons_1.Image = (System.Drawing.Image)resources.GetObject("_Icons_1.Image");
			this._Icons_1.Location = new System.Drawing.Point(103, 100);
			this._Icons_1.Name = "_Icons_1";
			this._Icons_1.Size = new System.Drawing.Size(29, 32);
			this._Icons_1.TabIndex = 2;
			this._Icons_1.Visible = false;
			// 
			//OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(343, 7);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.Size = new System.Drawing.Size(59, 23);
			this.OkBtn.TabIndex = 0;
			this.OkBtn.Text = "OK";
			this.OkBtn.UseVisualStyleBackColor = true;
			// 
			//BackDoor
			// 
			this.BackDoor.Image = (System.Drawing.Image)resources.GetObject("BackDoor.Image");
			this.BackDoor.Location = new System.Drawing.Point(17, 19);
			this.BackDoor.Name = "BackDoor";
			this.BackDoor.Size = new System.Drawing.Size(32, 32);
			this.BackDoor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.BackDoor.TabIndex = 1;
			// 
			//LicErrPnl
			// 
			this.LicErrPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LicErrPnl.Location = new System.Drawing.Point(58, 9);
			this.LicErrPnl.Name = "LicErrPnl";
			this.LicErrPnl.Size = new System.Drawing.Size(282, 55);
			this.LicErrPnl.TabIndex = 6;
			this.LicErrPnl.Text = "Label1";
			// 
			//LicenseForm
			// 
			this.AcceptButton = this.OkBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(417, 73);
			this.Controls.Add(this.BackDoorText);
			this.Controls.Add(this._Icons_2);
			this.Controls.Add(this._Icons_0);
			this.Controls.Add(this._Icons_1);
			this.Controls.Add(this.OkBtn);
			this.Controls.Add(this.BackDoor);
			this.Controls.Add(this.LicErrPnl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(69, 142);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FAST License Error";
			((System.ComponentModel.ISupportInitialize)this._Icons_2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._Icons_0).EndInit();
			((System.ComponentModel.ISupportInitialize)this._Icons_1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.BackDoor).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	public System.Windows.Forms.ToolTip ToolTip1;
	public virtual System.Windows.Forms.TextBox BackDoorText { get; set; }


	public virtual System.Windows.Forms.PictureBox _Icons_2 { get; set; }


	public virtual System.Windows.Forms.PictureBox _Icons_0 { get; set; }


	public virtual System.Windows.Forms.PictureBox _Icons_1 { get; set; }

	private System.Windows.Forms.Button _OkBtn;

	public virtual System.Windows.Forms.Button OkBtn {
		get { return _OkBtn; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			System.EventHandler value_Click = this.OkBtn_Click;
			if (_OkBtn != null) {
				_OkBtn.Click -= value_Click;
			}

			_OkBtn = value;
			if (_OkBtn != null) {
				_OkBtn.Click += value_Click;
			}
		}
	}

	public virtual System.Windows.Forms.PictureBox BackDoor { get; set; }


	public virtual System.Windows.Forms.Label LicErrPnl { get; set; }
}
}
