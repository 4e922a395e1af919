namespace QQGameRecord
{
    partial class FormShow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShow));
            this.listView1 = new System.Windows.Forms.ListView();
            this.lblName = new System.Windows.Forms.Label();
            this.lblHei = new System.Windows.Forms.Label();
            this.lblHong = new System.Windows.Forms.Label();
            this.lblFang = new System.Windows.Forms.Label();
            this.lblMei = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView1.BackgroundImage")));
            this.listView1.BackgroundImageTiled = true;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Enabled = false;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(66, 5);
            this.listView1.Margin = new System.Windows.Forms.Padding(0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.ShowGroups = false;
            this.listView1.Size = new System.Drawing.Size(106, 28);
            this.listView1.TabIndex = 2;
            this.listView1.TileSize = new System.Drawing.Size(18, 28);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblName.Location = new System.Drawing.Point(39, 5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(18, 28);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "人";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHei
            // 
            this.lblHei.Location = new System.Drawing.Point(1, 1);
            this.lblHei.Margin = new System.Windows.Forms.Padding(0);
            this.lblHei.Name = "lblHei";
            this.lblHei.Size = new System.Drawing.Size(17, 17);
            this.lblHei.TabIndex = 4;
            this.lblHei.Text = "黑";
            this.lblHei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHong
            // 
            this.lblHong.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHong.Location = new System.Drawing.Point(19, 1);
            this.lblHong.Margin = new System.Windows.Forms.Padding(0);
            this.lblHong.Name = "lblHong";
            this.lblHong.Size = new System.Drawing.Size(17, 17);
            this.lblHong.TabIndex = 5;
            this.lblHong.Text = "红";
            this.lblHong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFang
            // 
            this.lblFang.Location = new System.Drawing.Point(19, 19);
            this.lblFang.Margin = new System.Windows.Forms.Padding(0);
            this.lblFang.Name = "lblFang";
            this.lblFang.Size = new System.Drawing.Size(17, 17);
            this.lblFang.TabIndex = 7;
            this.lblFang.Text = "方";
            this.lblFang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMei
            // 
            this.lblMei.Location = new System.Drawing.Point(1, 19);
            this.lblMei.Margin = new System.Windows.Forms.Padding(0);
            this.lblMei.Name = "lblMei";
            this.lblMei.Size = new System.Drawing.Size(17, 17);
            this.lblMei.TabIndex = 6;
            this.lblMei.Text = "梅";
            this.lblMei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(69, 38);
            this.ControlBox = false;
            this.Controls.Add(this.lblFang);
            this.Controls.Add(this.lblMei);
            this.Controls.Add(this.lblHong);
            this.Controls.Add(this.lblHei);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.listView1);
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormShow";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormShow";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormShow_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormShow_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormShow_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormShow_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblHei;
        private System.Windows.Forms.Label lblHong;
        private System.Windows.Forms.Label lblFang;
        private System.Windows.Forms.Label lblMei;
    }
}
