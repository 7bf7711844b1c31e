namespace LedControlSystem
{
    public partial class GridForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedControlSystem.GridForm));
            this.GridSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.splitGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消合并单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.清除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除格式ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.插入行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.属性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.无边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.正斜线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反斜线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.内部框线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.外部框线细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.外部框线粗ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部框线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.letterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numericToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对齐方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常规ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中间对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.底部对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中间左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.底部左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.中对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部中对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中心对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.底部中对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中间右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.底部右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.红ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.红ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.黑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.红ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.黑ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.红ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.黑ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.设置自动换行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消自动换行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.设置单元格只读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消单元格只读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.daToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.导入ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.到处XmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.清除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清除内容ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清除格式ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.清除全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.合并单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消合并单元格ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.插入行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.插入列ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.删除行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除列ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.属性CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.无边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.左边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.右边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.上边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.下边框ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.正斜线ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.反斜线ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.内部边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.外部边框细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.外部边框粗ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部边框ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.noneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.letterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.upperToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lowerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.numericToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.对其方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常规ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中间对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.底部对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.左对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部左对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中间左对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.底部左对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.中对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部中对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中心对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.底部中对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.右对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.顶部右对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中间右对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.底部右对齐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.文本颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.红绿黄ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.背景颜色ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.红ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.黑ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.redToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.红ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.绿ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.黄ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.黑ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.设置自动换行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消自动换行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.设置单元格只读ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消单元格只读ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridSaveTimer
            // 
            this.GridSaveTimer.Interval = 2000;
            this.GridSaveTimer.Tick += new System.EventHandler(this.GridSaveTimer_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑ToolStripMenuItem,
            this.属性ToolStripMenuItem,
            this.边框ToolStripMenuItem,
            this.maskToolStripMenuItem,
            this.对齐方式ToolStripMenuItem,
            this.toolStripSeparator28,
            this.toolStripMenuItem1,
            this.背景颜色ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem5,
            this.toolStripSeparator5,
            this.设置自动换行ToolStripMenuItem,
            this.取消自动换行ToolStripMenuItem,
            this.toolStripSeparator6,
            this.设置单元格只读ToolStripMenuItem,
            this.取消单元格只读ToolStripMenuItem,
            this.toolStripSeparator8});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.AccessibleDescription = null;
            this.编辑ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.编辑ToolStripMenuItem, "编辑ToolStripMenuItem");
            this.编辑ToolStripMenuItem.BackgroundImage = null;
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.toolStripSeparator1,
            this.splitGridToolStripMenuItem,
            this.取消合并单元格ToolStripMenuItem,
            this.toolStripSeparator2,
            this.清除ToolStripMenuItem,
            this.toolStripSeparator3,
            this.插入行ToolStripMenuItem,
            this.插入列ToolStripMenuItem,
            this.toolStripSeparator4,
            this.删除行ToolStripMenuItem,
            this.删除列ToolStripMenuItem});
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.AccessibleDescription = null;
            this.剪切ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.剪切ToolStripMenuItem, "剪切ToolStripMenuItem");
            this.剪切ToolStripMenuItem.BackgroundImage = null;
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.AccessibleDescription = null;
            this.复制ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.复制ToolStripMenuItem, "复制ToolStripMenuItem");
            this.复制ToolStripMenuItem.BackgroundImage = null;
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.AccessibleDescription = null;
            this.粘贴ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.粘贴ToolStripMenuItem, "粘贴ToolStripMenuItem");
            this.粘贴ToolStripMenuItem.BackgroundImage = null;
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // splitGridToolStripMenuItem
            // 
            this.splitGridToolStripMenuItem.AccessibleDescription = null;
            this.splitGridToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.splitGridToolStripMenuItem, "splitGridToolStripMenuItem");
            this.splitGridToolStripMenuItem.BackgroundImage = null;
            this.splitGridToolStripMenuItem.Name = "splitGridToolStripMenuItem";
            this.splitGridToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.splitGridToolStripMenuItem.Click += new System.EventHandler(this.splitGridToolStripMenuItem_Click);
            // 
            // 取消合并单元格ToolStripMenuItem
            // 
            this.取消合并单元格ToolStripMenuItem.AccessibleDescription = null;
            this.取消合并单元格ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.取消合并单元格ToolStripMenuItem, "取消合并单元格ToolStripMenuItem");
            this.取消合并单元格ToolStripMenuItem.BackgroundImage = null;
            this.取消合并单元格ToolStripMenuItem.Name = "取消合并单元格ToolStripMenuItem";
            this.取消合并单元格ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.取消合并单元格ToolStripMenuItem.Click += new System.EventHandler(this.取消合并单元格ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // 清除ToolStripMenuItem
            // 
            this.清除ToolStripMenuItem.AccessibleDescription = null;
            this.清除ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.清除ToolStripMenuItem, "清除ToolStripMenuItem");
            this.清除ToolStripMenuItem.BackgroundImage = null;
            this.清除ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清除内容ToolStripMenuItem,
            this.清除格式ToolStripMenuItem,
            this.清除格式ToolStripMenuItem1});
            this.清除ToolStripMenuItem.Name = "清除ToolStripMenuItem";
            this.清除ToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 清除内容ToolStripMenuItem
            // 
            this.清除内容ToolStripMenuItem.AccessibleDescription = null;
            this.清除内容ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.清除内容ToolStripMenuItem, "清除内容ToolStripMenuItem");
            this.清除内容ToolStripMenuItem.BackgroundImage = null;
            this.清除内容ToolStripMenuItem.Name = "清除内容ToolStripMenuItem";
            this.清除内容ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.清除内容ToolStripMenuItem.Click += new System.EventHandler(this.清除内容ToolStripMenuItem_Click);
            // 
            // 清除格式ToolStripMenuItem
            // 
            this.清除格式ToolStripMenuItem.AccessibleDescription = null;
            this.清除格式ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.清除格式ToolStripMenuItem, "清除格式ToolStripMenuItem");
            this.清除格式ToolStripMenuItem.BackgroundImage = null;
            this.清除格式ToolStripMenuItem.Name = "清除格式ToolStripMenuItem";
            this.清除格式ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.清除格式ToolStripMenuItem.Click += new System.EventHandler(this.清除格式ToolStripMenuItem_Click);
            // 
            // 清除格式ToolStripMenuItem1
            // 
            this.清除格式ToolStripMenuItem1.AccessibleDescription = null;
            this.清除格式ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.清除格式ToolStripMenuItem1, "清除格式ToolStripMenuItem1");
            this.清除格式ToolStripMenuItem1.BackgroundImage = null;
            this.清除格式ToolStripMenuItem1.Name = "清除格式ToolStripMenuItem1";
            this.清除格式ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.清除格式ToolStripMenuItem1.Click += new System.EventHandler(this.清除格式ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 插入行ToolStripMenuItem
            // 
            this.插入行ToolStripMenuItem.AccessibleDescription = null;
            this.插入行ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.插入行ToolStripMenuItem, "插入行ToolStripMenuItem");
            this.插入行ToolStripMenuItem.BackgroundImage = null;
            this.插入行ToolStripMenuItem.Name = "插入行ToolStripMenuItem";
            this.插入行ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.插入行ToolStripMenuItem.Click += new System.EventHandler(this.插入行ToolStripMenuItem_Click);
            // 
            // 插入列ToolStripMenuItem
            // 
            this.插入列ToolStripMenuItem.AccessibleDescription = null;
            this.插入列ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.插入列ToolStripMenuItem, "插入列ToolStripMenuItem");
            this.插入列ToolStripMenuItem.BackgroundImage = null;
            this.插入列ToolStripMenuItem.Name = "插入列ToolStripMenuItem";
            this.插入列ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.插入列ToolStripMenuItem.Click += new System.EventHandler(this.插入列ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AccessibleDescription = null;
            this.toolStripSeparator4.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.AccessibleDescription = null;
            this.删除行ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.删除行ToolStripMenuItem, "删除行ToolStripMenuItem");
            this.删除行ToolStripMenuItem.BackgroundImage = null;
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 删除列ToolStripMenuItem
            // 
            this.删除列ToolStripMenuItem.AccessibleDescription = null;
            this.删除列ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.删除列ToolStripMenuItem, "删除列ToolStripMenuItem");
            this.删除列ToolStripMenuItem.BackgroundImage = null;
            this.删除列ToolStripMenuItem.Name = "删除列ToolStripMenuItem";
            this.删除列ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.删除列ToolStripMenuItem.Click += new System.EventHandler(this.删除列ToolStripMenuItem_Click);
            // 
            // 属性ToolStripMenuItem
            // 
            this.属性ToolStripMenuItem.AccessibleDescription = null;
            this.属性ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.属性ToolStripMenuItem, "属性ToolStripMenuItem");
            this.属性ToolStripMenuItem.BackgroundImage = null;
            this.属性ToolStripMenuItem.Name = "属性ToolStripMenuItem";
            this.属性ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.属性ToolStripMenuItem.Click += new System.EventHandler(this.属性ToolStripMenuItem_Click);
            // 
            // 边框ToolStripMenuItem
            // 
            this.边框ToolStripMenuItem.AccessibleDescription = null;
            this.边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.边框ToolStripMenuItem, "边框ToolStripMenuItem");
            this.边框ToolStripMenuItem.BackgroundImage = null;
            this.边框ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.无边框ToolStripMenuItem,
            this.左边框ToolStripMenuItem,
            this.右边框ToolStripMenuItem,
            this.上边框ToolStripMenuItem,
            this.下边框ToolStripMenuItem,
            this.toolStripSeparator26,
            this.正斜线ToolStripMenuItem,
            this.反斜线ToolStripMenuItem,
            this.toolStripSeparator27,
            this.内部框线ToolStripMenuItem,
            this.外部框线细ToolStripMenuItem,
            this.外部框线粗ToolStripMenuItem,
            this.全部框线ToolStripMenuItem});
            this.边框ToolStripMenuItem.Name = "边框ToolStripMenuItem";
            this.边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 无边框ToolStripMenuItem
            // 
            this.无边框ToolStripMenuItem.AccessibleDescription = null;
            this.无边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.无边框ToolStripMenuItem, "无边框ToolStripMenuItem");
            this.无边框ToolStripMenuItem.BackgroundImage = null;
            this.无边框ToolStripMenuItem.Name = "无边框ToolStripMenuItem";
            this.无边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.无边框ToolStripMenuItem.Click += new System.EventHandler(this.无边框ToolStripMenuItem_Click);
            // 
            // 左边框ToolStripMenuItem
            // 
            this.左边框ToolStripMenuItem.AccessibleDescription = null;
            this.左边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.左边框ToolStripMenuItem, "左边框ToolStripMenuItem");
            this.左边框ToolStripMenuItem.BackgroundImage = null;
            this.左边框ToolStripMenuItem.Name = "左边框ToolStripMenuItem";
            this.左边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.左边框ToolStripMenuItem.Click += new System.EventHandler(this.左边框ToolStripMenuItem_Click);
            // 
            // 右边框ToolStripMenuItem
            // 
            this.右边框ToolStripMenuItem.AccessibleDescription = null;
            this.右边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.右边框ToolStripMenuItem, "右边框ToolStripMenuItem");
            this.右边框ToolStripMenuItem.BackgroundImage = null;
            this.右边框ToolStripMenuItem.Name = "右边框ToolStripMenuItem";
            this.右边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.右边框ToolStripMenuItem.Click += new System.EventHandler(this.右边框ToolStripMenuItem_Click);
            // 
            // 上边框ToolStripMenuItem
            // 
            this.上边框ToolStripMenuItem.AccessibleDescription = null;
            this.上边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.上边框ToolStripMenuItem, "上边框ToolStripMenuItem");
            this.上边框ToolStripMenuItem.BackgroundImage = null;
            this.上边框ToolStripMenuItem.Name = "上边框ToolStripMenuItem";
            this.上边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.上边框ToolStripMenuItem.Click += new System.EventHandler(this.上边框ToolStripMenuItem_Click);
            // 
            // 下边框ToolStripMenuItem
            // 
            this.下边框ToolStripMenuItem.AccessibleDescription = null;
            this.下边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.下边框ToolStripMenuItem, "下边框ToolStripMenuItem");
            this.下边框ToolStripMenuItem.BackgroundImage = null;
            this.下边框ToolStripMenuItem.Name = "下边框ToolStripMenuItem";
            this.下边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.下边框ToolStripMenuItem.Click += new System.EventHandler(this.下边框ToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.AccessibleDescription = null;
            this.toolStripSeparator26.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // 
            // 正斜线ToolStripMenuItem
            // 
            this.正斜线ToolStripMenuItem.AccessibleDescription = null;
            this.正斜线ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.正斜线ToolStripMenuItem, "正斜线ToolStripMenuItem");
            this.正斜线ToolStripMenuItem.BackgroundImage = null;
            this.正斜线ToolStripMenuItem.Name = "正斜线ToolStripMenuItem";
            this.正斜线ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.正斜线ToolStripMenuItem.Click += new System.EventHandler(this.正斜线ToolStripMenuItem_Click);
            // 
            // 反斜线ToolStripMenuItem
            // 
            this.反斜线ToolStripMenuItem.AccessibleDescription = null;
            this.反斜线ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.反斜线ToolStripMenuItem, "反斜线ToolStripMenuItem");
            this.反斜线ToolStripMenuItem.BackgroundImage = null;
            this.反斜线ToolStripMenuItem.Name = "反斜线ToolStripMenuItem";
            this.反斜线ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.反斜线ToolStripMenuItem.Click += new System.EventHandler(this.反斜线ToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.AccessibleDescription = null;
            this.toolStripSeparator27.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // 内部框线ToolStripMenuItem
            // 
            this.内部框线ToolStripMenuItem.AccessibleDescription = null;
            this.内部框线ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.内部框线ToolStripMenuItem, "内部框线ToolStripMenuItem");
            this.内部框线ToolStripMenuItem.BackgroundImage = null;
            this.内部框线ToolStripMenuItem.Name = "内部框线ToolStripMenuItem";
            this.内部框线ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.内部框线ToolStripMenuItem.Click += new System.EventHandler(this.内部框线ToolStripMenuItem_Click);
            // 
            // 外部框线细ToolStripMenuItem
            // 
            this.外部框线细ToolStripMenuItem.AccessibleDescription = null;
            this.外部框线细ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.外部框线细ToolStripMenuItem, "外部框线细ToolStripMenuItem");
            this.外部框线细ToolStripMenuItem.BackgroundImage = null;
            this.外部框线细ToolStripMenuItem.Name = "外部框线细ToolStripMenuItem";
            this.外部框线细ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.外部框线细ToolStripMenuItem.Click += new System.EventHandler(this.外部框线细ToolStripMenuItem_Click);
            // 
            // 外部框线粗ToolStripMenuItem
            // 
            this.外部框线粗ToolStripMenuItem.AccessibleDescription = null;
            this.外部框线粗ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.外部框线粗ToolStripMenuItem, "外部框线粗ToolStripMenuItem");
            this.外部框线粗ToolStripMenuItem.BackgroundImage = null;
            this.外部框线粗ToolStripMenuItem.Name = "外部框线粗ToolStripMenuItem";
            this.外部框线粗ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.外部框线粗ToolStripMenuItem.Click += new System.EventHandler(this.外部框线粗ToolStripMenuItem_Click);
            // 
            // 全部框线ToolStripMenuItem
            // 
            this.全部框线ToolStripMenuItem.AccessibleDescription = null;
            this.全部框线ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.全部框线ToolStripMenuItem, "全部框线ToolStripMenuItem");
            this.全部框线ToolStripMenuItem.BackgroundImage = null;
            this.全部框线ToolStripMenuItem.Name = "全部框线ToolStripMenuItem";
            this.全部框线ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.全部框线ToolStripMenuItem.Click += new System.EventHandler(this.全部框线ToolStripMenuItem_Click);
            // 
            // maskToolStripMenuItem
            // 
            this.maskToolStripMenuItem.AccessibleDescription = null;
            this.maskToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.maskToolStripMenuItem, "maskToolStripMenuItem");
            this.maskToolStripMenuItem.BackgroundImage = null;
            this.maskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem,
            this.letterToolStripMenuItem,
            this.upperToolStripMenuItem,
            this.lowerToolStripMenuItem,
            this.digitalToolStripMenuItem,
            this.numericToolStripMenuItem,
            this.defaultToolStripMenuItem});
            this.maskToolStripMenuItem.Name = "maskToolStripMenuItem";
            this.maskToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // noneToolStripMenuItem
            // 
            this.noneToolStripMenuItem.AccessibleDescription = null;
            this.noneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.noneToolStripMenuItem, "noneToolStripMenuItem");
            this.noneToolStripMenuItem.BackgroundImage = null;
            this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            this.noneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.noneToolStripMenuItem.Click += new System.EventHandler(this.noneToolStripMenuItem_Click);
            // 
            // letterToolStripMenuItem
            // 
            this.letterToolStripMenuItem.AccessibleDescription = null;
            this.letterToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.letterToolStripMenuItem, "letterToolStripMenuItem");
            this.letterToolStripMenuItem.BackgroundImage = null;
            this.letterToolStripMenuItem.Name = "letterToolStripMenuItem";
            this.letterToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.letterToolStripMenuItem.Click += new System.EventHandler(this.letterToolStripMenuItem_Click);
            // 
            // upperToolStripMenuItem
            // 
            this.upperToolStripMenuItem.AccessibleDescription = null;
            this.upperToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.upperToolStripMenuItem, "upperToolStripMenuItem");
            this.upperToolStripMenuItem.BackgroundImage = null;
            this.upperToolStripMenuItem.Name = "upperToolStripMenuItem";
            this.upperToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.upperToolStripMenuItem.Click += new System.EventHandler(this.upperToolStripMenuItem_Click);
            // 
            // lowerToolStripMenuItem
            // 
            this.lowerToolStripMenuItem.AccessibleDescription = null;
            this.lowerToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.lowerToolStripMenuItem, "lowerToolStripMenuItem");
            this.lowerToolStripMenuItem.BackgroundImage = null;
            this.lowerToolStripMenuItem.Name = "lowerToolStripMenuItem";
            this.lowerToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.lowerToolStripMenuItem.Click += new System.EventHandler(this.lowerToolStripMenuItem_Click);
            // 
            // digitalToolStripMenuItem
            // 
            this.digitalToolStripMenuItem.AccessibleDescription = null;
            this.digitalToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.digitalToolStripMenuItem, "digitalToolStripMenuItem");
            this.digitalToolStripMenuItem.BackgroundImage = null;
            this.digitalToolStripMenuItem.Name = "digitalToolStripMenuItem";
            this.digitalToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.digitalToolStripMenuItem.Click += new System.EventHandler(this.digitalToolStripMenuItem_Click);
            // 
            // numericToolStripMenuItem
            // 
            this.numericToolStripMenuItem.AccessibleDescription = null;
            this.numericToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.numericToolStripMenuItem, "numericToolStripMenuItem");
            this.numericToolStripMenuItem.BackgroundImage = null;
            this.numericToolStripMenuItem.Name = "numericToolStripMenuItem";
            this.numericToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.numericToolStripMenuItem.Click += new System.EventHandler(this.numericToolStripMenuItem_Click);
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.AccessibleDescription = null;
            this.defaultToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.defaultToolStripMenuItem, "defaultToolStripMenuItem");
            this.defaultToolStripMenuItem.BackgroundImage = null;
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // 对齐方式ToolStripMenuItem
            // 
            this.对齐方式ToolStripMenuItem.AccessibleDescription = null;
            this.对齐方式ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.对齐方式ToolStripMenuItem, "对齐方式ToolStripMenuItem");
            this.对齐方式ToolStripMenuItem.BackgroundImage = null;
            this.对齐方式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.常规ToolStripMenuItem,
            this.顶部对齐ToolStripMenuItem,
            this.中间对齐ToolStripMenuItem,
            this.底部对齐ToolStripMenuItem,
            this.toolStripSeparator23,
            this.左对齐ToolStripMenuItem,
            this.顶部左对齐ToolStripMenuItem,
            this.中间左对齐ToolStripMenuItem,
            this.底部左对齐ToolStripMenuItem,
            this.toolStripSeparator24,
            this.中对齐ToolStripMenuItem,
            this.顶部中对齐ToolStripMenuItem,
            this.中心对齐ToolStripMenuItem,
            this.底部中对齐ToolStripMenuItem,
            this.toolStripSeparator25,
            this.右对齐ToolStripMenuItem,
            this.顶部右对齐ToolStripMenuItem,
            this.中间右对齐ToolStripMenuItem,
            this.底部右对齐ToolStripMenuItem});
            this.对齐方式ToolStripMenuItem.Name = "对齐方式ToolStripMenuItem";
            this.对齐方式ToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 常规ToolStripMenuItem
            // 
            this.常规ToolStripMenuItem.AccessibleDescription = null;
            this.常规ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.常规ToolStripMenuItem, "常规ToolStripMenuItem");
            this.常规ToolStripMenuItem.BackgroundImage = null;
            this.常规ToolStripMenuItem.Name = "常规ToolStripMenuItem";
            this.常规ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.常规ToolStripMenuItem.Click += new System.EventHandler(this.常规ToolStripMenuItem_Click);
            // 
            // 顶部对齐ToolStripMenuItem
            // 
            this.顶部对齐ToolStripMenuItem.AccessibleDescription = null;
            this.顶部对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.顶部对齐ToolStripMenuItem, "顶部对齐ToolStripMenuItem");
            this.顶部对齐ToolStripMenuItem.BackgroundImage = null;
            this.顶部对齐ToolStripMenuItem.Name = "顶部对齐ToolStripMenuItem";
            this.顶部对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.顶部对齐ToolStripMenuItem.Click += new System.EventHandler(this.顶部对齐ToolStripMenuItem_Click);
            // 
            // 中间对齐ToolStripMenuItem
            // 
            this.中间对齐ToolStripMenuItem.AccessibleDescription = null;
            this.中间对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.中间对齐ToolStripMenuItem, "中间对齐ToolStripMenuItem");
            this.中间对齐ToolStripMenuItem.BackgroundImage = null;
            this.中间对齐ToolStripMenuItem.Name = "中间对齐ToolStripMenuItem";
            this.中间对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.中间对齐ToolStripMenuItem.Click += new System.EventHandler(this.中间对齐ToolStripMenuItem_Click);
            // 
            // 底部对齐ToolStripMenuItem
            // 
            this.底部对齐ToolStripMenuItem.AccessibleDescription = null;
            this.底部对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.底部对齐ToolStripMenuItem, "底部对齐ToolStripMenuItem");
            this.底部对齐ToolStripMenuItem.BackgroundImage = null;
            this.底部对齐ToolStripMenuItem.Name = "底部对齐ToolStripMenuItem";
            this.底部对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.底部对齐ToolStripMenuItem.Click += new System.EventHandler(this.底部对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.AccessibleDescription = null;
            this.toolStripSeparator23.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // 左对齐ToolStripMenuItem
            // 
            this.左对齐ToolStripMenuItem.AccessibleDescription = null;
            this.左对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.左对齐ToolStripMenuItem, "左对齐ToolStripMenuItem");
            this.左对齐ToolStripMenuItem.BackgroundImage = null;
            this.左对齐ToolStripMenuItem.Name = "左对齐ToolStripMenuItem";
            this.左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.左对齐ToolStripMenuItem.Click += new System.EventHandler(this.左对齐ToolStripMenuItem_Click);
            // 
            // 顶部左对齐ToolStripMenuItem
            // 
            this.顶部左对齐ToolStripMenuItem.AccessibleDescription = null;
            this.顶部左对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.顶部左对齐ToolStripMenuItem, "顶部左对齐ToolStripMenuItem");
            this.顶部左对齐ToolStripMenuItem.BackgroundImage = null;
            this.顶部左对齐ToolStripMenuItem.Name = "顶部左对齐ToolStripMenuItem";
            this.顶部左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.顶部左对齐ToolStripMenuItem.Click += new System.EventHandler(this.顶部左对齐ToolStripMenuItem_Click);
            // 
            // 中间左对齐ToolStripMenuItem
            // 
            this.中间左对齐ToolStripMenuItem.AccessibleDescription = null;
            this.中间左对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.中间左对齐ToolStripMenuItem, "中间左对齐ToolStripMenuItem");
            this.中间左对齐ToolStripMenuItem.BackgroundImage = null;
            this.中间左对齐ToolStripMenuItem.Name = "中间左对齐ToolStripMenuItem";
            this.中间左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.中间左对齐ToolStripMenuItem.Click += new System.EventHandler(this.中间左对齐ToolStripMenuItem_Click);
            // 
            // 底部左对齐ToolStripMenuItem
            // 
            this.底部左对齐ToolStripMenuItem.AccessibleDescription = null;
            this.底部左对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.底部左对齐ToolStripMenuItem, "底部左对齐ToolStripMenuItem");
            this.底部左对齐ToolStripMenuItem.BackgroundImage = null;
            this.底部左对齐ToolStripMenuItem.Name = "底部左对齐ToolStripMenuItem";
            this.底部左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.底部左对齐ToolStripMenuItem.Click += new System.EventHandler(this.底部左对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.AccessibleDescription = null;
            this.toolStripSeparator24.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // 中对齐ToolStripMenuItem
            // 
            this.中对齐ToolStripMenuItem.AccessibleDescription = null;
            this.中对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.中对齐ToolStripMenuItem, "中对齐ToolStripMenuItem");
            this.中对齐ToolStripMenuItem.BackgroundImage = null;
            this.中对齐ToolStripMenuItem.Name = "中对齐ToolStripMenuItem";
            this.中对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.中对齐ToolStripMenuItem.Click += new System.EventHandler(this.中对齐ToolStripMenuItem_Click);
            // 
            // 顶部中对齐ToolStripMenuItem
            // 
            this.顶部中对齐ToolStripMenuItem.AccessibleDescription = null;
            this.顶部中对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.顶部中对齐ToolStripMenuItem, "顶部中对齐ToolStripMenuItem");
            this.顶部中对齐ToolStripMenuItem.BackgroundImage = null;
            this.顶部中对齐ToolStripMenuItem.Name = "顶部中对齐ToolStripMenuItem";
            this.顶部中对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.顶部中对齐ToolStripMenuItem.Click += new System.EventHandler(this.顶部中对齐ToolStripMenuItem_Click);
            // 
            // 中心对齐ToolStripMenuItem
            // 
            this.中心对齐ToolStripMenuItem.AccessibleDescription = null;
            this.中心对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.中心对齐ToolStripMenuItem, "中心对齐ToolStripMenuItem");
            this.中心对齐ToolStripMenuItem.BackgroundImage = null;
            this.中心对齐ToolStripMenuItem.Name = "中心对齐ToolStripMenuItem";
            this.中心对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.中心对齐ToolStripMenuItem.Click += new System.EventHandler(this.中心对齐ToolStripMenuItem_Click);
            // 
            // 底部中对齐ToolStripMenuItem
            // 
            this.底部中对齐ToolStripMenuItem.AccessibleDescription = null;
            this.底部中对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.底部中对齐ToolStripMenuItem, "底部中对齐ToolStripMenuItem");
            this.底部中对齐ToolStripMenuItem.BackgroundImage = null;
            this.底部中对齐ToolStripMenuItem.Name = "底部中对齐ToolStripMenuItem";
            this.底部中对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.底部中对齐ToolStripMenuItem.Click += new System.EventHandler(this.底部中对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.AccessibleDescription = null;
            this.toolStripSeparator25.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // 
            // 右对齐ToolStripMenuItem
            // 
            this.右对齐ToolStripMenuItem.AccessibleDescription = null;
            this.右对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.右对齐ToolStripMenuItem, "右对齐ToolStripMenuItem");
            this.右对齐ToolStripMenuItem.BackgroundImage = null;
            this.右对齐ToolStripMenuItem.Name = "右对齐ToolStripMenuItem";
            this.右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.右对齐ToolStripMenuItem.Click += new System.EventHandler(this.右对齐ToolStripMenuItem_Click);
            // 
            // 顶部右对齐ToolStripMenuItem
            // 
            this.顶部右对齐ToolStripMenuItem.AccessibleDescription = null;
            this.顶部右对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.顶部右对齐ToolStripMenuItem, "顶部右对齐ToolStripMenuItem");
            this.顶部右对齐ToolStripMenuItem.BackgroundImage = null;
            this.顶部右对齐ToolStripMenuItem.Name = "顶部右对齐ToolStripMenuItem";
            this.顶部右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.顶部右对齐ToolStripMenuItem.Click += new System.EventHandler(this.顶部右对齐ToolStripMenuItem_Click);
            // 
            // 中间右对齐ToolStripMenuItem
            // 
            this.中间右对齐ToolStripMenuItem.AccessibleDescription = null;
            this.中间右对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.中间右对齐ToolStripMenuItem, "中间右对齐ToolStripMenuItem");
            this.中间右对齐ToolStripMenuItem.BackgroundImage = null;
            this.中间右对齐ToolStripMenuItem.Name = "中间右对齐ToolStripMenuItem";
            this.中间右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.中间右对齐ToolStripMenuItem.Click += new System.EventHandler(this.中间右对齐ToolStripMenuItem_Click);
            // 
            // 底部右对齐ToolStripMenuItem
            // 
            this.底部右对齐ToolStripMenuItem.AccessibleDescription = null;
            this.底部右对齐ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.底部右对齐ToolStripMenuItem, "底部右对齐ToolStripMenuItem");
            this.底部右对齐ToolStripMenuItem.BackgroundImage = null;
            this.底部右对齐ToolStripMenuItem.Name = "底部右对齐ToolStripMenuItem";
            this.底部右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.底部右对齐ToolStripMenuItem.Click += new System.EventHandler(this.底部右对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.AccessibleDescription = null;
            this.toolStripSeparator28.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红ToolStripMenuItem,
            this.绿ToolStripMenuItem,
            this.黄ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 红ToolStripMenuItem
            // 
            this.红ToolStripMenuItem.AccessibleDescription = null;
            this.红ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.红ToolStripMenuItem, "红ToolStripMenuItem");
            this.红ToolStripMenuItem.BackgroundImage = null;
            this.红ToolStripMenuItem.Name = "红ToolStripMenuItem";
            this.红ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.红ToolStripMenuItem.Click += new System.EventHandler(this.红ToolStripMenuItem_Click);
            // 
            // 绿ToolStripMenuItem
            // 
            this.绿ToolStripMenuItem.AccessibleDescription = null;
            this.绿ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem, "绿ToolStripMenuItem");
            this.绿ToolStripMenuItem.BackgroundImage = null;
            this.绿ToolStripMenuItem.Name = "绿ToolStripMenuItem";
            this.绿ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem.Click += new System.EventHandler(this.绿ToolStripMenuItem_Click);
            // 
            // 黄ToolStripMenuItem
            // 
            this.黄ToolStripMenuItem.AccessibleDescription = null;
            this.黄ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem, "黄ToolStripMenuItem");
            this.黄ToolStripMenuItem.BackgroundImage = null;
            this.黄ToolStripMenuItem.Name = "黄ToolStripMenuItem";
            this.黄ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem.Click += new System.EventHandler(this.黄ToolStripMenuItem_Click);
            // 
            // 背景颜色ToolStripMenuItem
            // 
            this.背景颜色ToolStripMenuItem.AccessibleDescription = null;
            this.背景颜色ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.背景颜色ToolStripMenuItem, "背景颜色ToolStripMenuItem");
            this.背景颜色ToolStripMenuItem.BackgroundImage = null;
            this.背景颜色ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红ToolStripMenuItem1,
            this.绿ToolStripMenuItem1,
            this.黄ToolStripMenuItem1,
            this.黑ToolStripMenuItem});
            this.背景颜色ToolStripMenuItem.Name = "背景颜色ToolStripMenuItem";
            this.背景颜色ToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 红ToolStripMenuItem1
            // 
            this.红ToolStripMenuItem1.AccessibleDescription = null;
            this.红ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.红ToolStripMenuItem1, "红ToolStripMenuItem1");
            this.红ToolStripMenuItem1.BackgroundImage = null;
            this.红ToolStripMenuItem1.Name = "红ToolStripMenuItem1";
            this.红ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.红ToolStripMenuItem1.Click += new System.EventHandler(this.红ToolStripMenuItem1_Click);
            // 
            // 绿ToolStripMenuItem1
            // 
            this.绿ToolStripMenuItem1.AccessibleDescription = null;
            this.绿ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem1, "绿ToolStripMenuItem1");
            this.绿ToolStripMenuItem1.BackgroundImage = null;
            this.绿ToolStripMenuItem1.Name = "绿ToolStripMenuItem1";
            this.绿ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem1.Click += new System.EventHandler(this.绿ToolStripMenuItem1_Click);
            // 
            // 黄ToolStripMenuItem1
            // 
            this.黄ToolStripMenuItem1.AccessibleDescription = null;
            this.黄ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem1, "黄ToolStripMenuItem1");
            this.黄ToolStripMenuItem1.BackgroundImage = null;
            this.黄ToolStripMenuItem1.Name = "黄ToolStripMenuItem1";
            this.黄ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem1.Click += new System.EventHandler(this.黄ToolStripMenuItem1_Click);
            // 
            // 黑ToolStripMenuItem
            // 
            this.黑ToolStripMenuItem.AccessibleDescription = null;
            this.黑ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.黑ToolStripMenuItem, "黑ToolStripMenuItem");
            this.黑ToolStripMenuItem.BackgroundImage = null;
            this.黑ToolStripMenuItem.Name = "黑ToolStripMenuItem";
            this.黑ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.黑ToolStripMenuItem.Click += new System.EventHandler(this.黑ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.BackgroundImage = null;
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红ToolStripMenuItem3,
            this.绿ToolStripMenuItem4,
            this.黄ToolStripMenuItem4,
            this.黑ToolStripMenuItem2});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
            // 
            // 红ToolStripMenuItem3
            // 
            this.红ToolStripMenuItem3.AccessibleDescription = null;
            this.红ToolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.红ToolStripMenuItem3, "红ToolStripMenuItem3");
            this.红ToolStripMenuItem3.BackgroundImage = null;
            this.红ToolStripMenuItem3.Name = "红ToolStripMenuItem3";
            this.红ToolStripMenuItem3.ShortcutKeyDisplayString = null;
            this.红ToolStripMenuItem3.Click += new System.EventHandler(this.红ToolStripMenuItem3_Click);
            // 
            // 绿ToolStripMenuItem4
            // 
            this.绿ToolStripMenuItem4.AccessibleDescription = null;
            this.绿ToolStripMenuItem4.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem4, "绿ToolStripMenuItem4");
            this.绿ToolStripMenuItem4.BackgroundImage = null;
            this.绿ToolStripMenuItem4.Name = "绿ToolStripMenuItem4";
            this.绿ToolStripMenuItem4.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem4.Click += new System.EventHandler(this.绿ToolStripMenuItem4_Click);
            // 
            // 黄ToolStripMenuItem4
            // 
            this.黄ToolStripMenuItem4.AccessibleDescription = null;
            this.黄ToolStripMenuItem4.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem4, "黄ToolStripMenuItem4");
            this.黄ToolStripMenuItem4.BackgroundImage = null;
            this.黄ToolStripMenuItem4.Name = "黄ToolStripMenuItem4";
            this.黄ToolStripMenuItem4.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem4.Click += new System.EventHandler(this.黄ToolStripMenuItem4_Click);
            // 
            // 黑ToolStripMenuItem2
            // 
            this.黑ToolStripMenuItem2.AccessibleDescription = null;
            this.黑ToolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.黑ToolStripMenuItem2, "黑ToolStripMenuItem2");
            this.黑ToolStripMenuItem2.BackgroundImage = null;
            this.黑ToolStripMenuItem2.Name = "黑ToolStripMenuItem2";
            this.黑ToolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.黑ToolStripMenuItem2.Click += new System.EventHandler(this.黑ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.AccessibleDescription = null;
            this.toolStripMenuItem5.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.BackgroundImage = null;
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红ToolStripMenuItem5,
            this.绿ToolStripMenuItem6,
            this.黄ToolStripMenuItem6,
            this.黑ToolStripMenuItem4});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeyDisplayString = null;
            // 
            // 红ToolStripMenuItem5
            // 
            this.红ToolStripMenuItem5.AccessibleDescription = null;
            this.红ToolStripMenuItem5.AccessibleName = null;
            resources.ApplyResources(this.红ToolStripMenuItem5, "红ToolStripMenuItem5");
            this.红ToolStripMenuItem5.BackgroundImage = null;
            this.红ToolStripMenuItem5.Name = "红ToolStripMenuItem5";
            this.红ToolStripMenuItem5.ShortcutKeyDisplayString = null;
            this.红ToolStripMenuItem5.Click += new System.EventHandler(this.红ToolStripMenuItem5_Click);
            // 
            // 绿ToolStripMenuItem6
            // 
            this.绿ToolStripMenuItem6.AccessibleDescription = null;
            this.绿ToolStripMenuItem6.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem6, "绿ToolStripMenuItem6");
            this.绿ToolStripMenuItem6.BackgroundImage = null;
            this.绿ToolStripMenuItem6.Name = "绿ToolStripMenuItem6";
            this.绿ToolStripMenuItem6.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem6.Click += new System.EventHandler(this.绿ToolStripMenuItem6_Click);
            // 
            // 黄ToolStripMenuItem6
            // 
            this.黄ToolStripMenuItem6.AccessibleDescription = null;
            this.黄ToolStripMenuItem6.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem6, "黄ToolStripMenuItem6");
            this.黄ToolStripMenuItem6.BackgroundImage = null;
            this.黄ToolStripMenuItem6.Name = "黄ToolStripMenuItem6";
            this.黄ToolStripMenuItem6.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem6.Click += new System.EventHandler(this.黄ToolStripMenuItem6_Click);
            // 
            // 黑ToolStripMenuItem4
            // 
            this.黑ToolStripMenuItem4.AccessibleDescription = null;
            this.黑ToolStripMenuItem4.AccessibleName = null;
            resources.ApplyResources(this.黑ToolStripMenuItem4, "黑ToolStripMenuItem4");
            this.黑ToolStripMenuItem4.BackgroundImage = null;
            this.黑ToolStripMenuItem4.Name = "黑ToolStripMenuItem4";
            this.黑ToolStripMenuItem4.ShortcutKeyDisplayString = null;
            this.黑ToolStripMenuItem4.Click += new System.EventHandler(this.黑ToolStripMenuItem4_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AccessibleDescription = null;
            this.toolStripSeparator5.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // 设置自动换行ToolStripMenuItem
            // 
            this.设置自动换行ToolStripMenuItem.AccessibleDescription = null;
            this.设置自动换行ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.设置自动换行ToolStripMenuItem, "设置自动换行ToolStripMenuItem");
            this.设置自动换行ToolStripMenuItem.BackgroundImage = null;
            this.设置自动换行ToolStripMenuItem.Name = "设置自动换行ToolStripMenuItem";
            this.设置自动换行ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.设置自动换行ToolStripMenuItem.Click += new System.EventHandler(this.设置自动换行ToolStripMenuItem_Click);
            // 
            // 取消自动换行ToolStripMenuItem
            // 
            this.取消自动换行ToolStripMenuItem.AccessibleDescription = null;
            this.取消自动换行ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.取消自动换行ToolStripMenuItem, "取消自动换行ToolStripMenuItem");
            this.取消自动换行ToolStripMenuItem.BackgroundImage = null;
            this.取消自动换行ToolStripMenuItem.Name = "取消自动换行ToolStripMenuItem";
            this.取消自动换行ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.取消自动换行ToolStripMenuItem.Click += new System.EventHandler(this.取消自动换行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AccessibleDescription = null;
            this.toolStripSeparator6.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // 设置单元格只读ToolStripMenuItem
            // 
            this.设置单元格只读ToolStripMenuItem.AccessibleDescription = null;
            this.设置单元格只读ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.设置单元格只读ToolStripMenuItem, "设置单元格只读ToolStripMenuItem");
            this.设置单元格只读ToolStripMenuItem.BackgroundImage = null;
            this.设置单元格只读ToolStripMenuItem.Name = "设置单元格只读ToolStripMenuItem";
            this.设置单元格只读ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.设置单元格只读ToolStripMenuItem.Click += new System.EventHandler(this.设置单元格只读ToolStripMenuItem_Click);
            // 
            // 取消单元格只读ToolStripMenuItem
            // 
            this.取消单元格只读ToolStripMenuItem.AccessibleDescription = null;
            this.取消单元格只读ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.取消单元格只读ToolStripMenuItem, "取消单元格只读ToolStripMenuItem");
            this.取消单元格只读ToolStripMenuItem.BackgroundImage = null;
            this.取消单元格只读ToolStripMenuItem.Name = "取消单元格只读ToolStripMenuItem";
            this.取消单元格只读ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.取消单元格只读ToolStripMenuItem.Click += new System.EventHandler(this.取消单元格只读ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.AccessibleDescription = null;
            this.toolStripSeparator8.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackgroundImage = null;
            this.menuStrip1.Font = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.daToolStripMenuItem,
            this.编辑EToolStripMenuItem,
            this.属性CToolStripMenuItem,
            this.testToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // daToolStripMenuItem
            // 
            this.daToolStripMenuItem.AccessibleDescription = null;
            this.daToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.daToolStripMenuItem, "daToolStripMenuItem");
            this.daToolStripMenuItem.BackgroundImage = null;
            this.daToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.toolStripSeparator9,
            this.导入ExcelToolStripMenuItem,
            this.到处XmlToolStripMenuItem,
            this.toolStripSeparator10,
            this.退出ToolStripMenuItem});
            this.daToolStripMenuItem.Name = "daToolStripMenuItem";
            this.daToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.AccessibleDescription = null;
            this.打开ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.打开ToolStripMenuItem, "打开ToolStripMenuItem");
            this.打开ToolStripMenuItem.BackgroundImage = null;
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.AccessibleDescription = null;
            this.保存ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.保存ToolStripMenuItem, "保存ToolStripMenuItem");
            this.保存ToolStripMenuItem.BackgroundImage = null;
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.AccessibleDescription = null;
            this.toolStripSeparator9.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // 导入ExcelToolStripMenuItem
            // 
            this.导入ExcelToolStripMenuItem.AccessibleDescription = null;
            this.导入ExcelToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.导入ExcelToolStripMenuItem, "导入ExcelToolStripMenuItem");
            this.导入ExcelToolStripMenuItem.BackgroundImage = null;
            this.导入ExcelToolStripMenuItem.Name = "导入ExcelToolStripMenuItem";
            this.导入ExcelToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.导入ExcelToolStripMenuItem.Click += new System.EventHandler(this.导入ExcelToolStripMenuItem_Click);
            // 
            // 到处XmlToolStripMenuItem
            // 
            this.到处XmlToolStripMenuItem.AccessibleDescription = null;
            this.到处XmlToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.到处XmlToolStripMenuItem, "到处XmlToolStripMenuItem");
            this.到处XmlToolStripMenuItem.BackgroundImage = null;
            this.到处XmlToolStripMenuItem.Name = "到处XmlToolStripMenuItem";
            this.到处XmlToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.到处XmlToolStripMenuItem.Click += new System.EventHandler(this.导入XmlToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.AccessibleDescription = null;
            this.toolStripSeparator10.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.AccessibleDescription = null;
            this.退出ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.退出ToolStripMenuItem, "退出ToolStripMenuItem");
            this.退出ToolStripMenuItem.BackgroundImage = null;
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 编辑EToolStripMenuItem
            // 
            this.编辑EToolStripMenuItem.AccessibleDescription = null;
            this.编辑EToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.编辑EToolStripMenuItem, "编辑EToolStripMenuItem");
            this.编辑EToolStripMenuItem.BackgroundImage = null;
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.剪切ToolStripMenuItem1,
            this.复制ToolStripMenuItem1,
            this.粘贴ToolStripMenuItem1,
            this.toolStripSeparator11,
            this.清除ToolStripMenuItem1,
            this.toolStripSeparator14,
            this.合并单元格ToolStripMenuItem,
            this.取消合并单元格ToolStripMenuItem1,
            this.toolStripSeparator12,
            this.插入行ToolStripMenuItem1,
            this.插入列ToolStripMenuItem1,
            this.toolStripSeparator13,
            this.删除行ToolStripMenuItem1,
            this.删除列ToolStripMenuItem1});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 剪切ToolStripMenuItem1
            // 
            this.剪切ToolStripMenuItem1.AccessibleDescription = null;
            this.剪切ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.剪切ToolStripMenuItem1, "剪切ToolStripMenuItem1");
            this.剪切ToolStripMenuItem1.BackgroundImage = null;
            this.剪切ToolStripMenuItem1.Name = "剪切ToolStripMenuItem1";
            this.剪切ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.剪切ToolStripMenuItem1.Click += new System.EventHandler(this.剪切ToolStripMenuItem1_Click);
            // 
            // 复制ToolStripMenuItem1
            // 
            this.复制ToolStripMenuItem1.AccessibleDescription = null;
            this.复制ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.复制ToolStripMenuItem1, "复制ToolStripMenuItem1");
            this.复制ToolStripMenuItem1.BackgroundImage = null;
            this.复制ToolStripMenuItem1.Name = "复制ToolStripMenuItem1";
            this.复制ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.复制ToolStripMenuItem1.Click += new System.EventHandler(this.复制ToolStripMenuItem1_Click);
            // 
            // 粘贴ToolStripMenuItem1
            // 
            this.粘贴ToolStripMenuItem1.AccessibleDescription = null;
            this.粘贴ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.粘贴ToolStripMenuItem1, "粘贴ToolStripMenuItem1");
            this.粘贴ToolStripMenuItem1.BackgroundImage = null;
            this.粘贴ToolStripMenuItem1.Name = "粘贴ToolStripMenuItem1";
            this.粘贴ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.粘贴ToolStripMenuItem1.Click += new System.EventHandler(this.粘贴ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.AccessibleDescription = null;
            this.toolStripSeparator11.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // 清除ToolStripMenuItem1
            // 
            this.清除ToolStripMenuItem1.AccessibleDescription = null;
            this.清除ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.清除ToolStripMenuItem1, "清除ToolStripMenuItem1");
            this.清除ToolStripMenuItem1.BackgroundImage = null;
            this.清除ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清除内容ToolStripMenuItem1,
            this.清除格式ToolStripMenuItem2,
            this.清除全部ToolStripMenuItem});
            this.清除ToolStripMenuItem1.Name = "清除ToolStripMenuItem1";
            this.清除ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.清除ToolStripMenuItem1.Click += new System.EventHandler(this.清除ToolStripMenuItem1_Click);
            // 
            // 清除内容ToolStripMenuItem1
            // 
            this.清除内容ToolStripMenuItem1.AccessibleDescription = null;
            this.清除内容ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.清除内容ToolStripMenuItem1, "清除内容ToolStripMenuItem1");
            this.清除内容ToolStripMenuItem1.BackgroundImage = null;
            this.清除内容ToolStripMenuItem1.Name = "清除内容ToolStripMenuItem1";
            this.清除内容ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.清除内容ToolStripMenuItem1.Click += new System.EventHandler(this.清除内容ToolStripMenuItem_Click);
            // 
            // 清除格式ToolStripMenuItem2
            // 
            this.清除格式ToolStripMenuItem2.AccessibleDescription = null;
            this.清除格式ToolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.清除格式ToolStripMenuItem2, "清除格式ToolStripMenuItem2");
            this.清除格式ToolStripMenuItem2.BackgroundImage = null;
            this.清除格式ToolStripMenuItem2.Name = "清除格式ToolStripMenuItem2";
            this.清除格式ToolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.清除格式ToolStripMenuItem2.Click += new System.EventHandler(this.清除格式ToolStripMenuItem_Click);
            // 
            // 清除全部ToolStripMenuItem
            // 
            this.清除全部ToolStripMenuItem.AccessibleDescription = null;
            this.清除全部ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.清除全部ToolStripMenuItem, "清除全部ToolStripMenuItem");
            this.清除全部ToolStripMenuItem.BackgroundImage = null;
            this.清除全部ToolStripMenuItem.Name = "清除全部ToolStripMenuItem";
            this.清除全部ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.清除全部ToolStripMenuItem.Click += new System.EventHandler(this.清除格式ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.AccessibleDescription = null;
            this.toolStripSeparator14.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // 合并单元格ToolStripMenuItem
            // 
            this.合并单元格ToolStripMenuItem.AccessibleDescription = null;
            this.合并单元格ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.合并单元格ToolStripMenuItem, "合并单元格ToolStripMenuItem");
            this.合并单元格ToolStripMenuItem.BackgroundImage = null;
            this.合并单元格ToolStripMenuItem.Name = "合并单元格ToolStripMenuItem";
            this.合并单元格ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.合并单元格ToolStripMenuItem.Click += new System.EventHandler(this.合并单元格ToolStripMenuItem_Click);
            // 
            // 取消合并单元格ToolStripMenuItem1
            // 
            this.取消合并单元格ToolStripMenuItem1.AccessibleDescription = null;
            this.取消合并单元格ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.取消合并单元格ToolStripMenuItem1, "取消合并单元格ToolStripMenuItem1");
            this.取消合并单元格ToolStripMenuItem1.BackgroundImage = null;
            this.取消合并单元格ToolStripMenuItem1.Name = "取消合并单元格ToolStripMenuItem1";
            this.取消合并单元格ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.取消合并单元格ToolStripMenuItem1.Click += new System.EventHandler(this.取消合并单元格ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.AccessibleDescription = null;
            this.toolStripSeparator12.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // 插入行ToolStripMenuItem1
            // 
            this.插入行ToolStripMenuItem1.AccessibleDescription = null;
            this.插入行ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.插入行ToolStripMenuItem1, "插入行ToolStripMenuItem1");
            this.插入行ToolStripMenuItem1.BackgroundImage = null;
            this.插入行ToolStripMenuItem1.Name = "插入行ToolStripMenuItem1";
            this.插入行ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.插入行ToolStripMenuItem1.Click += new System.EventHandler(this.插入行ToolStripMenuItem1_Click);
            // 
            // 插入列ToolStripMenuItem1
            // 
            this.插入列ToolStripMenuItem1.AccessibleDescription = null;
            this.插入列ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.插入列ToolStripMenuItem1, "插入列ToolStripMenuItem1");
            this.插入列ToolStripMenuItem1.BackgroundImage = null;
            this.插入列ToolStripMenuItem1.Name = "插入列ToolStripMenuItem1";
            this.插入列ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.插入列ToolStripMenuItem1.Click += new System.EventHandler(this.插入列ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.AccessibleDescription = null;
            this.toolStripSeparator13.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // 删除行ToolStripMenuItem1
            // 
            this.删除行ToolStripMenuItem1.AccessibleDescription = null;
            this.删除行ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.删除行ToolStripMenuItem1, "删除行ToolStripMenuItem1");
            this.删除行ToolStripMenuItem1.BackgroundImage = null;
            this.删除行ToolStripMenuItem1.Name = "删除行ToolStripMenuItem1";
            this.删除行ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.删除行ToolStripMenuItem1.Click += new System.EventHandler(this.删除行ToolStripMenuItem1_Click);
            // 
            // 删除列ToolStripMenuItem1
            // 
            this.删除列ToolStripMenuItem1.AccessibleDescription = null;
            this.删除列ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.删除列ToolStripMenuItem1, "删除列ToolStripMenuItem1");
            this.删除列ToolStripMenuItem1.BackgroundImage = null;
            this.删除列ToolStripMenuItem1.Name = "删除列ToolStripMenuItem1";
            this.删除列ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.删除列ToolStripMenuItem1.Click += new System.EventHandler(this.删除列ToolStripMenuItem1_Click);
            // 
            // 属性CToolStripMenuItem
            // 
            this.属性CToolStripMenuItem.AccessibleDescription = null;
            this.属性CToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.属性CToolStripMenuItem, "属性CToolStripMenuItem");
            this.属性CToolStripMenuItem.BackgroundImage = null;
            this.属性CToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.字体ToolStripMenuItem,
            this.边框ToolStripMenuItem1,
            this.maskToolStripMenuItem1,
            this.对其方式ToolStripMenuItem,
            this.文本颜色ToolStripMenuItem,
            this.背景颜色ToolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator17,
            this.设置自动换行ToolStripMenuItem1,
            this.取消自动换行ToolStripMenuItem1,
            this.toolStripSeparator16,
            this.设置单元格只读ToolStripMenuItem1,
            this.取消单元格只读ToolStripMenuItem1});
            this.属性CToolStripMenuItem.Name = "属性CToolStripMenuItem";
            this.属性CToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 字体ToolStripMenuItem
            // 
            this.字体ToolStripMenuItem.AccessibleDescription = null;
            this.字体ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.字体ToolStripMenuItem, "字体ToolStripMenuItem");
            this.字体ToolStripMenuItem.BackgroundImage = null;
            this.字体ToolStripMenuItem.Name = "字体ToolStripMenuItem";
            this.字体ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.字体ToolStripMenuItem.Click += new System.EventHandler(this.字体ToolStripMenuItem_Click);
            // 
            // 边框ToolStripMenuItem1
            // 
            this.边框ToolStripMenuItem1.AccessibleDescription = null;
            this.边框ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.边框ToolStripMenuItem1, "边框ToolStripMenuItem1");
            this.边框ToolStripMenuItem1.BackgroundImage = null;
            this.边框ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.无边框ToolStripMenuItem1,
            this.左边框ToolStripMenuItem1,
            this.右边框ToolStripMenuItem1,
            this.上边框ToolStripMenuItem1,
            this.下边框ToolStripMenuItem1,
            this.toolStripSeparator18,
            this.正斜线ToolStripMenuItem1,
            this.反斜线ToolStripMenuItem1,
            this.toolStripSeparator19,
            this.内部边框ToolStripMenuItem,
            this.外部边框细ToolStripMenuItem,
            this.外部边框粗ToolStripMenuItem,
            this.全部边框ToolStripMenuItem});
            this.边框ToolStripMenuItem1.Name = "边框ToolStripMenuItem1";
            this.边框ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // 无边框ToolStripMenuItem1
            // 
            this.无边框ToolStripMenuItem1.AccessibleDescription = null;
            this.无边框ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.无边框ToolStripMenuItem1, "无边框ToolStripMenuItem1");
            this.无边框ToolStripMenuItem1.BackgroundImage = null;
            this.无边框ToolStripMenuItem1.Name = "无边框ToolStripMenuItem1";
            this.无边框ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.无边框ToolStripMenuItem1.Click += new System.EventHandler(this.无边框ToolStripMenuItem1_Click);
            // 
            // 左边框ToolStripMenuItem1
            // 
            this.左边框ToolStripMenuItem1.AccessibleDescription = null;
            this.左边框ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.左边框ToolStripMenuItem1, "左边框ToolStripMenuItem1");
            this.左边框ToolStripMenuItem1.BackgroundImage = null;
            this.左边框ToolStripMenuItem1.Name = "左边框ToolStripMenuItem1";
            this.左边框ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.左边框ToolStripMenuItem1.Click += new System.EventHandler(this.左边框ToolStripMenuItem1_Click);
            // 
            // 右边框ToolStripMenuItem1
            // 
            this.右边框ToolStripMenuItem1.AccessibleDescription = null;
            this.右边框ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.右边框ToolStripMenuItem1, "右边框ToolStripMenuItem1");
            this.右边框ToolStripMenuItem1.BackgroundImage = null;
            this.右边框ToolStripMenuItem1.Name = "右边框ToolStripMenuItem1";
            this.右边框ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.右边框ToolStripMenuItem1.Click += new System.EventHandler(this.右边框ToolStripMenuItem1_Click);
            // 
            // 上边框ToolStripMenuItem1
            // 
            this.上边框ToolStripMenuItem1.AccessibleDescription = null;
            this.上边框ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.上边框ToolStripMenuItem1, "上边框ToolStripMenuItem1");
            this.上边框ToolStripMenuItem1.BackgroundImage = null;
            this.上边框ToolStripMenuItem1.Name = "上边框ToolStripMenuItem1";
            this.上边框ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.上边框ToolStripMenuItem1.Click += new System.EventHandler(this.上边框ToolStripMenuItem1_Click);
            // 
            // 下边框ToolStripMenuItem1
            // 
            this.下边框ToolStripMenuItem1.AccessibleDescription = null;
            this.下边框ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.下边框ToolStripMenuItem1, "下边框ToolStripMenuItem1");
            this.下边框ToolStripMenuItem1.BackgroundImage = null;
            this.下边框ToolStripMenuItem1.Name = "下边框ToolStripMenuItem1";
            this.下边框ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.下边框ToolStripMenuItem1.Click += new System.EventHandler(this.下边框ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.AccessibleDescription = null;
            this.toolStripSeparator18.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // 正斜线ToolStripMenuItem1
            // 
            this.正斜线ToolStripMenuItem1.AccessibleDescription = null;
            this.正斜线ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.正斜线ToolStripMenuItem1, "正斜线ToolStripMenuItem1");
            this.正斜线ToolStripMenuItem1.BackgroundImage = null;
            this.正斜线ToolStripMenuItem1.Name = "正斜线ToolStripMenuItem1";
            this.正斜线ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.正斜线ToolStripMenuItem1.Click += new System.EventHandler(this.正斜线ToolStripMenuItem1_Click);
            // 
            // 反斜线ToolStripMenuItem1
            // 
            this.反斜线ToolStripMenuItem1.AccessibleDescription = null;
            this.反斜线ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.反斜线ToolStripMenuItem1, "反斜线ToolStripMenuItem1");
            this.反斜线ToolStripMenuItem1.BackgroundImage = null;
            this.反斜线ToolStripMenuItem1.Name = "反斜线ToolStripMenuItem1";
            this.反斜线ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.反斜线ToolStripMenuItem1.Click += new System.EventHandler(this.反斜线ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.AccessibleDescription = null;
            this.toolStripSeparator19.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // 内部边框ToolStripMenuItem
            // 
            this.内部边框ToolStripMenuItem.AccessibleDescription = null;
            this.内部边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.内部边框ToolStripMenuItem, "内部边框ToolStripMenuItem");
            this.内部边框ToolStripMenuItem.BackgroundImage = null;
            this.内部边框ToolStripMenuItem.Name = "内部边框ToolStripMenuItem";
            this.内部边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.内部边框ToolStripMenuItem.Click += new System.EventHandler(this.内部边框ToolStripMenuItem_Click);
            // 
            // 外部边框细ToolStripMenuItem
            // 
            this.外部边框细ToolStripMenuItem.AccessibleDescription = null;
            this.外部边框细ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.外部边框细ToolStripMenuItem, "外部边框细ToolStripMenuItem");
            this.外部边框细ToolStripMenuItem.BackgroundImage = null;
            this.外部边框细ToolStripMenuItem.Name = "外部边框细ToolStripMenuItem";
            this.外部边框细ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.外部边框细ToolStripMenuItem.Click += new System.EventHandler(this.外部边框细ToolStripMenuItem_Click);
            // 
            // 外部边框粗ToolStripMenuItem
            // 
            this.外部边框粗ToolStripMenuItem.AccessibleDescription = null;
            this.外部边框粗ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.外部边框粗ToolStripMenuItem, "外部边框粗ToolStripMenuItem");
            this.外部边框粗ToolStripMenuItem.BackgroundImage = null;
            this.外部边框粗ToolStripMenuItem.Name = "外部边框粗ToolStripMenuItem";
            this.外部边框粗ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.外部边框粗ToolStripMenuItem.Click += new System.EventHandler(this.外部边框粗ToolStripMenuItem_Click);
            // 
            // 全部边框ToolStripMenuItem
            // 
            this.全部边框ToolStripMenuItem.AccessibleDescription = null;
            this.全部边框ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.全部边框ToolStripMenuItem, "全部边框ToolStripMenuItem");
            this.全部边框ToolStripMenuItem.BackgroundImage = null;
            this.全部边框ToolStripMenuItem.Name = "全部边框ToolStripMenuItem";
            this.全部边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.全部边框ToolStripMenuItem.Click += new System.EventHandler(this.全部边框ToolStripMenuItem_Click);
            // 
            // maskToolStripMenuItem1
            // 
            this.maskToolStripMenuItem1.AccessibleDescription = null;
            this.maskToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.maskToolStripMenuItem1, "maskToolStripMenuItem1");
            this.maskToolStripMenuItem1.BackgroundImage = null;
            this.maskToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem1,
            this.letterToolStripMenuItem1,
            this.upperToolStripMenuItem1,
            this.lowerToolStripMenuItem1,
            this.digitalToolStripMenuItem1,
            this.numericToolStripMenuItem1,
            this.defaultToolStripMenuItem1});
            this.maskToolStripMenuItem1.Name = "maskToolStripMenuItem1";
            this.maskToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // noneToolStripMenuItem1
            // 
            this.noneToolStripMenuItem1.AccessibleDescription = null;
            this.noneToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.noneToolStripMenuItem1, "noneToolStripMenuItem1");
            this.noneToolStripMenuItem1.BackgroundImage = null;
            this.noneToolStripMenuItem1.Name = "noneToolStripMenuItem1";
            this.noneToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.noneToolStripMenuItem1.Click += new System.EventHandler(this.noneToolStripMenuItem1_Click);
            // 
            // letterToolStripMenuItem1
            // 
            this.letterToolStripMenuItem1.AccessibleDescription = null;
            this.letterToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.letterToolStripMenuItem1, "letterToolStripMenuItem1");
            this.letterToolStripMenuItem1.BackgroundImage = null;
            this.letterToolStripMenuItem1.Name = "letterToolStripMenuItem1";
            this.letterToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.letterToolStripMenuItem1.Click += new System.EventHandler(this.letterToolStripMenuItem1_Click);
            // 
            // upperToolStripMenuItem1
            // 
            this.upperToolStripMenuItem1.AccessibleDescription = null;
            this.upperToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.upperToolStripMenuItem1, "upperToolStripMenuItem1");
            this.upperToolStripMenuItem1.BackgroundImage = null;
            this.upperToolStripMenuItem1.Name = "upperToolStripMenuItem1";
            this.upperToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.upperToolStripMenuItem1.Click += new System.EventHandler(this.upperToolStripMenuItem1_Click);
            // 
            // lowerToolStripMenuItem1
            // 
            this.lowerToolStripMenuItem1.AccessibleDescription = null;
            this.lowerToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.lowerToolStripMenuItem1, "lowerToolStripMenuItem1");
            this.lowerToolStripMenuItem1.BackgroundImage = null;
            this.lowerToolStripMenuItem1.Name = "lowerToolStripMenuItem1";
            this.lowerToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.lowerToolStripMenuItem1.Click += new System.EventHandler(this.lowerToolStripMenuItem1_Click);
            // 
            // digitalToolStripMenuItem1
            // 
            this.digitalToolStripMenuItem1.AccessibleDescription = null;
            this.digitalToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.digitalToolStripMenuItem1, "digitalToolStripMenuItem1");
            this.digitalToolStripMenuItem1.BackgroundImage = null;
            this.digitalToolStripMenuItem1.Name = "digitalToolStripMenuItem1";
            this.digitalToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.digitalToolStripMenuItem1.Click += new System.EventHandler(this.digitalToolStripMenuItem1_Click);
            // 
            // numericToolStripMenuItem1
            // 
            this.numericToolStripMenuItem1.AccessibleDescription = null;
            this.numericToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.numericToolStripMenuItem1, "numericToolStripMenuItem1");
            this.numericToolStripMenuItem1.BackgroundImage = null;
            this.numericToolStripMenuItem1.Name = "numericToolStripMenuItem1";
            this.numericToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.numericToolStripMenuItem1.Click += new System.EventHandler(this.numericToolStripMenuItem1_Click);
            // 
            // defaultToolStripMenuItem1
            // 
            this.defaultToolStripMenuItem1.AccessibleDescription = null;
            this.defaultToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.defaultToolStripMenuItem1, "defaultToolStripMenuItem1");
            this.defaultToolStripMenuItem1.BackgroundImage = null;
            this.defaultToolStripMenuItem1.Name = "defaultToolStripMenuItem1";
            this.defaultToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.defaultToolStripMenuItem1.Click += new System.EventHandler(this.defaultToolStripMenuItem1_Click);
            // 
            // 对其方式ToolStripMenuItem
            // 
            this.对其方式ToolStripMenuItem.AccessibleDescription = null;
            this.对其方式ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.对其方式ToolStripMenuItem, "对其方式ToolStripMenuItem");
            this.对其方式ToolStripMenuItem.BackgroundImage = null;
            this.对其方式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.常规ToolStripMenuItem1,
            this.顶部对齐ToolStripMenuItem1,
            this.中间对齐ToolStripMenuItem1,
            this.底部对齐ToolStripMenuItem1,
            this.toolStripSeparator20,
            this.左对齐ToolStripMenuItem1,
            this.顶部左对齐ToolStripMenuItem1,
            this.中间左对齐ToolStripMenuItem1,
            this.底部左对齐ToolStripMenuItem1,
            this.toolStripSeparator21,
            this.中对齐ToolStripMenuItem1,
            this.顶部中对齐ToolStripMenuItem1,
            this.中心对齐ToolStripMenuItem1,
            this.底部中对齐ToolStripMenuItem1,
            this.toolStripSeparator22,
            this.右对齐ToolStripMenuItem1,
            this.顶部右对齐ToolStripMenuItem1,
            this.中间右对齐ToolStripMenuItem1,
            this.底部右对齐ToolStripMenuItem1});
            this.对其方式ToolStripMenuItem.Name = "对其方式ToolStripMenuItem";
            this.对其方式ToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // 常规ToolStripMenuItem1
            // 
            this.常规ToolStripMenuItem1.AccessibleDescription = null;
            this.常规ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.常规ToolStripMenuItem1, "常规ToolStripMenuItem1");
            this.常规ToolStripMenuItem1.BackgroundImage = null;
            this.常规ToolStripMenuItem1.Name = "常规ToolStripMenuItem1";
            this.常规ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.常规ToolStripMenuItem1.Click += new System.EventHandler(this.常规ToolStripMenuItem1_Click);
            // 
            // 顶部对齐ToolStripMenuItem1
            // 
            this.顶部对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.顶部对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.顶部对齐ToolStripMenuItem1, "顶部对齐ToolStripMenuItem1");
            this.顶部对齐ToolStripMenuItem1.BackgroundImage = null;
            this.顶部对齐ToolStripMenuItem1.Name = "顶部对齐ToolStripMenuItem1";
            this.顶部对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.顶部对齐ToolStripMenuItem1.Click += new System.EventHandler(this.顶部对齐ToolStripMenuItem1_Click);
            // 
            // 中间对齐ToolStripMenuItem1
            // 
            this.中间对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.中间对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.中间对齐ToolStripMenuItem1, "中间对齐ToolStripMenuItem1");
            this.中间对齐ToolStripMenuItem1.BackgroundImage = null;
            this.中间对齐ToolStripMenuItem1.Name = "中间对齐ToolStripMenuItem1";
            this.中间对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.中间对齐ToolStripMenuItem1.Click += new System.EventHandler(this.中间对齐ToolStripMenuItem1_Click);
            // 
            // 底部对齐ToolStripMenuItem1
            // 
            this.底部对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.底部对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.底部对齐ToolStripMenuItem1, "底部对齐ToolStripMenuItem1");
            this.底部对齐ToolStripMenuItem1.BackgroundImage = null;
            this.底部对齐ToolStripMenuItem1.Name = "底部对齐ToolStripMenuItem1";
            this.底部对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.底部对齐ToolStripMenuItem1.Click += new System.EventHandler(this.底部对齐ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.AccessibleDescription = null;
            this.toolStripSeparator20.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // 左对齐ToolStripMenuItem1
            // 
            this.左对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.左对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.左对齐ToolStripMenuItem1, "左对齐ToolStripMenuItem1");
            this.左对齐ToolStripMenuItem1.BackgroundImage = null;
            this.左对齐ToolStripMenuItem1.Name = "左对齐ToolStripMenuItem1";
            this.左对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.左对齐ToolStripMenuItem1.Click += new System.EventHandler(this.左对齐ToolStripMenuItem1_Click);
            // 
            // 顶部左对齐ToolStripMenuItem1
            // 
            this.顶部左对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.顶部左对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.顶部左对齐ToolStripMenuItem1, "顶部左对齐ToolStripMenuItem1");
            this.顶部左对齐ToolStripMenuItem1.BackgroundImage = null;
            this.顶部左对齐ToolStripMenuItem1.Name = "顶部左对齐ToolStripMenuItem1";
            this.顶部左对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.顶部左对齐ToolStripMenuItem1.Click += new System.EventHandler(this.顶部左对齐ToolStripMenuItem1_Click);
            // 
            // 中间左对齐ToolStripMenuItem1
            // 
            this.中间左对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.中间左对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.中间左对齐ToolStripMenuItem1, "中间左对齐ToolStripMenuItem1");
            this.中间左对齐ToolStripMenuItem1.BackgroundImage = null;
            this.中间左对齐ToolStripMenuItem1.Name = "中间左对齐ToolStripMenuItem1";
            this.中间左对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.中间左对齐ToolStripMenuItem1.Click += new System.EventHandler(this.中间左对齐ToolStripMenuItem1_Click);
            // 
            // 底部左对齐ToolStripMenuItem1
            // 
            this.底部左对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.底部左对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.底部左对齐ToolStripMenuItem1, "底部左对齐ToolStripMenuItem1");
            this.底部左对齐ToolStripMenuItem1.BackgroundImage = null;
            this.底部左对齐ToolStripMenuItem1.Name = "底部左对齐ToolStripMenuItem1";
            this.底部左对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.底部左对齐ToolStripMenuItem1.Click += new System.EventHandler(this.底部左对齐ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.AccessibleDescription = null;
            this.toolStripSeparator21.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // 中对齐ToolStripMenuItem1
            // 
            this.中对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.中对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.中对齐ToolStripMenuItem1, "中对齐ToolStripMenuItem1");
            this.中对齐ToolStripMenuItem1.BackgroundImage = null;
            this.中对齐ToolStripMenuItem1.Name = "中对齐ToolStripMenuItem1";
            this.中对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.中对齐ToolStripMenuItem1.Click += new System.EventHandler(this.中对齐ToolStripMenuItem1_Click);
            // 
            // 顶部中对齐ToolStripMenuItem1
            // 
            this.顶部中对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.顶部中对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.顶部中对齐ToolStripMenuItem1, "顶部中对齐ToolStripMenuItem1");
            this.顶部中对齐ToolStripMenuItem1.BackgroundImage = null;
            this.顶部中对齐ToolStripMenuItem1.Name = "顶部中对齐ToolStripMenuItem1";
            this.顶部中对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.顶部中对齐ToolStripMenuItem1.Click += new System.EventHandler(this.顶部中对齐ToolStripMenuItem1_Click);
            // 
            // 中心对齐ToolStripMenuItem1
            // 
            this.中心对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.中心对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.中心对齐ToolStripMenuItem1, "中心对齐ToolStripMenuItem1");
            this.中心对齐ToolStripMenuItem1.BackgroundImage = null;
            this.中心对齐ToolStripMenuItem1.Name = "中心对齐ToolStripMenuItem1";
            this.中心对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.中心对齐ToolStripMenuItem1.Click += new System.EventHandler(this.中心对齐ToolStripMenuItem1_Click);
            // 
            // 底部中对齐ToolStripMenuItem1
            // 
            this.底部中对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.底部中对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.底部中对齐ToolStripMenuItem1, "底部中对齐ToolStripMenuItem1");
            this.底部中对齐ToolStripMenuItem1.BackgroundImage = null;
            this.底部中对齐ToolStripMenuItem1.Name = "底部中对齐ToolStripMenuItem1";
            this.底部中对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.底部中对齐ToolStripMenuItem1.Click += new System.EventHandler(this.底部中对齐ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.AccessibleDescription = null;
            this.toolStripSeparator22.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // 右对齐ToolStripMenuItem1
            // 
            this.右对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.右对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.右对齐ToolStripMenuItem1, "右对齐ToolStripMenuItem1");
            this.右对齐ToolStripMenuItem1.BackgroundImage = null;
            this.右对齐ToolStripMenuItem1.Name = "右对齐ToolStripMenuItem1";
            this.右对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.右对齐ToolStripMenuItem1.Click += new System.EventHandler(this.右对齐ToolStripMenuItem1_Click);
            // 
            // 顶部右对齐ToolStripMenuItem1
            // 
            this.顶部右对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.顶部右对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.顶部右对齐ToolStripMenuItem1, "顶部右对齐ToolStripMenuItem1");
            this.顶部右对齐ToolStripMenuItem1.BackgroundImage = null;
            this.顶部右对齐ToolStripMenuItem1.Name = "顶部右对齐ToolStripMenuItem1";
            this.顶部右对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.顶部右对齐ToolStripMenuItem1.Click += new System.EventHandler(this.顶部右对齐ToolStripMenuItem1_Click);
            // 
            // 中间右对齐ToolStripMenuItem1
            // 
            this.中间右对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.中间右对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.中间右对齐ToolStripMenuItem1, "中间右对齐ToolStripMenuItem1");
            this.中间右对齐ToolStripMenuItem1.BackgroundImage = null;
            this.中间右对齐ToolStripMenuItem1.Name = "中间右对齐ToolStripMenuItem1";
            this.中间右对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.中间右对齐ToolStripMenuItem1.Click += new System.EventHandler(this.中间右对齐ToolStripMenuItem1_Click);
            // 
            // 底部右对齐ToolStripMenuItem1
            // 
            this.底部右对齐ToolStripMenuItem1.AccessibleDescription = null;
            this.底部右对齐ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.底部右对齐ToolStripMenuItem1, "底部右对齐ToolStripMenuItem1");
            this.底部右对齐ToolStripMenuItem1.BackgroundImage = null;
            this.底部右对齐ToolStripMenuItem1.Name = "底部右对齐ToolStripMenuItem1";
            this.底部右对齐ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.底部右对齐ToolStripMenuItem1.Click += new System.EventHandler(this.底部右对齐ToolStripMenuItem1_Click);
            // 
            // 文本颜色ToolStripMenuItem
            // 
            this.文本颜色ToolStripMenuItem.AccessibleDescription = null;
            this.文本颜色ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.文本颜色ToolStripMenuItem, "文本颜色ToolStripMenuItem");
            this.文本颜色ToolStripMenuItem.BackgroundImage = null;
            this.文本颜色ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红绿黄ToolStripMenuItem,
            this.绿ToolStripMenuItem2,
            this.黄ToolStripMenuItem2});
            this.文本颜色ToolStripMenuItem.Name = "文本颜色ToolStripMenuItem";
            this.文本颜色ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.文本颜色ToolStripMenuItem.Click += new System.EventHandler(this.文本颜色ToolStripMenuItem_Click);
            // 
            // 红绿黄ToolStripMenuItem
            // 
            this.红绿黄ToolStripMenuItem.AccessibleDescription = null;
            this.红绿黄ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.红绿黄ToolStripMenuItem, "红绿黄ToolStripMenuItem");
            this.红绿黄ToolStripMenuItem.BackgroundImage = null;
            this.红绿黄ToolStripMenuItem.Name = "红绿黄ToolStripMenuItem";
            this.红绿黄ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.红绿黄ToolStripMenuItem.Click += new System.EventHandler(this.红绿黄ToolStripMenuItem_Click);
            // 
            // 绿ToolStripMenuItem2
            // 
            this.绿ToolStripMenuItem2.AccessibleDescription = null;
            this.绿ToolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem2, "绿ToolStripMenuItem2");
            this.绿ToolStripMenuItem2.BackgroundImage = null;
            this.绿ToolStripMenuItem2.Name = "绿ToolStripMenuItem2";
            this.绿ToolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem2.Click += new System.EventHandler(this.绿ToolStripMenuItem2_Click);
            // 
            // 黄ToolStripMenuItem2
            // 
            this.黄ToolStripMenuItem2.AccessibleDescription = null;
            this.黄ToolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem2, "黄ToolStripMenuItem2");
            this.黄ToolStripMenuItem2.BackgroundImage = null;
            this.黄ToolStripMenuItem2.Name = "黄ToolStripMenuItem2";
            this.黄ToolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem2.Click += new System.EventHandler(this.黄ToolStripMenuItem2_Click);
            // 
            // 背景颜色ToolStripMenuItem1
            // 
            this.背景颜色ToolStripMenuItem1.AccessibleDescription = null;
            this.背景颜色ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.背景颜色ToolStripMenuItem1, "背景颜色ToolStripMenuItem1");
            this.背景颜色ToolStripMenuItem1.BackgroundImage = null;
            this.背景颜色ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红ToolStripMenuItem2,
            this.绿ToolStripMenuItem3,
            this.黄ToolStripMenuItem3,
            this.黑ToolStripMenuItem1});
            this.背景颜色ToolStripMenuItem1.Name = "背景颜色ToolStripMenuItem1";
            this.背景颜色ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // 红ToolStripMenuItem2
            // 
            this.红ToolStripMenuItem2.AccessibleDescription = null;
            this.红ToolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.红ToolStripMenuItem2, "红ToolStripMenuItem2");
            this.红ToolStripMenuItem2.BackgroundImage = null;
            this.红ToolStripMenuItem2.Name = "红ToolStripMenuItem2";
            this.红ToolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.红ToolStripMenuItem2.Click += new System.EventHandler(this.红ToolStripMenuItem2_Click);
            // 
            // 绿ToolStripMenuItem3
            // 
            this.绿ToolStripMenuItem3.AccessibleDescription = null;
            this.绿ToolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem3, "绿ToolStripMenuItem3");
            this.绿ToolStripMenuItem3.BackgroundImage = null;
            this.绿ToolStripMenuItem3.Name = "绿ToolStripMenuItem3";
            this.绿ToolStripMenuItem3.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem3.Click += new System.EventHandler(this.绿ToolStripMenuItem3_Click);
            // 
            // 黄ToolStripMenuItem3
            // 
            this.黄ToolStripMenuItem3.AccessibleDescription = null;
            this.黄ToolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem3, "黄ToolStripMenuItem3");
            this.黄ToolStripMenuItem3.BackgroundImage = null;
            this.黄ToolStripMenuItem3.Name = "黄ToolStripMenuItem3";
            this.黄ToolStripMenuItem3.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem3.Click += new System.EventHandler(this.黄ToolStripMenuItem3_Click);
            // 
            // 黑ToolStripMenuItem1
            // 
            this.黑ToolStripMenuItem1.AccessibleDescription = null;
            this.黑ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.黑ToolStripMenuItem1, "黑ToolStripMenuItem1");
            this.黑ToolStripMenuItem1.BackgroundImage = null;
            this.黑ToolStripMenuItem1.Name = "黑ToolStripMenuItem1";
            this.黑ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.黑ToolStripMenuItem1.Click += new System.EventHandler(this.黑ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AccessibleDescription = null;
            this.toolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.BackgroundImage = null;
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redToolStripMenuItem,
            this.greenToolStripMenuItem,
            this.yellowToolStripMenuItem,
            this.blackToolStripMenuItem});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeyDisplayString = null;
            // 
            // redToolStripMenuItem
            // 
            this.redToolStripMenuItem.AccessibleDescription = null;
            this.redToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.redToolStripMenuItem, "redToolStripMenuItem");
            this.redToolStripMenuItem.BackgroundImage = null;
            this.redToolStripMenuItem.Name = "redToolStripMenuItem";
            this.redToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.redToolStripMenuItem.Click += new System.EventHandler(this.redToolStripMenuItem_Click);
            // 
            // greenToolStripMenuItem
            // 
            this.greenToolStripMenuItem.AccessibleDescription = null;
            this.greenToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.greenToolStripMenuItem, "greenToolStripMenuItem");
            this.greenToolStripMenuItem.BackgroundImage = null;
            this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            this.greenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.greenToolStripMenuItem.Click += new System.EventHandler(this.greenToolStripMenuItem_Click);
            // 
            // yellowToolStripMenuItem
            // 
            this.yellowToolStripMenuItem.AccessibleDescription = null;
            this.yellowToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.yellowToolStripMenuItem, "yellowToolStripMenuItem");
            this.yellowToolStripMenuItem.BackgroundImage = null;
            this.yellowToolStripMenuItem.Name = "yellowToolStripMenuItem";
            this.yellowToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.yellowToolStripMenuItem.Click += new System.EventHandler(this.yellowToolStripMenuItem_Click);
            // 
            // blackToolStripMenuItem
            // 
            this.blackToolStripMenuItem.AccessibleDescription = null;
            this.blackToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.blackToolStripMenuItem, "blackToolStripMenuItem");
            this.blackToolStripMenuItem.BackgroundImage = null;
            this.blackToolStripMenuItem.Name = "blackToolStripMenuItem";
            this.blackToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.blackToolStripMenuItem.Click += new System.EventHandler(this.blackToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.AccessibleDescription = null;
            this.toolStripMenuItem4.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.BackgroundImage = null;
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红ToolStripMenuItem4,
            this.绿ToolStripMenuItem5,
            this.黄ToolStripMenuItem5,
            this.黑ToolStripMenuItem3});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeyDisplayString = null;
            // 
            // 红ToolStripMenuItem4
            // 
            this.红ToolStripMenuItem4.AccessibleDescription = null;
            this.红ToolStripMenuItem4.AccessibleName = null;
            resources.ApplyResources(this.红ToolStripMenuItem4, "红ToolStripMenuItem4");
            this.红ToolStripMenuItem4.BackgroundImage = null;
            this.红ToolStripMenuItem4.Name = "红ToolStripMenuItem4";
            this.红ToolStripMenuItem4.ShortcutKeyDisplayString = null;
            this.红ToolStripMenuItem4.Click += new System.EventHandler(this.红ToolStripMenuItem4_Click);
            // 
            // 绿ToolStripMenuItem5
            // 
            this.绿ToolStripMenuItem5.AccessibleDescription = null;
            this.绿ToolStripMenuItem5.AccessibleName = null;
            resources.ApplyResources(this.绿ToolStripMenuItem5, "绿ToolStripMenuItem5");
            this.绿ToolStripMenuItem5.BackgroundImage = null;
            this.绿ToolStripMenuItem5.Name = "绿ToolStripMenuItem5";
            this.绿ToolStripMenuItem5.ShortcutKeyDisplayString = null;
            this.绿ToolStripMenuItem5.Click += new System.EventHandler(this.绿ToolStripMenuItem5_Click);
            // 
            // 黄ToolStripMenuItem5
            // 
            this.黄ToolStripMenuItem5.AccessibleDescription = null;
            this.黄ToolStripMenuItem5.AccessibleName = null;
            resources.ApplyResources(this.黄ToolStripMenuItem5, "黄ToolStripMenuItem5");
            this.黄ToolStripMenuItem5.BackgroundImage = null;
            this.黄ToolStripMenuItem5.Name = "黄ToolStripMenuItem5";
            this.黄ToolStripMenuItem5.ShortcutKeyDisplayString = null;
            this.黄ToolStripMenuItem5.Click += new System.EventHandler(this.黄ToolStripMenuItem5_Click);
            // 
            // 黑ToolStripMenuItem3
            // 
            this.黑ToolStripMenuItem3.AccessibleDescription = null;
            this.黑ToolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.黑ToolStripMenuItem3, "黑ToolStripMenuItem3");
            this.黑ToolStripMenuItem3.BackgroundImage = null;
            this.黑ToolStripMenuItem3.Name = "黑ToolStripMenuItem3";
            this.黑ToolStripMenuItem3.ShortcutKeyDisplayString = null;
            this.黑ToolStripMenuItem3.Click += new System.EventHandler(this.黑ToolStripMenuItem3_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.AccessibleDescription = null;
            this.toolStripSeparator17.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // 设置自动换行ToolStripMenuItem1
            // 
            this.设置自动换行ToolStripMenuItem1.AccessibleDescription = null;
            this.设置自动换行ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.设置自动换行ToolStripMenuItem1, "设置自动换行ToolStripMenuItem1");
            this.设置自动换行ToolStripMenuItem1.BackgroundImage = null;
            this.设置自动换行ToolStripMenuItem1.Name = "设置自动换行ToolStripMenuItem1";
            this.设置自动换行ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.设置自动换行ToolStripMenuItem1.Click += new System.EventHandler(this.设置自动换行ToolStripMenuItem1_Click);
            // 
            // 取消自动换行ToolStripMenuItem1
            // 
            this.取消自动换行ToolStripMenuItem1.AccessibleDescription = null;
            this.取消自动换行ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.取消自动换行ToolStripMenuItem1, "取消自动换行ToolStripMenuItem1");
            this.取消自动换行ToolStripMenuItem1.BackgroundImage = null;
            this.取消自动换行ToolStripMenuItem1.Name = "取消自动换行ToolStripMenuItem1";
            this.取消自动换行ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.取消自动换行ToolStripMenuItem1.Click += new System.EventHandler(this.取消自动换行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.AccessibleDescription = null;
            this.toolStripSeparator16.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // 设置单元格只读ToolStripMenuItem1
            // 
            this.设置单元格只读ToolStripMenuItem1.AccessibleDescription = null;
            this.设置单元格只读ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.设置单元格只读ToolStripMenuItem1, "设置单元格只读ToolStripMenuItem1");
            this.设置单元格只读ToolStripMenuItem1.BackgroundImage = null;
            this.设置单元格只读ToolStripMenuItem1.Name = "设置单元格只读ToolStripMenuItem1";
            this.设置单元格只读ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.设置单元格只读ToolStripMenuItem1.Click += new System.EventHandler(this.设置单元格只读ToolStripMenuItem_Click);
            // 
            // 取消单元格只读ToolStripMenuItem1
            // 
            this.取消单元格只读ToolStripMenuItem1.AccessibleDescription = null;
            this.取消单元格只读ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.取消单元格只读ToolStripMenuItem1, "取消单元格只读ToolStripMenuItem1");
            this.取消单元格只读ToolStripMenuItem1.BackgroundImage = null;
            this.取消单元格只读ToolStripMenuItem1.Name = "取消单元格只读ToolStripMenuItem1";
            this.取消单元格只读ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.取消单元格只读ToolStripMenuItem1.Click += new System.EventHandler(this.取消单元格只读ToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.AccessibleDescription = null;
            this.testToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.BackgroundImage = null;
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // GridForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GridForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.GridForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridForm_FormClosing);
            this.Resize += new System.EventHandler(this.GridForm_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
