/*
 * Checks Board and Evaluation on their own: each test builds a position from a nine-digit code
 * string, runs one board operation and reads the board back as the same codes through getDiskNo.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ArrangeLine.Tests
{
    public class BoardTests
    {
        // Builds a board from nine getDiskNo codes: 0 blank, 1-3 a Blue num, 4-6 a Red num plus 3.
        internal static Board board(string codes)
        {
            Board b = new Board();
            b.init();
            for (int i = 0; i < 9; i++)
            {
                // Each character is read as one digit, so the string needs at least nine of them.
                int no = codes[i] - '0';
                if (no > 0)
                {
                    b.putDisk(i, new Disc { color = no > 3 ? Color.Red : Color.Blue, num = no > 3 ? no - 3 : no });
                }
            }
            return b;
        }

        static string codes(Board b)
        {
            return string.Concat(Enumerable.Range(0, 9).Select(b.getDiskNo));
        }

        [Fact]
        public void PutDiskTakesOnlyABlankSquare()
        {
            Board b = board("000000000");
            Assert.True(b.putDisk(4, new Disc { color = Color.Blue, num = 3 }));
            // The second put on square 4 fails and leaves the Blue disc there unchanged.
            Assert.False(b.putDisk(4, new Disc { color = Color.Red, num = 3 }));
            Assert.Equal("000030000", codes(b));
        }

        [Fact]
        public void UpdateCountsOneColourDownAndUndoStepsBackOneUpdate()
        {
            Board b = board("314000000");
            // Discs placed by putDisk are not logged, so there is nothing to undo yet.
            Assert.False(b.undo());
            Assert.Equal(Color.Blue, b.player);
            b.update(Color.Blue);
            // Blue 3 drops to 2 and Blue 1 drops out, leaving a blank square; the Red 1 is
            // untouched.
            Assert.Equal("204000000", codes(b));
            b.update(Color.Red);
            Assert.Equal("200000000", codes(b));
            // undo restores the board as it was before the last update, with Red recorded as the
            // player.
            Assert.True(b.undo());
            Assert.Equal("204000000", codes(b));
            Assert.Equal(Color.Red, b.player);
        }

        [Fact]
        public void IsClearFindsALineOfOneColourOnly()
        {
            Assert.True(board("100020003").isClear(Color.Blue));
            Assert.False(board("100020003").isClear(Color.Red));
            Assert.False(board("124000000").isClear(Color.Blue));
        }

        [Theory]
        [InlineData("326000000", 500)]   // Blue pair blocked by Red
        [InlineData("000536000", -500)]  // Red pair blocked by Blue
        [InlineData("000000156", -400)]  // and the Blue disc is 1: checkmate
        [InlineData("320000000", -10)]   // Blue pair with a blank third
        [InlineData("000000065", 10)]    // Red pair with a blank third
        public void EvaluatorWeighsPairPatterns(string codes, int score)
        {
            // Form1.choose keeps the highest score for Red, so positive scores favour Red and
            // negative ones Blue.
            Assert.Equal(score, new Evaluation().evaluator(board(codes)));
        }

        [Fact]
        public void WriteTableAndWritePosTraceTheBoard()
        {
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            // Console.Out is swapped for a buffer so the printed trace can be compared; the
            // finally block puts it back for later tests.
            Console.SetOut(output);
            try
            {
                board("300040000").writeTable();
                board("300040000").writePos();
            }
            finally
            {
                Console.SetOut(stdout);
            }
            // writeTable prints one row of codes per line; writePos lists the blank indices,
            // skipping 0 and 4, each followed by a space, and the final newline leaves an empty
            // last piece.
            Assert.Equal(new[] { "300", "040", "000", "1 2 3 5 6 7 8 ", "" },
                         output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }
    }
}
