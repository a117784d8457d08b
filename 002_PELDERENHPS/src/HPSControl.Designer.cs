namespace PELDEREN.HPS
{
    partial class HPSControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.label_Btm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Dis_Offset = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label_Top = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.label_Tick = new DevExpress.XtraEditors.LabelControl();
            this.button_Parament = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dis_Offset.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 101);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "TopDistance:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.button_Save);
            this.groupControl1.Controls.Add(this.button_Parament);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.label_Tick);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.label_Btm);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.Dis_Offset);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.label_Top);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(294, 326);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "HPS Control";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(192, 148);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 18);
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "mm";
            // 
            // label_Btm
            // 
            this.label_Btm.Location = new System.Drawing.Point(130, 148);
            this.label_Btm.Margin = new System.Windows.Forms.Padding(4);
            this.label_Btm.Name = "label_Btm";
            this.label_Btm.Size = new System.Drawing.Size(54, 18);
            this.label_Btm.TabIndex = 58;
            this.label_Btm.Text = "0.00     ";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 148);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(87, 18);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "BtmDistance:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(192, 199);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(26, 18);
            this.labelControl4.TabIndex = 56;
            this.labelControl4.Text = "mm";
            // 
            // Dis_Offset
            // 
            this.Dis_Offset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Dis_Offset.Location = new System.Drawing.Point(89, 196);
            this.Dis_Offset.Margin = new System.Windows.Forms.Padding(4);
            this.Dis_Offset.Name = "Dis_Offset";
            this.Dis_Offset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Dis_Offset.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Dis_Offset.Properties.Mask.EditMask = "n3";
            this.Dis_Offset.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Dis_Offset.Size = new System.Drawing.Size(95, 24);
            this.Dis_Offset.TabIndex = 55;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 199);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 18);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Offset:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(192, 101);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 18);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "mm";
            // 
            // label_Top
            // 
            this.label_Top.Location = new System.Drawing.Point(130, 101);
            this.label_Top.Margin = new System.Windows.Forms.Padding(4);
            this.label_Top.Name = "label_Top";
            this.label_Top.Size = new System.Drawing.Size(54, 18);
            this.label_Top.TabIndex = 2;
            this.label_Top.Text = "0.00     ";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(21, 50);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(69, 18);
            this.labelControl8.TabIndex = 60;
            this.labelControl8.Text = "Thickness:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(192, 50);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(26, 18);
            this.labelControl9.TabIndex = 62;
            this.labelControl9.Text = "mm";
            // 
            // label_Tick
            // 
            this.label_Tick.Location = new System.Drawing.Point(130, 50);
            this.label_Tick.Margin = new System.Windows.Forms.Padding(4);
            this.label_Tick.Name = "label_Tick";
            this.label_Tick.Size = new System.Drawing.Size(54, 18);
            this.label_Tick.TabIndex = 61;
            this.label_Tick.Text = "0.00     ";
            // 
            // button_Parament
            // 
            this.button_Parament.Location = new System.Drawing.Point(20, 254);
            this.button_Parament.Margin = new System.Windows.Forms.Padding(4);
            this.button_Parament.Name = "button_Parament";
            this.button_Parament.Size = new System.Drawing.Size(85, 29);
            this.button_Parament.TabIndex = 63;
            this.button_Parament.Text = "Parament";
            this.button_Parament.Click += new System.EventHandler(this.button_Parament_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(133, 254);
            this.button_Save.Margin = new System.Windows.Forms.Padding(4);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(85, 29);
            this.button_Save.TabIndex = 64;
            this.button_Save.Text = "Save";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // HPSControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "HPSControl";
            this.Size = new System.Drawing.Size(300, 332);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dis_Offset.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl label_Top;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit Dis_Offset;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl label_Btm;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl label_Tick;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.SimpleButton button_Parament;
    }
}
