/*
 * xUnit tests play a shown Form1 through PerformClick on its controls and check the results
 * against private fields read by reflection. xUnit builds a new class instance for each test, so
 * every test starts with its own window, and Dispose closes whatever the test opened. Tests run
 * one at a time because they share Application.OpenForms and the settings counters. Checks that
 * depend on the form's timer pump the message loop until the expected label change appears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WF_Game_Mines.Tests
{
    /// <summary>
    /// Drives Form1 as Program starts it: the window is shown and played through its own controls.
    /// The board's hidden state (mines, opened cells) is read by reflection.
    /// </summary>
    public class GameTests : IDisposable
    {
        readonly Form1 form = new Form1();

        public GameTests()
        {
            // Showing the form and running DoEvents lets its load and layout work finish before
            // the first click.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Closes the History and About windows a test opened; ToList copies the list first,
            // since closing a form changes OpenForms during enumeration.
            foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) other.Close();
            form.Dispose();
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name matches no control or more
        /// than one.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();
        /// <summary>
        /// Reads a private instance field; a misspelled name makes GetField return null, so
        /// GetValue throws.
        /// </summary>
        T Field<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        /// <summary>
        /// Read again on each use because a restart or size change replaces the array and disposes
        /// the old buttons.
        /// </summary>
        Button[,] Cells => Field<Button[,]>("buttons");
        int[,] Board => Field<int[,]>("mang");
        int[,] Opened => Field<int[,]>("mark");
        Label Moves => Find<Label>("label_move");

        /// <summary>
        /// Yields all size × size coordinates, with X as the first array index.
        /// </summary>
        IEnumerable<Point> AllCells(int size) =>
            Enumerable.Range(0, size).SelectMany(i => Enumerable.Range(0, size).Select(j => new Point(i, j)));

        /// <summary>
        /// Only the top-left pixel is compared, so this can tell apart only images whose corner
        /// pixels differ.
        /// </summary>
        static bool Shows(Button cell, Bitmap art) =>
            cell.BackgroundImage != null && ((Bitmap)cell.BackgroundImage).GetPixel(0, 0) == art.GetPixel(0, 0);

        /// <summary>
        /// Restarting first gives a fresh, mine-free grid; the first cell click is what lays the
        /// mines.
        /// </summary>
        void StartGame(int i, int j)
        {
            Find<Button>("button_restart").PerformClick();
            Cells[i, j].PerformClick();
        }

        void ClickMine()
        {
            // Assumes an 8 × 8 board that already has mines, which means StartGame has run; First
            // throws if no cell holds -1.
            Point mine = AllCells(8).First(p => Board[p.X, p.Y] == -1);
            Cells[mine.X, mine.Y].PerformClick();
        }

        void ClickEveryCell()
        {
            foreach (Button cell in Cells) cell.PerformClick();
        }

        // Lets the 200 ms timer tick until the condition holds, five seconds at the most.
        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            // A timeout returns quietly, and the caller's next Assert reports the failure.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Opens the History window and reads the number after the label's last space, so "8 x 8
        /// losses: 3" gives 3. It then closes the window.
        /// </summary>
        int History(string label)
        {
            Find<Button>("button_high_score").PerformClick();
            high_scores history = Application.OpenForms.OfType<high_scores>().Last();
            int count = int.Parse(history.Controls[label].Text.Split(' ').Last());
            history.Close();
            return count;
        }

        void AssertBoardShown()
        {
            foreach (Point p in AllCells(8))
            {
                // Every cell must show its final art: boom for a mine, frame for a number and
                // grass for an empty cell.
                Bitmap art = Board[p.X, p.Y] == -1 ? Properties.Resources.boom
                    : Board[p.X, p.Y] > 0 ? Properties.Resources.frame : Properties.Resources.grass;
                Assert.True(Shows(Cells[p.X, p.Y], art), "cell " + p);
            }
        }

        [Fact]
        public void StartShowsTheMinesWindow()
        {
            Assert.Equal("Mines", form.Text);
            Assert.NotNull(form.Icon);
            foreach (string name in new[] { "button_restart", "button_hint", "button_high_score", "button_about",
                "radioButton_8x8", "radioButton_10x10", "radioButton_16x16", "label_time_countdown", "label_move" })
                Assert.True(Find<Control>(name).Visible, name);
        }

        [Fact]
        public void RestartAfterALossLaysAFreshGrid()
        {
            StartGame(3, 3);
            ClickMine();
            // The old array is kept so the test can check that restarting disposed its buttons.
            Button[,] old = Cells;

            Find<Button>("button_restart").PerformClick();

            Assert.Equal(new[] { 8, 8 }, new[] { Cells.GetLength(0), Cells.GetLength(1) });
            Assert.True(old[0, 0].IsDisposed);
            Assert.All(Cells.Cast<Button>(), b => Assert.Null(b.BackgroundImage));
            Assert.Equal("00:00", Find<Label>("label_time_countdown").Text);
            Assert.Equal("0", Moves.Text);
            Assert.False(Find<Label>("label_win").Visible);
            Assert.False(Find<Label>("label_lose").Visible);
        }

        [Fact]
        public void EachSizeChoiceReplacesTheGrid()
        {
            // The loop ends on 8, so the later tests in the same instance are unaffected, and each
            // switch also checks that the old cells were removed.
            foreach (int size in new[] { 16, 10, 8 })
            {
                Find<RadioButton>("radioButton_" + size + "x" + size).PerformClick();
                Assert.Equal(size, Cells.GetLength(0));
                // Only the new cells and the two backdrop buttons stay on the form.
                Assert.Equal(size * size + 2, form.Controls.OfType<Button>().Count());
            }
        }

        [Fact]
        public void FirstClickOpensAnEmptyAreaWithNumbersAround()
        {
            StartGame(3, 3);

            Assert.True(Shows(Cells[3, 3], Properties.Resources.grass));
            List<Point> numbers = AllCells(8).Where(p => Opened[p.X, p.Y] == 1 && Board[p.X, p.Y] > 0).ToList();
            Assert.NotEmpty(numbers);
            foreach (Point p in numbers)
            {
                Assert.Equal(Board[p.X, p.Y].ToString(), Cells[p.X, p.Y].Text);
                Assert.True(Shows(Cells[p.X, p.Y], Properties.Resources.frame));
            }
        }

        [Fact]
        public void FirstClickLaysSizePlus2To5MinesAwayFromIt()
        {
            var random = new Random();
            // Thirty random first clicks: mine counts must fall in 10 to 13, which is 8 plus 2 to
            // 5, and no mine may lie in the 3 × 3 block around the click.
            for (int game = 0; game < 30; game++)
            {
                int i = random.Next(8), j = random.Next(8);
                StartGame(i, j);
                int mines = AllCells(8).Count(p => Board[p.X, p.Y] == -1);
                Assert.InRange(mines, 10, 13);
                Assert.DoesNotContain(AllCells(8), p => Board[p.X, p.Y] == -1 && Math.Abs(p.X - i) <= 1 && Math.Abs(p.Y - j) <= 1);
            }
        }

        [Fact]
        public void FloodTakesOnlyOrthogonalStepsAndStopsAtNumbers()
        {
            for (int game = 0; game < 20; game++)
            {
                // The click position varies by game; for example, game 5 clicks (5, 7), because 15
                // % 8 is 7.
                StartGame(game % 8, game * 3 % 8);
                // The empty cells joined orthogonally to the click, then every numbered cell touching them.
                var empty = new HashSet<Point>();
                // No mine touches the first click, so the clicked cell is always 0 and seeds a
                // non-empty region.
                var todo = new Stack<Point>(new[] { new Point(game % 8, game * 3 % 8) });
                while (todo.Count > 0)
                {
                    Point p = todo.Pop();
                    // Skips cells that are off the board, not empty, or already visited; Add
                    // returns false on a repeat, which ends the walk.
                    if (p.X < 0 || p.X >= 8 || p.Y < 0 || p.Y >= 8 || Board[p.X, p.Y] != 0 || !empty.Add(p)) continue;
                    foreach (Size step in new[] { new Size(1, 0), new Size(-1, 0), new Size(0, 1), new Size(0, -1) })
                        todo.Push(p + step);
                }
                foreach (Point p in AllCells(8))
                {
                    // A cell should be open if it is in the empty region or is a number touching
                    // that region orthogonally or diagonally.
                    bool expected = empty.Contains(p) || Board[p.X, p.Y] > 0
                        && empty.Any(e => Math.Abs(e.X - p.X) <= 1 && Math.Abs(e.Y - p.Y) <= 1);
                    Assert.True(expected == (Opened[p.X, p.Y] == 1), "game " + game + ", cell " + p);
                }
            }
        }

        [Fact]
        public void TicksShowTimeAndMovesAndAnOpenCellIsNoMove()
        {
            StartGame(3, 3);
            Cells[3, 3].PerformClick();

            // Moves show up only after a timer tick; the count must be 1 after the second click on
            // the already open (3, 3), and the clock must still be under ten seconds.
            Pump(() => Moves.Text != "0");
            Assert.Equal("1", Moves.Text);
            Assert.Matches(@"^00:0\d$", Find<Label>("label_time_countdown").Text);

            // Any cell that is still closed and is not a mine gives one real move, so the count
            // goes to 2.
            Point closed = AllCells(8).First(p => Opened[p.X, p.Y] == 0 && Board[p.X, p.Y] != -1);
            Cells[closed.X, closed.Y].PerformClick();
            Pump(() => Moves.Text != "1");
            Assert.Equal("2", Moves.Text);
        }

        [Fact]
        public void ClickingAMineLosesAndHistoryCountsIt()
        {
            // The counter is read first because it keeps growing across tests.
            int before = History("label_lose_8");
            StartGame(3, 3);

            ClickMine();

            Assert.True(Find<Label>("label_lose").Visible);
            AssertBoardShown();
            Assert.Equal(before + 1, History("label_lose_8"));

            // The lost board takes no more clicks: other mines add no loss, and no move is counted.
            int moves = Field<int>("num_move");
            // Clicking every cell also clicks other mines, which must neither add a loss nor count
            // a move.
            ClickEveryCell();
            Assert.Equal(before + 1, History("label_lose_8"));
            Assert.Equal(moves, Field<int>("num_move"));
        }

        [Fact]
        public void OpeningEverySafeCellWinsOnTheNextTick()
        {
            int before = History("label_count_8"), losses = History("label_lose_8");
            StartGame(3, 3);

            foreach (Point p in AllCells(8))
                if (Board[p.X, p.Y] != -1 && Opened[p.X, p.Y] == 0) Cells[p.X, p.Y].PerformClick();
            // The win is not shown at once; it appears only on a timer tick, which Pump waits for.
            Assert.False(Find<Label>("label_win").Visible);
            Pump(() => Find<Label>("label_win").Visible);

            Assert.True(Find<Label>("label_win").Visible);
            AssertBoardShown();
            Assert.Equal(before + 1, History("label_count_8"));

            // After a win, clicking the mines must not record a loss.
            ClickEveryCell();
            Assert.Equal(losses, History("label_lose_8"));
        }

        [Fact]
        public void HintColoursOneClosedSafeCellButNoneOnALostBoard()
        {
            StartGame(3, 3);

            Find<Button>("button_hint").PerformClick();
            // Single also proves that exactly one cell was coloured.
            Point hinted = AllCells(8).Single(p => Cells[p.X, p.Y].BackColor == Color.SeaGreen);
            Assert.NotEqual(-1, Board[hinted.X, hinted.Y]);
            Assert.Equal(0, Opened[hinted.X, hinted.Y]);

            // Resetting the colour keeps the earlier hint from making the last check fail.
            Cells[hinted.X, hinted.Y].BackColor = SystemColors.Control;
            ClickMine();
            Find<Button>("button_hint").PerformClick();
            Assert.DoesNotContain(Cells.Cast<Button>(), b => b.BackColor == Color.SeaGreen);
        }

        [Fact]
        public void AboutOpensItsWindow()
        {
            Find<Button>("button_about").PerformClick();

            // The window stays open for the checks below; Dispose closes it afterwards.
            about window = Application.OpenForms.OfType<about>().Single();
            Assert.True(window.Visible);
            Assert.Contains("Mines game", window.Controls["label_about"].Text);
        }
    }
}
