/*
 * Scores a board by looking for lines of three cells where two cells share one colour and their
 * num values add to 5, weighted by the colour of the third cell. evaluator calls the two checkers
 * with fixed colour pairs and sums fixed weights. eval2LineCheck accepts any num in the odd cell,
 * while eval2LineCheckmate also needs that cell's num to be 1. Both only read board.getDisk and
 * board.LNo and keep no state, so calls can come in any order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ArrangeLine
{
    class Evaluation
    {
        /// <summary>
        /// Each of the six tests adds its weight on its own, so several can stack, and the positive
        /// weights mirror the negative ones with Red and Blue swapped. Example: if the only match
        /// is two Red disks whose num adds to 5 beside a Blank cell, the result is 10.
        /// </summary>
        public int evaluator (Board board)
        {
            int d = 0;
            if (eval2LineCheck(board, Color.Blue, Color.Red) == true )
            {
                d += 500;
            }
            // A match here also makes eval2LineCheck(board, Color.Red, Color.Blue) below true,
            // since it is the same pattern with one more test, so this +100 always comes with -500
            // for a net -400.
            if ( eval2LineCheckmate(board,Color.Red,Color.Blue)==true)
            {
                d += 100;
            }
            if (eval2LineCheck(board,Color.Red,Color.Blank) == true)
            {
                d += 10;
            }
            if (eval2LineCheck(board,Color.Blue,Color.Blank) == true)
            {
                d += -10;
            }
            // Likewise, a match here implies the +500 test at the top, so this pattern nets +400.
            if (eval2LineCheckmate(board,Color.Blue,Color.Red) == true)
            {
                d += -100;
            }
            if (eval2LineCheck(board,Color.Red,Color.Blue) == true)
            {
                d += -500;
            }
            return d;
        }
        /// <summary>
        /// Walks the 8 rows of board.LNo, each holding three cell indices, and returns true at the
        /// first line where two cells have colour c1 with num adding to 5 and the remaining cell
        /// has colour c2. The three blocks cover the c2 cell at position 2, 1 and 0. LNo needs at
        /// least 8 rows and 3 columns.
        /// </summary>
        public bool eval2LineCheck (Board board, Color c1, Color c2)
        {
            for (int lineNo = 0; lineNo < 8; lineNo++)
            { // c1c1c2のバージョン
                if (board.getDisk(board.LNo[lineNo, 0]).color == c1)
                {
                    if (board.getDisk(board.LNo[lineNo, 1]).color == c1)
                    {
                        if (board.getDisk(board.LNo[lineNo, 2]).color == c2)
                        {
                            if (board.getDisk(board.LNo[lineNo, 0]).num + board.getDisk(board.LNo[lineNo, 1]).num == 5)
                            { // 対象ライン発見。
                                return true;
                            }
                        }
                    }
                }
                // c1c2c1のバージョン
                if (board.getDisk(board.LNo[lineNo, 0]).color == c1)
                {
                    if (board.getDisk(board.LNo[lineNo, 1]).color == c2)
                    {
                        if (board.getDisk(board.LNo[lineNo, 2]).color == c1)
                        {
                            if (board.getDisk(board.LNo[lineNo, 0]).num + board.getDisk(board.LNo[lineNo, 2]).num == 5)
                            { // 対象ライン発見。
                                return true;
                            }
                        }
                    }
                }
                // c2c1c1のバージョン
                if (board.getDisk(board.LNo[lineNo, 0]).color == c2)
                {
                    if (board.getDisk(board.LNo[lineNo, 1]).color == c1)
                    {
                        if (board.getDisk(board.LNo[lineNo, 2]).color == c1)
                        {
                            if (board.getDisk(board.LNo[lineNo, 1]).num + board.getDisk(board.LNo[lineNo, 2]).num == 5)
                            { // 対象ライン発見。
                                return true;
                            }
                        }
                    }
                }
            }
            // Reached only when none of the 8 lines matched any of the three arrangements.
            return false ;
        }
        /// <summary>
        /// Runs the same scan as eval2LineCheck, but a match also needs the odd c2 cell's num to be
        /// 1. So every true result here is also true from eval2LineCheck with the same arguments.
        /// </summary>
        public bool eval2LineCheckmate (Board board, Color c1, Color c2)
        {
            for (int lineNo = 0; lineNo < 8; lineNo++)
            { // c1c1の直後にc2が１を置けば勝つ、のバージョン
                if (board.getDisk(board.LNo[lineNo, 0]).color == c1)
                {
                    if (board.getDisk(board.LNo[lineNo, 1]).color == c1)
                    {
                        if (board.getDisk(board.LNo[lineNo, 2]).color == c2)
                        {
                            if (board.getDisk(board.LNo[lineNo, 0]).num + board.getDisk(board.LNo[lineNo, 1]).num == 5)
                            { // 対象ライン発見。
                                // The odd cell is position 2 here; in the next two arrangements it
                                // is position 1 and then position 0.
                                if ( board.getDisk(board.LNo[lineNo,2]).num ==1)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                // c1c2c1のバージョン
                if (board.getDisk(board.LNo[lineNo, 0]).color == c1)
                {
                    if (board.getDisk(board.LNo[lineNo, 1]).color == c2)
                    {
                        if (board.getDisk(board.LNo[lineNo, 2]).color == c1)
                        {
                            if (board.getDisk(board.LNo[lineNo, 0]).num + board.getDisk(board.LNo[lineNo, 2]).num == 5)
                            { // 対象ライン発見。
                                if ( board.getDisk(board.LNo[lineNo,1]).num==1)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                // c2c1c1のバージョン
                if (board.getDisk(board.LNo[lineNo, 0]).color == c2)
                {
                    if (board.getDisk(board.LNo[lineNo, 1]).color == c1)
                    {
                        if (board.getDisk(board.LNo[lineNo, 2]).color == c1)
                        {
                            if (board.getDisk(board.LNo[lineNo, 1]).num + board.getDisk(board.LNo[lineNo, 2]).num == 5)
                            { // 対象ライン発見。
                                if ( board.getDisk(board.LNo[lineNo,0]).num==1)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            // Returned when no line has the pattern with a num of 1 in the odd cell.
            return false;
        }
    }
}
