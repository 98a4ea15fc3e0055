/*
 * Runs a Minesweeper-style game on a square grid of buttons laid over button_base. restart and
 * create_buttons build a fresh grid of the chosen size. The first cell click places bombs away
 * from that cell and fills in neighbour counts, and later clicks reveal cells or flood-fill empty
 * areas. State lives in the shared arrays mang and mark plus size, and timer1_Tick drives the
 * clock display and the win check while is_dem_nguoc is true. Winning and losing both reveal the
 * whole board and increment per-size counters in the application settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WF_Game_Mines
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pixel origin of the grid, copied from button_base in Form1_Load; index i maps to X and j
        /// to Y.
        /// </summary>
        int i_base, j_base;
        Random random = new Random();
        /// <summary>
        /// size is the current grid side, and old_size is the side of the grid still on screen, so
        /// create_buttons knows how many buttons to dispose. Both start at 0, which create_buttons
        /// turns into 8.
        /// </summary>
        int old_size = 0, size = 0;
        Button[,] buttons;
        /// <summary>
        /// Gap between buttons in pixels.
        /// </summary>
        int kc_min = 0;
        int i_start, j_start;
        /// <summary>
        /// mang holds -1 for a bomb and otherwise the count of bombs among the eight neighbours;
        /// mark holds 1 for a revealed cell. Both are 100 by 100, larger than any size offered, and
        /// only the top-left size by size corner is used.
        /// </summary>
        int[,] mang = new int[100, 100];
        int[,] mark = new int[100, 100];
        int num_bomb = 8;
        /// <summary>
        /// Paired neighbour offsets: index k in both arrays gives one of the eight neighbours, and
        /// k = 1, 3, 4 and 6 are the four that share an edge.
        /// </summary>
        int[] d_i = { -1, -1, -1, 0, 0, 1, 1, 1 };
        int[] d_j = { -1, 0, 1, -1, 1, -1, 0, 1 };
        /// <summary>
        /// True from the first click of a game until a win or loss. The timer only updates labels
        /// while it is set, and a click while it is false with no result label showing starts a new
        /// board.
        /// </summary>
        bool is_dem_nguoc = false;
        /// <summary>
        /// Seconds since midnight at the first click, from get_time_now.
        /// </summary>
        int time_start = 0;
        int num_move = 0;
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Only the origin is recorded here; no grid exists until restart runs from Restart or
            // a size change.
            i_base = button_base.Location.X;
            j_base = button_base.Location.Y;
        }

        private void restart()
        {
            // Board contents are not generated here; bombs are placed on the first click so that
            // click lands on a safe cell.
            create_buttons();
            is_dem_nguoc = false;
            num_move = 0;
            label_time_countdown.Text = "00:00";
            label_move.Text = "0";
            label_win.Visible = false;
            label_lose.Visible = false;
        }

        private void create_buttons()
        {
            // Disposes the previous grid before building the new one, along with the Font made for
            // each button.
            for (int i = 0; i < old_size; i++)
                for (int j = 0; j < old_size; j++)
                {
                    buttons[i, j].Font.Dispose();
                    buttons[i, j].Dispose();
                }

            if (size == 0) size = 8;
            old_size = size;
            buttons = new Button[size, size];
            kc_min = 0;

            // Button side from the base width. With a 472-pixel base and no gap, size 8 gives 59,
            // 10 gives 47 and 16 gives 29 pixels, and the font is a third of that, e.g. 19 for
            // size 8.
            int w = (button_base.Size.Width - kc_min * (size - 1)) / size;

            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    Button b = new Button();
                    b.Location = new Point(i_base + i * (w + kc_min), j_base + j * (w + kc_min));
                    b.Width = b.Height = w;
                    b.Font = new Font("Microsoft Sans Serif", w / 3, FontStyle.Bold);
                    b.BackgroundImageLayout = ImageLayout.Stretch;
                    Controls.Add(b);
                    b.Click += One_button_clicked;
                    buttons[i, j] = b;
                    // Keeps both base buttons behind every grid button so they act as the board's
                    // background and frame.
                    button_base.SendToBack();
                    button_base_2.SendToBack();
                }
            }
        }

        private void One_button_clicked(object sender, EventArgs e)
        {
            // Finds the clicked button by scanning the grid; the scan continues after a match.
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    if (sender.Equals(buttons[i, j]))
                    {
                        // First click of a new game: the clicked cell becomes the safe centre for
                        // create_bomb, then counts are filled in and the clock starts. Because its
                        // 3x3 neighbourhood holds no bomb, that cell's count is 0 and it
                        // flood-fills.
                        if (is_dem_nguoc == false && label_lose.Visible == false && label_win.Visible == false)
                        {
                            i_start = i; j_start = j;

                            create_bomb();
                            count_bomb_around();
                            time_start = get_time_now();
                            is_dem_nguoc = true;
                        }

                        // A cell that is already revealed does not count as a move, and a won or
                        // lost board takes no more clicks until Restart.
                        if (mark[i, j] == 1 || label_win.Visible || label_lose.Visible) continue;
                        num_move++;
                        // A bomb ends the game, a number shows its count, and a zero opens the
                        // connected empty area.
                        if (mang[i, j] == -1)
                        {
                            lose();
                        }
                        else if (mang[i, j] > 0)
                        {
                            buttons[i, j].Text = mang[i, j].ToString();
                            buttons[i, j].BackgroundImage = Properties.Resources.frame;
                        }
                        else if (mang[i, j] == 0)
                            tim_va_xoa_empty_buttons(i, j, false);

                        // Set after the branches so tim_va_xoa_empty_buttons, which sets mark
                        // itself for zero cells, sees the cell as unrevealed on entry.
                        mark[i, j] = 1;
                    }
                }

            }

        }

        /// <summary>
        /// Recursive reveal. A numbered cell that is not yet revealed is shown and stops the
        /// spread. An unrevealed zero cell reached along an edge is marked, shown as grass and
        /// visits all eight neighbours. Neighbours reached diagonally get the is_di_theo_duong_cheo
        /// flag, so they are revealed only if numbered, and empty areas spread only through
        /// edge-sharing cells. Recursion depth can reach the cell count, 256 on a 16 by 16 board.
        /// </summary>
        private void tim_va_xoa_empty_buttons(int _i, int _j, bool is_di_theo_duong_cheo)
        {
            if (_i < 0 || _i >= size || _j < 0 || _j >= size) return;
            if (mang[_i, _j] > 0 && mark[_i, _j] != 1)
            {
                buttons[_i, _j].Text = mang[_i, _j].ToString();
                buttons[_i, _j].BackgroundImage = Properties.Resources.frame;
                mark[_i, _j] = 1;
                return;
            }
            else
            {
                // Stops on bombs, already revealed cells and zero cells reached diagonally.
                if ((mang[_i, _j] != 0 || mark[_i, _j] == 1) | is_di_theo_duong_cheo) return;

                // Marking before recursing keeps the walk from revisiting this cell.
                mark[_i, _j] = 1;
                buttons[_i, _j].BackgroundImage = Properties.Resources.grass;

                for (int k = 0; k < 8; k++)
                {
                    if (k == 1 || k == 3 || k == 4 || k == 6)
                        tim_va_xoa_empty_buttons(_i + d_i[k], _j + d_j[k], false);
                    else tim_va_xoa_empty_buttons(_i + d_i[k], _j + d_j[k], true);
                }
            }

        }

        private void count_bomb_around()
        {
            // For each non-bomb cell, counts bombs among the in-bounds neighbours, so a corner
            // cell checks only three. Bomb cells keep -1.
            int x, y, d = 0;
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                {
                    if (mang[i, j] == -1) continue;
                    d = 0;
                    for (int k = 0; k < 8; k++)
                    {
                        x = i + d_i[k];
                        y = j + d_j[k];
                        if (x >= 0 && x < size && y >= 0 && y < size)
                        {
                            if (mang[x, y] == -1) d++;
                        }
                    }
                    mang[i, j] = d;
                }
        }




        private void create_bomb()
        {
            // Clears the whole 100 by 100 arrays, not just the board, so no value from a larger
            // earlier board remains.
            for (int i = 0; i < 100; i++)
                for (int j = 0; j < 100; j++)
                {
                    mang[i, j] = 0;
                    mark[i, j] = 0;
                }
            // The upper bound of Random.Next is exclusive, so size 8 gives 10 to 13 bombs and size
            // 16 gives 18 to 21.
            num_bomb = random.Next(size + 2, size + 6);
            for (int i = 0; i < num_bomb; i++)
            {
                int x = random.Next(0, size);
                int y = random.Next(0, size);
                // Redraws on a duplicate or on a cell inside the 3x3 around the first click. The
                // i-- keeps the loop running until num_bomb distinct bombs are placed; an 8 by 8
                // board still has 55 eligible cells.
                if (mang[x, y] == -1 || (Math.Abs(x - i_start) <= 1 && Math.Abs(y - j_start) <= 1))
                {
                    i--;
                    continue;
                }
                mang[x, y] = -1;
            }
        }

        private void button_restart_Click(object sender, EventArgs e)
        {
            restart();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (is_dem_nguoc)
            {
                // Splits the elapsed seconds into mm:ss with zero padding. For example, 75 seconds
                // gives "01:15". A game that crosses midnight wraps round the day.
                int time = (get_time_now() - time_start + 86400) % 86400;
                string s = "";
                if (time / 60 < 10) s += "0" + (time / 60).ToString() + ":";
                else s += (time / 60).ToString() + ":";

                if (time % 60 < 10) s += "0" + (time % 60).ToString();
                else s += (time % 60).ToString();
                label_time_countdown.Text = s;
                // The move count on screen refreshes only here, so it trails a click by up to one
                // 200 ms tick.
                label_move.Text = num_move.ToString();
                // A win is detected here rather than on the click, so the result appears on the
                // next tick.
                if (check_win())
                {
                    win();
                }
            }

        }

        private int get_time_now()
        {
            // Seconds since local midnight. Elapsed time is the difference of two of these.
            return DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
        }

        /// <summary>
        /// Highlights one random unrevealed non-bomb cell, giving up after 301 misses; the green
        /// colour stays on the button.
        /// </summary>
        private void button_hint_Click(object sender, EventArgs e)
        {
            if (check_win()) return;
            if (label_win.Visible || label_lose.Visible) return;
            int count = 0;
            while (true)
            {
                int x = random.Next(0, size);
                int y = random.Next(0, size);
                if (mang[x, y] != -1 && mark[x, y] == 0)
                {
                    buttons[x, y].BackColor = Color.SeaGreen;
                    break;
                }
                count++;
                if (count > 300) break;
            }

        }

        private bool check_win()
        {
            // Won when every cell is a bomb or revealed; for example, 8 by 8 with 10 bombs needs
            // 54 revealed cells.
            int count = 0;
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                {
                    if (mang[i, j] == -1 || mark[i, j] == 1) count++;
                }
            if (count == size * size) return true;
            else return false;
        }

        private void win()
        {
            label_win.Visible = true;
            hien_toan_bo_bang();
            is_dem_nguoc = false;
            // Settings counters keyed by board size are incremented and saved at once, so the
            // "count_" totals of wins persist between runs.
            if (size == 8) Properties.Settings.Default["count_8"] = (int)Properties.Settings.Default["count_8"] + 1;
            else if (size == 10) Properties.Settings.Default["count_10"] = (int)Properties.Settings.Default["count_10"] + 1;
            else if (size == 16) Properties.Settings.Default["count_16"] = (int)Properties.Settings.Default["count_16"] + 1;
            Properties.Settings.Default.Save();
        }

        private void lose()
        {
            label_lose.Visible = true;
            hien_toan_bo_bang();
            is_dem_nguoc = false;
            // Same scheme with "lose_" keys for losses.
            if (size == 8) Properties.Settings.Default["lose_8"] = (int)Properties.Settings.Default["lose_8"] + 1;
            else if (size == 10) Properties.Settings.Default["lose_10"] = (int)Properties.Settings.Default["lose_10"] + 1;
            else if (size == 16) Properties.Settings.Default["lose_16"] = (int)Properties.Settings.Default["lose_16"] + 1;
            Properties.Settings.Default.Save();
        }

        private void hien_toan_bo_bang()
        {
            // Clearing is_dem_nguoc stops the timer from changing the labels.
            is_dem_nguoc = false;
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                {
                    // Shows every cell without touching mark; the visible result label is what
                    // blocks further clicks.
                    if (mang[i, j] == -1)
                    {
                        buttons[i, j].BackgroundImage = Properties.Resources.boom;
                    }
                    else if (mang[i, j] > 0)
                    {
                        buttons[i, j].Text = mang[i, j].ToString();
                        buttons[i, j].BackgroundImage = Properties.Resources.frame;
                    }
                    else
                    {
                        buttons[i, j].BackgroundImage = Properties.Resources.grass;
                    }
                }
        }

        private void radioButton_8x8_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a radio button also fires CheckedChanged, so only the newly checked one
            // acts.
            if (radioButton_8x8.Checked == false) return;
            radioButton_16x16.Checked = false;
            radioButton_10x10.Checked = false;
            // old_size takes the side of the grid on screen before size changes, so create_buttons
            // disposes the right number of buttons.
            old_size = size;
            size = 8;
            restart();
        }

        private void radioButton_16x16_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_16x16.Checked == false) return;
            radioButton_8x8.Checked = false;
            radioButton_10x10.Checked = false;
            old_size = size;
            size = 16;
            restart();
        }

        private void radioButton_10x10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_10x10.Checked == false) return;
            radioButton_8x8.Checked = false;
            radioButton_16x16.Checked = false;
            old_size = size;
            size = 10;
            restart();
        }

        private void button_about_Click(object sender, EventArgs e)
        {
            // Each click opens a new, modeless window.
            about a = new about();
            a.Show();
        }

        private void button_high_score_Click(object sender, EventArgs e)
        {
            high_scores hs = new high_scores();
            hs.Show();
        }

    }
}
