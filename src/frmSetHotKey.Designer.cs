namespace IT7300
{
    partial class frmSetHotKey
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetHotKey));
            this.edtVValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.btnSetting = new System.Windows.Forms.Button();
            this.edtHZValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.edtVValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHZValue)).BeginInit();
            this.SuspendLayout();
            // 
            // edtVValue
            // 
            this.edtVValue.Location = new System.Drawing.Point(7, 6);
            this.edtVValue.Name = "edtVValue";
            this.edtVValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtVValue.OcxState")));
            this.edtVValue.Size = new System.Drawing.Size(81, 23);
            this.edtVValue.TabIndex = 0;
            // 
            // btnSetting
            // 
            this.btnSetting.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetting.Location = new System.Drawing.Point(13, 64);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(61, 23);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "Setting";
            this.btnSetting.UseVisualStyleBackColor = true;
            // 
            // edtHZValue
            // 
            this.edtHZValue.Location = new System.Drawing.Point(7, 35);
            this.edtHZValue.Name = "edtHZValue";
            this.edtHZValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtHZValue.OcxState")));
            this.edtHZValue.Size = new System.Drawing.Size(81, 23);
            this.edtHZValue.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "HZ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "V";
            // 
            // frmSetHotKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(116, 90);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edtHZValue);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.edtVValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetHotKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetHotKey";
            ((System.ComponentModel.ISupportInitialize)(this.edtVValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHZValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSetting;
        public AxisAnalogLibrary.AxiAnalogOutputX edtVValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtHZValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
