namespace LedControlSystem
{
	using System;
	using System.Windows.Forms;
	
	public partial class SelectIndex : System.Windows.Forms.Form {
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>	
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedControlSystem.SelectIndex));
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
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
			this.正斜线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.反斜线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
			this.左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.顶部左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.中间左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.底部左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.中对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.顶部中对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.中心对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.底部中对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.顶部右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.中间右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.底部右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.红ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.绿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.黄ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.红ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.绿ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.黄ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.黑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.设置自动换行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取消自动换行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.设置单元格只读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取消单元格只读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.设置单元格可以打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.设置单元格不可打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.表格属性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.AccessibleDescription = null;
			this.comboBox1.AccessibleName = null;
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.BackgroundImage = null;
			this.comboBox1.Font = null;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// button1
			// 
			this.button1.AccessibleDescription = null;
			this.button1.AccessibleName = null;
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackgroundImage = null;
			this.button1.Font = null;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.AccessibleDescription = null;
			this.button2.AccessibleName = null;
			resources.ApplyResources(this.button2, "button2");
			this.button2.BackgroundImage = null;
			this.button2.Font = null;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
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
            this.toolStripMenuItem1,
            this.背景颜色ToolStripMenuItem,
            this.toolStripSeparator5,
            this.设置自动换行ToolStripMenuItem,
            this.取消自动换行ToolStripMenuItem,
            this.toolStripSeparator6,
            this.设置单元格只读ToolStripMenuItem,
            this.取消单元格只读ToolStripMenuItem,
            this.toolStripSeparator7,
            this.设置单元格可以打印ToolStripMenuItem,
            this.设置单元格不可打印ToolStripMenuItem,
            this.toolStripSeparator8,
            this.表格属性ToolStripMenuItem});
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
			// 
			// 复制ToolStripMenuItem
			// 
			this.复制ToolStripMenuItem.AccessibleDescription = null;
			this.复制ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.复制ToolStripMenuItem, "复制ToolStripMenuItem");
			this.复制ToolStripMenuItem.BackgroundImage = null;
			this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
			this.复制ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 粘贴ToolStripMenuItem
			// 
			this.粘贴ToolStripMenuItem.AccessibleDescription = null;
			this.粘贴ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.粘贴ToolStripMenuItem, "粘贴ToolStripMenuItem");
			this.粘贴ToolStripMenuItem.BackgroundImage = null;
			this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
			this.粘贴ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 取消合并单元格ToolStripMenuItem
			// 
			this.取消合并单元格ToolStripMenuItem.AccessibleDescription = null;
			this.取消合并单元格ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.取消合并单元格ToolStripMenuItem, "取消合并单元格ToolStripMenuItem");
			this.取消合并单元格ToolStripMenuItem.BackgroundImage = null;
			this.取消合并单元格ToolStripMenuItem.Name = "取消合并单元格ToolStripMenuItem";
			this.取消合并单元格ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 清除格式ToolStripMenuItem
			// 
			this.清除格式ToolStripMenuItem.AccessibleDescription = null;
			this.清除格式ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.清除格式ToolStripMenuItem, "清除格式ToolStripMenuItem");
			this.清除格式ToolStripMenuItem.BackgroundImage = null;
			this.清除格式ToolStripMenuItem.Name = "清除格式ToolStripMenuItem";
			this.清除格式ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 清除格式ToolStripMenuItem1
			// 
			this.清除格式ToolStripMenuItem1.AccessibleDescription = null;
			this.清除格式ToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.清除格式ToolStripMenuItem1, "清除格式ToolStripMenuItem1");
			this.清除格式ToolStripMenuItem1.BackgroundImage = null;
			this.清除格式ToolStripMenuItem1.Name = "清除格式ToolStripMenuItem1";
			this.清除格式ToolStripMenuItem1.ShortcutKeyDisplayString = null;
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
			// 
			// 插入列ToolStripMenuItem
			// 
			this.插入列ToolStripMenuItem.AccessibleDescription = null;
			this.插入列ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.插入列ToolStripMenuItem, "插入列ToolStripMenuItem");
			this.插入列ToolStripMenuItem.BackgroundImage = null;
			this.插入列ToolStripMenuItem.Name = "插入列ToolStripMenuItem";
			this.插入列ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 删除列ToolStripMenuItem
			// 
			this.删除列ToolStripMenuItem.AccessibleDescription = null;
			this.删除列ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.删除列ToolStripMenuItem, "删除列ToolStripMenuItem");
			this.删除列ToolStripMenuItem.BackgroundImage = null;
			this.删除列ToolStripMenuItem.Name = "删除列ToolStripMenuItem";
			this.删除列ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 属性ToolStripMenuItem
			// 
			this.属性ToolStripMenuItem.AccessibleDescription = null;
			this.属性ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.属性ToolStripMenuItem, "属性ToolStripMenuItem");
			this.属性ToolStripMenuItem.BackgroundImage = null;
			this.属性ToolStripMenuItem.Name = "属性ToolStripMenuItem";
			this.属性ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
            this.正斜线ToolStripMenuItem,
            this.反斜线ToolStripMenuItem,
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
			// 
			// 左边框ToolStripMenuItem
			// 
			this.左边框ToolStripMenuItem.AccessibleDescription = null;
			this.左边框ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.左边框ToolStripMenuItem, "左边框ToolStripMenuItem");
			this.左边框ToolStripMenuItem.BackgroundImage = null;
			this.左边框ToolStripMenuItem.Name = "左边框ToolStripMenuItem";
			this.左边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 右边框ToolStripMenuItem
			// 
			this.右边框ToolStripMenuItem.AccessibleDescription = null;
			this.右边框ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.右边框ToolStripMenuItem, "右边框ToolStripMenuItem");
			this.右边框ToolStripMenuItem.BackgroundImage = null;
			this.右边框ToolStripMenuItem.Name = "右边框ToolStripMenuItem";
			this.右边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 上边框ToolStripMenuItem
			// 
			this.上边框ToolStripMenuItem.AccessibleDescription = null;
			this.上边框ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.上边框ToolStripMenuItem, "上边框ToolStripMenuItem");
			this.上边框ToolStripMenuItem.BackgroundImage = null;
			this.上边框ToolStripMenuItem.Name = "上边框ToolStripMenuItem";
			this.上边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 下边框ToolStripMenuItem
			// 
			this.下边框ToolStripMenuItem.AccessibleDescription = null;
			this.下边框ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.下边框ToolStripMenuItem, "下边框ToolStripMenuItem");
			this.下边框ToolStripMenuItem.BackgroundImage = null;
			this.下边框ToolStripMenuItem.Name = "下边框ToolStripMenuItem";
			this.下边框ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 正斜线ToolStripMenuItem
			// 
			this.正斜线ToolStripMenuItem.AccessibleDescription = null;
			this.正斜线ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.正斜线ToolStripMenuItem, "正斜线ToolStripMenuItem");
			this.正斜线ToolStripMenuItem.BackgroundImage = null;
			this.正斜线ToolStripMenuItem.Name = "正斜线ToolStripMenuItem";
			this.正斜线ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 反斜线ToolStripMenuItem
			// 
			this.反斜线ToolStripMenuItem.AccessibleDescription = null;
			this.反斜线ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.反斜线ToolStripMenuItem, "反斜线ToolStripMenuItem");
			this.反斜线ToolStripMenuItem.BackgroundImage = null;
			this.反斜线ToolStripMenuItem.Name = "反斜线ToolStripMenuItem";
			this.反斜线ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 内部框线ToolStripMenuItem
			// 
			this.内部框线ToolStripMenuItem.AccessibleDescription = null;
			this.内部框线ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.内部框线ToolStripMenuItem, "内部框线ToolStripMenuItem");
			this.内部框线ToolStripMenuItem.BackgroundImage = null;
			this.内部框线ToolStripMenuItem.Name = "内部框线ToolStripMenuItem";
			this.内部框线ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 外部框线细ToolStripMenuItem
			// 
			this.外部框线细ToolStripMenuItem.AccessibleDescription = null;
			this.外部框线细ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.外部框线细ToolStripMenuItem, "外部框线细ToolStripMenuItem");
			this.外部框线细ToolStripMenuItem.BackgroundImage = null;
			this.外部框线细ToolStripMenuItem.Name = "外部框线细ToolStripMenuItem";
			this.外部框线细ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 外部框线粗ToolStripMenuItem
			// 
			this.外部框线粗ToolStripMenuItem.AccessibleDescription = null;
			this.外部框线粗ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.外部框线粗ToolStripMenuItem, "外部框线粗ToolStripMenuItem");
			this.外部框线粗ToolStripMenuItem.BackgroundImage = null;
			this.外部框线粗ToolStripMenuItem.Name = "外部框线粗ToolStripMenuItem";
			this.外部框线粗ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 全部框线ToolStripMenuItem
			// 
			this.全部框线ToolStripMenuItem.AccessibleDescription = null;
			this.全部框线ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.全部框线ToolStripMenuItem, "全部框线ToolStripMenuItem");
			this.全部框线ToolStripMenuItem.BackgroundImage = null;
			this.全部框线ToolStripMenuItem.Name = "全部框线ToolStripMenuItem";
			this.全部框线ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// letterToolStripMenuItem
			// 
			this.letterToolStripMenuItem.AccessibleDescription = null;
			this.letterToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.letterToolStripMenuItem, "letterToolStripMenuItem");
			this.letterToolStripMenuItem.BackgroundImage = null;
			this.letterToolStripMenuItem.Name = "letterToolStripMenuItem";
			this.letterToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// upperToolStripMenuItem
			// 
			this.upperToolStripMenuItem.AccessibleDescription = null;
			this.upperToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.upperToolStripMenuItem, "upperToolStripMenuItem");
			this.upperToolStripMenuItem.BackgroundImage = null;
			this.upperToolStripMenuItem.Name = "upperToolStripMenuItem";
			this.upperToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// lowerToolStripMenuItem
			// 
			this.lowerToolStripMenuItem.AccessibleDescription = null;
			this.lowerToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.lowerToolStripMenuItem, "lowerToolStripMenuItem");
			this.lowerToolStripMenuItem.BackgroundImage = null;
			this.lowerToolStripMenuItem.Name = "lowerToolStripMenuItem";
			this.lowerToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// digitalToolStripMenuItem
			// 
			this.digitalToolStripMenuItem.AccessibleDescription = null;
			this.digitalToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.digitalToolStripMenuItem, "digitalToolStripMenuItem");
			this.digitalToolStripMenuItem.BackgroundImage = null;
			this.digitalToolStripMenuItem.Name = "digitalToolStripMenuItem";
			this.digitalToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// numericToolStripMenuItem
			// 
			this.numericToolStripMenuItem.AccessibleDescription = null;
			this.numericToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.numericToolStripMenuItem, "numericToolStripMenuItem");
			this.numericToolStripMenuItem.BackgroundImage = null;
			this.numericToolStripMenuItem.Name = "numericToolStripMenuItem";
			this.numericToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// defaultToolStripMenuItem
			// 
			this.defaultToolStripMenuItem.AccessibleDescription = null;
			this.defaultToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.defaultToolStripMenuItem, "defaultToolStripMenuItem");
			this.defaultToolStripMenuItem.BackgroundImage = null;
			this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
			this.defaultToolStripMenuItem.ShortcutKeyDisplayString = null;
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
            this.左对齐ToolStripMenuItem,
            this.顶部左对齐ToolStripMenuItem,
            this.中间左对齐ToolStripMenuItem,
            this.底部左对齐ToolStripMenuItem,
            this.中对齐ToolStripMenuItem,
            this.顶部中对齐ToolStripMenuItem,
            this.中心对齐ToolStripMenuItem,
            this.底部中对齐ToolStripMenuItem,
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
			// 
			// 顶部对齐ToolStripMenuItem
			// 
			this.顶部对齐ToolStripMenuItem.AccessibleDescription = null;
			this.顶部对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.顶部对齐ToolStripMenuItem, "顶部对齐ToolStripMenuItem");
			this.顶部对齐ToolStripMenuItem.BackgroundImage = null;
			this.顶部对齐ToolStripMenuItem.Name = "顶部对齐ToolStripMenuItem";
			this.顶部对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 中间对齐ToolStripMenuItem
			// 
			this.中间对齐ToolStripMenuItem.AccessibleDescription = null;
			this.中间对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.中间对齐ToolStripMenuItem, "中间对齐ToolStripMenuItem");
			this.中间对齐ToolStripMenuItem.BackgroundImage = null;
			this.中间对齐ToolStripMenuItem.Name = "中间对齐ToolStripMenuItem";
			this.中间对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 底部对齐ToolStripMenuItem
			// 
			this.底部对齐ToolStripMenuItem.AccessibleDescription = null;
			this.底部对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.底部对齐ToolStripMenuItem, "底部对齐ToolStripMenuItem");
			this.底部对齐ToolStripMenuItem.BackgroundImage = null;
			this.底部对齐ToolStripMenuItem.Name = "底部对齐ToolStripMenuItem";
			this.底部对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 左对齐ToolStripMenuItem
			// 
			this.左对齐ToolStripMenuItem.AccessibleDescription = null;
			this.左对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.左对齐ToolStripMenuItem, "左对齐ToolStripMenuItem");
			this.左对齐ToolStripMenuItem.BackgroundImage = null;
			this.左对齐ToolStripMenuItem.Name = "左对齐ToolStripMenuItem";
			this.左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 顶部左对齐ToolStripMenuItem
			// 
			this.顶部左对齐ToolStripMenuItem.AccessibleDescription = null;
			this.顶部左对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.顶部左对齐ToolStripMenuItem, "顶部左对齐ToolStripMenuItem");
			this.顶部左对齐ToolStripMenuItem.BackgroundImage = null;
			this.顶部左对齐ToolStripMenuItem.Name = "顶部左对齐ToolStripMenuItem";
			this.顶部左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 中间左对齐ToolStripMenuItem
			// 
			this.中间左对齐ToolStripMenuItem.AccessibleDescription = null;
			this.中间左对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.中间左对齐ToolStripMenuItem, "中间左对齐ToolStripMenuItem");
			this.中间左对齐ToolStripMenuItem.BackgroundImage = null;
			this.中间左对齐ToolStripMenuItem.Name = "中间左对齐ToolStripMenuItem";
			this.中间左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 底部左对齐ToolStripMenuItem
			// 
			this.底部左对齐ToolStripMenuItem.AccessibleDescription = null;
			this.底部左对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.底部左对齐ToolStripMenuItem, "底部左对齐ToolStripMenuItem");
			this.底部左对齐ToolStripMenuItem.BackgroundImage = null;
			this.底部左对齐ToolStripMenuItem.Name = "底部左对齐ToolStripMenuItem";
			this.底部左对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 中对齐ToolStripMenuItem
			// 
			this.中对齐ToolStripMenuItem.AccessibleDescription = null;
			this.中对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.中对齐ToolStripMenuItem, "中对齐ToolStripMenuItem");
			this.中对齐ToolStripMenuItem.BackgroundImage = null;
			this.中对齐ToolStripMenuItem.Name = "中对齐ToolStripMenuItem";
			this.中对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 顶部中对齐ToolStripMenuItem
			// 
			this.顶部中对齐ToolStripMenuItem.AccessibleDescription = null;
			this.顶部中对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.顶部中对齐ToolStripMenuItem, "顶部中对齐ToolStripMenuItem");
			this.顶部中对齐ToolStripMenuItem.BackgroundImage = null;
			this.顶部中对齐ToolStripMenuItem.Name = "顶部中对齐ToolStripMenuItem";
			this.顶部中对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 中心对齐ToolStripMenuItem
			// 
			this.中心对齐ToolStripMenuItem.AccessibleDescription = null;
			this.中心对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.中心对齐ToolStripMenuItem, "中心对齐ToolStripMenuItem");
			this.中心对齐ToolStripMenuItem.BackgroundImage = null;
			this.中心对齐ToolStripMenuItem.Name = "中心对齐ToolStripMenuItem";
			this.中心对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 底部中对齐ToolStripMenuItem
			// 
			this.底部中对齐ToolStripMenuItem.AccessibleDescription = null;
			this.底部中对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.底部中对齐ToolStripMenuItem, "底部中对齐ToolStripMenuItem");
			this.底部中对齐ToolStripMenuItem.BackgroundImage = null;
			this.底部中对齐ToolStripMenuItem.Name = "底部中对齐ToolStripMenuItem";
			this.底部中对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 右对齐ToolStripMenuItem
			// 
			this.右对齐ToolStripMenuItem.AccessibleDescription = null;
			this.右对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.右对齐ToolStripMenuItem, "右对齐ToolStripMenuItem");
			this.右对齐ToolStripMenuItem.BackgroundImage = null;
			this.右对齐ToolStripMenuItem.Name = "右对齐ToolStripMenuItem";
			this.右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 顶部右对齐ToolStripMenuItem
			// 
			this.顶部右对齐ToolStripMenuItem.AccessibleDescription = null;
			this.顶部右对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.顶部右对齐ToolStripMenuItem, "顶部右对齐ToolStripMenuItem");
			this.顶部右对齐ToolStripMenuItem.BackgroundImage = null;
			this.顶部右对齐ToolStripMenuItem.Name = "顶部右对齐ToolStripMenuItem";
			this.顶部右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 中间右对齐ToolStripMenuItem
			// 
			this.中间右对齐ToolStripMenuItem.AccessibleDescription = null;
			this.中间右对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.中间右对齐ToolStripMenuItem, "中间右对齐ToolStripMenuItem");
			this.中间右对齐ToolStripMenuItem.BackgroundImage = null;
			this.中间右对齐ToolStripMenuItem.Name = "中间右对齐ToolStripMenuItem";
			this.中间右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 底部右对齐ToolStripMenuItem
			// 
			this.底部右对齐ToolStripMenuItem.AccessibleDescription = null;
			this.底部右对齐ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.底部右对齐ToolStripMenuItem, "底部右对齐ToolStripMenuItem");
			this.底部右对齐ToolStripMenuItem.BackgroundImage = null;
			this.底部右对齐ToolStripMenuItem.Name = "底部右对齐ToolStripMenuItem";
			this.底部右对齐ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 红ToolStripMenuItem
			// 
			this.红ToolStripMenuItem.AccessibleDescription = null;
			this.红ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.红ToolStripMenuItem, "红ToolStripMenuItem");
			this.红ToolStripMenuItem.BackgroundImage = null;
			this.红ToolStripMenuItem.Name = "红ToolStripMenuItem";
			this.红ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 绿ToolStripMenuItem
			// 
			this.绿ToolStripMenuItem.AccessibleDescription = null;
			this.绿ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.绿ToolStripMenuItem, "绿ToolStripMenuItem");
			this.绿ToolStripMenuItem.BackgroundImage = null;
			this.绿ToolStripMenuItem.Name = "绿ToolStripMenuItem";
			this.绿ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 黄ToolStripMenuItem
			// 
			this.黄ToolStripMenuItem.AccessibleDescription = null;
			this.黄ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.黄ToolStripMenuItem, "黄ToolStripMenuItem");
			this.黄ToolStripMenuItem.BackgroundImage = null;
			this.黄ToolStripMenuItem.Name = "黄ToolStripMenuItem";
			this.黄ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 绿ToolStripMenuItem1
			// 
			this.绿ToolStripMenuItem1.AccessibleDescription = null;
			this.绿ToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.绿ToolStripMenuItem1, "绿ToolStripMenuItem1");
			this.绿ToolStripMenuItem1.BackgroundImage = null;
			this.绿ToolStripMenuItem1.Name = "绿ToolStripMenuItem1";
			this.绿ToolStripMenuItem1.ShortcutKeyDisplayString = null;
			// 
			// 黄ToolStripMenuItem1
			// 
			this.黄ToolStripMenuItem1.AccessibleDescription = null;
			this.黄ToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.黄ToolStripMenuItem1, "黄ToolStripMenuItem1");
			this.黄ToolStripMenuItem1.BackgroundImage = null;
			this.黄ToolStripMenuItem1.Name = "黄ToolStripMenuItem1";
			this.黄ToolStripMenuItem1.ShortcutKeyDisplayString = null;
			// 
			// 黑ToolStripMenuItem
			// 
			this.黑ToolStripMenuItem.AccessibleDescription = null;
			this.黑ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.黑ToolStripMenuItem, "黑ToolStripMenuItem");
			this.黑ToolStripMenuItem.BackgroundImage = null;
			this.黑ToolStripMenuItem.Name = "黑ToolStripMenuItem";
			this.黑ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 取消自动换行ToolStripMenuItem
			// 
			this.取消自动换行ToolStripMenuItem.AccessibleDescription = null;
			this.取消自动换行ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.取消自动换行ToolStripMenuItem, "取消自动换行ToolStripMenuItem");
			this.取消自动换行ToolStripMenuItem.BackgroundImage = null;
			this.取消自动换行ToolStripMenuItem.Name = "取消自动换行ToolStripMenuItem";
			this.取消自动换行ToolStripMenuItem.ShortcutKeyDisplayString = null;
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
			// 
			// 取消单元格只读ToolStripMenuItem
			// 
			this.取消单元格只读ToolStripMenuItem.AccessibleDescription = null;
			this.取消单元格只读ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.取消单元格只读ToolStripMenuItem, "取消单元格只读ToolStripMenuItem");
			this.取消单元格只读ToolStripMenuItem.BackgroundImage = null;
			this.取消单元格只读ToolStripMenuItem.Name = "取消单元格只读ToolStripMenuItem";
			this.取消单元格只读ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.AccessibleDescription = null;
			this.toolStripSeparator7.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// 设置单元格可以打印ToolStripMenuItem
			// 
			this.设置单元格可以打印ToolStripMenuItem.AccessibleDescription = null;
			this.设置单元格可以打印ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.设置单元格可以打印ToolStripMenuItem, "设置单元格可以打印ToolStripMenuItem");
			this.设置单元格可以打印ToolStripMenuItem.BackgroundImage = null;
			this.设置单元格可以打印ToolStripMenuItem.Name = "设置单元格可以打印ToolStripMenuItem";
			this.设置单元格可以打印ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// 设置单元格不可打印ToolStripMenuItem
			// 
			this.设置单元格不可打印ToolStripMenuItem.AccessibleDescription = null;
			this.设置单元格不可打印ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.设置单元格不可打印ToolStripMenuItem, "设置单元格不可打印ToolStripMenuItem");
			this.设置单元格不可打印ToolStripMenuItem.BackgroundImage = null;
			this.设置单元格不可打印ToolStripMenuItem.Name = "设置单元格不可打印ToolStripMenuItem";
			this.设置单元格不可打印ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.AccessibleDescription = null;
			this.toolStripSeparator8.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// 表格属性ToolStripMenuItem
			// 
			this.表格属性ToolStripMenuItem.AccessibleDescription = null;
			this.表格属性ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.表格属性ToolStripMenuItem, "表格属性ToolStripMenuItem");
			this.表格属性ToolStripMenuItem.BackgroundImage = null;
			this.表格属性ToolStripMenuItem.Name = "表格属性ToolStripMenuItem";
			this.表格属性ToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// SelectIndex
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.comboBox1);
			this.Font = null;
			this.Icon = null;
			this.Name = "SelectIndex";
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void button1_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void button2_Click(object sender, System.EventArgs e) {
			SelectedIndex = -1;
			Close();
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SelectedIndex = comboBox1.SelectedIndex;
		}
		#endregion

        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 剪切ToolStripMenuItem;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem splitGridToolStripMenuItem;
        private ToolStripMenuItem 取消合并单元格ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 清除ToolStripMenuItem;
        private ToolStripMenuItem 清除内容ToolStripMenuItem;
        private ToolStripMenuItem 清除格式ToolStripMenuItem;
        private ToolStripMenuItem 清除格式ToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 插入行ToolStripMenuItem;
        private ToolStripMenuItem 插入列ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private ToolStripMenuItem 删除列ToolStripMenuItem;
        private ToolStripMenuItem 属性ToolStripMenuItem;
        private ToolStripMenuItem 边框ToolStripMenuItem;
        private ToolStripMenuItem 无边框ToolStripMenuItem;
        private ToolStripMenuItem 左边框ToolStripMenuItem;
        private ToolStripMenuItem 右边框ToolStripMenuItem;
        private ToolStripMenuItem 上边框ToolStripMenuItem;
        private ToolStripMenuItem 下边框ToolStripMenuItem;
        private ToolStripMenuItem 正斜线ToolStripMenuItem;
        private ToolStripMenuItem 反斜线ToolStripMenuItem;
        private ToolStripMenuItem 内部框线ToolStripMenuItem;
        private ToolStripMenuItem 外部框线细ToolStripMenuItem;
        private ToolStripMenuItem 外部框线粗ToolStripMenuItem;
        private ToolStripMenuItem 全部框线ToolStripMenuItem;
        private ToolStripMenuItem maskToolStripMenuItem;
        private ToolStripMenuItem noneToolStripMenuItem;
        private ToolStripMenuItem letterToolStripMenuItem;
        private ToolStripMenuItem upperToolStripMenuItem;
        private ToolStripMenuItem lowerToolStripMenuItem;
        private ToolStripMenuItem digitalToolStripMenuItem;
        private ToolStripMenuItem numericToolStripMenuItem;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private ToolStripMenuItem 对齐方式ToolStripMenuItem;
        private ToolStripMenuItem 常规ToolStripMenuItem;
        private ToolStripMenuItem 顶部对齐ToolStripMenuItem;
        private ToolStripMenuItem 中间对齐ToolStripMenuItem;
        private ToolStripMenuItem 底部对齐ToolStripMenuItem;
        private ToolStripMenuItem 左对齐ToolStripMenuItem;
        private ToolStripMenuItem 顶部左对齐ToolStripMenuItem;
        private ToolStripMenuItem 中间左对齐ToolStripMenuItem;
        private ToolStripMenuItem 底部左对齐ToolStripMenuItem;
        private ToolStripMenuItem 中对齐ToolStripMenuItem;
        private ToolStripMenuItem 顶部中对齐ToolStripMenuItem;
        private ToolStripMenuItem 中心对齐ToolStripMenuItem;
        private ToolStripMenuItem 底部中对齐ToolStripMenuItem;
        private ToolStripMenuItem 右对齐ToolStripMenuItem;
        private ToolStripMenuItem 顶部右对齐ToolStripMenuItem;
        private ToolStripMenuItem 中间右对齐ToolStripMenuItem;
        private ToolStripMenuItem 底部右对齐ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 红ToolStripMenuItem;
        private ToolStripMenuItem 绿ToolStripMenuItem;
        private ToolStripMenuItem 黄ToolStripMenuItem;
        private ToolStripMenuItem 背景颜色ToolStripMenuItem;
        private ToolStripMenuItem 红ToolStripMenuItem1;
        private ToolStripMenuItem 绿ToolStripMenuItem1;
        private ToolStripMenuItem 黄ToolStripMenuItem1;
        private ToolStripMenuItem 黑ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 设置自动换行ToolStripMenuItem;
        private ToolStripMenuItem 取消自动换行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 设置单元格只读ToolStripMenuItem;
        private ToolStripMenuItem 取消单元格只读ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 设置单元格可以打印ToolStripMenuItem;
        private ToolStripMenuItem 设置单元格不可打印ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 表格属性ToolStripMenuItem;
	}
}
