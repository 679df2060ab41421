namespace Process_Sandglass
{
    partial class frmAdd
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
            this.lvProc = new frmMain.ListView();
            this.column1 = new System.Windows.Forms.ColumnHeader();
            this.imgProc = new System.Windows.Forms.ImageList(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvProc
            // 
            this.lvProc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column1});
            this.lvProc.Font = new System.Drawing.Font("Arial", 8F);
            this.lvProc.FullRowSelect = true;
            this.lvProc.HideSelection = false;
            this.lvProc.Location = new System.Drawing.Point(8, 8);
            this.lvProc.MultiSelect = false;
            this.lvProc.Name = "lvProc";
            this.lvProc.Size = new System.Drawing.Size(284, 320);
            this.lvProc.SmallImageList = this.imgProc;
            this.lvProc.TabIndex = 0;
            this.lvProc.UseCompatibleStateImageBehavior = false;
            this.lvProc.View = System.Windows.Forms.View.Details;
            this.lvProc.SelectedIndexChanged += new System.EventHandler(this.lvProc_SelectedIndexChanged);
            this.lvProc.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            // 
            // column1
            // 
            this.column1.Text = "Running processes";
            this.column1.Width = 260;
            // 
            // imgProc
            // 
            this.imgProc.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgProc.ImageSize = new System.Drawing.Size(16, 16);
            this.imgProc.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(136, 336);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAdd
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 367);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvProc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Add process";
            this.Load += new System.EventHandler(this.frmAdd_Load);
            this.ResumeLayout(false);

        }

        private frmMain.ListView lvProc;
        private System.Windows.Forms.ColumnHeader column1;
        private System.Windows.Forms.ImageList imgProc;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
    }
}
