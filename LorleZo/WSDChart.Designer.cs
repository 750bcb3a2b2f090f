namespace LorleZo
{
    partial class WSDChart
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
            this.components = new System.ComponentModel.Container();
            this.lbSD1 = new System.Windows.Forms.Label();
            this.lbWD1 = new System.Windows.Forms.Label();
            this.lbCaption = new System.Windows.Forms.Label();
            this.lbDZ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picEdit = new System.Windows.Forms.PictureBox();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.lbWDMax = new System.Windows.Forms.Label();
            this.lbWDMin = new System.Windows.Forms.Label();
            this.lbSDMax = new System.Windows.Forms.Label();
            this.lbSDMin = new System.Windows.Forms.Label();
            this.chkRecord = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbCtrl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSD1
            // 
            this.lbSD1.BackColor = System.Drawing.SystemColors.ControlText;
            this.lbSD1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSD1.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSD1.ForeColor = System.Drawing.Color.Lime;
            this.lbSD1.Location = new System.Drawing.Point(55, 49);
            this.lbSD1.Name = "lbSD1";
            this.lbSD1.Size = new System.Drawing.Size(90, 26);
            this.lbSD1.TabIndex = 0;
            this.lbSD1.Text = "55％";
            this.lbSD1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbWD1
            // 
            this.lbWD1.BackColor = System.Drawing.SystemColors.ControlText;
            this.lbWD1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbWD1.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbWD1.ForeColor = System.Drawing.Color.Lime;
            this.lbWD1.Location = new System.Drawing.Point(55, 11);
            this.lbWD1.Name = "lbWD1";
            this.lbWD1.Size = new System.Drawing.Size(90, 27);
            this.lbWD1.TabIndex = 0;
            this.lbWD1.Text = "-15.1℃";
            this.lbWD1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCaption.ForeColor = System.Drawing.Color.Black;
            this.lbCaption.Location = new System.Drawing.Point(35, 78);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(137, 38);
            this.lbCaption.TabIndex = 10;
            this.lbCaption.Text = "传感器名称器名称";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDZ
            // 
            this.lbDZ.AutoSize = true;
            this.lbDZ.BackColor = System.Drawing.Color.Transparent;
            this.lbDZ.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDZ.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbDZ.Location = new System.Drawing.Point(8, 88);
            this.lbDZ.Name = "lbDZ";
            this.lbDZ.Size = new System.Drawing.Size(31, 19);
            this.lbDZ.TabIndex = 10;
            this.lbDZ.Text = "16";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "温度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(9, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "湿度";
            // 
            // picEdit
            // 
            this.picEdit.BackColor = System.Drawing.Color.Transparent;
            this.picEdit.BackgroundImage = global::LorleZo.Properties.Resources.属性;
            this.picEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEdit.Location = new System.Drawing.Point(168, 114);
            this.picEdit.Name = "picEdit";
            this.picEdit.Size = new System.Drawing.Size(29, 31);
            this.picEdit.TabIndex = 17;
            this.picEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.picEdit, "属性编辑");
            this.picEdit.Click += new System.EventHandler(this.picEdit_Click);
            // 
            // picStatus
            // 
            this.picStatus.BackColor = System.Drawing.Color.Transparent;
            this.picStatus.BackgroundImage = global::LorleZo.Properties.Resources.idle;
            this.picStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picStatus.Location = new System.Drawing.Point(168, 83);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(29, 31);
            this.picStatus.TabIndex = 11;
            this.picStatus.TabStop = false;
            this.toolTip1.SetToolTip(this.picStatus, "空闲");
            // 
            // lbWDMax
            // 
            this.lbWDMax.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbWDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbWDMax.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbWDMax.ForeColor = System.Drawing.Color.Goldenrod;
            this.lbWDMax.Location = new System.Drawing.Point(148, 12);
            this.lbWDMax.Name = "lbWDMax";
            this.lbWDMax.Size = new System.Drawing.Size(49, 14);
            this.lbWDMax.TabIndex = 12;
            this.lbWDMax.Text = "26.9℃";
            this.lbWDMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbWDMin
            // 
            this.lbWDMin.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbWDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbWDMin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbWDMin.ForeColor = System.Drawing.Color.SkyBlue;
            this.lbWDMin.Location = new System.Drawing.Point(148, 24);
            this.lbWDMin.Name = "lbWDMin";
            this.lbWDMin.Size = new System.Drawing.Size(49, 14);
            this.lbWDMin.TabIndex = 12;
            this.lbWDMin.Text = "-21.2℃";
            this.lbWDMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSDMax
            // 
            this.lbSDMax.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbSDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSDMax.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSDMax.ForeColor = System.Drawing.Color.Goldenrod;
            this.lbSDMax.Location = new System.Drawing.Point(148, 49);
            this.lbSDMax.Name = "lbSDMax";
            this.lbSDMax.Size = new System.Drawing.Size(49, 14);
            this.lbSDMax.TabIndex = 12;
            this.lbSDMax.Text = "66.6％";
            this.lbSDMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSDMin
            // 
            this.lbSDMin.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbSDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSDMin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSDMin.ForeColor = System.Drawing.Color.SkyBlue;
            this.lbSDMin.Location = new System.Drawing.Point(148, 61);
            this.lbSDMin.Name = "lbSDMin";
            this.lbSDMin.Size = new System.Drawing.Size(49, 14);
            this.lbSDMin.TabIndex = 12;
            this.lbSDMin.Text = "45.5％";
            this.lbSDMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkRecord
            // 
            this.chkRecord.AutoSize = true;
            this.chkRecord.BackColor = System.Drawing.Color.Transparent;
            this.chkRecord.Checked = true;
            this.chkRecord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRecord.Enabled = false;
            this.chkRecord.ForeColor = System.Drawing.Color.Black;
            this.chkRecord.Location = new System.Drawing.Point(67, 123);
            this.chkRecord.Name = "chkRecord";
            this.chkRecord.Size = new System.Drawing.Size(48, 16);
            this.chkRecord.TabIndex = 14;
            this.chkRecord.Text = "记录";
            this.chkRecord.UseVisualStyleBackColor = false;
            this.chkRecord.CheckedChanged += new System.EventHandler(this.chkRecord_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(116, 124);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "报警";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.chkRecord_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 700;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbCtrl
            // 
            this.lbCtrl.BackColor = System.Drawing.Color.Transparent;
            this.lbCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCtrl.Image = global::LorleZo.Properties.Resources.off;
            this.lbCtrl.Location = new System.Drawing.Point(10, 116);
            this.lbCtrl.Name = "lbCtrl";
            this.lbCtrl.Size = new System.Drawing.Size(34, 31);
            this.lbCtrl.TabIndex = 18;
            this.lbCtrl.Click += new System.EventHandler(this.lbCtrl_Click);
            // 
            // WSDChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::LorleZo.Properties.Resources.bk;
            this.Controls.Add(this.lbCtrl);
            this.Controls.Add(this.picEdit);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.chkRecord);
            this.Controls.Add(this.lbSDMin);
            this.Controls.Add(this.lbWDMin);
            this.Controls.Add(this.lbSDMax);
            this.Controls.Add(this.lbWDMax);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.lbDZ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbCaption);
            this.Controls.Add(this.lbWD1);
            this.Controls.Add(this.lbSD1);
            this.DoubleBuffered = true;
            this.Name = "WSDChart";
            this.Size = new System.Drawing.Size(209, 154);
            this.Load += new System.EventHandler(this.WSDChart_Load);
            this.EnabledChanged += new System.EventHandler(this.WSDChart_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbSD1;
        private System.Windows.Forms.Label lbWD1;
        private System.Windows.Forms.Label lbCaption;
        private System.Windows.Forms.Label lbDZ;
        private System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbWDMax;
        private System.Windows.Forms.Label lbWDMin;
        private System.Windows.Forms.Label lbSDMax;
        private System.Windows.Forms.Label lbSDMin;
        private System.Windows.Forms.CheckBox chkRecord;
        private System.Windows.Forms.PictureBox picEdit;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbCtrl;
    }
}
