/*
 * Shows win and loss counts for each board size. The designer must build the six labels before the
 * constructor fills them, because they are null until InitializeComponent runs. Values come from
 * the application settings, read once when the window opens.
 */
using System.Windows.Forms;

namespace WF_Game_Mines
{
    public partial class high_scores : Form
    {
        public high_scores()
        {
            InitializeComponent();
            label_count_8.Text = "8 x 8 wins: " + Properties.Settings.Default.count_8;
            label_lose_8.Text = "8 x 8 losses: " + Properties.Settings.Default.lose_8;
            label_count_10.Text = "10 x 10 wins: " + Properties.Settings.Default.count_10;
            label_lose_10.Text = "10 x 10 losses: " + Properties.Settings.Default.lose_10;
            label_count_16.Text = "16 x 16 wins: " + Properties.Settings.Default.count_16;
            label_lose_16.Text = "16 x 16 losses: " + Properties.Settings.Default.lose_16;
        }
    }
}
