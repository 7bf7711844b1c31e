/*
 * Edits custom border patterns held in a LedEdgesList, where each new pattern is 32 pixels wide
 * and 1 to 8 rows high. CustomEdges loads the list from a binary-serialized file, shows the dialog
 * modally, and writes the list back only on OK. Each list item is owner-drawn as a doubled
 * thumbnail with its height. The selected pattern appears as 10-pixel cells that the mouse paints
 * directly, and the height box resizes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LedControl;

namespace LedControlSystem
{
    /// <summary>
    /// 自定义边框: 编辑 32×h(h≤8)的边框图案，确定时保存到自定义边框文件(序列化的 LedEdgesList)
    /// </summary>
    public class CustomEdgesForm : Form
    {
        /// <summary>
        /// This is the grid cell size in pixels. Each cell fills Cell-1 pixels plus a 1-pixel gap,
        /// so a 32x8 grid needs 321x81.
        /// </summary>
        private const int Cell = 10;
        private mainForm mf;
        private ListBox EdgesListBox;
        private PictureBox EditPictureBox;
        private Label label1;
        private Label label2;
        private NumericUpDown HeightUpDown;
        private ComboBox ColorBox;
        private Button AddButton;
        private Button DeleteButton;
        private Button OkButton;
        private Button CancelBtn;
        private LedEdgesList edges = new LedEdgesList();
        /// <summary>
        /// This array is indexed by ColorBox.SelectedIndex, so its order must match the
        /// ColorBox.Items0..3 resource strings.
        /// </summary>
        private static readonly Color[] Colors = { Color.Red, Color.Green, Color.Yellow, Color.Black };

        public CustomEdgesForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            EdgesListBox = new ListBox { Name = "EdgesListBox", Location = new Point(12, 12), Size = new Size(110, 190), DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 20 };
            EditPictureBox = new PictureBox { Name = "EditPictureBox", Location = new Point(132, 12), Size = new Size(32 * Cell + 1, 8 * Cell + 1), BackColor = Color.DimGray };
            label1 = new Label { Name = "label1", Location = new Point(132, 108), AutoSize = true };
            HeightUpDown = new NumericUpDown { Name = "HeightUpDown", Location = new Point(200, 105), Width = 50, Minimum = 1, Maximum = 8, Value = 1 };
            label2 = new Label { Name = "label2", Location = new Point(270, 108), AutoSize = true };
            ColorBox = new ComboBox { Name = "ColorBox", Location = new Point(330, 105), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            AddButton = new Button { Name = "AddButton", Location = new Point(132, 140), Size = new Size(75, 25) };
            DeleteButton = new Button { Name = "DeleteButton", Location = new Point(213, 140), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { EdgesListBox, EditPictureBox, label1, HeightUpDown, label2, ColorBox, AddButton, DeleteButton });
            DialogHelper.Setup(this, new Size(466, 214), out OkButton, out CancelBtn);
            OkButton.DialogResult = DialogResult.OK;
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(CustomEdgesForm));
            for (int i = 0; i < Colors.Length; i++) ColorBox.Items.Add(res.GetString("ColorBox.Items" + i));
            ColorBox.SelectedIndex = 0;
            EdgesListBox.DrawItem += new DrawItemEventHandler(EdgesListBox_DrawItem);
            EdgesListBox.SelectedIndexChanged += new EventHandler(EdgesListBox_SelectedIndexChanged);
            EditPictureBox.Paint += new PaintEventHandler(EditPictureBox_Paint);
            EditPictureBox.MouseDown += new MouseEventHandler(EditPictureBox_Mouse);
            EditPictureBox.MouseMove += new MouseEventHandler(EditPictureBox_Mouse);
            HeightUpDown.ValueChanged += new EventHandler(HeightUpDown_ValueChanged);
            AddButton.Click += new EventHandler(AddButton_Click);
            DeleteButton.Click += new EventHandler(DeleteButton_Click);
        }

        /// <summary>
        /// 读入 dataParentDir 下的自定义边框文件供编辑，确定时写回
        /// </summary>
        public void CustomEdges(string dataParentDir)
        {
            // 文件名与 LedInformation.LedCustomEdgesFile 相同，放在给定目录下
            string file = dataParentDir + LedInformation.LedCustomEdgesFile.Substring(LedInformation.LedFolder.Length);
            // A missing or unreadable file leaves the list empty, and OK then creates the file.
            // The path keeps the part of LedCustomEdgesFile after LedFolder and places it under
            // dataParentDir.
            if (File.Exists(file))
            {
                try
                {
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                        edges = (LedEdgesList)new BinaryFormatter().Deserialize(fs);
                }
                catch { }
            }
            // List items are only indices, and drawing reads each bitmap from edges by index, so
            // the item count must track edges.Count.
            for (int i = 0; i < edges.Count; i++) EdgesListBox.Items.Add(i);
            if (edges.Count > 0) EdgesListBox.SelectedIndex = 0;
            UpdateButtons();
            if (ShowDialog() != DialogResult.OK) return;
            using (FileStream fs = new FileStream(file, FileMode.Create))
                new BinaryFormatter().Serialize(fs, edges);
        }

        private Bitmap Current
        {
            get { return EdgesListBox.SelectedIndex < 0 ? null : edges[EdgesListBox.SelectedIndex].Bmp; }
        }

        private void UpdateButtons()
        {
            DeleteButton.Enabled = HeightUpDown.Enabled = Current != null;
            EditPictureBox.Invalidate();
        }

        private void EdgesListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= edges.Count) return;
            Bitmap b = edges[e.Index].Bmp;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            // The thumbnail is 64 wide, twice a 32-wide pattern, with its height doubled too.
            // Nearest-neighbor interpolation keeps the pixels sharp.
            e.Graphics.DrawImage(b, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 64, b.Height * 2));
            e.Graphics.DrawString(b.Height.ToString(), e.Font, Brushes.Black, e.Bounds.Left + 72, e.Bounds.Top + 2);
            e.DrawFocusRectangle();
        }

        private void EdgesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, but the handler returns early when the height
            // already matches.
            if (Current != null) HeightUpDown.Value = Current.Height;
            UpdateButtons();
        }

        private void EditPictureBox_Paint(object sender, PaintEventArgs e)
        {
            Bitmap b = Current;
            if (b == null) return;
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                    using (SolidBrush br = new SolidBrush(b.GetPixel(x, y)))
                        e.Graphics.FillRectangle(br, x * Cell + 1, y * Cell + 1, Cell - 1, Cell - 1);
        }

        //左键按所选颜色画点，右键擦除(黑色)
        private void EditPictureBox_Mouse(object sender, MouseEventArgs e)
        {
            Bitmap b = Current;
            // Cells come from the mouse position, so X 57 gives column 5. MouseMove with a held
            // button lets a drag paint a line, and moves without a button fall through to return.
            int x = e.X / Cell, y = e.Y / Cell;
            if (b == null || x >= b.Width || y >= b.Height || x < 0 || y < 0) return;
            if (e.Button == MouseButtons.Left) b.SetPixel(x, y, Colors[ColorBox.SelectedIndex]);
            else if (e.Button == MouseButtons.Right) b.SetPixel(x, y, Color.Black);
            else return;
            EditPictureBox.Invalidate();
            EdgesListBox.Invalidate();
        }

        //改变高度: 保留原有的行，新增的行为黑色
        private void HeightUpDown_ValueChanged(object sender, EventArgs e)
        {
            Bitmap old = Current;
            int h = (int)HeightUpDown.Value;
            if (old == null || old.Height == h) return;
            Bitmap b = NewEdge(h);
            using (Graphics g = Graphics.FromImage(b))
                g.DrawImageUnscaledAndClipped(old, new Rectangle(0, 0, 32, h));
            // The entry is replaced before the old bitmap is disposed, so Current never returns a
            // disposed bitmap.
            edges[EdgesListBox.SelectedIndex] = new LedEdges(b);
            old.Dispose();
            EdgesListBox.Refresh();
            EditPictureBox.Invalidate();
        }

        private static Bitmap NewEdge(int h)
        {
            Bitmap b = new Bitmap(32, h);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Black);
            return b;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            edges.Add(NewEdge((int)HeightUpDown.Value));
            EdgesListBox.Items.Add(edges.Count - 1);
            EdgesListBox.SelectedIndex = edges.Count - 1;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            int i = EdgesListBox.SelectedIndex;
            if (i < 0) return;
            Current.Dispose();
            edges.RemoveAt(i);
            // Removing the last item is enough because items are indices. For example, deleting
            // index 1 of 3 leaves items 0 and 1, and item 1 now shows the former third pattern.
            EdgesListBox.Items.RemoveAt(EdgesListBox.Items.Count - 1);
            // After the final delete this sets -1, which clears the selection.
            EdgesListBox.SelectedIndex = Math.Min(i, edges.Count - 1);
            EdgesListBox.Refresh();
            UpdateButtons();
        }
    }
}
