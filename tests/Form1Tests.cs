/*
 * Drives the whole window through button clicks and reads the result back from the square texts,
 * text colours and status label, so each case covers Form1, Board and Evaluation together.
 */
using System.Linq;
using Xunit;

// The windows and the captured Console.Out are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArrangeLine.Tests
{
    public class Form1Tests
    {
        // Opens the window as Program.cs creates it and clicks the given squares in turn.
        static Form1 play(params int[] clicks)
        {
            Form1 form = new Form1();
            // Show makes the buttons visible, which PerformClick needs before it raises Click.
            form.Show();
            foreach (int pos in clicks)
            {
                form.squares[pos].PerformClick();
            }
            return form;
        }

        // The squares as shown: B or R by text colour, then the number; blank squares are empty.
        static string shown(Form1 form)
        {
            return string.Join(",", form.squares.Select(s => s.Text == "" ? "" :
                (s.ForeColor == System.Drawing.Color.Red ? "R" : "B") + s.Text));
        }

        [Fact]
        public void ClickPlacesBlueAndTheComputerAnswers()
        {
            Form1 form = play();
            Assert.Equal(",,,,,,,,", shown(form));
            Assert.Equal("Blue to move", form.statusLabel.Text);
            form.squares[4].PerformClick();
            // Blue's 3 goes on square 4, Red answers on square 0, and the update that follows
            // counts Blue down to 2.
            Assert.Equal("R3,,,,B2,,,,", shown(form));
            Assert.Equal("Blue to move", form.statusLabel.Text);
        }

        [Fact]
        public void ClickOnAnOccupiedSquareChangesNothing()
        {
            // Square 0 already holds Red's disc, so move fails and the computer does not reply.
            Form1 form = play(4, 0);
            Assert.Equal("R3,,,,B2,,,,", shown(form));
        }

        [Fact]
        public void ComputerBlocksABluePairSummingToFive()
        {
            // With Blue 3 on square 1 and Blue 2 on square 4, Red takes square 7 in that column;
            // each side's earlier disc has since dropped by one.
            Assert.Equal("R2,B2,,,B1,,,R3,", shown(play(4, 1)));
        }

        [Fact]
        public void LineIsAnnouncedAndEndsTheGame()
        {
            Form1 form = play(0, 2, 3);
            Assert.Equal("Red wins", form.statusLabel.Text);
            string end = shown(form);
            // Once a line stands, clicks are ignored.
            form.squares[8].PerformClick();
            Assert.Equal(end, shown(form));
        }

        [Fact]
        public void UndoReturnsToBluesPreviousTurn()
        {
            Form1 form = play();
            form.undoButton.PerformClick();
            Assert.Equal(",,,,,,,,", shown(form));
            form.squares[4].PerformClick();
            form.squares[8].PerformClick();
            // Undo steps back until Blue is to move, removing Red's reply and Blue's last disc.
            form.undoButton.PerformClick();
            Assert.Equal("R3,,,,B2,,,,", shown(form));
            Assert.Equal("Blue to move", form.statusLabel.Text);
        }

        [Fact]
        public void NewGameClearsTheBoard()
        {
            Form1 form = play(4, 1);
            form.newGameButton.PerformClick();
            Assert.Equal(",,,,,,,,", shown(form));
            Assert.Equal("Blue to move", form.statusLabel.Text);
        }
    }
}
