// Stand-in for the Krypton toolkit's ComponentFactory.Krypton.Navigator namespace: the one
// page type the sales screen creates, drawn as a plain panel.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Navigator
{
    public class KryptonPage : Panel, ISupportInitialize
    {
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
