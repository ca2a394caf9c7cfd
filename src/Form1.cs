using System;
using System.Windows.Forms;

namespace ArrangeLine
{
    /// <summary>
    /// The main window: the person plays Blue by clicking a square, and the computer answers as Red.
    /// </summary>
    public partial class Form1 : Form
    {
        private Board board = new Board();
        private Evaluation evaluation = new Evaluation();
        // Square i is board index i, row by row.
        internal Button[] squares = new Button[9];

        public Form1()
        {
            InitializeComponent();
            for (int i = 0; i < 9; i++)
            {
                squares[i] = new Button();
                squares[i].Location = new System.Drawing.Point(12 + 60 * (i % 3), 12 + 60 * (i / 3));
                squares[i].Size = new System.Drawing.Size(58, 58);
                squares[i].Font = new System.Drawing.Font(Font.FontFamily, 20F);
                squares[i].Tag = i;
                squares[i].Click += new EventHandler(square_Click);
                Controls.Add(squares[i]);
            }
            board.init();
            showBoard();
        }

        /// <summary>
        /// Puts a disc of the side to move, numbered 3, then hands the turn over and counts the
        /// other side's discs down. Returns false when the square is occupied.
        /// </summary>
        private bool move(int pos)
        {
            if (!board.putDisk(pos, new Disc { color = board.player, num = 3 }))
            {
                return false;
            }
            board.writeTable();
            board.turn();
            board.update(board.player);
            return true;
        }

        /// <summary>
        /// Red's choice: a square that makes a line, else the best evaluator score, the first on a
        /// tie. Each try is taken back through the board's log.
        /// </summary>
        private int choose()
        {
            board.writePos();
            int best = -1;
            int bestScore = int.MinValue;
            foreach (object o in board.getBlankPos())
            {
                int pos = (int)o;
                board.putDisk(pos, new Disc { color = Color.Red, num = 3 });
                int score = board.isClear(Color.Red) ? int.MaxValue : evaluation.evaluator(board);
                board.turn();
                board.update(Color.Blue);
                board.undo();
                if (score > bestScore)
                {
                    best = pos;
                    bestScore = score;
                }
            }
            return best;
        }

        private bool isOver()
        {
            return board.isClear(Color.Blue) || board.isClear(Color.Red);
        }

        private void showBoard()
        {
            for (int i = 0; i < 9; i++)
            {
                Disc disc = board.getDisk(i);
                squares[i].Text = disc.color == Color.Blank ? "" : disc.num.ToString();
                squares[i].ForeColor = disc.color == Color.Red ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
            }
            if (board.isClear(Color.Blue))
            {
                statusLabel.Text = "Blue wins";
            }
            else if (board.isClear(Color.Red))
            {
                statusLabel.Text = "Red wins";
            }
            else
            {
                statusLabel.Text = board.player + " to move";
            }
        }

        private void square_Click(object sender, EventArgs e)
        {
            if (!isOver() && move((int)((Button)sender).Tag) && !isOver())
            {
                move(choose());
            }
            showBoard();
        }

        private void undoButton_Click(object sender, EventArgs e)
        {
            while (board.undo() && board.player != Color.Blue)
            {
            }
            showBoard();
        }

        private void newGameButton_Click(object sender, EventArgs e)
        {
            board.init();
            showBoard();
        }
    }
}
