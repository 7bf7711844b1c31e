/*
 * Shows a modal pick-one-from-a-list dialog; the combo box handler copies each selection into
 * SelectedIndex, which GetIndex returns after ShowDialog, with button2 forcing -1.
 */
namespace LedControlSystem
{
	using System.Windows.Forms;
	
	public partial class SelectIndex : Form
	{
		int SelectedIndex = 0;

		public SelectIndex(string Titel, string SelectPrompt, System.Collections.Generic.List<string> SelectList)
		{
			InitializeComponent();
			// Add any constructor code after InitializeComponent call
			this.Text = Titel;
			this.label1.Text = SelectPrompt;
			for (int n = 0; n < SelectList.Count; n++){
				this.comboBox1.Items.Add(SelectList[n]);
			}
			// This raises SelectedIndexChanged, which syncs the field. It throws if SelectList is
			// empty.
			this.comboBox1.SelectedIndex = 0;
		}
		
		public int GetIndex()
		{
			this.ShowDialog();
			// Cancel sets this to -1.
			return SelectedIndex;
		}
	}
}
