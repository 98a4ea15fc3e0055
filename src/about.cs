/*
 * Shows the About dialog, whose layout comes entirely from its designer code.
 */
using System.Windows.Forms;

namespace WF_Game_Mines
{
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();
        }
    }
}
