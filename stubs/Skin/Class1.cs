// Stand-in for the outside skin library that mainForm calls as SkinClass.Skin(this) after
// InitializeComponent. The library is not available; this stand-in leaves the form's own look.
using System.Windows.Forms;

namespace LedControlSystem
{
    public class Class1
    {
        public void Skin(Form form)
        {
        }
    }
}
