namespace BriraVia
{
    partial class QuestionTree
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionTree));
            this.tvwClass = new System.Windows.Forms.TreeView();
            this.imlTree = new System.Windows.Forms.ImageList(this.components);
            this.NodeTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.lNotice = new DevComponents.DotNetBar.LabelItem();
            this.biCreateParentClass = new DevComponents.DotNetBar.ButtonItem();
            this.biCreateSubClass = new DevComponents.DotNetBar.ButtonItem();
            this.biEditCategories = new DevComponents.DotNetBar.ButtonItem();
            this.biExpand = new DevComponents.DotNetBar.ButtonItem();
            this.biCollapse = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.mtBottom = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biDeleteCategories = new DevComponents.DotNetBar.ButtonItem();
            this.biOpen = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // tvwClass
            // 
            this.tvwClass.AllowDrop = true;
            this.tvwClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwClass.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwClass.FullRowSelect = true;
            this.tvwClass.HideSelection = false;
            this.tvwClass.HotTracking = true;
            this.tvwClass.ImageKey = "NodeClose";
            this.tvwClass.ImageList = this.imlTree;
            this.tvwClass.Location = new System.Drawing.Point(0, 27);
            this.tvwClass.Name = "tvwClass";
            this.tvwClass.SelectedImageKey = "NodeOpen";
            this.tvwClass.Size = new System.Drawing.Size(547, 548);
            this.tvwClass.TabIndex = 1;
            this.tvwClass.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvwClass_AfterExpand);
            this.tvwClass.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvwClass_ItemDrag);
            this.tvwClass.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwClass_BeforeSelect);
            this.tvwClass.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwClass_AfterSelect);
            this.tvwClass.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClass_NodeMouseDoubleClick);
            this.tvwClass.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwClass_DragDrop);
            this.tvwClass.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwClass_DragEnter);
            // 
            // imlTree
            // 
            this.imlTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTree.ImageStream")));
            this.imlTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTree.Images.SetKeyName(0, "NodeClose");
            this.imlTree.Images.SetKeyName(1, "NodeOpen");
            // 
            // NodeTool
            // 
            this.NodeTool.BackColor = System.Drawing.Color.White;
            this.NodeTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.NodeTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NodeTool.ContainerControlProcessDialogKey = true;
            this.NodeTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.NodeTool.DragDropSupport = true;
            this.NodeTool.ExpandButtonVisible = false;
            this.NodeTool.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NodeTool.ForeColor = System.Drawing.Color.Black;
            this.NodeTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lNotice,
            this.biCreateParentClass,
            this.biCreateSubClass,
            this.biEditCategories,
            this.biExpand,
            this.biCollapse});
            this.NodeTool.KeyTipsFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NodeTool.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.NodeTool.Location = new System.Drawing.Point(0, 0);
            this.NodeTool.Name = "NodeTool";
            this.NodeTool.Size = new System.Drawing.Size(547, 27);
            this.NodeTool.TabIndex = 3;
            this.NodeTool.Text = "试题分类工具栏";
            // 
            // lNotice
            // 
            this.lNotice.Name = "lNotice";
            this.lNotice.SingleLineColor = System.Drawing.SystemColors.Control;
            this.lNotice.Text = "分类:";
            this.lNotice.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lNotice.Tooltip = "试题按文件夹分类存放\\n双击文件夹可展开或折叠";
            // 
            // biCreateParentClass
            // 
            this.biCreateParentClass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateParentClass.Name = "biCreateParentClass";
            this.biCreateParentClass.Symbol = "\uF07C";
            this.biCreateParentClass.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateParentClass.SymbolSize = 12F;
            this.biCreateParentClass.Text = "根节点";
            this.biCreateParentClass.Tooltip = "新建根节点";
            this.biCreateParentClass.Click += new System.EventHandler(this.biCreateParentClass_Click);
            // 
            // biCreateSubClass
            // 
            this.biCreateSubClass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateSubClass.Enabled = false;
            this.biCreateSubClass.Name = "biCreateSubClass";
            this.biCreateSubClass.Symbol = "\uF00A";
            this.biCreateSubClass.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateSubClass.SymbolSize = 12F;
            this.biCreateSubClass.Text = "子节点";
            this.biCreateSubClass.Tooltip = "新建子节点";
            this.biCreateSubClass.Click += new System.EventHandler(this.biCreateSubClass_Click);
            // 
            // biEditCategories
            // 
            this.biEditCategories.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEditCategories.Enabled = false;
            this.biEditCategories.Name = "biEditCategories";
            this.biEditCategories.ShowSubItems = false;
            this.biEditCategories.Symbol = "57899";
            this.biEditCategories.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEditCategories.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biEditCategories.SymbolSize = 12F;
            this.biEditCategories.Text = "编辑";
            this.biEditCategories.Tooltip = "编辑名称";
            this.biEditCategories.Click += new System.EventHandler(this.biEditCategories_Click);
            // 
            // biExpand
            // 
            this.biExpand.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExpand.Name = "biExpand";
            this.biExpand.ShowSubItems = false;
            this.biExpand.SubItemsExpandWidth = 20;
            this.biExpand.Symbol = "\uF16C";
            this.biExpand.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExpand.SymbolSize = 13F;
            this.biExpand.Text = "展开";
            this.biExpand.Tooltip = "展开文件夹";
            this.biExpand.Click += new System.EventHandler(this.biExpand_Click);
            // 
            // biCollapse
            // 
            this.biCollapse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCollapse.Name = "biCollapse";
            this.biCollapse.ShowSubItems = false;
            this.biCollapse.Symbol = "\uF1B3";
            this.biCollapse.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCollapse.SymbolSize = 13F;
            this.biCollapse.Text = "折叠";
            this.biCollapse.Tooltip = "折叠文件夹";
            this.biCollapse.Click += new System.EventHandler(this.biCollapse_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.Text = "122";
            this.itemContainer1.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.TitleStyle.Class = "MetroTileGroupTitle";
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // mtBottom
            // 
            this.mtBottom.BackColor = System.Drawing.Color.White;
            this.mtBottom.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.mtBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtBottom.ContainerControlProcessDialogKey = true;
            this.mtBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mtBottom.DragDropSupport = true;
            this.mtBottom.ExpandButtonVisible = false;
            this.mtBottom.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtBottom.ForeColor = System.Drawing.Color.Black;
            this.mtBottom.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biDeleteCategories,
            this.biOpen});
            this.mtBottom.KeyTipsFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtBottom.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.mtBottom.Location = new System.Drawing.Point(0, 575);
            this.mtBottom.Name = "mtBottom";
            this.mtBottom.Size = new System.Drawing.Size(547, 25);
            this.mtBottom.TabIndex = 4;
            this.mtBottom.Text = "删除工具栏";
            this.mtBottom.Visible = false;
            // 
            // biDeleteCategories
            // 
            this.biDeleteCategories.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDeleteCategories.Enabled = false;
            this.biDeleteCategories.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biDeleteCategories.Name = "biDeleteCategories";
            this.biDeleteCategories.ShowSubItems = false;
            this.biDeleteCategories.Symbol = "\uF00D";
            this.biDeleteCategories.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDeleteCategories.SymbolSize = 13F;
            this.biDeleteCategories.Text = "删除";
            this.biDeleteCategories.Tooltip = "删除选中节点";
            this.biDeleteCategories.Click += new System.EventHandler(this.biDeleteCategories_Click);
            // 
            // biOpen
            // 
            this.biOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biOpen.Name = "biOpen";
            this.biOpen.Symbol = "\uF06E";
            this.biOpen.SymbolSize = 12F;
            this.biOpen.Text = "节点全公开";
            this.biOpen.Visible = false;
            this.biOpen.Click += new System.EventHandler(this.biOpen_Click);
            // 
            // QuestionTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tvwClass);
            this.Controls.Add(this.mtBottom);
            this.Controls.Add(this.NodeTool);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "QuestionTree";
            this.Size = new System.Drawing.Size(547, 600);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvwClass;
        private System.Windows.Forms.ImageList imlTree;
        private DevComponents.DotNetBar.Metro.MetroToolbar NodeTool;
        private DevComponents.DotNetBar.LabelItem lNotice;
        private DevComponents.DotNetBar.ButtonItem biEditCategories;
        private DevComponents.DotNetBar.ButtonItem biExpand;
        private DevComponents.DotNetBar.ButtonItem biCollapse;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem biCreateParentClass;
        private DevComponents.DotNetBar.ButtonItem biCreateSubClass;
        private DevComponents.DotNetBar.Metro.MetroToolbar mtBottom;
        private DevComponents.DotNetBar.ButtonItem biDeleteCategories;
        private DevComponents.DotNetBar.ButtonItem biOpen;
    }
}
